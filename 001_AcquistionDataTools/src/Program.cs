/*
 * Entry point of the acquisition tool: positional arguments override the config values for style,
 * language, radar IP and ADC port, and all of them are stored before the main form is created.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using AcquistionData_Tools.Utils;
using LanguageLib;

namespace AcquistionData_Tools
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。参数（CALNEMEX 按此顺序传入）：界面风格 语言 雷达IP ADC端口；
        /// 缺少的参数取 Config/AcquistionConfig.config 中的值。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GlobalClass.formStyle = args.Length > 0 ? args[0] : ConfigHelper.FormStyle;
            // A name that CultureInfo rejects throws here; LanguageManager's zh-CN fallback only
            // covers valid cultures that have no table.
            LanguageManager.Instance.ChangeLanguage(new CultureInfo(args.Length > 1 ? args[1] : ConfigHelper.Language));
            GlobalClass.TcpIp = args.Length > 2 ? args[2] : ConfigHelper.RadarIP;
            GlobalClass.TcpPort = args.Length > 3 ? args[3] : ConfigHelper.RadarPort;
            Application.Run(new AcquistionDataForm());
        }
    }
}
