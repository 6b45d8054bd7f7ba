/*
 * Reads settings from one XML file that is loaded into memory once. Every getter looks its key up
 * in that document and falls back to a built-in default. Setting SavePath updates the document and
 * saves it straight back to disk.
 */
using System;
using System.IO;
using System.Xml;
using LogProc;

namespace AcquistionData_Tools.Utils
{
    /// <summary>
    /// 采集工具的设置：程序目录下 Config/AcquistionConfig.config，每项为 &lt;set key=".." value=".."/&gt;。
    /// 文件缺失或某项缺失时用括号里的默认值；只有 SavePath 会写回文件。
    /// </summary>
    public static class ConfigHelper
    {
        private static readonly string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "AcquistionConfig.config");
        /// <summary>
        /// Loaded during type initialization, so later edits to the file on disk are not seen until
        /// restart.
        /// </summary>
        private static readonly XmlDocument doc = Load();

        public static string SavePath { get { return Get("SavePath", ""); } set { Set("SavePath", value); } }
        public static string RadarType => Get("RadarType", "ADC");
        /// <summary>
        /// Parsed once during type initialization, so a non-number here makes every ConfigHelper
        /// member throw TypeInitializationException; LocalPort below is instead parsed on each
        /// read.
        /// </summary>
        public static int FileFrameNum { get; } = int.Parse(Get("FileFrameNum", "100"));
        public static string LocalIP => Get("LocalIP", "192.168.10.223");
        public static int LocalPort => int.Parse(Get("LocalPort", "8089"));
        // 无启动参数时的界面风格、语言、雷达地址与 ADC 端口
        public static string FormStyle => Get("FormStyle", "Blue");
        public static string Language => Get("Language", "zh-CN");
        public static string RadarIP => Get("RadarIP", "192.168.10.123");
        public static string RadarPort => Get("RadarPort", "8089");

        private static XmlDocument Load()
        {
            XmlDocument xml = new XmlDocument();
            try
            {
                xml.Load(fileName);
            }
            catch (Exception ex)
            {
                Log.Error("ConfigHelper Load Ex\r\n" + ex.ToString());
                // An empty root keeps Get returning defaults and gives Set a DocumentElement to
                // append to.
                xml.LoadXml("<configuration/>");
            }
            return xml;
        }

        private static string Get(string key, string defaultValue)
        {
            // GetAttribute returns an empty string rather than null when value is absent, so a set
            // element with the key but no value yields an empty string instead of the default;
            // duplicate keys resolve to the first match.
            return (doc.SelectSingleNode("//set[@key='" + key + "']") as XmlElement)?.GetAttribute("value") ?? defaultValue;
        }

        private static void Set(string key, string value)
        {
            XmlElement set = doc.SelectSingleNode("//set[@key='" + key + "']") as XmlElement;
            if (set == null)
            {
                set = doc.CreateElement("set");
                set.SetAttribute("key", key);
                doc.DocumentElement.AppendChild(set);
            }
            set.SetAttribute("value", value);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                // A failed save is only logged; the in-memory value stays changed, so SavePath
                // returns it until the process restarts.
                doc.Save(fileName);
            }
            catch (Exception ex)
            {
                Log.Error("ConfigHelper Save Ex\r\n" + ex.ToString());
            }
        }
    }
}
