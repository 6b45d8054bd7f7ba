using DelegateClass;
using System;
using System.Linq;
using System.Threading;

namespace CALNEMEX.Radar.Connection
{
    /// <summary>
    /// 连接基类. RadarController creates the subclass named "Conn" + connType, sets ParamOne and
    /// ParamTwo and calls Open.
    /// </summary>
    public abstract class ConnBase
    {
        public string ParamOne { get; set; }
        public int ParamTwo { get; set; }
        public event EventHandler<DataReceivedEventArgs> DataReceived;
        public abstract bool IsOpen { get; }
        public abstract bool Open();
        public abstract void Close();
        public abstract void Send(byte[] data);

        /// <summary>
        /// Reads on one background thread and raises DataReceived per chunk until the link closes.
        /// Close does not wait for this thread, because the handlers may be blocked in Invoke on the
        /// UI thread that calls Close.
        /// </summary>
        protected void StartReceive(Func<byte[], int> read)
        {
            new Thread(() =>
            {
                byte[] buf = new byte[4096];
                while (IsOpen)
                {
                    try
                    {
                        int n = read(buf);
                        if (n <= 0)
                            break;
                        DataReceived?.Invoke(this, new DataReceivedEventArgs(buf.Take(n).ToArray()));
                    }
                    catch (TimeoutException) { }
                    catch (Exception ex)
                    {
                        if (IsOpen)
                            LogProc.Log.Error("Conn receive Ex\r\n" + ex.ToString());
                        break;
                    }
                }
                Close();
            }) { IsBackground = true }.Start();
        }
    }
}
