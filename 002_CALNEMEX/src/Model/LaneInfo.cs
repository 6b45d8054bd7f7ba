using static CALNEMEX.Model.EnumClass;

namespace CALNEMEX.Model
{
    /// <summary>
    /// 车道信息类
    /// </summary>
    public class LaneInfo
    {
        /// <summary>
        /// 车道号
        /// </summary>
        public int LaneNo { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public double LaneWidth { get; set; }

        /// <summary>
        /// X左
        /// </summary>
        public double LaneXLeft { get; set; }

        /// <summary>
        /// X右
        /// </summary>
        public double LaneXRight { get; set; }

        /// <summary>
        /// X中
        /// </summary>
        public double LaneXMiddle { get; set; }

        /// <summary>
        /// 方向
        /// </summary>
        public Direction LaneDirection { get; set; }
    }
}
