/*
 * Runs one radar link. Start looks up a connection class by name, creates it, hands it two
 * parameters, subscribes to its DataReceived event and opens it. Incoming bytes collect in a
 * shared buffer, which RadarProtocol splits into frames. Each frame is passed to
 * RadarProtocol.AnalysisFrame. SendCMD packs a command code and optional payload into a frame and
 * writes it, but only while a connection is open, so Start must succeed first. Close unsubscribes,
 * drops the connection and empties the buffer.
 */
using DelegateClass;
using System;
using System.Collections.Generic;
using CALNEMEX.Radar.Connection;

namespace CALNEMEX.Radar
{
    /// <summary>
    /// 雷达类
    /// </summary>
    public class RadarController
    {
        /// <summary>
        /// Guards every replacement of buffer's contents; being static, it is shared by all
        /// RadarController instances.
        /// </summary>
        private static object lockObj = new object();
        private static object lockAcq = new object();

        /// <summary>
        /// Null until Start creates a connection, and set back to null by Close or by a failing
        /// Start.
        /// </summary>
        ConnBase conn;

        //当传入连接类型和两个参数启动雷达
        public bool Start(string connType, string paramOne, int paramTwo)
        {
            try
            {
                buffer.Clear();
                // connType "X" resolves to the class CALNEMEX.Radar.Connection.ConnX. Without an
                // assembly name, Type.GetType searches only the calling assembly and mscorlib, so
                // an unknown name gives null and Start returns false.
                Type type = Type.GetType("CALNEMEX.Radar.Connection.Conn" + connType);
                if (type != null)
                {
                    // A type that is not a ConnBase throws InvalidCastException here, which the
                    // catch turns into conn = null and a false result.
                    conn = (ConnBase)Activator.CreateInstance(type);
                }
                else
                {
                    conn = null;
                }
                if (conn != null)
                {
                    conn.ParamOne = paramOne;
                    conn.ParamTwo = paramTwo;
                    // The handler is attached before Open so bytes arriving as soon as the link
                    // opens are delivered.
                    conn.DataReceived += new EventHandler<DataReceivedEventArgs>(Conn_DataReceived);
                    return conn.Open(); //启动连接，成功返回true，否则返回false
                }
            }
            catch (Exception ex)
            {
                conn = null;
                LogProc.Log.Error("Radar Start Ex\r\n" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            try
            {
                if (conn != null)
                {
                    conn.Close();
                    // Removing a freshly built delegate works because delegates compare equal by
                    // target and method.
                    conn.DataReceived -= new EventHandler<DataReceivedEventArgs>(Conn_DataReceived);
                }
                conn = null;
                buffer.Clear();
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("Radar Close Ex\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Holds received bytes not yet consumed as a complete frame, including any partial frame
        /// waiting for its rest.
        /// </summary>
        List<byte> buffer = new List<byte>();
        private void Conn_DataReceived(object sender, DataReceivedEventArgs e)
        {
            try
            {
                lock (lockObj)
                {
                    buffer.AddRange(e.Data);
                }
                byte[] readData;
                do
                {
                    // Works on a snapshot; GetOneFrame takes readData by ref and leaves in it the
                    // bytes it did not consume, which then replace the buffer.
                    readData = buffer.ToArray();

                    if (RadarProtocol.GetOneFrame(ref readData, out _, out List<byte> frame))
                    {
                        lock (lockObj)
                        {
                            buffer.Clear();
                            buffer.AddRange(readData);
                        }
                        try
                        {
                            //解析此帧
                            RadarProtocol.AnalysisFrame(frame);
                        }
                        catch (Exception ex)
                        {
                            // Logs the frame as dash-separated hex bytes; a parse failure does not
                            // stop the loop from trying the next frame.
                            LogProc.Log.Error("AnalysisFrame\r\nFrame：" + BitConverter.ToString(frame?.ToArray(), 0) + " Ex\r\n" + ex.ToString());
                        }
                        // Stops once nothing is left; otherwise the loop tries to cut another
                        // frame from the remainder.
                        if (readData?.Length == 0 || readData == null)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // No complete frame: the leftover bytes stay in the buffer until the next
                        // DataReceived appends more.
                        lock (lockObj)
                        {
                            buffer.Clear();
                            buffer.AddRange(readData);
                        }
                        break;
                    }
                } while (true);
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("Radar Conn_DataReceived Ex\r\n" + ex.ToString());
            }
        }

        public bool isConnected()
        {
            return conn != null && conn.IsOpen;
        }

        public bool SendCMD(int code, List<byte> list = null)
        {
            bool bResult = false;
            try
            {
                // The payload defaults to null, for commands that carry only a code.
                List<byte> frame = RadarProtocol.PackageFrame(code, list); //打包成具体的帧格式

                // When there is no open connection, or the frame could not be packed, nothing is
                // sent, no error is raised and false is returned.
                if (frame != null && conn != null && conn.IsOpen)
                {
                    conn.Send(frame.ToArray());
                    bResult = true;
                }
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("Radar SendCMD " + code + " Ex\r\n" + ex.ToString());
                bResult = false;
            }
            return bResult;
        }
    }
}
