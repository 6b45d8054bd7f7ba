namespace CALNEMEX.Model
{
    /// <summary>
    /// 颜色配置项
    /// </summary>
    public class ColorItemEx
    {
        /// <summary>
        /// 颜色配置项Key
        /// </summary>
        public string ColorKey { get; set; }

        /// <summary>
        /// 颜色配置项值
        /// </summary>
        public string ColorValue { get; set; }
    }
}
