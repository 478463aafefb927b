/*
 * Shows system, network, memory, disk, CPU and battery details in six tabs of list views. On Load
 * it gives the memory, disk, CPU and battery rows an empty value column, fills the system and CPU
 * lists once from WMI, and builds one group of rows for each network interface. From then on the
 * InfoRefresh timer copies figures cached on the owning MainForm into the memory, disk, CPU and
 * battery rows and their progress bars, using the form's fields as scratch space. A context menu
 * copies the selected row's value to the clipboard, and the two save buttons write the system or
 * network list to a text file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System_Info_Viewer.Properties;

namespace System_Info_Viewer
{
    public partial class DetailsInformation : Form
    {
        // クリップボードコピーイベント処理
        private void クリップボードにコピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
#pragma warning disable CS0168
            // Every failure ends here without a message. For example, with no row selected,
            // SelectedItems[0] throws and the menu click simply does nothing.
            try
            {
                // 選択された情報を取得
                ListView listView = null;
                // The cases follow the order in which the designer adds the tab pages to InfoTab
                // (system, network, memory, disk, CPU, battery). Reordering the tabs means
                // changing these cases. Any other index leaves listView null, and the next line
                // throws into the catch.
                switch (this.InfoTab.SelectedIndex)
                {
                    case 0:
                        listView = this.SystemInfo;
                        break;
                    case 1:
                        listView = this.NetworkInfo;
                        break;
                    case 2:
                        listView = this.MemoryInfo;
                        break;
                    case 3:
                        listView = this.DiskInfo;
                        break;
                    case 4:
                        listView = this.CPUInfo;
                        break;
                    case 5:
                        listView = this.BatteryInfo;
                        break;
                }
                // Index 1 is the 内容 column. Each list must therefore have given its rows a second
                // sub-item before the menu is used.
                string info = listView.SelectedItems[0].SubItems[1].Text;
                // Clipboard.SetText rejects an empty string, so an empty value is skipped and no
                // confirmation is shown.
                if (info.Length > 0)
                {
                    // クリップボードに情報を転送
                    Clipboard.SetText(info);
                    MessageBox.Show("選択された内容をクリップボードにコピーしました。", Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) { }
        }

        // ネットワーク情報拡張テスト
        private void button1_Click(object sender, EventArgs e)
        {
            // Looks up the row named "DNS1", which GetNetWorkInfo gives to the first DNS server
            // row of each interface. The designer keeps this button hidden.
            this.NetworkInfo.SelectWithSearchItemName("DNS1", false);
        }

        // フォームを閉じる
        private void Close_Click(object sender, EventArgs e)
        {
            // Calls Form.Close. The Button field of the same name is not invocable, so member
            // lookup for this call passes over it.
            this.Close();
        }

        // 情報をファイルに保存
        private void InfoData_Save_Click(object sender, EventArgs e)
        {
            // Only tabs 0 and 1 can be saved. The keys must match the Tag values "0" and "1" that
            // the designer sets on SystemInfoData_Save and NetworkInfoData_Save.
            Dictionary<int, ListView> infoView = new Dictionary<int, ListView>()
            {
                { 0, this.SystemInfo },
                { 1, this.NetworkInfo }
            };
            // The clicked button's Tag picks the list. A Tag without a matching key makes the
            // dictionary lookups below throw KeyNotFoundException.
            int tabIndex = int.Parse(((Button)sender).Tag.ToString());
            // DateTime.Now is read once, so all parts come from the same instant.
            DateTime now = DateTime.Now;
            int year = now.Year;
            int month = now.Month;
            int day = now.Day;
            int hour = now.Hour;
            int minute = now.Minute;
            int second = now.Second;
            SaveFileDialog fileDialog = new SaveFileDialog()
            {
                Filter = "テキストファイル (*.txt)|*.txt",
                DefaultExt = "txt"
            };
            string strTitle = null;
            // Builds a name like yyyyMMddHHmmss_SystemInformation.txt. D4 and D2 zero-pad each
            // part, and the list's Name with "Info" removed supplies the middle word, so
            // "NetworkInfo" gives "NetworkInformation.txt".
            fileDialog.FileName = string.Format("{0,0:D4}{1,0:D2}{2,0:D2}{3,0:D2}{4,0:D2}{5,0:D2}_{6}Information.txt",
                year, month, day, hour, minute, second, infoView[tabIndex].Name.Replace("Info", string.Empty));

            // The title follows the same 0/1 mapping as infoView.
            switch (tabIndex)
            {
                case 0:
                    strTitle = "システム情報の保存";
                    break;
                case 1:
                    strTitle = "ネットワーク情報の保存";
                    break;
            }
            fileDialog.Title = strTitle;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // StreamWriter(path) replaces any existing file and writes UTF-8 text. It is
                // disposed when the block ends, which flushes the data before the confirmation
                // appears.
                using (var sw = new System.IO.StreamWriter(fileDialog.FileName))
                {
                    foreach (ListViewItem tItem in infoView[tabIndex].Items)
                    {
                        // Writes one "name：value" line per row, with a full-width colon, in Items
                        // order. For the network list this means interface after interface; group
                        // headers are not written.
                        sw.Write(string.Concat(tItem.Text, "："));
                        sw.WriteLine(tItem.SubItems[1].Text);
                    }
                }
                MessageBox.Show("結果を" + fileDialog.FileName + "に保存しました。", Global.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


		/// <summary>
		/// InitializeComponent builds every tab, list, row and the InfoRefresh timer, which the
		/// designer creates already enabled.
		/// </summary>
		public DetailsInformation()
		{
			InitializeComponent();
		}

		// フォーム読み込み時に情報を取得する
		private void DetailsInformation_Load(object sender, EventArgs e)
		{
			// The order matters. AddListViewerSubItem must run first, because GetSystemInfo
			// assigns SubItems[1] on the CPU rows, and those sub-items only exist after it.
			AddListViewerSubItem();
			GetSystemInfo();
            GetNetWorkInfo();
		}

		// 情報を再取得する
		private void InfoRefresh_Tick(object sender, EventArgs e)
        {
            // With SeparateDigits on, "#,0" adds grouping, so 16384 becomes "16,384". With it off,
            // the empty format gives "16384".
            string formatString = Settings.Default.SeparateDigits ? "#,0" : string.Empty;
            // The form must be shown with a MainForm as Owner. Otherwise every cast in this
            // handler throws. The unit labels are looked up again on each tick, so a changed
            // setting shows on the next refresh.
            memoryUnit = ((MainForm)this.Owner).dai.CapacityUnit[Settings.Default.MemoryCapacityUnit];
            diskUnit = ((MainForm)this.Owner).dai.CapacityUnit[Settings.Default.DiskCapacityUnit];
            mf = ((MainForm)this.Owner).memoryFreeCapacity;
            mt = ((MainForm)this.Owner).memoryTotalCapacity;
            mu = ((MainForm)this.Owner).memoryUseRate;
            df = ((MainForm)this.Owner).diskFreeCapacity;
            dt = ((MainForm)this.Owner).diskTotalCapacity;
            du = ((MainForm)this.Owner).diskRate;
            cu = ((MainForm)this.Owner).CPUUseRate;
            b = ((MainForm)this.Owner).batteryRemaining;

			// Rows 0 to 2 are free, total and usage, in the order the designer adds them. Writing
			// Text needs the sub-item added by AddListViewerSubItem.
			MemoryInfo.Items[0].SubItems[1].Text = mf.ToString(formatString) + this.memoryUnit;
            MemoryInfo.Items[1].SubItems[1].Text = mt.ToString(formatString) + this.memoryUnit;
			// DecimalPoint sets the number of decimals. With 1, a rate of 42.37 gives "F1" and
			// shows as "42.4%".
			MemoryInfo.Items[2].SubItems[1].Text = mu.ToString(string.Format("F{0}", Settings.Default.DecimalPoint)) + "%";
            DiskInfo.Items[0].SubItems[1].Text = df.ToString(formatString) + this.diskUnit;
            DiskInfo.Items[1].SubItems[1].Text = dt.ToString(formatString) + this.diskUnit;
			DiskInfo.Items[2].SubItems[1].Text = du.ToString(string.Format("F{0}", Settings.Default.DecimalPoint)) + "%";
			CPUInfo.Items[4].SubItems[1].Text = cu.ToString(string.Format("F{0}", Settings.Default.DecimalPoint)) + "%";
            // Without a battery, all four rows read 不明 (unknown) and Battery_Bar keeps its last
            // value.
            if (((MainForm)this.Owner).batteryExists)
            {
                // Online shows 充電中 (charging), Offline shows 放電中 (discharging) and Unknown shows
                // 不明. Any other value leaves the row's previous text in place.
                switch (((MainForm)this.Owner).dai.powerInfo.PowerLineStatus)
                {
                    case PowerLineStatus.Online:
                        BatteryInfo.Items[0].SubItems[1].Text = "充電中";
                        break;
                    case PowerLineStatus.Offline:
                        BatteryInfo.Items[0].SubItems[1].Text = "放電中";
                        break;
                    case PowerLineStatus.Unknown:
                        BatteryInfo.Items[0].SubItems[1].Text = "不明";
                        break;
                }
                // Casting to int truncates, so 87.6 shows as "87%".
                BatteryInfo.Items[1].SubItems[1].Text = string.Format("{0}%", (int)b);
                // A remaining time of zero or less is shown as 不明 instead of being formatted.
                if (((MainForm)this.Owner).dai.powerInfo.BatteryLifeRemaining > 0)
                {
                    if (this.hour != 0)
                    {
                        this.hourText = string.Format("{0}時間", this.hour);
                    }
                    if (this.hour != 0 || this.minute != 0)
                    {
                        this.minuteText = string.Format("{0}分", this.minute);
                    }
                    // SecondToTimeStr also rewrites hour, minute, second, hourText and minuteText
                    // as a side effect.
                    BatteryInfo.Items[2].SubItems[1].Text = this.SecondToTimeStr(((MainForm)this.Owner).batteryLifeRemaining);
                }
                else
                {
                    BatteryInfo.Items[2].SubItems[1].Text = "不明";
                }
                if (((MainForm)this.Owner).dai.powerInfo.BatteryFullLifetime > 0)
                {
                    // The full-charge lifetime uses the same zero-or-less rule and the same
                    // formatting as the remaining time.
                    BatteryInfo.Items[3].SubItems[1].Text = this.SecondToTimeStr(((MainForm)this.Owner).batteryFullLifetime);
                }
                else
                {
                    BatteryInfo.Items[3].SubItems[1].Text = "不明";
                }
                // The truncated percentage goes to the bar. ProgressBar throws
                // ArgumentOutOfRangeException for values outside Minimum and Maximum, which the
                // designer leaves at 0 and 100.
                Battery_Bar.Value = (int)b;
            }
            else
            {
                // Rows 2 and 3 are covered here too, so nothing from an earlier tick with a
                // battery stays on screen.
                BatteryInfo.Items[0].SubItems[1].Text = "不明";
                BatteryInfo.Items[1].SubItems[1].Text = "不明";
                BatteryInfo.Items[2].SubItems[1].Text = "不明";
                BatteryInfo.Items[3].SubItems[1].Text = "不明";
            }
            // The bars get the rates truncated toward zero, so 42.9 fills to 42. The same 0 to 100
            // range rule applies as for Battery_Bar.
            Memory_Bar.Value = (int)mu;
			HDD_Bar.Value = (int)du;
			CPU_Bar.Value = (int)cu;
		}

        // ネットワーク情報を取得
        private void GetNetWorkInfo()
        {
            // Builds a name-only row already placed in the interface's group. The caller adds the
            // value sub-item and appends the row to NetworkInfo.
            ListViewItem CreateRow(ListViewGroup group, string infoName)
            {
                ListViewItem item = new ListViewItem()
                {
                    Text = infoName,
                    Group = group
                };
                return item;
            }
            // Several Ethernet variants share one label. Types missing from this table fall back
            // to the unknown label through TryGetValue below.
            var networkTypeDictionary = new Dictionary<NetworkInterfaceType, string>()
            {
                { NetworkInterfaceType.AsymmetricDsl, Resources.Network_ADSL },
                { NetworkInterfaceType.Atm, Resources.Network_ATM },
                { NetworkInterfaceType.Ethernet, Resources.Network_Ethernet },
                { NetworkInterfaceType.Ethernet3Megabit, Resources.Network_Ethernet },
                { NetworkInterfaceType.FastEthernetFx, Resources.Network_Ethernet },
                { NetworkInterfaceType.FastEthernetT, Resources.Network_Ethernet },
                { NetworkInterfaceType.GenericModem, Resources.Network_Modem },
                { NetworkInterfaceType.GigabitEthernet, Resources.Network_Ethernet },
                { NetworkInterfaceType.HighPerformanceSerialBus, Resources.Network_HighPerformanceSerialBus },
                { NetworkInterfaceType.Loopback, Resources.Network_Loopback },
                { NetworkInterfaceType.MultiRateSymmetricDsl, Resources.Network_MDSL },
                { NetworkInterfaceType.Ppp, Resources.Network_PPP },
                { NetworkInterfaceType.RateAdaptDsl, Resources.Network_RADSL },
                { NetworkInterfaceType.Slip, Resources.Network_SLIP },
                { NetworkInterfaceType.SymmetricDsl, Resources.Network_SDSL },
                { NetworkInterfaceType.TokenRing, Resources.Network_TokenRing },
                { NetworkInterfaceType.Tunnel, Resources.Network_Tunnel },
                { NetworkInterfaceType.VeryHighSpeedDsl, Resources.Network_VDSL },
                { NetworkInterfaceType.Wireless80211, Resources.Network_Wireless },
                { NetworkInterfaceType.Unknown, Resources.PC_Kind_Unknown }
            };
            // Names and contents are parallel arrays: index i of each forms one row. The contents
            // array is refilled for every interface.
            string[] networkInfoNames = { "説明", "種類", "MACアドレス" };
            string[] networkInfoContents = new string[networkInfoNames.Length];
            string[] networkIPInfoNames = { "ユニキャストアドレス", "IPv4マスク" };
            string[] networkIPInfoContents = new string[networkIPInfoNames.Length];
            ListViewGroup tGroup;
            ListViewItem tItem;

            // ネットワーク情報を列挙
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                // One group per interface, keyed by its Id and headed by its Name. Rows are still
                // appended to the single Items collection, interface by interface.
                tGroup = new ListViewGroup()
                {
                    Name = networkInterface.Id,
                    Header = networkInterface.Name
                };
                this.NetworkInfo.Groups.Add(tGroup);
                networkInfoContents[0] = networkInterface.Description;
                string networkTypeName;
                // A type with no entry gets the unknown label, so the dictionary never throws for
                // an unlisted type.
                if (!networkTypeDictionary.TryGetValue(networkInterface.NetworkInterfaceType, out networkTypeName))
                {
                    networkTypeName = Resources.PC_Kind_Unknown;
                }
                networkInfoContents[1] = networkTypeName;
                // PhysicalAddress.ToString gives the hex digits without separators. An interface
                // without a hardware address gives an empty string.
                networkInfoContents[2] = networkInterface.GetPhysicalAddress().ToString();
                // Adds the three fixed rows: description, type and MAC address, in that order.
                for (int i = 0; i < networkInfoContents.Length; i++)
                {
                    tItem = CreateRow(tGroup, networkInfoNames[i]);
                    tItem.SubItems.Add(networkInfoContents[i]);
                    this.NetworkInfo.Items.Add(tItem);
                }

                // Every section below numbers its rows from 1 again, so names such as DNS1 occur
                // once per interface, not once per list.
                var tIP = networkInterface.GetIPProperties();
                if (tIP != null)
                {
                    int n;
                    // IP情報を取得
                    n = 1;
                    // Each unicast address yields two rows sharing one number: the address, then
                    // its IPv4 mask.
                    foreach (var tIPInfo in tIP.UnicastAddresses)
                    {
                        for (int j = 0; j < networkIPInfoContents.Length; j++)
                        {
                            // For the second address of an interface, this makes rows named
                            // ユニキャストアドレス2 and IPv4マスク2.
                            tItem = CreateRow(tGroup, string.Format("{0}{1}", networkIPInfoNames[j], n));
                            networkIPInfoContents[0] = tIPInfo.Address.ToString();
                            networkIPInfoContents[1] = tIPInfo.IPv4Mask.ToString();
                            tItem.SubItems.Add(networkIPInfoContents[j]);
                            this.NetworkInfo.Items.Add(tItem);
                        }
                        n++;
                    }

                    // DNS情報を取得
                    n = 1;
                    // DNS, DHCP and WINS rows show the IPAddress text. The gateway rows below read
                    // the Address of each GatewayIPAddressInformation.
                    foreach (var tIPInfo in tIP.DnsAddresses)
                    {
                        tItem = CreateRow(tGroup, string.Format("DNS{0}", n));
                        tItem.SubItems.Add(tIPInfo.ToString());
                        this.NetworkInfo.Items.Add(tItem);
                        n++;
                    }

                    // DHCPサーバ情報を取得
                    n = 1;
                    foreach (var tIPInfo in tIP.DhcpServerAddresses)
                    {
                        tItem = CreateRow(tGroup, string.Format("DHCP{0}", n));
                        tItem.SubItems.Add(tIPInfo.ToString());
                        this.NetworkInfo.Items.Add(tItem);
                        n++;
                    }

                    // ゲートウェイ情報を取得
                    n = 1;
                    foreach (var tIPInfo in tIP.GatewayAddresses)
                    {
                        tItem = CreateRow(tGroup, string.Format("ゲートウェイ{0}", n));
                        tItem.SubItems.Add(tIPInfo.Address.ToString());
                        this.NetworkInfo.Items.Add(tItem);
                        n++;
                    }

                    // WINS情報を取得
                    n = 1;
                    foreach (var tIPInfo in tIP.WinsServersAddresses)
                    {
                        tItem = CreateRow(tGroup, string.Format("WINS{0}", n));
                        tItem.SubItems.Add(tIPInfo.ToString());
                        this.NetworkInfo.Items.Add(tItem);
                        n++;
                    }
                }
            }
        }

        // システム情報を取得
		private void GetSystemInfo()
		{
			// Fixes the form's current size as the minimum, so the user can enlarge the window but
			// not shrink it below this.
			this.MinimumSize = this.Size;
            // Indices 0 to 12 follow the designer's row order: OS rows 0–4, computer rows 5–8,
            // BIOS rows 9–12.
            ListView.ListViewItemCollection _items = this.SystemInfo.Items;

            // Windows 情報を取得
            ManagementClass managementClassOS = new ManagementClass("Win32_OperatingSystem");
            // Each instance appends a new sub-item to each row. Only the first one added lands in
            // the 内容 column, because the list has two columns.
            foreach (ManagementObject managementObject in managementClassOS.GetInstances())
            {
#pragma warning disable CS0168
                // OSバージョン表示文言取得($OS $Version $EditionID $32bit/$64bit)
                try
                {
                    // A missing property makes ToString throw on null, and the catch adds 不明
                    // instead. The text then gets a space and 64ビット版 or 32ビット版 according to the
                    // running OS.
                    _items[0].SubItems.Add(managementObject["Caption"].ToString());
                    _items[0].SubItems[1].Text += " ";
                    if (Environment.Is64BitOperatingSystem)
                    {
                        _items[0].SubItems[1].Text += "64ビット版";
                    }
                    else
                    {
                        _items[0].SubItems[1].Text += "32ビット版";
                    }
                }
                catch (Exception ex)
                {
                    _items[0].SubItems.Add("不明");
                }

                // 内部バージョン取得
                try
                {
                    _items[1].SubItems.Add(managementObject["Version"].ToString());
                }
                catch(Exception ex)
                {
                    _items[1].SubItems.Add("不明");
                }

                // OSシリアルナンバー
                try
                {
                    _items[2].SubItems.Add(managementObject["SerialNumber"].ToString());
                }
                catch (Exception ex)
                {
                    _items[2].SubItems.Add("不明");
                }

                // インストール日時
                _items[3].SubItems.Add(this.WMI_StringToDateTime("Win32_OperatingSystem", "InstallDate").ToString());

                // ブート日時
                _items[4].SubItems.Add(this.WMI_StringToDateTime("Win32_OperatingSystem", "LastBootUpTime").ToString());
#pragma warning restore
            }

            // コンピューター情報を取得
            ManagementClass managementClassComputer = new ManagementClass("Win32_ComputerSystem");
            // Rows 5 to 8 take each property in its own try, so one missing value does not keep
            // the others from showing.
            foreach (ManagementObject managementObject in managementClassComputer.GetInstances())
            {
                string info = null;
#pragma warning disable CS0168
                // コンピュータ名取得
                try
                {
                    _items[5].SubItems.Add(managementObject["Caption"].ToString());
                }
                catch (Exception ex)
                {
                    _items[5].SubItems.Add("不明");
                }
                // コンピュータの種類取得
                try
                {
                    // The numeric type maps to resource labels 1 to 8. Other numbers get the
                    // unknown label, and a missing or non-numeric value reaches the catch and
                    // shows 不明.
                    switch (uint.Parse(managementObject["PCSystemType"].ToString()))
                    {
                        case 1:
                            info = Resources.PC_Kind1;
                            break;
                        case 2:
                            info = Resources.PC_Kind2;
                            break;
                        case 3:
                            info = Resources.PC_Kind3;
                            break;
                        case 4:
                            info = Resources.PC_Kind4;
                            break;
                        case 5:
                            info = Resources.PC_Kind5;
                            break;
                        case 6:
                            info = Resources.PC_Kind6;
                            break;
                        case 7:
                            info = Resources.PC_Kind7;
                            break;
                        case 8:
                            info = Resources.PC_Kind8;
                            break;
                        default:
                            info = Resources.PC_Kind_Unknown;
                            break;
                    }
                    _items[6].SubItems.Add(info);
                }
                catch (Exception ex)
                {
                    _items[6].SubItems.Add("不明");
                }

                // 製造メーカー取得
                try
                {
                    _items[7].SubItems.Add(managementObject["Manufacturer"].ToString());
                }
                catch (Exception ex)
                {
                    _items[7].SubItems.Add("不明");
                }
                // 型番
                try
                {
                    _items[8].SubItems.Add(managementObject["Model"].ToString());
                }
                catch (Exception ex)
                {
                    _items[8].SubItems.Add("不明");
                }
#pragma warning restore
            }

            // BIOS情報を取得
            ManagementClass managementClassBIOS = new ManagementClass("Win32_BIOS");
            // The release date goes through WMI_StringToDateTime, which queries Win32_BIOS again
            // instead of reading this object.
            foreach (ManagementObject managementObject in managementClassBIOS.GetInstances())
            {
#pragma warning disable CS0168
                // BIOSバージョン
                try
                {
                    _items[9].SubItems.Add(managementObject["SMBIOSBIOSVersion"].ToString());
                    // Replace with a null new value deletes every "Version " occurrence, so
                    // "Version 1.2" becomes "1.2".
                    _items[9].SubItems[1].Text = _items[9].SubItems[1].Text.Replace("Version ", null);
                } catch (Exception ex) {
                    _items[9].SubItems.Add("不明");
                }
                // BIOSシリアルナンバー
                try
                {
                    _items[10].SubItems.Add(managementObject["SerialNumber"].ToString());
                }
                catch (Exception ex)
                {
                    _items[10].SubItems.Add("不明");
                }
     
                // リリース日
                _items[11].SubItems.Add(this.WMI_StringToDateTime("Win32_BIOS", "ReleaseDate").ToShortDateString());
                
                // 製造元情報取得
                try
                {
                    _items[12].SubItems.Add(managementObject["Manufacturer"].ToString());
                }
                catch (Exception ex)
                {
                    _items[12].SubItems.Add("不明");
                }
#pragma warning restore
            }

            // CPU情報を取得
            ManagementClass managementClassCPU = new ManagementClass("Win32_Processor");
            // Unlike the system rows, these overwrite the sub-item made by AddListViewerSubItem.
            // If several processors are reported, the last one's values remain.
            foreach (ManagementObject managementObject in managementClassCPU.GetInstances())
            {
#pragma warning disable CS0168
                // CPU名
                try
                {
                    this.CPUInfo.Items[0].SubItems[1].Text = managementObject["Name"].ToString();
                }
                catch (Exception ex)
                {
                    this.CPUInfo.Items[0].SubItems[1].Text = "不明";
                }
                // プロセッサコア数
                try
                {
                    this.CPUInfo.Items[1].SubItems[1].Text = managementObject["NumberOfCores"].ToString();
                }
                catch (Exception ex)
                {
                    this.CPUInfo.Items[1].SubItems[1].Text = "不明";
                }
                // 論理プロセッサ数
                try
                {
                    this.CPUInfo.Items[2].SubItems[1].Text = managementObject["NumberOfLogicalProcessors"].ToString();
                }
                catch (Exception ex)
                {
                    this.CPUInfo.Items[2].SubItems[1].Text = "不明";
                }
                // マスタークロック周波数(GHz)
                try
                {
                    // The clock value is divided by 1000 and shown with two decimals, so 2904
                    // shows as "2.90GHz".
                    this.CPUInfo.Items[3].SubItems[1].Text = (double.Parse(managementObject["CurrentClockSpeed"].ToString()) / 1000).ToString("F2") + "GHz";
                }
                catch (Exception ex)
                {
                    this.CPUInfo.Items[3].SubItems[1].Text = "不明";
                }
#pragma warning restore
            }

            // Runs after every list is filled. It opens the tab chosen by the
            // DetailsInformation_OpenShowTab setting.
            this.InfoTab.SelectedTab = this.InfoTab.TabPages[Settings.Default.DetailsInformation_OpenShowTab];
		}

        // ListView添字行追加
		private void AddListViewerSubItem()
		{
            // Gives each row an empty second sub-item, so code elsewhere can assign
            // SubItems[1].Text without adding one. System and network rows get their values
            // through SubItems.Add instead.
            for (int i = 0; i < this.MemoryInfo.Items.Count; i++)
			{
                this.MemoryInfo.Items[i].SubItems.Add(string.Empty);
			}
            
			for (int i = 0; i < this.MemoryInfo.Items.Count; i++)
			{
                this.DiskInfo.Items[i].SubItems.Add(string.Empty);
			}
			
            for (int i = 0; i < this.CPUInfo.Items.Count; i++)
			{
                this.CPUInfo.Items[i].SubItems.Add(string.Empty);
			}
			
            for (int i = 0; i < this.BatteryInfo.Items.Count; i++)
			{
                this.BatteryInfo.Items[i].SubItems.Add(string.Empty);
			}
		}

        // WMI日時(yyyyMMddHHmmss)を日時に変換（エラー時は初期値を返す）
        private DateTime WMI_StringToDateTime(string wmiClass, string wmiProperty)
        {
            // These zeros stay if no instance is returned. Year 0 then makes the DateTime
            // constructor throw, which leads to the fallback value.
            int year = 0;
            int month = 0;
            int day = 0;
            int hour = 0;
            int minute = 0;
            int second = 0;
            DateTime dt;
#pragma warning disable CS0168
            try
            {
                ManagementClass managementClass = new ManagementClass(wmiClass);
                // The class is queried again on every call. With several instances, the last one's
                // value is used.
                foreach (ManagementObject managementObject in managementClass.GetInstances())
                {
                    // The first 14 characters are read as yyyyMMddHHmmss. A shorter or non-numeric
                    // value, or a null property, throws into the catch.
                    year = int.Parse(managementObject[wmiProperty].ToString().Substring(0, 4));
                    month = int.Parse(managementObject[wmiProperty].ToString().Substring(4, 2));
                    day = int.Parse(managementObject[wmiProperty].ToString().Substring(6, 2));
                    hour = int.Parse(managementObject[wmiProperty].ToString().Substring(8, 2));
                    minute = int.Parse(managementObject[wmiProperty].ToString().Substring(10, 2));
                    second = int.Parse(managementObject[wmiProperty].ToString().Substring(12, 2));
                }
                // Out-of-range parts, such as a month of 13, also throw here and lead to the
                // fallback.
                dt = new DateTime(year, month, day, hour, minute, second);
            }
            catch (Exception ex)
            {
                // The fixed fallback is still a valid DateTime, so callers can format it without
                // checking for an error.
                dt = new DateTime(1900, 1, 1, 0, 0, 0);
            }
            return dt;
        }

        // 秒を時分秒フォーマットの文字列に変換
        private string SecondToTimeStr(int second)
        {
            // 5025 seconds gives hour 1, minute 23 and second 45, and the result "1時間23分45秒". 125
            // gives "2分5秒", and 45 gives "45秒".
            this.hour = second / 3600;
            this.minute = (second % 3600) / 60;
            this.second = second % 60;
            this.hourText = null;
            this.minuteText = null;

            if (this.hour != 0)
            {
                this.hourText = string.Format("{0}時間", this.hour);
            }

            // Minutes appear whenever hours do, even at zero, so 3605 gives "1時間0分5秒".
            if (this.hour != 0 || this.minute != 0)
            {
                this.minuteText = string.Format("{0}分", this.minute);
            }
            // A null hourText or minuteText formats as an empty string, so the parts that were
            // left unset disappear from the result.
            return string.Format("{0}{1}{2}秒", this.hourText, this.minuteText, this.second);
        }

        #region 変数定義

        // バッテリ駆動時間テキスト
        private string hourText;
        private string minuteText;
        /// <summary>
        /// hour, minute and second hold the split made by the most recent SecondToTimeStr call,
        /// which also resets and fills the two text fields.
        /// </summary>
        private int hour;
        private int minute;
        private int second;

        // メモリ容量情報
        private ulong mf;
        private ulong mt;
        /// <summary>
        /// The memory usage rate is copied from the owner on each tick. It is formatted with
        /// DecimalPoint and truncated to an int for Memory_Bar.
        /// </summary>
        private double mu;
        /// <summary>
        /// The unit label, refreshed each tick from the owner by the MemoryCapacityUnit setting, is
        /// appended to the free and total figures.
        /// </summary>
        private string memoryUnit;

        // ディスク情報
        private ulong df;
        private ulong dt;
        /// <summary>
        /// The disk usage rate and diskUnit are handled like mu and memoryUnit, but use
        /// DiskCapacityUnit and go to HDD_Bar.
        /// </summary>
        private double du;
        private string diskUnit;

        // CPU使用率
        private double cu;

        // バッテリー情報
        private double b;

        #endregion
	}
}
