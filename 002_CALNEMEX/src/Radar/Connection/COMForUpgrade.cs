using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace CALNEMEX.Radar.Connection
{
    /// <summary>
    /// 升级用串口: UpgradeForm polls it, with no receive thread.
    /// </summary>
    public class COMForUpgrade
    {
        private SerialPort port;

        /// <summary>
        /// parity and stopBits are Parity/StopBits names, e.g. "None" and "One".
        /// </summary>
        public bool OpenDevice(string portName, int baudRate, string parity, int dataBits, string stopBits)
        {
            try
            {
                port = new SerialPort(portName, baudRate, (Parity)Enum.Parse(typeof(Parity), parity), dataBits, (StopBits)Enum.Parse(typeof(StopBits), stopBits)) { ReadTimeout = 1000 };
                port.Open();
                return true;
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("COMForUpgrade OpenDevice Ex\r\n" + ex.ToString());
                port = null;
                return false;
            }
        }

        public int GetBufferCount() => port.BytesToRead;

        /// <summary>
        /// Reads count bytes; they replace data from offset on. Returns the number read.
        /// </summary>
        public int Receive(ref List<byte> data, int offset, int count)
        {
            byte[] buf = new byte[count];
            int n = 0;
            while (n < count)
                n += port.Read(buf, n, count - n);
            data.RemoveRange(offset, data.Count - offset);
            data.AddRange(buf);
            return n;
        }

        public void Write(List<byte> data, int offset, int count) => port.Write(data.ToArray(), offset, count);

        public void CloseDevice()
        {
            port?.Close();
            port = null;
        }
    }
}
