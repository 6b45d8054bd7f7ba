/*
 * Handles the main form's display-option toggles, hover tips and replies from the radar protocol,
 * one per parameter. Checkbox and radio changes write flags into ParamsRead, and hover events show
 * localized tips under the control. BindDelegate attaches the reply handlers to RadarProtocol's
 * events, and UnBindDelegate detaches the same set. Each reply carries isRead: when it is false
 * the handler stores the returned value in a shared slot (floatTemp, indexTemp or SetTemp) and
 * sets isTempSaveSuccess to 1. Every handler then pushes the value into its text box or combo box
 * through Invoke, so the controls are updated on the form's UI thread.
 */
using AcquistionData_Tools;
using LanguageLib;
using LogProc;
using NetSDKCS;
using NPlot;
using Sunny.UI;
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using CALNEMEX.Model;
using CALNEMEX.Radar;
using CALNEMEX.Tools;
using static System.Windows.Forms.MonthCalendar;

namespace CALNEMEX
{
    public partial class MainForm : UIForm
    {
        /// <summary>
        /// cb改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves both the display checkboxes and the velocity-unit radio button;
            // the runtime type of sender picks the branch, and any other sender type does nothing.
            if (sender is UICheckBox)
            {
                // Controls are told apart by Name, with a case-sensitive comparison under the
                // current culture. Renaming a designer control without updating it here makes its
                // toggle silently do nothing.
                var p = sender as UICheckBox;
                //X
                if (string.Compare(p.Name, cb_X.Name, false) == 0)
                {
                    // The checkbox state is copied straight into the shared ParamsRead flag, so
                    // ticking or unticking is the only step needed to change what gets shown.
                    ParamsRead.Show_X = p.Checked;
                    // Returning after the first match keeps the remaining comparisons from
                    // running; at most one name can match anyway.
                    return;
                }
                //Y
                else if (string.Compare(p.Name, cb_Y.Name, false) == 0)
                {
                    ParamsRead.Show_Y = p.Checked;
                    return;
                }
                //E
                else if (string.Compare(p.Name, cb_E.Name, false) == 0)
                {
                    ParamsRead.Show_E = p.Checked;
                    return;
                }
                ///V
                else if (string.Compare(p.Name, cb_V.Name, false) == 0)
                {
                    // The velocity flag is the only toggle with a second effect.
                    ParamsRead.Show_V = p.Checked;
                    // The unit radio group is shown only while velocity display is on, so the unit
                    // choice is hidden whenever it has nothing to apply to.
                    rbGroup_VUnit.Visible = p.Checked;
                    return;
                }
                //ID
                else if (string.Compare(p.Name, cb_ID.Name, false) == 0)
                {
                    ParamsRead.Show_ID = p.Checked;
                    return;
                }
            }

            //kmPerHour
            else if (sender is UIRadioButton)
            {
                // Only rb_kmPerh is examined, and VelocityUnit becomes true exactly when it is
                // checked. Any other radio button routed here leaves the flag unchanged.
                if (string.Compare((sender as UIRadioButton).Name, rb_kmPerh.Name, false) == 0)
                    ParamsRead.VelocityUnit = rb_kmPerh.Checked;
            }
        }

        /// <summary>
        /// 控件鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _MouseOverTip(object sender, EventArgs e)
        {
            // The hover handler is shared by the display checkboxes and the algorithm parameter
            // labels; the sender is treated as a plain Control so that both kinds can be matched
            // by Name.
            var p = sender as Control;

            // An empty tip means no tip, which is checked before anything is shown.
            string strTip = string.Empty;

            //X
            if (string.Compare(p.Name, cb_X.Name, false) == 0)
            {
                // Tip texts come from the language manager by key, so they follow the current UI
                // language.
                strTip = LanguageManager.Instance["HorizontalDistance"];
            }
            //Y
            else if (string.Compare(p.Name, cb_Y.Name, false) == 0)
            {
                strTip = LanguageManager.Instance["VerticalDistance"];
            }
            //E
            else if (string.Compare(p.Name, cb_E.Name, false) == 0)
            {
                strTip = LanguageManager.Instance["EchoEnergy"];
            }
            ///V
            else if (string.Compare(p.Name, cb_V.Name, false) == 0)
            {
                // Tips for the algorithm parameter labels follow only while
                // ParamsRead.B_AlgoDescription is true; with it off, hovering those labels leaves
                // strTip empty. Several of their keys end in "Error" and do not match the label's
                // own name.
                strTip = LanguageManager.Instance["TargetVelocity"];
            }

            //Algo Params Message.
            else if (ParamsRead.B_AlgoDescription)
            {
                //VInitSNR
                if (string.Compare(p.Name, lb_VInitSNR.Name, false) == 0)
                    strTip = LanguageManager.Instance["VInitSNR"];

                //VSNRByRangStep
                else if (string.Compare(p.Name, lb_VSNRByRangStep.Name, false) == 0)
                    strTip = LanguageManager.Instance["VSNRByRangStep"];

                //VMinEnergy
                else if (string.Compare(p.Name, lb_VMinEnergy.Name, false) == 0)
                    strTip = LanguageManager.Instance["VMinEnergy"];

                //ComeRangSNRLimit
                else if (string.Compare(p.Name, lb_ComeRangSNRLimit.Name, false) == 0)
                    strTip = LanguageManager.Instance["ComeRangSNRLimit"];

                //GoRangSNRLimit
                else if (string.Compare(p.Name, lb_GoRangSNRLimit.Name, false) == 0)
                    strTip = LanguageManager.Instance["GoRangSNRLimit"];

                //ClusterVxLimit
                else if (string.Compare(p.Name, lb_ClusterVxLimit.Name, false) == 0)
                    strTip = LanguageManager.Instance["ClusterVxLimit"];

                //ClusterRyLimit
                else if (string.Compare(p.Name, lb_ClusterRyLimit.Name, false) == 0)
                    strTip = LanguageManager.Instance["ClusterRyLimit"];

                //ObjectVxLimit
                else if (string.Compare(p.Name, lb_ObjectVxLimit.Name, false) == 0)
                    strTip = LanguageManager.Instance["ObjectVxLimit"];

                //ObjectRyLimit
                else if (string.Compare(p.Name, lb_ObjectRyLimit.Name, false) == 0)
                    strTip = LanguageManager.Instance["ObjectRyLimit"];

                //BigCombineRxLimit
                else if (string.Compare(p.Name, lb_BigCombineRxLimit.Name, false) == 0)
                    strTip = LanguageManager.Instance["CombineRxLimitError"];

                //BigCombineRyLimit
                else if (string.Compare(p.Name, lb_BigCombineRyLimit.Name, false) == 0)
                    strTip = LanguageManager.Instance["CombineRyLimitError"];

                //CollisionXThres
                else if (string.Compare(p.Name, lb_CollisionXThres.Name, false) == 0)
                    strTip = LanguageManager.Instance["CollisionRxLimitError"];

                //CollisionYThres
                else if (string.Compare(p.Name, lb_CollisionYThres.Name, false) == 0)
                    strTip = LanguageManager.Instance["CollisionRyLimitError"];

                //TriggleWidth
                else if (string.Compare(p.Name, lb_TriggleWidth.Name, false) == 0)
                    strTip = LanguageManager.Instance["TriggleWidthError"];
            }

            // Controls that match no branch, and algorithm labels while descriptions are off,
            // reach this check with an empty string and show nothing.
            if (!string.IsNullOrEmpty(strTip))
            {
                // Hiding first makes a tip for the same control start again with a fresh timeout
                // instead of staying on the old one.
                toolTip_Message.Hide(p);
                // The offset is relative to the control: x = -Width/2 and y = Height. For an 80×20
                // label the tip appears at (-40, 20), below the control and shifted left by half
                // its width, and it stays for 3000 ms.
                toolTip_Message.Show(strTip, p, -p.Width / 2, p.Height, 3000);
            }
        }

        /// <summary>
        /// 绑定委托
        /// </summary>
        private void BindDelegate()
        {
            // Each call adds one more subscription to every event, so a handler attached twice
            // would run twice per reply. Calls need to stay paired one to one with UnBindDelegate.
            RadarProtocol.tarListEvent += new DelegateClass.TarListDelegate(RadarProtocol_tarListEvent);
            RadarProtocol.installEvent += new DelegateClass.InstallDelegate(RadarProtocol_installEvent);
            RadarProtocol.staticTargetDetectEvent += new DelegateClass.StaticTargetDetectDelegate(RadarProtocol_staticTargetDetectEvent);
            RadarProtocol.radarRestartEvent += new DelegateClass.RadarRestartDelegate(RadarProtocol_radarRestartEvent);
            RadarProtocol.radarResetEvent += new DelegateClass.RadarResetDelegate(RadarProtocol_radarResetEvent);
            RadarProtocol.radarInfoEvent += new DelegateClass.RadarInfoDelegate(RadarProtocol_radarInfoEvent);
            RadarProtocol.roadInfoEvent += new DelegateClass.RoadInfoDelegate(RadarProtocol_roadInfoEvent);
            RadarProtocol.snapshotEvent += new DelegateClass.SnapshotDelegate(RadarProtocol_snapshotEvent);
            RadarProtocol.carLimitEvent += new DelegateClass.CarLimitDelegate(RadarProtocol_carLimitEvent);
            RadarProtocol.allParamsEvent += new DelegateClass.AllParamsDelegate(RadarProtocol_allParamsEvent);
            RadarProtocol.saveAllParamsEvent += new DelegateClass.SaveAllParamsDelegate(RadarProtocol_saveAllParamsEvent);
            RadarProtocol.enterSaveModeEvent += new DelegateClass.EnterSaveModeDelegate(RadarProtocol_enterSaveModeEvent);
            RadarProtocol.otherParamsEvent += new DelegateClass.OtherParamsDelegate(RadarProtocol_otherParamsEvent);
            RadarProtocol.algoVersionEvent += new DelegateClass.AlgoVersionDelegate(RadarProtocol_algoVersionEvent);
            RadarProtocol.acquEnableEvent += new DelegateClass.AcquistionEnableDelegate(RadarProtocol_acquEnableEvent);
            RadarProtocol.snapshotDistanceEvent += new DelegateClass.SnapshotDistanceDelegate(RadarProtocol_snapshotDistanceEvent);
            RadarProtocol.outputInterfaceEvent += new DelegateClass.OutputInterfaceDelegate(RadarProtocol_outputInterfaceEvent);
            RadarProtocol.cancellationEvent += new DelegateClass.CancellationDelegate(RadarProtocol_cancellationEvent);
            RadarProtocol.radarModeEvent += new DelegateClass.RadarModeDelegate(RadarProtocol_radarModeEvent);
            RadarProtocol.freqOrNormalModeEvent += new DelegateClass.FreqOrNormalModeDelegate(RadarProtocol_freqOrNormalModeEvent);
            RadarProtocol.tcpParamsEvent += new DelegateClass.TcpParamsDelegate(RadarProtocol_tcpParamsEvent);
            RadarProtocol.wifiParamsEvent += new DelegateClass.WifiParamsDelegate(RadarProtocol_wifiParamsEvent);
            RadarProtocol.wifiNameEvent += new DelegateClass.WifiNameDelegate(RadarProtocol_wifiNameEvent);
            RadarProtocol.freqIdEvent += new DelegateClass.FreqIdDelegate(RadarProtocol_freqIdEvent);

            // The handlers from here to the end of the method belong to the algorithm group,
            // except emissionPowerEvent. They report a single float or int with its isRead flag.
            RadarProtocol.emissionPowerEvent += new DelegateClass.EmissionPowerDelegate(RadarProtocol_emissionPowerEvent);

            RadarProtocol.vDetectInitSNREvent += new DelegateClass.VDetectInitSNRDelegate(RadarProtocol_vDetectInitSNREvent);

            RadarProtocol.vDetectSNRByRStepEvent += new DelegateClass.VDetectSNRByRStepDelegate(RadarProtocol_vDetectSNRByRStepEvent);

            RadarProtocol.vDetectMinEnergyEvent += new DelegateClass.VDetectMinEnergyDelegate(RadarProtocol_vDetectMinEnergyEvent);

            RadarProtocol.comeRDetectSNRLimitEvent += new DelegateClass.ComeRDetectSNRLimitDelegate(RadarProtocol_comeRDetectSNRLimitEvent);

            RadarProtocol.goRDetectSNRLimitEvent += new DelegateClass.GoRDetectSNRLimitDelegate(RadarProtocol_goRDetectSNRLimitEvent);

            RadarProtocol.clusterVxLimitEvent += new DelegateClass.ClusterVxLimitDelegate(RadarProtocol_clusterVxLimitEvent);

            RadarProtocol.clusterRyLimitEvent += new DelegateClass.ClusterRyLimitDelegate(RadarProtocol_clusterRyLimitEvent);

            RadarProtocol.objectVxLimitEvent += new DelegateClass.ObjectVxLimitDelegate(RadarProtocol_objectVxLimitEvent);

            RadarProtocol.objectRyLimitEvent += new DelegateClass.ObjectRyLimitDelegate(RadarProtocol_objectRyLimitEvent);

            RadarProtocol.combineRxLimitEvent += new DelegateClass.CombineRxLimitDelegate(RadarProtocol_combineRxLimitEvent);

            RadarProtocol.combineRyLimitEvent += new DelegateClass.CombineRyLimitDelegate(RadarProtocol_combineRyLimitEvent);

            RadarProtocol.collisionRxLimitEvent += new DelegateClass.CollisionRxLimitDelegate(RadarProtocol_collisionRxLimitEvent);

            RadarProtocol.collisionRyLimitEvent += new DelegateClass.CollisionRyLimitDelegate(RadarProtocol_collisionRyLimitEvent);
            // The trigger-width subscription closes the list; a new radar event needs a line both
            // here and in UnBindDelegate.
            RadarProtocol.triggleWidthEvent += new DelegateClass.TriggleWidthDelegate(RadarProtocol_triggleWidthEvent);
        }
        /// <summary>
        /// 解绑委托
        /// </summary>
        private void UnBindDelegate()
        {
            // Removing with a freshly created delegate works because delegate equality compares
            // the target object and method, not the instance. One matching subscription is removed
            // per call.
            RadarProtocol.tarListEvent -= new DelegateClass.TarListDelegate(RadarProtocol_tarListEvent);
            RadarProtocol.installEvent -= new DelegateClass.InstallDelegate(RadarProtocol_installEvent);
            RadarProtocol.staticTargetDetectEvent -= new DelegateClass.StaticTargetDetectDelegate(RadarProtocol_staticTargetDetectEvent);
            RadarProtocol.radarRestartEvent -= new DelegateClass.RadarRestartDelegate(RadarProtocol_radarRestartEvent);
            RadarProtocol.radarResetEvent -= new DelegateClass.RadarResetDelegate(RadarProtocol_radarResetEvent);
            RadarProtocol.radarInfoEvent -= new DelegateClass.RadarInfoDelegate(RadarProtocol_radarInfoEvent);
            RadarProtocol.roadInfoEvent -= new DelegateClass.RoadInfoDelegate(RadarProtocol_roadInfoEvent);
            RadarProtocol.snapshotEvent -= new DelegateClass.SnapshotDelegate(RadarProtocol_snapshotEvent);
            RadarProtocol.carLimitEvent -= new DelegateClass.CarLimitDelegate(RadarProtocol_carLimitEvent);
            RadarProtocol.allParamsEvent -= new DelegateClass.AllParamsDelegate(RadarProtocol_allParamsEvent);
            RadarProtocol.saveAllParamsEvent -= new DelegateClass.SaveAllParamsDelegate(RadarProtocol_saveAllParamsEvent);
            RadarProtocol.enterSaveModeEvent -= new DelegateClass.EnterSaveModeDelegate(RadarProtocol_enterSaveModeEvent);
            RadarProtocol.otherParamsEvent -= new DelegateClass.OtherParamsDelegate(RadarProtocol_otherParamsEvent);
            RadarProtocol.algoVersionEvent -= new DelegateClass.AlgoVersionDelegate(RadarProtocol_algoVersionEvent);
            RadarProtocol.acquEnableEvent -= new DelegateClass.AcquistionEnableDelegate(RadarProtocol_acquEnableEvent);
            RadarProtocol.snapshotDistanceEvent -= new DelegateClass.SnapshotDistanceDelegate(RadarProtocol_snapshotDistanceEvent);
            RadarProtocol.outputInterfaceEvent -= new DelegateClass.OutputInterfaceDelegate(RadarProtocol_outputInterfaceEvent);
            RadarProtocol.cancellationEvent -= new DelegateClass.CancellationDelegate(RadarProtocol_cancellationEvent);
            RadarProtocol.radarModeEvent -= new DelegateClass.RadarModeDelegate(RadarProtocol_radarModeEvent);
            RadarProtocol.freqOrNormalModeEvent -= new DelegateClass.FreqOrNormalModeDelegate(RadarProtocol_freqOrNormalModeEvent);
            RadarProtocol.tcpParamsEvent -= new DelegateClass.TcpParamsDelegate(RadarProtocol_tcpParamsEvent);
            RadarProtocol.wifiParamsEvent -= new DelegateClass.WifiParamsDelegate(RadarProtocol_wifiParamsEvent);
            RadarProtocol.wifiNameEvent -= new DelegateClass.WifiNameDelegate(RadarProtocol_wifiNameEvent);
            RadarProtocol.freqIdEvent -= new DelegateClass.FreqIdDelegate(RadarProtocol_freqIdEvent);

            RadarProtocol.emissionPowerEvent -= new DelegateClass.EmissionPowerDelegate(RadarProtocol_emissionPowerEvent);

            RadarProtocol.vDetectInitSNREvent -= new DelegateClass.VDetectInitSNRDelegate(RadarProtocol_vDetectInitSNREvent);

            RadarProtocol.vDetectSNRByRStepEvent -= new DelegateClass.VDetectSNRByRStepDelegate(RadarProtocol_vDetectSNRByRStepEvent);

            RadarProtocol.vDetectMinEnergyEvent -= new DelegateClass.VDetectMinEnergyDelegate(RadarProtocol_vDetectMinEnergyEvent);

            RadarProtocol.comeRDetectSNRLimitEvent -= new DelegateClass.ComeRDetectSNRLimitDelegate(RadarProtocol_comeRDetectSNRLimitEvent);

            RadarProtocol.goRDetectSNRLimitEvent -= new DelegateClass.GoRDetectSNRLimitDelegate(RadarProtocol_goRDetectSNRLimitEvent);

            RadarProtocol.clusterVxLimitEvent -= new DelegateClass.ClusterVxLimitDelegate(RadarProtocol_clusterVxLimitEvent);

            RadarProtocol.clusterRyLimitEvent -= new DelegateClass.ClusterRyLimitDelegate(RadarProtocol_clusterRyLimitEvent);

            RadarProtocol.objectVxLimitEvent -= new DelegateClass.ObjectVxLimitDelegate(RadarProtocol_objectVxLimitEvent);

            RadarProtocol.objectRyLimitEvent -= new DelegateClass.ObjectRyLimitDelegate(RadarProtocol_objectRyLimitEvent);

            RadarProtocol.combineRxLimitEvent -= new DelegateClass.CombineRxLimitDelegate(RadarProtocol_combineRxLimitEvent);

            RadarProtocol.combineRyLimitEvent -= new DelegateClass.CombineRyLimitDelegate(RadarProtocol_combineRyLimitEvent);

            RadarProtocol.collisionRxLimitEvent -= new DelegateClass.CollisionRxLimitDelegate(RadarProtocol_collisionRxLimitEvent);

            RadarProtocol.collisionRyLimitEvent -= new DelegateClass.CollisionRyLimitDelegate(RadarProtocol_collisionRyLimitEvent);
            // After this the form receives none of the listed replies; the shared temp slots keep
            // whatever they last held.
            RadarProtocol.triggleWidthEvent -= new DelegateClass.TriggleWidthDelegate(RadarProtocol_triggleWidthEvent);
        }

        #region //算法3.0

        /// <summary>
        /// 触发时长 【 范围（0-3000）,最小3次（固定3s左右触发一次，共触发3次） 】
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_triggleWidthEvent(bool isRead, float value)
        {
            // The write/read split used by every parameter handler: a write reply (isRead false)
            // records the value the radar confirmed and raises isTempSaveSuccess. A read reply
            // only refreshes the display.
            if (!isRead)
            {
                // floatTemp is shared by all float-valued handlers, so it holds only the latest
                // confirmed float, whichever parameter it came from.
                floatTemp = value;
                // isTempSaveSuccess is set to 1 here and is never reset by any handler in this
                // partial class.
                isTempSaveSuccess = 1;
            }
            // Invoke waits until the UI thread has run the update, so the caller is held until the
            // box is refreshed. The box updates for both read and write replies.
            this.Invoke(new Action(() =>
            {
                // "f1" keeps one decimal; 1500 is shown as "1500.0" and 2.25f as "2.3" (rounded).
                tb_TriggleWidth.Text = value.ToString("f1");
            }));
        }

        /// <summary>
        /// 碰撞预警y门限 单位 米
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_collisionRyLimitEvent(bool isRead, float value)
        {
            // Same write-confirmation step as the other float handlers; it overwrites floatTemp.
            if (!isRead)
            {
                floatTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // "f2" shows two decimals: 0.5 becomes "0.50" and 1.234 becomes "1.23".
                tb_CollisionYThres.Text = value.ToString("f2");
            }));
        }

        /// <summary>
        /// 碰撞预警x门限 单位 米
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_collisionRxLimitEvent(bool isRead, float value)
        {
            // A write reply overwrites the shared float slot, replacing any earlier confirmed
            // float.
            if (!isRead)
            {
                floatTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // Shown with two decimals, like the other metre thresholds.
                tb_CollisionXThres.Text = value.ToString("f2");
            }));
        }

        /// <summary>
        /// 目标融合预警y门限  单位 米
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_combineRyLimitEvent(bool isRead, float value)
        {
            // Only a write reply touches the shared slot and flag; a read leaves them as they
            // were.
            if (!isRead)
            {
                floatTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // The box for this value is named BigCombine, while the event is combineRy.
                tb_BigCombineRyLimit.Text = value.ToString("f2");
            }));
        }

        /// <summary>
        /// 目标融合预警x门限 单位 米
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_combineRxLimitEvent(bool isRead, float value)
        {
            // Same write-confirmation step as the collision and trigger handlers.
            if (!isRead)
            {
                floatTemp = value;
                isTempSaveSuccess = 1;
            }

            this.Invoke(new Action(() =>
            {
                // Two-decimal display; the text box gets the radar's value, replacing anything the
                // user typed.
                tb_BigCombineRxLimit.Text = value.ToString("f2");
            }));
        }

        /// <summary>
        /// 目标侧向速度上限
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_objectRyLimitEvent(bool isRead, float value)
        {
            // Write replies record the confirmed float in the shared slot.
            if (!isRead)
            {
                floatTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // Two-decimal display, for example 3.0 becomes "3.00".
                tb_ObjectRyLimit.Text = value.ToString("f2");
            }));
        }

        /// <summary>
        /// 目标横向速度上限
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_objectVxLimitEvent(bool isRead, float value)
        {
            // Shares floatTemp with the other float handlers; the last reply wins.
            if (!isRead)
            {
                floatTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // The value is formatted with two decimals before display.
                tb_ObjectVxLimit.Text = value.ToString("f2");
            }));
        }

        /// <summary>
        /// 连续多实例逆跨距离变化量门限 单位 米
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_clusterRyLimitEvent(bool isRead, float value)
        {
            // Write reply: keep the confirmed value and flag the save.
            if (!isRead)
            {
                floatTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // Displayed with two decimals.
                tb_ClusterRyLimit.Text = value.ToString("f2");
            }));
        }

        /// <summary>
        /// 连续多实例横跨距离变化量门限 单位 米
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_clusterVxLimitEvent(bool isRead, float value)
        {
            // Same pattern; floatTemp and isTempSaveSuccess change only when isRead is false.
            if (!isRead)
            {
                floatTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // Two-decimal display of the confirmed or read value.
                tb_ClusterVxLimit.Text = value.ToString("f2");
            }));
        }

        /// <summary>
        /// 去跨距离信噪比门限 单位 10 * DB
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_goRDetectSNRLimitEvent(bool isRead, int value)
        {
            // Integer parameters use indexTemp instead of floatTemp, so int and float
            // confirmations are kept apart but all int handlers share one slot.
            if (!isRead)
            {
                indexTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // The raw integer is shown unformatted, with no scaling applied here.
                tb_GoRangSNRLimit.Text = value.ToString();
            }));
        }

        /// <summary>
        /// 来跨距离信噪比门限 单位 10 * DB
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_comeRDetectSNRLimitEvent(bool isRead, int value)
        {
            // Write replies store the confirmed integer in the shared indexTemp.
            if (!isRead)
            {
                indexTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // Raw integer display.
                tb_ComeRangSNRLimit.Text = value.ToString();
            }));
        }

        /// <summary>
        /// 最小能量门限
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_vDetectMinEnergyEvent(bool isRead, int value)
        {
            // Same int write-confirmation step as the SNR handlers.
            if (!isRead)
            {
                indexTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // The energy threshold is displayed as received, without unit conversion.
                tb_VMinEnergy.Text = value.ToString();
            }));
        }

        /// <summary>
        /// 满足启动条件后信噪比退出门限
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_vDetectSNRByRStepEvent(bool isRead, int value)
        {
            // A write reply records the confirmed integer and raises the save flag.
            if (!isRead)
            {
                indexTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // Shown as a plain integer.
                tb_VSNRByRangStep.Text = value.ToString();
            }));
        }

        /// <summary>
        /// 初始信噪比启动门限
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="value"></param>
        private void RadarProtocol_vDetectInitSNREvent(bool isRead, int value)
        {
            // Write reply: keep the confirmed start threshold in indexTemp.
            if (!isRead)
            {
                indexTemp = value;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // Raw integer display.
                tb_VInitSNR.Text = value.ToString();
            }));
        }
        #endregion

        /// <summary>
        /// 复位
        /// </summary>
        /// <param name="isSuccess"></param>
        private void RadarProtocol_radarResetEvent(bool isSuccess)
        {
            // The reset reply only raises the save flag; isSuccess is not read, so a reply
            // reporting failure sets the flag too.
            try
            {
                isTempSaveSuccess = 1;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their full text rather than passed back to the
                // protocol layer.
                Log.Error("RadarProtocol_radarResetEvent Ex\r\n" + ex.ToString());
            }
        }

        #region //工作模式

        /// <summary>
        /// 发射功率
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="index"></param>
        private void RadarProtocol_emissionPowerEvent(bool isRead, int index)
        {
            // Emission power is an int index, so a confirmed write goes to indexTemp.
            if (!isRead)
            {
                indexTemp = index;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // EmissionPowerToString also changes control visibility, so it has to run inside
                // this Invoke on the UI thread.
                emission_Mode.Text = EmissionPowerToString(index);
            }));
        }

        /// <summary>
        /// ByteToString
        /// </summary>
        private string EmissionPowerToString(int index)
        {
            // Index 0 maps to the normal power text and 1 to the FCC text, and both make the
            // status items visible. Any other index, for example 2 or -1, hides both items and
            // returns an empty string.
            switch (index)
            {
                case 0:
                    emission_Mode.Visible = true;
                    toolStripStatusLabel3.Visible = true;
                    return LanguageManager.Instance["EmissionPowerNormal"];
                case 1:
                    emission_Mode.Visible = true;
                    toolStripStatusLabel3.Visible = true;
                    return LanguageManager.Instance["EmissionPowerFCC"];
                default: break;
            }
            emission_Mode.Visible = false;
            toolStripStatusLabel3.Visible = false;
            return string.Empty;
        }

        /// <summary>
        /// 跳频ID
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="index"></param>
        private void RadarProtocol_freqIdEvent(bool isRead, int index)
        {
            // The try covers the Invoke as well, so an exception thrown while updating the box is
            // logged instead of reaching the caller.
            try
            {
                if (!isRead)
                {
                    indexTemp = index;
                    isTempSaveSuccess = 1;
                }
                this.Invoke(new Action(() =>
                {
                    tb_FreqId.Text = index.ToString();
                }));
            }
            catch (Exception ex)
            {
                // Only the log entry records the failure; the temp slot and flag may already be
                // set by then.
                Log.Error("RadarProtocol_freqIdEvent Ex\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Wifi名
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="param"></param>
        private void RadarProtocol_wifiNameEvent(bool isRead, ParamsClass param)
        {
            // Wi-Fi name and password arrive together in one ParamsClass object.
            if (!isRead)
            {
                // SetTemp keeps a reference to the whole parameter object and is shared by the
                // Wi-Fi and TCP handlers, so the latest of them wins.
                SetTemp = param;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // Name and password are both taken from the same reply, so the two boxes stay in
                // step.
                tb_WifiName.Text = param.WifiName;
                tb_WifiPassword.Text = param.WifiPassword;
            }));
        }

        /// <summary>
        /// Wifi参数
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="param"></param>
        private void RadarProtocol_wifiParamsEvent(bool isRead, ParamsClass param)
        {
            // A write reply stores the whole parameter object for later comparison or use.
            if (!isRead)
            {
                SetTemp = param;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // The four Wi-Fi network fields are copied from one object; only the port needs
                // conversion to text.
                tb_WifiIp.Text = param.WifiIp;
                tb_WifiPort.Text = param.WifiPort.ToString();
                tb_WifiMask.Text = param.WifiMask;
                tb_WifiGateway.Text = param.WifiGateway;
            }));
        }

        /// <summary>
        /// TCP参数
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="param"></param>
        private void RadarProtocol_tcpParamsEvent(bool isRead, ParamsClass param)
        {
            // SetTemp is assigned before any null check, so a write reply with no object leaves
            // SetTemp null.
            if (!isRead)
            {
                SetTemp = param;
                isTempSaveSuccess = 1;
            }
            // adcPortTemp is set on every reply, read or write, and falls back to 8089 when no
            // parameter object arrives; the boxes then stay as they are. It is set outside Invoke,
            // so it holds the new port before the boxes show it.
            adcPortTemp = param != null ? param.TcpAdcPort : 8089;
            // With no parameter object there is nothing to display; only adcPortTemp has changed.
            if (param == null)
                return;
            // All six boxes are filled from the same reply object inside a single UI-thread call.
            this.Invoke(new Action(() =>
            {
                tb_TcpIp.Text = param.TcpIp;
                tb_TcpPort.Text = param.TcpPort.ToString();
                tb_TcpMask.Text = param.TcpMask;
                tb_TcpGateway.Text = param.TcpGateway;
                tb_MacAddress.Text = param.MacAddress;
                // The ADC port box shows the same value just stored in adcPortTemp.
                tb_AdcPort.Text = param.TcpAdcPort.ToString();
            }));
        }

        /// <summary>
        /// 跳频模式
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="index"></param>
        private void RadarProtocol_freqOrNormalModeEvent(bool isRead, int index)
        {
            // The hop/normal mode index is stored like the other int parameters on a write reply.
            if (!isRead)
            {
                indexTemp = index;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // ModeToString also sets visibility, which is why it is called inside Invoke.
                status_Mode.Text = ModeToString(index);
            }));
        }

        /// <summary>
        /// ByteToString
        /// </summary>
        private string ModeToString(int index)
        {
            // 0 gives the normal-mode text and 1 the hopping-mode text, with the status items
            // shown. Any other value hides status_Mode and its label and returns empty.
            switch (index)
            {
                case 0:
                    status_Mode.Visible = true;
                    toolStripStatusLabel2.Visible = true;
                    return LanguageManager.Instance["NormalModeText"];
                case 1:
                    status_Mode.Visible = true;
                    toolStripStatusLabel2.Visible = true;
                    return LanguageManager.Instance["FreqModeText"];
                default: break;
            }
            status_Mode.Visible = false;
            toolStripStatusLabel2.Visible = false;
            return string.Empty;
        }

        /// <summary>
        /// 雷达模式
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="index"></param>
        private void RadarProtocol_radarModeEvent(bool isRead, int index)
        {
            // The radar mode follows the same write-confirmation step.
            if (!isRead)
            {
                indexTemp = index;
                isTempSaveSuccess = 1;
            }
            // countMode is updated on every reply, read or write, before the UI is touched, and it
            // keeps the raw index even when that index is out of range.
            countMode = index;
            this.Invoke(new Action(() =>
            {
                // Out-of-range indexes clear the selection: with 3 items, index 5 gives
                // SelectedIndex -1 rather than an exception.
                cbb_RadarMode.SelectedIndex = (index >= 0 && index < cbb_RadarMode.Items.Count) ? index : -1;
            }));
        }
        /// <summary>
        /// 消杂波开关
        /// </summary>
        /// <param name="isRead"></param>
        /// <param name="isOpen"></param>
        private void RadarProtocol_cancellationEvent(bool isRead, int isOpen)
        {
            // The clutter-cancellation state comes as an int and is stored in indexTemp like the
            // mode indexes.
            if (!isRead)
            {
                indexTemp = isOpen;
                isTempSaveSuccess = 1;
            }
            this.Invoke(new Action(() =>
            {
                // The int is used directly as the combo index; values outside 0..Items.Count-1
                // clear the selection.
                cbb_Cancelation.SelectedIndex = (isOpen >= 0 && isOpen < cbb_Cancelation.Items.Count) ? isOpen : -1;
            }));
        }
        #endregion
    }
}
