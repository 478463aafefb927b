/*
 * Shows a dialog that starts a program through the Windows shell, with arguments, a working
 * directory, a window state, an optional elevation request and a process priority. The browse
 * buttons and the two pop-up menus only fill the text of the combo boxes. OK_Click reads those
 * texts and passes them to ShellExecuteEx. After a successful start, it sets the priority of the
 * new process and appends each non-empty text to its history file. ExecuteFileRun_Load reads those
 * same files back into the drop-down lists the next time the form loads, so the three history
 * paths link the save side to the load side.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using static System_Info_Viewer.Properties.Settings;

namespace System_Info_Viewer
{
    public class ExecuteFileRun : Form
    {
        /// <summary>
        /// The three history files sit directly in the application's common data folder, one text
        /// line per remembered entry; the constants they use are compile-time values, so declaring
        /// them further down does not matter.
        /// </summary>
        public readonly static string filePathHistoryFile = Application.CommonAppDataPath + HISTORYFILEPATH_FILEPATH;
        public readonly static string commandLineHistoryFile = Application.CommonAppDataPath + HISTORYFILEPATH_COMMANDLINE;
        public readonly static string currentDirectoryHistoryFile = Application.CommonAppDataPath + HISTORYFILEPATH_CURRENTDIRECTORY;

        private const string HISTORYFILEPATH_FILEPATH = @"\FilePathHistory.txt";
        private const string HISTORYFILEPATH_COMMANDLINE = @"\CommandLineHistory.txt";
        private const string HISTORYFILEPATH_CURRENTDIRECTORY = @"\CurrentDirectoryHistory.txt";

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button ExecuteFilePathReference;
        private Button CommandLineMenu_Show;
        private Button CurrentDirectoryMenu_Show;
        private Button OK;
        private Button Cancel;
        private ContextMenuStrip CommandLineMenu;
        private ToolStripMenuItem ファイル名の挿入ToolStripMenuItem;
        private ToolStripMenuItem ディレクトリパスの挿入ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem クリアToolStripMenuItem;
        private ContextMenuStrip CurrentDirectoryMenu;
        private ToolStripMenuItem ディレクトリの選択ToolStripMenuItem;
        private ToolStripMenuItem 実行ファイルのディレクトリToolStripMenuItem;
        private ToolStripMenuItem デスクトップToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem ユーザーフォルダToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem クリアToolStripMenuItem1;
        public ComboBox CurrentDirectory;
        public ComboBox WindowsSize;
        public CheckBox GiveAdministrator;
        private ToolStripMenuItem ユーザードキュメントToolStripMenuItem;
        public ComboBox ExecuteFilePath;
        private ComboBox Priority;
        private Label label5;
        public ComboBox CommandLine;

        public ExecuteFileRun()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: the container owns the two context menus created with it,
            // so disposing it also disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            ExecuteFilePath = new ComboBox();
            label2 = new Label();
            label3 = new Label();
            CurrentDirectory = new ComboBox();
            label4 = new Label();
            WindowsSize = new ComboBox();
            ExecuteFilePathReference = new Button();
            CommandLineMenu_Show = new Button();
            CurrentDirectoryMenu_Show = new Button();
            GiveAdministrator = new CheckBox();
            OK = new Button();
            Cancel = new Button();
            CommandLineMenu = new ContextMenuStrip(components);
            ファイル名の挿入ToolStripMenuItem = new ToolStripMenuItem();
            ディレクトリパスの挿入ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            クリアToolStripMenuItem = new ToolStripMenuItem();
            CurrentDirectoryMenu = new ContextMenuStrip(components);
            ディレクトリの選択ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            実行ファイルのディレクトリToolStripMenuItem = new ToolStripMenuItem();
            デスクトップToolStripMenuItem = new ToolStripMenuItem();
            ユーザーフォルダToolStripMenuItem = new ToolStripMenuItem();
            ユーザードキュメントToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            クリアToolStripMenuItem1 = new ToolStripMenuItem();
            Priority = new ComboBox();
            label5 = new Label();
            CommandLine = new ComboBox();
            CommandLineMenu.SuspendLayout();
            CurrentDirectoryMenu.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 9);
            label1.Name = "label1";
            label1.Size = new Size(109, 12);
            label1.TabIndex = 0;
            label1.Text = "実行ファイルのパス(&F):";
            // 
            // ExecuteFilePath
            // 
            ExecuteFilePath.AutoCompleteMode = AutoCompleteMode.Suggest;
            ExecuteFilePath.AutoCompleteSource = AutoCompleteSource.HistoryList;
            ExecuteFilePath.FormattingEnabled = true;
            ExecuteFilePath.Location = new Point(12, 24);
            ExecuteFilePath.Name = "ExecuteFilePath";
            ExecuteFilePath.Size = new Size(367, 20);
            ExecuteFilePath.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(10, 47);
            label2.Name = "label2";
            label2.Size = new Size(106, 12);
            label2.TabIndex = 3;
            label2.Text = "コマンドライン引数(&L):";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(10, 84);
            label3.Name = "label3";
            label3.Size = new Size(107, 12);
            label3.TabIndex = 6;
            label3.Text = "カレントディレクトリ(&C):";
            // 
            // CurrentDirectory
            // 
            CurrentDirectory.AutoCompleteMode = AutoCompleteMode.Suggest;
            CurrentDirectory.AutoCompleteSource = AutoCompleteSource.FileSystemDirectories;
            CurrentDirectory.FormattingEnabled = true;
            CurrentDirectory.Location = new Point(12, 99);
            CurrentDirectory.Name = "CurrentDirectory";
            CurrentDirectory.Size = new Size(367, 20);
            CurrentDirectory.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(10, 122);
            label4.Name = "label4";
            label4.Size = new Size(104, 12);
            label4.TabIndex = 9;
            label4.Text = "ウィンドウのサイズ(&S):";
            // 
            // WindowsSize
            // 
            WindowsSize.DropDownStyle = ComboBoxStyle.DropDownList;
            WindowsSize.FormattingEnabled = true;
            WindowsSize.Items.AddRange(new object[] { "最小化", "通常のサイズ", "最大化" });
            WindowsSize.Location = new Point(12, 137);
            WindowsSize.Name = "WindowsSize";
            WindowsSize.Size = new Size(193, 20);
            WindowsSize.TabIndex = 10;
            // 
            // ExecuteFilePathReference
            // 
            ExecuteFilePathReference.Location = new Point(385, 24);
            ExecuteFilePathReference.Name = "ExecuteFilePathReference";
            ExecuteFilePathReference.Size = new Size(21, 20);
            ExecuteFilePathReference.TabIndex = 2;
            ExecuteFilePathReference.Text = "...";
            ExecuteFilePathReference.UseVisualStyleBackColor = true;
            ExecuteFilePathReference.Click += ExecuteFilePathReference_Click;
            // 
            // CommandLineMenu_Show
            // 
            CommandLineMenu_Show.Location = new Point(385, 62);
            CommandLineMenu_Show.Name = "CommandLineMenu_Show";
            CommandLineMenu_Show.Size = new Size(21, 19);
            CommandLineMenu_Show.TabIndex = 5;
            CommandLineMenu_Show.Text = ">";
            CommandLineMenu_Show.UseVisualStyleBackColor = true;
            CommandLineMenu_Show.Click += CommandLineMenu_Show_Click;
            // 
            // CurrentDirectoryMenu_Show
            // 
            CurrentDirectoryMenu_Show.Location = new Point(385, 99);
            CurrentDirectoryMenu_Show.Name = "CurrentDirectoryMenu_Show";
            CurrentDirectoryMenu_Show.Size = new Size(21, 20);
            CurrentDirectoryMenu_Show.TabIndex = 8;
            CurrentDirectoryMenu_Show.Text = ">";
            CurrentDirectoryMenu_Show.UseVisualStyleBackColor = true;
            CurrentDirectoryMenu_Show.Click += CurrentDirectoryMenu_Show_Click;
            // 
            // GiveAdministrator
            // 
            GiveAdministrator.AutoSize = true;
            GiveAdministrator.Location = new Point(12, 163);
            GiveAdministrator.Name = "GiveAdministrator";
            GiveAdministrator.Size = new Size(152, 16);
            GiveAdministrator.TabIndex = 13;
            GiveAdministrator.Text = "管理者権限を付与する(&A)";
            GiveAdministrator.UseVisualStyleBackColor = true;
            // 
            // OK
            // 
            OK.Location = new Point(172, 185);
            OK.Name = "OK";
            OK.Size = new Size(114, 26);
            OK.TabIndex = 14;
            OK.Text = "OK";
            OK.UseVisualStyleBackColor = true;
            OK.Click += OK_Click;
            // 
            // Cancel
            // 
            Cancel.DialogResult = DialogResult.Cancel;
            Cancel.Location = new Point(292, 185);
            Cancel.Name = "Cancel";
            Cancel.Size = new Size(114, 26);
            Cancel.TabIndex = 15;
            Cancel.Text = "キャンセル";
            Cancel.UseVisualStyleBackColor = true;
            // 
            // CommandLineMenu
            // 
            CommandLineMenu.Items.AddRange(new ToolStripItem[] { ファイル名の挿入ToolStripMenuItem, ディレクトリパスの挿入ToolStripMenuItem, toolStripMenuItem1, クリアToolStripMenuItem });
            CommandLineMenu.Name = "contextMenuStrip1";
            CommandLineMenu.Size = new Size(203, 76);
            // 
            // ファイル名の挿入ToolStripMenuItem
            // 
            ファイル名の挿入ToolStripMenuItem.Name = "ファイル名の挿入ToolStripMenuItem";
            ファイル名の挿入ToolStripMenuItem.Size = new Size(202, 22);
            ファイル名の挿入ToolStripMenuItem.Text = "ファイルパスの挿入(&F)...";
            ファイル名の挿入ToolStripMenuItem.Click += ファイルパスの挿入ToolStripMenuItem_Click;
            // 
            // ディレクトリパスの挿入ToolStripMenuItem
            // 
            ディレクトリパスの挿入ToolStripMenuItem.Name = "ディレクトリパスの挿入ToolStripMenuItem";
            ディレクトリパスの挿入ToolStripMenuItem.Size = new Size(202, 22);
            ディレクトリパスの挿入ToolStripMenuItem.Text = "ディレクトリパスの挿入(&D)...";
            ディレクトリパスの挿入ToolStripMenuItem.Click += ディレクトリパスの挿入ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(199, 6);
            // 
            // クリアToolStripMenuItem
            // 
            クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
            クリアToolStripMenuItem.Size = new Size(202, 22);
            クリアToolStripMenuItem.Text = "クリア";
            クリアToolStripMenuItem.Click += クリアToolStripMenuItem_Click;
            // 
            // CurrentDirectoryMenu
            // 
            CurrentDirectoryMenu.Items.AddRange(new ToolStripItem[] { ディレクトリの選択ToolStripMenuItem, toolStripMenuItem2, 実行ファイルのディレクトリToolStripMenuItem, デスクトップToolStripMenuItem, ユーザーフォルダToolStripMenuItem, ユーザードキュメントToolStripMenuItem, toolStripMenuItem3, クリアToolStripMenuItem1 });
            CurrentDirectoryMenu.Name = "CurrentDirectoryMenu";
            CurrentDirectoryMenu.Size = new Size(193, 148);
            // 
            // ディレクトリの選択ToolStripMenuItem
            // 
            ディレクトリの選択ToolStripMenuItem.Name = "ディレクトリの選択ToolStripMenuItem";
            ディレクトリの選択ToolStripMenuItem.Size = new Size(192, 22);
            ディレクトリの選択ToolStripMenuItem.Text = "ディレクトリの選択(&D)...";
            ディレクトリの選択ToolStripMenuItem.Click += ディレクトリの選択ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(189, 6);
            // 
            // 実行ファイルのディレクトリToolStripMenuItem
            // 
            実行ファイルのディレクトリToolStripMenuItem.Name = "実行ファイルのディレクトリToolStripMenuItem";
            実行ファイルのディレクトリToolStripMenuItem.Size = new Size(192, 22);
            実行ファイルのディレクトリToolStripMenuItem.Text = "実行ファイルのディレクトリ";
            実行ファイルのディレクトリToolStripMenuItem.Click += 実行ファイルのディレクトリToolStripMenuItem_Click;
            // 
            // デスクトップToolStripMenuItem
            // 
            デスクトップToolStripMenuItem.Name = "デスクトップToolStripMenuItem";
            デスクトップToolStripMenuItem.Size = new Size(192, 22);
            デスクトップToolStripMenuItem.Tag = "0";
            デスクトップToolStripMenuItem.Text = "デスクトップ";
            デスクトップToolStripMenuItem.Click += GetSpecialFolder;
            // 
            // ユーザーフォルダToolStripMenuItem
            // 
            ユーザーフォルダToolStripMenuItem.Name = "ユーザーフォルダToolStripMenuItem";
            ユーザーフォルダToolStripMenuItem.Size = new Size(192, 22);
            ユーザーフォルダToolStripMenuItem.Tag = "1";
            ユーザーフォルダToolStripMenuItem.Text = "ユーザー・フォルダ";
            ユーザーフォルダToolStripMenuItem.Click += GetSpecialFolder;
            // 
            // ユーザードキュメントToolStripMenuItem
            // 
            ユーザードキュメントToolStripMenuItem.Name = "ユーザードキュメントToolStripMenuItem";
            ユーザードキュメントToolStripMenuItem.Size = new Size(192, 22);
            ユーザードキュメントToolStripMenuItem.Tag = "2";
            ユーザードキュメントToolStripMenuItem.Text = "ユーザー・ドキュメント";
            ユーザードキュメントToolStripMenuItem.Click += GetSpecialFolder;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(189, 6);
            // 
            // クリアToolStripMenuItem1
            // 
            クリアToolStripMenuItem1.Name = "クリアToolStripMenuItem1";
            クリアToolStripMenuItem1.Size = new Size(192, 22);
            クリアToolStripMenuItem1.Text = "クリア(&C)";
            クリアToolStripMenuItem1.Click += クリアToolStripMenuItem1_Click;
            // 
            // Priority
            // 
            Priority.DropDownStyle = ComboBoxStyle.DropDownList;
            Priority.FormattingEnabled = true;
            Priority.Items.AddRange(new object[] { "リアルタイム", "高い", "やや高い", "通常", "やや低い", "低い" });
            Priority.Location = new Point(213, 137);
            Priority.Name = "Priority";
            Priority.Size = new Size(193, 20);
            Priority.TabIndex = 12;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(211, 122);
            label5.Name = "label5";
            label5.Size = new Size(58, 12);
            label5.TabIndex = 11;
            label5.Text = "優先度(&P):";
            // 
            // CommandLine
            // 
            CommandLine.AutoCompleteMode = AutoCompleteMode.Suggest;
            CommandLine.AutoCompleteSource = AutoCompleteSource.HistoryList;
            CommandLine.FormattingEnabled = true;
            CommandLine.Location = new Point(12, 61);
            CommandLine.Name = "CommandLine";
            CommandLine.Size = new Size(367, 20);
            CommandLine.TabIndex = 4;
            // 
            // ExecuteFileRun
            // 
            AcceptButton = OK;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Cancel;
            ClientSize = new Size(418, 223);
            Controls.Add(CommandLine);
            Controls.Add(label5);
            Controls.Add(Priority);
            Controls.Add(Cancel);
            Controls.Add(OK);
            Controls.Add(GiveAdministrator);
            Controls.Add(CurrentDirectoryMenu_Show);
            Controls.Add(CommandLineMenu_Show);
            Controls.Add(ExecuteFilePathReference);
            Controls.Add(WindowsSize);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(CurrentDirectory);
            Controls.Add(ExecuteFilePath);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExecuteFileRun";
            ShowInTaskbar = false;
            Text = "実行ファイルを指定して起動";
            Load += ExecuteFileRun_Load;
            CommandLineMenu.ResumeLayout(false);
            CurrentDirectoryMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        // 実行ファイルのパスの[参照]ボタンがクリックされた
        private void ExecuteFilePathReference_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog()
            {
                Title = "実行ファイルの参照",
                Filter = "実行ファイル (*.exe;*.bat;*.cmd;*.com)|*.exe;*.bat;*.cmd;*.com",
            };

            if (f.ShowDialog() == DialogResult.OK)
            {
                ExecuteFilePath.Text = f.FileName;

                // The user setting decides whether picking a file also fills the working
                // directory: 1 uses the file's own folder, 2 the desktop and 3 the user profile.
                // Any other value leaves the working directory as it is.
                switch (Default.AutoInput_CurrentDirectory)
                {
                    default:
                        break;
                    case 1:
                        // 実行ファイルのディレクトリ
                        CurrentDirectory.Text = Path.GetDirectoryName(ExecuteFilePath.Text);
                        break;
                    case 2:
                        // デスクトップ
                        CurrentDirectory.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        break;
                    case 3:
                        // ユーザーフォルダ
                        CurrentDirectory.Text = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                        break;
                }
            }
            // The dialog is disposed here, whether or not the user picked a file.
            f.Dispose();
        }

        // 引数の[表示]ボタンがクリックされた
        private void CommandLineMenu_Show_Click(object sender, EventArgs e)
        {
            // The point is in form client coordinates, so the menu opens at the button's right
            // edge; with the designer layout that is (385 + 21, 62) = (406, 62).
            CommandLineMenu.Show(this, new Point(CommandLineMenu_Show.Left + CommandLineMenu_Show.Width, CommandLineMenu_Show.Top));
        }

        // カレントディレクトリの[表示]ボタンがクリックされた
        private void CurrentDirectoryMenu_Show_Click(object sender, EventArgs e)
        {
            CurrentDirectoryMenu.Show(this, new Point(CurrentDirectoryMenu_Show.Left + CurrentDirectoryMenu_Show.Width, CurrentDirectoryMenu_Show.Top));
        }

        // ファイルパスの挿入
        private void ファイルパスの挿入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog()
            {
                Title = "ファイルパスの挿入",
                Filter = "すべてのファイル (*.*)|*.*",
                Multiselect = true,
            };

            if (f.ShowDialog() == DialogResult.OK)
            {
                // With Multiselect each chosen file is appended in turn, so picking C:\a.txt and
                // C:\My Files\b.txt adds: C:\a.txt "C:\My Files\b.txt" and a trailing space.
                foreach (var i in f.FileNames)
                {
                    // Each path is followed by a space so that the next insertion is separated.
                    // Paths with spaces are quoted so that they stay one argument.
                    CommandLine.Text += (i.Contains(" ") ? "\"" + i + "\"" : i) + " ";
                }
            }
        }

        // ディレクトリパスの挿入
        private void ディレクトリパスの挿入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog { Description = "ディレクトリパスの挿入", };
            // A folder path is appended the same way as a file path, quoted only when it contains
            // a space and always followed by a space.
            if (fb.ShowDialog() == DialogResult.OK) { CommandLine.Text += (fb.SelectedPath.Contains(" ") ? "\"" + fb.SelectedPath + "\"" : fb.SelectedPath) + " "; }
        }

        // 引数へ挿入した文章を全てのクリアする
        private void クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandLine.Text = "";
        }

        // カレントディレクトリの選択
        private void ディレクトリの選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog { Description = "カレントディレクトリの選択", ShowNewFolderButton = true, };
            if (fb.ShowDialog() == DialogResult.OK)
            {
                CurrentDirectory.Text = fb.SelectedPath;
            }
        }

        // カレントディレクトリへ実行ファイルのディレクトリを挿入(貼り付け)する
        private void 実行ファイルのディレクトリToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception from GetDirectoryName, for example on a path it rejects, is swallowed
            // so the working directory simply stays unchanged.
            try { CurrentDirectory.Text = Path.GetDirectoryName(ExecuteFilePath.Text); }
            catch { }
        }

        /// <summary>
        /// Shared click handler for three menu items: each item's Tag string ("0", "1" or "2") is
        /// parsed and used as an index into sf, giving the desktop, the user profile or the
        /// Personal (documents) folder.
        /// </summary>
        private void GetSpecialFolder(object sender, EventArgs e)
        {
            Environment.SpecialFolder[] sf = new Environment.SpecialFolder[] {
                Environment.SpecialFolder.Desktop,
                Environment.SpecialFolder.UserProfile,
                Environment.SpecialFolder.Personal,
            };

            var item = (ToolStripMenuItem)sender;

            CurrentDirectory.Text = Environment.GetFolderPath(sf[int.Parse(item.Tag.ToString())]);
        }
        private void クリアToolStripMenuItem1_Click(object sender, EventArgs e) { CurrentDirectory.Text = ""; }

        // OKボタンがクリックされた
        private void OK_Click(object sender, EventArgs e)
        {
            // Only a completely empty path is rejected here; anything else, including blanks, is
            // left for ShellExecuteEx to accept or refuse.
            if (ExecuteFilePath.Text == string.Empty)
            {
                MessageBox.Show("実行ファイルのパスを入力してください。", Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ExecuteFilePath.Focus();
                // OK closes the dialog only after a successful start, where it sets
                // DialogResult.OK itself, so the dialog stays open here.
                DialogResult = DialogResult.None;
                return;
            }

            // Indexed by WindowsSize.SelectedIndex, so this order must match the list items:
            // minimized, normal, maximized. Load sets index 1, and the drop-down list style keeps
            // a valid selection after that.
            uint[] nShow = new uint[]
            {
                Shell32.SW_SHOWMINIMIZED,
                Shell32.SW_SHOWNORMAL,
                Shell32.SW_SHOWMAXIMIZED,
            };

            Shell32.SHELLEXECUTEINFO shinfo = new Shell32.SHELLEXECUTEINFO() { };
            // ShellExecuteEx requires cbSize to hold the structure's size in bytes before the
            // call.
            shinfo.cbSize = Marshal.SizeOf(shinfo);
            shinfo.hwnd = Handle;
            // hProcess is read below only after success, so the mask must keep asking for a
            // process handle.
            shinfo.fMask = Shell32.SEE_MASK_INVOKEIDLIST | Shell32.SEE_MASK_NOCLOSEPROCESS | Shell32.SEE_MASK_FLAG_NO_UI;
            // A null verb runs the file's default action; the elevation branch below replaces it
            // with "runas", which asks for administrator rights through the UAC prompt.
            shinfo.lpVerb = null;
            shinfo.lpFile = ExecuteFilePath.Text;
            shinfo.lpParameters = CommandLine.Text;
            shinfo.lpDirectory = CurrentDirectory.Text;
            shinfo.lpIDList = WinAPI_Const.NULL;
            shinfo.nShow = nShow[WindowsSize.SelectedIndex];

            if (GiveAdministrator.Checked) { shinfo.lpVerb = "runas"; }

            // FLAG_NO_UI suppresses the shell's own error dialogs, so a failure reaches the switch
            // in the else branch instead.
            if (Shell32.ShellExecuteEx(ref shinfo))
            {
                IntPtr hProc = shinfo.hProcess;

                // Normal priority is the fallback, so index 3 and any index without a case keep
                // it; for example index 5 gives IDLE_PRIORITY_CLASS and index 0 gives
                // REALTIME_PRIORITY_CLASS.
                uint priClass = Kernel32.NORMAL_PRIORITY_CLASS;
                switch (Priority.SelectedIndex)
                {
                    case 0: priClass = Kernel32.REALTIME_PRIORITY_CLASS; break;
                    case 1: priClass = Kernel32.HIGH_PRIORITY_CLASS; break;
                    case 2: priClass = Kernel32.ABOVE_NORMAL_PRIORITY_CLASS; break;
                    case 4: priClass = Kernel32.BELOW_NORMAL_PRIORITY_CLASS; break;
                    case 5: priClass = Kernel32.IDLE_PRIORITY_CLASS; break;
                }

                Kernel32.SetPriorityClass(hProc, priClass);
                // プロセスハンドルはこれ以上使わないので閉じる
                Kernel32.CloseHandle(hProc);

                // History is written only after a successful start, so failed attempts are never
                // remembered.
                ListFileItemAdd(filePathHistoryFile, ExecuteFilePath);
                ListFileItemAdd(commandLineHistoryFile, CommandLine);
                ListFileItemAdd(currentDirectoryHistoryFile, CurrentDirectory);

                // The OK button has no DialogResult of its own: under Mono a dialog whose button set
                // one closes after the click even when the handler sets None again.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The runtime keeps the error code of ShellExecuteEx (SetLastError), so no other call
                // overwrites it before it is read here.
                switch ((uint)Marshal.GetLastWin32Error())
                {
                    case Kernel32.ERROR_FILE_NOT_FOUND:
                    case Kernel32.ERROR_PATH_NOT_FOUND:
                        MessageBox.Show(ExecuteFilePath.Text + "が見つかりません。", Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ExecuteFilePath.Focus();
                        ExecuteFilePath.SelectAll();
                        break;
                    case Kernel32.ERROR_ACCESS_DENIED:
                        MessageBox.Show(ExecuteFilePath.Text + "へのアクセスが拒否されました。", Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case Kernel32.ERROR_NOT_ENOUGH_MEMORY:
                        MessageBox.Show("メモリが不足しています。", Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    // ERROR_CANCELLED is what the shell reports when the user declines the
                    // elevation prompt, so no message is shown for it.
                    case Kernel32.ERROR_CANCELLED:
                        break;
                    default:
                        MessageBox.Show(ExecuteFilePath.Text + "の起動に失敗しました。", Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ExecuteFilePath.Focus();
                        ExecuteFilePath.SelectAll();
                        break;
                }

                // The dialog stays open after any failure so the user can correct the fields and
                // press OK again.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Sets the default selections (normal window, normal priority) and then adds each line of
        /// an existing history file as a drop-down item; a missing file leaves that list empty.
        /// </summary>
        private void ExecuteFileRun_Load(object sender, EventArgs e)
        {
            WindowsSize.SelectedIndex = 1;
            Priority.SelectedIndex = 3;

            if (File.Exists(filePathHistoryFile))
            {
                ExecuteFilePath.Items.AddRange(File.ReadAllLines(filePathHistoryFile));
            }

            if (File.Exists(commandLineHistoryFile))
            {
                CommandLine.Items.AddRange(File.ReadAllLines(commandLineHistoryFile));
            }

            if (File.Exists(currentDirectoryHistoryFile))
            {
                CurrentDirectory.Items.AddRange(File.ReadAllLines(currentDirectoryHistoryFile));
            }
        }

        /// <summary>
        /// Appends checkControl.Text as a new line unless it is empty or already equals a whole
        /// line of the file. AppendAllText creates the file when it is absent. The comparison is
        /// exact and case-sensitive: with a file holding "notepad.exe", the text "notepad.exe" is
        /// skipped but "Notepad.exe" is appended.
        /// </summary>
        private void ListFileItemAdd(string fileName, ComboBox checkControl)
        {
            bool found = false;

            if (!File.Exists(fileName))
            {
                if (checkControl.Text == string.Empty)
                {
                    return;
                }
                File.AppendAllText(fileName, checkControl.Text + Environment.NewLine);
            }
            else
            {
                if (checkControl.Text == string.Empty)
                {
                    return;
                }

                foreach (var i in File.ReadAllLines(fileName))
                {
                    if (checkControl.Text == i)
                    {
                        found = true;
                    }
                }

                if (!found) { File.AppendAllText(fileName, checkControl.Text + Environment.NewLine); }
            }
        }
    }
}
