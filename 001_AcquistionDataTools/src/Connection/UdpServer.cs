using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LogProc;

namespace AcquistionData_Tools.Connection
{

    /// <summary>
    /// UDP通讯
    /// </summary>
    public class UdpServer : BaseSocket, IDisposable
    {
        private UdpClient udpClient;
        private IPEndPoint remoteIpEndPoint;
        private readonly ManualResetEvent resetEvent = new ManualResetEvent(true);
        private CancellationTokenSource tokenSource;
        private CancellationToken token;

        public UdpServer(IPEndPoint localAddress, IPEndPoint remoteAddress)
        {
            udpClient = new UdpClient(localAddress);
            // Requests a 1 GiB (1073741824 = 2^30 bytes) socket receive buffer so bursts of
            // datagrams can queue while the handler runs.
            udpClient.Client.ReceiveBufferSize = 1073741824;
            remoteIpEndPoint = remoteAddress;

            tokenSource = new CancellationTokenSource();
            token = tokenSource.Token;
        }

        public override void Start()
        {
            // The event starts signaled and is reset below, so a second Start returns without
            // posting a parallel receive chain until Stop signals it again.
            if (!resetEvent.WaitOne(10))
            {
                return;
            }

            resetEvent.Reset();
            // Each receive chain carries the token of the Start that posted it; Stop cancels it.
            if (tokenSource.IsCancellationRequested)
            {
                tokenSource = new CancellationTokenSource();
                token = tokenSource.Token;
            }
            udpClient.BeginReceive(ReceiveHandle, token);
        }

        private void ReceiveHandle(IAsyncResult ar)
        {
            CancellationToken chain = (CancellationToken)ar.AsyncState;
            try
            {
                // EndReceive overwrites the field with the sender of this datagram.
                byte[] bytes = udpClient.EndReceive(ar, ref remoteIpEndPoint);
                // A datagram is handed on only while started, also when it completes a chain
                // that a Stop and a new Start have replaced.
                if (bytes.Length != 0 && !token.IsCancellationRequested)
                {
                    // Datagrams shorter than 426 bytes are logged with their length.
                    if (bytes.Length < 426)
                        Log.Debug($"收{bytes.Length}");
                    OnDataReceive(remoteIpEndPoint, bytes);
                }
            }
            catch (Exception ex)
            {
                Log.Error("接收异常\r\n" + ex.ToString());
            }
            // The next receive is posted after the handler returns, also after an empty datagram
            // or an exception; only Stop ends the chain.
            try
            {
                if (!chain.IsCancellationRequested)
                    udpClient.BeginReceive(ReceiveHandle, chain);
            }
            catch (ObjectDisposedException)
            {
                // Dispose closed the socket after the check.
            }
        }

        public override void Stop()
        {
            // Ends the receive chain: its last datagram is no longer handed on or followed by a
            // new receive.
            tokenSource.Cancel();
            // Re-signals so a later Start may post a new receive.
            resetEvent.Set();
        }

        public int Send(byte[] bytes, IPEndPoint remoteIpEndPoint)
        {
            return udpClient.Send(bytes, bytes.Length, remoteIpEndPoint);
        }

        public void Dispose()
        {
            Stop();
            udpClient.Close();
        }

    }
}
