/*
 * Tests the CALNEMEX configuration and start-up steps, the language tables shared with the
 * acquisition tool, and the address, MAC and checksum checks. Tests that edit settings go through
 * WithConfig. It rewrites the Norvito.config in the output folder, reloads ConfigXML, and
 * afterwards restores both the file bytes and ParamsRead, since these are process-wide statics
 * every test sees. Language tests switch the LanguageManager singleton and switch back to zh-CN in
 * finally for the same reason.
 */
extern alias acq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using CALNEMEX.Model;
using CALNEMEX.Tools;
using LanguageLib;
using Xunit;

namespace Tests
{
    /// <summary>Norvito.config, ParamsRead, Config.ini → DynamicBaudCOM, the start-up sequence of Program.Main.</summary>
    public class ConfigTests
    {
        static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Norvito.config");

        /// <summary>Runs body on the test output's Norvito.config (optionally edited), then restores the file and the loaded settings.</summary>
        internal static void WithConfig(Func<string, string> edit, Action body)
        {
            // The raw bytes are kept so the file is restored exactly, encoding included, even if
            // edit or body throws.
            byte[] saved = File.ReadAllBytes(ConfigFile);
            try
            {
                if (edit != null) File.WriteAllText(ConfigFile, edit(File.ReadAllText(ConfigFile)));
                ConfigXML.Load();
                body();
            }
            finally
            {
                File.WriteAllBytes(ConfigFile, saved);
                // Reloading and rerunning Init after the restore put the shipped values back into
                // the statics for the next test.
                ConfigXML.Load();
                ParamsRead.Init();
            }
        }

        [Fact]
        public void StartUp_LoadsShippedConfigBuildsBaudEnumAndPicksLanguage()
        {
            WithConfig(null, () =>
            {
                ConfigXML.Load("ChineseSimplified");
                ParamsRead.Init();
                Assert.Equal("127.0.0.1", ParamsRead.RadarIP);
                Assert.Equal(50000, ParamsRead.RadarPort);
                Assert.False(ParamsRead.B_Image);
                Assert.True(Directory.Exists(ParamsRead.SavePath));

                // The enum source is built from the BaudCOM section of Config.ini and compiled at
                // run time. Each entry becomes a Baud_<rate> member whose value is the rate and
                // whose Description is its text.
                string code = Generator.BuildEnumCode(INIFileController.GetDictBaud("BaudCOM"), "CALNEMEX", "DynamicBaudCOM");
                Type baud = Generator.CompileAndLoadType("CALNEMEX", "DynamicBaudCOM", code);
                Assert.Equal("CALNEMEX.DynamicBaudCOM", baud.FullName);
                Assert.Equal(new[] { "Baud_9600", "Baud_115200", "Baud_921600" }, Enum.GetNames(baud));
                Assert.Equal(new[] { 9600, 115200, 921600 }, Enum.GetValues(baud).Cast<int>());
                Assert.Equal("921600", baud.GetField("Baud_921600").GetCustomAttribute<DescriptionAttribute>().Description);

                LanguageManager.Instance.ChangeLanguage(new CultureInfo(ParamsRead.Language));
                Assert.Equal("打开", LanguageManager.Instance["Btn_Open"]);
            });
        }

        [Fact]
        public void Generator_CodeThatDoesNotCompileThrows()
        {
            // This dictionary yields code that does not compile. CompileAndLoadType reports it as
            // a plain Exception, the exact type Assert.Throws requires, with a message starting
            // "Failed to compile".
            string code = Generator.BuildEnumCode(new Dictionary<string, string> { { "9600", "9600" } }, "CALNEMEX", "Bad");
            var ex = Assert.Throws<Exception>(() => Generator.CompileAndLoadType("CALNEMEX", "Bad", code));
            Assert.StartsWith("Failed to compile", ex.Message);
        }

        [Fact]
        public void ParamsRead_InitStopsAtUnparsableValueAndLogsIt()
        {
            // The log is named by day, and only text appended after its current length is
            // searched, so older errors in the same file do not count.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            ParamsRead.Init();
            WithConfig(t => t.Replace("\"RadarPort\" value=\"50000\"", "\"RadarPort\" value=\"50001\"")
                             .Replace("\"B_Image\" value=\"False\"", "\"B_Image\" value=\"maybe\"")
                             .Replace("\"Language\" value=\"zh-CN\"", "\"Language\" value=\"en-US\""), () =>
            {
                ParamsRead.Init();
                // Init reads RadarPort before the unparsable B_Image and Language after it. The
                // new port is therefore kept, while Language keeps the zh-CN set by the earlier
                // Init because reading stopped at B_Image.
                Assert.Equal(50001, ParamsRead.RadarPort);
                Assert.Equal("zh-CN", ParamsRead.Language);
            });
            byte[] bytes = File.ReadAllBytes(log);
            Assert.Contains("[ERROR] ParamsRead Init Ex", System.Text.Encoding.UTF8.GetString(bytes, (int)before, bytes.Length - (int)before));
        }
    }

    public class LanguageTests
    {
        [Theory]
        [InlineData("en-US", "Data Acquisition", "Sent {0}/{1} bytes")]
        [InlineData("fr-FR", "数据采集", "已发送 {0}/{1} 字节")]
        public void ChangeLanguage_PicksTextsOfCultureOrFallsBackToChinese(string culture, string sampling, string sent)
        {
            try
            {
                LanguageManager.Instance.ChangeLanguage(new CultureInfo(culture));
                Assert.Equal(sampling, LanguageManager.Instance["SamplingData"]);
                Assert.Equal(sent, LanguageManager.Instance["UpgradeInfo10"]);
                // fr-FR falls back to the Chinese texts, and an unknown key gives an empty string
                // rather than throwing.
                Assert.Equal("", LanguageManager.Instance["NoSuchKey"]);
            }
            finally
            {
                LanguageManager.Instance.ChangeLanguage(new CultureInfo("zh-CN"));
            }
        }

        [Fact]
        public void AcquisitionTool_FindsTheSameTextsInItsOwnAssembly()
        {
            // The acq alias reaches the acquisition tool's own copy of LanguageLib, which must
            // serve the same text.
            Assert.Equal("采集", acq::LanguageLib.LanguageManager.Instance["Btn_Sampling"]);
        }

        [Fact]
        public void EveryKeyTheCodeLooksUpHasFormattableTextInBothLanguages()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "002_CALNEMEX"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            // Keys are the string literals inside LanguageManager.Instance[...] in both projects'
            // sources, plus the Direction enum names, which are looked up by name. The floor of
            // 210 catches a regex that silently matches nothing.
            var keys = new[] { "001_AcquistionDataTools", "002_CALNEMEX" }
                .SelectMany(d => Directory.GetFiles(Path.Combine(root, d), "*.cs", SearchOption.AllDirectories))
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"LanguageManager\.Instance\[""([^""]+)""\]").Cast<Match>().Select(m => m.Groups[1].Value))
                .Concat(Enum.GetNames(typeof(EnumClass.Direction))).Distinct().ToList();
            Assert.True(keys.Count >= 210, keys.Count.ToString());
            try
            {
                foreach (var culture in new[] { "zh-CN", "en-US" })
                {
                    LanguageManager.Instance.ChangeLanguage(new CultureInfo(culture));
                    foreach (var key in keys)
                    {
                        string text = LanguageManager.Instance[key];
                        Assert.False(text == "", culture + " " + key);
                        // Formatting with three arguments throws FormatException for a malformed
                        // brace or a placeholder above {2}.
                        string.Format(text, 1, 2, 3);
                    }
                    Assert.DoesNotContain("{", LanguageManager.Instance["DirectionError"]);
                }
            }
            finally
            {
                LanguageManager.Instance.ChangeLanguage(new CultureInfo("zh-CN"));
            }
        }
    }

    /// <summary>The address and checksum checks the connection, network-settings and protocol jobs rest on.</summary>
    public class ToolCheckTests
    {
        /// <summary>
        /// Surrounding spaces are accepted, 256 is out of range for an octet, and an empty string
        /// is rejected.
        /// </summary>
        [Theory]
        [InlineData(" 192.168.10.123 ", true)]
        [InlineData("192.168.10.256", false)]
        [InlineData("", false)]
        public void IsIP(string ip, bool valid)
        {
            Assert.Equal(valid, Tool.IsIP(ip));
        }

        [Theory]
        [InlineData("00:1a:2B:3c:4D:5e", true)]
        [InlineData("00-1A-2B-3C-4D-5E", false)]
        public void ValidateMacAddress(string mac, bool valid)
        {
            Assert.Equal(valid, Tool.ValidateMacAddress(mac));
        }

        [Theory]
        [InlineData("192.168.10.123", "192.168.10.1", "255.255.255.0", true)]
        [InlineData("192.168.11.123", "192.168.10.1", "255.255.255.0", false)]
        [InlineData("::1", "192.168.10.1", "255.255.255.0", false)]
        public void AreInSameSubnet(string ip, string gateway, string mask, bool same)
        {
            Assert.Equal(same, Tool.AreInSameSubnet(IPAddress.Parse(ip), IPAddress.Parse(gateway), IPAddress.Parse(mask)));
        }

        [Fact]
        public void GetCheckSum_AddsLenBytesFromOffsetKeepingLowByte()
        {
            // Three bytes are added from index 1: 0x01 + 0x02 + 0xFF = 0x102, whose low byte is
            // 0x02. The 0xAA before and 0x10 after are left out.
            Assert.Equal(0x02, Tool.GetCheckSum(new List<byte> { 0xAA, 0x01, 0x02, 0xFF, 0x10 }, 1, 3));
        }
    }
}
