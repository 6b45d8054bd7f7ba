/*
 * Lists DirectShow video input devices through AForge and starts or stops an AForge
 * VideoSourcePlayer on one of them. SetUSBCamera or GetUSBCamera enumerates the devices into the
 * private videoDevices list, which both OpenUsbVideo overloads read, so one of them must run first
 * on the same instance. The opened VideoCaptureDevice stays in videoSource until CloseUsbVideo is
 * told not to keep it. Open errors are logged and leave the player unstarted; close errors are
 * ignored.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using AForge.Controls;
using LogProc;

namespace CALNEMEX.Camera
{
    public class Camera_USB : IDisposable
    {
        /// <summary>
        /// Fills a combo box with device names after its fixed leading entries; any failure is
        /// rethrown as a new exception that does not carry the original.
        /// </summary>
        public void SetUSBCamera(ComboBox comboBox)
        {
            try
            {
                // Keeps the first FixedItemCount entries and drops the device names added by an
                // earlier call. For example, with FixedItemCount 2 and 5 items, 3 are removed.
                while (comboBox.Items.Count > FixedItemCount)
                {
                    comboBox.Items.RemoveAt(FixedItemCount);
                }

                if (videoDevices != null)
                    videoDevices.Clear();
                videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                foreach (FilterInfo device in videoDevices)
                {
                    comboBox.Items.Add(device.Name);
                }
            }
            catch (Exception)
            {
                throw new Exception("获取摄像头异常");
            }
        }

        /// <summary>
        /// Maps each moniker string to its display name. TryAdd keeps the first name if a moniker
        /// repeats. Returns null, not an empty map, when enumeration throws.
        /// </summary>
        public ConcurrentDictionary<string, string> GetUSBCamera()
        {
            var devices = new ConcurrentDictionary<string, string>();
            try
            {
                videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                for (int i = 0; i < videoDevices.Count; i++)
                {
                    devices.TryAdd(videoDevices[i].MonikerString, videoDevices[i].Name);
                }
            }
            catch (Exception)
            {
                devices = null;
            }
            return devices;
        }

        /// <summary>
        /// An out-of-range index, or a device with no capabilities, throws inside the try and is
        /// only logged.
        /// </summary>
        public void OpenUsbVideo(int index, VideoSourcePlayer vsp)
        {
            try
            {
             videoSource = new VideoCaptureDevice(videoDevices[index].MonikerString);
                // The index selects the device; the device's first capability sets the resolution.
                videoSource.VideoResolution = videoSource.VideoCapabilities[0];
                vsp.VideoSource = videoSource;
                vsp.Start();
            }
            catch (Exception ex)
            {
                Log.Error("OpenUsbVideo Ex\r\n" + ex.ToString());
            }
        }

        public void CloseUsbVideo(VideoSourcePlayer vsp, bool keepSource)
        {
            try
            {
                // SignalToStop asks the player to stop, and WaitForStop blocks the caller until
                // the player's source has stopped.
                vsp.SignalToStop();
                vsp.WaitForStop();
                if (!keepSource)
                {
                    videoSource = null;
                }
            }
            catch
            {
            }
        }

        public void OpenUsbVideo(string monikerString, VideoSourcePlayer vsp)
        {
            try
            {
                videoSource = new VideoCaptureDevice(monikerString);
                // The index stays -1 if the moniker is not listed. The capability lookup then
                // throws, and the player is left unstarted; a listed device takes its first
                // capability.
                int index = -1;
                // Needs videoDevices from an earlier listing call; otherwise the loop throws and
                // the error is logged.
                for (int i = 0; i < videoDevices.Count; i++)
                {
                    if (videoDevices[i].MonikerString.Equals(monikerString))
                    {
                        index = i;
                        break;
                    }
                }

                videoSource.VideoResolution = videoSource.VideoCapabilities[Math.Min(index, 0)];
                vsp.VideoSource = videoSource;
                vsp.Start();
            }
            catch (Exception ex)
            {
                Log.Error("OpenUsbVideo Ex\r\n" + ex.ToString());
            }
        }

        public void Dispose()
        {
        }

        private FilterInfoCollection videoDevices;
        private VideoCaptureDevice videoSource;

        /// <summary>
        /// Number of combo-box entries that SetUSBCamera leaves in place; it is 0 by default, which
        /// clears the whole list.
        /// </summary>
        public int FixedItemCount;

    }
}
