/*
 * Reads and writes a radar's TCP, WiFi, WiFi name, output-interface, cancellation and frequency-id
 * settings, and opens the restart, reset, upgrade, search and calibration actions. Each Read
 * button clears its controls and sends a get command. Each Write button first checks its inputs
 * and packs them into a byte list. It then resets the shared status fields isTempSaveSuccess,
 * isSaveSuccess, isEnterSaveMode and SetTemp or indexTemp, and starts a task. The task disables
 * its controls through Invoke, sends the set command and waits in SaveTempParamsResult, then
 * compares SetTemp or indexTemp with what it sent; single-byte settings also wait on
 * SaveParamsResult. The resets must come before the task starts, or a status left over from an
 * earlier write could be taken as this write's answer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Sunny.UI;
using CALNEMEX.Model;
using CALNEMEX.Nplot;
using CALNEMEX.Radar;
using CALNEMEX.Tools;
using static CALNEMEX.Radar.RadarProtocol;
using LogProc;
using AcquistionData_Tools;
using static LanguageLib.LanguageManager;
using LanguageLib;

namespace CALNEMEX
{
    public partial class MainForm : UIForm
    {
        /// <summary>
        /// Sends one set command and polls isTempSaveSuccess: 1 returns true, 0 returns false, and
        /// any other value, such as the -1 the callers store first, keeps it waiting in 10 ms
        /// steps. After ParamsRead.SetOuttime milliseconds with neither value, the command name is
        /// logged and false is returned, so to a caller a timeout looks the same as a refusal. It
        /// blocks its thread, and every call in this file runs inside a task started with
        /// Task.Factory.StartNew.
        /// </summary>
        private bool SaveTempParamsResult(FunctionCode code, List<byte> list)
        {
            radar.SendCMD((int)code, list);

            Stopwatch sw = new Stopwatch();
            sw.Start();
            // The limit is measured by elapsed time rather than by loop count, so the wait can run
            // past SetOuttime by at most about one sleep step.
            while (sw.ElapsedMilliseconds < ParamsRead.SetOuttime)
            {
                if (isTempSaveSuccess == 1)
                    return true;
                else if (isTempSaveSuccess == 0)
                    return false;
                else
                    System.Threading.Thread.Sleep(10);
            }
            sw.Stop();

            LogProc.Log.Debug(string.Format("{0} SaveTempParamsResult no respose", code.ToString()));
            return false;
        }
        /// <summary>
        /// Sends SaveParams with the optional list and returns true as soon as isEnterSaveMode is
        /// true; isSaveSuccess is not read here. Callers set isEnterSaveMode to false before they
        /// start, so only a change made after that counts. It returns false after
        /// ParamsRead.SetOuttime milliseconds.
        /// </summary>
        private bool SaveParamsResult(List<byte> list = null)
        {
            Stopwatch sw = new Stopwatch();

            radar.SendCMD((int)FunctionCode.SaveParams, list);

            // The stopwatch starts after SendCMD returns, so the time spent sending is not counted
            // against the limit.
            sw.Start();
            while (sw.ElapsedMilliseconds < ParamsRead.SetOuttime)
            {
                if (!isEnterSaveMode)
                    Thread.Sleep(10);
                else
                    return true;
            }
            sw.Stop();

            LogProc.Log.Debug("SaveParamsResult  no respose");
            return false;
        }


        /// <summary>
        /// Refreshes every parameter page. It clears the group boxes so that old values cannot pass
        /// for new ones and hides the mode and power status labels. Then it sends four get
        /// commands.
        /// </summary>
        private void btn_Get_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isConnectRadar())
                    return;

                // countMode, angleH and countLine are set back to their start values before any
                // request goes out.
                countMode = -1;
                angleH = 0;
                countLine = 0;

                Tool.ClearControl(gb_InstallParams);
                Tool.ClearControl(gb_RoadParams);
                Tool.ClearControl(gb_Params);
                Tool.ClearControl(gb_Snapshot);
                Tool.ClearControl(gb_LimitParams);

                Tool.ClearControl(gb_Tcp);


                Tool.ClearControl(gb_Wifi);
                Tool.ClearControl(gb_WifiName);
                Tool.ClearControl(gb_Other);
                Tool.ClearControl(gb_Algorithm);


                emission_Mode.Visible = false;
                toolStripStatusLabel3.Visible = false;
                status_Mode.Visible = false;
                toolStripStatusLabel2.Visible = false;

                // The 50 ms pauses keep the four requests apart. They run on the UI thread, so the
                // form does not respond for about 150 ms.
                radar.SendCMD((int)FunctionCode.GetAllParams);

                Thread.Sleep(50);

                radar.SendCMD((int)FunctionCode.GetCancellation);

                Thread.Sleep(50);

                radar.SendCMD((int)FunctionCode.GetEmissionPower);

                Thread.Sleep(50);

                radar.SendCMD((int)FunctionCode.GetFreqOrNormalMode);

            }
            catch (Exception ex)
            {
                Log.Error("btn_Get_Click Ex \r\n" + ex.ToString());
            }
        }

        private void EnableParamPanels(bool en)
        {
            // Invoke runs the change on the UI thread and waits for it, so the write tasks can
            // call this; setFreqId uses it to lock and unlock both whole panels.
            this.Invoke((new Action(() =>
            {
                pan_Params.Enabled = en;
                pan_button.Enabled = en;
            })));
        }



        //tcp
        private void btn_TcpParams_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            // Clearing first means a read that gets no answer leaves empty boxes rather than the
            // last values.
            Tool.ClearControl(gb_Tcp);

            radar.SendCMD((int)FunctionCode.GetTcpParams, null);
        }

        private void btn_TcpParams_Write_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            // Resets the shared status before the task starts: -1 is the pending value that
            // SaveTempParamsResult waits on. SetTemp set to null makes TcpParamsObjectEqual fail
            // unless SetTemp is assigned again after the send.
            isTempSaveSuccess = -1;
            isSaveSuccess = -1;
            isEnterSaveMode = false;
            SetTemp = null;

            try
            {
                List<byte> list = new List<byte>();

                int tcpPort = -1, tcpAdcPort = -1;

                // A port that fails to parse, or lies above 65535, is rejected below.
                bool portsParsed = int.TryParse(tb_TcpPort.Text, out tcpPort) & int.TryParse(tb_AdcPort.Text, out tcpAdcPort);

                // IpToByteList gives null for empty text, for text without exactly four dot parts,
                // or for a part outside 0 to 255; the check below catches these nulls.
                List<byte> listIp = IpToByteList(tb_TcpIp.Text.Trim());
                List<byte> listMask = IpToByteList(tb_TcpMask.Text.Trim());
                List<byte> listGate = IpToByteList(tb_TcpGateway.Text.Trim());

                byte[] macBytes = MacAddressToBytes(tb_MacAddress.Text.Trim());

                // Any one failed test shows the same message and ends the write before anything is
                // sent.
                if (!portsParsed || tcpPort < 0 || tcpAdcPort < 0 || tcpPort > 65535 || tcpAdcPort > 65535 || !tb_TcpIp.Text.IsIP() || !tb_TcpMask.Text.IsIP() || !tb_TcpGateway.Text.IsIP()||

                    !tb_MacAddress.Text.ValidateMacAddress()||
                    listIp == null || listMask == null || listGate == null)
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["ParamsErrorInfo16"]);
                    return;
                }

                // Refuses an address whose last part is exactly the text 255, for example
                // 192.168.1.255.
                var ipParts = tb_TcpIp.Text.Trim().Split('.');
                if (ipParts != null && ipParts.Length == 4 && string.Compare(ipParts[3], "255") == 0)
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["IPAddressIsBoradcast"]);
                    return;
                }

                // Parse is reached only after IsIP has accepted all three texts. The address and
                // gateway are later stored through IPAddress.ToString.
                var ip = IPAddress.Parse(tb_TcpIp.Text.Trim());
                var mask = IPAddress.Parse(tb_TcpMask.Text.Trim());
                var gate = IPAddress.Parse(tb_TcpGateway.Text.Trim());

                // The write stops with an error when AreInSameSubnet rejects the address and
                // gateway under the mask.
                if (!ip.AreInSameSubnet(gate, mask))
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["ParamsErrorInfo21"]);
                    return;
                }

                // Payload layout is 4 address, 4 mask and 4 gateway bytes, then two ports high
                // byte first, then 6 MAC bytes: 22 bytes in all, the only length setTcpParams
                // accepts.
                list.AddRange(listIp);
                list.AddRange(listMask);
                list.AddRange(listGate);

                // Big-endian split: port 8080 (0x1F90) becomes 0x1F then 0x90. The & 0xFF keeps
                // only the low 8 bits of each shift.
                list.Add((byte)((tcpPort >> 8) & 0xFF));
                list.Add((byte)(tcpPort & 0xFF));

                list.Add((byte)((tcpAdcPort >> 8) & 0xFF));
                list.Add((byte)(tcpAdcPort & 0xFF));

                list.AddRange(macBytes);

                // These are the expected values for the later comparison with SetTemp. The address
                // and gateway use IPAddress.ToString while the mask and MAC keep the box text, so
                // SetTemp must hold them in the same form to match.
                ParamsClass tcpParams = new ParamsClass()
                {
                    TcpIp = ip.ToString(),
                    TcpPort = tcpPort,
                    TcpMask = tb_TcpMask.Text,
                    TcpGateway = gate.ToString(),
                    TcpAdcPort = tcpAdcPort,
                    MacAddress = tb_MacAddress.Text
                };

                // The send and the wait run on a pool thread, so the form stays usable during the
                // timeout.
                Task.Factory.StartNew(() => setTcpParams(list, tcpParams));
            }
            catch (Exception ex)
            {
                Log.Error("btn_TcpParams_Write_Click Ex \r\n " + ex.ToString());
            }
        }
        /// <summary>
        /// Returns exactly four bytes, or null when the text is empty, has a part count other than
        /// four, or has a part byte.Parse rejects, such as "256" or "a". That exception is logged
        /// without its details.
        /// </summary>
        private List<byte> IpToByteList(string ip)
        {
            List<byte> lst = new List<byte>();
            try
            {
                if (string.IsNullOrEmpty(ip))
                    return null;
                var ipStr = ip.Split('.');
                if (ipStr != null && ipStr.Length == 4)
                {
                    foreach (var str in ipStr)
                    {
                        lst.Add(byte.Parse(str));
                    }
                }
                // With a part count other than four, nothing is added, so the count test fails and
                // null is returned.
                if (lst != null && lst.Count == 4)
                    return lst;
            }
            catch (Exception)
            {
                Log.Error("IpToByteList Ex \r\n");
            }
            return null;
        }

        /// <summary>
        /// Parses six colon-separated hex pairs, for example "0A:1B:2C:3D:4E:5F" to 0x0A through
        /// 0x5F. It returns null for empty text, a part count other than six, or any part that is
        /// not one hex byte; dash separators give a single part and so null.
        /// </summary>
        private byte[] MacAddressToBytes(string mac)
        {
            if (string.IsNullOrEmpty(mac))
                return null;
            var macSplit = mac.Split(':');
            if (macSplit.Length != 6)
            {
                return null;
            }
            byte[] macBytes = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                // HexNumber accepts upper and lower case, and each value is parsed straight into
                // its array slot.
                if (!byte.TryParse(macSplit[i], System.Globalization.NumberStyles.HexNumber, null, out macBytes[i]))
                {
                    return null;
                }
            }
            return macBytes;
        }

        /// <summary>
        /// Runs on the task thread, so both arguments arrive as object. A payload that is not 22
        /// bytes returns before the group box is touched, and no tip is shown.
        /// </summary>
        private void setTcpParams(object data, object para)
        {

            var tcp = para as ParamsClass;
            List<byte> list = data as List<byte>;
            if (list == null || list.Count != 22) return;

            // The TCP group stays disabled through the wait so a second write cannot start
            // mid-wait; the finally block enables it again even after an exception.
            this.Invoke((new Action(() =>
            {
                gb_Tcp.Enabled = false;
            })));

            try
            {
                // Success needs both a status of 1 and a SetTemp that matches every sent field. No
                // SaveParams step follows here, unlike the single-byte settings.
                if (SaveTempParamsResult(FunctionCode.SetTcpParams, list) && TcpParamsObjectEqual(tcp))
                {
                    ShowSuccessTip(LanguageLib.LanguageManager.Instance["SaveSuccessed"]);
                }
                else
                {
                    ShowErrorTip(LanguageLib.LanguageManager.Instance["SaveFailed"]);
                }
            }
            catch (Exception ex)
            {
                Log.Error("setTcpParams Ex \r\n " + ex.ToString());
            }
            finally
            {
                this.Invoke((new Action(() =>
                {
                    gb_Tcp.Enabled = true;
                })));
            }
        }

        /// <summary>
        /// All six fields must match, and a null on either side gives false. string.Compare without
        /// a flag is case-sensitive, while the MAC passes true to ignore case, so
        /// "0a:1b:2c:3d:4e:5f" matches "0A:1B:2C:3D:4E:5F".
        /// </summary>
        private bool TcpParamsObjectEqual(ParamsClass tcp)
        {
            if (tcp != null && SetTemp != null &&
                string.Compare(tcp.TcpIp, SetTemp.TcpIp) == 0 &&
                tcp.TcpPort == SetTemp.TcpPort &&
                string.Compare(tcp.TcpMask, SetTemp.TcpMask) == 0 &&
                string.Compare(tcp.TcpGateway, SetTemp.TcpGateway) == 0 &&
                tcp.TcpAdcPort == SetTemp.TcpAdcPort &&
                string.Compare(tcp.MacAddress, SetTemp.MacAddress, true) == 0)
            {
                return true;
            }
            return false;
        }

        private void btn_WifiParams_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            Tool.ClearControl(gb_Wifi);

            radar.SendCMD((int)FunctionCode.GetWifiParams, null);

        }

        private void btn_WifiParams_Write_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;


            // Same resets as the TCP write, so WifiParamsObjectEqual fails unless SetTemp is set
            // again after the send.
            isTempSaveSuccess = -1;
            isSaveSuccess = -1;
            isEnterSaveMode = false;
            SetTemp = null;

            try
            {
                List<byte> list = new List<byte>();

                int wifiPort = -1;

                // As with TCP, a port that fails to parse, or lies above 65535, is rejected below.
                bool portParsed = int.TryParse(tb_WifiPort.Text, out wifiPort);

                // Each of these is null on bad text, which the check below rejects.
                List<byte> listIp = IpToByteList(tb_WifiIp.Text.Trim());
                List<byte> listMask = IpToByteList(tb_WifiMask.Text.Trim());
                List<byte> listGate = IpToByteList(tb_WifiGateway.Text.Trim());

                if (!portParsed || wifiPort < 0 || wifiPort > 65535 || !tb_WifiIp.Text.IsIP() || !tb_WifiMask.Text.IsIP() || !tb_WifiGateway.Text.IsIP() ||
                    listIp == null || listMask == null || listGate == null)
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["ParamsErrorInfo16"]);
                    return;
                }

                var ipParts = tb_WifiIp.Text.Trim().Split('.');
                if (ipParts != null && ipParts.Length == 4 && string.Compare(ipParts[3], "255") == 0)
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["IPAddressIsBoradcast"]);
                    return;
                }

                var ip = IPAddress.Parse(tb_WifiIp.Text.Trim());
                var mask = IPAddress.Parse(tb_WifiMask.Text.Trim());
                var gate = IPAddress.Parse(tb_WifiGateway.Text.Trim());

                if (!ip.AreInSameSubnet(gate, mask))
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["ParamsErrorInfo21"]);
                    return;
                }

                // Payload is 4 address, 4 mask and 4 gateway bytes, then the port high byte first:
                // 14 bytes, with no MAC, which setWifiParams checks.
                list.AddRange(listIp);
                list.AddRange(listMask);
                list.AddRange(listGate);
                list.Add((byte)((wifiPort >> 8) & 0xFF));
                list.Add((byte)(wifiPort & 0xFF));


                // Expected values for WifiParamsObjectEqual, in the same mixed form as the TCP
                // write: normalized address and gateway, raw mask text.
                ParamsClass wifiParams = new ParamsClass()
                {
                    WifiIp = ip.ToString(),
                    WifiPort = wifiPort,
                    WifiMask = tb_WifiMask.Text,
                    WifiGateway = gate.ToString()
                };

                Task.Factory.StartNew(() => setWifiParams(list, wifiParams));
            }
            catch (Exception ex)
            {
                Log.Error("btn_WifiParams_Write_Click Ex \r\n " + ex.ToString());
            }
        }

        /// <summary>
        /// Follows setTcpParams, but it requires 14 bytes and locks only the WiFi group.
        /// </summary>
        private void setWifiParams(object data, object para)
        {

            var wifi = para as ParamsClass;
            List<byte> list = data as List<byte>;
            if (list == null || list.Count != 14) return;

            this.Invoke((new Action(() =>
            {
                gb_Wifi.Enabled = false;
            })));

            try
            {
                // The status must be 1 and SetTemp must match the four WiFi fields.
                if (SaveTempParamsResult(FunctionCode.SetWifiParams, list) && WifiParamsObjectEqual(wifi))
                {
                    ShowSuccessTip(LanguageLib.LanguageManager.Instance["SaveSuccessed"]);
                }
                else
                {
                    ShowErrorTip(LanguageLib.LanguageManager.Instance["SaveFailed"]);
                }
            }
            catch (Exception ex)
            {
                Log.Error("setWifiParams Ex \r\n " + ex.ToString());
            }
            finally
            {
                this.Invoke((new Action(() =>
                {
                    gb_Wifi.Enabled = true;
                })));
            }
        }

        /// <summary>
        /// All four fields are compared case-sensitively, and a null on either side gives false.
        /// </summary>
        private bool WifiParamsObjectEqual(ParamsClass wifi)
        {
            if (wifi != null && SetTemp != null &&
                string.Compare(wifi.WifiIp, SetTemp.WifiIp) == 0 &&
                wifi.WifiPort == SetTemp.WifiPort &&
                string.Compare(wifi.WifiMask, SetTemp.WifiMask) == 0 &&
                string.Compare(wifi.WifiGateway, SetTemp.WifiGateway) == 0)
            {
                return true;
            }
            return false;
        }

        //wifiname
        private void btn_WifiNamePwd_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            Tool.ClearControl(gb_WifiName);

            radar.SendCMD((int)FunctionCode.GetWifiName, null);
        }

        private void btn_WifiNamePwd_Write_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;


            isTempSaveSuccess = -1;
            isSaveSuccess = -1;
            isEnterSaveMode = false;
            SetTemp = null;

            try
            {
                List<byte> list = new List<byte>();

                string name = tb_WifiName.Text.Trim();
                string pwd = tb_WifiPassword.Text.Trim();

                // Both the name and the password are tested against this pattern with
                // Tool.IsMatch, on top of the length check.
                string patternName = @"[a-zA-Z0-9]{8}$";

                // Trimming comes before the length test, so " abcdefgh " counts as eight
                // characters. Anything empty, not exactly 8 long, or failing the pattern is
                // refused.
                if (string.IsNullOrEmpty(name) ||
                   string.IsNullOrEmpty(pwd) ||
                   name.Length != 8 || pwd.Length != 8 ||
                   !Tool.IsMatch(name, patternName) ||
                   !Tool.IsMatch(pwd, patternName)
                   )
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["ParamsErrorInfo17"]);
                    return;
                }

                // ASCII gives one byte per character, so name then password make 16 bytes, the
                // length setWifiName requires.
                list.AddRange(Encoding.ASCII.GetBytes(name));
                list.AddRange(Encoding.ASCII.GetBytes(pwd));


                ParamsClass nameParam = new ParamsClass()
                {
                    WifiName = name,
                    WifiPassword = pwd
                };

                Task.Factory.StartNew(() => setWifiName(list, nameParam));
            }
            catch (Exception ex)
            {
                Log.Error("btn_WifiNamePwd_Write_Click Ex \r\n " + ex.ToString());
            }
        }

        /// <summary>
        /// Same sequence as the other network writes, for the WiFi name group and a 16-byte
        /// payload.
        /// </summary>
        private void setWifiName(object data, object para)
        {

            var wifiName = para as ParamsClass;
            List<byte> list = data as List<byte>;
            if (list == null || list.Count != 16) return;

            this.Invoke((new Action(() =>
            {
                gb_WifiName.Enabled = false;
            })));

            try
            {
                if (SaveTempParamsResult(FunctionCode.SetWifiName, list) && WifiNameObjectEqual(wifiName))
                {
                    ShowSuccessTip(LanguageLib.LanguageManager.Instance["SaveSuccessed"]);
                }
                else
                {
                    ShowErrorTip(LanguageLib.LanguageManager.Instance["SaveFailed"]);
                }
            }
            catch (Exception ex)
            {
                Log.Error("setWifiName Ex \r\n " + ex.ToString());
            }
            finally
            {
                this.Invoke((new Action(() =>
                {
                    gb_WifiName.Enabled = true;
                })));
            }
        }

        /// <summary>
        /// Name and password must both match exactly, case included; a null on either side gives
        /// false.
        /// </summary>
        private bool WifiNameObjectEqual(ParamsClass wifiName)
        {
            if (wifiName != null && SetTemp != null &&
                string.Compare(wifiName.WifiName, SetTemp.WifiName) == 0 &&
                string.Compare(wifiName.WifiPassword, SetTemp.WifiPassword) == 0)
            {
                return true;
            }
            return false;
        }

        //输出接口选择
        private void btn_Output_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            // All three boxes are unchecked before the request, so a read that gets no answer
            // shows no interface selected.
            cb_Output_TCP.Checked = false;
            cb_Output_RS485.Checked = false;
            cb_Output_Wifi.Checked = false;

            radar.SendCMD((int)FunctionCode.GetOutputInterface);
        }

        private void btn_Output_Write_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            List<byte> list;


            isTempSaveSuccess = -1;
            isSaveSuccess = -1;
            isEnterSaveMode = false;
            // indexTemp set to -1 cannot equal any mask from 0 to 7, so the check in setOutput
            // fails unless indexTemp changes after the send.
            indexTemp = -1;

            try
            {
                list = new List<byte>();

                int tcp = cb_Output_TCP.Checked ? 0x01 : 0x00;
                int rs485 = cb_Output_RS485.Checked ? 0x01 : 0x00;
                int wifi = cb_Output_Wifi.Checked ? 0x01 : 0x00;
                // Bit 0 is TCP, bit 1 RS485 and bit 2 WiFi. TCP plus WiFi gives 0b101 = 5; no
                // boxes gives 0, which is sent without complaint.
                byte outputMask = (byte)(wifi << 2 | rs485 << 1 | tcp);
                list.Add(outputMask);

                Task.Factory.StartNew(() => setOutput(list, outputMask));
            }
            catch (Exception ex)
            {
                Log.Error("btn_Output_Write_Click Ex \r\n " + ex.ToString());
            }
        }

        private void setOutput(object data, object mask)
        {
            // mask is the byte that was boxed by the caller, so it must be unboxed as byte; a cast
            // to another type would throw.
            byte outputMask = (byte)mask;
            List<byte> list = data as List<byte>;

            // Exactly one byte is required, the mask itself.
            if (list == null || list.Count != 1) return;

            // All five output controls are locked until the finally block.
            Invoke((new Action(() =>
            {
                cb_Output_TCP.Enabled = false;
                cb_Output_RS485.Enabled = false;
                cb_Output_Wifi.Enabled = false;
                btn_Output_Read.Enabled = false;
                btn_Output_Write.Enabled = false;
            })));
            try
            {
                // Three steps in order: a status of 1, indexTemp equal to the sent mask, then
                // SaveParams with isEnterSaveMode. && stops at the first failure, so SaveParams is
                // sent only after the first two hold.
                if (SaveTempParamsResult(FunctionCode.SetOutputInterface, list) && outputMask == indexTemp && SaveParamsResult())
                {
                    ShowSuccessTip(LanguageLib.LanguageManager.Instance["SaveSuccessed"]);
                }
                else
                {
                    ShowErrorTip(LanguageLib.LanguageManager.Instance["SaveFailed"]);
                }

            }
            catch (Exception ex)
            {
                Log.Error("setOutput Ex \r\n " + ex.ToString());
            }
            finally
            {
                this.Invoke((new Action(() =>
                {
                    cb_Output_TCP.Enabled = true;
                    cb_Output_RS485.Enabled = true;
                    cb_Output_Wifi.Enabled = true;
                    btn_Output_Read.Enabled = true;
                    btn_Output_Write.Enabled = true;
                })));
            }
        }


        //抗干扰
        private void btn_Cancelation_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            // SelectedIndex -1 clears the shown choice until a value is read.
            cbb_Cancelation.SelectedIndex = -1;

            radar.SendCMD((int)FunctionCode.GetCancellation);
        }

        private void btn_Cancelation_Write_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            List<byte> list;
            int mode;

            isTempSaveSuccess = -1;
            isSaveSuccess = -1;
            isEnterSaveMode = false;
            indexTemp = -1;

            try
            {
                list = new List<byte>();

                // The combo box index itself is sent, so the item order sets the mode values. -1,
                // meaning nothing selected, is refused.
                mode = cbb_Cancelation.SelectedIndex;
                if (mode < 0)
                {
                    ShowErrorDialog(LanguageLib.LanguageManager.Instance["ParamsErrorInfo19"]);
                    return;
                }
                list.Add((byte)mode);

                Task.Factory.StartNew(() => setCancelling(list, mode));
            }
            catch (Exception ex)
            {
                Log.Error("btn_Cancelation_Write_Click Ex \r\n " + ex.ToString());
            }
        }

        private void setCancelling(object data, object num)
        {
            // num holds the boxed int from mode, so it unboxes as int.
            int mode = (int)num;
            List<byte> list = data as List<byte>;

            if (list == null || list.Count != 1) return;

            Invoke((new Action(() =>
            {
                cbb_Cancelation.Enabled = false;
                btn_Cancelation_Read.Enabled = false;
                btn_Cancelation_Write.Enabled = false;
            })));

            try
            {
                // Same three-step check as setOutput, with the mode compared to indexTemp.
                if (SaveTempParamsResult(FunctionCode.SetCancellation, list) && mode == indexTemp && SaveParamsResult())
                {
                    ShowSuccessTip(LanguageLib.LanguageManager.Instance["SaveSuccessed"]);
                }
                else
                {
                    ShowErrorTip(LanguageLib.LanguageManager.Instance["SaveFailed"]);
                }

            }
            catch (Exception ex)
            {
                Log.Error("setCancelling Ex \r\n " + ex.ToString());
            }
            finally
            {
                this.Invoke((new Action(() =>
                {
                    cbb_Cancelation.Enabled = true;
                    btn_Cancelation_Read.Enabled = true;
                    btn_Cancelation_Write.Enabled = true;
                })));
            }
        }



        //频率ID
        private void btn_FreqId_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            // Empties the box before the request so an unanswered read shows nothing.
            tb_FreqId.Text = string.Empty;

            radar.SendCMD((int)FunctionCode.GetFreqId);
        }

        private void btn_FreqId_Write_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            List<byte> list;
            int id;

            isTempSaveSuccess = -1;
            isSaveSuccess = -1;
            isEnterSaveMode = false;
            indexTemp = -1;

            try
            {
                list = new List<byte>();

                id = -1;

                // Text that fails to parse is rejected like an id outside the range of 0 to 3.
                if (!int.TryParse(tb_FreqId.Text, out id) || id < 0 || id > 3)
                {
                    // The range bounds 0 and 3 are filled into the message text.
                    ShowErrorDialog(string.Format(LanguageLib.LanguageManager.Instance["ParamsErrorInfo4"], 0, 3));
                    return;
                }
                // The id, from 0 to 3, is sent as a single byte.
                list.Add((byte)id);


                Task.Factory.StartNew(() => setFreqId(list, id));
            }
            catch (Exception ex)
            {
                Log.Error("btn_FreqId_Write_Click Ex \r\n " + ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the other single-byte writes, this locks both whole panels through
        /// EnableParamPanels rather than only its own controls.
        /// </summary>
        private void setFreqId(object data, object num)
        {
            int id = (int)num;
            List<byte> list = data as List<byte>;

            if (list == null || list.Count != 1) return;
            EnableParamPanels(false);
            try
            {
                if (SaveTempParamsResult(FunctionCode.SetFreqId, list) && id == indexTemp && SaveParamsResult())
                {
                    ShowSuccessTip(LanguageLib.LanguageManager.Instance["SaveSuccessed"]);
                }
                else
                {
                    ShowErrorTip(LanguageLib.LanguageManager.Instance["SaveFailed"]);
                }

            }
            catch (Exception ex)
            {
                Log.Error("setFreqId Ex \r\n " + ex.ToString());
            }
            finally
            {
                EnableParamPanels(true);
            }
        }
        private void ts_RadarRestart_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            if (ShowAskDialog(LanguageLib.LanguageManager.Instance["Ask"], LanguageLib.LanguageManager.Instance["AskInfo2"], StyleManager.Style))
            {
                // Only isTempSaveSuccess is reset: success here is a status of 1 alone, with no
                // value comparison and no SaveParams step.
                isTempSaveSuccess = -1;
                Task.Factory.StartNew(() => setRadarRestart());
            }
        }
        private void setRadarRestart()
        {

            try
            {
                // Sent with a null list.
                if (SaveTempParamsResult(FunctionCode.RadarRestart, null))
                {
                    ShowSuccessTip(LanguageLib.LanguageManager.Instance["RadarRestartSuccess"]);
                }
                else
                {
                    ShowErrorTip(LanguageLib.LanguageManager.Instance["RadarRestartFailed"]);
                }
            }
            catch (Exception ex)
            {
                Log.Error("setRadarRestart Ex \r\n " + ex.ToString());
            }
        }
        private void ts_RadarRestore_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            if (ShowAskDialog(LanguageLib.LanguageManager.Instance["Ask"], LanguageLib.LanguageManager.Instance["AskInfo3"], StyleManager.Style))
            {
                // As with restart, only the pending status is reset before the task starts.
                isTempSaveSuccess = -1;

                Task.Factory.StartNew(() => setRadarReset());
            }
        }
        private void setRadarReset()
        {

            try
            {
                // Success is a status of 1 within ParamsRead.SetOuttime.
                if (SaveTempParamsResult(FunctionCode.RadarReset, null))
                {
                    ShowSuccessTip(LanguageLib.LanguageManager.Instance["RadarResetSuccess"]);
                }
                else
                {
                    ShowErrorTip(LanguageLib.LanguageManager.Instance["RadarResetFailed"]);
                }
            }
            catch (Exception ex)
            {
                Log.Error("setRadarReset Ex \r\n " + ex.ToString());
            }
        }
        /// <summary>
        /// Refused while isDeviceConnected returns true. Otherwise the upgrade form opens modally.
        /// </summary>
        private void ts_Upgrade_Click(object sender, EventArgs e)
        {
            if (isDeviceConnected())
            {
                ShowErrorDialog(LanguageLib.LanguageManager.Instance["ErrorInfo9"]);
                return;
            }
            UpgradeForm upgradeForm = new UpgradeForm();
            upgradeForm.ShowDialog();
        }

        private void ts_RadarSearch_Click(object sender, EventArgs e)
        {
            // Opens modally with no connection check.
            RadarSearchForm radarSearchForm = new RadarSearchForm();
            radarSearchForm.ShowDialog();
        }

        private void ts_Calibration_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
                return;

            // Keeps a single calibration window: an open one is restored if minimized and focused
            // instead of creating a second.
            if (rcf != null && !rcf.IsDisposed)
            {
                if (rcf.WindowState == FormWindowState.Minimized)
                {
                    rcf.WindowState = FormWindowState.Normal;
                }
                rcf.Focus();
                return;
            }

            // The new window is handed this form's radar object.
            rcf = new RadarCalibrationForm();
            rcf.radar = radar;
            rcf.Show();
        }
        /// <summary>
        /// Runs on a timer thread, so control updates go through Invoke.
        /// </summary>
        private void timer_FrameSum_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Taking one snapshot means the label, the zero test and the subtraction all use
                // the same count, even if frameNum changes meanwhile.
                var current = frameNum;


                this.Invoke(new MethodInvoker(delegate
                {
                    // An interval with zero frames clears the plotted points and redraws the plot.
                    if (current == 0)
                    {

                        NplotControls.ClearObjectPoint();
                        myplot.Refresh();
                    }

                    status_FrameNum.Text = string.Format(LanguageLib.LanguageManager.Instance["FrameNumLabel"], current);
                }));
                // Takes the snapshot off the counter after the UI update has finished, because
                // Invoke waits for it; frames counted meanwhile stay for the next interval.
                frameNum -= current;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
