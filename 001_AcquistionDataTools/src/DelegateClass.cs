/*
 * Nests two EventArgs subclasses in a static class; each carries a received byte array through a
 * get-only Data property set by its constructor.
 */
using System;

namespace AcquistionData_Tools
{
    public static class DelegateClass
    {
        public class DataReceivedEventArgs : EventArgs
        {
            public byte[] Data { get; }

            public DataReceivedEventArgs(byte[] data)
            {
                // Stores the array reference as passed, so later changes to it by the caller show
                // through Data.
                Data = data;
            }
        }

        public class AcquistionDataReceivedEventArgs:EventArgs
        {
            public byte[] Data { get;}

            public AcquistionDataReceivedEventArgs(byte[] data)
            {
                Data = data;
            }
        }
    }
}
