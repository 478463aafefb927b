/*
 * Shows a window of system information that is refreshed each time the InfoRefresh timer fires,
 * and sends the button and tray-menu commands to dialogs, an update check, a restart or exit. On
 * each tick, DisplayAcquiredInfo first fills the public fields with raw memory, disk, CPU and
 * battery readings through out parameters, and then formats those same values into the labels, so
 * the fields hold the latest sample between ticks. The constructor must call InitializeComponent
 * before it touches any control, and it runs one tick itself so the labels are filled before the
 * first timer interval passes.
 */
using System;
using System.Windows.Forms;
using System_Info_Viewer.Properties;

namespace System_Info_Viewer
{
    /// <summary>メイン画面(取得した情報を1秒ごとに表示する)</summary>
    public partial class MainForm : Form
    {
        #region 変数定義

        /// <summary>情報の取得と表示</summary>
        public DisplayAcquiredInfo dai = new DisplayAcquiredInfo();

        // メモリ情報
        public UInt64 memoryFreeCapacity;
        public UInt64 memoryTotalCapacity;
        public Double memoryUseRate;

        // ディスク情報
        public UInt64 diskFreeCapacity;
        public UInt64 diskTotalCapacity;
        public Double diskRate;

        // CPU使用率
        public Double CPUUseRate;

        // バッテリー情報
        public Double batteryRemaining;
        public Int32 batteryLifeRemaining;
        public Int32 batteryFullLifetime;
        public Boolean batteryExists;

        #endregion

        public MainForm()
        {
            InitializeComponent();
            this.Text = Global.AppName;
            this.TaskTrayIcon.Text = Global.AppName;
            // ラベルはフォームのフォントと文字色を引き継ぐ(しきい値に当てはまらない時の表示)
            this.Font = Settings.Default.UI_Font;
            this.ForeColor = Settings.Default.TextColor;
            // 最初の1秒を待たずに表示する
            this.InfoRefresh_Tick(this, EventArgs.Empty);
        }

        // 情報を取得してラベルに表示する
        private void InfoRefresh_Tick(object sender, EventArgs e)
        {
            // Disk use rate is kept in a local rather than a field, so unlike the other readings
            // it is not kept between ticks.
            Double diskUseRate;

            this.dai.GetMemoryCapacity(out this.memoryFreeCapacity, out this.memoryTotalCapacity);
            // The use rate is derived from the free and total values read just above, so
            // GetMemoryCapacity must run before this call.
            this.dai.GetMemoryUseRate(this.memoryFreeCapacity, this.memoryTotalCapacity, out this.memoryUseRate);
            this.dai.GetDiskInfo(out this.diskFreeCapacity, out this.diskTotalCapacity, out this.diskRate);
            this.dai.GetDiskUseRate(out diskUseRate);
            this.dai.GetCPUUseRate(out this.CPUUseRate);
            this.dai.GetBatteryInfo(out this.batteryRemaining, out this.batteryLifeRemaining, out this.batteryFullLifetime, out this.batteryExists);

            // OS, computer name, user name and date-time are read and written into their label in
            // one call each, and no field stores them.
            this.dai.GetShowOSInfo(this.OS_Value);
            this.dai.GetShowComputerName(this.ComputerName_Value);
            this.dai.GetShowUserName(this.UserName_Value);
            this.dai.GetShowDateTime(this.DateTime_Value);
            this.dai.ShowMemoryCapacity(this.memoryFreeCapacity, this.memoryTotalCapacity, this.MemoryCapacity_Value);
            // The colour thresholds are read from the settings again on every tick rather than
            // cached.
            this.dai.ShowMemoryUseRate(this.memoryUseRate, this.MemoryUseRate_Value, ValueChangeColor.ValueChangeColorRead(Settings.Default.ValueChangeColor_Memory));
            this.dai.ShowDiskInfo(this.diskFreeCapacity, this.diskTotalCapacity, this.diskRate, this.DiskInfo_Value);
            this.dai.ShowDiskUseRate(diskUseRate, this.DiskUseRate_Value);
            this.dai.ShowCPUUseRate(this.CPUUseRate, this.CPUUseRate_Value, ValueChangeColor.ValueChangeColorRead(Settings.Default.ValueChangeColor_CPURate));
            this.dai.ShowBatteryInfo(this.batteryRemaining, this.batteryLifeRemaining, this.batteryFullLifetime, this.batteryExists,
                                     this.Battery_Value, ValueChangeColor.ValueChangeColorRead(Settings.Default.ValueChangeColor_Battery));
        }

        // 詳細情報を開く
        private void Details_Click(object sender, EventArgs e)
        {
            // The window is modeless and owned by this form, and each click opens one more
            // instance.
            new DetailsInformation() { Owner = this }.Show();
        }

        // 実行ファイルを指定して起動
        private void Execute_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it once the dialog returns.
            using (ExecuteFileRun executeFileRun = new ExecuteFileRun())
            {
                executeFileRun.ShowDialog();
            }
        }

        // 更新の確認
        private void UpdateCheck_Click(object sender, EventArgs e)
        {
            GetNetAppsInfo netAppsInfo = new GetNetAppsInfo(Global.AppName);
            int statusCode = netAppsInfo.GetStatusCode();
            // Any code other than 200 counts as a failure, including redirects.
            if (statusCode != 200)
            {
                MessageBox.Show(String.Format("更新情報の取得に失敗しました。(HTTPステータスコード: {0})", statusCode), Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            netAppsInfo.GetSoftwareInfo();
            // A null Version means the fetched list has no entry for this application, and it is
            // checked before the string is parsed as a Version.
            if (netAppsInfo.Version == null)
            {
                MessageBox.Show("更新情報にこのソフトウェアの情報がありません。", Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Versions compare field by field, so 1.10.0 is newer than 1.9.0, although an ordinal
            // string comparison would rank it lower.
            String newer = new Version(netAppsInfo.Version) > new Version(Application.ProductVersion)
                ? "新しいバージョンがあります。" : "お使いのバージョンは最新です。";
            MessageBox.Show(String.Format("名称: {0}\r\nバージョン: {1} (現在: {2})\r\nリリース日: {3:yyyy/MM/dd}\r\n更新日: {4:yyyy/MM/dd}\r\nサポートサイト: {5}\r\nVector: {6}\r\n\r\n{7}",
                                          netAppsInfo.Name, netAppsInfo.Version, Application.ProductVersion, netAppsInfo.ReleaseDate,
                                          netAppsInfo.UpdateDate, netAppsInfo.OfficialURL, netAppsInfo.VectorURL, newer),
                            Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 再起動
        private void Restart_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden first so that it is not left behind in the notification area
            // after the process ends.
            TaskTrayIcon.Visible = false;
            Program.Reboot();
        }

        // 終了
        private void Quit_Click(object sender, EventArgs e)
        {
            TaskTrayIcon.Visible = false;
            Application.Exit();
        }

        // メイン画面を表示する(タスクトレイ)
        private void Show_Click(object sender, EventArgs e)
        {
            this.Show();
            // Activate brings the window to the front when it is reopened from the tray menu.
            this.Activate();
        }

        // 非表示で起動した時は、閉じても終了せずにタスクトレイに戻る
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into hiding. Application.Exit from Quit and a
            // Windows shutdown have other close reasons, so they still close the form.
            if (Settings.Default.StartHide && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
