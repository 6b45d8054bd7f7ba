/*
 * Connects to the radar on a background thread and forwards each read as a fresh array through
 * OnDataReceive until the peer closes, Stop closes the client, or an error occurs.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LogProc;

namespace AcquistionData_Tools.Connection
{
    /// <summary>
    /// TCP 客户端：连接雷达的 ADC 数据端口，在后台线程上接收，每次读到的数据经 DataReceive 送出。
    /// Start 不阻塞界面；连接失败或断开只记日志。
    /// </summary>
    public class TcpClientHelper : BaseSocket, IDisposable
    {
        private readonly IPEndPoint remote;
        private TcpClient client;

        public TcpClientHelper(IPAddress ip, int port)
        {
            remote = new IPEndPoint(ip, port);
        }

        public override void Start()
        {
            client = new TcpClient();
            // The thread keeps its own reference so the catch can compare it with the field, which
            // Stop clears first.
            TcpClient tcp = client;
            new Thread(() => Receive(tcp)) { IsBackground = true }.Start();
        }

        private void Receive(TcpClient tcp)
        {
            try
            {
                // Connect blocks, which is why it runs on this thread and not in Start.
                tcp.Connect(remote);
                NetworkStream stream = tcp.GetStream();
                byte[] buffer = new byte[65536];
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // The data is copied because the 64 KiB buffer is overwritten by the next Read
                    // while subscribers may still hold it.
                    byte[] data = new byte[count];
                    Array.Copy(buffer, data, count);
                    OnDataReceive(remote, data);
                }
            }
            catch (Exception ex)
            {
                // Stop 关闭连接时读取也会抛出，此时不记日志
                if (tcp == client)
                {
                    Log.Error($"TcpClientHelper {remote} Ex\r\n" + ex.ToString());
                }
            }
        }

        public override void Stop()
        {
            TcpClient tcp = client;
            client = null;
            tcp?.Close();
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
