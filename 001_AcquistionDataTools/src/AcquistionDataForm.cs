/*
 * Runs a radar data capture window. The start click checks the save folder and the radar and local
 * addresses, then opens a TCP client to the radar, and each frame it reports is appended to a
 * shared byte buffer. When the frame count reaches ConfigHelper.FileFrameNum, the buffer is copied
 * and handed to the session's SaveDataToFile on a thread-pool task, and the count restarts; a
 * label and progress bar show the file number and frame count. The same button, whose Symbol value
 * marks the state, stops capture. UpgradeTCP separately sends an open or close command over the
 * tcp field and waits for the matching reply.
 */
using AcquistionData_Tools.Connection;
using AcquistionData_Tools.Utils;
using CALNEMEX.Radar.Connection;
using LanguageLib;
using LogProc;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AcquistionData_Tools
{
    public partial class AcquistionDataForm : UIForm
    {
        #region 成员变量
        /// <summary>
        /// Bytes of the file batch being filled; appends and clears are taken under lockObj, as the
        /// receive handlers run alongside the UI.
        /// </summary>
        List<byte> fileDataPack = new List<byte>();        
        private TcpClientHelper tcpClient;
        private TcpListenerHelper tcpListener;
        /// <summary>
        /// Both the stop click and form closing stop this and detach Controller_acqustionDataEvent
        /// when it is not null.
        /// </summary>
        private AcquistionController controller;
        private SaveDataToFile toFile;
        /// <summary>
        /// Frames in the current batch; reset to 0 on start, on stop and after each batch is handed
        /// off, and shown in the progress bar.
        /// </summary>
        private int frameNum = 0;
        /// <summary>
        /// UpgradeTCP reads and writes through this, then closes it and sets it to null, so it must
        /// be assigned again before each call.
        /// </summary>
        private TCPForUpgrade tcp;
        #endregion
        #region 构造函数

        public AcquistionDataForm()
        {
            InitializeComponent();
        }
        #endregion
        #region 方法
        private void btn_SelectPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialogEx folderBrowser = new FolderBrowserDialogEx();
            // Folder choice is stored both in the read-only path box and in ConfigHelper.SavePath,
            // which start-up checks later.
            if (folderBrowser.ShowDialog(this) == DialogResult.OK)
            {
                Console.WriteLine(folderBrowser.DirectoryPath);
                rtb_CollectPath.Text = folderBrowser.DirectoryPath;
                ConfigHelper.SavePath = folderBrowser.DirectoryPath;
            }
        }

        private void btn_Acquisition_Click(object sender, EventArgs e)
        {
            // Symbol doubles as the state flag: it holds this value while idle and is switched to
            // 262093 at the end of a successful start.
            if (btn_Acquisition.Symbol == 261764)
            {
                // Directory.Exists is false for a missing, empty or null path, so capture cannot
                // start without an existing folder.
                if (!Directory.Exists(ConfigHelper.SavePath))
                {
                    ShowErrorDialog(LanguageManager.Instance["ParamsErrorInfo20"], false);
                    return;
                }

                // The counter and buffer are reset so frames from an earlier session don't count
                // toward the first file.
                frameNum = 0;
                fileDataPack.Clear();
                string radarIp = tb_Radar_IP.Text.Trim();
                string radarPort = tb_Radar_Port.Text.Trim();
                IPAddress radarRealIp;
                int radarRealPort = 0;

                string localIp = cmb_Local_Ip.Text.Trim();
                string localPort = tb_Local_Port.Text.Trim();

                IPAddress localRealIp;
                int localRealPort = 0;

                if (string.IsNullOrEmpty(ConfigHelper.SavePath))
                {
                    ShowErrorDialog(LanguageManager.Instance["ErrorInfo10"], false);
                    return;
                }
                // Because || short-circuits, passing this check means every TryParse ran and
                // succeeded, which is why radarRealIp is definitely assigned below. A bad radar or
                // local address, or a port outside 0 to 65535, shows ErrorInfo4.
                if (string.IsNullOrEmpty(radarIp) ||
                    string.IsNullOrEmpty(radarPort) ||
                    !IPAddress.TryParse(radarIp, out radarRealIp) ||
                    !int.TryParse(radarPort, out radarRealPort) ||
                    radarRealPort < 0 || radarRealPort > 65535 ||
                    string.IsNullOrEmpty(localIp) ||
                    string.IsNullOrEmpty(localPort) ||
                    !IPAddress.TryParse(localIp, out localRealIp) ||
                    !int.TryParse(localPort, out localRealPort) ||
                    localRealPort < 0 || localRealPort > 65535)
                {
                    ShowErrorDialog(LanguageManager.Instance["ErrorInfo4"], false);
                    return;
                }
                // Each session gets its own writer for the chosen folder and
                // ConfigHelper.RadarType.
                toFile = new SaveDataToFile(ConfigHelper.SavePath, ConfigHelper.RadarType);

                tcpClient = new TcpClientHelper(radarRealIp, radarRealPort);
                PrivinixSocketHelper socketHelper=new PrivinixSocketHelper(tcpClient);               
               // The handler is attached before Start so frames arriving as soon as the client
               // runs have somewhere to go.
               socketHelper.UdpDataReceive += PrivinixSocketHelper_UdpDataReceive;
                tcpClient.Start();


                // Inputs are disabled while capturing so addresses and the folder stay fixed for
                // the session.
                btn_Acquisition.Text = LanguageManager.Instance["Abort"];
                tb_Radar_IP.Enabled = false;
                tb_Radar_Port.Enabled = false;
                cmb_Local_Ip.Enabled = false;
                tb_Local_Port.Enabled = false;
                tb_AcquistionLength.Enabled = false;
                btn_SelectPath.Enabled = false;
                btn_Acquisition.Symbol = 262093;
            }
            else
            {
                if ( controller!=null)
                {
                    controller.Stop();
                    controller.acqustionDataEvent -= Controller_acqustionDataEvent;
                   
                }
                if (tcpListener!=null)
                {
                    tcpListener.Dispose();
                }
                // Fields are cleared even when already null, so the next start builds fresh
                // objects.
                tcpListener = null;
                if ( tcpClient != null)
                {
                    tcpClient.Dispose();
                }
                tcpClient = null;
                controller =null;

                btn_Acquisition.Text = LanguageManager.Instance["Btn_Sampling"];
                tb_Radar_IP.Enabled = true;
                tb_Radar_Port.Enabled = true;
                cmb_Local_Ip.Enabled = true;
                tb_Local_Port.Enabled = true;
                tb_AcquistionLength.Enabled = true;
                btn_SelectPath.Enabled = true;
                btn_Acquisition.Symbol = 261764;
                frameNum = 0;
                // Frames of an unfinished batch are dropped here and not written; only full
                // batches reach a file.
                fileDataPack.Clear();
                toFile = null;
                // Label and progress bar return to the same values the designer sets.
                lb_FileNo.Text = "0：";
                pb_OneFileProcess.Value = 0;
            }
        }

        private void PrivinixSocketHelper_UdpDataReceive(IPEndPoint ipPoint, byte cmd, byte[] fulldata, byte[] data)
        {
            
            try
            {
                
                lock (lockObj)
                {
                    fileDataPack.AddRange(fulldata);
                }
                frameNum++;
                // If toFile is null, toFile?.No + 1 is null and the label shows only the colon;
                // otherwise the shown number is one more than No.
                string fileNo = $"{ toFile?.No + 1}：";
                // The count is copied so the UI lambda shows this frame's value even if frameNum
                // changes before it runs.
                int curCount = frameNum;
                // Invoke runs the label and bar update on the UI thread and waits for it to
                // finish.
                this.Invoke(new Action(() => { lb_FileNo.Text = fileNo; pb_OneFileProcess.Value = curCount; }));
                // With FileFrameNum 100, the 100th frame triggers a write of all 100 frames' bytes
                // and frameNum drops to 0, so the bar restarts at 1 on the next frame.
                if (frameNum == ConfigHelper.FileFrameNum)
                {
                    frameNum = 0;
                    lock (lockObj)
                    {                        
                        // The copy, the writer capture and the clear happen under one lock, so no
                        // frame added meanwhile is lost or written twice.
                        byte[] dataList = fileDataPack.ToArray();                        
                        SaveDataToFile writer = toFile;
                        Task.Run(() => { SaveDateToFile(dataList, writer); });
                        fileDataPack.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("PrivinixSocketHelper_UdpDataReceive Ex\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Mirrors the socket handler for frames raised by the controller, but copies the buffer
        /// before taking the lock and clears it afterwards.
        /// </summary>
        private void Controller_acqustionDataEvent(List<byte> frame)
        {
            try
            {
                lock (lockObj)
                {
                    fileDataPack.AddRange(frame);
                }
                frameNum++;
                string fileNo = $"{ toFile?.No + 1}：";
                int curCount = frameNum;
                this.Invoke(new Action(() => { lb_FileNo.Text = fileNo; pb_OneFileProcess.Value = curCount; }));
                if (frameNum == ConfigHelper.FileFrameNum)
                {
                    frameNum = 0;
                    byte[] dataList = fileDataPack.ToArray();                    
                    SaveDataToFile writer = toFile;
                    Task.Run(() => { SaveDateToFile(dataList, writer); });
                    lock (lockObj)
                    {
                        fileDataPack.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Controller_acqustionDataEvent Ex\r\n" + ex.ToString());
            }
        }
        /// <summary>
        /// Static, so one lock is shared by every instance of this form.
        /// </summary>
        static object lockObj = new object();
        /// <summary>
        /// Runs on a thread-pool task with the writer taken when the batch was handed on, so a
        /// stop that sets toFile to null meanwhile does not lose the batch.
        /// </summary>
        private void SaveDateToFile(byte[] dataList, SaveDataToFile writer)
        {

            writer.SaveData(dataList);
        }

        #endregion
        #region 事件

        #endregion

        private void AcquistionDataForm_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            // The stored style name is converted to a UIStyle value for the whole form.
            StyleManager.Style = GlobalClass.formStyle.ToEnum<UIStyle>();
            rtb_CollectPath.Text = ConfigHelper.SavePath;
            tb_Radar_IP.Text = GlobalClass.TcpIp;
            tb_Radar_Port.Text = GlobalClass.TcpPort;
            // IndexOf returns -1 when the saved local IP is not among the items, which leaves
            // nothing selected.
            cmb_Local_Ip.SelectedIndex = cmb_Local_Ip.Items.IndexOf(ConfigHelper.LocalIP);
            tb_Local_Port.Text = ConfigHelper.LocalPort.ToString();
            // The bar's maximum equals the batch size, so a full bar means a file is about to be
            // written.
            pb_OneFileProcess.Maximum = ConfigHelper.FileFrameNum;
        }

        private void LoadLanguage()
        {
            try
            {
                // If any lookup throws, the error is logged and the remaining controls keep their
                // designer text.
                this.Text = LanguageManager.Instance["SamplingData"];
                gb_Acquisition.Text = LanguageManager.Instance["SamplingTCPParams"];
                lb_SavePath.Text = LanguageManager.Instance["LabelSavePath"];
                btn_SelectPath.Text = LanguageManager.Instance["Btn_Open"];
                lb_Radar_IP.Text = LanguageManager.Instance["LabelRadarIP"];
                lb_Radar_Port.Text = LanguageManager.Instance["LabelRadarPort"];
                lb_Local_Ip.Text = LanguageManager.Instance["LabelLocalIP"];
                lb_Local_Port.Text = LanguageManager.Instance["LabelLocalPort"];
                lb_AcquistionLength.Text = LanguageManager.Instance["LabelDataLength"];
                btn_Acquisition.Text = LanguageManager.Instance["Btn_Sampling"];
            }
            catch (Exception ex)
            {
                Log.Error("LoadLanguage Ex \r\n" + ex.ToString());
            }
        }

        private void cmb_Local_Ip_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The address list is rebuilt each time the drop-down opens, so newly added local
                // addresses appear.
                this.Invoke(new Action(() => { GlobalClass.BindIpArrayToComboBox(cmb_Local_Ip); }));
            }
            catch (Exception ex)
            {
                Log.Error("cmb_Local_Ip_DropDown Ex\r\n" + ex.ToString());
            }
            
        }

        private void AcquistionDataForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Capture in progress is stopped before the connections below are released.
            if (controller != null)
            {
                controller.Stop();
                controller.acqustionDataEvent -= Controller_acqustionDataEvent;
            }
            controller = null;
            // Closing while recording releases the ADC connection as the stop click does.
            tcpListener?.Dispose();
            tcpListener = null;
            tcpClient?.Dispose();
            tcpClient = null;
        }

        /// <summary>
        /// Takes a boxed bool: true sends 1 in the command, false sends 0. Drains pending input,
        /// sends a 7-byte frame, then polls up to about 2000 ms (after a 500 ms pause) for the
        /// matching 7-byte reply. The connection is always closed and a tip shown: the opened or
        /// closed text on a match, the connection failure text on an exception, else empty.
        /// </summary>
        private void UpgradeTCP(object b)
        {
            bool enter = (bool)b;
            byte enterOrExit = (byte)(enter ? 1 : 0);
            string msg = string.Empty;
            try
            {
                List<byte> readData = new List<byte>();
                // Bytes already waiting are read and thrown away so an earlier reply cannot be
                // taken as the answer to this command.
                int availableBytes = tcp.GetBufferCount();
                if (availableBytes > 0)
                {
                    tcp.Receive(ref readData, 0, availableBytes);
                }
                readData.Clear();

                // With enter true, bytes 1 to 4 are 0x82, 0x00, 0x07, 0x01, so the checksum is
                // 0x8A and the frame is db 82 00 07 01 8a dc; with false it is 0x89.
                List<byte> sendOrder = new List<byte>()
                                { 0xdb, 0x82, 0x00, 0x07, enterOrExit, 0x00, 0xdc };
                // Fills the checksum slot, second to last of the 7 bytes, just before the trailing
                // end byte, with the sum of the bytes between the head and the checksum.
                sendOrder[sendOrder.Count - 2] = GetCheckSum(sendOrder, 1, sendOrder.Count - 3);
                tcp.Write(sendOrder, 0, sendOrder.Count);
                Thread.Sleep(500);
                bool success = false;
                // The 2000 ms limit is timed from here, after the 500 ms pause.
                DateTime start = DateTime.Now;
                var temp = new List<byte>();

                do
                {
                    readData.Clear();
                    availableBytes = tcp.GetBufferCount();
                    if (availableBytes > 0)
                    {
                        tcp.Receive(ref readData, 0, availableBytes);

                        temp.AddRange(readData);
                        while (temp.Count >= 7)
                        {
                            // A valid reply has 0x83 as its second byte; for enter true its
                            // checksum is 0x83 + 0x00 + 0x07 + 0x01 = 0x8B. On any mismatch only
                            // the first byte is dropped, so a reply split across reads or preceded
                            // by noise is still found.
                            if (temp[0] != 0xdb
                               || temp[1] != 0x83
                               || temp[2] != 0x00
                               || temp[3] != 0x07
                               || temp[4] != enterOrExit
                               || temp[5] != GetCheckSum(temp, 1, 4)
                               || temp[6] != 0xdc)
                            {
                                temp.RemoveAt(0);
                            }
                            else
                            {
                                msg = (enter ? LanguageManager.Instance["AcquOpened"] : LanguageManager.Instance["AcquClosed"]) ?? string.Empty;
                                success = true;
                                break;
                            }
                        }

                    }
                    if (success)
                    {
                        break;
                    }
                    var tsTemp = DateTime.Now - start;
                    if (tsTemp.TotalMilliseconds > 2000)
                    {
                        break;
                    }

                } while (true);
            }
            catch (Exception ex)
            {
                Log.Error("UpgradeTCP Ex\r\n" + ex.ToString());
                msg = LanguageManager.Instance["ErrorInfo5"];
                // The return does not skip finally, so the ErrorInfo5 text is still shown.
                return;
            }
            finally
            {
                if (tcp != null)
                {
                    tcp.CloseDevice();
                }
                tcp = null;
                // The tip is shown on the UI thread; a timeout with no match leaves msg empty.
                this.Invoke(new Action(() => { ShowInfoTip(msg, 5000, true); }));
            }
        }
        /// <summary>
        /// Adds len bytes from bufOffset and keeps the low 8 bits; a len of 0 returns 0, and 0x83 +
        /// 0x00 + 0x07 + 0x01 gives 0x8B.
        /// </summary>
        private byte GetCheckSum(List<byte> buf, int bufOffset, int len)
        {
            int sum = 0;
            for (int i = bufOffset; i < len + bufOffset; i++)
            {
                if (i == bufOffset)
                {
                    // Assigning the first byte gives the same sum as starting from zero.
                    sum = buf[i];
                }
                else
                {
                    sum += buf[i];
                }
            }
            return (byte)sum;
        }
    }
}
