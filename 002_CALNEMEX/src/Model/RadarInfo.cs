using uint8_t = System.Byte;
using uint16_t = System.UInt16;
using int16_t = System.Int16;
using uint32_t = System.UInt32;
namespace CALNEMEX.Model
{
    /// <summary>
    /// 雷达基础信息
    /// </summary>
    public class RadarInfo
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 硬件ID
        /// </summary>
        public uint8_t Hardware_Id { get; set; }

        /// <summary>
        /// 固件日期
        /// </summary>
        public string CompileTime { get; set; }

        /// <summary>
        /// 波束
        /// </summary>
        public uint8_t[] Beam_Data { get; set; }
    }
}
