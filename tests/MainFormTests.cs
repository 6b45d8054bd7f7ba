using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALNEMEX;
using CALNEMEX.DBTool;
using CALNEMEX.Tools;
using LanguageLib;
using Xunit;

namespace Tests
{
    /// <summary>MainForm created the way Program does, QueueSaveData, RadarSearchForm.</summary>
    public class MainFormTests
    {
        /// <summary>
        /// Reads an instance field by name whatever its visibility. A wrong name makes GetField
        /// return null, and GetValue then throws.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>The method joined to a component's event (Mono keeps them in Component.Events under a static key).</summary>
        static string Handler(Component c, Type owner, string key)
        {
            // Events is a non-public property of Component, so it is read by reflection.
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
            // The key is the owner type's static field, such as ClickEvent on ToolStripItem or
            // LoadEvent on Form. The result is null when no handler is joined; when several are
            // joined, Method gives the last one.
            return events[owner.GetField(key, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)]?.Method.Name;
        }

        [Fact]
        public void MainForm_OpensLaidOutWithMenuButtonsAndTimerJoined()
        {
            ConfigTests.WithConfig(null, () =>
            {
                // The baud enum is built from the ini's BaudCOM dictionary, compiled and stored in
                // INIFileController.DynamicBaudCOM before the form exists, as the form's creation
                // may read it.
                ParamsRead.Init();
                string code = Generator.BuildEnumCode(INIFileController.GetDictBaud("BaudCOM"), "CALNEMEX", "DynamicBaudCOM");
                INIFileController.DynamicBaudCOM = Generator.CompileAndLoadType("CALNEMEX", "DynamicBaudCOM", code);
                // English is chosen so that the tab, button and menu texts can be compared with
                // fixed literals.
                LanguageManager.Instance.ChangeLanguage(new CultureInfo("en-US"));
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    // DoEvents lets the shown form lay itself out, so the plot's size below
                    // reflects docking and not its design size.
                    Application.DoEvents();

                    Assert.Equal(new[] { "System", "Radar Config", "Other" },
                        Field<TabControl>(form, "tabControl").TabPages.Cast<TabPage>().Select(p => p.Text));
                    Assert.Equal("Connect", Field<Control>(form, "btn_Start").Text);
                    Control plot = Field<Control>(form, "myplot");
                    Assert.Equal(DockStyle.Fill, plot.Dock);
                    Assert.True(plot.Width > 300 && plot.Height > 500);
                    Assert.Contains(Field<Control>(form, "uiSplitContainer1"), form.Controls.Cast<Control>());
                    Assert.Contains(Field<Control>(form, "statusStrip1"), form.Controls.Cast<Control>());

                    var menu = Field<ContextMenuStrip>(form, "extent_menu");
                    Assert.Same(menu, form.ExtendMenu);
                    // The context menu exposed as ExtendMenu has nine top-level items.
                    Assert.Equal(9, menu.Items.Count);
                    Assert.Equal(new[] { "Open output", "Close output", "Acquisition tool" },
                        Field<ToolStripMenuItem>(form, "ts_Acquistion").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    Assert.Equal(2, Field<ToolStripMenuItem>(form, "ts_EmissionPower").DropDownItems.Count);
                    Assert.NotEmpty(Field<ToolStripMenuItem>(form, "ts_Theme").DropDownItems);
                    // Each menu item is checked to be joined to its named Click handler. The
                    // acquisition-form item, ts_AcquForm, is joined to ts_Acquistion_Click.
                    foreach (var (item, handler) in new[] {
                        ("ts_Upgrade", "ts_Upgrade_Click"), ("ts_Language", "ts_Language_Click"), ("ts_OpenAcqu", "ts_OpenAcqu_Click"),
                        ("ts_CloseAcqu", "ts_CloseAcqu_Click"), ("ts_AcquForm", "ts_Acquistion_Click"), ("ts_RadarSearch", "ts_RadarSearch_Click"),
                        ("ts_Calibration", "ts_Calibration_Click"), ("ts_EmissionPower_Normal", "ts_EmissionPower_Normal_Click"),
                        ("ts_EmissionPower_FCC", "ts_EmissionPower_FCC_Click"), ("ts_RadarRestart", "ts_RadarRestart_Click"),
                        ("ts_RadarRestore", "ts_RadarRestore_Click") })
                        Assert.Equal(handler, Handler(Field<Component>(form, item), typeof(ToolStripItem), "ClickEvent"));
                    foreach (string b in new[] { "btn_Start", "btn_Get", "btn_VInitSNR_Read", "btn_VInitSNR_Write", "btn_VSNRByRangStep_Read",
                        "btn_VSNRByRangStep_Write", "btn_VMinEnergy_Read", "btn_VMinEnergy_Write" })
                        Assert.Equal(b + "_Click", Handler(Field<Component>(form, b), typeof(Control), "ClickEvent"));
                    Assert.Equal("_MouseOverTip", Handler(Field<Component>(form, "lb_VInitSNR"), typeof(Control), "MouseHoverEvent"));

                    // A System.Timers.Timer ticking every 1000 ms. Its Elapsed handler is read
                    // from the timer's private onIntervalElapsed field.
                    var timer = Field<System.Timers.Timer>(form, "timer_FrameSum");
                    Assert.Equal(1000, timer.Interval);
                    Assert.Equal("timer_FrameSum_Elapsed", Field<Delegate>(timer, "onIntervalElapsed").Method.Name);
                    Assert.Equal("MainForm_Load", Handler(form, typeof(Form), "LoadEvent"));
                    Assert.Equal("MainForm_FormClosed", Handler(form, typeof(Form), "FormClosedEvent"));
                    form.Close();
                }
                // After the form is closed, the language is switched to zh-CN.
                LanguageManager.Instance.ChangeLanguage(new CultureInfo("zh-CN"));
            });
        }

        /// <summary>
        /// 500 records are queued, the queue is disposed, and one more record is added. The folder
        /// must then hold exactly one file with the 500 records in order and without the late one.
        /// </summary>
        [Fact]
        public void QueueSaveData_WritesQueuedRecordsInOrderToOneFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "qsd" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                QueueSaveData save = new QueueSaveData(dir);
                for (int i = 0; i < 500; i++)
                    save.AddQueue("record " + i);
                save.Dispose();
                save.AddQueue("after dispose");
                // Single() fails if the queue wrote more than one file.
                string[] lines = File.ReadAllLines(Directory.GetFiles(dir).Single());
                Assert.Equal(Enumerable.Range(0, 500).Select(i => "record " + i), lines);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RadarSearch_FindsTheStandInOnTcpAndNothingWhereNoRadarAnswers()
        {
            // Taken before the config block, so both searches use the same port.
            int port = RadarLink.FreePort();
            ConfigTests.WithConfig(null, () =>
            {
                ParamsRead.Init();
                ParamsRead.RadarIP = "127.0.0.1";
                ParamsRead.RadarPort = port;
                // Serial ports are searched too; a radar on a pty of this machine may answer there.
                Assert.DoesNotContain(RadarSearchForm.Search(), f => f.StartsWith("TCP"));
                using (var standIn = new RadarStandIn.StandIn(port, null, null, TextWriter.Null))
                {
                    standIn.Start();
                    string found = Assert.Single(RadarSearchForm.Search(), f => f.StartsWith("TCP"));
                    // A TCP entry reads "TCP", the address and the port, then two spaces and text
                    // starting with "1.".
                    Assert.StartsWith($"TCP 127.0.0.1 {port}  1.", found);
                }
            });
        }
    }
}
