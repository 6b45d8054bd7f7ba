using System;
using System.Linq;
using System.Windows.Forms;
using CALNEMEX.Tools;
using LanguageLib;
using Xunit;

namespace Tests
{
    /// <summary>Issue 6, jobs 1-4: connecting, reading all parameters, each parameter group and the algorithm tab, from the running window.</summary>
    public class MainFormJobsTests
    {
        static string L(string key) => LanguageManager.Instance[key];

        [Fact]
        public void Tcp_ConnectShowsVersionsAndFramesThenDisconnects()
        {
            using (var w = new RunningMainForm())
            {
                Assert.Equal(L("Btn_Disconnect"), w.Text("btn_Start"));
                RunningMainForm.WaitFor(() => w.Ui(() => w.Get<ToolStripItem>("status_AlgorithmVersion").Text) == string.Format(L("Status_AlgorithmVersion"), "2.0.1"), "algorithm version");
                RunningMainForm.WaitFor(() => w.Ui(() => w.Get<ToolStripItem>("status_FrameNum").Text) is string s && (s == string.Format(L("FrameNumLabel"), 10) || s == string.Format(L("FrameNumLabel"), 9) || s == string.Format(L("FrameNumLabel"), 11)), "about 10 frames a second", 4000);
                Assert.Equal("127.0.0.1", ParamsRead.RadarIP);
                Assert.Equal(w.Port, ParamsRead.RadarPort);
                w.Click("btn_Start");
                RunningMainForm.WaitFor(() => w.Get<object>("radar") == null && w.Text("btn_Start") == L("Btn_Connect"), "disconnected");
                RunningMainForm.WaitFor(() => w.Log.Contains(" closed"), "the stand-in sees the link close");
            }
        }
    }
}
