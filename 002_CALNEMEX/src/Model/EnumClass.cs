/*
 * Nested enums for serial baud rates and travel directions, where each member carries a
 * Description attribute with its display text.
 */
using System.ComponentModel;

namespace CALNEMEX.Model
{
    /// <summary>
    /// 枚举集合
    /// </summary>
    public class EnumClass
    {
        /// <summary>
        /// 通信波特率
        /// </summary>
        public enum BaudCOM
        {
            /// <summary>
            /// Each value equals its rate, so (int)Baud_9600 yields 9600 directly.
            /// </summary>
            [Description("9600")]
            Baud_9600 = 9600,
            [Description("115200")]
            Baud_115200 = 115200,
            [Description("921600")]
            Baud_921600 = 921600,
        }

        /// <summary>
        /// 方向选项
        /// </summary>
        public enum Direction
        {
            /// <summary>
            /// Direction numbering starts at 1, not 0.
            /// </summary>
            [Description("双向")]
            Both = 1,
            [Description("去向")]
            Go = 2,
            [Description("来向")]
            Come = 3,
        }
    }
}
