/*
 * Holds this form's delegate types for passing text or target lists, and a helper that shows a
 * localized static-target success tip.
 */
using LanguageLib;
using LogProc;
using NPlot;
using NPlot.Windows;
using Sunny.UI;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using CALNEMEX.Radar;
using CALNEMEX.Tools;

namespace CALNEMEX
{
    public partial class MainForm : UIForm
    {
        public delegate void DataDelegate(string data);
        public delegate void DataGridDelegate(List<Model.TargetInfo> data);


        private void ShowStaticTargetTip()
        {
            // Falls back to empty text when no translation exists; shown for 3000 ms.
            ShowSuccessTip(LanguageManager.Instance["RadarStaticTargetDetectSuccess"] ?? "", 3000);
        }
    }
}
