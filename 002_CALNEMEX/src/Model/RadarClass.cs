using uint8_t = System.Byte;
using uint16_t = System.UInt16;
using int16_t = System.Int16;
using uint32_t = System.UInt32;
using float_t = System.Single;

namespace CALNEMEX.Model
{
    /// <summary>
    /// 雷达返回码参数类
    /// </summary>
    public class RadarClass
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 帧号
        /// </summary>
        public int FrameNo { get; set; }

        /// <summary>
        /// Tcp地址IP
        /// </summary>
        public string TcpIp { get; set; }
        /// <summary>
        /// Tcp地址Mask
        /// </summary>
        public string TcpMask { get; set; }
        /// <summary>
        /// Tcp地址网关
        /// </summary>
        public string TcpGateway { get; set; }
        /// <summary>
        /// Tcp端口
        /// </summary>
        public int TcpPort { get; set; }
        /// <summary>
        /// Tcp端口
        /// </summary>
        public int TcpAdcPort { get; set; }
        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress { get; set; }
    }
}
