/*
 * Localizes and initializes the main radar window, and keeps its persisted settings in step with
 * the controls. LoadLanguage fills captions and the direction lists from LanguageManager, and
 * LoadTheme builds the theme menu. InitControl then copies values from the shared static
 * ParamsRead settings into the controls. Handlers for connection type, theme, colours and image
 * colour write the user's choices back to ParamsRead; the colour handlers also redraw the plot
 * through InitGraph. WndProc refreshes the serial port list when devices come and go, and
 * FormClosed shuts down the process, timer, radar link and data saver.
 */
using Sunny.UI;
using LanguageLib;
using LogProc;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CALNEMEX.Model;
using static CALNEMEX.Model.EnumClass;
using CALNEMEX.Tools;

namespace CALNEMEX
{
    /// <summary>
    /// 系统主界面
    /// </summary>
    public partial class MainForm : UIForm
    {
        #region 加载、初始化主界面
        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            // One try block covers every caption, so an exception from any lookup stops all later
            // captions from being set; the error is logged and the rest of the form keeps its
            // designer text.
            try
            {
                //软件标题
                Text = LanguageManager.Instance["CALNEMEXTitle"] + Tools.Tool.GetVersion();
                //选项卡标题
                tab_Params.Text = LanguageManager.Instance["Tab_System"];
                tab_Road.Text = LanguageManager.Instance["Tab_Params"];
                tab_OtherParams.Text = LanguageManager.Instance["Other"];
                //连接方式
                rb_COM.Text = LanguageManager.Instance["Conn_COM"];
                rb_NET.Text = LanguageManager.Instance["Conn_TCP"];
                //COM、IP、Port标签值
                lb_COM.Text = LanguageManager.Instance["SerialNumLabel"];
                lb_Baud.Text = LanguageManager.Instance["BaudLabel"];
                lb_Address.Text = LanguageManager.Instance["IPLabel"];
                lb_Port.Text = LanguageManager.Instance["PortLabel"];
                //连接按键值
                btn_Start.Text = LanguageManager.Instance["Btn_Connect"];
                //标识区域值
                lb_Conn_State.Text = LanguageManager.Instance["Conn_Status"];
                //图形参数
                gb_Graph_Set.Text = LanguageManager.Instance["GraphParams"];

                btn_Graph_Set.Text = LanguageManager.Instance["Btn_Set"];
                gb_TargetSetting.Text = LanguageManager.Instance["TargetSetting"];
                lb_TargetColor.Text = LanguageManager.Instance["TargetColorLabel"];
                lb_TargetTextColor.Text = LanguageManager.Instance["TargetTextColorLabel"];
                rbGroup_VUnit.Text= LanguageManager.Instance["VelocityUnit"];
                gb_SaveTar.Text= LanguageManager.Instance["SaveTar"];
                cb_SaveTar.Text= LanguageManager.Instance["Save"];
                //图像参数
                tab_Camera.Text = LanguageManager.Instance["Camera"];
                //菜单栏-雷达工作模式
                btn_NormalMode.Text = LanguageManager.Instance["NormalMode"];
                btn_FreqMode.Text = LanguageManager.Instance["FreqMode"];
                btn_Count.Text = LanguageManager.Instance["StartCount"];
                btn_DisplayTars.Text = LanguageManager.Instance["TargetInfo"];

                //状态栏
                status_FileVersion.Text = string.Format(LanguageManager.Instance["Status_FileVersion"], "0.0.0");
                status_AlgorithmVersion.Text = string.Format(LanguageManager.Instance["Status_AlgorithmVersion"], "0.0.0");
                status_FrameNum.Text = string.Format(LanguageManager.Instance["Status_FrameNum"], "0");
                //系统参数-安装参数
                gb_InstallParams.Text = LanguageManager.Instance["InstallParams"];
                lb_AngleH.Text = LanguageManager.Instance["AngleHLabel"];
                lb_Height.Text = LanguageManager.Instance["InstallHeightLabel"];
                lb_EnergyLimit.Text = LanguageManager.Instance["EnergyLimitLabel"];
                var readText = LanguageManager.Instance["Btn_Read"];
                var setText = LanguageManager.Instance["Btn_Set"];
                btn_Install_Read.Text = readText;
                btn_Install_Write.Text = setText;
                //系统参数-雷达参数
                gb_Params.Text = LanguageManager.Instance["RadarParams"];
                lb_FreqId.Text = LanguageManager.Instance["RadarNoLabel"];
                lb_Sensitivity.Text = LanguageManager.Instance["SensitivityLabel"];
                lb_SpeedDown.Text = LanguageManager.Instance["SpeedDownLabel"];
                lb_SpeedUp.Text = LanguageManager.Instance["SpeedUpLabel"];
                btn_Params_Read.Text = readText;
                btn_Params_Write.Text = setText;
                //系统参数-抓拍距离
                gb_Snapshot.Text = LanguageManager.Instance["SnapshotParams"];
                lb_SnapshotDistance.Text = LanguageManager.Instance["SnapshotDistanceLabel"];
                btn_SnapshotDistance_Read.Text = readText;
                btn_SnapshotDistance_Write.Text = setText;

                //系统参数-路口参数
                gb_RoadParams.Text = LanguageManager.Instance["RoadParams"];
                lb_OriginX.Text = LanguageManager.Instance["OriginXLabel"];
                lb_RoadWidth1.Text = string.Format(LanguageManager.Instance["RoadWidthLabel"], 1);
                lb_RoadWidth2.Text = string.Format(LanguageManager.Instance["RoadWidthLabel"], 2);
                lb_RoadWidth3.Text = string.Format(LanguageManager.Instance["RoadWidthLabel"], 3);
                lb_RoadWidth4.Text = string.Format(LanguageManager.Instance["RoadWidthLabel"], 4);
                lb_RoadWidth5.Text = string.Format(LanguageManager.Instance["RoadWidthLabel"], 5);
                lb_RoadWidth6.Text = string.Format(LanguageManager.Instance["RoadWidthLabel"], 6);
                // The "all lanes" label uses the same direction template as the lane labels, with
                // an empty argument in place of a lane number.
                lb_Direction_All.Text = string.Format(LanguageManager.Instance["RoadDirectionLabel"], "");
                lb_Direction1.Text = string.Format(LanguageManager.Instance["RoadDirectionLabel"], 1);
                lb_Direction2.Text = string.Format(LanguageManager.Instance["RoadDirectionLabel"], 2);
                lb_Direction3.Text = string.Format(LanguageManager.Instance["RoadDirectionLabel"], 3);
                lb_Direction4.Text = string.Format(LanguageManager.Instance["RoadDirectionLabel"], 4);
                lb_Direction5.Text = string.Format(LanguageManager.Instance["RoadDirectionLabel"], 5);
                lb_Direction6.Text = string.Format(LanguageManager.Instance["RoadDirectionLabel"], 6);
                var allDir = Tools.Tool.EnumToKeyValues(typeof(Direction));
                // A localized "Custom" entry with Value 0 is put ahead of the Direction enum
                // values, and index 0 selects it, so the combined selector starts on Custom.
                allDir.Insert(0, new KeyValuePairs() { Key = LanguageManager.Instance["Custom"], Value = 0 });
                ComboBoxBindList(cmb_Direction_All, allDir);
                cmb_Direction_All.SelectedIndex = 0;
                var singleDir = Tools.Tool.EnumToKeyValues(typeof(Direction));
                // Each single-lane list starts with a blank entry whose Value is 0, so a lane can
                // show no direction.
                singleDir.Insert(0, new KeyValuePairs() { Key = "", Value = 0 });
                // Each lane box gets its own copy of the list as DataSource. In WinForms, controls
                // on one form bound to the same list share a currency position, so the lanes could
                // not hold different selections.
                ComboBoxBindList(cmb_Direction1, new List<KeyValuePairs>(singleDir));
                ComboBoxBindList(cmb_Direction2, new List<KeyValuePairs>(singleDir));
                ComboBoxBindList(cmb_Direction3, new List<KeyValuePairs>(singleDir));
                ComboBoxBindList(cmb_Direction4, new List<KeyValuePairs>(singleDir));
                ComboBoxBindList(cmb_Direction5, new List<KeyValuePairs>(singleDir));
                ComboBoxBindList(cmb_Direction6, new List<KeyValuePairs>(singleDir));
                btn_RoadParams_Read.Text = readText;
                btn_RoadParams_Write.Text = setText;

                //系统参数-限值参数
                gb_LimitParams.Text = LanguageManager.Instance["LimitParams"];
                lb_BigCarEnergy.Text = LanguageManager.Instance["BigCarLimitLabel"];
                lb_BigCarCount.Text = LanguageManager.Instance["BigCarCountLabel"];
                lb_MotorVehicleEnergy.Text = LanguageManager.Instance["VehicleLimitLabel"];
                lb_MotorVehicleCount.Text = LanguageManager.Instance["VehicleCountLabel"];
                cb_FilterNonVehicle.Text = LanguageManager.Instance["FilterBicycle"];
                btn_Limit_Read.Text = readText;
                btn_Limit_Write.Text = setText;
                //系统参数-雷达工作模式
                lb_RadarMode.Text = LanguageManager.Instance["RadarMode"];
                // Clearing before AddRange makes a repeat call replace the two mode captions
                // instead of appending a second pair. ContinueMode sits at index 0 and TriggleMode
                // at index 1.
                cbb_RadarMode.Items.Clear();
                cbb_RadarMode.Items.AddRange(new object[] { LanguageManager.Instance["ContinueMode"], LanguageManager.Instance["TriggleMode"] });
                btn_RadarMode_Read.Text = readText;
                btn_RadarMode_Write.Text = setText;
                //系统参数-网络/Wifi
                lb_TcpIp.Text = LanguageManager.Instance["TcpIpText"];
                lb_TcpPort.Text = LanguageManager.Instance["TcpPortText"];
                lb_TcpMask.Text = LanguageManager.Instance["TcpMaskText"];
                lb_TcpGateway.Text = LanguageManager.Instance["TcpGatewayText"];
                btn_TcpParams_Read.Text = readText;
                btn_TcpParams_Write.Text = setText;
                //系统参数-网络参数
                lb_MacAddress.Text = LanguageManager.Instance["MacAddress"];
                lb_AdcPort.Text = LanguageManager.Instance["TcpAdcPort"];
                lb_WifiIp.Text = LanguageManager.Instance["TcpIpText"];
                lb_WifiPort.Text = LanguageManager.Instance["TcpPortText"];
                lb_WifiMask.Text = LanguageManager.Instance["TcpMaskText"];
                lb_WifiGateway.Text = LanguageManager.Instance["TcpGatewayText"];
                btn_WifiParams_Read.Text = readText;
                btn_WifiParams_Write.Text = setText;
                //系统参数-Wifi Ssid&password
                lb_WifiName.Text = LanguageManager.Instance["WifiNameText"];
                lb_WifiPassword.Text = LanguageManager.Instance["WifiPasswordText"];
                btn_WifiNamePwd_Read.Text = readText;
                btn_WifiNamePwd_Write.Text = setText;
                //系统参数-其他参数
                gb_Other.Text = LanguageManager.Instance["Other"];
                lb_Output.Text = LanguageManager.Instance["Output"];
                lb_Cancelation.Text = LanguageManager.Instance["Cancellation"];
                // As with the radar mode list, the items are cleared first. CameraClose is index 0
                // and CameraOpen is index 1.
                cbb_Cancelation.Items.Clear();
                cbb_Cancelation.Items.AddRange(new object[] { LanguageManager.Instance["CameraClose"], LanguageManager.Instance["CameraOpen"] });
                btn_Output_Read.Text = readText;
                btn_Output_Write.Text = setText;
                btn_Cancelation_Read.Text = readText;
                btn_Cancelation_Write.Text = setText;
                btn_FreqId_Read.Text = readText;
                btn_FreqId_Write.Text = setText;

                btn_Get.Text = LanguageManager.Instance["Get"];
                btn_Set.Text = LanguageManager.Instance["Save"];
                //菜单栏
                ts_Upgrade.Text = LanguageManager.Instance["Upgrade"];
                ts_Language.Text = LanguageManager.Instance["Language"];
                ts_Theme.Text = LanguageManager.Instance["Theme"];

                ts_Acquistion.Text = LanguageManager.Instance["Sampling"];
                ts_OpenAcqu.Text = LanguageManager.Instance["OpenOutput"];
                ts_CloseAcqu.Text = LanguageManager.Instance["CloseOutput"];
                ts_AcquForm.Text = LanguageManager.Instance["AcquForm"];
                ts_EmissionPower.Text = LanguageManager.Instance["EmissionPower"];
                ts_EmissionPower_Normal.Text = LanguageManager.Instance["EmissionPowerNormal"];
                ts_EmissionPower_FCC.Text = LanguageManager.Instance["EmissionPowerFCC"];
                ts_RadarRestart.Text = LanguageManager.Instance["RadarRestart"];
                ts_RadarRestore.Text = LanguageManager.Instance["RadarRestore"];
                ts_RadarSearch.Text = LanguageManager.Instance["RadarSearch"];
                ts_Calibration.Text = LanguageManager.Instance["RadarCalibration"];
                //算法参数
                tab_Algorithm.Text = LanguageManager.Instance["AlgorithmParam"];
                // B_AlgoDescription picks between a descriptive caption and a numbered generic
                // one. For example, when it is false this label becomes AlgorithmParamLabel
                // formatted with "1", and the labels below run up to "14".
                lb_VInitSNR.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["DopplerSNRThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "1");
                lb_VSNRByRangStep.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["DopplerSNRStep"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "2");
                lb_VMinEnergy.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["RangePowerThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "3");
                lb_ComeRangSNRLimit.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["RangeSNRThresCome"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "4");
                lb_GoRangSNRLimit.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["RangeSNRThresGo"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "5");
                lb_ClusterVxLimit.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["ClusterVXThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "6");
                lb_ClusterRyLimit.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["ClusterRYThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "7");
                lb_ObjectVxLimit.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["TrackVXThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "8");
                lb_ObjectRyLimit.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["TrackRYThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "9");
                lb_BigCombineRxLimit.Text =ParamsRead.B_AlgoDescription ? LanguageManager.Instance["CombineRXThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "10");
                lb_BigCombineRyLimit.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["CombineRYThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "11");
                lb_CollisionXThres.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["CollisionRXThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "12");
                lb_CollisionYThres.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["CollisionRYThres"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "13");
                lb_TriggleWidth.Text = ParamsRead.B_AlgoDescription ? LanguageManager.Instance["TriggleWidth"] : string.Format(LanguageManager.Instance["AlgorithmParamLabel"], "14");

                btn_VInitSNR_Read.Text = readText;
                btn_VInitSNR_Write.Text = setText;
                btn_VSNRByRangStep_Read.Text = readText;
                btn_VSNRByRangStep_Write.Text = setText;
                btn_VMinEnergy_Read.Text = readText; 
                btn_VMinEnergy_Write.Text = setText;
                btn_ComeRangSNRLimit_Read.Text = readText;
                btn_ComeRangSNRLimit_Write.Text = setText;
                btn_GoRangSNRLimit_Read.Text = readText;
                btn_GoRangSNRLimit_Write.Text = setText;
                btn_ClusterVxLimit_Read.Text = readText;
                btn_ClusterVxLimit_Write.Text = setText;
                btn_ClusterRyLimit_Read.Text = readText;
                btn_ClusterRyLimit_Write.Text = setText;
                btn_ObjectVxLimit_Read.Text = readText;
                btn_ObjectVxLimit_Write.Text = setText;
                btn_ObjectRyLimit_Read.Text = readText;
                btn_ObjectRyLimit_Write.Text = setText;
                btn_BigCombineRxLimit_Read.Text = readText;
                btn_BigCombineRxLimit_Write.Text = setText;
                btn_BigCombineRyLimit_Read.Text = readText;
                btn_BigCombineRyLimit_Write.Text = setText;
                btn_CollisionXThres_Read.Text = readText;
                btn_CollisionXThres_Write.Text = setText;
                btn_CollisionYThres_Read.Text = readText;
                btn_CollisionYThres_Write.Text = setText;
                btn_TriggleWidth_Read.Text = readText;
                btn_TriggleWidth_Write.Text = setText;
            }
            catch (Exception ex)
            {
                // Failures are only logged. The method never rethrows, so startup carries on.
                Log.Error("LoadLanguage Ex \r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void ComboBoxBindList(Sunny.UI.UIComboBox cb, List<KeyValuePairs> list)
        {
            // An earlier data source is dropped and the items cleared before the new source is set,
            // because WinForms will not let Items change once a DataSource is set. DisplayMember
            // and ValueMember name the KeyValuePairs properties shown and returned.
            cb.DataSource = null;
            cb.Items.Clear();
            cb.DataSource = list;
            cb.DisplayMember = "Key";
            cb.ValueMember = "Value";
        }

        /// <summary>
        /// 加载主题
        /// </summary>
        private void LoadTheme()
        {
            // The menu is cleared first so that rebuilding it never duplicates entries.
            ts_Theme.DropDownItems.Clear();
            var styles = UIStyles.PopularStyles();
            foreach (var style in styles)
            {
                // Of the popular styles, DarkBlue and Black are left out of the menu.
                if (style != UIStyle.DarkBlue && style != UIStyle.Black)
                {
                    // Each menu item shows the style's DisplayText. ThemeOnClick parses this same
                    // text back with ToEnum, so the caption shown is also the value applied and
                    // stored.
                    ts_Theme.DropDownItems.Add(EnumEx.DisplayText(style), null, ThemeOnClick);
                }
            }

            // The saved style name in ParamsRead.FormStyle is converted to UIStyle and applied to
            // the whole form through StyleManager.
            StyleManager.Style = ParamsRead.FormStyle.ToEnum<UIStyle>();
        }

        /// <summary>
        /// 切换主题
        /// </summary>
        private void ThemeOnClick(object sender, EventArgs e)
        {
            // The pattern check ignores any sender that is not a ToolStripItem.
            if (sender is ToolStripItem item)
            {
                StyleManager.Style = item.Text.ToEnum<UIStyle>();
                // The theme is stored as the item's text, not as the enum value. LoadTheme
                // converts it back with ToEnum at the next start.
                ParamsRead.FormStyle = item.Text;
            }
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        private void InitControl()
        {
            try
            {
                //连接方式
                rb_COM.Checked = string.Compare(ParamsRead.ConnType, "COM", false) == 0;
                rb_NET.Checked = string.Compare(ParamsRead.ConnType, "COM", false) != 0;
                // The baud list must be filled before the saved baud rate is looked up below.
                Tools.Tool.SetBaudRateValues(cbb_Baud, INIFileController.DynamicBaudCOM);
                // The handler is called directly with null arguments. This shows the right panel
                // even when setting Checked raised no change event, and it writes ConnType back,
                // so any value other than "COM" is stored as "TCP".
                connType_CheckedChanged(null, null);
                //COM端口
                cbb_Baud.SelectedIndex = cbb_Baud.Items.IndexOf(ParamsRead.COM_Baud.ToString());
                tb_IP.Text = ParamsRead.RadarIP;
                tb_Port.Text = ParamsRead.RadarPort.ToString();
                //图形绘制参数
                tb_H_Min.Text = ParamsRead.XMin.ToString();
                tb_H_Max.Text = ParamsRead.XMax.ToString();
                tb_V_Min.Text = ParamsRead.YMin.ToString();
                tb_V_Max.Text = ParamsRead.YMax.ToString();

                cb_ID.Checked = ParamsRead.Show_ID;
                cb_X.Checked = ParamsRead.Show_X;
                cb_Y.Checked = ParamsRead.Show_Y;
                cb_E.Checked = ParamsRead.Show_E;
                // In this chained assignment the Show_V setting ticks the velocity checkbox, and
                // the same value shows or hides the unit radio group.
                rbGroup_VUnit.Visible = cb_V.Checked = ParamsRead.Show_V;
                // VelocityUnit true selects km/h and false selects m/s. Exactly one of the two
                // radio buttons ends up checked.
                rb_kmPerh.Checked = ParamsRead.VelocityUnit;
                rb_mPers.Checked = !ParamsRead.VelocityUnit;
                // Colours are stored as ARGB integers. colorDropDownClosed saves them with ToArgb
                // and they are restored here with FromArgb.
                color_TargetColor.Value = Color.FromArgb(ParamsRead.TargetColor);
                color_TargetTextColor.Value = Color.FromArgb(ParamsRead.TargetTextColor);
                ts_Acquistion.Visible = ParamsRead.B_ShowAcquFunc;

                // If the saved folder no longer exists, the path box is blanked and saving is
                // unticked whatever B_SaveData holds. Otherwise both values are restored.
                if (!Directory.Exists(ParamsRead.SavePath))
                {
                    rtb_SavePath.Text = "";
                    cb_SaveTar.Checked = false;
                }
                else
                {
                    rtb_SavePath.Text = ParamsRead.SavePath;
                    cb_SaveTar.Checked = ParamsRead.B_SaveData;
                }


                // Items are cleared before DataSource is assigned, because WinForms rejects
                // changes to Items once a data source is bound.
                cmb_ColorImage.Items.Clear();
                cmb_ColorImage.DataSource = colors;
                cmb_ColorImage.DisplayMember = "ColorKey";
                cmb_ColorImage.ValueMember = "ColorValue";
                // SelectedValue is set after ValueMember, so it is matched against each entry's
                // ColorValue property.
                cmb_ColorImage.SelectedValue = ParamsRead.ImageColor;
                // B_Image switches which colour control is shown. The image colour list is visible
                // only in image mode, and the target colour picker only otherwise.
                cmb_ColorImage.Visible = ParamsRead.B_Image;
                color_TargetColor.Visible = !ParamsRead.B_Image;

                if (!ParamsRead.B_ShowAlgoTabPage)
                {
                    // The algorithm tab is removed from the tab control rather than hidden, so it
                    // stays absent for the rest of the session.
                    tabControl.TabPages.Remove(tab_Algorithm);
                }
            }
            catch (Exception ex)
            {
                Log.Error("InitControl Ex \r\n " + ex.ToString());
            }
        }

        /// <summary>
        /// 界面切换连接方式
        /// </summary>
        private void connType_CheckedChanged(object sender, EventArgs e)
        {
            // This runs for changes to either radio button and for the direct call from
            // InitControl. The checked state of rb_COM alone decides the branch.
            if (rb_COM.Checked)
            {
                pan_COM.BringToFront();
                // The chosen panel is brought to the front and docked to fill, so it covers the
                // other connection panel.
                pan_COM.Dock = DockStyle.Fill;
                ParamsRead.ConnType = "COM";
                // Choosing serial also refreshes the list of serial ports right away.
                cb_Serial_DropDown(null, null);
            }
            else
            {
                pan_Net.BringToFront();
                pan_Net.Dock = DockStyle.Fill;
                ParamsRead.ConnType = "TCP";
            }
        }

        /// <summary>
        /// 更改图形样式
        /// </summary>
        private void InitGraph()
        {
            try
            {
                // The plot control receives the form's lane list, count state, count line and
                // horizontal angle. The colour handlers call this after storing a new choice so
                // the plot picks it up.
                Nplot.NplotControls.InitNplot(myplot, laneList, startCount, countLine, angleH);
            }
            catch (Exception ex)
            {
                Log.Error("InitGraph Ex \r\n " + ex.ToString());
            }
        }

        /// <summary>
        /// 获取串口号
        /// </summary>
        private void cb_Serial_DropDown(object sender, EventArgs e)
        {
            // Opening the drop-down rescans the serial ports each time.
            SerFunction();
        }

        /// <summary>
        /// 串口功能
        /// </summary>
        private void SerFunction()
        {
            try
            {
                // Invoke runs the port scan on the UI thread. When it is called from the UI
                // thread, as from WndProc, it runs at once. Invoke throws if the window handle
                // does not exist yet, and that error is logged below.
                Invoke(new Action(() => Tools.Tool.GetSerial(cbb_COM, ParamsRead.SerialNum)));
            }
            catch (Exception ex)
            {
                Log.Error("cb_Serial_DropDown Ex\r\n" + ex.ToString());
            }
        }


        /// <summary>
        /// 监控Windows消息
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Only device-change messages are examined here. All other messages go straight to the
            // base handler.
            if (m.Msg == WM_DEVICE_CHANGE)
            {
                int value = m.WParam.ToInt32();

                // Only device arrival and removal-complete events trigger a rescan, so a plugged
                // or unplugged serial adapter shows up in the list.
                if (value == DBT_DEVICEARRIVAL ||
                   value == DBT_DEVICE_REMOVE_COMPLETE)
                {
                    SerFunction();
                }
            }
            // The base handler is always called, including for device-change messages, so normal
            // form message handling is kept.
            base.WndProc(ref m);
        }

        /// <summary>
        /// 关闭初始化
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The external process is killed only if one was started and is still running. The
            // reference is then cleared in every case.
            if (process != null && !process.HasExited)
            {
                process.Kill();
            }

            process = null;
            // The null-conditional calls let closing succeed even when the timer or data saver was
            // never created.
            timer_FrameSum?.Stop();
            if (radar != null)
            {
                // The radar link is closed before its delegates are unbound. Both steps run only
                // when a radar object exists.
                radar.Close();
                UnBindDelegate();
            }

            radar = null;
            // saveData is disposed and then set to null, so that later code sees no saver.
            saveData?.Dispose();
            saveData = null;
        }


        /// <summary>
        /// UIColorPicker关闭时
        /// </summary>
        private void colorDropDownClosed(object sender, EventArgs e)
        {
            // One handler serves both colour pickers. It tells them apart by comparing the
            // sender's Name, case-sensitively, with each known picker's Name.
            if (sender is Sunny.UI.UIColorPicker item)
            {
                if (string.Compare(item.Name, color_TargetColor.Name, false) == 0)
                {
                    // The colour is saved as an ARGB integer, which InitControl restores with
                    // Color.FromArgb.
                    ParamsRead.TargetColor = item.Value.ToArgb();
                }
                else if (string.Compare(item.Name, color_TargetTextColor.Name, false) == 0)
                {
                    ParamsRead.TargetTextColor = item.Value.ToArgb();
                }

                // The graph is reinitialized after any picker closes, even one whose name matches
                // neither known picker.
                InitGraph();
            }
        }
        /// <summary>
        /// Stores the chosen image colour and redraws the plot. A null selection is saved as an
        /// empty string instead of null.
        /// </summary>
        private void cmb_ColorImage_DropDownClosed(object sender, EventArgs e)
        {
            ParamsRead.ImageColor = cmb_ColorImage.SelectedValue?.ToString() ?? "";
            InitGraph();
        }

        #endregion
    }
}
