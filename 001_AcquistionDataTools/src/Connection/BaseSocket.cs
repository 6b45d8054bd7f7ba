/*
 * Base for the transports: a subclass implements Start and Stop and passes each received chunk and
 * its sender to OnDataReceive, which raises DataReceive.
 */
using System;
using System.Net;

namespace AcquistionData_Tools.Connection
{
    /// <summary>
    /// 通讯的共同基类：派生类把收到的每一块数据连同对端地址交给 OnDataReceive，由 DataReceive 事件送出。
    /// </summary>
    public abstract class BaseSocket
    {
        public event Action<IPEndPoint, byte[]> DataReceive;

        public abstract void Start();

        public abstract void Stop();

        protected void OnDataReceive(IPEndPoint remote, byte[] data)
        {
            DataReceive?.Invoke(remote, data);
        }
    }
}
