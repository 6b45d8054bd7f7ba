/*
 * Connects as a TCP client to the radar and hands reads of the socket stream to the base receive
 * thread. Send writes under a lock on this instance, so frames from different threads do not
 * interleave.
 */
using System;
using System.Net.Sockets;

namespace CALNEMEX.Radar.Connection
{
    /// <summary>
    /// TCP连接: the radar is the server at ParamOne (IP) : ParamTwo (port).
    /// </summary>
    public class ConnTCP : ConnBase
    {
        private TcpClient client;

        public override bool IsOpen => client != null && client.Connected;

        public override bool Open()
        {
            try
            {
                client = new TcpClient();
                client.Connect(ParamOne, ParamTwo);
                NetworkStream stream = client.GetStream();
                // Read returns 0 when the radar closes the connection, which ends the base receive
                // loop.
                StartReceive(buf => stream.Read(buf, 0, buf.Length));
                return true;
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("ConnTCP Open Ex\r\n" + ex.ToString());
                // Reset so IsOpen reports false after a failed connect.
                client = null;
                return false;
            }
        }

        public override void Close()
        {
            client?.Close();
            client = null;
        }

        public override void Send(byte[] data)
        {
            // When the connection is closed, client is null and the data is dropped without an
            // error.
            lock (this)
                client?.GetStream().Write(data, 0, data.Length);
        }
    }
}
