/*
 * Gathers memory, drive, CPU, battery, OS, machine, user and clock readings and writes them as
 * formatted text into WinForms labels, recoloring some labels against threshold lists. The Get
 * methods fill out parameters and return false with zeroed outputs when an exception occurs. The
 * caller passes those values to the matching Show method. GetMemoryCapacity and GetDiskInfo also
 * store the unit suffix that ShowMemoryCapacity and ShowDiskInfo print, so each Get must run
 * before its Show or the suffix is null and prints as nothing. The shared field result is
 * overwritten by every call that sets it. The constructor chooses the drive and builds both
 * performance counters, and the finalizer disposes them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace System_Info_Viewer
{
    /// <summary>システム情報を取得して表示するクラス</summary>
    public class DisplayAcquiredInfo
    {
        #region メンバ変数/プロパティ

        /// <summary>戻り値</summary>
        private bool result;
        /// <summary>ドライブ情報(Windowsのあるドライブ、Windowsフォルダーがない環境ではルート"/")</summary>
        private DriveInfo driveInfo;
        /// <summary>コンピューター情報</summary>
        private Computer pcInfo = new Computer();
        /// <summary>電源情報</summary>
        public PowerStatus powerInfo;
        /// <summary>"Value"配列の容量単位(Displayにて使用)</summary>
        public String[] CapacityUnit = { "Byte", "KB", "MB", "GB" };

        /// <summary>CPU使用率取得用</summary>
        public PerformanceCounter CPURateCounter;
        /// <summary>ドライブ使用率取得用</summary>
        public PerformanceCounter diskCounter;

        /// <summary>デフォルトのインスタンス(全体)</summary>
        public const String DEFAULT_INSTANCENAME = "_Total";
        /// <summary>現在日時</summary>
        private DateTime now;
        /// <summary>現在日時の文字列</summary>
        private String stringDateTime;
        /// <summary>1KBの単位</summary>
        private const int BIT_TO_BYTE = 1024;
        /// <summary>ドライブの単位表示用文字列に使用</summary>
        private String ShowDiskCapacityUnit;
        /// <summary>メモリの単位表示用文字列に使用</summary>
        private String ShowMemoryCapacityUnit;
        /// <summary>OSのbit数表示</summary>
        private String bit;
        /// <summary>しきい値で太字にする時のフォント(一度だけ作って使い回す)</summary>
        private Font boldFont;

        /// <summary>メモリ空き容量</summary>
        public UInt64 memoryFreeCapacity;
        /// <summary>メモリ総容量</summary>
        public UInt64 memoryTotalCapacity;
        /// <summary>ドライブ空き容量</summary>
        public UInt64 diskFreeCapacity;
        /// <summary>ドライブ総容量</summary>
        public UInt64 diskTotalCapacity;

        #endregion

        #region メモリ

        /// <summary>メモリ容量の取得(上限があるのでULong)</summary>
        /// <param name="freeCapacity">空き容量</param>
        /// <param name="totalCapacity">総容量</param>
        /// <returns>正常に格納できた事を示すフラグ</returns>
        public Boolean GetMemoryCapacity(out UInt64 freeCapacity, out UInt64 totalCapacity)
        {
            // result is a shared field, so it is reset here and reflects only this call when
            // returned.
            result = true;
            try
            {
                // Both readings are in bytes and are scaled down below.
                freeCapacity = this.pcInfo.Info.AvailablePhysicalMemory;
                totalCapacity = this.pcInfo.Info.TotalPhysicalMemory;

                // The MemoryCapacityUnit setting indexes CapacityUnit (0 Byte to 3 GB). A value
                // outside 0 to 3 throws here, and the catch then returns zeros and false.
                this.ShowMemoryCapacityUnit = this.CapacityUnit[Properties.Settings.Default.MemoryCapacityUnit];
                // Divides once per unit step with integer division, so fractions are dropped:
                // 17,179,869,184 bytes with setting 3 becomes 16,777,216, then 16,384, then 16
                // (GB).
                for (Int32 i = 0; i < Properties.Settings.Default.MemoryCapacityUnit; i++)
                {
                    freeCapacity = freeCapacity / BIT_TO_BYTE;
                    totalCapacity = totalCapacity / BIT_TO_BYTE;
                }

            }
            catch (Exception)
            {
                // The out parameters must be assigned on every path, so a failure reports zero
                // capacity.
                freeCapacity = 0;
                totalCapacity = 0;
                result = false;
            }
            return result;
        }

        /// <summary>メモリ使用率の取得</summary>
        /// <param name="freeCapacity">空き容量</param>
        /// <param name="totalCapacity">総容量</param>
        /// <param name="rate">使用率</param>
        public void GetMemoryUseRate(UInt64 freeCapacity, UInt64 totalCapacity, out Double rate)
        {
            // Used percentage from free over total, e.g. free 4 and total 16 gives (1 - 0.25) *
            // 100 = 75. With a total of zero the floating-point division gives NaN or infinity
            // instead of throwing. If the values were already truncated by GetMemoryCapacity, the
            // rate is only as fine as the chosen unit.
            rate = (1 - (Double)freeCapacity / totalCapacity) * 100;
        }



        #endregion

        // -----------------------------------------------------------------------------


        #region ディスク

        /// <summary>ディスク情報の取得</summary>
        /// <param name="freeCapacity">空き容量</param>
        /// <param name="totalCapacity">総容量</param>
        /// <param name="useLate">使用率</param>
        /// <returns>正常に格納できた事を示すフラグ</returns>
        public Boolean GetDiskInfo(out UInt64 freeCapacity, out UInt64 totalCapacity, out Double useLate)
        {
            result = true;
            try
            {
                // TotalFreeSpace and TotalSize are signed longs in bytes, cast to unsigned for the
                // out values.
                freeCapacity = (UInt64)this.driveInfo.TotalFreeSpace;
                totalCapacity = (UInt64)this.driveInfo.TotalSize;

                // Same unit lookup as for memory, using the DiskCapacityUnit setting. An
                // out-of-range index ends in the catch.
                this.ShowDiskCapacityUnit = this.CapacityUnit[Properties.Settings.Default.DiskCapacityUnit];
                // The rate is taken from the raw byte values before scaling, so unit truncation
                // does not affect it: 100 GB free of 400 GB gives 75.
                useLate = (1 - (Double)freeCapacity / totalCapacity) * 100;

                // Integer division per unit step, as in GetMemoryCapacity.
                for (Int32 i = 0; i < Properties.Settings.Default.DiskCapacityUnit; i++)
                {
                    freeCapacity = freeCapacity / BIT_TO_BYTE;
                    totalCapacity = totalCapacity / BIT_TO_BYTE;
                }
            }
            catch (Exception)
            {
                // All three outputs are zeroed so the caller can still display something.
                freeCapacity = 0;
                totalCapacity = 0;
                useLate = 0;
                result = false;
            }

            return result;
        }

        /// <summary>ドライブの使用率の取得</summary>
        /// <param name="useRate">ドライブ使用率</param>
        /// <returns>正常に格納できた事を示すフラグ</returns>
        public Boolean GetDiskUseRate(out Double useRate)
        {
            result = true;
            try
            {
                // Reads the "% Disk Time" counter built in the constructor. Rate counters return 0
                // on their first NextValue call because they need two samples.
                useRate = this.diskCounter.NextValue();
            }
            catch
            {
                useRate = 0;
                result = false;
            }
            return result;
        }



        #endregion

        // -----------------------------------------------------------------------------


        #region CPU

        /// <summary>CPU使用率の取得</summary>
        /// <param name="useRate">CPU使用率</param>
        /// <returns>正常に格納できた事を示すフラグ</returns>
        public Boolean GetCPUUseRate(out Double useRate)
        {
            result = true;
            try
            {
                // Samples the total processor time counter. The first reading after construction
                // is 0 for the same two-sample reason.
                useRate = this.CPURateCounter.NextValue();
            }
            catch (Exception)
            {
                useRate = 0;
                result = false;
            }
            return result;
        }



        #endregion

        // -----------------------------------------------------------------------------


        #region 電源

        /// <summary>バッテリー情報の取得</summary>
        /// <param name="batteryRemaining">バッテリー残量(%)</param>
        /// <param name="batteryLifeRemaining">推定バッテリー駆動時間</param>
        /// <param name="batteryFullLifetime">バッテリー寿命秒</param>
        /// <param name="batteryExists">バッテリーの詳報を正常に取得できたかどうかを示す</param>
        /// <returns>正常に格納できた事を示すフラグ</returns>
        public Boolean GetBatteryInfo(out Double batteryRemaining, out Int32 batteryLifeRemaining,
                                      out Int32 batteryFullLifetime, out Boolean batteryExists)
        {
            result = true;
            // Starts as true and is cleared only when no system battery is reported or the read
            // fails.
            batteryExists = true;
            try
            {
                // A fresh snapshot is stored in the public powerInfo field on each call.
                this.powerInfo = SystemInformation.PowerStatus;
                if (this.powerInfo.BatteryChargeStatus != BatteryChargeStatus.NoSystemBattery)
                {
                    // BatteryLifePercent is a fraction from 0 to 1, so 0.85 becomes 85.
                    batteryRemaining = this.powerInfo.BatteryLifePercent * 100;
                }
                else
                {
                    batteryRemaining = 0;
                    batteryExists = false;
                }
                // Both times are copied whether or not a battery exists.
                batteryLifeRemaining = this.powerInfo.BatteryLifeRemaining;
                batteryFullLifetime = this.powerInfo.BatteryFullLifetime;
            }
            catch (Exception)
            {
                batteryRemaining = 0;
                batteryLifeRemaining = 0;
                batteryFullLifetime = 0;
                batteryExists = false;
                result = false;
            }
            return result;
        }



        #endregion

        // -----------------------------------------------------------------------------
        
        #region 各情報をラベルに表示
        
        /// <summary>メモリに関する情報をラベルに表示する</summary>
        /// <param name="freeCapacity">空き容量</param>
        /// <param name="totalCapacity">総容量</param>
        /// <param name="outputLabel">表示先ラベル</param>
        public void ShowMemoryCapacity(UInt64 freeCapacity, UInt64 totalCapacity, Label outputLabel)
        {
            // "#,0" inserts group separators under the current culture (16384 shows as "16,384").
            // An empty format prints the plain number.
            String separateDigits = Properties.Settings.Default.SeparateDigits ? "#,0" : String.Empty;
            result = true;
            // A null label is skipped silently. The other Show methods dereference the label
            // without this check.
            if (outputLabel != null)
            {
                // Produces, for example, "4GB / 16GB" with the unit stored by the last
                // GetMemoryCapacity call.
                outputLabel.Text = String.Format("{0}{1} / {2}{3}", freeCapacity.ToString(separateDigits),
                                                                    this.ShowMemoryCapacityUnit,
                                                                    totalCapacity.ToString(separateDigits),
                                                                    this.ShowMemoryCapacityUnit);
            }
        }

        /// <summary>メモリ使用率をラベルに表示する</summary>
        /// <param name="useRate">値</param>
        /// <param name="outputLabel">出力先ラベル</param>
        public void ShowMemoryUseRate(Double useRate, Label outputLabel, List<ValueChangeColor> list)
        {
            // The DecimalPoint setting becomes a fixed-point format such as "F2", so 75 is shown
            // as "75.00%". Coloring then applies with the upward threshold rule.
            outputLabel.Text = useRate.ToString("F" + Properties.Settings.Default.DecimalPoint) + "%";
            this.FontColorWithStyleChange(useRate, list, outputLabel);
        }

        /// <summary>ドライブに関する情報をラベルに表示する</summary>
        /// <param name="freeCapacity">空き容量</param>
        /// <param name="totalCapacity">総容量</param>
        /// <param name="useLate">使用率</param>
        /// <param name="outputLabel">表示先ラベル</param>
        public void ShowDiskInfo(UInt64 freeCapacity, UInt64 totalCapacity, Double useLate, Label outputLabel)
        {
            // With Show_DiskUseLate on, adds a suffix like " (75.00%)". When it is off, the format
            // below still leaves a trailing space after the total.
            String showDiskUseLate = Properties.Settings.Default.Show_DiskUseLate ? String.Format(" ({0}%)", useLate.ToString("F" + Properties.Settings.Default.DecimalPoint)) : String.Empty;
            String separateDigits = Properties.Settings.Default.SeparateDigits ? "#,0" : String.Empty;
            outputLabel.Text = String.Format("{0}{1} / {2}{3} {4}", freeCapacity.ToString(separateDigits), 
                                                                    this.ShowDiskCapacityUnit,
                                                                    totalCapacity.ToString(separateDigits), 
                                                                    this.ShowDiskCapacityUnit,
                                                                    showDiskUseLate);
        }

        /// <summary>ドライブ使用率をラベルに表示する</summary>
        /// <param name="useRate">値</param>
        /// <param name="outputLabel">出力先ラベル</param>
        public void ShowDiskUseRate(Double useRate, Label outputLabel)
        {
            // Unlike the CPU and memory rates, no threshold coloring is applied here.
            outputLabel.Text = useRate.ToString(String.Format("F{0}", Properties.Settings.Default.DecimalPoint)) + "%";
        }

        /// <summary>CPU使用率をラベルに表示する</summary>
        /// <param name="useRate">値</param>
        /// <param name="outputLabel">出力先ラベル</param>
        public void ShowCPUUseRate(Double useRate, Label outputLabel, List<ValueChangeColor> list)
        {
            // The text is built the same way as the disk rate, then the label is colored by
            // thresholds.
            outputLabel.Text = useRate.ToString(String.Format("F{0}", Properties.Settings.Default.DecimalPoint)) + "%";
            this.FontColorWithStyleChange(useRate, list, outputLabel);
        }

        /// <summary>バッテリー残量を値をラベルに表示する</summary>
        /// <param name="batteryRemaining">残量</param>
        /// <param name="outputLabel">表示先ラベル</param>
        public void ShowBatteryInfo(Double batteryRemaining, Int32 batteryLifeRemaining, Int32 batteryFullLifetime, Boolean batteryExists,
                                    Label outputLabel, List<ValueChangeColor> list)
        {
            if (batteryExists)
            {
                // "F0" rounds to a whole percent, e.g. 84.6 shows as "85%".
                outputLabel.Text = batteryRemaining.ToString("F0") + "%";
                // down is true, so the thresholds trigger when the charge falls below them rather
                // than when it rises above.
                this.FontColorWithStyleChange(batteryRemaining, list, outputLabel, true);
            }
            else
            {
                batteryExists = false;
                // Without a battery, the label shows this fixed text and its color and font are
                // left as they were.
                outputLabel.Text = "不明";
            }
        }



        #endregion

        // -----------------------------------------------------------------------------


        #region そのほか共通情報の取得(表示)

        /// <summary>OSのバージョンとメーカーをラベルに表示する</summary>
        /// <param name="outputLabel">表示先ラベル</param>
        public Boolean GetShowOSInfo(Label outputLabel)
        {
            // Stays empty unless Show_OSbit is on, so the suffix is then omitted.
            String _bit = String.Empty;
            result = true;
            try
            {
                if (Properties.Settings.Default.Show_OSbit)
                {
                    // Reports the bitness of the operating system, not of this process.
                    if (Environment.Is64BitOperatingSystem)
                    {
                        this.bit = "x64";
                    }
                    else
                    {
                        this.bit = "x86";
                    }
                    _bit = "(" + this.bit + ")";
                }
                // Gives, for example, "<OS name> (x64)". With the suffix off, a trailing space
                // remains.
                outputLabel.Text = this.pcInfo.Info.OSFullName + " " + _bit;
            }
            catch (Exception)
            {
                // On failure the label keeps its previous text.
                result = false;
            }
            return result;
        }

        /// <summary>コンピューター名をラベルに表示する</summary>
        /// <param name="outputLabel">表示先ラベル</param>
        public void GetShowComputerName(Label outputLabel)
        {
            outputLabel.Text = this.pcInfo.Name;
        }

        /// <summary>ユーザー名をラベルに表示する</summary>
        /// <param name="outputLabel">表示先ラベル</param>
        public void GetShowUserName(Label outputLabel)
        {
            outputLabel.Text = Environment.UserName;
        }

        /// <summary>現在日時をラベルに表示する</summary>
        /// <param name="outputLabel">表示先ラベル</param>
        public void GetShowDateTime(Label outputLabel)
        {
            // The sampled time is also kept in the now field.
            this.now = DateTime.Now;
            // Japanese culture with user overrides enabled. The calendar below replaces its
            // default Gregorian calendar only when asked.
            CultureInfo culture = new CultureInfo("ja-JP", true);
            // YearShowKind 1 switches to the Japanese era calendar, so year patterns yield era
            // years. Any other value keeps the Gregorian calendar.
            if (Properties.Settings.Default.YearShowKind == 1)
            {
                culture.DateTimeFormat.Calendar = new JapaneseCalendar();
            }
            try
            {
                // The DateTimeFormat setting is a custom pattern. An invalid one throws
                // FormatException, which clears the label. Other exception types are not caught
                // here.
                this.stringDateTime = now.ToString(Properties.Settings.Default.DateTimeFormat, culture);
                outputLabel.Text = this.stringDateTime;
            }
            catch (FormatException)
            {
                outputLabel.Text = String.Empty;
                return;
            }
        }



        #endregion



        #region メソッド

        /// <summary>DisplayAcquiredInfoクラスのコンストラクタ</summary>
        public DisplayAcquiredInfo()
        {
            // Only the drive letter of the Windows folder's root is kept, for example "C" from
            // "C:\". Without a Windows folder (Mono on Linux) the root "/" stands in.
            String winDir = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            // The drive letter alone is enough for DriveInfo.
            this.driveInfo = new DriveInfo(winDir == String.Empty ? "/" : Directory.GetDirectoryRoot(winDir).Substring(0, 1));
            // Counts processor time across all processors through the "_Total" instance.
            this.CPURateCounter = new PerformanceCounter()
            {
                CategoryName = "Processor",
                CounterName = "% Processor Time",
                InstanceName = DisplayAcquiredInfo.DEFAULT_INSTANCENAME
            };
            // The instance name is fixed to "0 C:", regardless of which drive driveInfo chose.
            this.diskCounter = new PerformanceCounter()
            {
                CategoryName = "PhysicalDisk",
                CounterName = "% Disk Time",
                InstanceName = "0 C:"
            };
        }

        /// <summary>DisplayAcquiredInfoクラスのデストラクタ</summary>
        ~DisplayAcquiredInfo()
        {
            // Both counters were created in the constructor, so they are disposed here when the
            // object is collected.
            this.CPURateCounter.Dispose();
            this.diskCounter.Dispose();
        }

        /// <summary>数値の大きさによって文字の色や太さを変更する</summary>
        /// <param name="value">数値</param>
        /// <param name="list">Listで管理された数値のしきい値と色</param>
        private void FontColorWithStyleChange(Double value, List<ValueChangeColor> list, Label label, Boolean down = false)
        {
            // changed records whether any entry has matched so far, and index remembers the last
            // matching entry for the font choice.
            Boolean changed = false;
            Int32 index = 0;
            // Walks the list from last to first. Each match overwrites the color, so the final
            // color comes from the lowest-index matching entry. For example, with [50 yellow, 80
            // red] and value 85, red is set first and then yellow. With an empty list the label is
            // untouched.
            for (Int32 i = list.Count - 1; i >= 0; i--)
            {
                if (down)
                {
                    // Downward mode (battery) matches values below the threshold. With [20 orange,
                    // 10 red] and 15, entry 1 misses and entry 0 sets orange.
                    if (value < list[i].Value)
                    {
                        index = i;
                        label.ForeColor = list[index].Color;
                        changed = true;
                    }
                    else if (changed == false)
                    {
                        label.ForeColor = Properties.Settings.Default.TextColor;
                    }
                }
                else
                {

                    // Upward mode matches values at or above the threshold. With [50 yellow, 80
                    // red] and 60, only entry 0 matches.
                    if (value >= list[i].Value)
                    {
                        index = i;
                        label.ForeColor = list[index].Color;
                        changed = true;
                    }
                    else if (changed == false)
                    {
                        label.ForeColor = Properties.Settings.Default.TextColor;
                    }
                }

                // Font is re-evaluated on every pass, tracking the entry most recently matched;
                // the bold font is made once from the current font and kept for later passes.
                if (changed)
                {
                    if (list[index].IsBold)
                    {
                        // The bold font is created once from whatever font the label has at that
                        // moment. It is then shared by every label and call, and later font
                        // changes do not alter it.
                        label.Font = this.boldFont ?? (this.boldFont = new Font(label.Font, label.Font.Style | FontStyle.Bold));
                    }
                    else
                    {
                        // A matched entry without IsBold restores the configured UI font.
                        label.Font = Properties.Settings.Default.UI_Font;
                    }
                }
                else
                {
                    // With no match yet, the configured UI font is used.
                    label.Font = Properties.Settings.Default.UI_Font;
                }
            }
        }

        #endregion



    }
}
