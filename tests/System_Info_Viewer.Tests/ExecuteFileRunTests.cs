/*
 * Drives the run dialog the way a user would: it fills its path, argument and directory boxes,
 * presses its accept button, and checks either the started process's output or the error texts.
 * The constructor deletes the three history files and creates a temporary folder, so each test
 * starts without history, and `Dispose` removes the folder together with everything in it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace System_Info_Viewer.Tests
{
    public class ExecuteFileRunTests : IDisposable
    {
        private readonly ExecuteFileRun dialog = new ExecuteFileRun();
        /// <summary>
        /// The space in the folder name exercises quoting of paths that contain spaces.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "run dir " + Guid.NewGuid().ToString("N"));

        public ExecuteFileRunTests()
        {
            // `File.Delete` does not throw for a missing file, so this works on the first run too.
            foreach (string file in new[] { ExecuteFileRun.filePathHistoryFile, ExecuteFileRun.commandLineHistoryFile, ExecuteFileRun.currentDirectoryHistoryFile }) { File.Delete(file); }
            Directory.CreateDirectory(folder);
            dialog.Show();
        }

        public void Dispose()
        {
            dialog.Dispose();
            Directory.Delete(folder, true);
        }

        private System.Collections.Generic.List<string> ClickOK()
        {
            // Presses the dialog's accept button while message boxes are closed automatically, and
            // returns their texts in order.
            return TestHelpers.CloseMessageBoxes(() => ((Button)dialog.AcceptButton).PerformClick());
        }

        [Fact]
        public void OKStartsProgramWithPriorityAndRemembersIt()
        {
            string script = Path.Combine(folder, "record.sh");
            // After a one-second wait, the script writes each argument in brackets, then its
            // working directory, then its `nice` value into out.txt in that directory.
            File.WriteAllText(script, "#!/bin/sh\nsleep 1\n{ printf '[%s]\\n' \"$@\"; pwd; nice; } > out.txt\n");
            // The script needs the execute bit to be started directly.
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            dialog.ExecuteFilePath.Text = script;
            dialog.CommandLine.Text = "one \"two words\"";
            dialog.CurrentDirectory.Text = folder;
            // Priority index 4 is expected to run the program at nice 5, as the last output line
            // checks.
            dialog.Controls.OfType<ComboBox>().First(c => c.Name == "Priority").SelectedIndex = 4;

            Assert.Empty(ClickOK());
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            string output = Path.Combine(folder, "out.txt");
            // Polls for the output file for up to 50 × 100 ms = 5 s, then waits another 200 ms for
            // the script to finish writing.
            for (int i = 0; i < 50 && !File.Exists(output); i++) { Thread.Sleep(100); }
            Thread.Sleep(200);
            // "[two words]" arriving as a single argument shows that the quoted argument stayed in
            // one piece.
            Assert.Equal(new[] { "[one]", "[two words]", folder, "5" }, File.ReadAllLines(output));

            // After a second run of the same entries, each history file is expected to hold the
            // single entry.
            ClickOK();
            Assert.Equal(new[] { script }, File.ReadAllLines(ExecuteFileRun.filePathHistoryFile));
            Assert.Equal(new[] { folder }, File.ReadAllLines(ExecuteFileRun.currentDirectoryHistoryFile));
        }

        [Fact]
        public void OKReportsEmptyMissingOrDeniedPathAndStaysOpen()
        {
            Assert.Equal(new[] { "実行ファイルのパスを入力してください。" }, ClickOK());
            // `DialogResult` staying `None` means the dialog stays open after the error.
            Assert.Equal(DialogResult.None, dialog.DialogResult);

            string missing = Path.Combine(folder, "missing");
            dialog.ExecuteFilePath.Text = missing;
            Assert.Equal(new[] { missing + "が見つかりません。" }, ClickOK());
            Assert.Equal(DialogResult.None, dialog.DialogResult);

            string notExecutable = Path.Combine(folder, "plain.txt");
            File.WriteAllText(notExecutable, "");
            dialog.ExecuteFilePath.Text = notExecutable;
            // A file without the execute bit is reported as access denied, and the failed runs
            // leave no path history file.
            Assert.Equal(new[] { notExecutable + "へのアクセスが拒否されました。" }, ClickOK());
            Assert.False(File.Exists(ExecuteFileRun.filePathHistoryFile));
        }

        [Fact]
        public void SpecialFolderItemsFillCurrentDirectory()
        {
            // Listed in the same order as the menu items below, so that index i pairs a menu item
            // with its folder.
            string[] expected =
            {
                Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
            };
            string[] items = { "デスクトップToolStripMenuItem", "ユーザーフォルダToolStripMenuItem", "ユーザードキュメントToolStripMenuItem" };
            for (int i = 0; i < items.Length; i++)
            {
                TestHelpers.Field<ToolStripMenuItem>(dialog, items[i]).PerformClick();
                Assert.Equal(expected[i], dialog.CurrentDirectory.Text);
            }
        }
    }
}
