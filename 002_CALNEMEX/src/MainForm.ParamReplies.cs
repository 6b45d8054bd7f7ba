/*
 * Turns radar protocol replies into what the form shows, and runs the connect and disconnect flow
 * over a serial port or TCP. When a reply answers a write (isRead false), its handler keeps the
 * echoed value in a temp field and sets isTempSaveSuccess to 1; EnterMode sets that flag to -1
 * before it sends a request in the background. Road replies go through UpdateRoad, which rebuilds
 * laneList and clears the per-lane counters. Handlers that change geometry (road, install,
 * snapshot distance, full parameter set) then redraw with InitGraph, and target frames go through
 * RadarProtocol_tarListEvent. Reply handlers update controls through this.Invoke, which runs the
 * work on the form's thread while the calling thread waits.
 */
using LanguageLib;
using LogProc;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using NetSDKCS;
using NPlot;
using NPlot.Windows;
using Sunny.UI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CALNEMEX.Model;
using CALNEMEX.DBTool;
using CALNEMEX.Radar;
using CALNEMEX.Tools;
using CALNEMEX.Nplot;
using NetTopologySuite.Index.HPRtree;

namespace CALNEMEX
{
    public partial class MainForm : UIForm
    {
        /// <summary>
        /// Shows which output interfaces are on, using the bit mask the radar reports, and keeps
        /// the mask when the reply answers a write.
        /// </summary>
        private void RadarProtocol_outputInterfaceEvent(bool isRead, int outputMask)
        {
            if (!isRead)
            {
                // The mask goes into indexTemp, the same field RadarProtocol_snapshotEvent and
                // EnterMode write. Whichever runs last sets its value.
                indexTemp = outputMask;
                isTempSaveSuccess = 1;
            }
            // Bit 0 of the output mask is TCP, bit 1 is RS485, bit 2 is WiFi; for example outputMask 5
            // (binary 101) turns on TCP and WiFi and leaves RS485 off.
            bool tcpOpen = (outputMask & 0x01) == 0x01;
            bool rs485Open = ((outputMask >> 1) & 0x01) == 0x01;
            bool wifiOpen = ((outputMask >> 2) & 0x01) == 0x01;
            // The three flags are worked out before the Invoke, so the delegate only assigns ready
            // values to the check boxes.
            this.Invoke(new Action(() =>
            {
                cb_Output_TCP.Checked = tcpOpen;
                cb_Output_RS485.Checked = rs485Open;
                cb_Output_Wifi.Checked = wifiOpen;
            }));
        }

        /// <summary>
        /// Takes the new snapshot (counting) line distance, stores it in countLine, and starts
        /// counting over because earlier results belong to the old line.
        /// </summary>
        private void RadarProtocol_snapshotDistanceEvent(bool isRead, double distance)
        {
            if (!isRead)
            {
                // Kept only when the reply answers a write, so the echoed value can be compared
                // with what was sent.
                distanceTemp = distance;
                isTempSaveSuccess = 1;
            }

            countLine = distance;

            // Per-lane counts and tracked targets are dropped here, before the redraw, so no
            // counts from the old line carry over to the new one.
            _tarCountByLaneDict.Clear();
            _tarDict.Clear();

            this.Invoke(new Action(() =>
            {
                // f1 gives one decimal place. For example, 25.36 shows as "25.3" or "25.4" by
                // normal rounding.
                tb_SnapshotDistance.Text = $"{distance:f1}";

                InitGraph();
            }));
        }

        private void RadarProtocol_acquEnableEvent(bool isOpen)
        {
            this.Invoke(new Action(() =>
            {
                // Picks the localized text for opened or closed acquisition. The lookup result is
                // guarded with ?? below, so a missing key shows an empty tip and does not throw.
                string str = isOpen ? LanguageManager.Instance["AcquOpened"] : LanguageManager.Instance["AcquClosed"];
                this.ShowInfoTip(str ?? "", 3000, false);
            }));
        }
        /// <summary>
        /// Writes the algorithm version into the status bar. The localized template is formatted
        /// with an empty argument, and the version is appended after it.
        /// </summary>
        private void RadarProtocol_algoVersionEvent(string version)
        {
            string verString;
            try
            {
                verString = string.Format(LanguageManager.Instance["Status_AlgorithmVersion"], "");

                // A null or empty version is shown as "0.0.0", so the status text never ends with
                // just the bare prefix.
                if (string.IsNullOrEmpty(version))
                    verString += "0.0.0";
                else
                    verString += version;

                this.Invoke(new Action(() =>
                {
                    status_AlgorithmVersion.Text = verString;
                }));

            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_algoVersionEvent Ex \r\n " + ex.ToString());
            }
        }
        /// <summary>
        /// Shows sensitivity and the two speed limits from an OtherParams reply, and keeps the
        /// object when the reply answers a write.
        /// </summary>
        private void RadarProtocol_otherParamsEvent(bool isRead, OtherParams param)
        {
            try
            {
                if (!isRead)
                {
                    otherTemp = param;
                    isTempSaveSuccess = 1;
                }

                this.Invoke(new Action(() =>
                {
                    // F0 rounds sensitivity to a whole number, and the speeds keep one decimal.
                    // For example, SpeedUp 120.25 shows as "120.3" or "120.2" depending on
                    // rounding of the stored double.
                    tb_Sensitivity.Text = $"{param.Sensitivity:F0}";
                    tb_SpeedDown.Text = $"{param.SpeedDown:F1}";
                    tb_SpeedUp.Text = $"{param.SpeedUp:F1}";
                }));
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_otherParamsEvent Ex \r\n " + ex.ToString());
            }
        }
        /// <summary>
        /// Only sets a flag that the radar reported it entered save mode. Code that waits for this
        /// state reads isEnterSaveMode.
        /// </summary>
        private void RadarProtocol_enterSaveModeEvent()
        {
            isEnterSaveMode = true;

        }
        /// <summary>
        /// Turns the save-all reply into 1 for success or 0 for failure in isSaveSuccess, so a
        /// separate value such as -1 can mark a reply that has not arrived yet.
        /// </summary>
        private void RadarProtocol_saveAllParamsEvent(bool isSave)
        {
            Console.WriteLine(isSave);
            isSaveSuccess = isSave ? 1 : 0;
        }
        /// <summary>
        /// Handles the full parameter reply: it rebuilds lanes, updates the counting state, fills
        /// every parameter group on the form and redraws. A null param only sets the ADC port
        /// fallback and leaves the form untouched.
        /// </summary>
        private void RadarProtocol_allParamsEvent(ParamsClass param)
        {
            try
            {
                // When param is null, adcPortTemp falls back to 8089, so code that reads it later
                // still gets a port number.
                adcPortTemp = param != null ? param.TcpAdcPort : 8089;

                if (param != null)
                {
                    UpdateRoad(param);

                    bool tcpOpen = (param.OutputType & 0x01) == 0x01;
                    bool rs485Open = ((param.OutputType >> 1) & 0x01) == 0x01;
                    bool wifiOpen = ((param.OutputType >> 2) & 0x01) == 0x01;

                    // countMode, countLine and angleH are assigned before the Invoke, so they
                    // already hold the new values when InitGraph runs on the UI thread.
                    countMode = param.RadarMode;
                    countLine = param.TriggleDistance;
                    angleH = param.AngleH;

                    this.Invoke(new Action(() =>
                    {
                        tb_FreqId.Text = $"{param.FreqId}";
                        tb_Sensitivity.Text = $"{param.Sensitivity}";

                        tb_SpeedDown.Text = $"{param.SpeedDown:f1}";
                        tb_SpeedUp.Text = $"{param.SpeedUp:f1}";

                        tb_AngleH.Text = $"{param.AngleH:f1}";
                        tb_Height.Text = $"{param.InstallHeight:f1}";
                        tb_EnergyLimit.Text = $"{param.EnergyLimit}";
                        tb_OriginX.Text = $"{param.OriginX:f1}";


                        tb_RoadWidth1.Text = $"{param.RoadWidth1:f1}";
                        tb_RoadWidth2.Text = $"{param.RoadWidth2:f1}";
                        tb_RoadWidth3.Text = $"{param.RoadWidth3:f1}";
                        tb_RoadWidth4.Text = $"{param.RoadWidth4:f1}";
                        tb_RoadWidth5.Text = $"{param.RoadWidth5:f1}";
                        tb_RoadWidth6.Text = $"{param.RoadWidth6:f1}";

                        // Setting SelectedIndex in code does not raise DropDownClosed, so the
                        // handler is called directly. It runs before the six per-lane assignments,
                        // so those assignments are the final values.
                        cmb_Direction_All.SelectedIndex = 0;
                        cmb_Direction_All_DropDownClosed(null, null);
                        // A lane with width 0 gets direction 0, whatever direction the radar
                        // reported. For example, RoadWidth3 = 0 with RoadDirection3 = 2 still
                        // selects value 0.
                        cmb_Direction1.SelectedValue = param.RoadWidth1 != 0 ? (int)param.RoadDirection1 : 0;
                        cmb_Direction2.SelectedValue = param.RoadWidth2 != 0 ? (int)param.RoadDirection2 : 0;
                        cmb_Direction3.SelectedValue = param.RoadWidth3 != 0 ? (int)param.RoadDirection3 : 0;
                        cmb_Direction4.SelectedValue = param.RoadWidth4 != 0 ? (int)param.RoadDirection4 : 0;
                        cmb_Direction5.SelectedValue = param.RoadWidth5 != 0 ? (int)param.RoadDirection5 : 0;
                        cmb_Direction6.SelectedValue = param.RoadWidth6 != 0 ? (int)param.RoadDirection6 : 0;

                        cb_FilterNonVehicle.Checked = param.FilterNonVehicle;
                        tb_BigCarEnergy.Text = $"{param.BigCarEnergy}";
                        tb_BigCarCount.Text = $"{param.BigCarCount}";
                        tb_MotorVehicleEnergy.Text = $"{param.MotorVehicleEnergy}";
                        tb_MotorVehicleCount.Text = $"{param.MotorVehicleCount}";

                        // Guards against a mode the combo box cannot show. With 3 items, RadarMode
                        // 5 gives -1 and clears the selection instead of throwing.
                        cbb_RadarMode.SelectedIndex = param.RadarMode >= 0 && param.RadarMode < cbb_RadarMode.Items.Count ? param.RadarMode : -1;
                        tb_SnapshotDistance.Text = $"{param.TriggleDistance:f1}";

                        tb_TcpIp.Text = param.TcpIp;
                        tb_TcpPort.Text = $"{param.TcpPort}";
                        tb_TcpMask.Text = param.TcpMask;
                        tb_TcpGateway.Text = param.TcpGateway;
                        tb_MacAddress.Text = param.MacAddress;
                        tb_AdcPort.Text = $"{param.TcpAdcPort}";

                        tb_WifiIp.Text = param.WifiIp;
                        tb_WifiPort.Text = $"{param.WifiPort}";
                        tb_WifiMask.Text = param.WifiMask;
                        tb_WifiGateway.Text = param.WifiGateway;
                        tb_WifiName.Text = param.WifiName;
                        tb_WifiPassword.Text = param.WifiPassword;

                        cb_Output_TCP.Checked = tcpOpen;
                        cb_Output_RS485.Checked = rs485Open;
                        cb_Output_Wifi.Checked = wifiOpen;

                        // The same range guard as the radar mode: an out-of-range Cancelation
                        // value clears the selection.
                        cbb_Cancelation.SelectedIndex = param.Cancelation >= 0 && param.Cancelation < cbb_Cancelation.Items.Count ? param.Cancelation : -1;

                        // The Set button is enabled only after a full parameter set has been
                        // shown, so a write starts from values the radar reported.
                        btn_Set.Enabled = true;

                        //--------算法----
                        tb_VInitSNR.Text = param.VInitSNR.ToString();
                        tb_VSNRByRangStep.Text = param.VSNRByRangStep.ToString();
                        tb_VMinEnergy.Text = param.VMinEnergy.ToString();

                        tb_ComeRangSNRLimit.Text = param.RComeSNRLimit.ToString();
                        tb_GoRangSNRLimit.Text = param.RGoSNRLimit.ToString();
                        tb_ClusterVxLimit.Text = param.ClusterVxLimit.ToString("f2");
                        tb_ClusterRyLimit.Text = param.ClusterRyLimit.ToString("f2");
                        tb_ObjectVxLimit.Text = param.ObjectVxLimit.ToString("f2");
                        tb_ObjectRyLimit.Text = param.ObjectRyLimit.ToString("f2");


                        tb_BigCombineRxLimit.Text = param.CombineRxLimit.ToString("f2");
                        tb_BigCombineRyLimit.Text = param.CombineRyLimit.ToString("f2");
                        tb_CollisionXThres.Text = param.CollisionRxLimit.ToString("f2");
                        tb_CollisionYThres.Text = param.CollisionRyLimit.ToString("f2");
                        tb_TriggleWidth.Text = $"{param.TriggleWidth:f1}"; //触发线宽度

                        InitGraph();
                    }));
                }
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_allParamsEvent Ex\r\n" + ex.ToString());  //打印错误信息
            }
        }

        /// <summary>
        /// Builds laneList from the six lane widths, placing lanes side by side from OriginX to the
        /// right. Each lane keeps its slot number as LaneNo.
        /// </summary>
        private void UpdateRoad(ParamsClass param)
        {
            laneList.Clear();

            // xStart is the running left edge: each lane that is added moves it right by that
            // lane's width.
            double xStart = param.OriginX;

            // Widths of 0 or less are skipped and do not move xStart, so later lanes close the gap
            // while their LaneNo still shows the slot. For example, OriginX -3.5, widths 3.5, 0,
            // 3.5 give lane 1 from -3.5 to 0 (middle -1.75) and lane 3 from 0 to 3.5 (middle
            // 1.75).
            if (param.RoadWidth1 > 0)
            {
                laneList.Add(new LaneInfo()
                {
                    LaneNo = 1,
                    LaneWidth = param.RoadWidth1,
                    LaneXLeft = xStart,
                    LaneDirection = param.RoadDirection1,
                    LaneXMiddle = xStart + param.RoadWidth1 / 2,
                    LaneXRight = xStart + param.RoadWidth1
                });
                xStart += param.RoadWidth1;
            }
            if (param.RoadWidth2 > 0)
            {
                laneList.Add(new LaneInfo()
                {
                    LaneNo = 2,
                    LaneWidth = param.RoadWidth2,
                    LaneXLeft = xStart,
                    LaneDirection = param.RoadDirection2,
                    LaneXMiddle = xStart + param.RoadWidth2 / 2,
                    LaneXRight = xStart + param.RoadWidth2
                });
                xStart += param.RoadWidth2;
            }
            if (param.RoadWidth3 > 0)
            {
                laneList.Add(new LaneInfo()
                {
                    LaneNo = 3,
                    LaneWidth = param.RoadWidth3,
                    LaneXLeft = xStart,
                    LaneDirection = param.RoadDirection3,
                    LaneXMiddle = xStart + param.RoadWidth3 / 2,
                    LaneXRight = xStart + param.RoadWidth3
                });
                xStart += param.RoadWidth3;
            }
            if (param.RoadWidth4 > 0)
            {
                laneList.Add(new LaneInfo()
                {
                    LaneNo = 4,
                    LaneWidth = param.RoadWidth4,
                    LaneXLeft = xStart,
                    LaneDirection = param.RoadDirection4,
                    LaneXMiddle = xStart + param.RoadWidth4 / 2,
                    LaneXRight = xStart + param.RoadWidth4
                });
                xStart += param.RoadWidth4;
            }
            if (param.RoadWidth5 > 0)
            {
                laneList.Add(new LaneInfo()
                {
                    LaneNo = 5,
                    LaneWidth = param.RoadWidth5,
                    LaneXLeft = xStart,
                    LaneDirection = param.RoadDirection5,
                    LaneXMiddle = xStart + param.RoadWidth5 / 2,
                    LaneXRight = xStart + param.RoadWidth5
                });
                xStart += param.RoadWidth5;
            }
            if (param.RoadWidth6 > 0)
            {
                laneList.Add(new LaneInfo()
                {
                    LaneNo = 6,
                    LaneWidth = param.RoadWidth6,
                    LaneXLeft = xStart,
                    LaneDirection = param.RoadDirection6,
                    LaneXMiddle = xStart + param.RoadWidth6 / 2,
                    LaneXRight = xStart + param.RoadWidth6
                });
                xStart += param.RoadWidth6;
            }

            // Lane edges may have moved, so per-lane counts and the target dictionary are cleared
            // to keep old targets from being counted against the new layout.
            _tarCountByLaneDict.Clear();
            _tarDict.Clear();
        }
        /// <summary>
        /// Shows the vehicle filter limits and the non-vehicle filter flag, and keeps the CarLimit
        /// when the reply answers a write.
        /// </summary>
        private void RadarProtocol_carLimitEvent(bool isRead, CarLimit carLimit)   //过滤信息
        {
            try
            {
                if (!isRead)
                {
                    limitTemp = carLimit;
                    isTempSaveSuccess = 1;
                }

                this.Invoke(new Action(() =>
                {
                    tb_BigCarEnergy.Text = $"{carLimit.BigCarLimit:F0}";
                    tb_BigCarCount.Text = $"{carLimit.BigCarLimitNum:F0}";
                    tb_MotorVehicleEnergy.Text = $"{carLimit.MotorVehicleLimit:F0}";
                    tb_MotorVehicleCount.Text = $"{carLimit.MotorVehicleLimitNum:F0}";
                    // Here the flag is numeric and only 1 means checked. Any other value, such as
                    // 2, leaves the box unchecked.
                    cb_FilterNonVehicle.Checked = carLimit.FilterNonVehicle == 1;
                }));
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_carLimitEvent Ex\r\n" + ex.ToString());  //打印错误信息
            }
        }
        /// <summary>
        /// Handles the snapshot direction reply. On a write, the direction is stored in indexTemp,
        /// the field the output mask reply also uses.
        /// </summary>
        private void RadarProtocol_snapshotEvent(bool isRead, ushort direction)
        {
            try
            {
                if (!isRead)
                {
                    indexTemp = direction;
                    isTempSaveSuccess = 1;
                }

                this.Invoke(new Action(() =>
                {
                }));
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_snapshotEvent Ex\r\n" + ex.ToString());  //打印错误信息
            }
        }
        /// <summary>
        /// Handles a road-only reply: it rebuilds lanes and refreshes the origin, widths and
        /// directions, using the same per-lane direction rule as the full parameter reply.
        /// </summary>
        private void RadarProtocol_roadInfoEvent(bool isRead, ParamsClass roadinfo)
        {
            try
            {
                if (!isRead)
                {
                    // The whole ParamsClass is kept as SetTemp, though only the road fields are
                    // shown from it below.
                    SetTemp = roadinfo;
                    isTempSaveSuccess = 1;
                }

                if (roadinfo != null)
                {
                    // UpdateRoad runs on the calling thread before the Invoke, so laneList is
                    // already rebuilt when InitGraph runs.
                    UpdateRoad(roadinfo);

                    this.Invoke(new Action(() =>
                    {
                        tb_OriginX.Text = $"{roadinfo.OriginX:f1}";

                        tb_RoadWidth1.Text = $"{roadinfo.RoadWidth1:f1}";
                        tb_RoadWidth2.Text = $"{roadinfo.RoadWidth2:f1}";
                        tb_RoadWidth3.Text = $"{roadinfo.RoadWidth3:f1}";
                        tb_RoadWidth4.Text = $"{roadinfo.RoadWidth4:f1}";
                        tb_RoadWidth5.Text = $"{roadinfo.RoadWidth5:f1}";
                        tb_RoadWidth6.Text = $"{roadinfo.RoadWidth6:f1}";

                        cmb_Direction_All.SelectedIndex = 0;
                        cmb_Direction_All_DropDownClosed(null, null);
                        cmb_Direction1.SelectedValue = roadinfo.RoadWidth1 != 0 ? (int)roadinfo.RoadDirection1 : 0;
                        cmb_Direction2.SelectedValue = roadinfo.RoadWidth2 != 0 ? (int)roadinfo.RoadDirection2 : 0;
                        cmb_Direction3.SelectedValue = roadinfo.RoadWidth3 != 0 ? (int)roadinfo.RoadDirection3 : 0;
                        cmb_Direction4.SelectedValue = roadinfo.RoadWidth4 != 0 ? (int)roadinfo.RoadDirection4 : 0;
                        cmb_Direction5.SelectedValue = roadinfo.RoadWidth5 != 0 ? (int)roadinfo.RoadDirection5 : 0;
                        cmb_Direction6.SelectedValue = roadinfo.RoadWidth6 != 0 ? (int)roadinfo.RoadDirection6 : 0;

                        InitGraph();
                    }));
                }
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_roadInfoEvent Ex\r\n" + ex.ToString());  //打印错误信息
            }
        }
        /// <summary>
        /// Writes the firmware version into the status bar as prefix + Version, adding "_" +
        /// CompileTime when a compile time is present.
        /// </summary>
        private void RadarProtocol_radarInfoEvent(RadarInfo radarinfo)  //版本信息
        {
            string verString;
            try
            {
                verString = string.Format(LanguageManager.Instance["Status_FileVersion"], "");
                // A compile time is used only with a non-empty version. For example, Version "1.2"
                // and CompileTime "B7" give prefix + "1.2_B7", and a null radarinfo gives prefix +
                // "0.0.0".
                if (radarinfo != null && !string.IsNullOrEmpty(radarinfo.Version))
                {
                    if (!string.IsNullOrEmpty(radarinfo.CompileTime))
                        verString = verString + radarinfo.Version + "_" + radarinfo.CompileTime;
                    else
                        verString = verString + radarinfo.Version;
                }
                else
                    verString = verString + "0.0.0";

                this.Invoke(new Action(() =>
                {
                    status_FileVersion.Text = verString;
                }));

            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_radarInfoEvent Ex\r\n" + ex.ToString());  //打印错误信息
            }
        }

        /// <summary>
        /// A restart reply writes isTempSaveSuccess as 1 for success and 0 for failure. This is the
        /// one handler that can set that flag to 0.
        /// </summary>
        private void RadarProtocol_radarRestartEvent(bool isSuccess)   //保存参数
        {
            try
            {
                isTempSaveSuccess = isSuccess ? 1 : 0;
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_radarRestartEvent Ex\r\n" + ex.ToString());  //打印错误信息
            }

        }
        /// <summary>
        /// Shows the static target tip on the UI thread. The success flag is not passed to
        /// ShowStaticTargetTip.
        /// </summary>
        private void RadarProtocol_staticTargetDetectEvent(bool isSuccess) //静态标定
        {
            try
            {
                this.Invoke(new Action(ShowStaticTargetTip));
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_staticTargetDetectEvent Ex\r\n" + ex.ToString());  //打印错误信息
            }
        }
        /// <summary>
        /// Handles one frame of targets. It counts the frame, redraws points, builds the text shown
        /// to listeners, updates per-lane statistics when counting is on, queues a save record if
        /// enabled, and refreshes the plot.
        /// </summary>
        private void RadarProtocol_tarListEvent(DataSave tars) //目标信息
        {
            try
            {
                frameNum++;

                List<TargetInfo> tarList = tars?.Targets;

                // Points are cleared before the null and empty check, so a frame with no targets
                // leaves the plot empty instead of showing the last frame.
                NplotControls.ClearObjectPoint();

                string tarString = string.Empty;
                if (tarList != null && tarList.Count > 0)
                {
                    // TargetsExtend runs before drawing and text formatting, so both see the
                    // extended target data.
                    TargetsExtend(tarList);

                    NplotControls.AddRangObjectPoint(tarList); //画目标

                    tarString = ObjectTarsToText(tarList);  //显示目标信息

                    // Per-lane statistics run only while startCount is set, using the countMode
                    // taken from the last full parameter reply.
                    if (startCount)  //是否按车道统计
                    {
                        AnalysisTargets(tarList, countMode); //按车道统计

                        NplotControls.Changetotal(_tarCountByLaneDict);  //显示按车道统计结果
                    }
                }
                //显示在message中
                if (DataReceived != null)
                    DataReceived.Invoke(tarString);

                if (DataGridReceived != null)  //表格
                    DataGridReceived.Invoke(tarList);

                // A record is queued only when saving is enabled and a QueueSaveData exists, which
                // btn_Start_Click creates only if the save path exists. The record holds the frame
                // time to milliseconds, FrameNo, the target count (0 for a null list) and the
                // target text.
                if (ParamsRead.B_SaveData && saveData != null)  //是否保存文件
                    saveData.AddQueue(string.Format("{0}  (FrameNo=>{1} TarNum=>{2}):\r\n{3}",
                        tars.GetTime.ToString("yyyy-MM-dd HH:mm:ss fff"), tars.FrameNo,
                        tarList == null ? 0 : tarList.Count, tarString));

                // The plot is refreshed on the UI thread after the point list has been changed on
                // the calling thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    myplot.Refresh();  //画图
                }));
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_tarListEvent Ex\r\n" + ex.ToString());  //打印错误信息
            }
        }

        /// <summary>
        /// Shows installation angle, height and energy limit, keeps the InstallParams on a write,
        /// and redraws because the angle changes the geometry.
        /// </summary>
        private void RadarProtocol_installEvent(bool isRead, InstallParams para)   //安装信息
        {
            try
            {
                if (!isRead)
                {
                    installTemp = para;
                    isTempSaveSuccess = 1;
                }

                // angleH is set before the Invoke so InitGraph already sees the new angle.
                angleH = para.Angle_H;

                this.Invoke(new Action(() =>
                {
                    tb_AngleH.Text = $"{para.Angle_H:F1}";
                    tb_Height.Text = $"{para.Height:F1}";
                    tb_EnergyLimit.Text = $"{para.EnergyLimit:F0}";

                    InitGraph();
                }));
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("RadarProtocol_installEvent Ex\r\n" + ex.ToString());  //打印错误信息
            }
        }

        /// <summary>
        /// Toggles between connecting and disconnecting. The branch is chosen by the button's
        /// current Symbol, which this method switches between the two values it assigns.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            // isClicking blocks re-entry while a click is being handled. The finally block resets
            // it, even after the early returns inside try.
            if (isClicking)
            {
                return;
            }
            isClicking = true;
            initD = 50;
            initID = 0;

            try
            {
                // Status text, parameter groups, lanes, the counting line and the angle are reset
                // before either branch, so old radar values never stay on screen after a connect
                // or a disconnect.
                frameNum = 0;
                status_FileVersion.Text = string.Format(LanguageManager.Instance["Status_FileVersion"], "0.0.0");
                status_AlgorithmVersion.Text = string.Format(LanguageManager.Instance["Status_AlgorithmVersion"], "0.0.0");
                status_FrameNum.Text = string.Format(LanguageManager.Instance["Status_FrameNum"], "0");
                status_Mode.Text = ModeToString(-1);
                emission_Mode.Text = EmissionPowerToString(-1);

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

                laneList.Clear();

                countLine = 0;
                angleH = 0;

                if (btn_Start.Symbol == 261764) //连接雷达
                {
                    string type = string.Empty;
                    string ip = string.Empty;
                    int port = -1;

                    // For a serial port, port carries the baud rate. An unparsable baud string
                    // makes TryParse give 0, which passes the port < 0 check below.
                    if (rb_COM.Checked)
                    {
                        if (string.IsNullOrEmpty(cbb_COM.Text) || string.IsNullOrEmpty(cbb_Baud.Text))
                        {
                            this.ShowErrorDialog(LanguageManager.Instance["ErrorInfo1"]);
                            return;
                        }

                        type = "COM";
                        ip = cbb_COM.Text;
                        int.TryParse(cbb_Baud.Text, out port);

                        ParamsRead.SerialNum = ip;  //串口号
                        ParamsRead.COM_Baud = port;
                    }
                    else if (rb_NET.Checked)
                    {
                        // A TCP address must be filled in and valid, and the host must answer a
                        // ping before a controller is created, so an unreachable radar fails fast
                        // with a specific message.
                        if (string.IsNullOrEmpty(tb_IP.Text) || string.IsNullOrEmpty(tb_Port.Text) || !Tool.IsIP(tb_IP.Text))
                        {
                            this.ShowErrorDialog(LanguageManager.Instance["ErrorInfo2"]);
                            return;
                        }

                        if (!Tool.Ping(tb_IP.Text))
                        {
                            this.ShowErrorDialog(LanguageManager.Instance["ErrorInfo3"]);
                            return;
                        }

                        type = "TCP";
                        ip = tb_IP.Text;
                        int.TryParse(tb_Port.Text, out port);

                        CALNEMEX.Tools.ParamsRead.RadarIP = ip;
                        CALNEMEX.Tools.ParamsRead.RadarPort = port;
                    }

                    // port stays -1 only when neither the COM nor the NET option is checked,
                    // because both branches overwrite it.
                    if (port < 0)
                    {
                        this.ShowErrorDialog(LanguageManager.Instance["ErrorInfo4"]);
                        return;
                    }
                    // A fresh controller is created on every connect. Handlers are bound before
                    // Start so that replies sent during start-up reach this form.
                    radar = new RadarController();
                    BindDelegate();  //绑定更类事件函数

                    if (!radar.Start(type, ip, port))
                    {
                        this.ShowErrorDialog(LanguageManager.Instance["ErrorInfo5"]);
                        // If Start fails, the handlers are unbound so the discarded controller no
                        // longer calls into the form.
                        UnBindDelegate();
                        return;
                    }
                    timer_FrameSum.Start();

                    // Save data is set up only when saving is enabled and the target directory
                    // already exists; otherwise saveData stays null and frames are not queued.
                    if (ParamsRead.B_SaveData && Directory.Exists(ParamsRead.SavePath))
                    {
                        saveData = new QueueSaveData(ParamsRead.SavePath);

                    }

                    //开始工作
                    Task.Factory.StartNew(() =>
                    {
                        Thread.Sleep(10);
                        radar?.SendCMD(100);
                        Thread.Sleep(10);
                        radar?.SendCMD(120);
                    });

                    Thread.Sleep(10);
                    // Connection settings are locked while connected; btn_Get_Click is then called
                    // directly to request the current parameters.
                    EnableControl(false);

                    btn_Get_Click(null, null);

                    lb_Conn_State.Symbol = 261528;
                    lb_Conn_State.SymbolColor = Color.Green;
                    btn_Start.Symbol = 262091;
                    btn_Start.Text = LanguageManager.Instance["Btn_Disconnect"];
                    LogProc.Log.Debug($"Radar [{type}=>{ip}:{port}] Start");
                }
                else
                {
                    // On disconnect, the secondary window is closed first, then the frame timer,
                    // then the controller, and then the handlers are unbound.
                    if (rcf != null && !rcf.IsDisposed)
                    {
                        rcf.Close();
                    }
                    timer_FrameSum.Stop();
                    if (radar != null)
                    {
                        radar.Close();
                    }
                    radar = null;
                    UnBindDelegate();
                    if (saveData != null)
                    {
                        // Disposing the saver and then setting it to null stops tarListEvent from
                        // queuing records after the disconnect.
                        saveData.Dispose();

                    }
                    saveData = null;
                    EnableControl(true);
                    lb_Conn_State.Symbol = 261527;
                    lb_Conn_State.SymbolColor = Color.Red;
                    btn_Start.Symbol = 261764;
                    btn_Start.Text = LanguageManager.Instance["Btn_Connect"];

                    //清空数据和绘图
                    NplotControls.ClearObjectPoint();
                    InitGraph();

                    LogProc.Log.Debug("Radar Close");
                }
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("btn_Start Click Ex \r\n" + ex.ToString());
            }
            finally
            {
                isClicking = false;
            }
        }

        /// <summary>
        /// Passing false locks the connection type, address, port and serial settings and hides the
        /// upgrade item and the save-target group; true restores them.
        /// </summary>
        private void EnableControl(bool enable)
        {
            rb_COM.Enabled = enable;
            rb_NET.Enabled = enable;

            tb_IP.Enabled = enable;
            tb_Port.Enabled = enable;

            cbb_COM.Enabled = enable;
            cbb_Baud.Enabled = enable;

            ts_Upgrade.Visible = enable;

            gb_SaveTar.Visible = enable;
        }
        /// <summary>
        /// Connected means a controller exists and reports itself connected. A controller left over
        /// from a failed start does not count.
        /// </summary>
        private bool isDeviceConnected()
        {
            return radar != null && radar.isConnected();
        }

        /// <summary>
        /// Wraps isDeviceConnected and shows an error dialog when not connected, so callers can
        /// simply return when it gives false.
        /// </summary>
        private bool isConnectRadar()
        {
            if (!this.isDeviceConnected())
            {
                this.ShowErrorDialog(LanguageManager.Instance["ErrorInfo6"]);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks and applies the plot's axis limits, then redraws. int.MaxValue marks a box that
        /// failed to parse.
        /// </summary>
        private void btn_Graph_Set_Click(object sender, EventArgs e)
        {
            int hMin = int.MaxValue;
            int hMax = int.MaxValue;
            int vMin = int.MaxValue;
            int vMax = int.MaxValue;

            // TryParse sets the out value to 0 on failure, so the sentinel has to be set again. A
            // typed value of exactly 2147483647 is rejected as well.
            if (!int.TryParse(tb_H_Min.Text, out hMin)) hMin = int.MaxValue;
            if (!int.TryParse(tb_H_Max.Text, out hMax)) hMax = int.MaxValue;
            if (!int.TryParse(tb_V_Min.Text, out vMin)) vMin = int.MaxValue;
            if (!int.TryParse(tb_V_Max.Text, out vMax)) vMax = int.MaxValue;

            if (String.IsNullOrEmpty(tb_H_Min.Text) || String.IsNullOrEmpty(tb_H_Max.Text) || String.IsNullOrEmpty(tb_V_Min.Text) ||
                String.IsNullOrEmpty(tb_V_Max.Text) || hMin >= int.MaxValue || hMax >= int.MaxValue || vMin >= int.MaxValue || vMax >= int.MaxValue)
            {
                this.ShowErrorDialog(LanguageManager.Instance["ErrorInfo7"]);
                return;
            }

            // Each range must have min below max. For example, H min 10 with H max 5, or equal
            // values, shows the range error and nothing is applied.
            if (hMin >= hMax || vMin >= vMax)
            {
                this.ShowErrorDialog(LanguageManager.Instance["ErrorInfo8"]);
                return;
            }

            ParamsRead.XMin = hMin;
            ParamsRead.XMax = hMax;
            ParamsRead.YMin = vMin;
            ParamsRead.YMax = vMax;

            InitGraph();
        }

        /// <summary>
        /// Asks the radar which of its two modes it is in. The answer comes back later through a
        /// protocol event.
        /// </summary>
        private void ReadFreqOrNormalMode()
        {
            if (!isConnectRadar())
            {
                return;
            }

            radar.SendCMD((int)FunctionCode.GetFreqOrNormalMode);
        }
        /// <summary>
        /// Sends mode index 0; the frequency button below sends 1.
        /// </summary>
        private void btn_NormalMode_Click(object sender, EventArgs e)
        {
            EnterMode(0);
        }

        private void btn_FreqMode_Click(object sender, EventArgs e)
        {
            EnterMode(1);
        }

        /// <summary>
        /// Clears the reply markers and then sends the mode switch from a background task, so the
        /// UI thread does not wait for the radar.
        /// </summary>
        private void EnterMode(int modeIndex)
        {
            if (!isConnectRadar())
            {
                return;
            }
            // isTempSaveSuccess -1 and indexTemp -1 mean "no reply yet". A later reply handler
            // writes 1 (or a new index) so code that waits can tell an answer has arrived.
            isTempSaveSuccess = -1;

            indexTemp = -1;

            // The mode index is sent as one byte. The values 0 and 1 used by the two buttons fit
            // without change.
            List<byte> list = new List<byte>() { (byte)modeIndex };
            Task.Factory.StartNew(() =>
            {
                setFreqOrNormalMode(list, modeIndex);
            });

        }

    }
}
