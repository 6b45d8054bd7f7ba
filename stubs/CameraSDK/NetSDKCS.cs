// Stand-in for the Dahua NetSDK C# wrapper (NetSDKCS), a device stand-in: login succeeds for a non-empty address and
// user name and returns IntPtr.Zero otherwise; real play draws generated frames into the given window until logout.
using System;
using System.Collections.Generic;
using CameraSDK;

namespace NetSDKCS
{
    public delegate void fRealDataCallBackEx(IntPtr realHandle, IntPtr buffer, int size, IntPtr user);

    public delegate void fRealPlayDisConnectCallBack(IntPtr realHandle, IntPtr user);

    public enum EM_LOGIN_SPAC_CAP_TYPE { TCP }

    public enum EM_RealPlayType { Realplay }

    public struct NET_DEVICEINFO_Ex { }

    public class NETClientExcetion : Exception
    {
        public NETClientExcetion(string message) : base(message) { }
    }

    public static class NETClient
    {
        static readonly Dictionary<IntPtr, List<RealPlay>> logins = new Dictionary<IntPtr, List<RealPlay>>();
        static bool initialised;
        static int lastHandle;

        public static bool Init(Delegate disConnect, IntPtr user, object initParam)
        {
            initialised = true;
            return true;
        }

        public static IntPtr Login(string ip, ushort port, string user, string password, EM_LOGIN_SPAC_CAP_TYPE type, IntPtr param, ref NET_DEVICEINFO_Ex info)
        {
            if (!initialised) throw new NETClientExcetion("NETClient.Init has not been called");
            if (string.IsNullOrEmpty(ip) || string.IsNullOrEmpty(user)) return IntPtr.Zero;
            lock (logins)
            {
                var id = new IntPtr(++lastHandle);
                logins[id] = new List<RealPlay>();
                return id;
            }
        }

        // IntPtr.Zero for an unknown login or a window handle that is no window of this process.
        public static IntPtr StartRealPlay(IntPtr loginID, int channel, IntPtr hWnd, EM_RealPlayType type, fRealDataCallBackEx realData, fRealPlayDisConnectCallBack disConnect, IntPtr user, uint waitTime = 3000)
        {
            lock (logins)
            {
                if (!logins.TryGetValue(loginID, out var plays)) return IntPtr.Zero;
                var play = RealPlay.Start(hWnd, "Dahuatech");
                if (play == null) return IntPtr.Zero;
                plays.Add(play);
                return new IntPtr(++lastHandle);
            }
        }

        // Ends the login and every real play started on it.
        public static bool Logout(IntPtr loginID)
        {
            lock (logins)
            {
                if (!logins.TryGetValue(loginID, out var plays)) return false;
                plays.ForEach(p => p.Dispose());
                return logins.Remove(loginID);
            }
        }
    }
}
