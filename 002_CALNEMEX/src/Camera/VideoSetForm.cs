/*
 * Camera login dialog: OK parses the port, then logs in through the Hikvision or Dahua wrapper
 * chosen by sourceKey. The returned handles and input are stored in public fields, which the
 * caller reads after the dialog closes with OK. Any failure shows one error message and leaves the
 * form open.
 */
using CALNEMEX.Camera;
using LanguageLib;
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace Device_Tools
{
    /// <summary>
    /// 网络摄像头登录：输入地址、端口、用户名和密码，登录并在 controlHandle 上开启预览。
    /// 成功时填好会话字段并返回 OK；失败时提示错误，窗体保持打开。
    /// </summary>
    public partial class VideoSetForm : UIForm
    {
        public string sourceKey;                         // "Hikvision" 或 "Dahuatech"
        public IntPtr controlHandle;                    // 预览画面显示的窗口句柄
        public int str_UserID = -1;                     // 海康登录句柄
        public int str_RealHandle = -1;                 // 海康预览句柄
        public CameraPreview.DataInput str_HiInput;     // 海康输入
        public IntPtr str_Login = IntPtr.Zero;          // 大华登录句柄
        public Camera_DAHUA.DataInput str_DaInput;      // 大华输入

        public VideoSetForm()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            ushort port;
            // A port that is not a number from 0 to 65535 skips the login and gets the same
            // message as a failed login.
            if (!ushort.TryParse(tb_Port.Text, out port) || !Login(port))
            {
                ShowErrorDialog(LanguageManager.Instance["Error"], LanguageManager.Instance["CameraParamsError"], UIStyle.Red, false);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private bool Login(ushort port)
        {
            // The match ignores case; any other value, null included, takes the Dahua path.
            if (string.Compare("Hikvision", sourceKey, true) == 0)
            {
                var hi = new CameraPreview.DataInput { UserIP = tb_IP.Text, UserPort = port, UserName = tb_UserName.Text, UserPassword = tb_Password.Text };
                // 每次都用新的 CameraPreview：已有登录时 Preview 直接返回 true，不会重新登录
                var cp = new CameraPreview();
                if (!cp.Preview(hi, controlHandle))
                    return false;
                // The fields change only after Preview succeeds, so a failed attempt keeps the
                // earlier values.
                str_UserID = cp.m_lUserID;
                str_RealHandle = cp.m_lRealHandle;
                str_HiInput = hi;
                return true;
            }

            var da = new Camera_DAHUA.DataInput { UserIP = tb_IP.Text, UserPort = port, UserName = tb_UserName.Text, UserPassword = tb_Password.Text };
            str_Login = Camera_DAHUA.Login(da, controlHandle);
            // IntPtr.Zero from Login marks failure; str_Login has already been overwritten with
            // it.
            if (str_Login == IntPtr.Zero)
                return false;
            str_DaInput = da;
            return true;
        }
    }
}
