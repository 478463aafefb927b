// 代替 (stand-in): Windows の System.Management (WMI) の代わりに、Windows 以外でビルドするときに
// 参照される。プログラムが呼ぶメンバー (ManagementClass(string)、GetInstances()、
// ManagementObject の文字列インデクサー) だけを持ち、Linux 自身の情報源 (/etc、/proc、
// /sys/class/dmi/id) から答える。情報源がない値は null を返す。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Management
{
    /// <summary>WMI クラス (Win32_OperatingSystem、Win32_ComputerSystem、Win32_BIOS、Win32_Processor)</summary>
    public class ManagementClass
    {
        private const string DMI = "/sys/class/dmi/id/";

        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        /// <summary>クラスのインスタンスを取得する</summary>
        public ManagementObject[] GetInstances()
        {
            // This stub returns a plain array, unlike System.Management, whose GetInstances
            // returns a ManagementObjectCollection. The path is matched only as a bare class name.
            switch (className)
            {
                case "Win32_OperatingSystem":
                    string btime = ReadLines("/proc/stat").FirstOrDefault(l => l.StartsWith("btime "));
                    return new[] { new ManagementObject(new Dictionary<string, object>
                    {
                        { "Caption", OsRelease("PRETTY_NAME") },
                        { "Version", ReadText("/proc/sys/kernel/osrelease") },
                        { "SerialNumber", ReadText("/etc/machine-id") },
                        { "InstallDate", File.Exists("/etc/machine-id") ? WmiDate(File.GetLastWriteTime("/etc/machine-id")) : null },
                        { "LastBootUpTime", btime == null ? null : WmiDate(DateTimeOffset.FromUnixTimeSeconds(long.Parse(btime.Substring(6))).LocalDateTime) },
                    }) };
                case "Win32_ComputerSystem":
                    return new[] { new ManagementObject(new Dictionary<string, object>
                    {
                        { "Caption", ReadText("/proc/sys/kernel/hostname") },
                        { "PCSystemType", PCSystemType(ReadText(DMI + "chassis_type")) },
                        { "Manufacturer", ReadText(DMI + "sys_vendor") },
                        { "Model", ReadText(DMI + "product_name") },
                    }) };
                case "Win32_BIOS":
                    string biosDate = ReadText(DMI + "bios_date");
                    DateTime releaseDate;
                    return new[] { new ManagementObject(new Dictionary<string, object>
                    {
                        { "SMBIOSBIOSVersion", ReadText(DMI + "bios_version") },
                        { "SerialNumber", ReadText(DMI + "product_serial") },
                        { "ReleaseDate", DateTime.TryParseExact(biosDate, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out releaseDate) ? WmiDate(releaseDate) : null },
                        { "Manufacturer", ReadText(DMI + "bios_vendor") },
                    }) };
                case "Win32_Processor":
                    // /proc/cpuinfo の論理プロセッサごとのブロックを、物理 CPU (physical id) ごとにまとめる
                    return CpuInfoBlocks().GroupBy(b => Value(b, "physical id")).Select(g => new ManagementObject(new Dictionary<string, object>
                    {
                        { "Name", Value(g.First(), "model name") },
                        { "NumberOfCores", (uint)g.Select(b => Value(b, "core id")).Distinct().Count() },
                        { "NumberOfLogicalProcessors", (uint)g.Count() },
                        { "CurrentClockSpeed", Value(g.First(), "cpu MHz") == null ? null : (object)(uint)double.Parse(Value(g.First(), "cpu MHz"), CultureInfo.InvariantCulture) },
                    })).ToArray();
                default:
                    // An unknown class gives ArgumentException in this stub, unlike
                    // System.Management, which throws ManagementException.
                    throw new ArgumentException("Not found: " + className);
            }
        }

        /// <summary>WMI の日時文字列 (yyyyMMddHHmmss.ffffff+zzz、zzz は UTC との差の分)</summary>
        private static string WmiDate(DateTime time)
        {
            int offset = (int)TimeZoneInfo.Local.GetUtcOffset(time).TotalMinutes;
            return time.ToString("yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture) + (offset < 0 ? "-" : "+") + Math.Abs(offset).ToString("000");
        }

        /// <summary>SMBIOS の筐体の種類を Win32_ComputerSystem の PCSystemType に変換 (対応しないものは 0)</summary>
        private static object PCSystemType(string chassisType)
        {
            switch (chassisType)
            {
                case null:
                    return null;
                case "3": case "4": case "5": case "6": case "7": case "13": case "15": case "16": case "24": case "35": case "36":
                    return (ushort)1; // デスクトップ
                case "8": case "9": case "10": case "11": case "14": case "31": case "32":
                    return (ushort)2; // モバイル
                case "17": case "23": case "25": case "28":
                    return (ushort)4; // サーバー
                case "30":
                    return (ushort)8; // タブレット
                default:
                    return (ushort)0;
            }
        }

        private static string OsRelease(string key)
        {
            string line = ReadLines("/etc/os-release").FirstOrDefault(l => l.StartsWith(key + "="));
            return line == null ? null : line.Substring(key.Length + 1).Trim('"');
        }

        private static IEnumerable<Dictionary<string, string>> CpuInfoBlocks()
        {
            var block = new Dictionary<string, string>();
            foreach (string line in ReadLines("/proc/cpuinfo").Concat(new[] { "" }))
            {
                int colon = line.IndexOf(':');
                if (colon >= 0) { block[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim(); }
                else if (line.Trim().Length == 0 && block.Count > 0)
                {
                    yield return block;
                    block = new Dictionary<string, string>();
                }
            }
        }

        private static string Value(Dictionary<string, string> block, string key)
        {
            string value;
            return block.TryGetValue(key, out value) ? value : null;
        }

        private static string[] ReadLines(string path)
        {
            string text = ReadText(path);
            return text == null ? new string[0] : text.Split('\n');
        }

        private static string ReadText(string path)
        {
            try { return File.ReadAllText(path).Trim(); }
            catch (Exception) { return null; }
        }
    }

    /// <summary>WMI クラスのインスタンス</summary>
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        /// <summary>プロパティの値 (情報源がない場合は null)</summary>
        public object this[string propertyName]
        {
            get
            {
                object value;
                // A property name the object lacks gives null in this stub, unlike
                // System.Management, which throws ManagementException for it.
                return properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }
}
