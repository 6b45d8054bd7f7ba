using LanguageLib;
using LogProc;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CALNEMEX.Radar;
using CALNEMEX.Tools;

namespace CALNEMEX
{
    /// <summary>
    /// 雷达搜索：在每个串口的每个波特率（Config.ini [BaudCOM]）和配置的网络地址上查询版本（100），
    /// 列出有雷达应答的位置及其版本
    /// </summary>
    public partial class RadarSearchForm : UIForm
    {
        public RadarSearchForm()
        {
            InitializeComponent();
        }

        private void RadarSearchForm_Load(object sender, EventArgs e)
        {
            Text = LanguageManager.Instance["RadarSearch"];
            btn_Search.Text = LanguageManager.Instance["RadarSearch"];
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            btn_Search.Enabled = false;
            rtb_Result.Clear();
            // The search runs off the UI thread because every location can block for up to
            // SetOuttime. Controls are touched again only through Invoke. The disabled button
            // prevents a second search from running at the same time.
            Task.Factory.StartNew(() =>
            {
                List<string> found = Search();
                this.Invoke(new Action(() =>
                {
                    rtb_Result.Text = string.Join("\r\n", found);
                    btn_Search.Enabled = true;
                }));
            });
        }

        /// <summary>
        /// 依次查询各个位置，返回 "连接方式 参数1 参数2  版本_编译时间" 列表
        /// </summary>
        internal static List<string> Search()
        {
            List<string> found = new List<string>();
            // Every value in the BaudCOM section must parse as an int. Otherwise int.Parse throws
            // before any port is tried.
            List<int> bauds = INIFileController.GetDictBaud("BaudCOM").Values.Select(int.Parse).ToList();
            foreach (string port in SerialPort.GetPortNames())
            {
                foreach (int baud in bauds)
                {
                    string version = ReadVersion("COM", port, baud);
                    if (version != null)
                    {
                        found.Add($"COM {port} {baud}  {version}");
                        // Only the first baud rate that answers, in list order, is reported,
                        // giving one line per port.
                        break;
                    }
                }
            }
            // TCP is tried once, at the configured address, after all serial ports.
            string tcp = ReadVersion("TCP", ParamsRead.RadarIP, ParamsRead.RadarPort);
            if (tcp != null)
                found.Add($"TCP {ParamsRead.RadarIP} {ParamsRead.RadarPort}  {tcp}");
            return found;
        }

        /// <summary>
        /// 与 UpgradeForm 读取版本相同：连接、发送 100、在 SetOuttime 内等待 radarInfoEvent；无应答返回 null
        /// </summary>
        private static string ReadVersion(string connType, string paramOne, int paramTwo)
        {
            string version = null;
            RadarController radar = new RadarController();
            // radarInfoEvent is static, so while it is subscribed this handler also takes a reply
            // raised by any other connection.
            global::DelegateClass.RadarInfoDelegate onInfo = info => version = info.Version + "_" + info.CompileTime;
            try
            {
                if (!radar.Start(connType, paramOne, paramTwo))
                    return null;
                // The handler is subscribed before 100 is sent, so a fast reply is not missed.
                RadarProtocol.radarInfoEvent += onInfo;
                radar.SendCMD(100);
                Stopwatch overtimewatch = Stopwatch.StartNew();
                // Each location costs up to SetOuttime. A silent search therefore takes about
                // ports × baud rates × SetOuttime, plus one timeout for TCP.
                while (version == null && overtimewatch.ElapsedMilliseconds < ParamsRead.SetOuttime)
                    Thread.Sleep(10);
            }
            catch (Exception ex)
            {
                Log.Error("RadarSearchForm ReadVersion Ex\r\n" + ex.ToString());
            }
            finally
            {
                // Unsubscribing in finally keeps the handler from outliving this call, even after
                // an exception.
                RadarProtocol.radarInfoEvent -= onInfo;
                radar.Close();
            }
            return version;
        }

        private Sunny.UI.UIButton btn_Search;
        private Sunny.UI.UIRichTextBox rtb_Result;

        private void InitializeComponent()
        {
            this.btn_Search = new Sunny.UI.UIButton();
            this.rtb_Result = new Sunny.UI.UIRichTextBox();
            this.SuspendLayout();
            // 
            // btn_Search
            // 
            this.btn_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Search.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Search.Location = new System.Drawing.Point(12, 45);
            this.btn_Search.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(100, 30);
            this.btn_Search.TabIndex = 0;
            this.btn_Search.Text = "雷达搜索";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // rtb_Result
            // 
            this.rtb_Result.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rtb_Result.Location = new System.Drawing.Point(12, 85);
            this.rtb_Result.Name = "rtb_Result";
            this.rtb_Result.ReadOnly = true;
            this.rtb_Result.Size = new System.Drawing.Size(416, 150);
            this.rtb_Result.TabIndex = 1;
            // 
            // RadarSearchForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(440, 250);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.rtb_Result);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.Name = "RadarSearchForm";
            this.Text = "雷达搜索";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 440, 250);
            this.Load += new System.EventHandler(this.RadarSearchForm_Load);
            this.ResumeLayout(false);
        }
    }
}
