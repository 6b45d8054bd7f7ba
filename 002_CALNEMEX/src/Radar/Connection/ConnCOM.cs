using System;
using System.IO.Ports;

namespace CALNEMEX.Radar.Connection
{
    /// <summary>
    /// 串口连接: serial port ParamOne at ParamTwo baud. Mono raises no SerialPort.DataReceived, so
    /// the port is read on the base class's thread.
    /// </summary>
    public class ConnCOM : ConnBase
    {
        private SerialPort port;

        public override bool IsOpen => port != null && port.IsOpen;

        public override bool Open()
        {
            try
            {
                SerialPort p = new SerialPort(ParamOne, ParamTwo) { ReadTimeout = 200 };
                p.Open();
                port = p;
                StartReceive(buf => p.Read(buf, 0, buf.Length));
                return true;
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("ConnCOM Open Ex\r\n" + ex.ToString());
                port = null;
                return false;
            }
        }

        public override void Close()
        {
            port?.Close();
            port = null;
        }

        public override void Send(byte[] data)
        {
            lock (this)
                port?.Write(data, 0, data.Length);
        }
    }
}
