/*
 * Reassembles frames from UDP chunks: Start opens a UdpListener whose data event appends each
 * chunk to a byte buffer, and the handler asks AcquistionProtocol to cut complete frames from a
 * snapshot of it, raising acqustionDataEvent once per frame. The lock object is static, so all
 * controller instances share it. Stop detaches the handler and empties the buffer.
 */
using AcquistionData_Tools.Connection;
using static AcquistionData_Tools.DelegateClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace AcquistionData_Tools
{
    public class AcquistionController
    {
        public delegate void AcqustionDataEvent(List<byte> frame);

        /// <summary>
        /// Raised on the thread that raised the listener's event; an exception from a subscriber is
        /// logged and parsing continues.
        /// </summary>
        public event AcqustionDataEvent acqustionDataEvent;

        AcquistionProtocol _protocol = new AcquistionProtocol();

        private UdpListener udpListener;
        /// <summary>
        /// Holds received bytes not yet consumed by the parser, so a frame split across several
        /// chunks is joined here.
        /// </summary>
        List<byte> buffer = new List<byte>();
        static object lockObj = new object();
        public bool Start(IPEndPoint iPEndPoint, IPEndPoint iPEndPointRemote)
        {
            try
            {
                // Close a listener left by an earlier Start, and drop bytes from that session so
                // they are not joined to new data.
                Stop();
                buffer.Clear();
                udpListener = new Connection.UdpListener(iPEndPoint, iPEndPointRemote);
                udpListener.AcquistionDataReceived += UdpListener_AcquistionDataReceived;
                // A false result or an exception falls through to Stop below, so a failed start
                // leaves no listener attached.
                if (udpListener.StartListener())
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            Stop();
            return false;
        }

        private void UdpListener_AcquistionDataReceived(object sender, AcquistionDataReceivedEventArgs e)
        {
            try
            {
                lock (lockObj)
                {
                    buffer.AddRange(e.Data);
                }
                byte[] data;
                bool frameFound = false;
                do
                {
                    frameFound = false;
                    lock (lockObj)
                        data = buffer.ToArray();
                    // Consumed count is taken minus the returned tail length: with 30 bytes
                    // buffered and a 10-byte tail left, the first 20 bytes are removed.
                    int taken = data.Length;
                    List<byte> frame = null;
                    // The parser receives data by ref and leaves there the tail it has not consumed;
                    // on both branches only the consumed head is removed from the buffer, so bytes
                    // appended by another chunk meanwhile stay.
                    if (_protocol.GetFullFrame(ref data, out frame))
                    {
                        //remove buffer data
                        lock (lockObj)
                        {
                            buffer.RemoveRange(0, taken - data.Length);
                        }
                        frameFound = true;
                        try
                        {
                            acqustionDataEvent?.Invoke(frame);
                        }
                        catch (Exception ex)
                        {
                            LogProc.Log.Error($"UdpListener_AcquistionDataReceived Ex\r\n{ex.ToString()}");
                        }
                    }
                    else
                    {
                        //remove buffer data
                        lock (lockObj)
                        {
                            // With no full frame, bytes the parser consumed are still dropped, and
                            // the loop ends because frameFound is false.
                            buffer.RemoveRange(0, taken - data.Length);
                        }
                    }

                } while (frameFound && (data?.Length ?? 0) > 0);
            }
            catch (Exception ex)
            {
                LogProc.Log.Error($"Radar Conn_DataReceived Ex\r\n{ex.ToString()}");
            }
        }

        public void Stop()
        {
            if (udpListener != null)
            {
                udpListener.StopListener();
                udpListener.AcquistionDataReceived -= UdpListener_AcquistionDataReceived;
            }
            // Calling Stop again only clears the buffer.
            udpListener = null;
            buffer.Clear();
        }
    }
}
