using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace CALNEMEX.Radar.Connection
{
    /// <summary>
    /// 升级用TCP连接: polled by UpgradeForm, with no receive thread. AcquistionData_Tools compiles
    /// this file too, so it uses nothing else of CALNEMEX but LogProc.
    /// </summary>
    public class TCPForUpgrade
    {
        private TcpClient client;

        public bool OpenDevice(string ip, int port)
        {
            try
            {
                client = new TcpClient();
                client.Connect(ip, port);
                return true;
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("TCPForUpgrade OpenDevice Ex\r\n" + ex.ToString());
                client = null;
                return false;
            }
        }

        public int GetBufferCount() => client.Available;

        /// <summary>
        /// Reads count bytes; they replace data from offset on. Returns the number read, fewer
        /// when the radar closes the connection.
        /// </summary>
        public int Receive(ref List<byte> data, int offset, int count)
        {
            byte[] buf = new byte[count];
            int n = 0, r = 1;
            while (n < count && r > 0)
                n += r = client.GetStream().Read(buf, n, count - n);
            data.RemoveRange(offset, data.Count - offset);
            data.AddRange(new ArraySegment<byte>(buf, 0, n));
            return n;
        }

        public void Write(List<byte> data, int offset, int count) => client.GetStream().Write(data.ToArray(), offset, count);

        public void CloseDevice()
        {
            client?.Close();
            client = null;
        }
    }
}
