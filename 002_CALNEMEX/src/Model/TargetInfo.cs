using uint8_t = System.Byte;
using uint16_t = System.UInt16;
using float_t = System.Single;
using System.Collections.Generic;

namespace CALNEMEX.Model
{
    /// <summary>
    /// One received frame: its frame number, the time it was received, and its targets.
    /// </summary>
    public class DataSave
    {
        public int FrameNo { get; set; }


        public System.DateTime GetTime { get; set; }

        public List<TargetInfo> Targets { get; set; } 
    }

    /// <summary>
    /// One detected target as plotted. Distance_Lat becomes the plot X and Distance_Long the plot
    /// Y, and Velocity is shown as km/h or divided by 3.6.
    /// </summary>
    public class TargetInfo
    {
        /// <summary>
        /// 目标编号
        /// </summary>
        public int TargetID { get; set; }
        
        /// <summary>
        /// 目标速度
        /// ObjVal_kmh单位为km/h,ObjVal_ms单位为m/s
        /// </summary>
        public double Velocity { get; set; }
        
        /// <summary>
        ///ObjX_m单位为cm，ObjX_m横坐标
        /// </summary>
        public double Distance_Lat { get; set; }
        
        /// <summary>
        ///ObjY_m单位为cm，ObjY_m纵坐标
        /// </summary>
        public double Distance_Long { get; set; }
        
        /// <summary>
        /// 能量值
        /// ObjEnergyLeval代表能量单位为X
        /// 计算公式:Energy=ObjEnergyLeval(当为有符号整数时)
        /// 计算公式:Energy=ObjEnergyLeval-256(当无符号整数时)
        /// </summary>
        public double Energy { get; set; }
        
        /// <summary>
        /// 创建时间【当UDP数据到达时记录的】
        /// </summary>
        public System.DateTime CreateTime { get; set; }
        
        /// <summary>
        /// 车道编号
        /// </summary>
        public int LaneNo { get; set; } = -1;
        
        /// <summary>
        /// 方向编号1/2
        /// </summary>
        public int Direction { get; set; } = 1;

        /// <summary>
        /// 目标状态
        /// </summary>
        public int TargetState { get; set; }
    }
}
