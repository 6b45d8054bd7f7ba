/*
 * A user control previews one camera source at a time: a USB device plays in pic_videoSource, and
 * a Hikvision or Dahua network camera is drawn into pb_Player. Right-clicking either surface
 * builds a menu from the USB devices plus the two network entries. Picking an entry closes
 * whatever source str_SourceKey names and opens the new one; picking the active entry only closes
 * it. Network sources are opened through a VideoSetForm dialog, and its session values are copied
 * into this control's fields on OK. Double-clicking shows the active source in a CameraForm kept
 * in a static field, whose FormClosing handler clears that field and reopens a USB stream the
 * panel gave up.
 */
using AcquistionData_Tools;
using AForge.Controls;
using AForge.Video;
using LogProc;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Device_Tools;
using LanguageLib;

namespace CALNEMEX.Camera
{
    public partial class ShowCamera : UserControl
    {

        // 视频窗体
        private static int str_RealHandle;
        /// <summary>
        /// Static, so an enlarged window opened from any ShowCamera instance is seen by all of
        /// them; while it is non-null the right-click menu is suppressed and double-clicks
        /// reactivate it instead of creating another.
        /// </summary>
        private static CameraForm str_CameraForm = null;
        private CameraPreview.DataInput str_HiInput;         //海康输入
        private Camera_DAHUA.DataInput str_DaInput;           //大华输入

        /// <summary>
        /// -1 means no Hikvision session. Like str_RealHandle it is static, so one session value is
        /// shared by all instances; it is set from VideoSetForm on OK and reset to -1 when the
        /// preview is stopped.
        /// </summary>
        private static int str_UserID = -1;
        /// <summary>
        /// IntPtr.Zero means no Dahua login; item_Click and pb_Player_DoubleClick check it before
        /// logging out or opening the enlarged window.
        /// </summary>
        private IntPtr str_Login = IntPtr.Zero;  //大华设备句柄
        Camera_USB usbCamera = new Camera_USB();  // USB摄像头
        /// <summary>
        /// Holds the menu key of the active source ("Hikvision", "Dahuatech" or a USB device key),
        /// or empty when nothing is open; every open, close and double-click path branches on it.
        /// </summary>
        public string str_SourceKey = string.Empty;  // 选择摄像头设备

        /// <summary>
        /// 构造函数
        /// </summary>
        public ShowCamera()
        {
            InitializeComponent();
        }

        #region 视频界面的右键菜单事件和双击事件
        /// <summary>
        /// 视频界面点击鼠标右键
        /// </summary>
        public void pic_videoSource_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)   //点击右键
                {
                    // The menu is shown only while no enlarged window is open, so the source
                    // cannot be switched under a CameraForm that is displaying it.
                    if (str_CameraForm == null)
                    {
                        contextMenuStripVideo.Show(pic_videoSource, e.X + 5, e.Y + 5);
                    }
                }
            }
            catch (Exception ex)
            {

                Log.Error("pic_videoSource_MouseUp Ex \r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 视频界面点击鼠标右键
        /// </summary>
        public void pb_Player_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)   //点击右键
                {
                    if (str_CameraForm == null)
                    {
                        contextMenuStripVideo.Show(pb_Player, e.X + 5, e.Y + 5);
                    }
                }
            }
            catch (Exception ex)
            {

                Log.Error("pb_Player_MouseUp Ex \r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 加载可用的摄像头列表
        /// </summary>
        public void contextMenuStripVideo_Opening(object sender, CancelEventArgs e)
        {
            // The menu is rebuilt on each opening, so USB devices plugged in since the last
            // right-click appear. TryAdd leaves an existing entry with the same key unchanged.
            ConcurrentDictionary<string, string> dicCamera = usbCamera.GetUSBCamera();
            dicCamera.TryAdd("Hikvision", "Hikvision");
            dicCamera.TryAdd("Dahuatech", "Dahuatech");

            if (dicCamera == null || dicCamera.Count <= 0)
                return;

            // Cleared before re-adding; otherwise each opening would append another copy of every
            // entry.
            contextMenuStripVideo.Items.Clear();

            // Items appear in the dictionary's enumeration order, which ConcurrentDictionary does
            // not guarantee to be sorted.
            foreach (string item in dicCamera.Keys)  // 添加菜单
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                dicCamera.TryGetValue(item, out string text);
                menuItem.Text = text;
                menuItem.Name = text;
                // Tag holds the key that item_Click compares with str_SourceKey. Text shows the
                // value.
                menuItem.Tag = item;
                menuItem.Size = new Size(100, 15);
                menuItem.TextAlign = ContentAlignment.MiddleLeft;
                menuItem.Click += new EventHandler(item_Click);
                // str_SourceKey holds the key of the active source, so only that item turns
                // green.
                if (str_SourceKey.Equals(item))
                    menuItem.ForeColor = Color.Green;   // 当前选中的摄像头设备文字颜色设为绿色
                contextMenuStripVideo.Items.Add(menuItem);
            }
        }

        /// <summary>
        /// 点击菜单栏打开或关闭对应摄像头视频
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                // A different entry from the active one: the current source is closed first, then
                // the chosen one is opened. Choosing the active entry goes to the else branch and
                // only closes it, so the menu works as a toggle.
                if (!str_SourceKey.Equals(menuItem.Tag.ToString()))    // 选择的摄像头测试
                {
                    if (!string.IsNullOrEmpty(str_SourceKey)) // 关闭流
                    {
                        // The close path is picked from the key. For example, with str_SourceKey
                        // "Hikvision" and a live str_UserID, the preview is stopped, both
                        // Hikvision values are reset to -1 and the picture is cleared.
                        if (string.Compare("Hikvision", str_SourceKey, true) == 0 && str_UserID != -1)
                        {
                            CameraPreview preview = new CameraPreview();
                            preview.Stop(str_UserID, str_RealHandle);
                            str_UserID = -1;
                            str_RealHandle = -1;
                            pb_Player.Image = null;
                        }
                        else if (string.Compare("Dahuatech", str_SourceKey, true) == 0 && str_Login != IntPtr.Zero)
                        {
                            Camera_DAHUA.Logout(str_Login);
                            str_Login = IntPtr.Zero;
                            pb_Player.Image = null;
                        }
                        else
                        {
                            usbCamera.CloseUsbVideo(pic_videoSource, false);
                            str_SourceKey = string.Empty;
                            pic_videoSource.VideoSource = null;
                        }

                        // Cleared after any close so that, if the new source's dialog is
                        // cancelled, the control is left with no active source.
                        str_SourceKey = string.Empty;
                    }

                    var cameraStr = menuItem.Tag.ToString();
                    if (string.Compare("Hikvision", cameraStr, true) == 0)
                    {
                        // Network video is drawn in pb_Player, so it is brought above
                        // pic_videoSource before its handle is passed to the dialog.
                        pb_Player.BringToFront();
                        pb_Player.Dock = DockStyle.Fill;

                        var videoSetForm = new VideoSetForm();
                        videoSetForm.sourceKey = cameraStr;
                        videoSetForm.controlHandle = this.pb_Player.Handle;
                        // Only an OK result copies the session values and records the key; on
                        // Cancel str_SourceKey stays empty from the close step above.
                        if (videoSetForm.ShowDialog() == DialogResult.OK)
                        {
                            str_UserID = videoSetForm.str_UserID;
                            str_RealHandle = videoSetForm.str_RealHandle;
                            str_HiInput = videoSetForm.str_HiInput;
                            str_SourceKey = cameraStr;
                        }
                        // Mono's Form finalizer lays out a closed dialog still owning its message box, on the finalizer thread (crash)
                        videoSetForm.Dispose();
                    }
                    else if (string.Compare("Dahuatech", cameraStr, true) == 0)
                    {
                        pb_Player.BringToFront();
                        pb_Player.Dock = DockStyle.Fill;
                        VideoSetForm videoSetForm = new VideoSetForm();
                        videoSetForm.controlHandle = this.pb_Player.Handle;
                        videoSetForm.sourceKey = cameraStr;
                        if (videoSetForm.ShowDialog() == DialogResult.OK)
                        {
                            str_Login = videoSetForm.str_Login;
                            str_DaInput = videoSetForm.str_DaInput;
                            str_SourceKey = cameraStr;
                        }
                        videoSetForm.Dispose();
                    }
                    else
                    {
                        // USB sources play in pic_videoSource, which is raised over pb_Player and
                        // opened directly without a dialog; the key is recorded right after.
                        pic_videoSource.BringToFront();
                        pic_videoSource.Dock = DockStyle.Fill;
                        usbCamera.OpenUsbVideo(cameraStr, pic_videoSource);
                        str_SourceKey = cameraStr;
                    }
                }
                else                   // 选择的是相同的摄像头设备
                {
                    // Same entry chosen again: the active source is stopped and the key cleared,
                    // leaving the panel with no source.
                    if (!string.IsNullOrEmpty(str_SourceKey)) // 关闭流
                    {
                        if (string.Compare("Hikvision", str_SourceKey, true) == 0 && str_UserID != -1)
                        {
                            CameraPreview preview = new CameraPreview();
                            preview.Stop(str_UserID, str_RealHandle);
                            str_UserID = -1;
                        }
                        else if (string.Compare("Dahuatech", str_SourceKey, true) == 0 && str_Login != IntPtr.Zero)
                        {
                            Camera_DAHUA.Logout(str_Login);
                            str_Login = IntPtr.Zero;
                        }
                        else
                        {
                            usbCamera.CloseUsbVideo(pic_videoSource, false);
                        }
                        str_SourceKey = string.Empty;
                    }
                    pb_Player.Image = null;                    
                }
            }
            catch (Exception ex)
            {
                Log.Error("打开视频失败 item_Click Ex \r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 视频界面双击打开对应摄像头视频
        /// </summary>
        public void pb_Player_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // There is nothing to enlarge when no source is active or a network key is
                // recorded without a live session; for example key "Dahuatech" with str_Login
                // IntPtr.Zero returns here.
                if (string.IsNullOrEmpty(str_SourceKey) || (str_UserID == -1 && string.Compare("Hikvision", str_SourceKey, true) == 0)
                    || (str_Login == IntPtr.Zero && string.Compare("Dahuatech", str_SourceKey, true) == 0))
                {
                    return;
                }

                // A closed CameraForm is disposed, so the IsDisposed check lets a new one be
                // created even if the field still points to the old form.
                if (str_CameraForm == null || str_CameraForm.IsDisposed)
                {
                    str_CameraForm = new CameraForm();
                    str_CameraForm.sourceKey = str_SourceKey;
                    // The form receives the network input matching the key; other keys pass no
                    // input from this handler.
                    switch (str_SourceKey)
                    {
                        case "Hikvision":
                            str_CameraForm.mainInput = str_HiInput;
                            break;
                        case "Dahuatech":
                            str_CameraForm.mainDaInput = str_DaInput;
                            break;
                    }

                    // Hooked before Show so that closing the form clears str_CameraForm through
                    // CameraForm_FormClosing.
                    str_CameraForm.FormClosing += CameraForm_FormClosing;
                    str_CameraForm.Show();

                }
                else
                {
                    // An open window is restored from minimized and brought to the front instead
                    // of opening a second one.
                    str_CameraForm.WindowState = FormWindowState.Normal;
                    str_CameraForm.Activate();
                }
            }
            catch (Exception)
            {
                // Exceptions are not logged here; only the cursor is reset.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 视频界面双击打开摄像头视频
        /// </summary>
        public void pic_videoSource_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // This handler serves only USB sources. The network picture is handled by
                // pb_Player_DoubleClick on pb_Player.
                if (pic_videoSource.VideoSource == null || string.Compare("Hikvision", str_SourceKey, true) == 0 || string.Compare("Dahuatech", str_SourceKey, true) == 0)
                {
                    return;
                }
         
                if (str_CameraForm == null || str_CameraForm.IsDisposed)
                {
                    str_CameraForm = new CameraForm();
                    str_CameraForm.FormClosing += CameraForm_FormClosing;
                    str_CameraForm.sourceKey = str_SourceKey;
                    // The panel releases its USB stream before the same capture object is handed
                    // to the enlarged window, so the two do not hold the device at once;
                    // CameraForm_FormClosing reopens it in the panel.
                    usbCamera.CloseUsbVideo(pic_videoSource, false);
                    str_CameraForm.usb_Camera = usbCamera;
                    str_CameraForm.Show();

                }
                else
                {
                    str_CameraForm.WindowState = FormWindowState.Normal;
                    str_CameraForm.Activate();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// 视频窗体关闭后打开新视频源
        /// </summary>
        private void CameraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The USB stream that was released to the enlarged window is reopened in the panel.
            // This is skipped if the panel is already playing, and for the network sources, which
            // the panel keeps showing in pb_Player.
            if (!pic_videoSource.IsRunning && string.Compare("Hikvision", str_SourceKey, true) != 0
                && string.Compare("Dahuatech", str_SourceKey, true) != 0)
            {
                usbCamera.OpenUsbVideo(str_SourceKey, pic_videoSource);
            }
            // Clearing the field re-enables the right-click menu and lets the next double-click
            // create a new window.
            str_CameraForm = null;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The open source is released with the control: USB capture, Hikvision preview
                // and login, Dahua login.
                usbCamera.CloseUsbVideo(pic_videoSource, false);
                // The Hikvision preview is stopped only when a session exists; str_RealHandle
                // comes from the same VideoSetForm result as str_UserID.
                if (str_UserID != -1)
                    new CameraPreview().Stop(str_UserID, str_RealHandle);
                str_UserID = -1;
                Camera_DAHUA.Logout(str_Login);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
