namespace CALNEMEX.Model
{
    /// <summary>
    /// Pairs a target ID with the most recent TargetInfo seen for it.
    /// </summary>
    public class TrackInfo
    {

        /// <summary>
        /// 目标id
        /// </summary>
        public int TargetID { get; set; }

        /// <summary>
        /// 目标存储
        /// </summary>
        public TargetInfo LastTarget { get; set; }

    }
}
