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
using Sunny.UI.Win32;
using Sunny.UI.Model;
using System.Collections.Concurrent;
using CALNEMEX.Radar;
using System.Timers;
using CPUCS;
using CALNEMEX.DBTool;
using System.Runtime.Remoting.Contexts;
using VideoSource = AForge.Video.VideoSource;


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

        /// <summary>
        /// Frames received since the last timer tick. The timer thread and the receive thread both
        /// touch it, so it is read and reset across threads.
        /// </summary>
        private int frameNum;
        private bool isEnterSaveMode;
        /// <summary>
        /// Starts at -1 so the first check can tell "no save tried yet" apart from a stored success
        /// or failure result.
        /// </summary>
        private int isSaveSuccess = -1;
        /// <summary>
        /// Uses the same -1 sentinel as isSaveSuccess, for the temporary save path.
        /// </summary>
        private int isTempSaveSuccess = -1;
        private Process process;
        private List<LaneInfo> lanList = new List<LaneInfo>();
        /// <summary>
        /// 图像使用到的端口号，用于记录信息保存
        /// </summary>
        private int adcPortTemp = 8089;
        /// <summary>
        /// Holds target data waiting to be written while saving is switched on.
        /// </summary>
        private QueueSaveData saveData;

        /// <summary>
        /// 开始计算是否有车经过测试线
        /// </summary>
        private bool startCount;
        /// <summary>
        /// -1 means no count mode has been chosen yet, so any mode value is expected to be zero or
        /// higher.
        /// </summary>
        private int countMode = -1;
        /// <summary>
        /// 测试线在Y轴上的位置
        /// </summary>
        private double countLine;
        /// <summary>
        /// Horizontal angle kept as a number alongside the text in tb_AngleH.
        /// </summary>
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
        /// <summary>
        /// Snapshot of the screen parameters, used to compare with or restore what was last read or
        /// written.
        /// </summary>
        private ParamsClass SetTemp;
        private InstallParams installTemp;
        private CarLimit limitTemp;
        private OtherParams otherTemp;
        #endregion

        /// <summary>
        /// ColorKey is the colour name and ColorValue is the image key for that colour, for the
        /// cmb_ColorImage choices.
        /// </summary>
        private List<ColorItemEx> colors = new List<ColorItemEx>
        {
            new ColorItemEx() { ColorKey = "Red", ColorValue = "RedCar"},
            new ColorItemEx() { ColorKey = "White", ColorValue = "WhiteCar"},
            new ColorItemEx() { ColorKey = "Yellow", ColorValue = "YellowCar"}
        };

        #region 导入外部窗口，接收海康相机数据
        /// <summary>
        /// Handler signature for raw frame data pushed from the embedded camera window: pBuf points
        /// at nSize bytes and desFile names the target file. The pointer is only meaningful during
        /// the callback, so a subscriber must copy the bytes before returning if it needs them
        /// later.
        /// </summary>
        public delegate void DataDelegate(IntPtr pBuf, uint nSize, string desFile);
        /// <summary>
        /// Static, so every MainForm instance and any other class share one subscriber list. A
        /// subscriber that is never removed keeps its object alive for the life of the process.
        /// </summary>
        public static event DataDelegate DataReceived;

        /// <summary>
        /// Handler signature for per-target boxes from a camera: camID picks the camera, tarID the
        /// tracked target, and target is the box as a RectangleF.
        /// </summary>
        public delegate void DataGridDelegate(int camID, int tarID, RectangleF target);
        /// <summary>
        /// Static like DataReceived, so subscriptions outlive any single form and must be removed
        /// when the subscriber closes.
        /// </summary>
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
        /// Set while Ctrl is held so several controls can be picked and edited together, and
        /// cleared when Ctrl is let go.
        /// </summary>
        private bool isClicking = false;//ctrl批量修改，是否多选的标记

        private int initID;

        /// <summary>
        /// -1 means no index is selected. Any code that indexes a list with this value must check
        /// it first.
        /// </summary>
        private int indexTemp = -1;

        /// <summary>
        /// NaN means no distance has been captured yet. Test for it with double.IsNaN, because NaN
        /// never compares equal to anything, not even itself.
        /// </summary>
        private double distanceTemp = double.NaN;

        /// <summary>
        /// NaN is the same "not set" marker as distanceTemp and needs float.IsNaN to detect.
        /// </summary>
        private float floatTemp = float.NaN;

        /// <summary>
        /// Starting distance value, also read in relation to initID.
        /// </summary>
        private double initD = 50;

        private IContainer components;
        private UIStyleManager StyleManager;
        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
        private UISplitContainer uiSplitContainer1;
        private UIContextMenuStrip extent_menu;
        private ToolStripMenuItem ts_Upgrade;
        private ToolStripMenuItem ts_Language;
        private ToolStripMenuItem ts_Theme;
        private UITabControl tabControl;
        private TabPage tab_Params;
        private TabPage tab_Road;
        private NPlot.Windows.PlotSurface2D myplot;
        private UIPanel pan_Conn;
        private UIPanel pan_Conn_Right;
        private UISymbolButton btn_Start;
        private UISymbolLabel lb_Conn_State;
        private UIPanel pan_Conn_Middle;
        private UIPanel pan_COM;
        private UIComboBox cbb_Baud;
        private UIComboBox cbb_COM;
        private UILabel lb_Baud;
        private UILabel lb_COM;
        private UIPanel pan_Net;
        private UITextBox tb_Port;
        private UITextBox tb_IP;
        private UILabel lb_Port;
        private UILabel lb_Address;
        private UIPanel pan_Conn_Left;
        private UIRadioButton rb_NET;
        private UIRadioButton rb_COM;
        private UIPanel pan_Second;
        private UIGroupBox gb_Graph_Set;
        private UITextBox tb_H_Min;
        private UILabel lb_H_Dis_Min;
        private UIButton btn_Graph_Set;
        private UITextBox tb_H_Max;
        private UIPanel pan_button;
        private UISymbolButton btn_Set;
        private UISymbolButton btn_Get;
        private UIPanel pan_Params;
        private UITextBox tb_SpeedUp;
        private UITextBox tb_SpeedDown;
        private UITextBox tb_Sensitivity;
        private UILabel uiLabel9;
        private UILabel uiLabel2;
        private UILabel uiLabel20;
        private UITextBox tb_RoadWidth6;
        private UILabel uiLabel22;
        private UITextBox tb_RoadWidth5;
        private UILabel uiLabel12;
        private UITextBox tb_RoadWidth4;
        private UILabel uiLabel18;
        private UITextBox tb_RoadWidth3;
        private UILabel uiLabel17;
        private UITextBox tb_RoadWidth2;
        private UILabel uiLabel15;
        private UITextBox tb_RoadWidth1;
        private UILabel uiLabel13;
        private UITextBox tb_OriginX;
        private UITextBox tb_MotorVehicleCount;
        private UILabel uiLabel25;
        private UITextBox tb_MotorVehicleEnergy;
        private UITextBox tb_BigCarCount;
        private UILabel uiLabel21;
        private UITextBox tb_BigCarEnergy;
        private UICheckBox cb_FilterNonVehicle;
        private UILabel uiLabel27;
        private UITextBox tb_V_Max;
        private UITextBox tb_V_Min;
        private UILabel uiLabel1;
        private UIPanel uiPanel1;
        private ToolStripMenuItem ts_Acquistion;
        private UILabel lb_RoadWidth6;
        private UILabel lb_RoadWidth5;
        private UILabel lb_RoadWidth4;
        private UILabel lb_RoadWidth3;
        private UILabel lb_RoadWidth2;
        private UILabel lb_RoadWidth1;
        private UILabel lb_OriginX;
        private UILabel lb_MotorVehicleCount;
        private UILabel lb_MotorVehicleEnergy;
        private UILabel lb_BigCarCount;
        private UILabel lb_BigCarEnergy;
        private UILabel lb_V_Dis_Min;
        private UILabel lb_SpeedUp;
        private UILabel lb_SpeedDown;
        private UILabel lb_Sensitivity;
        private UIPanel pan_Top;
        private UIGroupBox gb_InstallParams;
        private UILabel lb_AngleH;
        private UITextBox tb_AngleH;
        private UILabel lb_Height;
        private UITextBox tb_Height;
        private UILabel uiLabel11;
        private UILabel uiLabel10;
        private UILabel lb_EnergyLimit;
        private UITextBox tb_EnergyLimit;
        private UILabel uiLabel14;
        private UIPanel uiPanel2;
        private UIPanel pan_Top_Left;
        private UIButton btn_Install_Write;
        private UIButton btn_Install_Read;
        private UIGroupBox gb_Params;
        private UIButton btn_Params_Write;
        private UIButton btn_Params_Read;
        private UIGroupBox gb_RoadParams;
        private UIButton btn_RoadParams_Write;
        private UIButton btn_RoadParams_Read;
        private UIGroupBox gb_Snapshot;
        private UIGroupBox gb_LimitParams;
        private UIButton btn_Limit_Write;
        private UIButton btn_Limit_Read;
        private ToolStripStatusLabel status_FileVersion;
        private ToolStripStatusLabel status_split1;
        private ToolStripStatusLabel status_AlgorithmVersion;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel status_FrameNum;
        /// <summary>
        /// System.Timers.Timer fires on a thread-pool thread, not the UI thread, so its handler
        /// must marshal through Invoke before touching status_FrameNum.
        /// </summary>
        private System.Timers.Timer timer_FrameSum;
        private ToolStripMenuItem ts_RadarRestart;
        private UIGroupBox gb_TargetSetting;
        private UICheckBox cb_E;
        private UICheckBox cb_Y;
        private UICheckBox cb_X;
        private UICheckBox cb_V;
        private UIRadioButtonGroup rbGroup_VUnit;
        private UIRadioButton rb_kmPerh;
        private UIRadioButton rb_mPers;
        private UIToolTip toolTip_Message;
        private UIColorPicker color_TargetColor;
        private UILabel lb_TargetTextColor;
        private UILabel lb_TargetColor;
        private UIColorPicker color_TargetTextColor;
        private ToolStripMenuItem ts_OpenAcqu;
        private ToolStripMenuItem ts_CloseAcqu;
        private ToolStripMenuItem ts_AcquForm;
        private UITabControl uiTabControl1;
        private TabPage tab_Camera;
        private UILabel uiLabel4;
        private UITextBox tb_SnapshotDistance;
        private UIButton btn_SnapshotDistance_Write;
        private UIButton btn_SnapshotDistance_Read;
        private UILabel lb_SnapshotDistance;
        private UICheckBox cb_ID;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel status_Mode;
        private TabPage tab_OtherParams;
        private UIPanel pan_OtherParams;
        private UIGroupBox gb_Tcp;
        private UILabel lb_TcpPort;
        private UITextBox tb_TcpPort;
        private UILabel lb_TcpIp;
        private UITextBox tb_TcpIp;
        private UILabel lb_TcpGateway;
        private UITextBox tb_TcpGateway;
        private UILabel lb_TcpMask;
        private UITextBox tb_TcpMask;
        private UIGroupBox gb_Wifi;
        private UIGroupBox gb_WifiName;
        private UIButton btn_WifiNamePwd_Write;
        private UIButton btn_WifiNamePwd_Read;
        private UILabel lb_WifiPassword;
        private UITextBox tb_WifiPassword;
        private UILabel lb_WifiName;
        private UITextBox tb_WifiName;
        private UIButton btn_WifiParams_Write;
        private UIButton btn_WifiParams_Read;
        private UILabel lb_WifiGateway;
        private UITextBox tb_WifiGateway;
        private UILabel lb_WifiMask;
        private UITextBox tb_WifiMask;
        private UILabel lb_WifiPort;
        private UITextBox tb_WifiPort;
        private UILabel lb_WifiIp;
        private UITextBox tb_WifiIp;
        private UIButton btn_TcpParams_Write;
        private UIButton btn_TcpParams_Read;
        private UIGroupBox gb_Other;
        private UIButton btn_Output_Write;
        private UIButton btn_Output_Read;
        private UILabel lb_Output;
        private UIComboBox cbb_Cancelation;
        private UIButton btn_Cancelation_Write;
        private UIButton btn_Cancelation_Read;
        private UILabel lb_Cancelation;
        private UIButton btn_RadarMode_Write;
        private UIComboBox cbb_RadarMode;
        private UIButton btn_RadarMode_Read;
        private UILabel lb_RadarMode;
        private ToolStripMenuItem ts_RadarSearch;
        private ToolStripMenuItem ts_Calibration;
        private ShowCamera showCamera;
        private UIPanel uiPanel3;
        private UIButton btn_DisplayTars;
        private UIButton btn_Count;
        private UIButton btn_FreqMode;
        private UIButton btn_NormalMode;
        private UILabel lb_FreqId;
        private UITextBox tb_FreqId;
        private UIButton btn_FreqId_Write;
        private UIButton btn_FreqId_Read;
        private UILabel lb_AdcPort;
        private UITextBox tb_AdcPort;
        private UILabel lb_MacAddress;
        private UITextBox tb_MacAddress;
        private ToolStripMenuItem ts_RadarRestore;
        private ToolStripMenuItem ts_EmissionPower;
        private ToolStripMenuItem ts_EmissionPower_Normal;
        private ToolStripMenuItem ts_EmissionPower_FCC;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel emission_Mode;
        private UICheckBox cb_Output_Wifi;
        private UICheckBox cb_Output_RS485;
        private UICheckBox cb_Output_TCP;
        private UIGroupBox gb_SaveTar;
        private UICheckBox cb_SaveTar;
        private UIRichTextBox rtb_SavePath;
        private UIComboBox cmb_ColorImage;
        private TabPage tab_Algorithm;
        private UIPanel pan_Algorithm;
        private UIGroupBox gb_Algorithm;
        private UIButton btn_VInitSNR_Write;
        private UIButton btn_VInitSNR_Read;
        private UITextBox tb_VInitSNR;
        private UITextBox tb_ObjectRyLimit;
        private UIButton btn_ObjectRyLimit_Read;
        private UILabel lb_ObjectRyLimit;
        private UIButton btn_ObjectRyLimit_Write;
        private UITextBox tb_ObjectVxLimit;
        private UIButton btn_ObjectVxLimit_Read;
        private UILabel lb_ObjectVxLimit;
        private UIButton btn_ObjectVxLimit_Write;
        private UILabel lb_ClusterRyLimit;
        private UIButton btn_ClusterRyLimit_Write;
        private UIButton btn_ClusterRyLimit_Read;
        private UITextBox tb_ClusterRyLimit;
        private UITextBox tb_ClusterVxLimit;
        private UIButton btn_ClusterVxLimit_Read;
        private UILabel lb_ClusterVxLimit;
        private UIButton btn_ClusterVxLimit_Write;
        private UILabel lb_GoRangSNRLimit;
        private UIButton btn_GoRangSNRLimit_Write;
        private UIButton btn_GoRangSNRLimit_Read;
        private UITextBox tb_GoRangSNRLimit;
        private UITextBox tb_ComeRangSNRLimit;
        private UIButton btn_ComeRangSNRLimit_Read;
        private UILabel lb_ComeRangSNRLimit;
        private UIButton btn_ComeRangSNRLimit_Write;
        private UILabel lb_VMinEnergy;
        private UIButton btn_VMinEnergy_Write;
        private UIButton btn_VMinEnergy_Read;
        private UITextBox tb_VMinEnergy;
        private UITextBox tb_VSNRByRangStep;
        private UIButton btn_VSNRByRangStep_Read;
        private UILabel lb_VSNRByRangStep;
        private UIButton btn_VSNRByRangStep_Write;
        private UILabel lb_VInitSNR;
        private UILabel lb_Direction6;
        private UIComboBox cmb_Direction6;
        private UILabel lb_Direction5;
        private UIComboBox cmb_Direction5;
        private UILabel lb_Direction4;
        private UIComboBox cmb_Direction4;
        private UILabel lb_Direction3;
        private UIComboBox cmb_Direction3;
        private UILabel lb_Direction2;
        private UIComboBox cmb_Direction2;
        private UILabel lb_Direction1;
        private UIComboBox cmb_Direction1;
        private UILabel lb_Direction_All;
        private UIComboBox cmb_Direction_All;
        private UITextBox tb_BigCombineRyLimit;
        private UIButton btn_BigCombineRyLimit_Read;
        private UILabel lb_BigCombineRyLimit;
        private UIButton btn_BigCombineRyLimit_Write;
        private UITextBox tb_BigCombineRxLimit;
        private UIButton btn_BigCombineRxLimit_Read;
        private UILabel lb_BigCombineRxLimit;
        private UIButton btn_BigCombineRxLimit_Write;
        private UITextBox tb_CollisionYThres;
        private UIButton btn_CollisionYThres_Read;
        private UILabel lb_CollisionYThres;
        private UIButton btn_CollisionYThres_Write;
        private UITextBox tb_CollisionXThres;
        private UIButton btn_CollisionXThres_Read;
        private UILabel lb_CollisionXThres;
        private UIButton btn_CollisionXThres_Write;
        private UITextBox tb_TriggleWidth;
        private UIButton btn_TriggleWidth_Read;
        private UILabel lb_TriggleWidth;
        private UIButton btn_TriggleWidth_Write;

        public MainForm()
        {
            // The designer-built controls must exist before any Load handler reads them.
            InitializeComponent();
        }

        private void FirstForm_Load(object sender, EventArgs e)
        {
            // Language is set first so that the later steps build and label their controls with
            // the right text.
            LoadLanguage();
            // The theme is applied before InitControl so the controls it creates or changes pick
            // up the current style.
            LoadTheme();
            InitControl();
            // The plot is set up last, after its controls and style are ready, because the first
            // target frame draws onto myplot.
            InitGraph();
        }
    }
}
