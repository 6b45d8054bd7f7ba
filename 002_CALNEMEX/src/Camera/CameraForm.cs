/*
 * Shows a live preview from one camera in a resizable window, choosing the driver by sourceKey:
 * "Hikvision" uses a CameraPreview instance, "Dahuatech" uses the static Camera_DAHUA calls, and
 * any other value is taken as a USB device moniker for Camera_USB. The caller must set sourceKey
 * and the matching input struct before the form loads. Load opens the source and stores the SDK
 * handles in fields, and FormClosing reads sourceKey again to release them. Mouse handlers let the
 * user drag the window by its body and stretch its right or bottom edge.
 */
using AForge.Controls;
using AForge.Video.DirectShow;
using LanguageLib;
using Sunny.UI;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AForge.Video;

namespace CALNEMEX.Camera
{
    public partial class CameraForm : Sunny.UI.UIForm
    {
        /// <summary>
        /// Chooses both the open path on load and the release path on close, so changing it while
        /// the form is shown makes the close pick a different branch than the one that was opened.
        /// </summary>
        public string sourceKey;
        /// <summary>
        /// Hikvision login data, read only when sourceKey is "Hikvision".
        /// </summary>
        public CameraPreview.DataInput mainInput;
        CameraPreview cp = new CameraPreview(); 
        /// <summary>
        /// This form's own login and preview, set on load and read back on close; -1 while none
        /// is held.
        /// </summary>
        int str_userID = -1;

        /// <summary>
        /// Dahua login data, read only when sourceKey is "Dahuatech".
        /// </summary>
        public Camera_DAHUA.DataInput mainDaInput;
        /// <summary>
        /// Dahua login ID returned by Camera_DAHUA.Login; it stays zero after a failed open, and
        /// Logout skips zero.
        /// </summary>
        IntPtr str_logon = IntPtr.Zero;
        /// <summary>
        /// Hikvision preview handle copied from cp; it stays -1 after a failed open, so Stop skips
        /// the stop call.
        /// </summary>
        int str_lRealHandle = -1;

        public Camera_USB usb_Camera = new Camera_USB();
        public VideoSourcePlayer vsp = new VideoSourcePlayer();


        public CameraForm()
        {
            InitializeComponent();
        }

        private void CameraForm_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            OpenVideoSource();
        }

        private void LoadLanguage()
        {
            this.Text = LanguageManager.Instance["CameraPreview"];
        }

        /// <summary>
        /// Each SDK draws into PIC_Video's window handle, so that box is brought to the front
        /// first, while the USB branch raises the AForge player above it instead. On failure the
        /// error dialog is shown and the handle fields keep their empty values, which the close
        /// path treats as nothing to release.
        /// </summary>
        private void OpenVideoSource()
        {
            PIC_Video.BringToFront();
            PIC_Video.Dock = DockStyle.Fill;
            switch (sourceKey)
            {
                case "Hikvision":
                    if (!cp.Preview(mainInput, PIC_Video.Handle))
                    {
                        ShowErrorDialog(LanguageManager.Instance["Error"], LanguageManager.Instance["CameraParamsError"], UIStyle.Red, false);
                        return;
                    }
                    // Copied only after success, so the close path stops exactly the session this
                    // form opened.
                    str_userID = cp.m_lUserID;
                    str_lRealHandle = cp.m_lRealHandle;

                    break;

                case "Dahuatech":
                    str_logon = Camera_DAHUA.Login(mainDaInput, PIC_Video.Handle);
                    if (str_logon == IntPtr.Zero)
                    {
                        ShowErrorDialog(LanguageManager.Instance["Error"], LanguageManager.Instance["CameraParamsError"], UIStyle.Red, false);
                        return;
                    }
                    break;

                default:

                    videoSourcePlayer1.BringToFront();
                    videoSourcePlayer1.Dock = DockStyle.Fill;
                    // sourceKey is used here as the moniker string.
                    usb_Camera.OpenUsbVideo(sourceKey, videoSourcePlayer1);
                    break;
            }

        }

        private void l_Close_Click(object sender, EventArgs e)
        {

        }

        #region 窗体缩放拖拽
        bool isMouseDown = false;
        Point mouseOff;
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        extern private static int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        public enum MouseDirection
        {
            Horizontal,
            Vertical,
            Declining,
            None
        }
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        MouseDirection direction = MouseDirection.None;

        /// <summary>
        /// A press within 10 pixels of the bottom-right corner, or within 5 pixels of the right or
        /// bottom edge, only arms resizing, and MouseMove sets the direction. Any other press hands
        /// the drag to Windows.
        /// </summary>
        private void CameraForm_MouseDown(object sender, MouseEventArgs e)
        {
            mouseOff = new System.Drawing.Point(-e.X, -e.Y); //得到变量的值         

            if (e.Location.X >= Width - 10 && e.Location.Y > Height - 10)
            {
                isMouseDown = true;
                return;
            }

            if (e.Location.X >= Width - 5)
            {
                isMouseDown = true;
                return;
            }

            if (e.Location.Y >= Height - 5)
            {
                isMouseDown = true;
                return;
            }

            PIC_Video.Cursor = Cursors.Arrow;
            isMouseDown = false;
            // WM_SYSCOMMAND with SC_MOVE plus HTCAPTION starts the system move loop, so the window
            // follows the pointer as if its title bar were held.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        private void CameraForm_MouseUp(object sender, MouseEventArgs e)
        {

            isMouseDown = false;
            direction = MouseDirection.None;
        }

        /// <summary>
        /// Only in the normal window state, the edge bands set the cursor and direction. In the
        /// body, the direction is kept while the button is down, so a drag that drifts away from
        /// the edge band keeps resizing.
        /// </summary>
        private void CameraForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                if (e.Location.X >= Width - 5)
                {
                    this.Cursor = Cursors.SizeWE;
                    direction = MouseDirection.Horizontal;
                }
                else if (e.Location.Y >= Height - 5)
                {
                    this.Cursor = Cursors.SizeNS;
                    direction = MouseDirection.Vertical;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    if (!isMouseDown)
                    {
                        direction = MouseDirection.None;
                    }
                }

                if (e.Location.X >= Width + Left + 10 || e.Location.Y > Height + Top + 10)
                {
                    isMouseDown = false;
                    this.Cursor = Cursors.Arrow;
                }

                ResizeWindow();
            }
        }

        /// <summary>
        /// Sizes from the screen pointer position, not the event location. For example, with Left
        /// 100 and pointer X 900, Width becomes 805 and the video width 795; with Top 50 and
        /// pointer Y 700, Height becomes 655 and the video height 614, where the 36 matches the
        /// form's top padding.
        /// </summary>
        private void ResizeWindow()
        {
            if (!isMouseDown) return;
            if (direction == MouseDirection.Horizontal)
            {
                this.Cursor = Cursors.SizeWE;
                Width = Control.MousePosition.X - Left + 5;
                PIC_Video.Width = Width - 10;
                videoSourcePlayer1.Width=PIC_Video.Width;
            }
            else if (direction == MouseDirection.Vertical)
            {
                this.Cursor = Cursors.SizeNS;
                Height = Control.MousePosition.Y - Top + 5;
                PIC_Video.Height = Height - 36 - 5;
                videoSourcePlayer1.Height = PIC_Video.Height;
            }
            else
            {
                // No direction means no edge was hit, so the armed resize is cancelled.
                this.Cursor = Cursors.Arrow;
                isMouseDown = false;
            }
        }

        #endregion

        /// <summary>
        /// Both video controls cover the form and use this handler, so over them the cursor is
        /// reset to the default instead of keeping an edge cursor.
        /// </summary>
        private void PIC_Video_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Errors during release are swallowed so the form still closes.
        /// </summary>
        private void CameraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // This must take the same branch as OpenVideoSource so that the source opened on load
                // is the one released.
                switch (sourceKey)
                {
                    case "Hikvision":
                        cp.Stop(str_userID, str_lRealHandle);
                        break;

                    case "Dahuatech":
                        Camera_DAHUA.Logout(str_logon);
                        break;

                    default:
                        // True keeps the source reference in usb_Camera; the player is stopped and
                        // waited on either way.
                        usb_Camera.CloseUsbVideo(videoSourcePlayer1, true);
                        break;
                }
                PIC_Video.Image = null;

            }
            catch (Exception) { }

        }


    }
}
