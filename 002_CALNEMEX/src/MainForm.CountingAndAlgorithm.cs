using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanguageLib;
using LogProc;
using NetTopologySuite.Geometries;
using NetTopologySuite.Precision;
using NPlot.Windows;
using Sunny.UI;
using CALNEMEX.Model;
using static CALNEMEX.Model.EnumClass;
using CALNEMEX.Nplot;
using CALNEMEX.Radar;
using CALNEMEX.Tools;
using static CALNEMEX.Radar.RadarProtocol;

namespace CALNEMEX
{
    public partial class MainForm : UIForm
    {
        #region Thread Method

        #region 批量计数
        /// <summary>
        /// 批量计数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Count_Click(object sender, EventArgs e)
        {
            // The button caption holds the state. If it matches the localized StartCount text
            // (case-insensitive), this click starts counting; otherwise it stops counting.
            bool b_Start = string.Compare(btn_Count.Text, LanguageManager.Instance["StartCount"], true) == 0;

            if (b_Start)
            {
                // Starting needs at least one lane, a positive countLine and countMode 0 or 1, the
                // only modes AnalysisTargets counts in. Stopping has no precondition.
                if (laneList == null || laneList.Count <= 0 || countLine <= 0 || (countMode != 0 && countMode != 1))
                {
                    ShowErrorDialog(LanguageManager.Instance["StartCountCondition"], false);
                    return;
                }
            }

            //清理历史数据
            _tarCountByLaneDict.Clear();
            // Both the per-lane counts and the per-target history are cleared on start and on
            // stop. A new run therefore never continues an old count, and a new point is never
            // linked to a track from the previous run.
            _tarDict.Clear();
            // b_Start can only be true here when the start checks above passed.
            startCount = b_Start;


            //清理绘图计数线
            NplotControls.CountClear();

            //重新分配车道
            InitGraph();

            // Radar mode read and write stay disabled for as long as counting runs and are enabled
            // again when it stops.
            btn_RadarMode_Read.Enabled = !b_Start;
            btn_RadarMode_Write.Enabled = !b_Start;

            // The caption is flipped, so the next click does the opposite of this one.
            btn_Count.Text = b_Start ? LanguageManager.Instance["EndCount"] : LanguageManager.Instance["StartCount"];
        }
        #endregion

        #region 计数Tip


        private void _CountTip_MouseEnter(object sender, EventArgs e)
        {
            var cts = sender as Control;
            var strContent = LanguageManager.Instance["CountTip"];
            // Hiding first restarts the tooltip, so each new mouse entry shows it again for the
            // full 3000 ms. It is placed at the horizontal middle of the control, just below its
            // bottom edge.
            toolTip_Message.Hide(cts);
            toolTip_Message.Show(strContent,cts,cts.Width/2,cts.Height,3000);
        }
        #endregion

        #region 目标车道定位

        /// <summary>
        /// 目标车道定位
        /// </summary>
        /// <param name="points"></param>
        private void TargetsExtend(List<TargetInfo> points)
        {
            try
            {
                foreach (TargetInfo p in points)
                {
                    // Finds the first lane in list order with a nonzero width where LaneXLeft <=
                    // Distance_Lat < LaneXRight. The interval is half-open, so a point on a shared
                    // edge belongs to the lane on the right. With the TestDrawRoad lanes, a
                    // lateral distance of 0 lies in lane 3 (-1.6 to 2.2).
                    var lane = laneList.Find(a => a.LaneWidth != 0 && p.Distance_Lat < a.LaneXRight && p.Distance_Lat >= a.LaneXLeft);

                    if (lane != null)
                    {
                        p.LaneNo = lane.LaneNo;
                    }
                    else
                    {
                        // A target outside every lane gets 0, which AnalysisTargets treats as not
                        // countable.
                        p.LaneNo = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop. Targets handled before it keep their new LaneNo, and
                // the remaining ones keep whatever value they had.
                Log.Error("TargetsExtend Ex\r\n" + ex);
            }
        }

        #endregion

        #region 判断目标是否过线
        /// <summary>
        /// 新增线与线划分的多面体
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private Polygon CoordinatesToPolygon(List<Coordinate> list)
        {
            // Appends the first coordinate so the ring is closed, as LinearRing requires. This
            // changes the caller's list, so calling it twice on the same list adds a second
            // closing point.
            list.Add(list.FirstOrDefault());
            LinearRing ring = new LinearRing(list.ToArray());
            // Builds a polygon with no holes from the closed ring, using the default geometry
            // factory.
            return Geometry.DefaultFactory.CreatePolygon(ring);
        }

        /// <summary>
        ///  目标队列分析处理
        /// </summary>
        /// <param name="points"></param>
        private void AnalysisTargets(List<TargetInfo> points, int mode)
        {
            //未开始计数
            if (mode != 0 && mode != 1)
            {
                // Any other mode means counting is off. Nothing is recorded, not even track
                // history.
                return;
            }

            try
            {
                foreach (TargetInfo p in points)
                {
                    if (mode == 0)
                    {
                        //计算形状
                        TrackInfo track;
                        // GetOrAdd creates an empty track the first time an ID appears. That first
                        // point has no predecessor, so it cannot be counted and only becomes
                        // LastTarget.
                        track = _tarDict.GetOrAdd(p.TargetID, v => new TrackInfo { TargetID = p.TargetID, LastTarget = null });


                        if (track != null && track.LastTarget != null)
                        {
                            //时间差大
                            if ((p.CreateTime - track.LastTarget.CreateTime).TotalSeconds >= 1000)
                            {
                                // A gap of 1000 s or more since the previous point starts the ID
                                // over, so a reused ID is not joined to a stale position.
                                track.LastTarget = null;
                            }
                        }

                        if (track != null)
                        {
                            if (track.LastTarget != null)
                            {
                                // k is the product of the previous and current offsets from
                                // countLine. It is negative when the two points lie on opposite
                                // sides of the line. Example with countLine 20: previous 22 and
                                // current 18 give 2 × -2 = -4, so the target is counted. Previous
                                // 22 and current 20 give k = 0 with the current point on the line,
                                // so it is counted. Previous 20 and current 18 give k = 0 with the
                                // current point off the line, so it is not counted. Each crossing
                                // therefore counts once, not twice.
                                decimal k = ((decimal)(track.LastTarget.Distance_Long - countLine))
                                                                *
                                            ((decimal)(p.Distance_Long - countLine));


                                // Only lane-assigned targets that moved at least 0.1 along the
                                // longitudinal axis since their last point are tested. A target
                                // standing still on the line is not counted again on every frame.
                                if (p.LaneNo > 0 && Math.Abs(track.LastTarget.Distance_Long - p.Distance_Long) >= 0.1)
                                        {

                                    //1.有算出交点  2.有方程 线上无坐标
                                    if (k < decimal.Zero || (k == decimal.Zero && (p.Distance_Long - countLine) == 0))
                                    {
                                        // The lane's count goes up by one and wraps at 100000, so
                                        // 99999 becomes 0. A lane not yet in the dictionary starts
                                        // from 0, so its first crossing stores 1.
                                        int cnt = 0;
                                        _tarCountByLaneDict.TryGetValue(p.LaneNo, out cnt);
                                        cnt = (cnt + 1) % 100000;
                                        _tarCountByLaneDict.AddOrUpdate(p.LaneNo, cnt, (key, v) => cnt);
                                    }

                                }
                            }
                            //存入数据
                            track.LastTarget = p;

                            //这里暂时不做并发
                            _tarDict.TryUpdate(p.TargetID, track, new TrackInfo { TargetID = p.TargetID, LastTarget = p });
                        }
                        else
                        {
                            TrackInfo trackItem = new TrackInfo { TargetID = p.TargetID, LastTarget = p };
                            //替换连接, 状态防止目标ID重复
                            _tarDict.TryAdd(p.TargetID, trackItem);
                        }
                    }
                    else if (mode == 1)
                    {
                        // Mode 1 has no crossing test. Each target with a lane adds one to its
                        // lane's count every time it appears in a list, so a vehicle seen in ten
                        // lists adds ten.
                        if (p.LaneNo > 0)
                        {
                            int cnt = 0;
                            _tarCountByLaneDict.TryGetValue(p.LaneNo, out cnt);
                            cnt = (cnt + 1) % 100000;
                            _tarCountByLaneDict.AddOrUpdate(p.LaneNo, cnt, (k, v) => cnt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop for the rest of this list. Counts already added
                // stay.
                Log.Error("AnalysisTargets Ex \r\n" + ex.ToString());
            }
        }
        #endregion

        #region TEST_UI

        /// <summary>
        /// 假的车道划分数据
        /// </summary>
        private void TestDrawRoad()
        {
            // Four adjacent 3.8-wide lanes cover -9.2 to 6.0. Each right edge equals the next left
            // edge up to floating-point rounding, and the middle is (left + right) / 2, e.g. (-9.2
            // + -5.4) / 2 = -7.3.
            laneList = new List<LaneInfo>() {
            new LaneInfo(){ LaneNo = 1,LaneWidth = 3.8,LaneXLeft = -9.2,
                    LaneDirection = Direction.Come,LaneXMiddle= -7.299999999999999,LaneXRight = -5.3999999999999995 },
            new LaneInfo(){ LaneNo = 2,LaneWidth = 3.8,LaneXLeft = -5.4,
                    LaneDirection = Direction.Come,LaneXMiddle= -3.5000000000000004,LaneXRight =-1.6000000000000005, },
            new LaneInfo(){ LaneNo = 3,LaneWidth = 3.8,LaneXLeft = -1.6,
                    LaneDirection = Direction.Come,LaneXMiddle=0.2999999999999998, LaneXRight = 2.1999999999999997},
            new LaneInfo(){ LaneNo = 4,LaneWidth = 3.8,LaneXLeft = 2.2,
                    LaneDirection = Direction.Come, LaneXMiddle=4.1, LaneXRight = 6.0 }
        };
        }



        /// <summary>
        /// 获取单个模拟数据
        /// </summary>
        /// <returns></returns>
        private DataSave GetTestSingleData()
        {
            DataSave data = new DataSave();
            data.GetTime = DateTime.Now;
            data.Targets = new List<TargetInfo>();
            TargetInfo info = new TargetInfo();
            info.TargetID = initID;
            info.Distance_Lat = 0;
            // initD is lowered by 2 before use. After a reset to 50, successive calls give 48, 46,
            // … down to 0 for the same TargetID at lateral 0, which lies in TestDrawRoad's lane 3.
            // With countLine 20, the step from 22 to 20 is counted in mode 0.
            initD = initD - 2;
            info.Distance_Long = initD;
            info.CreateTime = data.GetTime;

            data.Targets.Add(info);

            // The frame at 0 triggers the reset: the next call starts again at 48 under the next
            // ID, so the new run is not joined to the old track.
            if ((info.Distance_Long - 2) < 0)
            {
                initD = 50;
                initID++;
            }
            return data;
        }

        /// <summary>
        /// 获取模拟数据
        /// </summary>
        /// <returns></returns>
        private DataSave GetTestData()
        {
            DataSave data = new DataSave();
            data.GetTime = DateTime.Now;
            data.Targets = new List<TargetInfo>();
            //模拟32个数据
            for (int i = 0; i < 32; i++)
            {
                // Builds 32 targets with IDs 0–31 at lateral -16 to 15, one apart, all at the
                // current initD. With TestDrawRoad lanes only lateral -9 to 5 fall into lanes 1–4;
                // the rest get lane 0. initD is not changed here, so repeated calls return the
                // same positions.
                TargetInfo info = new TargetInfo();
                info.TargetID = i;
                info.Distance_Lat = i - 16;
                info.Distance_Long = initD;
                info.CreateTime = data.GetTime;

                data.Targets.Add(info);
            }
            return data;
        }
        #endregion

        #region 数据显示

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DisplayTars_Click(object sender, EventArgs e)
        {
            // Only one grid window is kept. If it is still open, it is restored from minimized and
            // focused instead of a second one being created.
            if (sidgf != null && !sidgf.IsDisposed)
            {
                if (sidgf.WindowState == FormWindowState.Minimized)
                {
                    sidgf.WindowState = FormWindowState.Normal;
                }
                sidgf.Focus();
                return;
            }
            sidgf = new ShowInfoDataGridForm();
            sidgf.Show();
        }
        #endregion

        #region UI控件事件
        /// <summary>
        /// 输入框失去焦点判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_Validated(object sender, EventArgs e)
        {
            // Only warns. The text is neither cleared nor restored, and the Write handlers check
            // their own limits again before sending.
            if (!(sender is UITextBox tb)) return;
            if (string.IsNullOrEmpty(tb.Text)) return;
            switch (tb.Type)
            {
                case UITextBox.UIEditType.Double:
                    double dv = double.Parse(tb.Text);
                    // TagString holds the range as "[min,max]". For example, "[0.5,3.8]" becomes
                    // the bounds 0.5 and 3.8 once the brackets are removed and the text is split
                    // at the comma.
                    string[] strArray = tb.TagString.Replace("[", "").Replace("]", "").Split(new string[] { "," }, StringSplitOptions.None);
                    // Without exactly two bounds, no check is made.
                    if (strArray == null || strArray.Length != 2) return;
                    if (dv < double.Parse(strArray[0]) || dv > double.Parse(strArray[1]))
                    {
                        // Double fields show the warning as a tip on the box, while integer fields
                        // use a dialog.
                        tb.SetTipsText(toolTip_Message, string.Format("Data Invalid, threshold range {0}", tb.TagString));
                        return;
                    }
                    break;
                case UITextBox.UIEditType.Integer:
                    int iv = int.Parse(tb.Text);
                    // Integer bounds come from the box's Minimum and Maximum, cast to int.
                    int min = (int)tb.Minimum;
                    int max = (int)tb.Maximum;
                    if (iv < min || iv > max)
                    {
                        ShowWarningDialog(string.Format("Data Invalid, threshold range [{0},{1}]", min, max), false);
                        return;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 保存数据事件
        private void cb_SaveTar_Click(object sender, EventArgs e)
        {
            if (cb_SaveTar.Checked)
            {
                // The save flag is set only after the folder is checked; a missing folder unticks
                // the box again.
                if (!Directory.Exists(rtb_SavePath.Text))
                {
                    cb_SaveTar.Checked = false;
                    ShowErrorDialog(LanguageManager.Instance["SavePathNotExist"], false);
                    return;
                }
                ParamsRead.B_SaveData = true;
            }
            else
            {
                ParamsRead.B_SaveData = false;
            }
        }

        private void rtb_SavePath_DoubleClick(object sender, EventArgs e)
        {
            FolderBrowserDialogEx folderDialog = new FolderBrowserDialogEx();
            // Only OK changes the path. The folder goes to both the box and ParamsRead.SavePath,
            // but saving is not switched on here; that is left to cb_SaveTar.
            if (folderDialog.ShowDialog(this) == DialogResult.OK)
            {
                Console.WriteLine(folderDialog.DirectoryPath);
                rtb_SavePath.Text = folderDialog.DirectoryPath;
                ParamsRead.SavePath = folderDialog.DirectoryPath;
            }
        }

        /// <summary>
        /// tips提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rtb_SavePath_MouseEnter(object sender, EventArgs e)
        {
            Control control = sender as Control;
            string strMsg = string.Empty;
            // Ordinal, case-sensitive name comparison. For any other control strMsg stays empty
            // and no tip is shown.
            if (string.Compare(control.Name,rtb_SavePath.Name,false) == 0)
            {
                strMsg = LanguageManager.Instance["SavePath"];
            }

            if (!string.IsNullOrEmpty(strMsg))
            {
                toolTip_Message.Hide(control);
                toolTip_Message.Show(strMsg, rtb_SavePath, rtb_SavePath.Width / 2, control.Height, 3000);
            }
        }

        #endregion

        #region 检测条件配置读取与设置事件
        /// <summary>
        /// 目标初始化SNR读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_VInitSNR_Read_Click(object sender, EventArgs e)
        {
            // Nothing is sent without a radar connection. The box is cleared before the Get
            // request so a value from an earlier read does not stay on screen.
            if (!isConnectRadar())
            {
                return;
            }
            tb_VInitSNR.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetVDetectInitSNR);
        }

        /// <summary>
        /// 目标初始化SNR设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_VInitSNR_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 320 to 1000.
            setAlgoIntParam(FunctionCode.SetVDetectInitSNR, tb_VInitSNR, 320, 1000, LanguageManager.Instance["VInitSNR"]);
        }

        /// <summary>
        /// 设置 取值类型为整形
        /// </summary>
        /// <param name="code"></param>
        /// <param name="tb"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="tipMsg"></param>
        private void setAlgoIntParam(FunctionCode code, UITextBox tb, int min, int max, string tipMsg)
        {
            if (!isConnectRadar())
            {
                return;
            }

            // Resets the shared save-state fields before the task starts, so it does not see
            // results left over from an earlier write. indexTemp at -1 cannot match any accepted
            // value, since every range starts at 0 or above.
            isTempSaveSuccess = -1;
            isSaveSuccess = -1;

            isEnterSaveMode = false;

            indexTemp = -1;

            try
            {
                List<byte> payload = new List<byte>();
                int value = -1;
                // Text that fails to parse is rejected like a value outside the range.
                if (!int.TryParse(tb.Text, out value) || value < min || value > max)
                {
                    ShowErrorDialog(tipMsg);
                    return;
                }
                // The value is sent as two bytes, high byte first. For example, 1500 (0x05DC)
                // gives 0x05, 0xDC. Every integer range used here fits in 16 bits.
                payload.Add((byte)((value >> 8) & 0xFF));
                payload.Add((byte)((value) & 0xFF));

                // The write runs off the UI thread. The UI is updated through Invoke inside
                // EnableAlgoControl.
                Task.Factory.StartNew(() => setAlgoUInt16ParamTask(payload,value,code));
            }
            catch (Exception ex)
            {
                // Logged with the function code so a failed write can be traced to its parameter.
                Log.Error(string.Format("{0} Int Write_Click Ex \r\n {1}", code, ex.ToString()));
            }
        }

        /// <summary>
        /// UInt16类型数据设置任务
        /// </summary>
        /// <param name="data"></param>
        /// <param name="num"></param>
        private void setAlgoUInt16ParamTask(object data ,object num ,object cmd)
        {
            // The arguments arrive as object and are cast back, so num must be a boxed int and cmd
            // a FunctionCode.
            int iValue = (int)num;

            List<byte> dataList = data as List<byte>;
            FunctionCode code = (FunctionCode)cmd;

            // Returns before the row is disabled, so nothing needs re-enabling on this path.
            if (null == dataList || dataList.Count != 2) return;

            //禁用UI
            EnableAlgoControl(code, false);
            try
            {
                // SaveTempParamsResult must succeed first. Then indexTemp, reset to -1 by
                // setAlgoIntParam, must equal the value sent before SaveParamsResult is called at
                // all. A mismatch or a false result from either call ends in the SaveFailed tip.
                if (SaveTempParamsResult(code, dataList))
                {
                    //保存参数
                    if (iValue == indexTemp && SaveParamsResult())
                    {
                        ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"]);
                    }
                    else
                    {
                        ShowErrorTip(LanguageManager.Instance["SaveFailed"]);
                    }
                }
                else
                {
                    ShowErrorTip(LanguageManager.Instance["SaveFailed"]);
                }
            }
            catch (Exception ex)
            {
                Log.Error("setAlgoUInt16ParamTask Ex \r\n " + ex.ToString());
            }
            finally
            {
                // The row is re-enabled in finally, so it comes back even after an exception.
                EnableAlgoControl(code, true);
            }
        }

        /// <summary>
        /// 使能参数设置
        /// </summary>
        /// <param name="code"></param>
        /// <param name="v"></param>
        private void EnableAlgoControl(FunctionCode code, bool v)
        {
            // Invoke runs the change on the UI thread and blocks the calling task until it is
            // done, so the row is disabled before the save steps begin.
            this.Invoke(new Action(() =>
            {
                // Each of the 14 Set codes maps to its text box and its Read and Write buttons.
                // Any other code changes nothing.
                switch (code)
                {
                    case FunctionCode.SetVDetectInitSNR:
                        tb_VInitSNR.Enabled = v;
                        btn_VInitSNR_Read.Enabled = v;
                        btn_VInitSNR_Write.Enabled = v;
                        break;
                    case FunctionCode.SetVDetectSNRByRStep:
                        tb_VSNRByRangStep.Enabled = v;
                        btn_VSNRByRangStep_Read.Enabled = v;
                        btn_VSNRByRangStep_Write.Enabled = v;
                        break;
                    case FunctionCode.SetVDetectMinEnergy:
                        tb_VMinEnergy.Enabled = v;
                        btn_VMinEnergy_Read.Enabled = v;
                        btn_VMinEnergy_Write.Enabled = v;
                        break;
                    case FunctionCode.SetComeRDetectSNRLimit:
                        tb_ComeRangSNRLimit.Enabled = v;
                        btn_ComeRangSNRLimit_Read.Enabled = v;
                        btn_ComeRangSNRLimit_Write.Enabled = v;
                        break;
                    case FunctionCode.SetGoRDetectSNRLimit:
                        tb_GoRangSNRLimit.Enabled = v;
                        btn_GoRangSNRLimit_Read.Enabled = v;
                        btn_GoRangSNRLimit_Write.Enabled = v;
                        break;
                    case FunctionCode.SetClusterVxLimit:
                        tb_ClusterVxLimit.Enabled = v;
                        btn_ClusterVxLimit_Read.Enabled = v;
                        btn_ClusterVxLimit_Write.Enabled = v;
                        break;
                    case FunctionCode.SetClusterRyLimit:
                        tb_ClusterRyLimit.Enabled = v;
                        btn_ClusterRyLimit_Read.Enabled = v;
                        btn_ClusterRyLimit_Write.Enabled = v;
                        break;
                    case FunctionCode.SetObjectVxLimit:
                        tb_ObjectVxLimit.Enabled = v;
                        btn_ObjectVxLimit_Read.Enabled = v;
                        btn_ObjectVxLimit_Write.Enabled = v;
                        break;
                    case FunctionCode.SetObjectRyLimit:
                        tb_ObjectRyLimit.Enabled = v;
                        btn_ObjectRyLimit_Read.Enabled = v;
                        btn_ObjectRyLimit_Write.Enabled = v;
                        break;
                    case FunctionCode.SetTriggleWidth:
                        tb_TriggleWidth.Enabled = v;
                        btn_TriggleWidth_Read.Enabled = v;
                        btn_TriggleWidth_Write.Enabled = v;
                        break;
                    case FunctionCode.SetCombineRxLimit:
                        tb_BigCombineRxLimit.Enabled = v;
                        btn_BigCombineRxLimit_Read.Enabled = v;
                        btn_BigCombineRxLimit_Write.Enabled = v;
                        break;
                    case FunctionCode.SetCombineRyLimit:
                        tb_BigCombineRyLimit.Enabled = v;
                        btn_BigCombineRyLimit_Read.Enabled = v;
                        btn_BigCombineRyLimit_Write.Enabled = v;
                        break;
                    case FunctionCode.SetCollisionRxLimit:
                        tb_CollisionXThres.Enabled = v;
                        btn_CollisionXThres_Read.Enabled = v;
                        btn_CollisionXThres_Write.Enabled = v;
                        break;
                    case FunctionCode.SetCollisionRyLimit:
                        tb_CollisionYThres.Enabled = v;
                        btn_CollisionYThres_Read.Enabled = v;
                        btn_CollisionYThres_Write.Enabled = v;
                        break;
                    default:
                        break;
                }
            }));
        }
        #endregion

        #region 算法参数设置事件

        #region  (19)幅须选择出来的最小SNR阈值
        /// <summary>
        /// 目标速度失真检测 检测到目标对应的此距离对应的信噪比最小的数据
        /// 目标速度失真检测 对应距离位置信噪比阈值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_VSNRByRangStep_Read_Click(object sender, EventArgs e)
        {
            // Nothing is sent without a connection, and the box is cleared before the Get request.
            if (!isConnectRadar())
            {
                return;
            }
            tb_VSNRByRangStep.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetVDetectSNRByRStep);
        }

        private void btn_VSNRByRangStep_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 0 to 10.
            setAlgoIntParam(FunctionCode.SetVDetectSNRByRStep, tb_VSNRByRangStep, 0, 10, LanguageManager.Instance["VSNRByRangStep"]);
        }
        #endregion

        /// <summary>
        /// 目标速度失真检测 中间距离最小信噪比阈值SNR的读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_VMinEnergy_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_VMinEnergy.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetVDetectMinEnergy);
        }

        /// <summary>
        /// 目标速度失真检测 设置距离最小SNR阈值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_VMinEnergy_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 1500 to 3000.
            setAlgoIntParam(FunctionCode.SetVDetectMinEnergy, tb_VMinEnergy, 1500, 3000, LanguageManager.Instance["VMinEnergy"]);
        }


        /// <summary>
        /// 单个来车判决信噪比阈值SNR――读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ComeRangSNRLimit_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_ComeRangSNRLimit.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetComeRDetectSNRLimit);
        }

        /// <summary>
        /// //单个来车判决信噪比阈值SNR  设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ComeRangSNRLimit_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 500 to 2000, the same as the Go limit.
            setAlgoIntParam(FunctionCode.SetComeRDetectSNRLimit, tb_ComeRangSNRLimit, 500, 2000, LanguageManager.Instance["ComeRangSNRLimit"]);
        }



        /// <summary>
        /// 单个去车判决信噪比阈值SNR――读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_GoRangSNRLimit_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_GoRangSNRLimit.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetGoRDetectSNRLimit);
        }

        /// <summary>
        /// 单个去车判决信噪比阈值SNR――设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_GoRangSNRLimit_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 500 to 2000.
            setAlgoIntParam(FunctionCode.SetGoRDetectSNRLimit, tb_GoRangSNRLimit, 500, 2000, LanguageManager.Instance["GoRangSNRLimit"]);
        }

        #region  (27)聚类点云合井的速度条件――来车速度Vx的绝对值上限
        /// <summary>
        /// 聚类点云合井的速度条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClusterVxLimit_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_ClusterVxLimit.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetClusterVxLimit);
        }

        /// <summary>
        /// 聚类点云合并的速度条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClusterVxLimit_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 0.5 to 3.8, within the float tolerance used by
            // setAlgoFloatParam.
            setAlgoFloatParam(FunctionCode.SetClusterVxLimit, tb_ClusterVxLimit, 0.5f, 3.8f, LanguageManager.Instance["ClusterVxLimit"]);
        }
        #endregion

        /// <summary>
        /// 使用float类型进行参数设置
        /// </summary>
        /// <param name="code"></param>
        /// <param name="tb"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="tipMsg"></param>
        private void setAlgoFloatParam(FunctionCode code, UITextBox tb, float min, float max, string tipMsg)
        {
            if (!isConnectRadar())
            {
                return;
            }

            isTempSaveSuccess = -1;
            isSaveSuccess = -1;

            isEnterSaveMode = false;

            // floatTemp starts as NaN, so the task's confirmation fails unless a value is stored
            // there after this point.
            floatTemp = float.NaN;

            try
            {
                List<byte> payload = new List<byte>();
                float value = -1;
                // Values up to 1e-4 outside [min, max] are accepted, to allow for float rounding.
                // Text that fails to parse is rejected.
                if (!float.TryParse(tb.Text, out value) || (min - value) >= 1e-4 || (value - max) >= 1e-4)
                {
                    ShowErrorDialog(tipMsg);
                    return;
                }



                // BitConverter gives 4 bytes in the machine's byte order
                // (BitConverter.IsLittleEndian). The integer path instead writes a big-endian
                // 16-bit value by hand.
                payload.AddRange(BitConverter.GetBytes(value));

                // As with integers, the write and its confirmation run off the UI thread.
                Task.Factory.StartNew(() => setAlgoFloatParamTask(payload, value, code));
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0} float Write_Click Ex \r\n {1}", code, ex.ToString()));
            }
        }

        /// <summary>
        /// Float类型数据设置任务
        /// </summary>
        /// <param name="data"></param>
        /// <param name="num"></param>
        private void setAlgoFloatParamTask(object data, object num, object cmd)
        {
            // num must be a boxed float and cmd a FunctionCode.
            float vValue = (float)num;

            List<byte> dataList = data as List<byte>;
            FunctionCode code = (FunctionCode)cmd;

            // A float payload must be exactly 4 bytes. Anything else returns before the row is
            // disabled.
            if (null == dataList || dataList.Count != 4) return;

            //禁用UI
            EnableAlgoControl(code, false);
            try
            {
                // The confirmation requires the value read back in floatTemp to be within 1e-4 of
                // the value sent.
                if (SaveTempParamsResult(code, dataList) &&
                    !float.IsNaN(vValue) && !float.IsNaN(floatTemp) &&
                                   Math.Abs(vValue - floatTemp) < 1e-4)
                {
                    //保存参数
                    if (SaveParamsResult())
                    {
                        ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"]);
                    }
                    else
                    {
                        ShowErrorTip(LanguageManager.Instance["SaveFailed"]);
                    }
                }
                else
                {
                    ShowErrorTip(LanguageManager.Instance["SaveFailed"]);
                }
            }
            catch (Exception ex)
            {
                Log.Error("setAlgoFloatParamTask Ex \r\n " + ex.ToString());
            }
            finally
            {
                // The row is re-enabled even if the save steps threw.
                EnableAlgoControl(code, true);
            }
        }

        #region  (28)聚类点云合并的速度条件——来车距离Ry的绝对值上限
        /// <summary>
        /// 聚类点云合并的速度条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClusterRyLimit_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_ClusterRyLimit.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetClusterRyLimit);
        }

        /// <summary>
        /// 聚类点云合并的速度条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClusterRyLimit_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 4.2 to 10.
            setAlgoFloatParam(FunctionCode.SetClusterRyLimit, tb_ClusterRyLimit, 4.2f, 10, LanguageManager.Instance["ClusterRyLimit"]);
        }

        #endregion

        #region  (29)聚类点合并为目标的速度条件――来车速度Vx的绝对值上限
        /// <summary>
        /// 聚类点云合并的速度条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ObjectVxLimit_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_ObjectVxLimit.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetObjectVxLimit);
        }

        /// <summary>
        /// 聚类点云合并的速度条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ObjectVxLimit_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 0.5 to 3.8, the same as the cluster Vx limit.
            setAlgoFloatParam(FunctionCode.SetObjectVxLimit, tb_ObjectVxLimit, 0.5f, 3.8f, LanguageManager.Instance["ObjectVxLimit"]);
        }
        #endregion

        #region  (30)聚类点云合并为目标的速度条件——来车距离Ry的绝对值上限
        /// <summary>
        /// 聚类点云合并的速度条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ObjectRyLimit_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_ObjectRyLimit.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetObjectRyLimit);
        }

        /// <summary>
        /// 聚类点云合并的速度条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ObjectRyLimit_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 4.2 to 10, the same as the cluster Ry limit.
            setAlgoFloatParam(FunctionCode.SetObjectRyLimit, tb_ObjectRyLimit, 4.2f, 10, LanguageManager.Instance["ObjectRyLimit"]);
        }
        #endregion

        #region  (37)目标大合并――来车Vx绝对值最大差距
        /// <summary>
        /// 目标大合并――来车Vx绝对值最大差距读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_BigCombineRxLimit_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_BigCombineRxLimit.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetCombineRxLimit);
        }

        /// <summary>
        /// 目标大合并――来车Vx绝对值最大差距设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_BigCombineRxLimit_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 0.5 to 3.8.
            setAlgoFloatParam(FunctionCode.SetCombineRxLimit, tb_BigCombineRxLimit, 0.5f, 3.8f, LanguageManager.Instance["CombineRxLimitError"]);
        }
        #endregion

        #region  (38)目标大合并――来车Ry(X)绝对值最大差距
        /// <summary>
        /// 目标大合并――来车Ry(X)绝对值最大差距读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_BigCombineRyLimit_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_BigCombineRyLimit.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetCombineRyLimit);
        }

        /// <summary>
        /// 目标大合并――来车Ry(X)绝对值最大差距设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_BigCombineRyLimit_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 4.2 to 25, wider than the cluster and object Ry limits.
            setAlgoFloatParam(FunctionCode.SetCombineRyLimit, tb_BigCombineRyLimit, 4.2f, 25, LanguageManager.Instance["CombineRyLimitError"]);
        }
        #endregion

        #region  (49)叠加碰撞检测X范围阈值 ThresCutX[MAX_SECTION_SEG_NUM]
        /// <summary>
        /// 叠加碰撞检测X范围阈值 ThresCutX[MAX_SECTION_SEG_NUM]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CollisionXThres_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_CollisionXThres.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetCollisionRxLimit);
        }

        /// <summary>
        /// //叠加碰撞检测X范围阈值 ThresCutX[MAX_SECTION_SEG_NUM]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CollisionXThres_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 0 to 3.8.
            setAlgoFloatParam(FunctionCode.SetCollisionRxLimit, tb_CollisionXThres, 0, 3.8f, LanguageManager.Instance["CollisionRxLimitError"]);
        }
        #endregion


        #region  (50)叠加碰撞检测Y范围阈值 ThresCutY[MAX_SECTION_SEG_NUM]
        /// <summary>
        /// //叠加碰撞检测Y范围阈值 ThresCutY[MAX_SECTION_SEG_NUM]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CollisionYThres_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_CollisionYThres.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetCollisionRyLimit);
        }

        /// <summary>
        /// //叠加碰撞检测Y范围阈值 ThresCutY[MAX_SECTION_SEG_NUM] 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CollisionYThres_Write_Click(object sender, EventArgs e)
        {
            // The accepted range is 0 to 5.
            setAlgoFloatParam(FunctionCode.SetCollisionRyLimit, tb_CollisionYThres, 0, 5f, LanguageManager.Instance["CollisionRyLimitError"]);
        }
        #endregion

        #region  (0x0E)序列响应时间设置值，256个
        /// <summary>
        /// //读取序列响应时间设置值，256个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_TriggleWidth_Read_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }
            tb_TriggleWidth.Text = string.Empty;

            radar.SendCMD((byte)FunctionCode.GetTriggleWidth);
        }

        /// <summary>
        ///序列响应时间设置值，256个 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_TriggleWidth_Write_Click(object sender, EventArgs e)
        {
            if (!isConnectRadar())
            {
                return;
            }

            // Resets the same shared state as the float path, since the confirmation also relies
            // on floatTemp.
            isTempSaveSuccess = -1;
            isSaveSuccess = -1;

            isEnterSaveMode = false;

            floatTemp = float.NaN;

            try
            {
                List<byte> payload = new List<byte>();
                float fValue = 0;
                // Unparsable text leaves fValue at 0, which the range check below rejects.
                float.TryParse(tb_TriggleWidth.Text, out fValue);

                // The accepted range is 0.1 to 2, with the same 1e-4 tolerance as the float path.
                if ((0.1f - fValue) >= 1e-4 || (fValue - 2f) >= 1e-4)
                {
                    ShowErrorDialog(LanguageManager.Instance["TriggleWidthError"]);
                    return;
                }

                // The value is sent as a count of tenths in two big-endian bytes. For example, 1.5
                // becomes 15, sent as 0x00, 0x0F. Math.Round rounds halves to even, so 1.25
                // becomes 12, not 13.
                int tenths = (int)Math.Round(fValue * 10, 0);
                payload.Add((byte)((tenths >> 8) & 0xFF));
                payload.Add((byte)((tenths) & 0xFF));

                // fValue is passed along so the task can compare it with the value read back.
                Task.Factory.StartNew(() => setTriggleWidthTask(payload, fValue));
            }
            catch (Exception ex)
            {
                Log.Error("btn_TriggleWidth_Write_Click Ex \r\n " + ex.ToString());
            }
        }

        /// <summary>
        /// TriggleWidth线程任务
        /// </summary>
        /// <param name="data"></param>
        /// <param name="num"></param>
        private void setTriggleWidthTask(object data, object num)
        {
            // The function code is fixed, so only the TriggleWidth row is disabled and re-enabled.
            float fValue = (float)num;

            List<byte> dataList = data as List<byte>;
            FunctionCode code = FunctionCode.SetTriggleWidth;

            if (null == dataList || dataList.Count != 2) return;

            //禁用UI
            EnableAlgoControl(code, false);
            try
            {
                // floatTemp must hold the value as typed, within 1e-4 (for example 1.5), not the
                // tenths count that was sent.
                if (SaveTempParamsResult(code, dataList) &&
                    !float.IsNaN(fValue) && !float.IsNaN(floatTemp) &&
                                   Math.Abs(fValue - floatTemp) < 1e-4)
                {
                    //保存参数
                    if (SaveParamsResult())
                    {
                        ShowSuccessTip(LanguageManager.Instance["SaveSuccessed"]);
                    }
                    else
                    {
                        ShowErrorTip(LanguageManager.Instance["SaveFailed"]);
                    }
                }
                else
                {
                    ShowErrorTip(LanguageManager.Instance["SaveFailed"]);
                }
            }
            catch (Exception ex)
            {
                Log.Error("setTriggleWidthTask Ex \r\n " + ex.ToString());
            }
            finally
            {
                // Runs even after an exception, so the TriggleWidth row is always enabled again.
                EnableAlgoControl(code, true);
            }
        }
        #endregion
        #endregion
    }
        #endregion
}
