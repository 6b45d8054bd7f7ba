/*
 * Opens and closes a Dahua camera preview through static NetSDKCS calls, with no per-instance
 * state. Login initializes the SDK, logs in over TCP and starts real-time play into the given
 * window handle, returning the login ID or IntPtr.Zero for any failure; Logout takes that ID back.
 * The play handle from StartRealPlay is not kept, so logging out is the only release a caller has.
 */
using System;
using LogProc;
using NetSDKCS;

namespace CALNEMEX.Camera
{
    public class Camera_DAHUA : IDisposable
    {
        /// <summary>
        /// 大华相机参数
        /// </summary>
        public struct DataInput
        {
            public string UserName;
            public string UserPassword;
            public string UserIP;
            public UInt16 UserPort;
        }

        private int channelNum = 0;
        private int m_SelectedLayoutNumber;

        /// <summary>
        /// 视频流回调
        /// </summary>
        static NetSDKCS.fRealDataCallBackEx m_RealDataCallBack = null;

        /// <summary>
        /// 实时预览掉线回调
        /// </summary>
        static NetSDKCS.fRealPlayDisConnectCallBack m_RealPlayDisConnectCallBack = null;

        /// <summary>
        /// Runs on every Login, with no disconnect callback or user data.
        /// </summary>
        private static void Init()
        {
            NetSDKCS.NETClient.Init(null, IntPtr.Zero, null);
        }
        public void Dispose()
        {
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <returns></returns>
        public static IntPtr Login(DataInput dp, IntPtr handle)
        {
            // Starts as zero, so every failure path returns the same value that callers test for.
            IntPtr loginID = IntPtr.Zero;
            var info = new NET_DEVICEINFO_Ex();
            try
            {
                Init();
                loginID = NETClient.Login(dp.UserIP, dp.UserPort, dp.UserName, dp.UserPassword, EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref info);
                if(loginID==IntPtr.Zero)
                {
                    Log.Error("大华摄像头登录失败");
                    return IntPtr.Zero;
                }

                // Zero is also returned when playback fails, after the login is released, so
                // callers see a single failure value.
                if(!RealStart(loginID, handle))
                {
                    Log.Error("大华摄像头开启失败");
                    Logout(loginID);
                    return IntPtr.Zero;
                }

                return loginID;
                
            }
            catch (Exception ex)
            {
                // SDK exceptions and other exceptions are logged the same way, by message only.
                if (ex is NETClientExcetion)
                {
                    Log.Error((ex as NETClientExcetion).Message);
                }
                else
                {
                    Log.Error(ex.Message);
                }
                return IntPtr.Zero;
            }
        }

        private static bool RealStart(IntPtr loginID,IntPtr handle)
        { 
            try
            {
                // Plays channel 0 into the window. Both callbacks are null, so no stream data or
                // disconnect notice reaches this code. Success is a non-zero play handle.
                if (NETClient.StartRealPlay(loginID, 0, handle, EM_RealPlayType.Realplay,
                    m_RealDataCallBack, m_RealPlayDisConnectCallBack, IntPtr.Zero, 3000) != IntPtr.Zero)
                    return true;
                return false;
            }
            catch (Exception)
            {
                
                return false;
            }
        }
        /// <summary>
        /// 注销
        /// </summary>
        /// <param name="loginID"></param>
        public static void Logout(IntPtr loginID)
        {
            try
            {
                // Zero, the failure value from Login, is skipped, so a form whose open failed can
                // still call this on close.
                if (loginID != IntPtr.Zero)
                {
                    NETClient.Logout(loginID);
                }
            }
            catch (Exception ex)
            {
                if (ex is NETClientExcetion)
                {
                    Log.Error((ex as NETClientExcetion).Message);
                }
                else
                {
                    Log.Error(ex.Message);
                }
            }
        }
    }
}
