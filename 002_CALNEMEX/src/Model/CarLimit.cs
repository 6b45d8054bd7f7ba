namespace CALNEMEX.Model
{
    /// <summary>
    /// Energy and count thresholds for large and small vehicles. The filter flag is an int here,
    /// while ParamsClass stores it as a bool.
    /// </summary>
    public class CarLimit
    {
        /// <summary>
        /// 大车能量限值
        /// </summary>
        public int BigCarLimit { get; set; }
        /// <summary>
        /// 大车计数限值
        /// </summary>
        public int BigCarLimitNum { get; set; }
        /// <summary>
        /// 小车能量限值
        /// </summary>
        public int MotorVehicleLimit { get; set; }
        /// <summary>
        /// 小车计数限值
        /// </summary>
        public int MotorVehicleLimitNum { get; set; }
        /// <summary>
        /// 非机动车过滤
        /// </summary>
        public int FilterNonVehicle { get; set; }
    }

}
