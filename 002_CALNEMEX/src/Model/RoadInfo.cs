/*
 * Holds road geometry: one left-edge X coordinate plus six lane widths, stored as one property per
 * lane rather than as a collection.
 */
namespace CALNEMEX.Model
{
    public class RoadInfo
    {
        /// <summary>
        /// 左车道到路基的X坐标值(靠近雷达的方向为Y轴正方向)
        /// </summary>
        public double RoadLeftX{get;set;}
        public double RoadWidth1 { get; set; }
        public double RoadWidth2 { get; set; }
        public double RoadWidth3 { get; set; }
        public double RoadWidth4 { get; set; }
        public double RoadWidth5 { get; set; }
        public double RoadWidth6 { get; set; }
    }
}
