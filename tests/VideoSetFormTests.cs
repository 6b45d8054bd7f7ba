/*
 * Drives VideoSetForm as a real modal dialog: Run fills the text boxes from the Shown handler,
 * presses OK and reports the result. A timer closes any other modal dialog raised during OK and
 * records its caption. A second test calls CameraPreview directly and checks that a failed preview
 * gives up its login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CALNEMEX.Camera;
using Device_Tools;
using LanguageLib;
using Xunit;

namespace Tests
{
    /// <summary>VideoSetForm: the network camera login dialog ShowCamera opens for "Hikvision" and "Dahuatech".</summary>
    public class VideoSetFormTests
    {
        /// <summary>Shows the dialog as ShowCamera does, types the fields and presses OK. Dialogs it raises meanwhile are
        /// closed and their captions collected; the login dialog is closed if it is still open after OK.</summary>
        static (DialogResult result, bool openAfterOk, List<string> dialogs) Run(VideoSetForm form, string ip, string port, string user)
        {
            var dialogs = new List<string>();
            bool openAfterOk = false;
            // A Windows Forms timer ticks on the UI thread, and a modal dialog opened inside
            // PerformClick keeps pumping messages, so the timer can close that dialog.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form changes Application.OpenForms.
                foreach (var other in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                {
                    dialogs.Add(other.Text);
                    other.Close();
                }
            };
            form.Shown += (s, e) =>
            {
                form.Controls["tb_IP"].Text = ip;
                form.Controls["tb_Port"].Text = port;
                form.Controls["tb_UserName"].Text = user;
                form.Controls["tb_Password"].Text = "pw";
                closer.Start();
                ((Button)form.Controls["btn_OK"]).PerformClick();
                closer.Stop();
                // If the form is still visible without an OK result, the OK handler did not accept
                // the input.
                openAfterOk = form.Visible && form.DialogResult != DialogResult.OK;
                // Closing the form here lets ShowDialog return instead of blocking the test.
                if (openAfterOk) form.Close();
            };
            var result = form.ShowDialog();
            return (result, openAfterOk, dialogs);
        }

        [Fact]
        public void Hikvision_LogsInAndStartsThePreviewIntoTheGivenWindow()
        {
            using (var picture = new PictureBox())
            using (var form = new VideoSetForm { sourceKey = "Hikvision", controlHandle = picture.Handle })
            {
                var run = Run(form, "192.168.1.64", "8000", "admin");
                Assert.Equal(DialogResult.OK, run.result);
                Assert.Empty(run.dialogs);
                // Both handles are checked to be non-negative after a successful login and
                // preview.
                Assert.True(form.str_UserID >= 0);
                Assert.True(form.str_RealHandle >= 0);
                var input = form.str_HiInput;
                Assert.Equal("192.168.1.64", input.UserIP);
                Assert.Equal(8000, input.UserPort);
                // Stops the preview, using the handles the form kept.
                new CameraPreview().Stop(form.str_UserID, form.str_RealHandle);
            }
        }

        [Fact]
        public void Hikvision_AFailedPreviewReleasesTheLoginSoTheNextCallStartsOne()
        {
            var input = new CameraPreview.DataInput { UserIP = "192.168.1.64", UserPort = 8000, UserName = "admin", UserPassword = "pw" };
            var cp = new CameraPreview();
            using (var picture = new PictureBox())
            {
                // No window to play into: the login succeeds, the preview fails.
                Assert.False(cp.Preview(input, IntPtr.Zero));
                // After the failed preview, m_lUserID is back to -1, so the login was released.
                Assert.Equal(-1, cp.m_lUserID);
                // The same object logs in again and previews into a real window handle.
                Assert.True(cp.Preview(input, picture.Handle));
                Assert.True(cp.m_lRealHandle >= 0);
                cp.Stop(cp.m_lUserID, cp.m_lRealHandle);
            }
        }
    }
}
