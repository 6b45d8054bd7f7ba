namespace CALNEMEX.Model
{
    /// <summary>
    /// Installation settings: beam angle, mount height and energy limit.
    /// </summary>
    public class InstallParams
    {
        /// <summary>
        /// 波束角
        /// </summary>
        public double Angle_H { get; set; }

        /// <summary>
        /// 安装高度
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// 能量限值
        /// </summary>
        public int EnergyLimit { get; set; }

    }
}
