using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CALNEMEX;
using CALNEMEX.Tools;
using LanguageLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A MainForm running as Program.Main starts it, on its own STA thread, with the radar stand-in
    /// in-process on a free port; optionally connected over TCP through btn_Start. Dispose closes
    /// the window and the stand-in and restores Norvito.config and the loaded settings.
    /// </summary>
    public class RunningMainForm : IDisposable
    {
        static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Norvito.config");
        static Type baudEnum;
        readonly byte[] savedConfig = File.ReadAllBytes(ConfigFile);
        readonly StringWriter log = new StringWriter();
        readonly Thread ui;
        ApplicationContext context;
        Control pump;
        readonly System.Collections.Generic.HashSet<Form> seenTips = new System.Collections.Generic.HashSet<Form>();
        public readonly int Port = RadarLink.FreePort();
        public readonly RadarStandIn.StandIn StandIn;
        public MainForm Form { get; private set; }

        /// <param name="editConfig">edits Norvito.config's text before start-up</param>
        /// <param name="language">null: the config's Language</param>
        /// <param name="serialDevice">the stand-in also serves this serial line (a socat pty end)</param>
        public RunningMainForm(bool connect = true, Func<string, string> editConfig = null, string language = "zh-CN", string serialDevice = null)
        {
            try
            {
                if (editConfig != null) File.WriteAllText(ConfigFile, editConfig(File.ReadAllText(ConfigFile)));
                ConfigXML.Load("ChineseSimplified");
                ParamsRead.Init();
                INIFileController.DynamicBaudCOM = baudEnum ?? (baudEnum = Generator.CompileAndLoadType("CALNEMEX", "DynamicBaudCOM",
                    Generator.BuildEnumCode(INIFileController.GetDictBaud("BaudCOM"), "CALNEMEX", "DynamicBaudCOM")));
                LanguageManager.Instance.ChangeLanguage(new CultureInfo(language ?? ParamsRead.Language));
                StandIn = new RadarStandIn.StandIn(Port, serialDevice, null, TextWriter.Synchronized(log));
                StandIn.Start();
                var shown = new ManualResetEventSlim();
                ui = new Thread(() =>
                {
                    pump = new Control();
                    pump.CreateControl();
                    Form = new MainForm();
                    Form.Shown += (s, e) => shown.Set();
                    Application.Run(context = new ApplicationContext(Form));
                    context.MainForm?.Dispose();
                    pump.Dispose();
                }) { IsBackground = true };
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                Assert.True(shown.Wait(30000), "MainForm did not open");
                if (connect) Connect();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>Types 127.0.0.1 and the stand-in's port, presses 连接 and waits for the version in the status bar.</summary>
        public void Connect()
        {
            Ui(() => Get<RadioButton>("rb_NET").Checked = true);
            SetText("tb_IP", "127.0.0.1");
            SetText("tb_Port", Port.ToString());
            Click("btn_Start");
            WaitFor(() => Get<object>("radar") != null && Ui(() => Get<ToolStripItem>("status_FileVersion").Text.Contains("1.2.3")), "connected");
        }

        /// <summary>The stand-in's log so far (requests "&lt;- code [hex]", replies "-&gt; code [hex]").</summary>
        public string Log => log.ToString();

        /// <summary>The bytes the stand-in holds for the parameter group with this Set code.</summary>
        public byte[] Held(int setCode) =>
            ((System.Collections.Generic.Dictionary<int, byte[]>)typeof(RadarStandIn.StandIn).GetField("store", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(StandIn))[setCode];

        /// <summary>A field of MainForm (private ones included) by name.</summary>
        public T Get<T>(string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);

        public void Ui(Action a) => Form.Invoke(a);
        public T Ui<T>(Func<T> f) => (T)Form.Invoke(f);
        public void SetText(string name, string text) => Ui(() => Get<Control>(name).Text = text);
        public string Text(string name) => Ui(() => Get<Control>(name).Text);

        /// <summary>Sets a control as the user would: a bound combo by value, another combo by index, a check box by bool, else the text.</summary>
        public void Set(string name, object value) => Ui(() =>
        {
            Control c = Get<Control>(name);
            if (c is ComboBox cb && cb.DataSource != null) cb.SelectedValue = value;
            else if (c is ComboBox cb2) cb2.SelectedIndex = (int)value;
            else if (c is CheckBox ck) ck.Checked = (bool)value;
            else c.Text = value.ToString();
        });

        /// <summary>What a control shows, in Set's terms.</summary>
        public object Value(string name) => Ui(() =>
        {
            Control c = Get<Control>(name);
            return c is ComboBox cb ? (cb.DataSource != null ? cb.SelectedValue : cb.SelectedIndex) : c is CheckBox ck ? ck.Checked : (object)c.Text;
        });

        /// <summary>
        /// Clicks a button on the UI thread without waiting, so a modal dialog it opens does not block the test;
        /// first brings up its tab page as the user would (PerformClick ignores a button that cannot be seen).
        /// </summary>
        public void Click(string name) => Form.BeginInvoke(new Action(() =>
        {
            Button b = Get<Button>(name);
            for (Control p = b; p != null; p = p.Parent)
                if (p is TabPage page && p.Parent is TabControl tabs) tabs.SelectedTab = page;
            b.PerformClick();
        }));

        public static void WaitFor(Func<bool> done, string what, int timeout = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(sw.ElapsedMilliseconds < timeout, "timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        /// <summary>The texts of the tip windows (Sunny's ShowSuccessTip/ShowErrorTip) and dialogs open now.</summary>
        public string[] Shown() => Ui(() => Application.OpenForms.Cast<Form>().Where(f => f != Form)
            .Select(f => f.Controls.OfType<Label>().FirstOrDefault()?.Text ?? DialogText(f)).ToArray());

        /// <summary>Waits for a tip showing text that no earlier WaitTip matched.</summary>
        public void WaitTip(string text, int timeout = 5000) =>
            WaitFor(() => Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && !seenTips.Contains(f)
                && f.Controls.OfType<Label>().Any(l => l.Text == text)) is Form t && seenTips.Add(t)),
                $"tip \"{text}\" (open: {string.Join(" | ", Shown())})", timeout);

        /// <summary>Waits for a dialog (MessageBox) showing text and closes it.</summary>
        public void WaitDialog(string text, int timeout = 5000)
        {
            Form dialog = null;
            WaitFor(() => (dialog = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => DialogText(f) == text))) != null,
                $"dialog \"{text}\" (open: {string.Join(" | ", Shown())})", timeout);
            Ui(() => dialog.Close());
        }

        /// <summary>A MessageBox's text: Mono's message box paints it from a private string field.</summary>
        static string DialogText(Form f) =>
            (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);

        public void Dispose()
        {
            try
            {
                if (Form != null && !Form.IsDisposed) Form.BeginInvoke(new Action(() => Form.Close()));
                if (ui != null && !ui.Join(3000))
                {
                    // Mono's loop can miss the quit of a window that closed and went at once; left running it would
                    // race the next window over the X connection. The quit is posted to a new window of that thread.
                    pump.BeginInvoke(new Action(() =>
                    {
                        context.MainForm = new Form();
                        _ = context.MainForm.Handle;
                        context.ExitThread();
                    }));
                    ui.Join(10000);
                }
                StandIn?.Dispose();
            }
            finally
            {
                File.WriteAllBytes(ConfigFile, savedConfig);
                ConfigXML.Load();
                ParamsRead.Init();
                LanguageManager.Instance.ChangeLanguage(new CultureInfo("zh-CN"));
            }
        }
    }
}
