/*
 * Checks the details window against live readings of the machine it runs on: Linux `/proc` files,
 * WMI queries and the owning `MainForm`'s figures. Each test builds a fresh owner and details
 * window through the constructor, then calls private handlers and reads private controls through
 * `TestHelpers` reflection. `Dispose` frees both forms and reloads settings, so the tab setting
 * changed here does not reach later tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System_Info_Viewer.Properties;
using Xunit;

namespace System_Info_Viewer.Tests
{
    public class DetailsInformationTests : IDisposable
    {
        private readonly MainForm main = new MainForm();
        private readonly DetailsInformation details;

        public DetailsInformationTests()
        {
            // Must be set before the window is built and shown, because loading reads it to pick
            // the opening tab; the last assertion of the first test checks that tab 2 was chosen.
            Settings.Default.DetailsInformation_OpenShowTab = 2;
            details = new DetailsInformation() { Owner = main };
            details.Show();
        }

        public void Dispose()
        {
            details.Dispose();
            main.Dispose();
            // Reload drops the unsaved in-memory setting change made in the constructor.
            Settings.Default.Reload();
        }

        /// <summary>
        /// Looks up a row by the text of its first column and returns its second column; `First`
        /// throws `InvalidOperationException` when no row has that name.
        /// </summary>
        private static string Value(ListView view, string name)
        {
            return view.Items.Cast<ListViewItem>().First(i => i.Text == name).SubItems[1].Text;
        }

        [Fact]
        public void LoadFillsSystemAndNetworkRows()
        {
            ListView system = TestHelpers.Field<ListView>(details, "SystemInfo");
            // Every system row must have filled its value column during load, so a single unread
            // property fails the test.
            Assert.All(system.Items.Cast<ListViewItem>(), i => Assert.NotEqual(string.Empty, i.SubItems[1].Text));
            Assert.EndsWith("64ビット版", Value(system, "OS"));
            // The internal version row is compared with the kernel release string, trimmed of its
            // trailing newline.
            Assert.Equal(File.ReadAllText("/proc/sys/kernel/osrelease").Trim(), Value(system, "内部バージョン"));
            Assert.Equal(Environment.MachineName, Value(system, "コンピューターの名前"));
            DateTime boot = DateTime.Parse(Value(system, "Windowsの起動日時"));
            // Only a sanity range is checked, from five years ago up to now, since the exact boot
            // time depends on the host.
            Assert.InRange(boot, DateTime.Now.AddYears(-5), DateTime.Now);

            ListView network = TestHelpers.Field<ListView>(details, "NetworkInfo");
            // The network list has one group per interface, headed by its name, so "lo" is the
            // loopback interface group.
            ListViewGroup loopback = network.Groups.Cast<ListViewGroup>().First(g => g.Header == "lo");
            Assert.Equal(Resources.Network_Loopback, loopback.Items.Cast<ListViewItem>().First(i => i.Text == "種類").SubItems[1].Text);
            Assert.Contains(loopback.Items.Cast<ListViewItem>(), i => i.Text == "ユニキャストアドレス1" && i.SubItems[1].Text == "127.0.0.1");

            Assert.Equal(2, TestHelpers.Field<TabControl>(details, "InfoTab").SelectedIndex);
        }

        [Fact]
        public void TickFillsFiguresAndBarsFromOwner()
        {
            // Runs one refresh directly, with the details window as sender, instead of waiting for
            // the timer.
            TestHelpers.Invoke(details, "InfoRefresh_Tick", details, EventArgs.Empty);

            ListView memory = TestHelpers.Field<ListView>(details, "MemoryInfo");
            // Figures come from the owner form, and "#,0" groups thousands, so 16384 is expected
            // as "16,384MB".
            Assert.Equal(main.memoryTotalCapacity.ToString("#,0") + "MB", Value(memory, "メモリ総容量"));
            // The bar holds the truncated rate, so a rate of 42.9 gives a bar value of 42.
            Assert.Equal((int)main.memoryUseRate, TestHelpers.Field<ProgressBar>(details, "Memory_Bar").Value);
            Assert.Equal(main.diskTotalCapacity.ToString("#,0") + "GB", Value(TestHelpers.Field<ListView>(details, "DiskInfo"), "総容量"));
            Assert.Equal((int)main.diskRate, TestHelpers.Field<ProgressBar>(details, "HDD_Bar").Value);
            Assert.EndsWith("%", Value(TestHelpers.Field<ListView>(details, "CPUInfo"), "CPU使用率"));
            // With no battery on the host, the remaining-charge row shows the unknown text.
            Assert.Equal("不明", Value(TestHelpers.Field<ListView>(details, "BatteryInfo"), "バッテリー残量"));
        }

        [Fact]
        public void CopyPutsSelectedValueOnClipboard()
        {
            ListView system = TestHelpers.Field<ListView>(details, "SystemInfo");
            // Tab 0 is selected so that the copy command acts on the system list.
            TestHelpers.Field<TabControl>(details, "InfoTab").SelectedIndex = 0;
            // Seeding the clipboard shows whether the copy without a selection left it untouched.
            Clipboard.SetText("before");

            Assert.Empty(TestHelpers.CloseMessageBoxes(() => TestHelpers.Invoke(details, "クリップボードにコピーToolStripMenuItem_Click", null, EventArgs.Empty)));
            Assert.Equal("before", Clipboard.GetText());

            // Row 5 of the system list is the computer name row, as the clipboard check below
            // expects.
            system.Items[5].Selected = true;
            var messages = TestHelpers.CloseMessageBoxes(() => TestHelpers.Invoke(details, "クリップボードにコピーToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "選択された内容をクリップボードにコピーしました。" }, messages);
            Assert.Equal(Environment.MachineName, Clipboard.GetText());
        }

        [Fact]
        public void SaveWritesSystemRowsToChosenFile()
        {
            // A fresh GUID name keeps runs from reading each other's files.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            ListView system = TestHelpers.Field<ListView>(details, "SystemInfo");
            List<string> messages;
            // Answers Mono's save dialog: the file name box gets the path, then its Save button is pressed.
            using (var timer = new Timer { Interval = 200 })
            {
                // The Forms timer ticks on the UI thread while the modal save dialog pumps
                // messages, which lets it fill in and confirm the dialog.
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                    // Until the dialog opens, the tick just returns and polling continues every
                    // 200 ms.
                    if (dialog == null) return;
                    // Stopping first keeps a later tick from trying to fill in the dialog a second
                    // time.
                    timer.Stop();
                    // The only drop-down-style combo box in the dialog is the file name box.
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    ((Button)dialog.AcceptButton).PerformClick();
                };
                timer.Start();
                // The save button is passed as sender, just as a real click would pass it.
                messages = TestHelpers.CloseMessageBoxes(() => TestHelpers.Invoke(details, "InfoData_Save_Click", TestHelpers.Field<Button>(details, "SystemInfoData_Save"), EventArgs.Empty));
            }
            try
            {
                Assert.Equal(new[] { "結果を" + path + "に保存しました。" }, messages);
                string[] lines = File.ReadAllLines(path);
                // Each row is written as one line in the form name, full-width colon, value.
                Assert.Equal(system.Items.Count, lines.Length);
                Assert.Contains("OS：" + Value(system, "OS"), lines);
            }
            finally
            {
                // The temporary file is removed even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void WmiDateTextBecomesDateOrFallback()
        {
            // The `btime` line holds the boot time in Unix seconds, and `Substring(6)` skips the
            // six characters of "btime ".
            string boot = File.ReadLines("/proc/stat").First(l => l.StartsWith("btime ")).Substring(6);
            // The seconds are converted to local time, since the method is expected to return a
            // local boot time.
            DateTime expected = DateTimeOffset.FromUnixTimeSeconds(long.Parse(boot)).LocalDateTime;
            Assert.Equal(expected, TestHelpers.Invoke(details, "WMI_StringToDateTime", "Win32_OperatingSystem", "LastBootUpTime"));
            // A property the class lacks yields the fallback date of 1 January 1900 instead of an
            // exception.
            Assert.Equal(new DateTime(1900, 1, 1), TestHelpers.Invoke(details, "WMI_StringToDateTime", "Win32_OperatingSystem", "NoSuchProperty"));
        }

        [Fact]
        public void PCSystemTypeShowsItsName()
        {
            // Reads the same WMI property the form shows: null maps to the unknown text, otherwise
            // the number indexes `names`, so 2 expects `PC_Kind2`.
            object type = new ManagementClass("Win32_ComputerSystem").GetInstances().First()["PCSystemType"];
            string[] names = { Resources.PC_Kind_Unknown, Resources.PC_Kind1, Resources.PC_Kind2, Resources.PC_Kind3, Resources.PC_Kind4,
                               Resources.PC_Kind5, Resources.PC_Kind6, Resources.PC_Kind7, Resources.PC_Kind8 };
            string expected = type == null ? "不明" : names[Convert.ToInt32(type)];
            Assert.Equal(expected, Value(TestHelpers.Field<ListView>(details, "SystemInfo"), "コンピューターの種類"));
        }

        /// <summary>
        /// The cases are 3725 = 1·3600 + 2·60 + 5; 3605 keeps "0分" because hours are present; 65
        /// leaves out hours; 5 gives seconds alone.
        /// </summary>
        [Theory]
        [InlineData(3725, "1時間2分5秒")]
        [InlineData(3605, "1時間0分5秒")]
        [InlineData(65, "1分5秒")]
        [InlineData(5, "5秒")]
        public void SecondsBecomeHoursMinutesSeconds(int seconds, string text)
        {
            Assert.Equal(text, TestHelpers.Invoke(details, "SecondToTimeStr", seconds));
        }
    }
}
