/*
 * The main test-tool window, a Sunny.UI form split across partial class files. It holds the state
 * for a radar session: the radar controller, the calibration and info child windows, target tracks
 * and per-lane vehicle counts, the counting line, and the parameter objects that are saved and
 * read back. The constructor only builds the designer controls. Setup happens later, in the Load
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;
using System.Drawing;
using AForge.Controls;
using AForge.Video.DirectShow;
using CALNEMEX.Camera;
using CALNEMEX.Model;
using CALNEMEX.Tools;
using NPlot;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using Color = System.Drawing.Color;
using System.Collections.Concurrent;
using CALNEMEX.Radar;
using System.Timers;
using CALNEMEX.DBTool;
using System.Runtime.Remoting.Contexts;


namespace CALNEMEX
{
    /// <summary>
    /// 测试工具主界面
    /// </summary>
    public partial class MainForm : UIForm
    {
        private RadarCalibrationForm rcf;
        private ShowInfoForm sif;
        private ShowInfoDataGridForm sidgf;
        private RadarController radar;

        private int frameNum;
        private bool isEnterSaveMode;
        private int isSaveSuccess = -1;
        private int isTempSaveSuccess = -1;
        private Process process;
        private List<LaneInfo> laneList = new List<LaneInfo>();
        /// <summary>
        /// 图像使用到的端口号，用于记录信息保存
        /// </summary>
        private int adcPortTemp = 8089;
        private QueueSaveData saveData;

        /// <summary>
        /// 开始计算是否有车经过测试线
        /// </summary>
        private bool startCount;
        private int countMode = -1;
        /// <summary>
        /// 测试线在Y轴上的位置
        /// </summary>
        private double countLine;
        private double angleH;
        /// <summary>
        /// 目标跟踪点坐标集合
        /// </summary>
        private ConcurrentDictionary<int, TrackInfo> _tarDict = new ConcurrentDictionary<int, TrackInfo>();

        /// <summary>
        /// 计数信息，<车道号，车辆个数>
        /// </summary>
        private ConcurrentDictionary<int, int> _tarCountByLaneDict = new ConcurrentDictionary<int, int>();

        #region 保存、读取界面数据参数
        private ParamsClass SetTemp;
        private InstallParams installTemp;
        private CarLimit limitTemp;
        private OtherParams otherTemp;
        #endregion

        /// <summary>
        /// Each entry pairs a colour name with a car-label value that shares the same prefix.
        /// </summary>
        private List<ColorItemEx> colors = new List<ColorItemEx>
        {
            new ColorItemEx() { ColorKey = "Red", ColorValue = "RedCar"},
            new ColorItemEx() { ColorKey = "White", ColorValue = "WhiteCar"},
            new ColorItemEx() { ColorKey = "Yellow", ColorValue = "YellowCar"}
        };

        #region 导入外部窗口，接收海康相机数据
        /// <summary>
        /// Static, so handlers are shared by every MainForm instance and stay attached until they
        /// are removed explicitly.
        /// </summary>
        public static event DataDelegate DataReceived;

        public static event DataGridDelegate DataGridReceived;
        #endregion

        #region  设备接入管理

        /// <summary>
        /// 监控设备插入和拔出
        /// </summary>
        public const int WM_DEVICE_CHANGE = 0x219;

        /// <summary>
        /// 设备插入
        /// </summary>
        public const int DBT_DEVICEARRIVAL = 0x8000;

        /// <summary>
        /// 设备拔出
        /// </summary>
        public const int DBT_DEVICE_REMOVE_COMPLETE = 0x8004;

        #endregion

        /// <summary>
        /// Set while a connect or disconnect click is being handled, so a second click meanwhile
        /// is ignored.
        /// </summary>
        private bool isClicking = false;

        private int initID;

        private int indexTemp = -1;

        /// <summary>
        /// NaN never equals any value, itself included, so checks on this field must use
        /// double.IsNaN.
        /// </summary>
        private double distanceTemp = double.NaN;

        private float floatTemp = float.NaN;

        private double initD = 50;

        private IContainer components;
        private UIPanel uiPanel1;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, after the constructor has created the controls, and calls the four setup
        /// steps in this fixed order.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            LoadTheme();
            InitControl();
            InitGraph();
        }
    }
}
