/*
 * Turns a chunked byte stream into frames: each chunk from the socket is appended to the bytes
 * left over from before, AcquistionProtocol cuts out every complete frame, and the remaining tail
 * is kept for the next chunk.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace AcquistionData_Tools.Connection
{
    public delegate void UdpDataReceiveHandler(IPEndPoint ipPoint, byte cmd, byte[] fulldata, byte[] data);

    /// <summary>
    /// 把通讯收到的数据流按 AcquistionProtocol 切成帧，每帧在接收线程上触发一次 UdpDataReceive：
    /// 功能码、整帧、帧中数据。
    /// </summary>
    public class PrivinixSocketHelper
    {
        public event UdpDataReceiveHandler UdpDataReceive;

        private readonly AcquistionProtocol protocol = new AcquistionProtocol();
        private byte[] buffer = new byte[0];

        public PrivinixSocketHelper(BaseSocket socket)
        {
            socket.DataReceive += Socket_DataReceive;
        }

        private void Socket_DataReceive(IPEndPoint remote, byte[] chunk)
        {
            // The leftover tail goes first, so a frame split across two reads is rebuilt here.
            byte[] data = buffer.Concat(chunk).ToArray();
            List<byte> frame;
            while (protocol.GetFullFrame(ref data, out frame))
            {
                byte[] fulldata = frame.ToArray();
                // The data part drops the four header bytes and the two tail bytes, so an 8-byte
                // frame yields its bytes 4 and 5.
                UdpDataReceive?.Invoke(remote, fulldata[1], fulldata, fulldata.Skip(4).Take(fulldata.Length - 6).ToArray());
            }
            buffer = data;
        }
    }
}
