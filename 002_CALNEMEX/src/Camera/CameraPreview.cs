/*
 * Wraps the Hikvision network SDK for one camera. Preview(DataInput, IntPtr) initializes the SDK,
 * logs in and starts live playback into a window handle, and Stop ends playback and then logs out.
 * The login ID and play handle are kept in public fields, with -1 meaning none; callers such as
 * CameraForm copy them after Preview and pass them back to Stop. Each instance holds at most one
 * login and one preview, and repeat calls reuse them instead of opening new ones.
 */
using AcquistionData_Tools;
using System;
using System.Diagnostics;

namespace CALNEMEX.Camera
{
    public class CameraPreview : IDisposable
    {
        /// <summary>
        /// 海康相机参数
        /// </summary>
        public struct DataInput
        {
            public string UserName;
            public string UserPassword;
            public string UserIP;
            public int UserPort;
        }

        /// <summary>
        /// Set by Login and reset to -1 only when the SDK logout succeeds.
        /// </summary>
        public int m_lUserID = -1;
        /// <summary>
        /// Set by the private Preview and reset to -1 only when the SDK stop succeeds.
        /// </summary>
        public int m_lRealHandle = -1;
        private bool m_bInitSDK = false;
        private int iChannelNum = -1;


        //初始化SDK
        private void Init()
        {
            m_bInitSDK = CHCNetSDK.NET_DVR_Init();
        }

        //登录
        private bool Login(string ip, int port, string username, string password)
        {
            try
            {
                // An existing login is reused, so a second call neither logs in again nor
                // refreshes the channel.
                if (m_lUserID >= 0)
                {
                    return true;
                }

                CHCNetSDK.NET_DVR_DEVICEINFO_V30 DeviceInfo = new CHCNetSDK.NET_DVR_DEVICEINFO_V30();
                // The SDK returns a negative ID on failure; that value is stored as is and still
                // reads as no login.
                m_lUserID = CHCNetSDK.NET_DVR_Login_V30(ip, port, username, password, ref DeviceInfo);
                if (m_lUserID < 0)
                {
                    return false;
                }
                else
                {
                    iChannelNum = DeviceInfo.byStartChan;
                    Trace.WriteLine("登录成功。。。。。。。。。。。。"+m_lUserID);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return false;
            }

        }

        //退出
        private bool Logout(int userID)
        {
            try
            {
                // The field is cleared only after the SDK accepts the logout; on failure it keeps
                // the old ID.
                if (!CHCNetSDK.NET_DVR_Logout(userID))
                {
                    return false;
                }
                m_lUserID = -1;
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return false;
            }
        }

        //开启预览
        private bool Preview(IntPtr handle)
        {
            try
            {
                // A running preview is reused rather than started twice on the same login.
                if (m_lRealHandle >= 0)
                {
                    return true;
                }
                // The SDK draws straight into the given window; no data callback is passed.
                CHCNetSDK.NET_DVR_PREVIEWINFO lpPreviewInfo = new CHCNetSDK.NET_DVR_PREVIEWINFO();
                lpPreviewInfo.hPlayWnd = handle;
                lpPreviewInfo.lChannel = 1;
                lpPreviewInfo.dwStreamType = 1;
                lpPreviewInfo.dwLinkMode = 0;
                lpPreviewInfo.bBlocked = true;
                lpPreviewInfo.dwDisplayBufNum = 15;
                // Uses the login stored in the field, so Login must have succeeded first.
                m_lRealHandle = CHCNetSDK.NET_DVR_RealPlay_V40(m_lUserID, ref lpPreviewInfo, null, 0);

                if (m_lRealHandle < 0)
                {
                    Console.WriteLine("NET_DVR_RealPlay_V40 failed, error code= " + CHCNetSDK.NET_DVR_GetLastError());
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool StopPreview(int lRealHandle)
        {
            try
            {
                // On failure, m_lRealHandle keeps its value.
                if (!CHCNetSDK.NET_DVR_StopRealPlay(lRealHandle))
                {
                    Trace.WriteLine("停止预览失败 + error code= " + CHCNetSDK.NET_DVR_GetLastError());
                    return false;
                }
                m_lRealHandle = -1;
                Trace.WriteLine("停止预览成功");
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return false;
            }

        }

        public bool Preview(DataInput dp, IntPtr handle)
        {
            // An existing login or preview returns success at once, without checking that both are
            // open or that the window is the same.
            if (m_lUserID >= 0)
            {
                return true;
            }
            if (m_lRealHandle >= 0)
            {
                return true;
            }

            Init();
            if (!Login(dp.UserIP, dp.UserPort, dp.UserName,dp.UserPassword))
            {
                // The SDK's last error code is logged together with the device address.
                Trace.WriteLine(dp.UserIP + "登录失败error code= " + CHCNetSDK.NET_DVR_GetLastError());
                return false;
            }
            else
            {
                // A failed preview releases the login, so a later call logs in again.
                if (!Preview(handle))
                {
                    Logout(m_lUserID);
                    return false;
                }
                return true;
            }
        }

        public void Stop(int str_userID, int lReal)
        {
           // Each step runs only when its handle is given. The preview is stopped before the
           // logout.
           if (lReal >= 0)
               StopPreview(lReal);
            if (str_userID >= 0)
                Logout(str_userID);
        }

        public void Dispose()
        {
        }
    }
}
