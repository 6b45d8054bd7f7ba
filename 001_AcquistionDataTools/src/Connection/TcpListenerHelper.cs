/*
 * Placeholder that is only held and disposed; it has no state, and Dispose does nothing.
 */
using System;

namespace AcquistionData_Tools.Connection
{
    /// <summary>
    /// 采集窗体只持有并释放它，工具里没有创建它的地方，所以不占用任何资源。
    /// </summary>
    public class TcpListenerHelper : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
