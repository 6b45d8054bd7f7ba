/*
 * Starts the application. It sets up visual styles and the invariant culture, loads configuration
 * and global parameters, and builds a baud-rate enum type at run time from INI data. It then
 * applies the saved language and runs MainForm. TestConvert is a separate console check of
 * RadarProtocol.ByteListConvert.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using CALNEMEX.Radar;
using CALNEMEX.Tools;
using LanguageLib;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace CALNEMEX
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Tool.SetDefaultCulture(CultureInfo.InvariantCulture);
            // 加载配置文件
            ConfigXML.Load("ChineseSimplified");
            // 加载全局参数
            ParamsRead.Init();
            // Generates enum source from the INI "BaudCOM" dictionary, compiles it into type
            // CALNEMEX.DynamicBaudCOM and keeps it on INIFileController.
            string enumCode = Generator.BuildEnumCode(INIFileController.GetDictBaud("BaudCOM"), "CALNEMEX", "DynamicBaudCOM");
            INIFileController.DynamicBaudCOM = Generator.CompileAndLoadType("CALNEMEX", "DynamicBaudCOM", enumCode);
            // 执行界面加载语言
            LanguageManager.Instance.ChangeLanguage(new System.Globalization.CultureInfo(ParamsRead.Language));
            // The language is switched first, so MainForm is constructed under the chosen culture.
            Application.Run(new MainForm());
        }

        static void TestConvert()
        {

            List<byte> data = new List<byte>();
            data.Add(0xAA);
            data.Add(0xAA);
            data.Add(0x21);
            data.Add(0xFA);


            data.Add(0x21);
            data.Add(0xDB);
            data.Add(0xDB);
            data.Add(0x21);

            data.Add(0x03);
            data.Add(0x21);
            data.Add(0x55);
            data.Add(0x55);
            List<byte> En = new List<byte> { 0xDB };
            List<byte> Un = new List<byte> { 0x21,0xFA };
            // Prints the converted bytes as hyphen-separated hex pairs.
            Console.WriteLine(BitConverter.ToString(RadarProtocol.ByteListConvert(data, Un,En).ToArray()));
        }
    }
}
