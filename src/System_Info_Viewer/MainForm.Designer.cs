namespace System_Info_Viewer
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.OS_Value = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ComputerName_Value = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.UserName_Value = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DateTime_Value = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MemoryCapacity_Value = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.MemoryUseRate_Value = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.DiskInfo_Value = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.DiskUseRate_Value = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CPUUseRate_Value = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Battery_Value = new System.Windows.Forms.Label();
            this.Details_Show = new System.Windows.Forms.Button();
            this.Execute_Show = new System.Windows.Forms.Button();
            this.UpdateCheck = new System.Windows.Forms.Button();
            this.Restart = new System.Windows.Forms.Button();
            this.Quit = new System.Windows.Forms.Button();
            this.InfoRefresh = new System.Windows.Forms.Timer(this.components);
            this.TaskTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.TaskTrayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.詳細情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.実行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新の確認ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.再起動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TaskTrayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "OS:";
            // 
            // OS_Value
            // 
            this.OS_Value.Location = new System.Drawing.Point(160, 12);
            this.OS_Value.Name = "OS_Value";
            this.OS_Value.Size = new System.Drawing.Size(330, 18);
            this.OS_Value.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 34);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "コンピューター名:";
            // 
            // ComputerName_Value
            // 
            this.ComputerName_Value.Location = new System.Drawing.Point(160, 34);
            this.ComputerName_Value.Name = "ComputerName_Value";
            this.ComputerName_Value.Size = new System.Drawing.Size(330, 18);
            this.ComputerName_Value.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 56);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "ユーザー名:";
            // 
            // UserName_Value
            // 
            this.UserName_Value.Location = new System.Drawing.Point(160, 56);
            this.UserName_Value.Name = "UserName_Value";
            this.UserName_Value.Size = new System.Drawing.Size(330, 18);
            this.UserName_Value.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 78);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "日時:";
            // 
            // DateTime_Value
            // 
            this.DateTime_Value.Location = new System.Drawing.Point(160, 78);
            this.DateTime_Value.Name = "DateTime_Value";
            this.DateTime_Value.Size = new System.Drawing.Size(330, 18);
            this.DateTime_Value.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 100);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "メモリ (空き / 総容量):";
            // 
            // MemoryCapacity_Value
            // 
            this.MemoryCapacity_Value.Location = new System.Drawing.Point(160, 100);
            this.MemoryCapacity_Value.Name = "MemoryCapacity_Value";
            this.MemoryCapacity_Value.Size = new System.Drawing.Size(330, 18);
            this.MemoryCapacity_Value.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 122);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "メモリ使用率:";
            // 
            // MemoryUseRate_Value
            // 
            this.MemoryUseRate_Value.Location = new System.Drawing.Point(160, 122);
            this.MemoryUseRate_Value.Name = "MemoryUseRate_Value";
            this.MemoryUseRate_Value.Size = new System.Drawing.Size(330, 18);
            this.MemoryUseRate_Value.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 144);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "ディスク (空き / 総容量):";
            // 
            // DiskInfo_Value
            // 
            this.DiskInfo_Value.Location = new System.Drawing.Point(160, 144);
            this.DiskInfo_Value.Name = "DiskInfo_Value";
            this.DiskInfo_Value.Size = new System.Drawing.Size(330, 18);
            this.DiskInfo_Value.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 166);
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "ディスク使用率:";
            // 
            // DiskUseRate_Value
            // 
            this.DiskUseRate_Value.Location = new System.Drawing.Point(160, 166);
            this.DiskUseRate_Value.Name = "DiskUseRate_Value";
            this.DiskUseRate_Value.Size = new System.Drawing.Size(330, 18);
            this.DiskUseRate_Value.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 188);
            this.label9.Name = "label9";
            this.label9.TabIndex = 16;
            this.label9.Text = "CPU使用率:";
            // 
            // CPUUseRate_Value
            // 
            this.CPUUseRate_Value.Location = new System.Drawing.Point(160, 188);
            this.CPUUseRate_Value.Name = "CPUUseRate_Value";
            this.CPUUseRate_Value.Size = new System.Drawing.Size(330, 18);
            this.CPUUseRate_Value.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 210);
            this.label10.Name = "label10";
            this.label10.TabIndex = 18;
            this.label10.Text = "バッテリー残量:";
            // 
            // Battery_Value
            // 
            this.Battery_Value.Location = new System.Drawing.Point(160, 210);
            this.Battery_Value.Name = "Battery_Value";
            this.Battery_Value.Size = new System.Drawing.Size(330, 18);
            this.Battery_Value.TabIndex = 19;
            // 
            // Details_Show
            // 
            this.Details_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Details_Show.Location = new System.Drawing.Point(12, 242);
            this.Details_Show.Name = "Details_Show";
            this.Details_Show.Size = new System.Drawing.Size(90, 25);
            this.Details_Show.TabIndex = 20;
            this.Details_Show.Text = "詳細情報(&D)";
            this.Details_Show.UseVisualStyleBackColor = true;
            this.Details_Show.Click += new System.EventHandler(this.Details_Click);
            // 
            // Execute_Show
            // 
            this.Execute_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Execute_Show.Location = new System.Drawing.Point(108, 242);
            this.Execute_Show.Name = "Execute_Show";
            this.Execute_Show.Size = new System.Drawing.Size(90, 25);
            this.Execute_Show.TabIndex = 21;
            this.Execute_Show.Text = "実行(&R)...";
            this.Execute_Show.UseVisualStyleBackColor = true;
            this.Execute_Show.Click += new System.EventHandler(this.Execute_Click);
            // 
            // UpdateCheck
            // 
            this.UpdateCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UpdateCheck.Location = new System.Drawing.Point(204, 242);
            this.UpdateCheck.Name = "UpdateCheck";
            this.UpdateCheck.Size = new System.Drawing.Size(90, 25);
            this.UpdateCheck.TabIndex = 22;
            this.UpdateCheck.Text = "更新の確認(&U)";
            this.UpdateCheck.UseVisualStyleBackColor = true;
            this.UpdateCheck.Click += new System.EventHandler(this.UpdateCheck_Click);
            // 
            // Restart
            // 
            this.Restart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Restart.Location = new System.Drawing.Point(300, 242);
            this.Restart.Name = "Restart";
            this.Restart.Size = new System.Drawing.Size(90, 25);
            this.Restart.TabIndex = 23;
            this.Restart.Text = "再起動(&B)";
            this.Restart.UseVisualStyleBackColor = true;
            this.Restart.Click += new System.EventHandler(this.Restart_Click);
            // 
            // Quit
            // 
            this.Quit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Quit.Location = new System.Drawing.Point(396, 242);
            this.Quit.Name = "Quit";
            this.Quit.Size = new System.Drawing.Size(90, 25);
            this.Quit.TabIndex = 24;
            this.Quit.Text = "終了(&X)";
            this.Quit.UseVisualStyleBackColor = true;
            this.Quit.Click += new System.EventHandler(this.Quit_Click);
            // 
            // InfoRefresh
            // 
            this.InfoRefresh.Enabled = true;
            this.InfoRefresh.Interval = 1000;
            this.InfoRefresh.Tick += new System.EventHandler(this.InfoRefresh_Tick);
            // 
            // TaskTrayIcon
            // 
            this.TaskTrayIcon.ContextMenuStrip = this.TaskTrayMenu;
            this.TaskTrayIcon.Icon = System.Drawing.SystemIcons.Application;
            this.TaskTrayIcon.Visible = true;
            // 
            // TaskTrayMenu
            // 
            this.TaskTrayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.表示ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.詳細情報ToolStripMenuItem,
            this.実行ToolStripMenuItem,
            this.更新の確認ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.再起動ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.TaskTrayMenu.Name = "TaskTrayMenu";
            this.TaskTrayMenu.Size = new System.Drawing.Size(161, 148);
            // 
            // 表示ToolStripMenuItem
            // 
            this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            this.表示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.表示ToolStripMenuItem.Text = "表示(&S)";
            this.表示ToolStripMenuItem.Click += new System.EventHandler(this.Show_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
            // 
            // 詳細情報ToolStripMenuItem
            // 
            this.詳細情報ToolStripMenuItem.Name = "詳細情報ToolStripMenuItem";
            this.詳細情報ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.詳細情報ToolStripMenuItem.Text = "詳細情報(&D)";
            this.詳細情報ToolStripMenuItem.Click += new System.EventHandler(this.Details_Click);
            // 
            // 実行ToolStripMenuItem
            // 
            this.実行ToolStripMenuItem.Name = "実行ToolStripMenuItem";
            this.実行ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.実行ToolStripMenuItem.Text = "実行(&R)...";
            this.実行ToolStripMenuItem.Click += new System.EventHandler(this.Execute_Click);
            // 
            // 更新の確認ToolStripMenuItem
            // 
            this.更新の確認ToolStripMenuItem.Name = "更新の確認ToolStripMenuItem";
            this.更新の確認ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.更新の確認ToolStripMenuItem.Text = "更新の確認(&U)";
            this.更新の確認ToolStripMenuItem.Click += new System.EventHandler(this.UpdateCheck_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // 再起動ToolStripMenuItem
            // 
            this.再起動ToolStripMenuItem.Name = "再起動ToolStripMenuItem";
            this.再起動ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.再起動ToolStripMenuItem.Text = "再起動(&B)";
            this.再起動ToolStripMenuItem.Click += new System.EventHandler(this.Restart_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.終了ToolStripMenuItem.Text = "終了(&X)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.Quit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 279);
            this.Controls.Add(this.Quit);
            this.Controls.Add(this.Restart);
            this.Controls.Add(this.UpdateCheck);
            this.Controls.Add(this.Execute_Show);
            this.Controls.Add(this.Details_Show);
            this.Controls.Add(this.Battery_Value);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CPUUseRate_Value);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.DiskUseRate_Value);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.DiskInfo_Value);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.MemoryUseRate_Value);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MemoryCapacity_Value);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DateTime_Value);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.UserName_Value);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ComputerName_Value);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.OS_Value);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.TaskTrayMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label OS_Value;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ComputerName_Value;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label UserName_Value;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label DateTime_Value;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label MemoryCapacity_Value;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label MemoryUseRate_Value;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label DiskInfo_Value;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label DiskUseRate_Value;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label CPUUseRate_Value;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Battery_Value;
        private System.Windows.Forms.Button Details_Show;
        private System.Windows.Forms.Button Execute_Show;
        private System.Windows.Forms.Button UpdateCheck;
        private System.Windows.Forms.Button Restart;
        private System.Windows.Forms.Button Quit;
        private System.Windows.Forms.Timer InfoRefresh;
        private System.Windows.Forms.NotifyIcon TaskTrayIcon;
        private System.Windows.Forms.ContextMenuStrip TaskTrayMenu;
        private System.Windows.Forms.ToolStripMenuItem 表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 詳細情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 実行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新の確認ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 再起動ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
    }
}
