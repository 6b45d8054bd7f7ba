/*
 * Exercises the main window end to end through RunningMainForm. Each test starts a window,
 * connected to the in-process radar server or not, and sometimes with Norvito.config edited first.
 * It acts as a user would through buttons, menu items and controls. It then checks the effect in
 * one or more of these places: tip windows and dialogs, the server's held parameter bytes and
 * request log, or the saved config and ParamsRead. Clicks go through BeginInvoke so that a modal
 * dialog cannot block the test thread, which is why the checks after them poll with WaitFor.
 * Private members are reached by reflection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CALNEMEX;
using CALNEMEX.Model;
using CALNEMEX.Nplot;
using CALNEMEX.Tools;
using LanguageLib;
using Sunny.UI;
using Xunit;

namespace Tests
{
    /// <summary>Issue 6, jobs 5-8, 11, 12: modes, restart/reset, the static-target tip, targets, calibration, acquisition output, theme and system settings, from the running window.</summary>
    public class MainFormJobs2Tests
    {
        /// <summary>
        /// Looks up a key in the current language, so the expected texts match whatever language
        /// the window was started in (zh-CN by default).
        /// </summary>
        static string L(string key) => LanguageManager.Instance[key];
        /// <summary>
        /// Rereads the file on every use, so an assertion always sees what the window has written
        /// so far.
        /// </summary>
        static string Config => File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Norvito.config"));
        /// <summary>
        /// Opens the file with FileShare.ReadWrite, so it can be read while another handle may
        /// still have it open for writing.
        /// </summary>
        static string Read(string file)
        {
            using (var r = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return r.ReadToEnd();
        }
        /// <summary>
        /// Reads an instance field, public or private, from the runtime type of o; it throws if no
        /// field has that name.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>Clicks a menu item (extent_menu) without waiting, as a dialog may open.</summary>
        static void Menu(RunningMainForm w, string name) => w.Form.BeginInvoke(new Action(() => w.Get<ToolStripItem>(name).PerformClick()));

        /// <summary>Waits for a form of type T besides the main window.</summary>
        static T Opened<T>(RunningMainForm w) where T : Form
        {
            // The captured f is assigned inside the polling lambda, so it holds the found form
            // once WaitFor returns.
            T f = null;
            RunningMainForm.WaitFor(() => (f = w.Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault())) != null, typeof(T).Name);
            return f;
        }

        /// <summary>Answers the yes/no question showing text.</summary>
        static void Answer(RunningMainForm w, string text, bool yes)
        {
            Form ask = null;
            // Finds the message box by the same private text field that RunningMainForm.DialogText
            // reads.
            RunningMainForm.WaitFor(() => (ask = w.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f =>
                (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) == text))) != null, "question " + text);
            // Strips the mnemonic '&' from the button texts before comparing them with the English
            // "Yes" and "No".
            w.Ui(() => ask.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == (yes ? "Yes" : "No")).PerformClick());
        }

        /// <summary>Does act and waits for a tip showing text that was not open before (tips of earlier tests stay open).</summary>
        static void Tip(RunningMainForm w, string text, Action act)
        {
            // Counting first means the wait needs one more matching tip than before: with one
            // already open, it waits for a second.
            int before = w.Shown().Count(t => t == text);
            act();
            RunningMainForm.WaitFor(() => w.Shown().Count(t => t == text) > before, $"tip \"{text}\"");
        }

        [Fact]
        public void Modes_FreqNormalAndEmissionPower_ShowTipAndStatusBar()
        {
            using (var w = new RunningMainForm())
            {
                // After fixed-frequency mode, the first byte of the server's group 157 reads 1;
                // after normal mode it reads 0.
                Tip(w, string.Format(L("EnterModeSuccessed"), L("FreqModeText")), () => w.Click("btn_FreqMode"));
                Assert.Equal(1, w.Held(157)[0]);
                RunningMainForm.WaitFor(() => w.Ui(() => w.Get<ToolStripItem>("status_Mode").Text) == L("FreqModeText"), "status: fixed-frequency mode");
                // Group 171 goes from 1 here back to 0 after the factory reset in the restart
                // test.
                Tip(w, string.Format(L("EnterModeSuccessed"), L("EmissionPowerFCC")), () => Menu(w, "ts_EmissionPower_FCC"));
                Assert.Equal(1, w.Held(171)[0]);
                RunningMainForm.WaitFor(() => w.Ui(() => w.Get<ToolStripItem>("emission_Mode").Text) == L("EmissionPowerFCC"), "status: FCC");
                Tip(w, string.Format(L("EnterModeSuccessed"), L("NormalModeText")), () => w.Click("btn_NormalMode"));
                Assert.Equal(0, w.Held(157)[0]);
                RunningMainForm.WaitFor(() => w.Ui(() => w.Get<ToolStripItem>("status_Mode").Text) == L("NormalModeText"), "status: normal mode");
            }
        }

        [Fact]
        public void RadarCommands_NeedAConnection_AndAcquisitionMenuIsHiddenByDefault()
        {
            // With no connection and the acquisition menu switched off in the config, a radar
            // command must stop at the ErrorInfo6 dialog and send no request.
            using (var w = new RunningMainForm(false, c => c.Replace("\"B_ShowAcquFunc\" value=\"True\"", "\"B_ShowAcquFunc\" value=\"False\"")))
            {
                Assert.False(w.Ui(() => w.Get<ToolStripItem>("ts_Acquistion").Available));
                w.Click("btn_FreqMode");
                w.WaitDialog(L("ErrorInfo6"));
                Assert.DoesNotContain("<- 157", w.Log);
            }
        }

        [Fact]
        public void RestartAndFactoryReset_AskFirst_ThenShowTheRadarsAnswer()
        {
            using (var w = new RunningMainForm())
            {
                Menu(w, "ts_RadarRestart");
                Tip(w, L("RadarRestartSuccess"), () => Answer(w, L("AskInfo2"), true));
                // The log line is the request code followed by an empty payload.
                Assert.Contains("<- 102 []", w.Log);

                Menu(w, "ts_EmissionPower_FCC");
                // FCC power is set first so the later check can show that the reset cleared it;
                // the first restore question is answered No and must send nothing, so exactly one
                // 104 request appears in the log.
                RunningMainForm.WaitFor(() => w.Held(171)[0] == 1, "FCC held");
                Menu(w, "ts_RadarRestore");
                Answer(w, L("AskInfo3"), false);
                Menu(w, "ts_RadarRestore");
                Tip(w, L("RadarResetSuccess"), () => Answer(w, L("AskInfo3"), true));
                Assert.Single(Regex.Matches(w.Log, "<- 104 "));
                Assert.Equal(0, w.Held(171)[0]);
            }
        }

        [Fact]
        public void StaticTargetFrame_ShowsTheStaticTargetTip()
        {
            // Builds a frame with code 138 and a one-byte payload and hands it straight to the
            // protocol parser, without going through the server.
            using (var w = new RunningMainForm())
                Tip(w, L("RadarStaticTargetDetectSuccess"), () => CALNEMEX.Radar.RadarProtocol.AnalysisFrame(CALNEMEX.Radar.RadarProtocol.PackageFrame(138, new List<byte> { 1 })));
        }

        [Fact]
        public void Targets_LabelsFollowTheBoxesUnitAndColour()
        {
            using (var w = new RunningMainForm())
            {
                w.Ui(() =>
                {
                    w.Get<CheckBox>("cb_ID").Checked = false;
                    w.Get<CheckBox>("cb_V").Checked = true;
                    w.Get<CheckBox>("cb_X").Checked = true;
                    w.Get<CheckBox>("cb_Y").Checked = false;
                    w.Get<CheckBox>("cb_E").Checked = true;
                    w.Get<RadioButton>("rb_mPers").Checked = true;
                    w.Get<UIColorPicker>("color_TargetColor").Value = Color.Blue;
                    // Calls the form's private drop-down-closed handler, with the picker as
                    // sender, as closing the drop-down would.
                    typeof(MainForm).GetMethod("colorDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w.Form, new object[] { w.Get<UIColorPicker>("color_TargetColor"), EventArgs.Empty });
                });
                // Only V, X and E are ticked, so a label has just those three values, with
                // velocity in m/s, each to one decimal.
                var label = new Regex(@"^V = -?\d+\.\dm/s X = -?\d+\.\dm E = \d+\.\ddB$");
                // Yields the targets' Y values only while every label matches. Older labels that
                // still show ID or Y, or use km/h, give an empty list and keep the wait going.
                Func<List<double>> ys = () => w.Ui(() => NplotControls._Text.All(label.IsMatch) ? NplotControls._Y.ToList() : new List<double>());
                List<double> first = null;
                RunningMainForm.WaitFor(() => (first = ys()).Count > 0, "labels V, X and E in m/s");
                // A second, different non-empty list shows that the labels are redrawn from new
                // frames and not left from a single draw.
                RunningMainForm.WaitFor(() => ys() is List<double> now && now.Count > 0 && !now.SequenceEqual(first), "targets moving");
                // Choosing m/s is saved as VelocityUnit False.
                Assert.Contains("<set key=\"VelocityUnit\" value=\"False\" />", Config);
                Assert.Equal(Color.Blue.ToArgb(), ParamsRead.TargetColor);
                // Copies the plot's private item list on the UI thread, so it is not enumerated
                // while the window changes it.
                var items = w.Ui(() => Field<List<object>>(w.Get<NPlot.Windows.PlotSurface2D>("myplot"), "items").ToList());
                // Picks the label plot by reference: its TextData must be the same list object as
                // NplotControls._Text.
                var points = items.OfType<NPlot.LabelPointPlot>().Single(p => p.TextData == NplotControls._Text);
                Assert.Equal(Color.Blue.ToArgb(), ((SolidBrush)points.Marker.FillBrush).Color.ToArgb());
            }
        }

        [Fact]
        public void GraphRange_SetsTheAxes_AndRejectsEmptyOrReversedRanges()
        {
            using (var w = new RunningMainForm(false))
            {
                w.SetText("tb_H_Min", "-20");
                w.SetText("tb_H_Max", "20");
                w.SetText("tb_V_Min", "5");
                w.SetText("tb_V_Max", "80");
                w.Click("btn_Graph_Set");
                var plot = w.Get<NPlot.Windows.PlotSurface2D>("myplot");
                // The axes are polled because the click runs later, on the UI thread.
                RunningMainForm.WaitFor(() => w.Ui(() => plot.XAxis1.WorldMin == -20 && plot.XAxis1.WorldMax == 20 && plot.YAxis1.WorldMin == 5 && plot.YAxis1.WorldMax == 80), "axes -20..20, 5..80");
                Assert.Contains("<set key=\"XMax\" value=\"20\" />", Config);

                // A minimum of 30 above the maximum of 20 is a reversed range and brings up
                // ErrorInfo8. An empty maximum then brings up ErrorInfo7. After both, ParamsRead
                // still holds the values set first.
                w.SetText("tb_H_Min", "30");
                w.Click("btn_Graph_Set");
                w.WaitDialog(L("ErrorInfo8"));
                w.SetText("tb_H_Min", "-20");
                w.SetText("tb_V_Max", "");
                w.Click("btn_Graph_Set");
                w.WaitDialog(L("ErrorInfo7"));
                Assert.Equal(-20, ParamsRead.XMin);
                Assert.Equal(80, ParamsRead.YMax);
            }
        }

        [Fact]
        public void TargetGrid_FillsWithTheRadarsTargets()
        {
            using (var w = new RunningMainForm())
            {
                w.Click("btn_DisplayTars");
                var grid = Field<DataGridView>(Opened<ShowInfoDataGridForm>(w), "dgv_TargetInfos");
                // Requires at least 8 rows, each in lane 1 to 4.
                RunningMainForm.WaitFor(() => w.Ui(() => grid.DataSource is List<TargetInfo> rows && rows.Count >= 8 && rows.All(r => r.LaneNo >= 1 && r.LaneNo <= 4)), "rows of targets in lanes 1-4");
            }
        }

        [Fact]
        public void Counting_NeedsLanesAndCountsLineCrossingsPerLane()
        {
            using (var w = new RunningMainForm(false))
            {
                // Before a connection there are no lanes, so counting is refused with the
                // StartCountCondition dialog.
                w.Click("btn_Count");
                w.WaitDialog(L("StartCountCondition"));
                w.Connect();
                // The lanes, the count line at 30 m and the count mode 0 come from the server
                // after connecting; the second click on the count button waits until all three are
                // read.
                RunningMainForm.WaitFor(() => w.Ui(() => w.Get<List<LaneInfo>>("laneList").Count(l => l.LaneWidth > 0) == 4 && w.Get<double>("countLine") == 30 && w.Get<int>("countMode") == 0), "lanes, count line and mode read");
                w.Click("btn_Count");
                var counts = w.Get<ConcurrentDictionary<int, int>>("_tarCountByLaneDict");
                // Allows 15 s, as a target must first reach the line.
                RunningMainForm.WaitFor(() => counts.Any(c => c.Value > 0), "a crossing of the 30 m line counted", 15000);
                Assert.Equal(L("EndCount"), w.Text("btn_Count"));
                var lane = counts.First(c => c.Value > 0);
                // The per-lane text lists start at index 0 for lane 1. For example, lane 3 with a
                // count of 2 must draw the single string "2" at index 2.
                RunningMainForm.WaitFor(() => w.Ui(() => ((List<List<string>>)typeof(NplotControls).GetField("_Text_1_6", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))[lane.Key - 1].Single() == counts[lane.Key].ToString()), "the lane's count drawn");
                w.Click("btn_Count");
                // Stopping restores the button text and empties the per-lane counts.
                RunningMainForm.WaitFor(() => w.Text("btn_Count") == L("StartCount") && counts.IsEmpty, "counting stopped");
            }
        }

        [Fact]
        public void SaveTargets_WritesFramesWhileConnected_AndNeedsAnExistingFolder()
        {
            // A fresh folder per run keeps old Targets files out of the checks.
            string dir = Path.Combine(Path.GetTempPath(), "savetars-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                using (var w = new RunningMainForm(false))
                {
                    Action<string> tick = path => w.Form.BeginInvoke(new Action(() =>
                    {
                        // What rtb_SavePath_DoubleClick does with the folder chosen, then a click on the box (which toggles it).
                        w.Get<Control>("rtb_SavePath").Text = path;
                        ParamsRead.SavePath = path;
                        // Invokes CheckBox's protected OnClick by reflection, which toggles
                        // Checked as a real click does.
                        typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w.Get<CheckBox>("cb_SaveTar"), new object[] { EventArgs.Empty });
                    }));
                    // A folder that does not exist inside the temporary folder must be refused.
                    tick(Path.Combine(dir, "missing"));
                    w.WaitDialog(L("SavePathNotExist"));
                    // The missing folder unticks the box again and leaves saving off.
                    Assert.False(w.Ui(() => w.Get<CheckBox>("cb_SaveTar").Checked) || ParamsRead.B_SaveData);
                    tick(dir);
                    RunningMainForm.WaitFor(() => ParamsRead.B_SaveData && ParamsRead.SavePath == dir, "saving on");
                    w.Connect();
                    // Waits for exactly one Targets file that already holds at least 5 frame
                    // headers.
                    RunningMainForm.WaitFor(() => Directory.GetFiles(dir, "Targets_*.txt").SingleOrDefault() is string f && Regex.Matches(Read(f), "FrameNo=>").Count >= 5, "5 frames written");
                    w.Click("btn_Start");
                    // Disconnects and waits for it before the whole file is read and checked
                    // outside the window.
                    RunningMainForm.WaitFor(() => w.Get<object>("radar") == null, "disconnected");
                }
                string text = File.ReadAllText(Directory.GetFiles(dir, "Targets_*.txt").Single());
                // Each frame must be a header with TarNum=>4 followed by four target lines in
                // km/h, ending in CRLF. At least 5 such frames must be present; on failure the
                // file's text is the message.
                Assert.True(Regex.Matches(text, @"\(FrameNo=>\d+ TarNum=>4\):\r\n(ID = \d+; V = -?\d+\.\dkm/h; X = -?\d+\.\dm; Y = -?\d+\.\dm; E = \d+\.\ddB; \r\n){4}").Count >= 5, text);
            }
            finally
            {
                // Deletes the folder recursively even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Calibration_ShowsTheRadarsRollAndPitch_Refreshed()
        {
            using (var w = new RunningMainForm())
            {
                Menu(w, "ts_Calibration");
                var rcf = Opened<RadarCalibrationForm>(w);
                Func<string> roll = () => w.Ui(() => Field<Control>(rcf, "tb_RollAngle").Text);
                Func<string> pitch = () => w.Ui(() => Field<Control>(rcf, "tb_PitchAngle").Text);
                // The 0.051 margin accepts the server's roll of about 0.4 and pitch of about -1.5
                // however they are rounded to one decimal.
                RunningMainForm.WaitFor(() => float.TryParse(roll(), out float r) && Math.Abs(r - 0.4) <= 0.051 && float.TryParse(pitch(), out float p) && Math.Abs(p + 1.5) <= 0.051, "roll about 0.4, pitch about -1.5");
                string seen = roll();
                RunningMainForm.WaitFor(() => roll() != seen, "roll refreshed");
                w.Click("btn_Start");
                // Disconnecting through the start button must close the calibration window.
                RunningMainForm.WaitFor(() => rcf.IsDisposed, "closed on disconnect");
            }
        }

        [Fact]
        public void AcquisitionOutput_OnAndOff_ShowTheRadarsAnswer()
        {
            using (var w = new RunningMainForm(true, c => c.Replace("\"B_ShowAcquFunc\" value=\"False\"", "\"B_ShowAcquFunc\" value=\"True\"")))
            {
                Assert.True(w.Ui(() => w.Get<ToolStripItem>("ts_Acquistion").Available));
                Tip(w, L("AcquOpened"), () => Menu(w, "ts_OpenAcqu"));
                // Opening and closing acquisition send request 130 with the payload 01 and 00.
                Assert.Contains("<- 130 [01]", w.Log);
                Tip(w, L("AcquClosed"), () => Menu(w, "ts_CloseAcqu"));
                Assert.Contains("<- 130 [00]", w.Log);
            }
        }

        [Fact]
        public void Theme_LoadedAtStart_ChangedFromTheMenu_SavedToConfig()
        {
            // Replaces whatever FormStyle the config holds, so the window must start in Purple.
            using (var w = new RunningMainForm(false, c => Regex.Replace(c, "\"FormStyle\" value=\"\\w*\"", "\"FormStyle\" value=\"Purple\"")))
            {
                var styles = w.Get<UIStyleManager>("StyleManager");
                Assert.Equal(UIStyle.Purple, styles.Style);
                Assert.Equal(UIStyle.Purple, w.Ui(() => w.Form.Style));
                w.Ui(() => w.Get<ToolStripMenuItem>("ts_Theme").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "LayuiGreen").PerformClick());
                Assert.Equal(UIStyle.LayuiGreen, styles.Style);
                Assert.Equal(UIStyle.LayuiGreen, w.Ui(() => w.Form.Style));
                Assert.Contains("<set key=\"FormStyle\" value=\"LayuiGreen\" />", Config);
            }
        }

        [Fact]
        public void SystemParams_ReadAndWrittenToConfig_EmptyFieldWritesNothing()
        {
            using (var w = new RunningMainForm(false))
            {
                Menu(w, "ts_Language");
                var form = Opened<SystemParamsForm>(w);
                Func<string, Control> c = name => Field<Control>(form, name);
                // The dialog opens with the current SetOuttime.
                Assert.Equal(ParamsRead.SetOuttime.ToString(), w.Ui(() => c("tb_SetOutTime").Text));
                string before = Config;
                w.Ui(() =>
                {
                    c("tb_SetOutTime").Text = "";
                    ((ComboBox)c("cmb_Language")).Text = "en-US";
                    Field<Button>(form, "btn_Write").PerformClick();
                });
                // One empty field stops Write from saving anything, including the language change;
                // the config text stays identical.
                Assert.Equal(before, Config);
                w.Ui(() =>
                {
                    c("tb_SetOutTime").Text = "1500";
                    c("tb_ImageSize").Text = "30";
                    Field<Button>(form, "btn_Write").PerformClick();
                    form.Close();
                });
                // The next start (Program.Main) reads the settings back from Norvito.config.
                ConfigXML.Load("ChineseSimplified");
                ParamsRead.Init();
                Assert.Equal(1500, ParamsRead.SetOuttime);
                Assert.Equal(30, ParamsRead.ImageSize);
                Assert.Equal("en-US", ParamsRead.Language);
            }
        }
    }
}
