namespace CALNEMEX.Model
{
    /// <summary>
    /// Sensitivity and the lower and upper speed bounds.
    /// </summary>
    public class OtherParams
    {
        /// <summary>
        /// 灵敏度
        /// </summary>
        public ushort Sensitivity { get; set; }

        /// <summary>
        /// 速度下限
        /// </summary>
        public double SpeedDown { get; set; }

        /// <summary>
        /// 速度上限
        /// </summary>
        public double SpeedUp { get; set; }

    }
}
