// Stand-in for the Hikvision HCNetSDK wrapper class CHCNetSDK (in namespace AcquistionData_Tools, where CameraPreview
// looks it up), a device stand-in: login succeeds for a non-empty address and user name and fails otherwise with an
// error code from NET_DVR_GetLastError; real play draws generated frames into the given window until it is stopped.
using System;
using System.Collections.Generic;
using CameraSDK;

namespace AcquistionData_Tools
{
    public static class CHCNetSDK
    {
        public struct NET_DVR_DEVICEINFO_V30
        {
            public byte byStartChan;
        }

        public struct NET_DVR_PREVIEWINFO
        {
            public IntPtr hPlayWnd;
            public int lChannel;
            public uint dwStreamType;
            public uint dwLinkMode;
            public bool bBlocked;
            public uint dwDisplayBufNum;
        }

        // Error codes of NET_DVR_GetLastError.
        const uint LoginFailed = 1, NotInitialised = 3, BadHandle = 17;

        static readonly object sync = new object();
        static readonly HashSet<int> users = new HashSet<int>();
        static readonly Dictionary<int, RealPlay> plays = new Dictionary<int, RealPlay>();
        static bool initialised;
        static uint lastError;
        static int nextUser, nextPlay;

        public static bool NET_DVR_Init()
        {
            initialised = true;
            return true;
        }

        public static uint NET_DVR_GetLastError() => lastError;

        static int Fail(uint code)
        {
            lastError = code;
            return -1;
        }

        public static int NET_DVR_Login_V30(string ip, int port, string user, string password, ref NET_DVR_DEVICEINFO_V30 info)
        {
            lock (sync)
            {
                if (!initialised) return Fail(NotInitialised);
                if (string.IsNullOrEmpty(ip) || string.IsNullOrEmpty(user)) return Fail(LoginFailed);
                info.byStartChan = 1;
                users.Add(nextUser);
                lastError = 0;
                return nextUser++;
            }
        }

        public static bool NET_DVR_Logout(int userID)
        {
            lock (sync)
            {
                if (users.Remove(userID)) return true;
                lastError = BadHandle;
                return false;
            }
        }

        // -1 for an unknown user or a window handle that is no window of this process.
        public static int NET_DVR_RealPlay_V40(int userID, ref NET_DVR_PREVIEWINFO previewInfo, Delegate realData, int user)
        {
            lock (sync)
            {
                if (!users.Contains(userID)) return Fail(BadHandle);
                var play = RealPlay.Start(previewInfo.hPlayWnd, "Hikvision");
                if (play == null) return Fail(BadHandle);
                plays[nextPlay] = play;
                lastError = 0;
                return nextPlay++;
            }
        }

        public static bool NET_DVR_StopRealPlay(int realHandle)
        {
            lock (sync)
            {
                if (!plays.TryGetValue(realHandle, out var play))
                {
                    lastError = BadHandle;
                    return false;
                }
                play.Dispose();
                return plays.Remove(realHandle);
            }
        }
    }
}
