/*
 * Tests the firmware upgrade window and the camera tab of the running main window. The upgrade
 * tests open the upgrade form from the menu while disconnected and point it at the in-process
 * radar server over TCP. They then check the version read back, the bytes the server wrote and the
 * log of connections. The camera test drives the video tab's right-click menu: it starts a USB
 * preview, logs in to a network camera after one refused attempt, and opens the enlarged view.
 * Buttons that may open a dialog are clicked with BeginInvoke, and their effects are polled with
 * WaitFor.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CALNEMEX;
using CALNEMEX.Camera;
using Device_Tools;
using LanguageLib;
using Xunit;

namespace Tests
{
    /// <summary>Issue 6, jobs 9 and 13: the firmware upgrade from the menu and the camera tab, from the running window.</summary>
    public class MainFormJobs3Tests
    {
        static string L(string key) => LanguageManager.Instance[key];

        /// <summary>
        /// Reads an instance field, public or private, of o's runtime type by reflection.
        /// </summary>
        static T F<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>Opens 升级 from the menu (disconnected) and types the stand-in's address and the file.</summary>
        static UpgradeForm OpenUpgrade(RunningMainForm w, string file)
        {
            // The menu click is posted and not awaited, because the upgrade window may be modal.
            w.Form.BeginInvoke(new Action(() => w.Get<ToolStripMenuItem>("ts_Upgrade").PerformClick()));
            UpgradeForm f = null;
            // Waits for a visible upgrade form, skipping any that exist but are not shown.
            RunningMainForm.WaitFor(() => (f = w.Ui(() => Application.OpenForms.OfType<UpgradeForm>().FirstOrDefault(u => u.Visible))) != null, "the upgrade window");
            w.Ui(() =>
            {
                F<RadioButton>(f, "rb_NET").Checked = true;
                F<Control>(f, "tb_IP").Text = "127.0.0.1";
                F<Control>(f, "tb_Port").Text = w.Port.ToString();
                F<Control>(f, "rtb_File").Text = file;
            });
            return f;
        }

        [Fact]
        public void Upgrade_ReadsTheVersionThenSendsTheFileOverTcp()
        {
            // A fixed seed gives the same 300 bytes on every run.
            byte[] image = new byte[300];
            new Random(9).NextBytes(image);
            string file = Path.Combine(Path.GetTempPath(), "jobs3-upgrade.bin");
            File.WriteAllBytes(file, image);
            using (var w = new RunningMainForm(connect: false))
            {
                UpgradeForm f = OpenUpgrade(w, file);
                f.BeginInvoke(new Action(() => F<Button>(f, "btn_Get").PerformClick()));
                RunningMainForm.WaitFor(() => w.Ui(() => F<Control>(f, "lb_Version").Text) == "1.2.3_20240115", "the version");
                // The upgrade button becomes usable only once the version has been read in full.
                RunningMainForm.WaitFor(() => w.Ui(() => F<Control>(f, "btn_Upgrade").Enabled), "the version read to end");
                f.BeginInvoke(new Action(() => F<Button>(f, "btn_Upgrade").PerformClick()));
                // The transfer gets 15 s, and afterwards the progress bar must stand at its
                // maximum.
                RunningMainForm.WaitFor(() => w.Ui(() => F<Control>(f, "lb_Info").Text) == L("UpgradeInfo13"), "the upgrade", 15000);
                ProgressBar bar = F<ProgressBar>(f, "probar");
                Assert.Equal(w.Ui(() => bar.Maximum), w.Ui(() => bar.Value));
                // The server logs where it wrote the image; the lazy group takes the path up to ";
                // restarting".
                string written = Regex.Match(w.Log, "image written to (.+?); restarting").Groups[1].Value;
                byte[] got = File.ReadAllBytes(written);
                File.Delete(written);
                // The stand-in keeps the frames as sent: the file, then FF up to whole 128-byte frames.
                Assert.Equal(image, got.Take(300));
                // 300 bytes fill two 128-byte frames (256 bytes) and 44 bytes of a third frame.
                // The third frame is filled out with 384 - 300 = 84 bytes of 0xFF.
                Assert.Equal(Enumerable.Repeat((byte)0xFF, 84), got.Skip(300));
                w.Ui(() => f.Close());
            }
        }

        [Fact]
        public void Upgrade_RefusesAFileOfOneFrameOrLess()
        {
            string file = Path.Combine(Path.GetTempPath(), "jobs3-small.bin");
            // Exactly 128 bytes is one frame, which the window refuses with FileError, and no 122
            // request is sent.
            File.WriteAllBytes(file, new byte[128]);
            using (var w = new RunningMainForm(connect: false))
            {
                UpgradeForm f = OpenUpgrade(w, file);
                f.BeginInvoke(new Action(() => F<Button>(f, "btn_Upgrade").PerformClick()));
                w.WaitDialog(L("FileError"));
                Assert.DoesNotContain("<- 122", w.Log);
                // The connection opened for the upgrade is closed again.
                RunningMainForm.WaitFor(() => Regex.Matches(w.Log, " closed").Count == Regex.Matches(w.Log, " connected").Count, "the upgrade connection closed");
                Assert.Contains(" connected", w.Log);
                w.Ui(() => f.Close());
            }
        }

        [Fact]
        public void Camera_UsbPreviewThenDahuaLoginAfterAWrongOneThenTheEnlargedWindow()
        {
            using (var w = new RunningMainForm(connect: false))
            {
                ShowCamera cam = w.Get<ShowCamera>("showCamera");
                var menu = F<ContextMenuStrip>(cam, "contextMenuStripVideo");
                // The right-click menu as it opens: the USB devices, then the two network brands.
                ToolStripItem Item(string text) => w.Ui(() =>
                {
                    // Calls the menu's Opening handler directly, which rebuilds the items as a
                    // right-click would.
                    cam.contextMenuStripVideo_Opening(menu, new CancelEventArgs());
                    return menu.Items.Cast<ToolStripItem>().First(i => i.Text == text);
                });
                // After a rebuild there are exactly three entries: one USB device and the two
                // network camera entries, compared in sorted order.
                Assert.Equal(new[] { "Dahuatech", "Generated camera", "Hikvision" }, w.Ui(() => { Item("Hikvision"); return menu.Items.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t).ToArray(); }));

                w.Ui(() => Item("Generated camera").PerformClick());
                Control usb = F<Control>(cam, "pic_videoSource");
                // The USB picture control's private frame field being set shows that the preview
                // has started.
                RunningMainForm.WaitFor(() => F<object>(usb, "frame") != null, "USB frames");

                ToolStripItem dahua = Item("Dahuatech");
                cam.BeginInvoke(new Action(() => dahua.PerformClick()));
                VideoSetForm login = null;
                RunningMainForm.WaitFor(() => (login = w.Ui(() => Application.OpenForms.OfType<VideoSetForm>().FirstOrDefault(v => v.Visible))) != null, "the login dialog");
                void Ok(string user)
                {
                    w.Ui(() =>
                    {
                        F<Control>(login, "tb_IP").Text = "192.168.1.108";
                        F<Control>(login, "tb_Port").Text = "37777";
                        F<Control>(login, "tb_UserName").Text = user;
                    });
                    login.BeginInvoke(new Action(() => F<Button>(login, "btn_OK").PerformClick()));
                }
                // An empty user name is refused with CameraParamsError, and the dialog stays open
                // for the second try.
                Ok("");
                w.WaitDialog(L("CameraParamsError"));
                Ok("admin");
                // Disposed at once: Mono's finalizer would lay the dialog out with its fonts gone (a fatal crash).
                RunningMainForm.WaitFor(() => w.Ui(() => login.IsDisposed), "the login dialog closed and disposed");
                // After a successful login the selected source key and player image are checked;
                // double-clicking the player then opens exactly one enlarged window on the same
                // source.
                Assert.Equal("Dahuatech", cam.str_SourceKey);
                PictureBox player = F<PictureBox>(cam, "pb_Player");
                RunningMainForm.WaitFor(() => w.Ui(() => player.Image != null), "Dahua frames");

                w.Ui(() => cam.pb_Player_DoubleClick(null, EventArgs.Empty));
                CameraForm big = w.Ui(() => Application.OpenForms.OfType<CameraForm>().Single());
                Assert.Equal("Dahuatech", big.sourceKey);
                RunningMainForm.WaitFor(() => w.Ui(() => F<PictureBox>(big, "PIC_Video").Image != null), "frames in the enlarged window");
                w.Ui(() => big.Close());
            }
        }
    }
}
