/*
 * Shows the radar's live roll and pitch angles. On load it subscribes to the static
 * RadarProtocol.radarCalibrationEvent and starts a 200 ms timer whose ticks send command 0xA9
 * through radar. Each event writes both angles into the read-only text boxes on the UI thread.
 * Closing the form stops the timer and removes both handlers.
 */
using LanguageLib;
using LogProc;
using Sunny.UI;
using System;
using System.Timers;
using System.Windows.Forms;
using CALNEMEX.Radar;

namespace CALNEMEX
{
    public partial class RadarCalibrationForm : UIForm
    {
        /// <summary>
        /// Set by the caller; while it is null, timer ticks send nothing.
        /// </summary>
        public RadarController radar;

        /// <summary>
        /// Elapsed runs on a thread-pool thread, not the UI thread.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer(200);

        public RadarCalibrationForm()
        {
            InitializeComponent();
        }

        private void RadarCalibrationForm_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            StartGetAngle();
        }

        void LoadLanguage()
        {
            this.Text = LanguageManager.Instance["RadarCalibration"];
            lb_RollAngle.Text = LanguageManager.Instance["RollAngle"];
            lb_PitchAngle.Text = LanguageManager.Instance["PitchAngle"];
        }

        private void StartGetAngle()
        {
            try
            {
                // The event is static, so the handler must be removed on close, or the form stays
                // referenced and keeps receiving angles.
                RadarProtocol.radarCalibrationEvent += new CALNEMEX.Radar.DelegateClass.RadarCalibrationDelegate(RadarProtocol_radarCalibrationEvent);
                timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
                timer.Start();
            }
            catch (Exception ex)
            {
                Log.Error($"StartGetAngle Ex\r\n{ex.ToString()}");
            }
        }

        private void EndGetAngle()
        {
            try
            {
                timer.Stop();
                // A new delegate instance still removes the handler, because delegates match by
                // target and method.
                timer.Elapsed -= new ElapsedEventHandler(Timer_Elapsed);
                RadarProtocol.radarCalibrationEvent -= new CALNEMEX.Radar.DelegateClass.RadarCalibrationDelegate(RadarProtocol_radarCalibrationEvent);
            }
            catch (Exception ex)
            {
                Log.Error($"EndGetAngle Ex\r\n{ex.ToString()}");
            }
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (radar != null)
            {
                radar.SendCMD(0xA9);
            }
        }

        private void RadarProtocol_radarCalibrationEvent(float rollAngle, float pitchAngle)
        {
            // Invoke marshals to the UI thread and blocks the raising thread until both text boxes
            // are set.
            this.Invoke(new MethodInvoker(() =>
            {
                tb_RollAngle.Text = rollAngle.ToString();
                tb_PitchAngle.Text = pitchAngle.ToString();
            }));
        }

        private void RadarCalibrationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            EndGetAngle();
        }

    }
}
