using System.Collections.Generic;
using System.Linq;

namespace AcquistionData_Tools.Connection
{
    /// <summary>
    /// 雷达数据帧的切分（ADC 数据口与 UDP 采集共用）。帧格式同雷达命令帧，ADC 数据帧的功能码为 0xF0：
    /// <code>
    /// 偏移 0      1 字节  0xDB                     帧头
    /// 偏移 1      1 字节  功能码                   ADC 数据为 0xF0
    /// 偏移 2      2 字节  帧总长，大端             = 数据长度 + 6
    /// 偏移 4      n 字节  数据                     ADC 数据为 1024 字节的 16 位采样
    /// 偏移 4+n    1 字节  校验                     (功能码 + 长度高 + 长度低 + Σ数据) 的低 8 位
    /// 偏移 5+n    1 字节  0xDC                     帧尾
    /// </code>
    /// 例：DB F0 00 08 12 34 3E DC 为 2 字节数据 12 34 的一帧。
    /// </summary>
    public class AcquistionProtocol
    {
        /// <summary>
        /// 从 data 中取出第一个完整帧。成功时 frame 为整帧（含帧头帧尾），data 为帧后剩余的字节；
        /// 否则 data 为需保留等待后续数据的部分帧。帧前的杂字节以及帧尾或校验不对的“帧头”都被丢弃。
        /// </summary>
        public bool GetFullFrame(ref byte[] data, out List<byte> frame)
        {
            frame = null;
            int start = 0;
            while ((start = System.Array.IndexOf(data, (byte)0xDB, start)) >= 0 && data.Length - start >= 4)
            {
                int length = data[start + 2] << 8 | data[start + 3];
                if (length >= 6 && data.Length - start < length)
                {
                    break;
                }
                if (length >= 6 && data[start + length - 1] == 0xDC
                    && data[start + length - 2] == (byte)data.Skip(start + 1).Take(length - 3).Sum(b => b))
                {
                    frame = data.Skip(start).Take(length).ToList();
                    data = data.Skip(start + length).ToArray();
                    return true;
                }
                start++;
            }
            data = start < 0 ? new byte[0] : data.Skip(start).ToArray();
            return false;
        }
    }
}
