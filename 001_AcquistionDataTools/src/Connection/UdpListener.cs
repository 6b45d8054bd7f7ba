/*
 * Wraps UdpServer so that each received block reaches subscribers as
 * AcquistionDataReceivedEventArgs, with the sender's endpoint dropped.
 */
using System;
using System.Net;
using static AcquistionData_Tools.DelegateClass;

namespace AcquistionData_Tools.Connection
{
    /// <summary>
    /// UdpServer 的外壳：在 localAddress 上接收，每个数据报以 AcquistionDataReceived 送出。
    /// 端口被占用时构造即抛出 SocketException。
    /// </summary>
    public class UdpListener
    {
        public event EventHandler<AcquistionDataReceivedEventArgs> AcquistionDataReceived;

        private readonly UdpServer server;

        public UdpListener(IPEndPoint localAddress, IPEndPoint remoteAddress)
        {
            server = new UdpServer(localAddress, remoteAddress);
            // Bound once in the constructor; with no subscriber, the null-conditional call skips
            // creating the event args, and the data is discarded.
            server.DataReceive += (remote, data) => AcquistionDataReceived?.Invoke(this, new AcquistionDataReceivedEventArgs(data));
        }

        public bool StartListener()
        {
            // Always returns true, so a failed Start can only show up as an exception.
            server.Start();
            return true;
        }

        public void StopListener()
        {
            server.Dispose();
        }
    }
}
