/*
 * Reads a radar's version and sends a .bin firmware image to it over a serial port or a TCP
 * socket. The connection inputs are filled from ParamsRead on load, and the serial port list is
 * rebuilt whenever Windows reports a device being added or removed. A version read starts a
 * RadarController, subscribes to RadarProtocol's static events and lets a thread-pool task wait
 * until the handler sets isReadSuccess. An upgrade opens a COMForUpgrade or TCPForUpgrade on the
 * UI thread and passes the file bytes to Upgrade or UpgradeTCP on a worker task. That worker
 * writes a series of requests, with the file split into 128-byte data frames among them, and waits
 * after each one for a matching reply. The Upgrade button doubles as Abort by switching its
 * Symbol, and aborting cancels the CancellationTokenSource that every wait loop polls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Sunny.UI;
using CALNEMEX.Model;
using CALNEMEX.Radar;
using CALNEMEX.Radar.Connection;
using CALNEMEX.Tools;

namespace CALNEMEX
{
    /// <summary>
    /// State is split between the UI thread and at most one background task per action. A version
    /// read uses radar and isReadSuccess, and an upgrade uses com or tcp and cancelTokenSource.
    /// Worker code reaches controls only through Invoke, and each worker's finally block sets its
    /// link field back to null and re-enables the controls it disabled.
    /// </summary>
    public class UpgradeForm : Sunny.UI.UIForm
    {
        /// <summary>
        /// Non-null only around a version read: btn_Get_Click creates and starts it, and
        /// ReadVersion's finally block closes it and sets it back to null.
        /// </summary>
        private RadarController radar = null;
        /// <summary>
        /// Serial link for an upgrade. btn_Upgrade_Click opens it and Upgrade uses it on the worker
        /// task. Upgrade's finally block and UpgradeForm_FormClosed both close it and reset it to
        /// null. Whichever of com and tcp is non-null after btn_Upgrade_Click's checks decides
        /// which worker starts.
        /// </summary>
        private COMForUpgrade com = null;
        /// <summary>
        /// Network counterpart of com, opened in btn_Upgrade_Click and used, closed and reset by
        /// UpgradeTCP in the same way.
        /// </summary>
        private TCPForUpgrade tcp = null;
        /// <summary>
        /// File bytes per data frame. The same constant sets the smallest accepted file (longer
        /// than one frame), the progress bar maximum and the rounding of the length written into
        /// the end frame.
        /// </summary>
        private const int LENGTH_FILE_DATA = 128;
        /// <summary>
        /// Seconds elapsed in the current upgrade, shown in lb_Time. btn_Upgrade_Click sets it to 0
        /// and each timer tick adds one on the UI thread.
        /// </summary>
        private int second = 0;
        /// <summary>
        /// Fires every 1000 ms while enabled but starts disabled. UpTime only attaches the handler,
        /// and the upgrade workers enable it at their start and disable it in their finally blocks.
        /// Without a SynchronizingObject its Elapsed event runs on a thread-pool thread, which is
        /// why the handler goes through Invoke.
        /// </summary>
        private System.Timers.Timer upTimer = new System.Timers.Timer(1000);
        /// <summary>
        /// Every wait loop in both upgrade workers polls this field, and a null value counts the
        /// same as a cancel request. The Abort click and UpgradeForm_FormClosed cancel it, dispose
        /// it and set it to null, so a running upgrade stops at its next check. A run that ends
        /// without an abort leaves it in place, and the next upgrade reuses it.
        /// </summary>
        private CancellationTokenSource cancelTokenSource = null;

        /// <summary>
        /// Only builds the controls. Language texts, skin, connection settings and the timer
        /// handler are applied in UpgradeForm_Load.
        /// </summary>
        public UpgradeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, before the form is first shown. Captions are set first, then the skin from
        /// ParamsRead.FormStyle, then the connection controls, and last the timer handler is
        /// attached. The timer itself stays off until an upgrade starts.
        /// </summary>
        private void UpgradeForm_Load(object sender, EventArgs e)
        {
            //加载语言
            LoadLanguage();

            //设置皮肤
            Style = ParamsRead.FormStyle.ToEnum<Sunny.UI.UIStyle>();

            //初始化控件
            InitControl();

            //定时器
            UpTime();
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        private void LoadLanguage()
        {
            // Each caption is looked up by key in LanguageManager.Instance. An exception stops the
            // remaining assignments, which keep their designer texts, and is only logged.
            try
            {
                // The form title and btn_Upgrade share the key "Upgrade". The workers' finally
                // blocks also use it to put the button text back after it showed the "Abort" text.
                Text = LanguageLib.LanguageManager.Instance["Upgrade"];
                rb_COM.Text = LanguageLib.LanguageManager.Instance["Conn_COM"];
                rb_NET.Text = LanguageLib.LanguageManager.Instance["Conn_TCP"];
                lb_COM.Text = LanguageLib.LanguageManager.Instance["SerialNumLabel"];
                lb_Baud.Text = LanguageLib.LanguageManager.Instance["BaudLabel"];
                lb_Address.Text = LanguageLib.LanguageManager.Instance["IPLabel"];
                lb_Port.Text = LanguageLib.LanguageManager.Instance["PortLabel"];
                btn_Get.Text = LanguageLib.LanguageManager.Instance["Get"];
                lb_VersionLabel.Text = LanguageLib.LanguageManager.Instance["VersionLabel"];
                lb_File.Text = LanguageLib.LanguageManager.Instance["FileLabel"];
                btn_file.Text = LanguageLib.LanguageManager.Instance["File"];
                btn_Upgrade.Text = LanguageLib.LanguageManager.Instance["Upgrade"];
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("LoadLanguage Ex \r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Exceptions are swallowed without logging. A failure in SetBaudRateValues or in the
            // panel switch leaves the form open with only part of the controls set.
            try
            {
                //连接方式
                rb_COM.Checked = string.Compare(ParamsRead.ConnType, "COM", false) == 0;
                // string.Compare with ignoreCase false is case-sensitive, so only the exact text
                // "COM" selects the serial radio button. Any other value, including "com" or null,
                // selects the network one, and the two lines always set opposite states.
                rb_NET.Checked = string.Compare(ParamsRead.ConnType,"COM",false) != 0;

                //波特率
                Tool.SetBaudRateValues(cbb_Baud, INIFileController.DynamicBaudCOM);

                // Called directly because the designer already checks rb_COM. When ConnType is
                // "COM", setting Checked to true raises no CheckedChanged event, and without this
                // call the panel, port list and baud selection would stay unfilled.
                connType_CheckedChanged(null, null);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 修改连接方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void connType_CheckedChanged(object sender, EventArgs e)
        {
            // InitializeComponent wires this handler only to rb_COM's CheckedChanged, and the
            // branch reads rb_COM alone to choose the panel.
            if (rb_COM.Checked)
            {
                // Both panels fill pan_Conn_Middle. BringToFront puts the chosen one on top of the
                // z-order so it covers the other.
                pan_COM.BringToFront();
                pan_COM.Dock = DockStyle.Fill;
                // Rebuilds the port list each time the serial panel is shown, passing
                // ParamsRead.SerialNum to Tool.GetSerial.
                cb_Serial_DropDown(null, null);
                // Looks up the saved baud rate as text among the items SetBaudRateValues added.
                // IndexOf returns -1 when that rate is not in the list.
                cbb_Baud.SelectedIndex = cbb_Baud.Items.IndexOf(ParamsRead.COM_Baud.ToString());
            }
            else
            {
                pan_Net.BringToFront();
                pan_Net.Dock = DockStyle.Fill;
                // The network fields are reloaded from ParamsRead on every switch to this panel,
                // so text typed into tb_IP or tb_Port earlier is replaced.
                tb_IP.Text = ParamsRead.RadarIP;
                tb_Port.Text = ParamsRead.RadarPort.ToString();
            }
        }

        /// <summary>
        /// 加载串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_Serial_DropDown(object sender, EventArgs e)
        {
            // connType_CheckedChanged also calls this directly, with null arguments.
            SerFunction();
        }


        #region 事件处理 串口热插拔
        /// <summary>
        /// Win32 codes. WM_DEVICECHANGE is sent to top-level windows when hardware changes, and the
        /// two DBT values in its wParam mark a device that has arrived and a removal that has
        /// completed.
        /// </summary>
        public const int WM_DEVICE_CHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICE_REMOVE_COMPLETE = 0x8004;

        /// <summary>
        /// Rebuilds cbb_COM through Tool.GetSerial. Invoke runs the delegate on the UI thread
        /// whether this is reached from WndProc or from connType_CheckedChanged; on the UI thread
        /// it simply runs the delegate in place. Exceptions are ignored, so a failed refresh leaves
        /// the old list.
        /// </summary>
        private void SerFunction()
        {
            try
            {
                this.Invoke(new Action(() =>
                {
                    Tool.GetSerial(cbb_COM, ParamsRead.SerialNum);
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every message still reaches base.WndProc after the check, so the refresh is added to
        /// normal processing and no message is swallowed. Other wParam values of WM_DEVICECHANGE
        /// leave the port list alone.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICE_CHANGE)
            {
                int wParam = m.WParam.ToInt32();
                if (wParam == DBT_DEVICEARRIVAL || wParam == DBT_DEVICE_REMOVE_COMPLETE)
                {
                    SerFunction();
                }
            }
            base.WndProc(ref m);
        }
        #endregion

        #region 定时器更新TimeLabel
        /// <summary>
        /// Only attaches the Elapsed handler; Upgrade and UpgradeTCP turn the timer on and off.
        /// UpgradeForm_Load runs once per form, so the handler is attached once.
        /// </summary>
        private void UpTime()
        {
            upTimer.Elapsed += new System.Timers.ElapsedEventHandler(UpTimer_Elapsed);
            upTimer.AutoReset = true;
        }

        /// <summary>
        /// 定时器
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void UpTimer_Elapsed(object source, System.Timers.ElapsedEventArgs e)
        {
            // second is incremented inside the Invoke delegate, so it only changes on the UI
            // thread, the same thread on which btn_Upgrade_Click resets it. An exception from
            // Invoke, for example once the window no longer exists, is ignored.
            try
            {
                this.Invoke(new Action(() =>
                {
                    //每隔1秒执行这个函数 
                    second++;
                    // Shows minutes and seconds, each padded to two digits. For second = 75, 75 /
                    // 60 = 1 and 75 % 60 = 15 give "01 : 15". Minutes do not wrap at 60, so 3725
                    // seconds shows "62 : 05".
                    lb_Time.Text = addZero((second / 60).ToString(), 2) + " : " + addZero((second % 60).ToString(), 2);
                }));

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Left-pads str with '0' up to length characters and returns longer strings unchanged:
        /// ("5", 2) gives "05", and ("123", 2) stays "123".
        /// </summary>
        private string addZero(string str, int length)
        {
            if (str.Length < length)
            {
                int n = length - str.Length;
                for (int i = 0; i < n; i++)
                {
                    str = "0" + str;
                }
            }

            return str;
        }

        #endregion

        /// <summary>
        /// 控件使能
        /// </summary>
        /// <param name="enable"></param>
        private void EnableControl(bool enable)
        {
            // Covers the connection inputs and btn_Get only. Callers set btn_Upgrade and btn_file
            // themselves, because during an upgrade btn_Upgrade stays enabled so it can act as
            // Abort.
            rb_COM.Enabled = enable;
            rb_NET.Enabled = enable;
            tb_IP.Enabled = enable;
            tb_Port.Enabled = enable;
            cbb_COM.Enabled = enable;
            cbb_Baud.Enabled = enable;
            btn_Get.Enabled = enable;
        }

        #region 版本相关
        /// <summary>
        /// 获取版本
        /// </summary>
        private void btn_Get_Click(object sender, EventArgs e)
        {
            // portOrBaud starts at -1 so that the check after the branches can tell that neither
            // connection type was selected.
            string connType = string.Empty;
            string connParam = string.Empty;
            int portOrBaud = -1;

            // The previous version text is cleared before validation, so a click rejected below
            // also leaves the label empty.
            lb_Version.Text = string.Empty;
            //判断参数
            if (rb_COM.Checked)
            {
                // Both combo boxes use DropDownList style, so an empty Text means nothing is
                // selected, for example when no serial port was found.
                if (string.IsNullOrEmpty(cbb_COM.Text) ||
                    string.IsNullOrEmpty(cbb_Baud.Text))
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["ErrorInfo1"],false);
                    return;
                }

                connType = "COM";
                connParam = cbb_COM.Text;
                // The baud text comes from a drop-down list, so it is expected to parse. On
                // failure portOrBaud becomes 0.
                int.TryParse(cbb_Baud.Text, out portOrBaud);
            }
            else if (rb_NET.Checked)
            {
                // The address must pass Tool.IsIP before Tool.Ping is tried. A malformed or empty
                // address therefore gets ErrorInfo2, and a well-formed but unreachable one gets
                // ErrorInfo3.
                if (string.IsNullOrEmpty(tb_IP.Text) ||
                    string.IsNullOrEmpty(tb_Port.Text) ||
                    !Tool.IsIP(tb_IP.Text))
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["ErrorInfo2"], false);
                    return;
                }
                else if (!Tool.Ping(tb_IP.Text))
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["ErrorInfo3"], false);
                    return;
                }

                connType = "TCP";
                connParam = tb_IP.Text;
                int.TryParse(tb_Port.Text, out portOrBaud);
            }

            // portOrBaud stays -1 when neither radio button is checked. TryParse sets it to 0 on
            // text that does not parse, and 0 passes this check.
            if (portOrBaud < 0)
            {
                ShowErrorDialog(LanguageLib.LanguageManager.Instance["ErrorInfo4"], false);
                return;
            }

            // Cleared before the handlers are subscribed, so the wait in ReadVersion starts from
            // false.
            isReadSuccess = false;
            //初始化
            radar = new RadarController();
            // Start receives the connection type, the port name or IP address, and the baud rate
            // or port. The event handlers are subscribed only after Start succeeds, so this early
            // return leaves no handler attached.
            if (!radar.Start(connType, connParam, portOrBaud))
            {
                ShowErrorDialog(LanguageLib.LanguageManager.Instance["ErrorInfo5"], false);
                return;
            }
            // These are static events on RadarProtocol, so the handlers stay attached until
            // ReadVersion's finally block removes them. ReadVersion must therefore run after every
            // successful Start.
            RadarProtocol.tarListEvent += RadarProtocol_tarListEvent;
            RadarProtocol.radarInfoEvent += RadarProtocol_radarInfoEvent;
            // The wait runs on a thread-pool task so the UI thread stays free to carry out the
            // Invoke calls that the handler and ReadVersion make.
            Task.Factory.StartNew(ReadVersion);
        }

        /// <summary>
        /// Subscribed and removed together with radarInfoEvent, and it does nothing with the target
        /// data it receives.
        /// </summary>
        private void RadarProtocol_tarListEvent(DataSave tars)
        {
        }

        
        /// <summary>
        /// Takes the first non-null RadarInfo after a read starts. Once isReadSuccess is set, later
        /// calls return without touching the label, and setting the flag is what ends ReadVersion's
        /// polling loop. Invoke is synchronous, so the version text is already on screen before the
        /// flag stops the wait.
        /// </summary>
        private void RadarProtocol_radarInfoEvent(RadarInfo radarinfo)
        {
            try
            {
                if (isReadSuccess)
                    return;

                if (radarinfo != null)
                {
                    //版本、编译时间
                    this.Invoke(new Action(() =>
                    {
                        // Shows the version and the compile time joined by an underscore.
                        lb_Version.Text = radarinfo.Version + "_" + radarinfo.CompileTime;
                    }));
                    isReadSuccess = true;
                }
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("UpgradeForm RadarProtocol_radarInfoEvent ex\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the thread-pool task started by btn_Get_Click. It disables the inputs and
        /// btn_Upgrade, sends the version request, then polls isReadSuccess until the handler sets
        /// it or ParamsRead.SetOuttime milliseconds pass. The finally block unsubscribes, closes
        /// the radar and re-enables the controls on every path, including an exception from
        /// SendCMD.
        /// </summary>
        private void ReadVersion()
        {
            //获取雷达版本信息
            try
            {
                this.Invoke(new Action(() =>
                {
                    EnableControl(false);
                    btn_Upgrade.Enabled = false;
                }));

                // With radar null the request is skipped, and the loop below then runs until the
                // timeout and shows "Error".
                radar?.SendCMD(100); //查询雷达版本信息


                Stopwatch overtimewatch = new Stopwatch();
                overtimewatch.Start();

                // The 10 ms sleep stops the loop from spinning. With SetOuttime at, for example,
                // 3000, "Error" appears after about 300 passes.
                while (!isReadSuccess)         //超时未读到信息，认为获取失败
                {
                    Thread.Sleep(10);
                    if (overtimewatch.ElapsedMilliseconds > ParamsRead.SetOuttime)
                    {
                        this.Invoke(new Action(() =>
                        {
                            lb_Version.Text = "Error";
                        }));
                        break;
                    }
                }
                overtimewatch.Stop();
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("ReadVersion() Ex \r\n" + ex.ToString());
            }
            finally
            {
                // btn_Get_Click subscribes only after it has assigned a started radar, so checking
                // radar here matches unsubscribing to the earlier subscribe.
                if (radar != null)
                {
                    RadarProtocol.tarListEvent -= RadarProtocol_tarListEvent;
                    RadarProtocol.radarInfoEvent -= RadarProtocol_radarInfoEvent;
                    radar.Close();
                }

                radar = null;
                isReadSuccess = false;

                this.Invoke(new Action(() =>
                {
                    EnableControl(true);
                    btn_Upgrade.Enabled = true;
                }));
            }
        }

        #endregion


        #region 升级
        /// <summary>
        /// Set by RadarProtocol_radarInfoEvent and read by ReadVersion's polling loop on another
        /// thread. It sits in this region, but only the version read uses it.
        /// </summary>
        private bool isReadSuccess = false;
        /// <summary>
        /// Lets the user pick a .bin file and puts its full path into the read-only rtb_File, which
        /// btn_Upgrade_Click reads when it loads the file. Cancelling the dialog keeps the previous
        /// path.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            open_File.Filter = "Bin File|*.Bin;*.bin";
            if (open_File.ShowDialog().Equals(DialogResult.OK))
            {
                // 得到文件的路径
                this.rtb_File.Text = Path.GetFullPath(open_File.FileName);

            }
        }

        /// <summary>
        /// 升级
        /// </summary>
        private void btn_Upgrade_Click(object sender, EventArgs e)
        {
            // The button's Symbol serves as its state flag. 261764 is the idle value, set by the
            // designer and restored by the workers' finally blocks, and with it this click starts
            // an upgrade. Any other value, which is 262093 once a worker has started, makes the
            // click an Abort.
            if (btn_Upgrade.Symbol == 261764)
            {
                // Both links are cleared first, so only the one opened below is non-null when the
                // worker is chosen.
                com = null;
                tcp = null;
                if (rb_COM.Checked)
                {
                    if (string.IsNullOrEmpty(cbb_COM.Text) ||
                    string.IsNullOrEmpty(cbb_Baud.Text))
                    {
                        ShowErrorDialog(LanguageLib.LanguageManager.Instance["ErrorInfo1"], false);
                        return;
                    }

                    com = new COMForUpgrade();
                    // Opens the selected port at the selected baud rate with the fixed settings
                    // "None", 8 and "One". int.Parse reads the baud text from the DropDownList
                    // selection.
                    if (!com.OpenDevice(cbb_COM.Text, int.Parse(cbb_Baud.Text), "None", 8, "One"))
                    {
                        // This failure is shown in a plain MessageBox rather than ShowErrorDialog.
                        // com is reset so the field never holds a link that did not open.
                        MessageBox.Show(LanguageLib.LanguageManager.Instance["ErrorInfo5"]);
                        com = null;
                        return;
                    }
                }
                else if (rb_NET.Checked)
                {
                    if (string.IsNullOrEmpty(tb_IP.Text) ||
                        string.IsNullOrEmpty(tb_Port.Text) ||
                        !Tool.IsIP(tb_IP.Text))
                    {
                        ShowErrorDialog(LanguageLib.LanguageManager.Instance["ErrorInfo2"], false);
                        return;
                    }
                    else if (!Tool.Ping(tb_IP.Text))
                    {
                        ShowErrorDialog(LanguageLib.LanguageManager.Instance["ErrorInfo3"], false);
                        return;
                    }

                    tcp = new TCPForUpgrade();
                    if (!tcp.OpenDevice(tb_IP.Text, int.Parse(tb_Port.Text)))
                    {
                        MessageBox.Show(LanguageLib.LanguageManager.Instance["ErrorInfo5"]);
                        tcp = null;
                        return;
                    }
                }
                else
                {
                    // With neither radio button checked nothing was opened, so returning needs no
                    // cleanup.
                    return;
                }


                // Only files longer than one frame pass the check below. A 128-byte file is
                // rejected, and a 129-byte file becomes two frames, the second holding one file
                // byte and 127 bytes of 0xFF.
                byte[] fileData = Tool.ReadFileData(rtb_File.Text);
                if (fileData == null || fileData.Length <= LENGTH_FILE_DATA)
                {
                    // The port or socket opened above is closed again, so the next attempt can
                    // open it.
                    com?.CloseDevice();
                    tcp?.CloseDevice();
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["FileError"], false);
                    return;
                }

                // Status text, timer label and second counter are reset on the UI thread before
                // the worker starts, so the first tick shows "00 : 01".
                this.lb_Info.Text = string.Empty;
                this.lb_Time.Text = "00:00";
                second = 0;

                // A source left by a finished run is reused. After an Abort the field was disposed
                // and set to null, so a new one is created here.
                if (cancelTokenSource == null)
                {
                    cancelTokenSource = new CancellationTokenSource();
                }

                // The worker gets the file bytes as its state object. Only one of com and tcp was
                // opened above, so exactly one branch runs.
                if (com != null)
                {
                    Task.Factory.StartNew(Upgrade, fileData);
                }
                else if (tcp != null)
                {
                    Task.Factory.StartNew(UpgradeTCP, fileData);
                }

                // Switching Symbol makes the next click an Abort. The worker's finally block
                // switches it back and restores every text and Enabled state changed here.
                btn_Upgrade.Symbol = 262093;
                btn_Upgrade.Text = LanguageLib.LanguageManager.Instance["Abort"];
                btn_file.Enabled = false;
                btn_Get.Enabled = false;

                rb_COM.Enabled = false;
                rb_NET.Enabled = false;
                tb_IP.Enabled = false;
                tb_Port.Enabled = false;
                cbb_COM.Enabled = false;
                cbb_Baud.Enabled = false;
            }
            else
            {
                // Abort only signals the worker. At its next poll the worker sees the cancelled or
                // null source, returns, and its finally block closes the link and resets the
                // button.
                if (cancelTokenSource != null)
                {
                    cancelTokenSource.Cancel();
                    cancelTokenSource.Dispose();
                }
                cancelTokenSource = null;
            }
        }

        /// <summary>
        /// 升级雷达
        /// </summary>
        /// <param name="file"></param>
        private void Upgrade(Object file)
        {
            // Runs the serial upgrade on a thread-pool task. Each step drains stale input and
            // writes a request. It then polls GetBufferCount, appends what arrives to receiveData
            // and slides over it until the expected leading bytes line up or the step's timeout
            // passes. A bad status byte or a timeout shows a message and returns, and every
            // return, including one from an exception, goes through the finally block.
            byte[] fileData = file as byte[];
            // Marks a return caused by a cancel request, so the finally block shows UpgradeInfo14
            // instead of the last step's message.
            bool isAbort = false;

            string error = string.Empty;
            try
            {
                // Enabled here and disabled in the finally block, so lb_Time counts only while
                // this worker runs.
                upTimer.Enabled = true;
                List<byte> sendData = new List<byte>();
                List<byte> Data = new List<byte>();

                int byteSum = fileData.Length;

                this.Invoke(new EventHandler((a, b) =>
                {
                    // One step per whole frame plus six; a 1000-byte file gives 1000 / 128 + 6 =
                    // 13. The value rises to 2 below, then once after each of the two checked
                    // replies, reaching 4, and once per frame, reaching 12 after 8 frames. Success
                    // then sets it to the maximum.
                    probar.Maximum = byteSum / LENGTH_FILE_DATA + 6;
                    probar.Value = 1;
                }));
                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo1"];
                    probar.Value++;
                }));
                // Reads and drops whatever is already waiting before a request is written, so an
                // old reply cannot be taken as the answer to the new one. The same drain comes
                // before every later write.
                int bytesShouldBeRead = com.GetBufferCount();
                if (bytesShouldBeRead > 0)
                {
                    com.Receive(ref Data, 0, bytesShouldBeRead);
                }

                #region 发送bin长度信息，确认是否允许升级
                Data.Clear();
                // The first request is built by RadarProtocol.PackageFrame with command 0x7A.
                // Polling starts after only 10 ms here, against 500 ms in UpgradeTCP.
                sendData = RadarProtocol.PackageFrame(0x7A);
                com.Write(sendData, 0, sendData.Count);
                Thread.Sleep(10);
                bool verify = false;
                DateTime startTime = DateTime.Now;
                List<byte> receiveData = new List<byte>();
                // Waits up to 2000 ms for the exact six-byte reply DB 7B 00 06 81 DC.
                do
                {
                    // The cancel check runs at the top of each poll and again inside the matching
                    // loop, so an Abort takes effect even while a long run of unmatched bytes is
                    // being scanned. Every later wait loop repeats both checks.
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    Data.Clear();
                    bytesShouldBeRead = com.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        com.Receive(ref Data, 0, bytesShouldBeRead);
                        receiveData.AddRange(Data);
                        // Sliding match: while at least six bytes are buffered, the head is
                        // compared with the expected reply and one byte is dropped on a mismatch.
                        // For received bytes 00 DB 7B 00 06 81 DC, the first pass drops 00 and the
                        // second pass matches.
                        while (receiveData.Count >= 6)
                        {
                            if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                            {
                                error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                isAbort = true;
                                return;
                            }

                            if (receiveData[0] != 0xDB ||
                                receiveData[1] != 0x7B ||
                                receiveData[2] != 0x00 ||
                                receiveData[3] != 0x06 ||
                                receiveData[4] != 0x81 ||
                                receiveData[5] != 0xDC)
                            {
                                receiveData.RemoveAt(0);
                                continue;
                            }
                            else
                            {
                                verify = true;
                                break;
                            }
                        }
                    }
                    if (verify)
                    {
                        break;
                    }

                    // The timeout is measured with DateTime.Now. The loop has no sleep, so it
                    // keeps polling GetBufferCount until a match or the timeout.
                    if ((DateTime.Now - startTime).TotalMilliseconds > 2000)
                    {
                        break;
                    }
                }
                while (true);
                #endregion

                #region 检查串口复位状态
                bytesShouldBeRead = com.GetBufferCount();
                if (bytesShouldBeRead > 0)
                {
                    com.Receive(ref Data, 0, bytesShouldBeRead);
                }

                Data.Clear();
                // Fixed 14-byte request that starts with AA AA and ends with 55 55. Polling begins
                // 500 ms after the write.
                sendData = new List<byte>() { 0xAA, 0xAA, 0x00, 0x02, 0xFE, 0x08, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x55, 0x55 };
                com.Write(sendData, 0, sendData.Count);
                Thread.Sleep(500);

                verify = false;
                startTime = DateTime.Now;
                receiveData.Clear();
                do
                {
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    Data.Clear();
                    bytesShouldBeRead = com.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        com.Receive(ref Data, 0, bytesShouldBeRead);
                        receiveData.AddRange(Data);

                        // Matching starts only once 14 bytes are buffered, although only the first
                        // six are compared, against AA AA 00 04 FE 08.
                        while (receiveData.Count >= 14)
                        {
                            if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                            {
                                error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                isAbort = true;
                                return;
                            }

                            // IndexOf jumps straight to the next 0xAA instead of dropping bytes
                            // one at a time. When no 0xAA is buffered, everything is discarded and
                            // the loop waits for more data.
                            int start = receiveData.IndexOf(0xAA);
                            if (start < 0)
                            {
                                receiveData.Clear();
                                break;
                            }
                            receiveData.RemoveRange(0, start);
                            if (receiveData[0] != 0xAA ||
                                receiveData[1] != 0xAA ||
                                receiveData[2] != 0x00 ||
                                receiveData[3] != 0x04 ||
                                receiveData[4] != 0xFE ||
                                receiveData[5] != 0x08)
                            {
                                receiveData.RemoveAt(0);
                                continue;
                            }
                            else
                            {
                                verify = true;
                                break;
                            }
                        }

                    }
                    if (verify)
                    {
                        break;
                    }
                    // Allows 5000 ms for this reply over the serial port and 6000 ms in
                    // UpgradeTCP.
                    if ((DateTime.Now - startTime).TotalMilliseconds > 5000)
                    {
                        break;
                    }
                }
                while (true);

                // Without this reply the run stops with UpgradeInfo3. isAbort stays false, so the
                // finally block keeps that message.
                if (!verify)
                {
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo3"];
                    }));
                    return;
                }

                this.Invoke(new EventHandler((a, b) =>
                {
                    probar.Value++;
                }));
                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo4"];
                }));
                #endregion

                #region 擦除flash
                bytesShouldBeRead = com.GetBufferCount();
                if (bytesShouldBeRead > 0)
                {
                    com.Receive(ref Data, 0, bytesShouldBeRead);
                }
                Data.Clear();
                // Request of the erase region, starting A5 5A 02. In this part of the exchange a
                // reply starts A5 5A A2 followed by the request's command byte: 02 here, 07 for
                // data frames and 09 for the end frame.
                sendData = new List<byte>() { 0xA5, 0x5A, 0x02, 0x0F, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                                      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x10, 0x00, 0x00 };
                com.Write(sendData, 0, sendData.Count);
                Thread.Sleep(500);

                verify = false;
                startTime = DateTime.Now;
                receiveData.Clear();
                do
                {
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    Data.Clear();
                    bytesShouldBeRead = com.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        com.Receive(ref Data, 0, bytesShouldBeRead);
                        receiveData.AddRange(Data);


                        while (receiveData.Count >= 6)
                        {
                            if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                            {
                                error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                isAbort = true;
                                return;
                            }

                            // A reply matches on A5 5A A2 02, and its fifth byte is a status where
                            // only 0F counts as success. Any other status ends the run at once
                            // with UpgradeInfo5 instead of waiting for the timeout.
                            if (receiveData[0] != 0xA5 ||
                                receiveData[1] != 0x5A ||
                                receiveData[2] != 0xA2 ||
                                receiveData[3] != 0x02)
                            {
                                receiveData.RemoveAt(0);
                                continue;
                            }
                            else
                            {
                                if (receiveData[4] != 0x0F)
                                {
                                    this.Invoke(new EventHandler((a, b) =>
                                    {
                                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo5"];
                                    }));
                                    return;
                                }
                                else
                                {
                                    verify = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (verify)
                    {
                        break;
                    }

                    // The middle steps wait longest here: 15000 ms over the serial port and 20000
                    // ms in UpgradeTCP.
                    if ((DateTime.Now - startTime).TotalMilliseconds > 15000)
                    {
                        break;
                    }
                }
                while (true);
                #endregion

                if (!verify)
                {
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo6"];
                    }));
                    return;
                }

                this.Invoke(new EventHandler((a, b) =>
                {
                    probar.Value++;
                }));

                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo7"];
                }));

                //开始发送每一帧数据
                List<byte> sendBuf = new List<byte>();
                // fileOffset steps through the file in blocks of 128, padding included. sended
                // counts only real file bytes and feeds the progress text.
                int fileOffset = 0;
                int sended = 0;
                while (fileOffset < byteSum)
                {
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    sendBuf.Clear();

                    // Each frame follows a pause of ParamsRead.TimeInteval milliseconds on the
                    // serial path, while UpgradeTCP sends its frames without it.
                    Thread.Sleep(ParamsRead.TimeInteval);

                    //包装每一帧数据
                    //拷贝要发送的一包数据
                    for (int j = 0; j < LENGTH_FILE_DATA; j++)
                    {
                        // This holds while fileOffset is still inside the file. Past the end, the
                        // frame is filled with 0xFF so every frame carries exactly 128 data bytes.
                        // For example, a 1000-byte file gives 8 frames, and the last one holds 104
                        // file bytes and 24 bytes of 0xFF.
                        if ((byteSum - 1 - fileOffset) >= 0)
                        {
                            sendBuf.Add(fileData[fileOffset]);
                            sended++;
                        }
                        else
                        {
                            sendBuf.Add(0xFF);
                        }
                        // fileOffset advances even for padding bytes, so after the last frame it is at
                        // or past byteSum and the outer while loop ends.
                        fileOffset++;
                    }

                    //添加帧头
                    sendBuf.InsertRange(0, new List<byte>() { 0xA5, 0x5A, 0x07 });

                    //计算校验和，添加帧尾
                    sendBuf.Add(Tool.GetCheckSum(sendBuf, 0, sendBuf.Count));
                    // Frame layout: A5 5A 07, the 128 data bytes, the Tool.GetCheckSum value of
                    // those 131 bytes, then two zero bytes, 134 bytes in all.
                    sendBuf.Add(0x00);
                    sendBuf.Add(0x00);

                    //发送一包数据
                    bytesShouldBeRead = com.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        com.Receive(ref Data, 0, bytesShouldBeRead);
                    }

                    Data.Clear();
                    // Only one frame is in flight at a time. The next frame is built only after
                    // this one's reply passes, so a lost reply costs at most the 5000 ms wait
                    // below.
                    com.Write(sendBuf, 0, sendBuf.Count);

                    verify = false;
                    startTime = DateTime.Now;
                    receiveData.Clear();
                    do
                    {
                        if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                        {
                            error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                            isAbort = true;
                            return;
                        }

                        Data.Clear();
                        bytesShouldBeRead = com.GetBufferCount();
                        if (bytesShouldBeRead > 0)
                        {
                            com.Receive(ref Data, 0, bytesShouldBeRead);
                            receiveData.AddRange(Data);
                            while (receiveData.Count >= 6)
                            {
                                if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                                {
                                    error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                    isAbort = true;
                                    return;
                                }

                                // Frame replies match on A5 5A A2 followed by either 07 or 05, and
                                // the status byte at index 4 must again be 0F.
                                if (receiveData[0] != 0xA5 ||
                                    receiveData[1] != 0x5A ||
                                    receiveData[2] != 0xA2 ||
                                    (receiveData[3] != 0x07 && receiveData[3] != 0x05))
                                {
                                    receiveData.RemoveAt(0);
                                    continue;
                                }
                                else
                                {
                                    if (receiveData[4] != 0x0F) //升级接收失败
                                    {
                                        this.Invoke(new EventHandler((a, b) =>
                                        {
                                            lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo8"];
                                        }));
                                        return;
                                    }
                                    else
                                    {
                                        verify = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (verify)
                        {
                            break;
                        }

                        if ((DateTime.Now - startTime).TotalMilliseconds > 5000)
                        {
                            break;
                        }
                    }
                    while (true);
                    // A missing reply ends the run with UpgradeInfo9. Frames are never resent, so
                    // trying again means a new upgrade from the first request.
                    if (!verify)
                    {
                        this.Invoke(new EventHandler((a, b) =>
                        {
                            lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo9"];
                        }));
                        return;
                    }
                    else
                    {
                        this.Invoke(new EventHandler((a, b) =>
                        {
                            probar.Value++;
                            // sended and byteSum are passed to String.Format as arguments 0 and 1.
                            // Padding is not counted, so the last frame of a 1000-byte file
                            // reports 1000 and 1000.
                            lb_Info.Text = String.Format(LanguageLib.LanguageManager.Instance["UpgradeInfo10"], sended, byteSum);
                        }));
                    }
                }

                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo11"];
                }));

                Thread.Sleep(ParamsRead.TimeInteval);

                //结束帧
                sendData = new List<byte>() { 0xA5, 0x5A, 0x09, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                                      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
                                                     };
                // Total bytes sent in data frames, which is the file size rounded up to a multiple
                // of 128: 1000 gives (7 + 1) × 128 = 1024, and 1024 stays 1024.
                int length = (byteSum % LENGTH_FILE_DATA != 0) ? (byteSum / LENGTH_FILE_DATA + 1) * LENGTH_FILE_DATA : (byteSum / LENGTH_FILE_DATA) * LENGTH_FILE_DATA;
                // Stored big-endian at indexes 11 to 14, so 1024 = 0x00000400 becomes 00 00 04 00.
                sendData[11] = (byte)((length >> 24) & 0xFF);
                sendData[12] = (byte)((length >> 16) & 0xFF);
                sendData[13] = (byte)((length >> 8) & 0xFF);
                sendData[14] = (byte)((length >> 0) & 0xFF);
                // The checksum covers the whole frame, length bytes included, which is why it is
                // added only after they are set.
                sendData.Add(Tool.GetCheckSum(sendData, 0, sendData.Count));
                sendData.Add(0x00);
                sendData.Add(0x00);
                bytesShouldBeRead = com.GetBufferCount();
                if (bytesShouldBeRead > 0)
                {
                    com.Receive(ref Data, 0, bytesShouldBeRead);
                }
                Data.Clear();
                com.Write(sendData, 0, sendData.Count);
                // The end frame is written twice in a row. A single matching reply, A5 5A A2 09
                // with status 0F, is enough to finish.
                com.Write(sendData, 0, sendData.Count);
                Thread.Sleep(500);

                verify = false;
                startTime = DateTime.Now;
                receiveData.Clear();
                do
                {
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    Data.Clear();
                    bytesShouldBeRead = com.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        com.Receive(ref Data, 0, bytesShouldBeRead);
                        receiveData.AddRange(Data);
                        while (receiveData.Count >= 6)
                        {
                            if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                            {
                                error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                isAbort = true;
                                return;
                            }

                            if (receiveData[0] != 0xA5 ||
                                receiveData[1] != 0x5A ||
                                receiveData[2] != 0xA2 ||
                                receiveData[3] != 0x09)
                            {
                                receiveData.RemoveAt(0);
                                continue;
                            }
                            else
                            {
                                if (receiveData[4] != 0x0F) //升级接收失败
                                {
                                    this.Invoke(new EventHandler((a, b) =>
                                    {
                                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo12"];
                                    }));
                                    return;
                                }
                                else
                                {
                                    verify = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (verify)
                    {
                        break;
                    }

                    // Up to 30000 ms for the final reply, the same on both paths.
                    if ((DateTime.Now - startTime).TotalMilliseconds > 30000)
                        break;

                }
                while (true);
                // A timeout and a bad status both show UpgradeInfo12 here.
                if (!verify)
                {
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo12"];
                    }));
                    return;
                }

                this.Invoke(new EventHandler((a, b) =>
                {
                    // Integer division can leave the bar below its maximum, so success sets it to
                    // the maximum directly.
                    probar.Value = probar.Maximum;
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo13"];
                }));
                return;
            }
            catch (Exception ex)
            {
                // An I/O failure is logged and shown as a connection failure.
                LogProc.Log.Error("Upgrade Ex\r\n" + ex.ToString());
                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["ErrorInfo5"];
                }));
                return;
            }
            finally
            {
                // Closes the port on every exit path, including aborts and exceptions, and sets
                // com to null so UpgradeForm_FormClosed does not close it again.
                if (com != null)
                {
                    com.CloseDevice();
                }
                com = null;
                if (isAbort)
                {
                    // Replaces the step's message only when the return came from a cancel request.
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo14"];
                    }));
                }
                isAbort = false;

                upTimer.Enabled = false;

                // Restores the idle state: Symbol 261764 makes the next btn_Upgrade click start a
                // new upgrade, and the controls disabled at the start are enabled again. Invoke
                // blocks this thread until the UI thread has applied the changes.
                this.Invoke(new Action(() =>
                {
                    EnableControl(true);
                    btn_Upgrade.Symbol = 261764;
                    btn_Upgrade.Text = LanguageLib.LanguageManager.Instance["Upgrade"];
                    btn_file.Enabled = true;
                    btn_Get.Enabled = true;

                    rb_COM.Enabled = true;
                    rb_NET.Enabled = true;
                    tb_IP.Enabled = true;
                    tb_Port.Enabled = true;
                    cbb_COM.Enabled = true;
                    cbb_Baud.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// 升级
        /// </summary>
        private void UpgradeTCP(Object file)
        {
            // Runs the same sequence as Upgrade through tcp. It waits 500 ms instead of 10 after
            // the first request and gives the second and erase replies 6000 and 20000 ms. It has
            // no TimeInteval pause before the frames or the end frame. Messages, frame layout and
            // cleanup are the same.
            byte[] fileData = file as byte[];
            bool isAbort = false;

            string error = string.Empty;
            try
            {
                upTimer.Enabled = true;
                List<byte> sendData = new List<byte>();
                List<byte> Data = new List<byte>();

                int byteSum = fileData.Length;

                this.Invoke(new EventHandler((a, b) =>
                {
                    probar.Maximum = byteSum / LENGTH_FILE_DATA + 6;
                    probar.Value = 1;
                }));
                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo1"];
                    probar.Value++;
                }));
                int bytesShouldBeRead = tcp.GetBufferCount();
                if (bytesShouldBeRead > 0)
                {
                    tcp.Receive(ref Data, 0, bytesShouldBeRead);
                }

                #region 发送bin长度信息，确认是否允许升级
                Data.Clear();
                sendData = RadarProtocol.PackageFrame(0x7A);
                tcp.Write(sendData, 0, sendData.Count);
                // Half a second passes before polling, against 10 ms on the serial path, while the
                // reply still gets only 2000 ms.
                Thread.Sleep(500);


                bool verify = false;
                DateTime startTime = DateTime.Now;
                List<byte> receiveData = new List<byte>();
                do
                {
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    Data.Clear();
                    bytesShouldBeRead = tcp.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        tcp.Receive(ref Data, 0, bytesShouldBeRead);
                        receiveData.AddRange(Data);
                        while (receiveData.Count >= 6)
                        {
                            if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                            {
                                error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                isAbort = true;
                                return;
                            }

                            if (receiveData[0] != 0xDB ||
                                receiveData[1] != 0x7B ||
                                receiveData[2] != 0x00 ||
                                receiveData[3] != 0x06 ||
                                receiveData[4] != 0x81 ||
                                receiveData[5] != 0xDC)
                            {
                                receiveData.RemoveAt(0);
                                continue;
                            }
                            else
                            {
                                verify = true;
                                break;
                            }
                        }
                    }
                    if (verify)
                        break;

                    if ((DateTime.Now - startTime).TotalMilliseconds > 2000)
                    {
                        break;
                    }
                }
                while (true);
                #endregion

                #region 检查串口复位状态
                bytesShouldBeRead = tcp.GetBufferCount();
                if (bytesShouldBeRead > 0)
                {
                    tcp.Receive(ref Data, 0, bytesShouldBeRead);
                }
                Data.Clear();
                sendData = new List<byte>() { 0xAA, 0xAA, 0x00, 0x02, 0xFE, 0x08, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x55, 0x55 };
                tcp.Write(sendData, 0, sendData.Count);
                Thread.Sleep(500);

                verify = false;
                startTime = DateTime.Now;
                receiveData.Clear();
                do
                {
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    Data.Clear();
                    bytesShouldBeRead = tcp.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        tcp.Receive(ref Data, 0, bytesShouldBeRead);
                        receiveData.AddRange(Data);

                        // Uses the same 14-byte threshold and the same jump to 0xAA as the serial
                        // path.
                        while (receiveData.Count >= 14)
                        {
                            if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                            {
                                error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                isAbort = true;
                                return;
                            }

                            int start = receiveData.IndexOf(0xAA);
                            if (start < 0)
                            {
                                receiveData.Clear();
                                break;
                            }
                            receiveData.RemoveRange(0, start);
                            if (receiveData[0] != 0xAA ||
                                receiveData[1] != 0xAA ||
                                receiveData[2] != 0x00 ||
                                receiveData[3] != 0x04 ||
                                receiveData[4] != 0xFE ||
                                receiveData[5] != 0x08)
                            {
                                receiveData.RemoveAt(0);
                                continue;
                            }
                            else
                            {
                                verify = true;
                                break;
                            }
                        }

                    }
                    if (verify)
                    {
                        break;
                    }
                    // Allows 6000 ms here, against 5000 ms on the serial path.
                    if ((DateTime.Now - startTime).TotalMilliseconds > 6000)
                    {
                        break;
                    }
                }
                while (true);

                if (!verify)
                {
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo3"];
                    }));
                    return;
                }

                this.Invoke(new EventHandler((a, b) =>
                {
                    probar.Value++;
                }));
                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo4"];
                }));
                #endregion

                #region 擦除flash
                bytesShouldBeRead = tcp.GetBufferCount();
                if (bytesShouldBeRead > 0)
                {
                    tcp.Receive(ref Data, 0, bytesShouldBeRead);
                }
                Data.Clear();
                sendData = new List<byte>() { 0xA5, 0x5A, 0x02, 0x0F, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                                      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x10, 0x00, 0x00 };
                tcp.Write(sendData, 0, sendData.Count);
                Thread.Sleep(500);
                verify = false;
                startTime = DateTime.Now;
                receiveData.Clear();
                do
                {
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    Data.Clear();
                    bytesShouldBeRead = tcp.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        tcp.Receive(ref Data, 0, bytesShouldBeRead);
                        receiveData.AddRange(Data);


                        while (receiveData.Count >= 6)
                        {
                            if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                            {
                                error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                isAbort = true;
                                return;
                            }

                            if (receiveData[0] != 0xA5 ||
                                receiveData[1] != 0x5A ||
                                receiveData[2] != 0xA2 ||
                                receiveData[3] != 0x02)
                            {
                                receiveData.RemoveAt(0);
                                continue;
                            }
                            else
                            {
                                if (receiveData[4] != 0x0F)
                                {
                                    this.Invoke(new EventHandler((a, b) =>
                                    {
                                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo5"];
                                    }));
                                    return;
                                }
                                else
                                {
                                    verify = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (verify)
                    {
                        break;
                    }

                    // Allows 20000 ms for the erase reply, against 15000 ms over the serial port.
                    if ((DateTime.Now - startTime).TotalMilliseconds > 20000)
                    {
                        break;
                    }
                }
                while (true);
                #endregion

                if (!verify)
                {
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo6"];
                    }));
                    return;
                }

                this.Invoke(new EventHandler((a, b) =>
                {
                    probar.Value++;
                }));

                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo7"];
                }));

                //开始发送每一帧数据
                List<byte> sendBuf = new List<byte>();
                int fileOffset = 0;
                int sended = 0;
                // Frames go out back to back, each waiting only for the previous reply, because
                // this path has no TimeInteval pause.
                while (fileOffset < byteSum)
                {
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    sendBuf.Clear();

                    //包装每一帧数据
                    //拷贝要发送的一包数据
                    for (int j = 0; j < LENGTH_FILE_DATA; j++)
                    {
                        if ((byteSum - 1 - fileOffset) >= 0)
                        {
                            sendBuf.Add(fileData[fileOffset]);
                            sended++;
                        }
                        else
                        {
                            sendBuf.Add(0xFF);
                        }
                        fileOffset++;
                    }

                    //添加帧头
                    sendBuf.InsertRange(0, new List<byte>() { 0xA5, 0x5A, 0x07 });

                    //计算校验和，添加帧尾
                    sendBuf.Add(Tool.GetCheckSum(sendBuf, 0, sendBuf.Count));
                    sendBuf.Add(0x00);
                    sendBuf.Add(0x00);

                    //发送一包数据
                    bytesShouldBeRead = tcp.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        tcp.Receive(ref Data, 0, bytesShouldBeRead);
                    }

                    Data.Clear();
                    // The same 134-byte frame as in Upgrade, written through tcp.
                    tcp.Write(sendBuf, 0, sendBuf.Count);

                    verify = false;
                    startTime = DateTime.Now;
                    receiveData.Clear();
                    do
                    {
                        if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                        {
                            error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                            isAbort = true;
                            return;
                        }

                        Data.Clear();
                        bytesShouldBeRead = tcp.GetBufferCount();
                        if (bytesShouldBeRead > 0)
                        {
                            tcp.Receive(ref Data, 0, bytesShouldBeRead);
                            receiveData.AddRange(Data);
                            while (receiveData.Count >= 6)
                            {
                                if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                                {
                                    error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                    isAbort = true;
                                    return;
                                }

                                if (receiveData[0] != 0xA5 ||
                                    receiveData[1] != 0x5A ||
                                    receiveData[2] != 0xA2 ||
                                    (receiveData[3] != 0x07 && receiveData[3] != 0x05))
                                {
                                    receiveData.RemoveAt(0);
                                    continue;
                                }
                                else
                                {
                                    if (receiveData[4] != 0x0F) //升级接收失败
                                    {
                                        this.Invoke(new EventHandler((a, b) =>
                                        {
                                            lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo8"];
                                        }));
                                        return;
                                    }
                                    else
                                    {
                                        verify = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (verify)
                        {
                            break;
                        }

                        // Allows 5000 ms per frame reply, the same as over the serial port.
                        if ((DateTime.Now - startTime).TotalMilliseconds > 5000)
                        {
                            break;
                        }
                    }
                    while (true);
                    if (!verify)
                    {
                        this.Invoke(new EventHandler((a, b) =>
                        {
                            lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo9"];
                        }));
                        return;
                    }

                    this.Invoke(new EventHandler((a, b) =>
                    {
                        probar.Value++;
                        lb_Info.Text = String.Format(LanguageLib.LanguageManager.Instance["UpgradeInfo10"], sended, byteSum);
                    }));

                }

                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo11"];
                }));

                //结束帧
                sendData = new List<byte>() { 0xA5, 0x5A, 0x09, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                                      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
                                                     };

                // Rounds the same way as in Upgrade: 129 bytes gives 256, and 256 stays 256.
                int length = (byteSum % LENGTH_FILE_DATA != 0) ? (byteSum / LENGTH_FILE_DATA + 1) * LENGTH_FILE_DATA : (byteSum / LENGTH_FILE_DATA) * LENGTH_FILE_DATA;
                sendData[11] = (byte)((length >> 24) & 0xFF);
                sendData[12] = (byte)((length >> 16) & 0xFF);
                sendData[13] = (byte)((length >> 8) & 0xFF);
                sendData[14] = (byte)((length >> 0) & 0xFF);
                sendData.Add(Tool.GetCheckSum(sendData, 0, sendData.Count));
                sendData.Add(0x00);
                sendData.Add(0x00);
                bytesShouldBeRead = tcp.GetBufferCount();
                if (bytesShouldBeRead > 0)
                {
                    tcp.Receive(ref Data, 0, bytesShouldBeRead);
                }
                Data.Clear();
                tcp.Write(sendData, 0, sendData.Count);
                // Written twice, as on the serial path, but with no TimeInteval pause before the
                // frame was built.
                tcp.Write(sendData, 0, sendData.Count);
                Thread.Sleep(500);

                verify = false;
                startTime = DateTime.Now;
                receiveData.Clear();
                do
                {
                    if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                    {
                        error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                        isAbort = true;
                        return;
                    }

                    Data.Clear();
                    bytesShouldBeRead = tcp.GetBufferCount();
                    if (bytesShouldBeRead > 0)
                    {
                        tcp.Receive(ref Data, 0, bytesShouldBeRead);
                        receiveData.AddRange(Data);
                        while (receiveData.Count >= 6)
                        {
                            if (cancelTokenSource == null || cancelTokenSource.IsCancellationRequested)
                            {
                                error = LanguageLib.LanguageManager.Instance["UpgradeInfo2"];
                                isAbort = true;
                                return;
                            }

                            if (receiveData[0] != 0xA5 ||
                                receiveData[1] != 0x5A ||
                                receiveData[2] != 0xA2 ||
                                receiveData[3] != 0x09)
                            {
                                receiveData.RemoveAt(0);
                                continue;
                            }
                            else
                            {
                                if (receiveData[4] != 0x0F) //升级接收失败
                                {
                                    this.Invoke(new EventHandler((a, b) =>
                                    {
                                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo12"];
                                    }));
                                    return;
                                }
                                else
                                {
                                    verify = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (verify)
                        break;

                    if ((DateTime.Now - startTime).TotalMilliseconds > 30000)
                        break;

                }
                while (true);
                if (!verify)
                {
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo12"];
                    }));
                    return;
                }

                this.Invoke(new EventHandler((a, b) =>
                {
                    probar.Value = probar.Maximum;
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo13"];
                }));
                return;
            }
            catch (Exception ex)
            {
                // Exceptions end the upgrade with a logged connection failure. The finally block
                // below still restores the controls.
                LogProc.Log.Error("UpgradeTCP Ex\r\n" + ex.ToString());
                this.Invoke(new EventHandler((a, b) =>
                {
                    lb_Info.Text = LanguageLib.LanguageManager.Instance["ErrorInfo5"];
                }));
                return;
            }
            finally
            {
                // Closes the socket on every exit path and sets tcp to null. The rest of this
                // block is the same reset as in Upgrade.
                if (tcp != null)
                {
                    tcp.CloseDevice();
                }
                tcp = null;
                if (isAbort)
                {
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        lb_Info.Text = LanguageLib.LanguageManager.Instance["UpgradeInfo14"];
                    }));
                }
                isAbort = false;

                upTimer.Enabled = false;

                this.Invoke(new Action(() =>
                {
                    EnableControl(true);
                    btn_Upgrade.Symbol = 261764;
                    btn_Upgrade.Text = LanguageLib.LanguageManager.Instance["Upgrade"];
                    btn_file.Enabled = true;
                    btn_Get.Enabled = true;

                    rb_COM.Enabled = true;
                    rb_NET.Enabled = true;
                    tb_IP.Enabled = true;
                    tb_Port.Enabled = true;
                    cbb_COM.Enabled = true;
                    cbb_Baud.Enabled = true;
                }));
            }
        }
        #endregion

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpgradeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //取消升级
            if (cancelTokenSource != null)
            {
                // Closing the form during an upgrade cancels the token, so the worker stops at its
                // next poll. The worker's finally block also closes its link, and the null checks
                // there and here stop either side from calling CloseDevice on a field already set
                // to null.
                cancelTokenSource.Cancel();
                cancelTokenSource.Dispose();
            }
            cancelTokenSource = null;

            //关闭串口
            if (com != null)
            {
                com.CloseDevice();
            }
            com = null;
            //关闭网口
            if (tcp != null)
            {
                tcp.CloseDevice();
            }
            tcp = null;
        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UIPanel pan_Conn;
        private Sunny.UI.UIPanel pan_Conn_Right;
        private Sunny.UI.UISymbolLabel lb_Time;
        private Sunny.UI.UIPanel pan_Conn_Middle;
        private Sunny.UI.UIPanel pan_COM;
        private Sunny.UI.UIComboBox cbb_Baud;
        private Sunny.UI.UIComboBox cbb_COM;
        private Sunny.UI.UILabel lb_Baud;
        private Sunny.UI.UILabel lb_COM;
        private Sunny.UI.UIPanel pan_Net;
        private Sunny.UI.UITextBox tb_Port;
        private Sunny.UI.UITextBox tb_IP;
        private Sunny.UI.UILabel lb_Port;
        private Sunny.UI.UILabel lb_Address;
        private Sunny.UI.UIPanel pan_Conn_Left;
        private Sunny.UI.UIRadioButton rb_NET;
        private Sunny.UI.UIRadioButton rb_COM;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UISymbolButton btn_Get;
        private Sunny.UI.UILabel lb_Version;
        private Sunny.UI.UILabel lb_VersionLabel;
        private Sunny.UI.UISymbolButton btn_file;
        /// <summary>
        /// Disabled and read-only, so a path gets in only through btn_Select_Click.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtb_File;
        private Sunny.UI.UILabel lb_File;
        private Sunny.UI.UISymbolLabel lb_Info;
        private Sunny.UI.UISymbolButton btn_Upgrade;
        /// <summary>
        /// Only the upgrade workers set its range and value.
        /// </summary>
        private Sunny.UI.UIProcessBar probar;
        private System.Windows.Forms.OpenFileDialog open_File;

        /// <summary>
        /// components is never assigned in the code shown, so only the base form's disposal does
        /// any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out pan_Conn at the top, holding the radio buttons, the stacked pan_COM and
        /// pan_Net, and the timer label, with uiPanel1 below for the version, file and progress
        /// controls. It wires Load, FormClosed, rb_COM.CheckedChanged and the three button Click
        /// handlers, with btn_file's click going to btn_Select_Click. The checked rb_COM is
        /// replaced by InitControl, and tb_IP and tb_Port are replaced from ParamsRead whenever the
        /// network panel is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.pan_Conn = new Sunny.UI.UIPanel();
            this.pan_Conn_Right = new Sunny.UI.UIPanel();
            this.lb_Time = new Sunny.UI.UISymbolLabel();
            this.pan_Conn_Middle = new Sunny.UI.UIPanel();
            this.pan_COM = new Sunny.UI.UIPanel();
            this.cbb_Baud = new Sunny.UI.UIComboBox();
            this.cbb_COM = new Sunny.UI.UIComboBox();
            this.lb_Baud = new Sunny.UI.UILabel();
            this.lb_COM = new Sunny.UI.UILabel();
            this.pan_Net = new Sunny.UI.UIPanel();
            this.tb_Port = new Sunny.UI.UITextBox();
            this.tb_IP = new Sunny.UI.UITextBox();
            this.lb_Port = new Sunny.UI.UILabel();
            this.lb_Address = new Sunny.UI.UILabel();
            this.pan_Conn_Left = new Sunny.UI.UIPanel();
            this.rb_NET = new Sunny.UI.UIRadioButton();
            this.rb_COM = new Sunny.UI.UIRadioButton();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.btn_Upgrade = new Sunny.UI.UISymbolButton();
            this.probar = new Sunny.UI.UIProcessBar();
            this.btn_Get = new Sunny.UI.UISymbolButton();
            this.lb_Version = new Sunny.UI.UILabel();
            this.lb_VersionLabel = new Sunny.UI.UILabel();
            this.btn_file = new Sunny.UI.UISymbolButton();
            this.rtb_File = new System.Windows.Forms.RichTextBox();
            this.lb_File = new Sunny.UI.UILabel();
            this.lb_Info = new Sunny.UI.UISymbolLabel();
            this.open_File = new System.Windows.Forms.OpenFileDialog();
            this.pan_Conn.SuspendLayout();
            this.pan_Conn_Right.SuspendLayout();
            this.pan_Conn_Middle.SuspendLayout();
            this.pan_COM.SuspendLayout();
            this.pan_Net.SuspendLayout();
            this.pan_Conn_Left.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_Conn
            // 
            this.pan_Conn.Controls.Add(this.pan_Conn_Right);
            this.pan_Conn.Controls.Add(this.pan_Conn_Middle);
            this.pan_Conn.Controls.Add(this.pan_Conn_Left);
            this.pan_Conn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_Conn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.pan_Conn.Location = new System.Drawing.Point(0, 35);
            this.pan_Conn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Conn.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Conn.Name = "pan_Conn";
            this.pan_Conn.Padding = new System.Windows.Forms.Padding(2);
            this.pan_Conn.RadiusSides = Sunny.UI.UICornerRadiusSides.LeftTop | Sunny.UI.UICornerRadiusSides.RightTop;
            this.pan_Conn.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.pan_Conn.Size = new System.Drawing.Size(453, 84);
            this.pan_Conn.TabIndex = 2;
            this.pan_Conn.Text = null;
            this.pan_Conn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_Conn_Right
            // 
            this.pan_Conn_Right.Controls.Add(this.lb_Time);
            this.pan_Conn_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Conn_Right.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pan_Conn_Right.Location = new System.Drawing.Point(324, 2);
            this.pan_Conn_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Conn_Right.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Conn_Right.Name = "pan_Conn_Right";
            this.pan_Conn_Right.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.pan_Conn_Right.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_Conn_Right.Size = new System.Drawing.Size(127, 80);
            this.pan_Conn_Right.StyleCustomMode = true;
            this.pan_Conn_Right.TabIndex = 7;
            this.pan_Conn_Right.Text = null;
            this.pan_Conn_Right.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Time
            // 
            this.lb_Time.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Time.ForeColor = System.Drawing.Color.Red;
            this.lb_Time.IsCircle = true;
            this.lb_Time.Location = new System.Drawing.Point(20, 30);
            this.lb_Time.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Time.Name = "lb_Time";
            this.lb_Time.Size = new System.Drawing.Size(74, 29);
            this.lb_Time.Style = Sunny.UI.UIStyle.Custom;
            this.lb_Time.StyleCustomMode = true;
            this.lb_Time.Symbol = 261463;
            this.lb_Time.SymbolColor = System.Drawing.Color.Red;
            this.lb_Time.SymbolOffset = new System.Drawing.Point(0, 2);
            this.lb_Time.SymbolSize = 30;
            this.lb_Time.TabIndex = 5;
            this.lb_Time.Text = "00：00";
            // 
            // pan_Conn_Middle
            // 
            this.pan_Conn_Middle.Controls.Add(this.pan_COM);
            this.pan_Conn_Middle.Controls.Add(this.pan_Net);
            this.pan_Conn_Middle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_Conn_Middle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.pan_Conn_Middle.Location = new System.Drawing.Point(93, 2);
            this.pan_Conn_Middle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Conn_Middle.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Conn_Middle.Name = "pan_Conn_Middle";
            this.pan_Conn_Middle.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_Conn_Middle.Size = new System.Drawing.Size(231, 80);
            this.pan_Conn_Middle.TabIndex = 6;
            this.pan_Conn_Middle.Text = null;
            this.pan_Conn_Middle.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_COM
            // 
            this.pan_COM.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.pan_COM.Controls.Add(this.cbb_Baud);
            this.pan_COM.Controls.Add(this.cbb_COM);
            this.pan_COM.Controls.Add(this.lb_Baud);
            this.pan_COM.Controls.Add(this.lb_COM);
            this.pan_COM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_COM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pan_COM.Location = new System.Drawing.Point(0, 0);
            this.pan_COM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_COM.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_COM.Name = "pan_COM";
            this.pan_COM.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_COM.Size = new System.Drawing.Size(231, 80);
            this.pan_COM.TabIndex = 4;
            this.pan_COM.Text = null;
            this.pan_COM.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbb_Baud
            // 
            this.cbb_Baud.DataSource = null;
            this.cbb_Baud.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbb_Baud.DropDownWidth = 120;
            this.cbb_Baud.FillColor = System.Drawing.Color.White;
            this.cbb_Baud.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbb_Baud.ItemHoverColor = System.Drawing.Color.FromArgb(155, 200, 255);
            this.cbb_Baud.ItemSelectForeColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.cbb_Baud.Location = new System.Drawing.Point(91, 50);
            this.cbb_Baud.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbb_Baud.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbb_Baud.Name = "cbb_Baud";
            this.cbb_Baud.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbb_Baud.ShowClearButton = true;
            this.cbb_Baud.Size = new System.Drawing.Size(120, 29);
            this.cbb_Baud.TabIndex = 3;
            this.cbb_Baud.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbb_Baud.Watermark = "";
            // 
            // cbb_COM
            // 
            this.cbb_COM.DataSource = null;
            this.cbb_COM.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbb_COM.DropDownWidth = 120;
            this.cbb_COM.FillColor = System.Drawing.Color.White;
            this.cbb_COM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbb_COM.ItemHoverColor = System.Drawing.Color.FromArgb(155, 200, 255);
            this.cbb_COM.ItemSelectForeColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.cbb_COM.Location = new System.Drawing.Point(91, 10);
            this.cbb_COM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbb_COM.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbb_COM.Name = "cbb_COM";
            this.cbb_COM.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbb_COM.ShowClearButton = true;
            this.cbb_COM.Size = new System.Drawing.Size(120, 29);
            this.cbb_COM.TabIndex = 2;
            this.cbb_COM.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbb_COM.Watermark = "";
            // 
            // lb_Baud
            // 
            this.lb_Baud.BackColor = System.Drawing.Color.Transparent;
            this.lb_Baud.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Baud.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.lb_Baud.Location = new System.Drawing.Point(16, 53);
            this.lb_Baud.Name = "lb_Baud";
            this.lb_Baud.Size = new System.Drawing.Size(68, 23);
            this.lb_Baud.StyleCustomMode = true;
            this.lb_Baud.TabIndex = 1;
            this.lb_Baud.Text = "波特率：";
            this.lb_Baud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_COM
            // 
            this.lb_COM.BackColor = System.Drawing.Color.Transparent;
            this.lb_COM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_COM.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.lb_COM.Location = new System.Drawing.Point(16, 13);
            this.lb_COM.Name = "lb_COM";
            this.lb_COM.Size = new System.Drawing.Size(68, 23);
            this.lb_COM.StyleCustomMode = true;
            this.lb_COM.TabIndex = 0;
            this.lb_COM.Text = "串口号：";
            this.lb_COM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_Net
            // 
            this.pan_Net.Controls.Add(this.tb_Port);
            this.pan_Net.Controls.Add(this.tb_IP);
            this.pan_Net.Controls.Add(this.lb_Port);
            this.pan_Net.Controls.Add(this.lb_Address);
            this.pan_Net.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Net.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.pan_Net.Location = new System.Drawing.Point(0, 0);
            this.pan_Net.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Net.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Net.Name = "pan_Net";
            this.pan_Net.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_Net.Size = new System.Drawing.Size(231, 80);
            this.pan_Net.TabIndex = 5;
            this.pan_Net.Text = null;
            this.pan_Net.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Port
            // 
            this.tb_Port.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_Port.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_Port.DoubleValue = 50000D;
            this.tb_Port.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_Port.IntValue = 50000;
            this.tb_Port.Location = new System.Drawing.Point(91, 50);
            this.tb_Port.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_Port.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_Port.Name = "tb_Port";
            this.tb_Port.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Port.ShowText = false;
            this.tb_Port.Size = new System.Drawing.Size(120, 29);
            this.tb_Port.TabIndex = 3;
            this.tb_Port.Text = "50000";
            this.tb_Port.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_Port.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_Port.Watermark = "";
            // 
            // tb_IP
            // 
            this.tb_IP.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_IP.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_IP.Location = new System.Drawing.Point(91, 10);
            this.tb_IP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_IP.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_IP.Name = "tb_IP";
            this.tb_IP.Padding = new System.Windows.Forms.Padding(5);
            this.tb_IP.ShowText = false;
            this.tb_IP.Size = new System.Drawing.Size(120, 29);
            this.tb_IP.TabIndex = 2;
            this.tb_IP.Text = "192.168.110.110";
            this.tb_IP.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_IP.Watermark = "";
            // 
            // lb_Port
            // 
            this.lb_Port.BackColor = System.Drawing.Color.Transparent;
            this.lb_Port.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Port.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.lb_Port.Location = new System.Drawing.Point(3, 53);
            this.lb_Port.Name = "lb_Port";
            this.lb_Port.Size = new System.Drawing.Size(81, 23);
            this.lb_Port.Style = Sunny.UI.UIStyle.Custom;
            this.lb_Port.StyleCustomMode = true;
            this.lb_Port.TabIndex = 1;
            this.lb_Port.Text = "网络端口：";
            this.lb_Port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Address
            // 
            this.lb_Address.BackColor = System.Drawing.Color.Transparent;
            this.lb_Address.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Address.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.lb_Address.Location = new System.Drawing.Point(3, 13);
            this.lb_Address.Name = "lb_Address";
            this.lb_Address.Size = new System.Drawing.Size(81, 23);
            this.lb_Address.Style = Sunny.UI.UIStyle.Custom;
            this.lb_Address.StyleCustomMode = true;
            this.lb_Address.TabIndex = 0;
            this.lb_Address.Text = "网络地址：";
            this.lb_Address.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pan_Conn_Left
            // 
            this.pan_Conn_Left.BackColor = System.Drawing.Color.Transparent;
            this.pan_Conn_Left.Controls.Add(this.rb_NET);
            this.pan_Conn_Left.Controls.Add(this.rb_COM);
            this.pan_Conn_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_Conn_Left.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pan_Conn_Left.Location = new System.Drawing.Point(2, 2);
            this.pan_Conn_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Conn_Left.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Conn_Left.Name = "pan_Conn_Left";
            this.pan_Conn_Left.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_Conn_Left.Size = new System.Drawing.Size(91, 80);
            this.pan_Conn_Left.TabIndex = 5;
            this.pan_Conn_Left.Text = null;
            this.pan_Conn_Left.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rb_NET
            // 
            this.rb_NET.BackColor = System.Drawing.Color.Transparent;
            this.rb_NET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_NET.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rb_NET.Location = new System.Drawing.Point(21, 50);
            this.rb_NET.MinimumSize = new System.Drawing.Size(1, 1);
            this.rb_NET.Name = "rb_NET";
            this.rb_NET.Size = new System.Drawing.Size(57, 29);
            this.rb_NET.TabIndex = 1;
            this.rb_NET.Text = "网口";
            // 
            // rb_COM
            // 
            this.rb_COM.BackColor = System.Drawing.Color.Transparent;
            this.rb_COM.Checked = true;
            this.rb_COM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_COM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rb_COM.Location = new System.Drawing.Point(21, 10);
            this.rb_COM.MinimumSize = new System.Drawing.Size(1, 1);
            this.rb_COM.Name = "rb_COM";
            this.rb_COM.Size = new System.Drawing.Size(57, 29);
            this.rb_COM.TabIndex = 0;
            this.rb_COM.Text = "串口";
            this.rb_COM.CheckedChanged += new System.EventHandler(this.connType_CheckedChanged);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.btn_Upgrade);
            this.uiPanel1.Controls.Add(this.probar);
            this.uiPanel1.Controls.Add(this.btn_Get);
            this.uiPanel1.Controls.Add(this.lb_Version);
            this.uiPanel1.Controls.Add(this.lb_VersionLabel);
            this.uiPanel1.Controls.Add(this.btn_file);
            this.uiPanel1.Controls.Add(this.rtb_File);
            this.uiPanel1.Controls.Add(this.lb_File);
            this.uiPanel1.Controls.Add(this.lb_Info);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiPanel1.Location = new System.Drawing.Point(0, 119);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.RightBottom | Sunny.UI.UICornerRadiusSides.LeftBottom;
            this.uiPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.uiPanel1.Size = new System.Drawing.Size(453, 211);
            this.uiPanel1.TabIndex = 3;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Upgrade
            // 
            this.btn_Upgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Upgrade.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Upgrade.Location = new System.Drawing.Point(343, 162);
            this.btn_Upgrade.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Upgrade.Name = "btn_Upgrade";
            this.btn_Upgrade.Size = new System.Drawing.Size(86, 29);
            this.btn_Upgrade.Symbol = 261764;
            this.btn_Upgrade.TabIndex = 14;
            this.btn_Upgrade.Text = "升级";
            this.btn_Upgrade.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Upgrade.Click += new System.EventHandler(this.btn_Upgrade_Click);
            // 
            // probar
            // 
            this.probar.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.probar.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.probar.Location = new System.Drawing.Point(26, 162);
            this.probar.MinimumSize = new System.Drawing.Size(70, 3);
            this.probar.Name = "probar";
            this.probar.Size = new System.Drawing.Size(300, 29);
            this.probar.TabIndex = 13;
            // 
            // btn_Get
            // 
            this.btn_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Get.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Get.Location = new System.Drawing.Point(343, 16);
            this.btn_Get.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Get.Name = "btn_Get";
            this.btn_Get.Size = new System.Drawing.Size(86, 29);
            this.btn_Get.Symbol = 62053;
            this.btn_Get.TabIndex = 12;
            this.btn_Get.Text = "获取";
            this.btn_Get.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Get.Click += new System.EventHandler(this.btn_Get_Click);
            // 
            // lb_Version
            // 
            this.lb_Version.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Version.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.lb_Version.Location = new System.Drawing.Point(86, 19);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(238, 23);
            this.lb_Version.TabIndex = 11;
            this.lb_Version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_VersionLabel
            // 
            this.lb_VersionLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_VersionLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.lb_VersionLabel.Location = new System.Drawing.Point(23, 19);
            this.lb_VersionLabel.Name = "lb_VersionLabel";
            this.lb_VersionLabel.Size = new System.Drawing.Size(57, 23);
            this.lb_VersionLabel.TabIndex = 10;
            this.lb_VersionLabel.Text = "版本";
            this.lb_VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_file
            // 
            this.btn_file.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_file.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_file.Location = new System.Drawing.Point(343, 71);
            this.btn_file.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_file.Name = "btn_file";
            this.btn_file.Size = new System.Drawing.Size(86, 29);
            this.btn_file.Symbol = 261788;
            this.btn_file.TabIndex = 9;
            this.btn_file.Text = "文件";
            this.btn_file.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_file.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // rtb_File
            // 
            this.rtb_File.Enabled = false;
            this.rtb_File.Location = new System.Drawing.Point(86, 57);
            this.rtb_File.Name = "rtb_File";
            this.rtb_File.ReadOnly = true;
            this.rtb_File.Size = new System.Drawing.Size(238, 57);
            this.rtb_File.TabIndex = 8;
            this.rtb_File.Text = "";
            // 
            // lb_File
            // 
            this.lb_File.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_File.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.lb_File.Location = new System.Drawing.Point(23, 74);
            this.lb_File.Name = "lb_File";
            this.lb_File.Size = new System.Drawing.Size(57, 23);
            this.lb_File.TabIndex = 7;
            this.lb_File.Text = "文件";
            this.lb_File.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Info
            // 
            this.lb_Info.BackColor = System.Drawing.Color.Transparent;
            this.lb_Info.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Info.IsCircle = true;
            this.lb_Info.Location = new System.Drawing.Point(23, 123);
            this.lb_Info.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Info.Name = "lb_Info";
            this.lb_Info.Size = new System.Drawing.Size(394, 29);
            this.lb_Info.Style = Sunny.UI.UIStyle.Custom;
            this.lb_Info.StyleCustomMode = true;
            this.lb_Info.Symbol = 262074;
            this.lb_Info.SymbolColor = System.Drawing.Color.Red;
            this.lb_Info.SymbolOffset = new System.Drawing.Point(0, 2);
            this.lb_Info.SymbolSize = 30;
            this.lb_Info.TabIndex = 6;
            this.lb_Info.Text = " ";
            this.lb_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UpgradeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(453, 330);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.pan_Conn);
            this.MaximizeBox = false;
            this.Name = "UpgradeForm";
            this.Text = "雷达升级";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UpgradeForm_FormClosed);
            this.Load += new System.EventHandler(this.UpgradeForm_Load);
            this.pan_Conn.ResumeLayout(false);
            this.pan_Conn_Right.ResumeLayout(false);
            this.pan_Conn_Middle.ResumeLayout(false);
            this.pan_COM.ResumeLayout(false);
            this.pan_Net.ResumeLayout(false);
            this.pan_Conn_Left.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
