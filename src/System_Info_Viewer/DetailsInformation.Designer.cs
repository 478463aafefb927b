using System;

namespace System_Info_Viewer {
	partial class DetailsInformation {
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("システム", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("コンピューター", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("BIOS", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("OS");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("内部バージョン");
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("シリアルナンバー");
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Windowsをインストールした日時");
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Windowsの起動日時");
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("コンピューターの名前");
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("コンピューターの種類");
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("製造メーカー");
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("型番");
			System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("バージョン");
			System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("シリアルナンバー");
			System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("公開日");
			System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("製造メーカー");
			System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("物理メモリ", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("仮想メモリ", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("メモリ空き容量");
			System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("メモリ総容量");
			System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("メモリ使用率");
			System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("ディスク", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem("空き容量");
			System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem("総容量");
			System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem("ディスク容量使用率 (%)");
			System.Windows.Forms.ListViewGroup listViewGroup7 = new System.Windows.Forms.ListViewGroup("CPU", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem("名前");
			System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("プロセッサのコア数");
			System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("論理プロセッサの数");
			System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("速度 (GHz)");
			System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem("CPU使用率");
			System.Windows.Forms.ListViewGroup listViewGroup8 = new System.Windows.Forms.ListViewGroup("バッテリー", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem("バッテリーの状態");
			System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem("バッテリー残量");
			System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("バッテリー駆動時間");
			System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("フル充電時のバッテリー駆動時間");
            this.Close = new System.Windows.Forms.Button();
            this.InfoTab = new System.Windows.Forms.TabControl();
            this.SystemTab = new System.Windows.Forms.TabPage();
            this.SystemInfoData_Save = new System.Windows.Forms.Button();
            this.SystemInfo = new System.Windows.Forms.ListView();
            this.情報 = new System.Windows.Forms.ColumnHeader();
            this.内容 = new System.Windows.Forms.ColumnHeader();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.クリップボードにコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NetworkTab = new System.Windows.Forms.TabPage();
            this.NetworkInfoData_Save = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.NetworkInfo = new System_Info_Viewer.InfoViewer();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.MemoryTab = new System.Windows.Forms.TabPage();
            this.MemoryInfo = new System_Info_Viewer.InfoViewer();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.Memory_Bar = new System.Windows.Forms.ProgressBar();
            this.DiskTab = new System.Windows.Forms.TabPage();
            this.DiskInfo = new System_Info_Viewer.InfoViewer();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.HDD_Bar = new System.Windows.Forms.ProgressBar();
            this.CPUTab = new System.Windows.Forms.TabPage();
            this.CPUInfo = new System_Info_Viewer.InfoViewer();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.CPU_Bar = new System.Windows.Forms.ProgressBar();
            this.BatteryTab = new System.Windows.Forms.TabPage();
            this.BatteryInfo = new System_Info_Viewer.InfoViewer();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.Battery_Bar = new System.Windows.Forms.ProgressBar();
            this.InfoRefresh = new System.Windows.Forms.Timer(this.components);
            this.InfoTab.SuspendLayout();
            this.SystemTab.SuspendLayout();
            this.ContextMenu.SuspendLayout();
            this.NetworkTab.SuspendLayout();
            this.MemoryTab.SuspendLayout();
            this.DiskTab.SuspendLayout();
            this.CPUTab.SuspendLayout();
            this.BatteryTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // Close
            // 
            this.Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close.Location = new System.Drawing.Point(471, 298);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(116, 25);
            this.Close.TabIndex = 1;
            this.Close.Text = "閉じる";
            this.Close.UseVisualStyleBackColor = true;
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // InfoTab
            // 
            this.InfoTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoTab.Controls.Add(this.SystemTab);
            this.InfoTab.Controls.Add(this.NetworkTab);
            this.InfoTab.Controls.Add(this.MemoryTab);
            this.InfoTab.Controls.Add(this.DiskTab);
            this.InfoTab.Controls.Add(this.CPUTab);
            this.InfoTab.Controls.Add(this.BatteryTab);
            this.InfoTab.Location = new System.Drawing.Point(0, 0);
            this.InfoTab.Name = "InfoTab";
            this.InfoTab.SelectedIndex = 0;
            this.InfoTab.Size = new System.Drawing.Size(591, 292);
            this.InfoTab.TabIndex = 0;
            this.InfoTab.Tag = "3";
            // 
            // SystemTab
            // 
            this.SystemTab.Controls.Add(this.SystemInfoData_Save);
            this.SystemTab.Controls.Add(this.SystemInfo);
            this.SystemTab.Location = new System.Drawing.Point(4, 22);
            this.SystemTab.Name = "SystemTab";
            this.SystemTab.Padding = new System.Windows.Forms.Padding(3);
            this.SystemTab.Size = new System.Drawing.Size(583, 266);
            this.SystemTab.TabIndex = 5;
            this.SystemTab.Text = "システム";
            this.SystemTab.UseVisualStyleBackColor = true;
            // 
            // SystemInfoData_Save
            // 
            this.SystemInfoData_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SystemInfoData_Save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SystemInfoData_Save.Location = new System.Drawing.Point(6, 235);
            this.SystemInfoData_Save.Name = "SystemInfoData_Save";
            this.SystemInfoData_Save.Size = new System.Drawing.Size(140, 25);
            this.SystemInfoData_Save.TabIndex = 1;
            this.SystemInfoData_Save.Tag = "0";
            this.SystemInfoData_Save.Text = "ファイルに保存(&S)";
            this.SystemInfoData_Save.UseVisualStyleBackColor = true;
            this.SystemInfoData_Save.Click += new System.EventHandler(this.InfoData_Save_Click);
            // 
            // SystemInfo
            // 
            this.SystemInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SystemInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.情報,
            this.内容});
            this.SystemInfo.ContextMenuStrip = this.ContextMenu;
            this.SystemInfo.FullRowSelect = true;
            listViewGroup1.Header = "システム";
            listViewGroup1.Name = "OSSystem";
            listViewGroup2.Header = "コンピューター";
            listViewGroup2.Name = "Computer";
            listViewGroup3.Header = "BIOS";
            listViewGroup3.Name = "BIOS";
            this.SystemInfo.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.SystemInfo.HideSelection = false;
            listViewItem1.Group = listViewGroup1;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.Group = listViewGroup1;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.Group = listViewGroup1;
            listViewItem3.StateImageIndex = 0;
            listViewItem4.Group = listViewGroup1;
            listViewItem4.StateImageIndex = 0;
            listViewItem5.Group = listViewGroup1;
            listViewItem5.StateImageIndex = 0;
            listViewItem6.Group = listViewGroup2;
            listViewItem6.StateImageIndex = 0;
            listViewItem7.Group = listViewGroup2;
            listViewItem7.StateImageIndex = 0;
            listViewItem8.Group = listViewGroup2;
            listViewItem8.StateImageIndex = 0;
            listViewItem9.Group = listViewGroup2;
            listViewItem9.StateImageIndex = 0;
            listViewItem10.Group = listViewGroup3;
            listViewItem11.Group = listViewGroup3;
            listViewItem12.Group = listViewGroup3;
            listViewItem13.Group = listViewGroup3;
            this.SystemInfo.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13});
            this.SystemInfo.Location = new System.Drawing.Point(6, 6);
            this.SystemInfo.MultiSelect = false;
            this.SystemInfo.Name = "SystemInfo";
            this.SystemInfo.Size = new System.Drawing.Size(571, 223);
            this.SystemInfo.TabIndex = 0;
            this.SystemInfo.Tag = "";
            this.SystemInfo.UseCompatibleStateImageBehavior = false;
            this.SystemInfo.View = System.Windows.Forms.View.Details;
            // 
            // 情報
            // 
            this.情報.Text = "情報";
            this.情報.Width = 170;
            // 
            // 内容
            // 
            this.内容.Text = "内容";
            this.内容.Width = 300;
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.クリップボードにコピーToolStripMenuItem});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Size = new System.Drawing.Size(181, 48);
            // 
            // クリップボードにコピーToolStripMenuItem
            // 
            this.クリップボードにコピーToolStripMenuItem.Name = "クリップボードにコピーToolStripMenuItem";
            this.クリップボードにコピーToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.クリップボードにコピーToolStripMenuItem.Text = "クリップボードにコピー";
            this.クリップボードにコピーToolStripMenuItem.Click += new System.EventHandler(this.クリップボードにコピーToolStripMenuItem_Click);
            // 
            // NetworkTab
            // 
            this.NetworkTab.Controls.Add(this.NetworkInfoData_Save);
            this.NetworkTab.Controls.Add(this.button1);
            this.NetworkTab.Controls.Add(this.NetworkInfo);
            this.NetworkTab.Location = new System.Drawing.Point(4, 22);
            this.NetworkTab.Name = "NetworkTab";
            this.NetworkTab.Padding = new System.Windows.Forms.Padding(3);
            this.NetworkTab.Size = new System.Drawing.Size(583, 266);
            this.NetworkTab.TabIndex = 6;
            this.NetworkTab.Text = "ネットワーク";
            this.NetworkTab.UseVisualStyleBackColor = true;
            // 
            // NetworkInfoData_Save
            // 
            this.NetworkInfoData_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NetworkInfoData_Save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.NetworkInfoData_Save.Location = new System.Drawing.Point(6, 235);
            this.NetworkInfoData_Save.Name = "NetworkInfoData_Save";
            this.NetworkInfoData_Save.Size = new System.Drawing.Size(140, 25);
            this.NetworkInfoData_Save.TabIndex = 2;
            this.NetworkInfoData_Save.Tag = "1";
            this.NetworkInfoData_Save.Text = "ファイルに保存(&S)";
            this.NetworkInfoData_Save.UseVisualStyleBackColor = true;
            this.NetworkInfoData_Save.Click += new System.EventHandler(this.InfoData_Save_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 286);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(34, 12);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // NetworkInfo
            // 
            this.NetworkInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NetworkInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            this.NetworkInfo.ContextMenuStrip = this.ContextMenu;
            this.NetworkInfo.FullRowSelect = true;
            this.NetworkInfo.HideSelection = false;
            this.NetworkInfo.Location = new System.Drawing.Point(6, 6);
            this.NetworkInfo.MultiSelect = false;
            this.NetworkInfo.Name = "NetworkInfo";
            this.NetworkInfo.SelectedItemKeep = false;
            this.NetworkInfo.Size = new System.Drawing.Size(571, 223);
            this.NetworkInfo.TabIndex = 0;
            this.NetworkInfo.UseCompatibleStateImageBehavior = false;
            this.NetworkInfo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "情報";
            this.columnHeader9.Width = 170;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "内容";
            this.columnHeader10.Width = 250;
            // 
            // MemoryTab
            // 
            this.MemoryTab.Controls.Add(this.MemoryInfo);
            this.MemoryTab.Controls.Add(this.Memory_Bar);
            this.MemoryTab.Location = new System.Drawing.Point(4, 22);
            this.MemoryTab.Name = "MemoryTab";
            this.MemoryTab.Padding = new System.Windows.Forms.Padding(3);
            this.MemoryTab.Size = new System.Drawing.Size(583, 266);
            this.MemoryTab.TabIndex = 0;
            this.MemoryTab.Text = "メモリ";
            this.MemoryTab.UseVisualStyleBackColor = true;
            // 
            // MemoryInfo
            // 
            this.MemoryInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MemoryInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.MemoryInfo.ContextMenuStrip = this.ContextMenu;
            this.MemoryInfo.FullRowSelect = true;
            listViewGroup4.Header = "物理メモリ";
            listViewGroup4.Name = "PhysicalMemoryGroup";
            listViewGroup5.Header = "仮想メモリ";
            listViewGroup5.Name = "VirtualMemoryGroup";
            this.MemoryInfo.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup4,
            listViewGroup5});
            this.MemoryInfo.HideSelection = false;
            listViewItem14.Group = listViewGroup4;
            listViewItem15.Group = listViewGroup4;
            listViewItem16.Group = listViewGroup4;
            this.MemoryInfo.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem14,
            listViewItem15,
            listViewItem16});
            this.MemoryInfo.Location = new System.Drawing.Point(6, 6);
            this.MemoryInfo.MultiSelect = false;
            this.MemoryInfo.Name = "MemoryInfo";
            this.MemoryInfo.SelectedItemKeep = false;
            this.MemoryInfo.Size = new System.Drawing.Size(571, 223);
            this.MemoryInfo.TabIndex = 8;
            this.MemoryInfo.Tag = "";
            this.MemoryInfo.UseCompatibleStateImageBehavior = false;
            this.MemoryInfo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "情報";
            this.columnHeader3.Width = 170;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "内容";
            this.columnHeader4.Width = 250;
            // 
            // Memory_Bar
            // 
            this.Memory_Bar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Memory_Bar.Location = new System.Drawing.Point(6, 235);
            this.Memory_Bar.Name = "Memory_Bar";
            this.Memory_Bar.Size = new System.Drawing.Size(571, 23);
            this.Memory_Bar.TabIndex = 6;
            // 
            // DiskTab
            // 
            this.DiskTab.Controls.Add(this.DiskInfo);
            this.DiskTab.Controls.Add(this.HDD_Bar);
            this.DiskTab.Location = new System.Drawing.Point(4, 22);
            this.DiskTab.Name = "DiskTab";
            this.DiskTab.Padding = new System.Windows.Forms.Padding(3);
            this.DiskTab.Size = new System.Drawing.Size(583, 266);
            this.DiskTab.TabIndex = 1;
            this.DiskTab.Text = "ディスク";
            this.DiskTab.UseVisualStyleBackColor = true;
            // 
            // DiskInfo
            // 
            this.DiskInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DiskInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.DiskInfo.ContextMenuStrip = this.ContextMenu;
            this.DiskInfo.FullRowSelect = true;
            listViewGroup6.Header = "ディスク";
            listViewGroup6.Name = "DriveGroup";
            this.DiskInfo.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup6});
            this.DiskInfo.HideSelection = false;
            listViewItem17.Group = listViewGroup6;
            listViewItem18.Group = listViewGroup6;
            listViewItem19.Group = listViewGroup6;
            this.DiskInfo.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem17,
            listViewItem18,
            listViewItem19});
            this.DiskInfo.Location = new System.Drawing.Point(6, 6);
            this.DiskInfo.MultiSelect = false;
            this.DiskInfo.Name = "DiskInfo";
            this.DiskInfo.SelectedItemKeep = false;
            this.DiskInfo.Size = new System.Drawing.Size(571, 223);
            this.DiskInfo.TabIndex = 8;
            this.DiskInfo.Tag = "";
            this.DiskInfo.UseCompatibleStateImageBehavior = false;
            this.DiskInfo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "情報";
            this.columnHeader5.Width = 170;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "内容";
            this.columnHeader6.Width = 250;
            // 
            // HDD_Bar
            // 
            this.HDD_Bar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HDD_Bar.Location = new System.Drawing.Point(6, 235);
            this.HDD_Bar.Name = "HDD_Bar";
            this.HDD_Bar.Size = new System.Drawing.Size(571, 23);
            this.HDD_Bar.TabIndex = 6;
            // 
            // CPUTab
            // 
            this.CPUTab.Controls.Add(this.CPUInfo);
            this.CPUTab.Controls.Add(this.CPU_Bar);
            this.CPUTab.Location = new System.Drawing.Point(4, 22);
            this.CPUTab.Name = "CPUTab";
            this.CPUTab.Padding = new System.Windows.Forms.Padding(3);
            this.CPUTab.Size = new System.Drawing.Size(583, 266);
            this.CPUTab.TabIndex = 2;
            this.CPUTab.Text = "CPU";
            this.CPUTab.UseVisualStyleBackColor = true;
            // 
            // CPUInfo
            // 
            this.CPUInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CPUInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CPUInfo.ContextMenuStrip = this.ContextMenu;
            this.CPUInfo.FullRowSelect = true;
            listViewGroup7.Header = "CPU";
            listViewGroup7.Name = "CPUGroup";
            this.CPUInfo.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup7});
            this.CPUInfo.HideSelection = false;
            listViewItem20.Group = listViewGroup7;
            listViewItem21.Group = listViewGroup7;
            listViewItem22.Group = listViewGroup7;
            listViewItem23.Group = listViewGroup7;
            listViewItem24.Group = listViewGroup7;
            this.CPUInfo.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24});
            this.CPUInfo.Location = new System.Drawing.Point(6, 6);
            this.CPUInfo.MultiSelect = false;
            this.CPUInfo.Name = "CPUInfo";
            this.CPUInfo.SelectedItemKeep = false;
            this.CPUInfo.Size = new System.Drawing.Size(571, 223);
            this.CPUInfo.TabIndex = 12;
            this.CPUInfo.UseCompatibleStateImageBehavior = false;
            this.CPUInfo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "情報";
            this.columnHeader1.Width = 170;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "内容";
            this.columnHeader2.Width = 250;
            // 
            // CPU_Bar
            // 
            this.CPU_Bar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CPU_Bar.Location = new System.Drawing.Point(6, 235);
            this.CPU_Bar.Name = "CPU_Bar";
            this.CPU_Bar.Size = new System.Drawing.Size(569, 23);
            this.CPU_Bar.TabIndex = 10;
            // 
            // BatteryTab
            // 
            this.BatteryTab.Controls.Add(this.BatteryInfo);
            this.BatteryTab.Controls.Add(this.Battery_Bar);
            this.BatteryTab.Location = new System.Drawing.Point(4, 22);
            this.BatteryTab.Name = "BatteryTab";
            this.BatteryTab.Padding = new System.Windows.Forms.Padding(3);
            this.BatteryTab.Size = new System.Drawing.Size(583, 266);
            this.BatteryTab.TabIndex = 4;
            this.BatteryTab.Text = "バッテリー";
            this.BatteryTab.UseVisualStyleBackColor = true;
            // 
            // BatteryInfo
            // 
            this.BatteryInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BatteryInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            this.BatteryInfo.ContextMenuStrip = this.ContextMenu;
            this.BatteryInfo.FullRowSelect = true;
            listViewGroup8.Header = "バッテリー";
            listViewGroup8.Name = "BatteryGroup";
            this.BatteryInfo.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup8});
            this.BatteryInfo.HideSelection = false;
            listViewItem25.Group = listViewGroup8;
            listViewItem26.Group = listViewGroup8;
            listViewItem27.Group = listViewGroup8;
            listViewItem28.Group = listViewGroup8;
            this.BatteryInfo.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem25,
            listViewItem26,
            listViewItem27,
            listViewItem28});
            this.BatteryInfo.Location = new System.Drawing.Point(6, 6);
            this.BatteryInfo.MultiSelect = false;
            this.BatteryInfo.Name = "BatteryInfo";
            this.BatteryInfo.SelectedItemKeep = false;
            this.BatteryInfo.Size = new System.Drawing.Size(571, 223);
            this.BatteryInfo.TabIndex = 9;
            this.BatteryInfo.Tag = "4";
            this.BatteryInfo.UseCompatibleStateImageBehavior = false;
            this.BatteryInfo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "情報";
            this.columnHeader7.Width = 170;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "内容";
            this.columnHeader8.Width = 250;
            // 
            // Battery_Bar
            // 
            this.Battery_Bar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Battery_Bar.Location = new System.Drawing.Point(6, 235);
            this.Battery_Bar.Name = "Battery_Bar";
            this.Battery_Bar.Size = new System.Drawing.Size(571, 23);
            this.Battery_Bar.TabIndex = 8;
            // 
            // InfoRefresh
            // 
            this.InfoRefresh.Enabled = true;
            this.InfoRefresh.Tick += new System.EventHandler(this.InfoRefresh_Tick);
            // 
            // DetailsInformation
            // 
            this.AcceptButton = this.Close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Close;
            this.ClientSize = new System.Drawing.Size(591, 335);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.InfoTab);
            this.MaximizeBox = false;
            this.Name = "DetailsInformation";
            this.ShowIcon = false;
            this.Text = "詳細情報";
            this.Load += new System.EventHandler(this.DetailsInformation_Load);
            this.InfoTab.ResumeLayout(false);
            this.SystemTab.ResumeLayout(false);
            this.ContextMenu.ResumeLayout(false);
            this.NetworkTab.ResumeLayout(false);
            this.MemoryTab.ResumeLayout(false);
            this.DiskTab.ResumeLayout(false);
            this.CPUTab.ResumeLayout(false);
            this.BatteryTab.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.Button Close;
        private System.Windows.Forms.TabControl InfoTab;
		private System.Windows.Forms.TabPage SystemTab;
		private System.Windows.Forms.ListView SystemInfo;
        private System.Windows.Forms.ColumnHeader 情報;
        private System.Windows.Forms.ColumnHeader 内容;
        private System.Windows.Forms.Button SystemInfoData_Save;
		private System.Windows.Forms.TabPage MemoryTab;
		private System.Windows.Forms.TabPage DiskTab;
		private System.Windows.Forms.ProgressBar HDD_Bar;
		private System.Windows.Forms.TabPage CPUTab;
		private System.Windows.Forms.ProgressBar CPU_Bar;
		private System.Windows.Forms.TabPage BatteryTab;
		private System.Windows.Forms.ProgressBar Battery_Bar;
		private System.Windows.Forms.Timer InfoRefresh;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem クリップボードにコピーToolStripMenuItem;
        private InfoViewer MemoryInfo;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private InfoViewer CPUInfo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private InfoViewer DiskInfo;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private InfoViewer BatteryInfo;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ProgressBar Memory_Bar;
        private System.Windows.Forms.TabPage NetworkTab;
        private InfoViewer NetworkInfo;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button NetworkInfoData_Save;

    }
}
