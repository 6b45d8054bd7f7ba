using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALNEMEX.Tools;
using LanguageLib;
using Xunit;

namespace Tests
{
    /// <summary>Issue 6, jobs 1-2: connecting over TCP and COM, and reading all parameters, from the running window.</summary>
    public class MainFormConnectTests
    {
        /// <summary>
        /// Texts are looked up by key in the LanguageManager singleton, so the assertions hold for
        /// whichever language is loaded and never for a fixed string.
        /// </summary>
        internal static string L(string key) => LanguageManager.Instance[key];
        /// <summary>
        /// Reads the text of a status-strip item on the window's thread. The name must be a
        /// ToolStripItem field of the form.
        /// </summary>
        static string Status(RunningMainForm w, string name) => w.Ui(() => w.Get<ToolStripItem>(name).Text);

        [Fact]
        public void Tcp_ConnectShowsVersionsAndFramesThenDisconnects()
        {
            using (var w = new RunningMainForm())
            {
                Assert.Equal(L("Btn_Disconnect"), w.Text("btn_Start"));
                Assert.Equal("127.0.0.1", ParamsRead.RadarIP);
                Assert.Equal(w.Port, ParamsRead.RadarPort);
                RunningMainForm.WaitFor(() => Status(w, "status_AlgorithmVersion") == string.Format(L("Status_AlgorithmVersion"), "2.0.1"), "algorithm version");
                // The frame label is polled for 4000 ms and may show 9, 10 or 11, which allows
                // some jitter around ten frames a second.
                RunningMainForm.WaitFor(() => new[] { 9, 10, 11 }.Any(n => Status(w, "status_FrameNum") == string.Format(L("FrameNumLabel"), n)), "about 10 frames a second", 4000);
                w.Click("btn_Start");
                // A disconnect is judged by the private radar field turning null as well as by the
                // button text, so a label change alone does not count.
                RunningMainForm.WaitFor(() => w.Get<object>("radar") == null && w.Text("btn_Start") == L("Btn_Connect"), "disconnected");
                // Once disconnected, the file version falls back to "0.0.0".
                Assert.Equal(string.Format(L("Status_FileVersion"), "0.0.0"), Status(w, "status_FileVersion"));
                RunningMainForm.WaitFor(() => w.Log.Contains(" closed"), "the stand-in sees the link close");
                // Writing the install group with no link must be refused with ErrorInfo6.
                w.Click("btn_Install_Write");
                w.WaitDialog(L("ErrorInfo6"));
            }
        }

        [Theory]
        [InlineData("", false, "ErrorInfo2")]
        [InlineData("127.0.0.1", true, "ErrorInfo5")]
        public void Tcp_BadAddressOrNoRadarShowsItsErrorAndStaysDisconnected(string ip, bool portWithoutRadar, string error)
        {
            using (var w = new RunningMainForm(connect: false))
            {
                // Network mode is chosen first so that the address and port boxes are the ones the
                // connect uses.
                w.Ui(() => w.Get<RadioButton>("rb_NET").Checked = true);
                w.SetText("tb_IP", ip);
                w.SetText("tb_Port", (portWithoutRadar ? RadarLink.FreePort() : w.Port).ToString());
                w.Click("btn_Start");
                w.WaitDialog(L(error));
                Assert.Equal(L("Btn_Connect"), w.Text("btn_Start"));
            }
        }

        [Fact]
        public void Com_ConnectsOnAListedPtyWithTheIniBaud()
        {
            // The app's end gets a name Mono lists (/dev/ttyUSB*); the stand-in serves the other end.
            string dev = "/dev/ttyUSB" + (60 + Process.GetCurrentProcess().Id % 30), end = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The link number is 60 plus the process id modulo 30, so it always lies in
            // ttyUSB60..ttyUSB89; for example, pid 1234 gives 1234 % 30 = 4, which is
            // /dev/ttyUSB64. The far end goes to a random temp path.
            Process socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dev} pty,raw,echo=0,link={end}") { UseShellExecute = false });
            try
            {
                // The window is built only after both links exist, so its port list can already
                // contain the device.
                RunningMainForm.WaitFor(() => File.Exists(dev) && File.Exists(end), "socat's pty pair");
                using (var w = new RunningMainForm(connect: false, serialDevice: end))
                {
                    w.Ui(() => w.Get<RadioButton>("rb_COM").Checked = true);
                    // The baud list and its default of 115200 come from the ini, shown through
                    // GetItemText.
                    Assert.Equal(new[] { "9600", "115200", "921600" }, w.Ui(() => w.Get<ComboBox>("cbb_Baud").Items.Cast<object>().Select(i => w.Get<ComboBox>("cbb_Baud").GetItemText(i)).ToArray()));
                    Assert.Equal("115200", w.Text("cbb_Baud"));
                    Assert.Contains(dev, w.Ui(() => w.Get<ComboBox>("cbb_COM").Items.Cast<object>().Select(i => i.ToString()).ToArray()));
                    w.Ui(() => w.Get<ComboBox>("cbb_COM").SelectedItem = w.Get<ComboBox>("cbb_COM").Items.Cast<object>().First(i => i.ToString() == dev));
                    w.Click("btn_Start");
                    RunningMainForm.WaitFor(() => Status(w, "status_FileVersion") == string.Format(L("Status_FileVersion"), "1.2.3_20240115"), "the version over the serial line");
                    // After the connect, ParamsRead records the chosen device and baud.
                    Assert.Equal(dev, ParamsRead.SerialNum);
                    Assert.Equal(115200, ParamsRead.COM_Baud);
                    Assert.Contains("serial <- 124 []", w.Log);
                    w.Click("btn_Start");
                    RunningMainForm.WaitFor(() => w.Get<object>("radar") == null, "disconnected");
                }
            }
            finally
            {
                // socat is killed in finally, so the pty links go away even when an assertion
                // fails.
                socat.Kill();
                socat.WaitForExit();
            }
        }

        [Fact]
        public void GetAll_FillsEveryGroupFromTheRadar()
        {
            using (var w = new RunningMainForm())
            {
                // The angle box is prefilled with 77, so the wait below passes only once the read
                // has replaced it.
                w.SetText("tb_AngleH", "77");
                w.Click("btn_Get");
                RunningMainForm.WaitFor(() => w.Text("tb_AngleH") == "2.0", "the read");
                // Combo boxes are compared by selected index (int), check boxes by bool, and all
                // other fields by text.
                var expected = new Dictionary<string, object>
                {
                    ["tb_AngleH"] = "2.0", ["tb_Height"] = "6.0", ["tb_EnergyLimit"] = "1200", ["tb_Sensitivity"] = "60", ["tb_SpeedDown"] = "5.0", ["tb_SpeedUp"] = "200.0",
                    ["tb_OriginX"] = "-7.0", ["tb_RoadWidth1"] = "3.5", ["tb_RoadWidth4"] = "3.5", ["tb_RoadWidth5"] = "0.0", ["cmb_Direction_All"] = 0,
                    ["cmb_Direction1"] = 3, ["cmb_Direction2"] = 3, ["cmb_Direction3"] = 2, ["cmb_Direction4"] = 2, ["cmb_Direction5"] = 0, ["cmb_Direction6"] = 0,
                    ["tb_SnapshotDistance"] = "30.0", ["cbb_RadarMode"] = 0, ["tb_BigCarEnergy"] = "3000", ["tb_BigCarCount"] = "3", ["tb_MotorVehicleEnergy"] = "1500",
                    ["tb_MotorVehicleCount"] = "2", ["cb_FilterNonVehicle"] = true, ["tb_TcpIp"] = "127.0.0.1", ["tb_TcpMask"] = "255.255.255.0", ["tb_TcpGateway"] = "127.0.0.254",
                    ["tb_TcpPort"] = "50000", ["tb_AdcPort"] = "8089", ["tb_MacAddress"] = "00:1A:2B:3C:4D:5E", ["tb_WifiIp"] = "192.168.4.1", ["tb_WifiPort"] = "50001",
                    ["tb_WifiName"] = "RADAR001", ["tb_WifiPassword"] = "Pass1234", ["cb_Output_TCP"] = true, ["cb_Output_RS485"] = false, ["cb_Output_Wifi"] = false,
                    ["cbb_Cancelation"] = 1, ["tb_FreqId"] = "0", ["tb_VInitSNR"] = "500", ["tb_ClusterVxLimit"] = "1.50", ["tb_TriggleWidth"] = "1.0",
                };
                // The fields fill in as the replies arrive, so the whole set is polled until every
                // one matches.
                RunningMainForm.WaitFor(() => expected.All(kv => Equals(w.Value(kv.Key), kv.Value)), "every group filled: " +
                    string.Join(", ", expected.Where(kv => !Equals(w.Value(kv.Key), kv.Value)).Select(kv => $"{kv.Key}={w.Value(kv.Key)}")));
                // After a successful read, the Set button is enabled.
                Assert.True(w.Ui(() => w.Get<Control>("btn_Set").Enabled));
                // The shipped config hides the algorithm tab.
                Assert.False(w.Ui(() => w.Get<TabControl>("tabControl").TabPages.Contains(w.Get<TabPage>("tab_Algorithm"))));
            }
        }
    }

    /// <summary>A connected window with the algorithm tab shown, shared by the parameter-group tests.</summary>
    public class AlgoTabMainForm : RunningMainForm
    {
        /// <summary>
        /// Rewrites the config text before the window starts, so that B_ShowAlgoTabPage is True.
        /// Without this, the algorithm tab stays hidden, as the GetAll test expects.
        /// </summary>
        public AlgoTabMainForm() : base(editConfig: t => t.Replace("\"B_ShowAlgoTabPage\" value=\"False\"", "\"B_ShowAlgoTabPage\" value=\"True\"")) { }
    }

    /// <summary>Issue 6, jobs 3-4: each parameter group and each algorithm parameter written and read back through the window.</summary>
    public class MainFormParamsTests : IClassFixture<AlgoTabMainForm>
    {
        /// <summary>
        /// One window for every case in the class, so field values and the log carry over from one
        /// case to the next.
        /// </summary>
        readonly RunningMainForm w;
        public MainFormParamsTests(AlgoTabMainForm w) => this.w = w;
        static string L(string key) => MainFormConnectTests.L(key);

        /// <summary>Sets "name=value" fields (combos take an int, check boxes a bool).</summary>
        void Put(IEnumerable<string> fields)
        {
            // Each entry has the form "name=typed" or "name=typed>shown". Only the part before '>'
            // is typed; for example, "tb_MacAddress=02:ab:cd:ef:01:23>02:AB:CD:EF:01:23" types the
            // lower-case MAC.
            foreach (string f in fields)
            {
                string name = f.Split('=')[0], v = f.Split('=')[1].Split('>')[0];
                // The control is fetched first because its type decides how the value is parsed:
                // an int index for a ComboBox, a bool for a CheckBox, and the raw string
                // otherwise.
                Control c = w.Ui(() => w.Get<Control>(name));
                w.Set(name, c is ComboBox ? int.Parse(v) : c is CheckBox ? bool.Parse(v) : (object)v);
            }
        }

        /// <summary>
        /// Shared by the group write, the all-lanes test and the mistake cases. Those make their
        /// variants with string.Replace, which only works while the replaced text matches exactly.
        /// </summary>
        const string Road = "tb_OriginX=-5.5,tb_RoadWidth1=3.0,tb_RoadWidth2=3.5,tb_RoadWidth3=3.5,tb_RoadWidth4=3.0,tb_RoadWidth5=0.0,tb_RoadWidth6=0.0,cmb_Direction_All=0,"
            + "cmb_Direction1=3,cmb_Direction2=3,cmb_Direction3=2,cmb_Direction4=1,cmb_Direction5=0,cmb_Direction6=0";
        /// <summary>
        /// The TCP fields without the MAC. Each case appends its own MAC.
        /// </summary>
        const string Tcp = "tb_TcpIp=10.0.0.20,tb_TcpMask=255.255.0.0,tb_TcpGateway=10.0.0.1,tb_TcpPort=40000,tb_AdcPort=9000";

        /// <summary>Group (its btn_X_Write/btn_X_Read), Set code, payload sent and echoed, whether SaveParams follows, fields ("name=typed&gt;shown after the read").</summary>
        public static IEnumerable<object[]> Groups => new[]
        {
            new object[] { "Install", 2, "FF E7 00 41 05 DC", true, "tb_AngleH=-2.5,tb_Height=6.5,tb_EnergyLimit=1500" },
            new object[] { "Params", 26, "50 00 69 07 08", true, "tb_Sensitivity=80,tb_SpeedDown=10.5,tb_SpeedUp=180.0" },
            new object[] { "RoadParams", 106, "C9 1E 23 23 1E 00 00 6F 05", true, Road },
            new object[] { "SnapshotDistance", 161, "01 C7", true, "tb_SnapshotDistance=45.5" },
            new object[] { "Limit", 114, "09 C4 04 04 B0 01 00", true, "tb_BigCarEnergy=2500,tb_BigCarCount=4,tb_MotorVehicleEnergy=1200,tb_MotorVehicleCount=1,cb_FilterNonVehicle=False" },
            new object[] { "RadarMode", 165, "01", true, "cbb_RadarMode=1" },
            // A MAC typed in lower case is echoed in upper case and still matches.
            new object[] { "TcpParams", 10, "0A 00 00 14 FF FF 00 00 0A 00 00 01 9C 40 23 28 02 AB CD EF 01 23", false, Tcp + ",tb_MacAddress=02:ab:cd:ef:01:23>02:AB:CD:EF:01:23" },
            new object[] { "WifiParams", 14, "AC 10 03 07 FF FF FF 00 AC 10 03 FE 17 70", false, "tb_WifiIp=172.16.3.7,tb_WifiMask=255.255.255.0,tb_WifiGateway=172.16.3.254,tb_WifiPort=6000" },
            new object[] { "WifiNamePwd", 18, "53 74 72 65 65 74 34 32 53 65 63 72 65 74 39 39", false, "tb_WifiName=Street42,tb_WifiPassword=Secret99" },
            new object[] { "Output", 22, "06", true, "cb_Output_TCP=False,cb_Output_RS485=True,cb_Output_Wifi=True" },
            new object[] { "Cancelation", 6, "00", true, "cbb_Cancelation=0" },
            new object[] { "FreqId", 30, "02", true, "tb_FreqId=2" },
            new object[] { "VInitSNR", 40, "02 58", true, "tb_VInitSNR=600" },
            new object[] { "VSNRByRangStep", 44, "00 07", true, "tb_VSNRByRangStep=7" },
            new object[] { "VMinEnergy", 48, "09 C4", true, "tb_VMinEnergy=2500" },
            new object[] { "ComeRangSNRLimit", 52, "05 DC", true, "tb_ComeRangSNRLimit=1500" },
            new object[] { "GoRangSNRLimit", 56, "03 20", true, "tb_GoRangSNRLimit=800" },
            new object[] { "ClusterVxLimit", 60, "00 00 10 40", true, "tb_ClusterVxLimit=2.25" },
            new object[] { "ClusterRyLimit", 64, "00 00 08 41", true, "tb_ClusterRyLimit=8.50" },
            new object[] { "ObjectVxLimit", 68, "00 00 40 40", true, "tb_ObjectVxLimit=3.00" },
            new object[] { "ObjectRyLimit", 72, "00 00 B0 40", true, "tb_ObjectRyLimit=5.50" },
            new object[] { "BigCombineRxLimit", 76, "00 00 A0 3F", true, "tb_BigCombineRxLimit=1.25" },
            new object[] { "BigCombineRyLimit", 80, "00 00 A0 41", true, "tb_BigCombineRyLimit=20.00" },
            new object[] { "CollisionXThres", 84, "00 00 00 3F", true, "tb_CollisionXThres=0.50" },
            new object[] { "CollisionYThres", 88, "00 00 80 40", true, "tb_CollisionYThres=4.00" },
            new object[] { "TriggleWidth", 92, "00 0F", true, "tb_TriggleWidth=1.5" },
        };

        /// <summary>
        /// For each group, the test fills its fields, writes, waits for the SaveSuccessed tip and
        /// checks the traffic. It then reads the group back and waits for every field to show its
        /// expected value.
        /// </summary>
        [Theory]
        [MemberData(nameof(Groups))]
        public void Group_WriteIsEchoedSavedAndReadBack(string group, int code, string payload, bool saved, string fields)
        {
            // Codes 40 to 92 are the algorithm parameters, which exist only while the fixture's
            // algorithm tab is shown.
            if (code >= 40 && code <= 92)
                Assert.True(w.Ui(() => w.Get<TabControl>("tabControl").TabPages.Contains(w.Get<TabPage>("tab_Algorithm"))));
            string[] f = fields.Split(',');
            Put(f);
            // Only log text after this mark belongs to this case, because the window and its log
            // are shared.
            int mark = w.Log.Length;
            w.Click($"btn_{group}_Write");
            w.WaitTip(L("SaveSuccessed"));
            string log = w.Log.Substring(mark);
            // Carriage returns are stripped, and the trailing newline makes the payload match in
            // full rather than as a prefix.
            Assert.Contains($"<- {code} [{payload}]\n", log.Replace("\r", ""));
            Assert.Contains($"-> {code + 1} [{payload}]", log);
            // A code 96 request with an empty payload must follow exactly for the groups marked
            // saved. For TcpParams, WifiParams and WifiNamePwd it must not appear.
            Assert.Equal(saved, log.Contains("<- 96 []"));

            mark = w.Log.Length;
            w.Click($"btn_{group}_Read");
            // The read reply comes back under code + 3 with the payload just written; for Install,
            // that is code 5.
            RunningMainForm.WaitFor(() => w.Log.Substring(mark).Contains($"-> {code + 3} [{payload}]"), "the read reply");
            foreach (string x in f)
            {
                // Last() takes the part after '>' when there is one, and otherwise the typed value
                // itself, because the split then gives one element.
                string name = x.Split('=')[0], shown = x.Split('=')[1].Split('>').Last();
                RunningMainForm.WaitFor(() => w.Value(name).ToString() == shown, $"{name} shows {shown}, not {w.Value(name)}");
            }
        }

        /// <summary>
        /// Choosing one direction for all lanes must disable the six lane combos, copy the choice
        /// into them, and send it for every lane.
        /// </summary>
        [Fact]
        public void AllLanesDirection_LocksTheSixAndWritesIt()
        {
            // Both the origin and the all-lanes direction are changed, so the payload cannot match
            // an earlier write of Road.
            Put(Road.Replace("tb_OriginX=-5.5", "tb_OriginX=-2.5").Replace("cmb_Direction_All=0", "cmb_Direction_All=2").Split(','));
            // Setting the combo from code does not raise DropDownClosed, so the form's private
            // handler is invoked by reflection on the window thread, with a null sender.
            w.Ui(() => typeof(CALNEMEX.MainForm).GetMethod("cmb_Direction_All_DropDownClosed", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(w.Form, new object[] { null, EventArgs.Empty }));
            for (int i = 1; i <= 6; i++)
            {
                Assert.False(w.Ui(() => w.Get<Control>("cmb_Direction" + i).Enabled));
                Assert.Equal(2, w.Value("cmb_Direction" + i));
            }
            // The log is marked here so the search below covers only this write.
            int mark = w.Log.Length;
            w.Click("btn_RoadParams_Write");
            w.WaitTip(L("SaveSuccessed"));
            // Lanes 5 and 6 have no width but keep the chosen direction.
            Assert.Contains("<- 106 [E7 1E 23 23 1E 00 00 AA 0A]", w.Log.Substring(mark));
        }

        /// <summary>Group, Set code, the error text's key and its format arguments ("key|arg|arg"), fields.</summary>
        public static IEnumerable<object[]> Mistakes => new[]
        {
            new object[] { "Install", 2, "ParamsErrorInfo1|-90|90", "tb_AngleH=95,tb_Height=6.0,tb_EnergyLimit=1200" },
            new object[] { "Params", 26, "ParamsErrorInfo6|0|320", "tb_Sensitivity=60,tb_SpeedDown=120,tb_SpeedUp=100" },
            new object[] { "RoadParams", 106, "ParamsErrorInfo8|0|10", Road.Replace("tb_RoadWidth1=3.0", "tb_RoadWidth1=12") },
            new object[] { "RoadParams", 106, "DirectionError", Road.Replace("cmb_Direction1=3", "cmb_Direction1=0") },
            new object[] { "SnapshotDistance", 161, "ParamsErrorInfo14|0|75", "tb_SnapshotDistance=80" },
            new object[] { "Limit", 114, "ParamsErrorInfo11|0|255", "tb_BigCarEnergy=2500,tb_BigCarCount=300,tb_MotorVehicleEnergy=1200,tb_MotorVehicleCount=1" },
            new object[] { "TcpParams", 10, "IPAddressIsBoradcast", Tcp.Replace("10.0.0.20", "10.0.0.255") + ",tb_MacAddress=02:AB:CD:EF:01:23" },
            new object[] { "TcpParams", 10, "ParamsErrorInfo21", Tcp.Replace("10.0.0.1", "10.1.0.1") + ",tb_MacAddress=02:AB:CD:EF:01:23" },
            new object[] { "WifiParams", 14, "ParamsErrorInfo16", "tb_WifiIp=172.16.3,tb_WifiMask=255.255.255.0,tb_WifiGateway=172.16.3.254,tb_WifiPort=6000" },
            new object[] { "WifiNamePwd", 18, "ParamsErrorInfo17", "tb_WifiName=short,tb_WifiPassword=Secret99" },
            new object[] { "FreqId", 30, "ParamsErrorInfo4|0|3", "tb_FreqId=5" },
            new object[] { "VInitSNR", 40, "VInitSNR", "tb_VInitSNR=100" },
            new object[] { "ClusterVxLimit", 60, "ClusterVxLimit", "tb_ClusterVxLimit=9" },
            new object[] { "TriggleWidth", 92, "TriggleWidthError", "tb_TriggleWidth=5" },
        };

        /// <summary>
        /// Each case fills in one bad value, clicks Write, and expects the matching error dialog.
        /// The test then checks that no Set request with that group's code was sent.
        /// </summary>
        [Theory]
        [MemberData(nameof(Mistakes))]
        public void Group_ValueOutOfRangeShowsItsErrorAndSendsNothing(string group, int code, string error, string fields)
        {
            Put(fields.Split(','));
            // The first part is the text key and the rest are its format arguments. For example,
            // "ParamsErrorInfo1|-90|90" formats that text with "-90" and "90". A key without '|'
            // is formatted with no arguments.
            string[] e = error.Split('|');
            int mark = w.Log.Length;
            w.Click($"btn_{group}_Write");
            w.WaitDialog(string.Format(L(e[0]), e.Skip(1).ToArray()));
            // The space and bracket after the code keep, for example, code 2 from matching "<- 26
            // [".
            Assert.DoesNotContain($"<- {code} [", w.Log.Substring(mark));
        }
    }
}
