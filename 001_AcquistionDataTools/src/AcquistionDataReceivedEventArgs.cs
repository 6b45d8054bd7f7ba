using System;

// AcquistionController 以 using DelegateClass; 引用的全局命名空间（AcquistionData_Tools.DelegateClass 为同名的静态类）。
namespace DelegateClass
{
    public class AcquistionDataReceivedEventArgs : EventArgs
    {
        public byte[] Data { get; }

        public AcquistionDataReceivedEventArgs(byte[] data)
        {
            Data = data;
        }
    }
}
