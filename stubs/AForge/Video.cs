// Stand-in for AForge.Video and AForge.Video.DirectShow: there is no DirectShow here, so the device list offers one
// capture device whose frames are generated (a moving pattern with a frame counter).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;

namespace AForge.Video
{
    // A source of frames; a VideoSourcePlayer shows them.
    public interface IVideoSource
    {
        event Action<Bitmap> NewFrame;
        bool IsRunning { get; }
        void Start();
        void SignalToStop();
        void WaitForStop();
    }
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("35ef0e15-3a25-4340-96fc-506cd484daf3");
    }

    public class FilterInfo
    {
        internal FilterInfo(string name, string moniker) { Name = name; MonikerString = moniker; }
        public string Name { get; }
        public string MonikerString { get; }
    }

    // The devices of a category: the generated camera is the only video input device, other categories are empty.
    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice) Add(new FilterInfo("Generated camera", @"@device:generated\camera0"));
        }
    }

    public class VideoCapabilities
    {
        internal VideoCapabilities(Size frameSize) { FrameSize = frameSize; }
        internal Size FrameSize { get; }
    }

    // Produces frames of the chosen resolution (the first capability if none is chosen) on its own thread, ~15 a second.
    public class VideoCaptureDevice : IVideoSource
    {
        readonly string moniker;
        Thread thread;
        volatile bool stop;

        public VideoCaptureDevice(string moniker) { this.moniker = moniker; }

        public VideoCapabilities[] VideoCapabilities { get; } = { new VideoCapabilities(new Size(640, 480)) };
        public VideoCapabilities VideoResolution { get; set; }
        public event Action<Bitmap> NewFrame;
        public bool IsRunning => thread != null && thread.IsAlive;

        public void Start()
        {
            if (IsRunning) return;
            stop = false;
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public void SignalToStop() { stop = true; }

        public void WaitForStop()
        {
            SignalToStop();
            thread?.Join();
        }

        void Run()
        {
            var size = (VideoResolution ?? VideoCapabilities[0]).FrameSize;
            using (var font = new Font(FontFamily.GenericSansSerif, 18))
                for (int n = 0; !stop; n++)
                {
                    var frame = new Bitmap(size.Width, size.Height);
                    using (var g = Graphics.FromImage(frame))
                    {
                        g.Clear(Color.FromArgb(20, 40, 70));
                        g.FillRectangle(Brushes.Orange, n * 8 % size.Width, 0, size.Width / 8, size.Height);
                        g.FillEllipse(Brushes.LightGreen, size.Width / 2 - 40, (n * 5 % (size.Height + 80)) - 80, 80, 80);
                        g.DrawString(moniker + "\nframe " + n + "  " + DateTime.Now.ToString("HH:mm:ss.fff"), font, Brushes.White, 10, 10);
                    }
                    NewFrame?.Invoke(frame);
                    Thread.Sleep(66);
                }
        }
    }
}
