// Part of the camera SDK stand-ins (NetSDKCS, CHCNetSDK): the live view both SDKs' real play draws into a window
// handle, here generated frames (a moving pattern with a frame counter) until it is stopped.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CameraSDK
{
    internal sealed class RealPlay : IDisposable
    {
        readonly Control target;
        readonly string title;
        readonly System.Threading.Timer timer;
        volatile bool stopped;
        int frameNo;
        Image last;

        RealPlay(Control target, string title)
        {
            this.target = target;
            this.title = title;
            timer = new System.Threading.Timer(_ => Tick(), null, 0, 66);
        }

        // Null when hWnd is no window of this process.
        internal static RealPlay Start(IntPtr hWnd, string title)
        {
            var c = Control.FromHandle(hWnd);
            return c == null ? null : new RealPlay(c, title);
        }

        void Tick()
        {
            if (stopped || target.IsDisposed || !target.IsHandleCreated) return;
            try { target.BeginInvoke((Action)Draw); }
            catch (InvalidOperationException) { }
        }

        // On the UI thread: a PictureBox gets the frame as its Image (kept after the stop, as the callers expect to clear
        // it), any other control has it painted onto it.
        void Draw()
        {
            var size = target.ClientSize;
            if (stopped || target.IsDisposed || size.Width <= 0 || size.Height <= 0) return;
            var frame = new Bitmap(size.Width, size.Height);
            int n = frameNo++;
            using (var g = Graphics.FromImage(frame))
            {
                g.Clear(Color.FromArgb(40, 40, 40));
                g.FillRectangle(Brushes.SteelBlue, 0, n * 4 % size.Height, size.Width, size.Height / 6);
                g.FillEllipse(Brushes.Gold, n * 6 % (size.Width + 60) - 60, size.Height / 2 - 30, 60, 60);
                g.DrawString(title + "  frame " + n + "  " + DateTime.Now.ToString("HH:mm:ss.fff"), SystemFonts.DefaultFont, Brushes.White, 8, 8);
            }
            if (target is PictureBox pb)
            {
                var old = last;
                pb.Image = last = frame;
                old?.Dispose();
                return;
            }
            using (var g = target.CreateGraphics()) g.DrawImage(frame, 0, 0);
            frame.Dispose();
        }

        public void Dispose()
        {
            stopped = true;
            timer.Dispose();
        }
    }
}
