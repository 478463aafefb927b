/*
 * Tests the main form's refresh tick and the helpers behind it: `ValueChangeColor` threshold
 * strings, the `InfoViewer` list, and the `DisplayAcquiredInfo` formatting of capacities, rates,
 * dates and battery. Parallel test runs are turned off for the assembly, because the tests share
 * `Settings.Default`, the clipboard and the set of open forms. `Dispose` reloads settings, so the
 * values each test changes do not carry over.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System_Info_Viewer.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System_Info_Viewer.Tests
{
    public class MainFormTests : IDisposable
    {
        public void Dispose()
        {
            Settings.Default.Reload();
        }

        [Fact]
        public void TickFillsLabelsFromDisplayAcquiredInfo()
        {
            using (var form = new MainForm())
            {
                TestHelpers.Invoke(form, "InfoRefresh_Tick", form, EventArgs.Empty);

                // Regular expressions check only the format, since the actual values depend on the
                // host.
                Assert.Matches(@"^[\d,]+MB / [\d,]+MB$", form.Controls["MemoryCapacity_Value"].Text);
                Assert.Matches(@"^\d+\.\d%$", form.Controls["MemoryUseRate_Value"].Text);
                Assert.Matches(@"^[\d,]+GB / [\d,]+GB  \(\d+\.\d%\)$", form.Controls["DiskInfo_Value"].Text);
                Assert.Matches(@"^\d+\.\d%$", form.Controls["CPUUseRate_Value"].Text);
                DateTime shown = DateTime.ParseExact(form.Controls["DateTime_Value"].Text, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
                // The shown time must be no more than five seconds old.
                Assert.InRange((DateTime.Now - shown).TotalSeconds, 0, 5);
                Assert.Equal("不明", form.Controls["Battery_Value"].Text);
                Assert.Equal(Environment.UserName, form.Controls["UserName_Value"].Text);
                Assert.True(form.memoryTotalCapacity > 0 && form.diskTotalCapacity > 0);
                Assert.False(form.batteryExists);
            }
        }

        [Fact]
        public void TickAppliesThresholdColourAndBold()
        {
            using (var form = new MainForm())
            {
                Label label = (Label)form.Controls["MemoryUseRate_Value"];
                // Memory use lies between 0 and 100, so the 0 threshold (Blue, bold) applies and
                // the 101 threshold does not; thresholds here apply once the rate reaches them.
                Settings.Default.ValueChangeColor_Memory = "101;Orange;False;0;Blue;True;";
                TestHelpers.Invoke(form, "InfoRefresh_Tick", form, EventArgs.Empty);
                Assert.Equal(Color.Blue, label.ForeColor);
                Assert.True(label.Font.Bold);

                // With only a 101 threshold, no entry is reached, and the label falls back to the
                // normal text colour without bold.
                Settings.Default.ValueChangeColor_Memory = "101;Blue;True;";
                TestHelpers.Invoke(form, "InfoRefresh_Tick", form, EventArgs.Empty);
                Assert.Equal(Settings.Default.TextColor, label.ForeColor);
                Assert.False(label.Font.Bold);
            }
        }

        [Fact]
        public void ValueChangeColorSavedFormatReadsBack()
        {
            var list = new List<ValueChangeColor>
            {
                new ValueChangeColor { Value = 80, Color = Color.Red, IsBold = true },
                new ValueChangeColor { Value = 50, Color = Color.FromArgb(0x12, 0x34, 0x56), IsBold = false },
            };
            string saved = ValueChangeColor.ValueChangeColorSave(list);
            // Each entry is saved as value;colour;bold;. A known colour is written by its name,
            // and any other colour as #RRGGBB, so (0x12, 0x34, 0x56) becomes "#123456".
            Assert.Equal("80;Red;True;50;#123456;False;", saved);

            List<ValueChangeColor> read = ValueChangeColor.ValueChangeColorRead(saved);
            Assert.Equal(2, read.Count);
            Assert.Equal(50, read[1].Value);
            // The colours are compared by ARGB value, because `Color` equality also compares how a
            // colour was made, not only its channels.
            Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56).ToArgb(), read[1].Color.ToArgb());
            Assert.True(read[0].IsBold);
            Assert.Empty(ValueChangeColor.ValueChangeColorRead(string.Empty));
            // A bold field that is not a boolean makes reading throw.
            Assert.Throws<FormatException>(() => ValueChangeColor.ValueChangeColorRead("80;Red;yes;"));
        }

        [Fact]
        public void InfoViewerSelectsAndResizes()
        {
            using (var viewer = new InfoViewer())
            {
                viewer.CreateControl();
                viewer.Items.Add("CPU");
                viewer.Items.Add("Disk 2");
                viewer.Items.Add("Disk");
                // An exact name match is selected, so "Disk" at index 2 is chosen, not "Disk 2".
                viewer.SelectWithSearchItemName("Disk");
                Assert.True(viewer.Items[2].Selected);

                // SelectedItemKeep is on unless the designer turns it off: a selection moves to the
                // first item of that name.
                viewer.Items.Add("CPU");
                viewer.Items[3].Selected = true;
                Assert.True(viewer.Items[0].Selected);

                // An unknown name throws and leaves the old selection; passing true clears the
                // selection instead.
                Assert.Throws<IndexOutOfRangeException>(() => viewer.SelectWithSearchItemName("Memory"));
                Assert.True(viewer.Items[0].Selected);
                viewer.SelectWithSearchItemName("Memory", true);
                Assert.Empty(viewer.SelectedItems);

                // Pads the list to five items, each with two extra columns, giving three subitems;
                // the later count of 1 keeps only the first item.
                viewer.ChangeItemCount(5, 2);
                Assert.Equal(5, viewer.Items.Count);
                Assert.Equal(3, viewer.Items[4].SubItems.Count);
                viewer.ChangeItemCount(1);
                Assert.Equal("CPU", Assert.Single(viewer.Items.Cast<ListViewItem>()).Text);

                viewer.ChangeGroupCount(3);
                Assert.Equal(3, viewer.Groups.Count);
                viewer.ChangeGroupCount(1);
                Assert.Single(viewer.Groups);
            }
        }

        [Fact]
        public void CapacityUnitsDigitsAndDecimals()
        {
            var dai = new DisplayAcquiredInfo();
            var label = new Label();
            UInt64 free, totalBytes, totalMB;
            Double rate;

            // Unit 0 gives bytes and unit 2 gives megabytes (bytes / 1024 / 1024); unit 4 makes
            // the call return false with a total of 0.
            Settings.Default.DiskCapacityUnit = 0;
            Assert.True(dai.GetDiskInfo(out free, out totalBytes, out rate));
            Settings.Default.DiskCapacityUnit = 2;
            dai.GetDiskInfo(out free, out totalMB, out rate);
            Assert.Equal(totalBytes / 1024 / 1024, totalMB);
            Settings.Default.DiskCapacityUnit = 4;
            Assert.False(dai.GetDiskInfo(out free, out totalMB, out rate));
            Assert.Equal(0UL, totalMB);

            Settings.Default.MemoryCapacityUnit = 1;
            dai.GetMemoryCapacity(out free, out totalBytes);
            // With unit 1 (KB) and digit grouping on, 16384 is shown as "16,384KB".
            dai.ShowMemoryCapacity(16384, 32768, label);
            Assert.Equal("16,384KB / 32,768KB", label.Text);
            Settings.Default.SeparateDigits = false;
            dai.ShowMemoryCapacity(16384, 32768, label);
            Assert.Equal("16384KB / 32768KB", label.Text);

            // `DecimalPoint` sets the number of decimals shown: with 2, 42.3456 becomes "42.35";
            // with 0 it becomes "42".
            Settings.Default.DecimalPoint = 2;
            dai.ShowCPUUseRate(42.3456, label, new List<ValueChangeColor>());
            Assert.Equal("42.35%", label.Text);
            Settings.Default.DecimalPoint = 0;
            dai.ShowDiskUseRate(42.3456, label);
            Assert.Equal("42%", label.Text);
        }

        [Fact]
        public void DateTimeFollowsFormatAndJapaneseEra()
        {
            var dai = new DisplayAcquiredInfo();
            var label = new Label();
            // `YearShowKind` 1 uses the Japanese calendar, where "gg" is the era and y the era
            // year; a Reiwa year is the Gregorian year minus 2018.
            Settings.Default.DateTimeFormat = "gg y年";
            Settings.Default.YearShowKind = 1;
            dai.GetShowDateTime(label);
            Assert.Equal("令和 " + (DateTime.Now.Year - 2018) + "年", label.Text);

            Settings.Default.YearShowKind = 0;
            Settings.Default.DateTimeFormat = "yyyy";
            dai.GetShowDateTime(label);
            Assert.Equal(DateTime.Now.Year.ToString(), label.Text);
        }

        [Fact]
        public void BatteryThresholdsApplyDownwards()
        {
            var dai = new DisplayAcquiredInfo();
            var label = new Label();
            // Battery thresholds count downwards: a charge at or below 10 is red and bold, and a
            // charge at or below 30 is orange.
            var list = ValueChangeColor.ValueChangeColorRead("10;Red;True;30;Orange;False;");

            // 5 is at or below 10, so red applies; 20 only meets 30, giving orange; 50 meets
            // neither and keeps the normal colour; when no battery exists, the unknown text is
            // shown.
            dai.ShowBatteryInfo(5, 0, 0, true, label, list);
            Assert.Equal("5%", label.Text);
            Assert.Equal(Color.Red, label.ForeColor);
            Assert.True(label.Font.Bold);
            dai.ShowBatteryInfo(20, 0, 0, true, label, list);
            Assert.Equal(Color.Orange, label.ForeColor);
            Assert.False(label.Font.Bold);
            dai.ShowBatteryInfo(50, 0, 0, true, label, list);
            Assert.Equal(Settings.Default.TextColor, label.ForeColor);
            dai.ShowBatteryInfo(5, 0, 0, false, label, list);
            Assert.Equal("不明", label.Text);
        }
    }
}
