namespace CALNEMEX
{
	using Tools;

	partial class MainForm
	{
#pragma warning disable format

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.StyleManager = new Sunny.UI.UIStyleManager(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.status_FileVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_split1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_AlgorithmVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_FrameNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_Mode = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.emission_Mode = new System.Windows.Forms.ToolStripStatusLabel();
            this.uiSplitContainer1 = new Sunny.UI.UISplitContainer();
            this.tabControl = new Sunny.UI.UITabControl();
            this.tab_Params = new System.Windows.Forms.TabPage();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiTabControl1 = new Sunny.UI.UITabControl();
            this.tab_Camera = new System.Windows.Forms.TabPage();
            this.showCamera = new CALNEMEX.Camera.ShowCamera();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.btn_DisplayTars = new Sunny.UI.UIButton();
            this.btn_Count = new Sunny.UI.UIButton();
            this.btn_FreqMode = new Sunny.UI.UIButton();
            this.btn_NormalMode = new Sunny.UI.UIButton();
            this.gb_SaveTar = new Sunny.UI.UIGroupBox();
            this.cb_SaveTar = new Sunny.UI.UICheckBox();
            this.rtb_SavePath = new Sunny.UI.UIRichTextBox();
            this.gb_TargetSetting = new Sunny.UI.UIGroupBox();
            this.cmb_ColorImage = new Sunny.UI.UIComboBox();
            this.cb_ID = new Sunny.UI.UICheckBox();
            this.lb_TargetTextColor = new Sunny.UI.UILabel();
            this.lb_TargetColor = new Sunny.UI.UILabel();
            this.color_TargetTextColor = new Sunny.UI.UIColorPicker();
            this.color_TargetColor = new Sunny.UI.UIColorPicker();
            this.rbGroup_VUnit = new Sunny.UI.UIRadioButtonGroup();
            this.rb_kmPerh = new Sunny.UI.UIRadioButton();
            this.rb_mPers = new Sunny.UI.UIRadioButton();
            this.cb_E = new Sunny.UI.UICheckBox();
            this.cb_Y = new Sunny.UI.UICheckBox();
            this.cb_V = new Sunny.UI.UICheckBox();
            this.cb_X = new Sunny.UI.UICheckBox();
            this.pan_Second = new Sunny.UI.UIPanel();
            this.gb_Graph_Set = new Sunny.UI.UIGroupBox();
            this.uiLabel27 = new Sunny.UI.UILabel();
            this.tb_V_Max = new Sunny.UI.UITextBox();
            this.tb_V_Min = new Sunny.UI.UITextBox();
            this.lb_V_Dis_Min = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.tb_H_Max = new Sunny.UI.UITextBox();
            this.tb_H_Min = new Sunny.UI.UITextBox();
            this.lb_H_Dis_Min = new Sunny.UI.UILabel();
            this.btn_Graph_Set = new Sunny.UI.UIButton();
            this.pan_Conn = new Sunny.UI.UIPanel();
            this.pan_Conn_Right = new Sunny.UI.UIPanel();
            this.btn_Start = new Sunny.UI.UISymbolButton();
            this.lb_Conn_State = new Sunny.UI.UISymbolLabel();
            this.pan_Conn_Middle = new Sunny.UI.UIPanel();
            this.pan_COM = new Sunny.UI.UIPanel();
            this.cbb_Baud = new Sunny.UI.UIComboBox();
            this.cbb_COM = new Sunny.UI.UIComboBox();
            this.lb_Baud = new Sunny.UI.UILabel();
            this.lb_COM = new Sunny.UI.UILabel();
            this.pan_Net = new Sunny.UI.UIPanel();
            this.tb_Port = new Sunny.UI.UITextBox();
            this.tb_IP = new Sunny.UI.UITextBox();
            this.lb_Port = new Sunny.UI.UILabel();
            this.lb_Address = new Sunny.UI.UILabel();
            this.pan_Conn_Left = new Sunny.UI.UIPanel();
            this.rb_NET = new Sunny.UI.UIRadioButton();
            this.rb_COM = new Sunny.UI.UIRadioButton();
            this.tab_Road = new System.Windows.Forms.TabPage();
            this.pan_Params = new Sunny.UI.UIPanel();
            this.gb_LimitParams = new Sunny.UI.UIGroupBox();
            this.btn_Limit_Write = new Sunny.UI.UIButton();
            this.btn_Limit_Read = new Sunny.UI.UIButton();
            this.lb_BigCarEnergy = new Sunny.UI.UILabel();
            this.cb_FilterNonVehicle = new Sunny.UI.UICheckBox();
            this.tb_MotorVehicleCount = new Sunny.UI.UITextBox();
            this.tb_BigCarEnergy = new Sunny.UI.UITextBox();
            this.lb_MotorVehicleCount = new Sunny.UI.UILabel();
            this.uiLabel21 = new Sunny.UI.UILabel();
            this.uiLabel25 = new Sunny.UI.UILabel();
            this.lb_BigCarCount = new Sunny.UI.UILabel();
            this.tb_MotorVehicleEnergy = new Sunny.UI.UITextBox();
            this.tb_BigCarCount = new Sunny.UI.UITextBox();
            this.lb_MotorVehicleEnergy = new Sunny.UI.UILabel();
            this.gb_Snapshot = new Sunny.UI.UIGroupBox();
            this.btn_RadarMode_Write = new Sunny.UI.UIButton();
            this.cbb_RadarMode = new Sunny.UI.UIComboBox();
            this.btn_RadarMode_Read = new Sunny.UI.UIButton();
            this.lb_RadarMode = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.tb_SnapshotDistance = new Sunny.UI.UITextBox();
            this.btn_SnapshotDistance_Write = new Sunny.UI.UIButton();
            this.btn_SnapshotDistance_Read = new Sunny.UI.UIButton();
            this.lb_SnapshotDistance = new Sunny.UI.UILabel();
            this.pan_Top = new Sunny.UI.UIPanel();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.gb_RoadParams = new Sunny.UI.UIGroupBox();
            this.lb_Direction6 = new Sunny.UI.UILabel();
            this.cmb_Direction6 = new Sunny.UI.UIComboBox();
            this.lb_Direction5 = new Sunny.UI.UILabel();
            this.cmb_Direction5 = new Sunny.UI.UIComboBox();
            this.lb_Direction4 = new Sunny.UI.UILabel();
            this.cmb_Direction4 = new Sunny.UI.UIComboBox();
            this.lb_Direction3 = new Sunny.UI.UILabel();
            this.cmb_Direction3 = new Sunny.UI.UIComboBox();
            this.lb_Direction2 = new Sunny.UI.UILabel();
            this.cmb_Direction2 = new Sunny.UI.UIComboBox();
            this.lb_Direction1 = new Sunny.UI.UILabel();
            this.cmb_Direction1 = new Sunny.UI.UIComboBox();
            this.lb_Direction_All = new Sunny.UI.UILabel();
            this.cmb_Direction_All = new Sunny.UI.UIComboBox();
            this.btn_RoadParams_Write = new Sunny.UI.UIButton();
            this.btn_RoadParams_Read = new Sunny.UI.UIButton();
            this.lb_OriginX = new Sunny.UI.UILabel();
            this.tb_OriginX = new Sunny.UI.UITextBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.lb_RoadWidth1 = new Sunny.UI.UILabel();
            this.tb_RoadWidth1 = new Sunny.UI.UITextBox();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.lb_RoadWidth2 = new Sunny.UI.UILabel();
            this.tb_RoadWidth2 = new Sunny.UI.UITextBox();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.lb_RoadWidth3 = new Sunny.UI.UILabel();
            this.tb_RoadWidth3 = new Sunny.UI.UITextBox();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.lb_RoadWidth4 = new Sunny.UI.UILabel();
            this.tb_RoadWidth6 = new Sunny.UI.UITextBox();
            this.lb_RoadWidth6 = new Sunny.UI.UILabel();
            this.tb_RoadWidth4 = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiLabel22 = new Sunny.UI.UILabel();
            this.tb_RoadWidth5 = new Sunny.UI.UITextBox();
            this.lb_RoadWidth5 = new Sunny.UI.UILabel();
            this.pan_Top_Left = new Sunny.UI.UIPanel();
            this.gb_Params = new Sunny.UI.UIGroupBox();
            this.btn_Params_Write = new Sunny.UI.UIButton();
            this.btn_Params_Read = new Sunny.UI.UIButton();
            this.lb_Sensitivity = new Sunny.UI.UILabel();
            this.tb_Sensitivity = new Sunny.UI.UITextBox();
            this.lb_SpeedDown = new Sunny.UI.UILabel();
            this.tb_SpeedDown = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.lb_SpeedUp = new Sunny.UI.UILabel();
            this.tb_SpeedUp = new Sunny.UI.UITextBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.gb_InstallParams = new Sunny.UI.UIGroupBox();
            this.btn_Install_Write = new Sunny.UI.UIButton();
            this.btn_Install_Read = new Sunny.UI.UIButton();
            this.lb_AngleH = new Sunny.UI.UILabel();
            this.tb_AngleH = new Sunny.UI.UITextBox();
            this.lb_Height = new Sunny.UI.UILabel();
            this.tb_Height = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.lb_EnergyLimit = new Sunny.UI.UILabel();
            this.tb_EnergyLimit = new Sunny.UI.UITextBox();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.pan_button = new Sunny.UI.UIPanel();
            this.btn_Get = new Sunny.UI.UISymbolButton();
            this.btn_Set = new Sunny.UI.UISymbolButton();
            this.tab_OtherParams = new System.Windows.Forms.TabPage();
            this.pan_OtherParams = new Sunny.UI.UIPanel();
            this.gb_Other = new Sunny.UI.UIGroupBox();
            this.cb_Output_Wifi = new Sunny.UI.UICheckBox();
            this.cb_Output_RS485 = new Sunny.UI.UICheckBox();
            this.cb_Output_TCP = new Sunny.UI.UICheckBox();
            this.btn_FreqId_Write = new Sunny.UI.UIButton();
            this.btn_FreqId_Read = new Sunny.UI.UIButton();
            this.lb_FreqId = new Sunny.UI.UILabel();
            this.tb_FreqId = new Sunny.UI.UITextBox();
            this.cbb_Cancelation = new Sunny.UI.UIComboBox();
            this.btn_Cancelation_Write = new Sunny.UI.UIButton();
            this.btn_Cancelation_Read = new Sunny.UI.UIButton();
            this.lb_Cancelation = new Sunny.UI.UILabel();
            this.btn_Output_Write = new Sunny.UI.UIButton();
            this.btn_Output_Read = new Sunny.UI.UIButton();
            this.lb_Output = new Sunny.UI.UILabel();
            this.gb_Wifi = new Sunny.UI.UIGroupBox();
            this.gb_WifiName = new Sunny.UI.UIGroupBox();
            this.btn_WifiNamePwd_Write = new Sunny.UI.UIButton();
            this.btn_WifiNamePwd_Read = new Sunny.UI.UIButton();
            this.lb_WifiPassword = new Sunny.UI.UILabel();
            this.tb_WifiPassword = new Sunny.UI.UITextBox();
            this.lb_WifiName = new Sunny.UI.UILabel();
            this.tb_WifiName = new Sunny.UI.UITextBox();
            this.btn_WifiParams_Write = new Sunny.UI.UIButton();
            this.btn_WifiParams_Read = new Sunny.UI.UIButton();
            this.lb_WifiGateway = new Sunny.UI.UILabel();
            this.tb_WifiGateway = new Sunny.UI.UITextBox();
            this.lb_WifiMask = new Sunny.UI.UILabel();
            this.tb_WifiMask = new Sunny.UI.UITextBox();
            this.lb_WifiPort = new Sunny.UI.UILabel();
            this.tb_WifiPort = new Sunny.UI.UITextBox();
            this.lb_WifiIp = new Sunny.UI.UILabel();
            this.tb_WifiIp = new Sunny.UI.UITextBox();
            this.gb_Tcp = new Sunny.UI.UIGroupBox();
            this.lb_AdcPort = new Sunny.UI.UILabel();
            this.tb_AdcPort = new Sunny.UI.UITextBox();
            this.lb_MacAddress = new Sunny.UI.UILabel();
            this.tb_MacAddress = new Sunny.UI.UITextBox();
            this.btn_TcpParams_Write = new Sunny.UI.UIButton();
            this.btn_TcpParams_Read = new Sunny.UI.UIButton();
            this.lb_TcpGateway = new Sunny.UI.UILabel();
            this.tb_TcpGateway = new Sunny.UI.UITextBox();
            this.lb_TcpMask = new Sunny.UI.UILabel();
            this.tb_TcpMask = new Sunny.UI.UITextBox();
            this.lb_TcpPort = new Sunny.UI.UILabel();
            this.tb_TcpPort = new Sunny.UI.UITextBox();
            this.lb_TcpIp = new Sunny.UI.UILabel();
            this.tb_TcpIp = new Sunny.UI.UITextBox();
            this.tab_Algorithm = new System.Windows.Forms.TabPage();
            this.pan_Algorithm = new Sunny.UI.UIPanel();
            this.gb_Algorithm = new Sunny.UI.UIGroupBox();
            this.tb_TriggleWidth = new Sunny.UI.UITextBox();
            this.btn_TriggleWidth_Read = new Sunny.UI.UIButton();
            this.lb_TriggleWidth = new Sunny.UI.UILabel();
            this.btn_TriggleWidth_Write = new Sunny.UI.UIButton();
            this.tb_CollisionYThres = new Sunny.UI.UITextBox();
            this.btn_CollisionYThres_Read = new Sunny.UI.UIButton();
            this.lb_CollisionYThres = new Sunny.UI.UILabel();
            this.btn_CollisionYThres_Write = new Sunny.UI.UIButton();
            this.tb_CollisionXThres = new Sunny.UI.UITextBox();
            this.btn_CollisionXThres_Read = new Sunny.UI.UIButton();
            this.lb_CollisionXThres = new Sunny.UI.UILabel();
            this.btn_CollisionXThres_Write = new Sunny.UI.UIButton();
            this.tb_BigCombineRyLimit = new Sunny.UI.UITextBox();
            this.btn_BigCombineRyLimit_Read = new Sunny.UI.UIButton();
            this.lb_BigCombineRyLimit = new Sunny.UI.UILabel();
            this.btn_BigCombineRyLimit_Write = new Sunny.UI.UIButton();
            this.tb_BigCombineRxLimit = new Sunny.UI.UITextBox();
            this.btn_BigCombineRxLimit_Read = new Sunny.UI.UIButton();
            this.lb_BigCombineRxLimit = new Sunny.UI.UILabel();
            this.btn_BigCombineRxLimit_Write = new Sunny.UI.UIButton();
            this.tb_ObjectRyLimit = new Sunny.UI.UITextBox();
            this.btn_ObjectRyLimit_Read = new Sunny.UI.UIButton();
            this.lb_ObjectRyLimit = new Sunny.UI.UILabel();
            this.btn_ObjectRyLimit_Write = new Sunny.UI.UIButton();
            this.tb_ObjectVxLimit = new Sunny.UI.UITextBox();
            this.btn_ObjectVxLimit_Read = new Sunny.UI.UIButton();
            this.lb_ObjectVxLimit = new Sunny.UI.UILabel();
            this.btn_ObjectVxLimit_Write = new Sunny.UI.UIButton();
            this.lb_ClusterRyLimit = new Sunny.UI.UILabel();
            this.btn_ClusterRyLimit_Write = new Sunny.UI.UIButton();
            this.btn_ClusterRyLimit_Read = new Sunny.UI.UIButton();
            this.tb_ClusterRyLimit = new Sunny.UI.UITextBox();
            this.tb_ClusterVxLimit = new Sunny.UI.UITextBox();
            this.btn_ClusterVxLimit_Read = new Sunny.UI.UIButton();
            this.lb_ClusterVxLimit = new Sunny.UI.UILabel();
            this.btn_ClusterVxLimit_Write = new Sunny.UI.UIButton();
            this.lb_GoRangSNRLimit = new Sunny.UI.UILabel();
            this.btn_GoRangSNRLimit_Write = new Sunny.UI.UIButton();
            this.btn_GoRangSNRLimit_Read = new Sunny.UI.UIButton();
            this.tb_GoRangSNRLimit = new Sunny.UI.UITextBox();
            this.tb_ComeRangSNRLimit = new Sunny.UI.UITextBox();
            this.btn_ComeRangSNRLimit_Read = new Sunny.UI.UIButton();
            this.lb_ComeRangSNRLimit = new Sunny.UI.UILabel();
            this.btn_ComeRangSNRLimit_Write = new Sunny.UI.UIButton();
            this.lb_VMinEnergy = new Sunny.UI.UILabel();
            this.btn_VMinEnergy_Write = new Sunny.UI.UIButton();
            this.btn_VMinEnergy_Read = new Sunny.UI.UIButton();
            this.tb_VMinEnergy = new Sunny.UI.UITextBox();
            this.tb_VSNRByRangStep = new Sunny.UI.UITextBox();
            this.btn_VSNRByRangStep_Read = new Sunny.UI.UIButton();
            this.lb_VSNRByRangStep = new Sunny.UI.UILabel();
            this.btn_VSNRByRangStep_Write = new Sunny.UI.UIButton();
            this.lb_VInitSNR = new Sunny.UI.UILabel();
            this.btn_VInitSNR_Write = new Sunny.UI.UIButton();
            this.btn_VInitSNR_Read = new Sunny.UI.UIButton();
            this.tb_VInitSNR = new Sunny.UI.UITextBox();
            this.myplot = new NPlot.Windows.PlotSurface2D();
            this.extent_menu = new Sunny.UI.UIContextMenuStrip();
            this.ts_Upgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Theme = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Acquistion = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_OpenAcqu = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_CloseAcqu = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_AcquForm = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_RadarSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Calibration = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_EmissionPower = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_EmissionPower_Normal = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_EmissionPower_FCC = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_RadarRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_RadarRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_FrameSum = new System.Timers.Timer();
            this.toolTip_Message = new Sunny.UI.UIToolTip(this.components);

            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer1)).BeginInit();
            this.uiSplitContainer1.Panel1.SuspendLayout();
            this.uiSplitContainer1.Panel2.SuspendLayout();
            this.uiSplitContainer1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tab_Params.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            this.uiTabControl1.SuspendLayout();
            this.tab_Camera.SuspendLayout();
            this.uiPanel3.SuspendLayout();
            this.gb_SaveTar.SuspendLayout();
            this.gb_TargetSetting.SuspendLayout();
            this.rbGroup_VUnit.SuspendLayout();
            this.pan_Second.SuspendLayout();
            this.gb_Graph_Set.SuspendLayout();
            this.pan_Conn.SuspendLayout();
            this.pan_Conn_Right.SuspendLayout();
            this.pan_Conn_Middle.SuspendLayout();
            this.pan_COM.SuspendLayout();
            this.pan_Net.SuspendLayout();
            this.pan_Conn_Left.SuspendLayout();
            this.tab_Road.SuspendLayout();
            this.pan_Params.SuspendLayout();
            this.gb_LimitParams.SuspendLayout();
            this.gb_Snapshot.SuspendLayout();
            this.pan_Top.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            this.gb_RoadParams.SuspendLayout();
            this.pan_Top_Left.SuspendLayout();
            this.gb_Params.SuspendLayout();
            this.gb_InstallParams.SuspendLayout();
            this.pan_button.SuspendLayout();
            this.tab_OtherParams.SuspendLayout();
            this.pan_OtherParams.SuspendLayout();
            this.gb_Other.SuspendLayout();
            this.gb_Wifi.SuspendLayout();
            this.gb_WifiName.SuspendLayout();
            this.gb_Tcp.SuspendLayout();
            this.tab_Algorithm.SuspendLayout();
            this.pan_Algorithm.SuspendLayout();
            this.gb_Algorithm.SuspendLayout();
            this.extent_menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timer_FrameSum)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Location = new System.Drawing.Point(0, 35);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_FileVersion,
            this.status_split1,
            this.status_AlgorithmVersion,
            this.toolStripStatusLabel1,
            this.status_FrameNum,
            this.toolStripStatusLabel2,
            this.status_Mode,
            this.toolStripStatusLabel3,
            this.emission_Mode});
            this.statusStrip1.Location = new System.Drawing.Point(0, 728);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // status_FileVersion
            // 
            this.status_FileVersion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.status_FileVersion.Name = "status_FileVersion";
            this.status_FileVersion.Size = new System.Drawing.Size(159, 17);
            this.status_FileVersion.Text = "FirmwareVersion : V0.0.0";
            // 
            // status_split1
            // 
            this.status_split1.Name = "status_split1";
            this.status_split1.Size = new System.Drawing.Size(20, 17);
            this.status_split1.Text = "丨";
            // 
            // status_AlgorithmVersion
            // 
            this.status_AlgorithmVersion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.status_AlgorithmVersion.Name = "status_AlgorithmVersion";
            this.status_AlgorithmVersion.Size = new System.Drawing.Size(165, 17);
            this.status_AlgorithmVersion.Text = "AlgorithmVersion : V0.0.0";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel1.Text = "丨";
            // 
            // status_FrameNum
            // 
            this.status_FrameNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.status_FrameNum.Name = "status_FrameNum";
            this.status_FrameNum.Size = new System.Drawing.Size(110, 17);
            this.status_FrameNum.Text = "FrameNum : 0Hz";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel2.Text = "丨";
            this.toolStripStatusLabel2.Visible = false;
            // 
            // status_Mode
            // 
            this.status_Mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.status_Mode.Name = "status_Mode";
            this.status_Mode.Size = new System.Drawing.Size(0, 17);
            this.status_Mode.Visible = false;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel3.Text = "丨";
            this.toolStripStatusLabel3.Visible = false;
            // 
            // emission_Mode
            // 
            this.emission_Mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.emission_Mode.Name = "emission_Mode";
            this.emission_Mode.Size = new System.Drawing.Size(0, 17);
            // 
            // uiSplitContainer1
            // 
            this.uiSplitContainer1.BarColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uiSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiSplitContainer1.Location = new System.Drawing.Point(0, 35);
            this.uiSplitContainer1.MinimumSize = new System.Drawing.Size(20, 20);
            this.uiSplitContainer1.Name = "uiSplitContainer1";
            // 
            // uiSplitContainer1.Panel1
            // 
            this.uiSplitContainer1.Panel1.Controls.Add(this.tabControl);
            this.uiSplitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(2);
            // 
            // uiSplitContainer1.Panel2
            // 
            this.uiSplitContainer1.Panel2.Controls.Add(this.myplot);
            this.uiSplitContainer1.Panel2.Margin = new System.Windows.Forms.Padding(2);
            this.uiSplitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.uiSplitContainer1.Size = new System.Drawing.Size(1000, 693);
            this.uiSplitContainer1.SplitterDistance = 502;
            this.uiSplitContainer1.SplitterWidth = 3;
            this.uiSplitContainer1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSplitContainer1.StyleCustomMode = true;
            this.uiSplitContainer1.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tab_Params);
            this.tabControl.Controls.Add(this.tab_Road);
            this.tabControl.Controls.Add(this.tab_OtherParams);
            this.tabControl.Controls.Add(this.tab_Algorithm);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tabControl.ItemSize = new System.Drawing.Size(70, 30);
            this.tabControl.Location = new System.Drawing.Point(2, 2);
            this.tabControl.MainPage = "";
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(498, 689);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 0;
            this.tabControl.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // tab_Params
            // 
            this.tab_Params.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.tab_Params.Controls.Add(this.uiPanel1);
            this.tab_Params.Controls.Add(this.pan_Second);
            this.tab_Params.Controls.Add(this.pan_Conn);
            this.tab_Params.Location = new System.Drawing.Point(0, 30);
            this.tab_Params.Name = "tab_Params";
            this.tab_Params.Size = new System.Drawing.Size(498, 659);
            this.tab_Params.TabIndex = 0;
            this.tab_Params.Text = "系统设置";
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiTabControl1);
            this.uiPanel1.Controls.Add(this.gb_SaveTar);
            this.uiPanel1.Controls.Add(this.gb_TargetSetting);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiPanel1.Location = new System.Drawing.Point(0, 190);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(498, 469);
            this.uiPanel1.TabIndex = 3;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiTabControl1
            // 
            this.uiTabControl1.Controls.Add(this.tab_Camera);
            this.uiTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.uiTabControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTabControl1.ItemSize = new System.Drawing.Size(100, 25);
            this.uiTabControl1.Location = new System.Drawing.Point(0, 157);
            this.uiTabControl1.MainPage = "";
            this.uiTabControl1.Name = "uiTabControl1";
            this.uiTabControl1.SelectedIndex = 0;
            this.uiTabControl1.Size = new System.Drawing.Size(498, 312);
            this.uiTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.uiTabControl1.TabIndex = 18;
            this.uiTabControl1.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // tab_Camera
            // 
            this.tab_Camera.Controls.Add(this.showCamera);
            this.tab_Camera.Controls.Add(this.uiPanel3);
            this.tab_Camera.Location = new System.Drawing.Point(0, 25);
            this.tab_Camera.Name = "tab_Camera";
            this.tab_Camera.Size = new System.Drawing.Size(498, 287);
            this.tab_Camera.TabIndex = 1;
            this.tab_Camera.Text = "相机预览";
            this.tab_Camera.UseVisualStyleBackColor = true;
            // 
            // showCamera
            // 
            this.showCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.showCamera.Location = new System.Drawing.Point(0, 0);
            this.showCamera.Margin = new System.Windows.Forms.Padding(48, 578, 48, 578);
            this.showCamera.Name = "showCamera";
            this.showCamera.Size = new System.Drawing.Size(402, 287);
            this.showCamera.TabIndex = 5;
            // 
            // uiPanel3
            // 
            this.uiPanel3.Controls.Add(this.btn_DisplayTars);
            this.uiPanel3.Controls.Add(this.btn_Count);
            this.uiPanel3.Controls.Add(this.btn_FreqMode);
            this.uiPanel3.Controls.Add(this.btn_NormalMode);
            this.uiPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.uiPanel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel3.Location = new System.Drawing.Point(402, 0);
            this.uiPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Size = new System.Drawing.Size(96, 287);
            this.uiPanel3.TabIndex = 4;
            this.uiPanel3.Text = null;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_DisplayTars
            // 
            this.btn_DisplayTars.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DisplayTars.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_DisplayTars.Location = new System.Drawing.Point(8, 66);
            this.btn_DisplayTars.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_DisplayTars.Name = "btn_DisplayTars";
            this.btn_DisplayTars.Size = new System.Drawing.Size(80, 29);
            this.btn_DisplayTars.TabIndex = 11;
            this.btn_DisplayTars.Text = "目标信息";
            this.btn_DisplayTars.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_DisplayTars.Click += new System.EventHandler(this.btn_DisplayTars_Click);
            // 
            // btn_Count
            // 
            this.btn_Count.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Count.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Count.Location = new System.Drawing.Point(8, 14);
            this.btn_Count.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Count.Name = "btn_Count";
            this.btn_Count.Size = new System.Drawing.Size(80, 29);
            this.btn_Count.TabIndex = 10;
            this.btn_Count.Text = "统 计";
            this.btn_Count.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Count.Click += new System.EventHandler(this.btn_Count_Click);
            this.btn_Count.MouseEnter += new System.EventHandler(this._CountTip_MouseEnter);
            // 
            // btn_FreqMode
            // 
            this.btn_FreqMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_FreqMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_FreqMode.Location = new System.Drawing.Point(8, 192);
            this.btn_FreqMode.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_FreqMode.Name = "btn_FreqMode";
            this.btn_FreqMode.Size = new System.Drawing.Size(80, 29);
            this.btn_FreqMode.TabIndex = 9;
            this.btn_FreqMode.Text = "点频模式";
            this.btn_FreqMode.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolTip_Message.SetToolTip(this.btn_FreqMode, "24.05GHz");
            this.btn_FreqMode.Click += new System.EventHandler(this.btn_FreqMode_Click);
            // 
            // btn_NormalMode
            // 
            this.btn_NormalMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_NormalMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_NormalMode.Location = new System.Drawing.Point(8, 240);
            this.btn_NormalMode.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_NormalMode.Name = "btn_NormalMode";
            this.btn_NormalMode.Size = new System.Drawing.Size(80, 29);
            this.btn_NormalMode.TabIndex = 8;
            this.btn_NormalMode.Text = "正常模式";
            this.btn_NormalMode.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_NormalMode.Click += new System.EventHandler(this.btn_NormalMode_Click);
            // 
            // gb_SaveTar
            // 
            this.gb_SaveTar.Controls.Add(this.cb_SaveTar);
            this.gb_SaveTar.Controls.Add(this.rtb_SavePath);
            this.gb_SaveTar.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_SaveTar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_SaveTar.Location = new System.Drawing.Point(0, 105);
            this.gb_SaveTar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_SaveTar.MinimumSize = new System.Drawing.Size(1, 1);
            this.gb_SaveTar.Name = "gb_SaveTar";
            this.gb_SaveTar.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.gb_SaveTar.Size = new System.Drawing.Size(498, 52);
            this.gb_SaveTar.TabIndex = 18;
            this.gb_SaveTar.Text = "目标存储";
            this.gb_SaveTar.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gb_SaveTar.TitleInterval = 0;
            this.gb_SaveTar.TitleTop = 5;
            // 
            // cb_SaveTar
            // 
            this.cb_SaveTar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_SaveTar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_SaveTar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_SaveTar.Location = new System.Drawing.Point(410, 16);
            this.cb_SaveTar.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_SaveTar.Name = "cb_SaveTar";
            this.cb_SaveTar.Size = new System.Drawing.Size(80, 29);
            this.cb_SaveTar.TabIndex = 1;
            this.cb_SaveTar.Text = "保 存";
            this.cb_SaveTar.Click += new System.EventHandler(this.cb_SaveTar_Click);
            // 
            // rtb_SavePath
            // 
            this.rtb_SavePath.FillColor = System.Drawing.Color.White;
            this.rtb_SavePath.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_SavePath.Location = new System.Drawing.Point(6, 15);
            this.rtb_SavePath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtb_SavePath.MinimumSize = new System.Drawing.Size(1, 1);
            this.rtb_SavePath.Name = "rtb_SavePath";
            this.rtb_SavePath.Padding = new System.Windows.Forms.Padding(2);
            this.rtb_SavePath.ReadOnly = true;
            this.rtb_SavePath.ScrollBarStyleInherited = false;
            this.rtb_SavePath.ShowText = false;
            this.rtb_SavePath.Size = new System.Drawing.Size(396, 29);
            this.rtb_SavePath.TabIndex = 0;
            this.rtb_SavePath.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rtb_SavePath.DoubleClick += new System.EventHandler(this.rtb_SavePath_DoubleClick);
            this.rtb_SavePath.MouseEnter += new System.EventHandler(this.rtb_SavePath_MouseEnter);
            // 
            // gb_TargetSetting
            // 
            this.gb_TargetSetting.BackColor = System.Drawing.Color.Transparent;
            this.gb_TargetSetting.Controls.Add(this.cmb_ColorImage);
            this.gb_TargetSetting.Controls.Add(this.cb_ID);
            this.gb_TargetSetting.Controls.Add(this.lb_TargetTextColor);
            this.gb_TargetSetting.Controls.Add(this.lb_TargetColor);
            this.gb_TargetSetting.Controls.Add(this.color_TargetTextColor);
            this.gb_TargetSetting.Controls.Add(this.color_TargetColor);
            this.gb_TargetSetting.Controls.Add(this.rbGroup_VUnit);
            this.gb_TargetSetting.Controls.Add(this.cb_E);
            this.gb_TargetSetting.Controls.Add(this.cb_Y);
            this.gb_TargetSetting.Controls.Add(this.cb_V);
            this.gb_TargetSetting.Controls.Add(this.cb_X);
            this.gb_TargetSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_TargetSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_TargetSetting.Location = new System.Drawing.Point(0, 0);
            this.gb_TargetSetting.Margin = new System.Windows.Forms.Padding(0);
            this.gb_TargetSetting.MinimumSize = new System.Drawing.Size(1, 1);
            this.gb_TargetSetting.Name = "gb_TargetSetting";
            this.gb_TargetSetting.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.gb_TargetSetting.Size = new System.Drawing.Size(498, 105);
            this.gb_TargetSetting.TabIndex = 17;
            this.gb_TargetSetting.Text = "目标设置";
            this.gb_TargetSetting.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.gb_TargetSetting.TitleInterval = 0;
            this.gb_TargetSetting.TitleTop = 5;
            // 
            // cmb_ColorImage
            // 
            this.cmb_ColorImage.DataSource = null;
            this.cmb_ColorImage.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cmb_ColorImage.DropDownWidth = 100;
            this.cmb_ColorImage.FillColor = System.Drawing.Color.White;
            this.cmb_ColorImage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_ColorImage.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cmb_ColorImage.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.cmb_ColorImage.Location = new System.Drawing.Point(100, 17);
            this.cmb_ColorImage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_ColorImage.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_ColorImage.Name = "cmb_ColorImage";
            this.cmb_ColorImage.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_ColorImage.Size = new System.Drawing.Size(100, 29);
            this.cmb_ColorImage.TabIndex = 1;
            this.cmb_ColorImage.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_ColorImage.Visible = false;
            this.cmb_ColorImage.Watermark = "";
            this.cmb_ColorImage.DropDownClosed += new System.EventHandler(this.cmb_ColorImage_DropDownClosed);
            // 
            // cb_ID
            // 
            this.cb_ID.BackColor = System.Drawing.Color.Transparent;
            this.cb_ID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_ID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_ID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_ID.Location = new System.Drawing.Point(228, 61);
            this.cb_ID.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_ID.Name = "cb_ID";
            this.cb_ID.Size = new System.Drawing.Size(49, 29);
            this.cb_ID.TabIndex = 76;
            this.cb_ID.Text = "ID";
            this.cb_ID.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // lb_TargetTextColor
            // 
            this.lb_TargetTextColor.BackColor = System.Drawing.Color.Transparent;
            this.lb_TargetTextColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TargetTextColor.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_TargetTextColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_TargetTextColor.Location = new System.Drawing.Point(1, 64);
            this.lb_TargetTextColor.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_TargetTextColor.Name = "lb_TargetTextColor";
            this.lb_TargetTextColor.Size = new System.Drawing.Size(92, 23);
            this.lb_TargetTextColor.StyleCustomMode = true;
            this.lb_TargetTextColor.TabIndex = 75;
            this.lb_TargetTextColor.Text = "文本颜色";
            this.lb_TargetTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_TargetColor
            // 
            this.lb_TargetColor.BackColor = System.Drawing.Color.Transparent;
            this.lb_TargetColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TargetColor.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_TargetColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_TargetColor.Location = new System.Drawing.Point(1, 20);
            this.lb_TargetColor.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_TargetColor.Name = "lb_TargetColor";
            this.lb_TargetColor.Size = new System.Drawing.Size(92, 23);
            this.lb_TargetColor.StyleCustomMode = true;
            this.lb_TargetColor.TabIndex = 74;
            this.lb_TargetColor.Text = "目标颜色";
            this.lb_TargetColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // color_TargetTextColor
            // 
            this.color_TargetTextColor.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.color_TargetTextColor.FillColor = System.Drawing.Color.White;
            this.color_TargetTextColor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.color_TargetTextColor.Location = new System.Drawing.Point(100, 61);
            this.color_TargetTextColor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.color_TargetTextColor.MinimumSize = new System.Drawing.Size(63, 0);
            this.color_TargetTextColor.Name = "color_TargetTextColor";
            this.color_TargetTextColor.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.color_TargetTextColor.Size = new System.Drawing.Size(100, 29);
            this.color_TargetTextColor.TabIndex = 73;
            this.color_TargetTextColor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.color_TargetTextColor.Watermark = "";
            this.color_TargetTextColor.DropDownClosed += new System.EventHandler(this.colorDropDownClosed);
            // 
            // color_TargetColor
            // 
            this.color_TargetColor.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.color_TargetColor.FillColor = System.Drawing.Color.White;
            this.color_TargetColor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.color_TargetColor.Location = new System.Drawing.Point(100, 17);
            this.color_TargetColor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.color_TargetColor.MinimumSize = new System.Drawing.Size(63, 0);
            this.color_TargetColor.Name = "color_TargetColor";
            this.color_TargetColor.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.color_TargetColor.Size = new System.Drawing.Size(100, 29);
            this.color_TargetColor.TabIndex = 72;
            this.color_TargetColor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.color_TargetColor.Watermark = "";
            this.color_TargetColor.DropDownClosed += new System.EventHandler(this.colorDropDownClosed);
            // 
            // rbGroup_VUnit
            // 
            this.rbGroup_VUnit.Controls.Add(this.rb_kmPerh);
            this.rbGroup_VUnit.Controls.Add(this.rb_mPers);
            this.rbGroup_VUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbGroup_VUnit.Location = new System.Drawing.Point(357, 40);
            this.rbGroup_VUnit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbGroup_VUnit.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbGroup_VUnit.Name = "rbGroup_VUnit";
            this.rbGroup_VUnit.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.rbGroup_VUnit.Size = new System.Drawing.Size(127, 59);
            this.rbGroup_VUnit.TabIndex = 71;
            this.rbGroup_VUnit.Text = "Velocity Unit";
            this.rbGroup_VUnit.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbGroup_VUnit.TitleInterval = 5;
            this.rbGroup_VUnit.TitleTop = 10;
            // 
            // rb_kmPerh
            // 
            this.rb_kmPerh.Checked = true;
            this.rb_kmPerh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_kmPerh.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_kmPerh.Location = new System.Drawing.Point(65, 27);
            this.rb_kmPerh.MinimumSize = new System.Drawing.Size(1, 1);
            this.rb_kmPerh.Name = "rb_kmPerh";
            this.rb_kmPerh.Size = new System.Drawing.Size(55, 21);
            this.rb_kmPerh.TabIndex = 1;
            this.rb_kmPerh.Text = "km/h";
            this.rb_kmPerh.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // rb_mPers
            // 
            this.rb_mPers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_mPers.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_mPers.Location = new System.Drawing.Point(5, 27);
            this.rb_mPers.MinimumSize = new System.Drawing.Size(1, 1);
            this.rb_mPers.Name = "rb_mPers";
            this.rb_mPers.Size = new System.Drawing.Size(55, 21);
            this.rb_mPers.TabIndex = 0;
            this.rb_mPers.Text = "m/s";
            this.rb_mPers.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // cb_E
            // 
            this.cb_E.BackColor = System.Drawing.Color.Transparent;
            this.cb_E.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_E.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_E.Location = new System.Drawing.Point(295, 61);
            this.cb_E.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_E.Name = "cb_E";
            this.cb_E.Size = new System.Drawing.Size(49, 29);
            this.cb_E.TabIndex = 70;
            this.cb_E.Text = "E";
            this.cb_E.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            this.cb_E.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // cb_Y
            // 
            this.cb_Y.BackColor = System.Drawing.Color.Transparent;
            this.cb_Y.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Y.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_Y.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_Y.Location = new System.Drawing.Point(295, 17);
            this.cb_Y.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_Y.Name = "cb_Y";
            this.cb_Y.Size = new System.Drawing.Size(49, 29);
            this.cb_Y.TabIndex = 69;
            this.cb_Y.Text = "Y";
            this.cb_Y.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            this.cb_Y.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // cb_V
            // 
            this.cb_V.BackColor = System.Drawing.Color.Transparent;
            this.cb_V.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_V.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_V.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_V.Location = new System.Drawing.Point(357, 17);
            this.cb_V.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_V.Name = "cb_V";
            this.cb_V.Size = new System.Drawing.Size(49, 29);
            this.cb_V.TabIndex = 67;
            this.cb_V.Text = "V";
            this.cb_V.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            this.cb_V.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // cb_X
            // 
            this.cb_X.BackColor = System.Drawing.Color.Transparent;
            this.cb_X.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_X.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_X.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_X.Location = new System.Drawing.Point(228, 17);
            this.cb_X.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_X.Name = "cb_X";
            this.cb_X.Size = new System.Drawing.Size(49, 29);
            this.cb_X.TabIndex = 68;
            this.cb_X.Text = "X";
            this.cb_X.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            this.cb_X.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // pan_Second
            // 
            this.pan_Second.Controls.Add(this.gb_Graph_Set);
            this.pan_Second.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_Second.FillColor = System.Drawing.Color.Transparent;
            this.InitializeConnectionControls();
            this.InitializeRoadControls();
            this.InitializeParamsControls();
            this.InitializeNetworkControls();
            this.InitializeAlgorithmControls();
            this.InitializePlotAndMenuControls();
        }

#pragma warning restore format

		private Sunny.UI.UIStyleManager StyleManager;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel status_FileVersion;
		private Sunny.UI.UITabControl tabControl;
		private System.Windows.Forms.TabPage tab_Params;
		private System.Windows.Forms.TabPage tab_OtherParams;
		public Sunny.UI.UIGroupBox gb_Tcp;
		public Sunny.UI.UILabel lb_TcpPort;
		public Sunny.UI.UITextBox tb_TcpPort;
		public Sunny.UI.UILabel lb_TcpIp;
		public Sunny.UI.UITextBox tb_TcpIp;
		public Sunny.UI.UIGroupBox gb_Wifi;
		public Sunny.UI.UIGroupBox gb_WifiName;
		public Sunny.UI.UIButton btn_WifiNamePwd_Write;
		public Sunny.UI.UIButton btn_WifiNamePwd_Read;
		public Sunny.UI.UILabel lb_WifiPassword;
		public Sunny.UI.UITextBox tb_WifiPassword;
		public Sunny.UI.UILabel lb_WifiName;
		public Sunny.UI.UITextBox tb_WifiName;
		public Sunny.UI.UIButton btn_WifiParams_Write;
		public Sunny.UI.UIButton btn_WifiParams_Read;
		public Sunny.UI.UILabel lb_WifiGateway;
		public Sunny.UI.UITextBox tb_WifiGateway;
		public Sunny.UI.UILabel lb_WifiMask;
		public Sunny.UI.UITextBox tb_WifiMask;
		public Sunny.UI.UILabel lb_WifiPort;
		public Sunny.UI.UITextBox tb_WifiPort;
		public Sunny.UI.UILabel lb_WifiIp;
		public Sunny.UI.UITextBox tb_WifiIp;
		public Sunny.UI.UIButton btn_TcpParams_Write;
		public Sunny.UI.UIButton btn_TcpParams_Read;
		public Sunny.UI.UILabel lb_TcpGateway;
		public Sunny.UI.UITextBox tb_TcpGateway;
		public Sunny.UI.UILabel lb_TcpMask;
		public Sunny.UI.UITextBox tb_TcpMask;
		public Sunny.UI.UILabel lb_MacAddress;
		public Sunny.UI.UITextBox tb_MacAddress;
		public Sunny.UI.UILabel lb_AdcPort;
		public Sunny.UI.UITextBox tb_AdcPort;
		public Sunny.UI.UIGroupBox gb_Other;
		public Sunny.UI.UICheckBox cb_Output_Wifi;
		public Sunny.UI.UICheckBox cb_Output_RS485;
		public Sunny.UI.UICheckBox cb_Output_TCP;
		public Sunny.UI.UIButton btn_FreqId_Write;
		public Sunny.UI.UIButton btn_FreqId_Read;
		public Sunny.UI.UITextBox tb_FreqId;
		public Sunny.UI.UILabel lb_FreqId;
		public Sunny.UI.UIComboBox cbb_Cancelation;
		public Sunny.UI.UIButton btn_Cancelation_Write;
		public Sunny.UI.UIButton btn_Cancelation_Read;
		public Sunny.UI.UILabel lb_Cancelation;
		public Sunny.UI.UIButton btn_Output_Write;
		public Sunny.UI.UIButton btn_Output_Read;
		public Sunny.UI.UILabel lb_Output;

		#region 参数变量定义

		public ushort Sensitivity;
		public ushort SpeedUp;
		public ushort SpeedDown;
		public ushort LoadUp;
		public ushort LoadDown;
		public ushort EnergyLimit;
		public ushort InstallAngle;
		public ushort InstallHeight;


		#endregion

		private Sunny.UI.UIPanel pan_OtherParams;

		public Sunny.UI.UIGroupBox gb_Algorithm;
		public Sunny.UI.UITextBox tb_VSNRByRangStep;
		public Sunny.UI.UIButton btn_VSNRByRangStep_Read;
		public Sunny.UI.UILabel lb_VSNRByRangStep;
		public Sunny.UI.UIButton btn_VSNRByRangStep_Write;
		public Sunny.UI.UILabel lb_VInitSNR;
		public Sunny.UI.UIButton btn_VInitSNR_Write;
		public Sunny.UI.UIButton btn_VInitSNR_Read;
		public Sunny.UI.UITextBox tb_VInitSNR;
		public Sunny.UI.UITextBox tb_TriggleWidth;
		public Sunny.UI.UIButton btn_TriggleWidth_Read;
		public Sunny.UI.UILabel lb_TriggleWidth;
		public Sunny.UI.UIButton btn_TriggleWidth_Write;
		public Sunny.UI.UITextBox tb_CollisionYThres;
		public Sunny.UI.UIButton btn_CollisionYThres_Read;
		public Sunny.UI.UILabel lb_CollisionYThres;
		public Sunny.UI.UIButton btn_CollisionYThres_Write;
		public Sunny.UI.UITextBox tb_CollisionXThres;
		public Sunny.UI.UIButton btn_CollisionXThres_Read;
		public Sunny.UI.UILabel lb_CollisionXThres;
		public Sunny.UI.UIButton btn_CollisionXThres_Write;
		public Sunny.UI.UITextBox tb_BigCombineRyLimit;
		public Sunny.UI.UIButton btn_BigCombineRyLimit_Read;
		public Sunny.UI.UILabel lb_BigCombineRyLimit;
		public Sunny.UI.UIButton btn_BigCombineRyLimit_Write;
		public Sunny.UI.UITextBox tb_BigCombineRxLimit;
		public Sunny.UI.UIButton btn_BigCombineRxLimit_Read;
		public Sunny.UI.UILabel lb_BigCombineRxLimit;
		public Sunny.UI.UIButton btn_BigCombineRxLimit_Write;
		public Sunny.UI.UITextBox tb_ObjectRyLimit;
		public Sunny.UI.UIButton btn_ObjectRyLimit_Read;
		public Sunny.UI.UILabel lb_ObjectRyLimit;
		public Sunny.UI.UIButton btn_ObjectRyLimit_Write;
		public Sunny.UI.UITextBox tb_ObjectVxLimit;
		public Sunny.UI.UIButton btn_ObjectVxLimit_Read;
		public Sunny.UI.UILabel lb_ObjectVxLimit;
		public Sunny.UI.UIButton btn_ObjectVxLimit_Write;
		public Sunny.UI.UILabel lb_ClusterRyLimit;
		public Sunny.UI.UIButton btn_ClusterRyLimit_Write;
		public Sunny.UI.UIButton btn_ClusterRyLimit_Read;
		public Sunny.UI.UITextBox tb_ClusterRyLimit;
		public Sunny.UI.UITextBox tb_ClusterVxLimit;
		public Sunny.UI.UIButton btn_ClusterVxLimit_Read;
		public Sunny.UI.UILabel lb_ClusterVxLimit;
		public Sunny.UI.UIButton btn_ClusterVxLimit_Write;
		public Sunny.UI.UILabel lb_GoRangSNRLimit;
		public Sunny.UI.UIButton btn_GoRangSNRLimit_Write;
		public Sunny.UI.UIButton btn_GoRangSNRLimit_Read;
		public Sunny.UI.UITextBox tb_GoRangSNRLimit;
		public Sunny.UI.UITextBox tb_ComeRangSNRLimit;
		public Sunny.UI.UIButton btn_ComeRangSNRLimit_Read;
		public Sunny.UI.UILabel lb_ComeRangSNRLimit;
		public Sunny.UI.UIButton btn_ComeRangSNRLimit_Write;
		public Sunny.UI.UILabel lb_VMinEnergy;
		public Sunny.UI.UIButton btn_VMinEnergy_Write;
		public Sunny.UI.UIButton btn_VMinEnergy_Read;
		public Sunny.UI.UITextBox tb_VMinEnergy;

		private System.Timers.Timer timer_FrameSum;

		#region 界面变量

		private Sunny.UI.UITabControl uiTabControl1;
		private System.Windows.Forms.TabPage tab_Camera;
		private Sunny.UI.UIPanel uiPanel3;
		private Sunny.UI.UIButton btn_DisplayTars;
		private Sunny.UI.UIButton btn_Count;
		private Sunny.UI.UIButton btn_FreqMode;
		private Sunny.UI.UIButton btn_NormalMode;
		private Sunny.UI.UIGroupBox gb_SaveTar;
		private Sunny.UI.UICheckBox cb_SaveTar;
		private Sunny.UI.UIRichTextBox rtb_SavePath;
		private Sunny.UI.UIGroupBox gb_TargetSetting;
		private Sunny.UI.UIComboBox cmb_ColorImage;
		private Sunny.UI.UICheckBox cb_ID;
		private Sunny.UI.UILabel lb_TargetTextColor;
		private Sunny.UI.UILabel lb_TargetColor;
		private Sunny.UI.UIColorPicker color_TargetTextColor;
		private Sunny.UI.UIColorPicker color_TargetColor;
		private Sunny.UI.UIRadioButtonGroup rbGroup_VUnit;
		private Sunny.UI.UIRadioButton rb_kmPerh;
		private Sunny.UI.UIRadioButton rb_mPers;
		private Sunny.UI.UICheckBox cb_E;
		private Sunny.UI.UICheckBox cb_Y;
		private Sunny.UI.UICheckBox cb_V;
		private Sunny.UI.UICheckBox cb_X;
		private Sunny.UI.UIPanel pan_Second;
		private Sunny.UI.UIGroupBox gb_Graph_Set;
		private Sunny.UI.UILabel uiLabel27;
		private Sunny.UI.UITextBox tb_V_Max;
		private Sunny.UI.UITextBox tb_V_Min;
		private Sunny.UI.UILabel lb_V_Dis_Min;
		private Sunny.UI.UILabel uiLabel1;
		private Sunny.UI.UITextBox tb_H_Max;
		private Sunny.UI.UITextBox tb_H_Min;
		private Sunny.UI.UILabel lb_H_Dis_Min;
		private Sunny.UI.UIButton btn_Graph_Set;
		private Sunny.UI.UIPanel pan_Conn;
		private Sunny.UI.UIPanel pan_Conn_Right;
		private Sunny.UI.UISymbolButton btn_Start;
		private Sunny.UI.UISymbolLabel lb_Conn_State;
		private Sunny.UI.UIPanel pan_Conn_Middle;
		private Sunny.UI.UIPanel pan_COM;
		private Sunny.UI.UIComboBox cbb_Baud;
		private Sunny.UI.UIComboBox cbb_COM;
		private Sunny.UI.UILabel lb_Baud;
		private Sunny.UI.UILabel lb_COM;
		private Sunny.UI.UIPanel pan_Net;
		private Sunny.UI.UITextBox tb_Port;
		private Sunny.UI.UITextBox tb_IP;
		private Sunny.UI.UILabel lb_Port;
		private Sunny.UI.UILabel lb_Address;
		private Sunny.UI.UIPanel pan_Conn_Left;
		private Sunny.UI.UIRadioButton rb_NET;
		private Sunny.UI.UIRadioButton rb_COM;
		private System.Windows.Forms.TabPage tab_Road;
		private Sunny.UI.UIPanel pan_Params;
		private Sunny.UI.UIGroupBox gb_LimitParams;
		private Sunny.UI.UIButton btn_Limit_Write;
		private Sunny.UI.UIButton btn_Limit_Read;
		private Sunny.UI.UILabel lb_BigCarEnergy;
		private Sunny.UI.UICheckBox cb_FilterNonVehicle;
		private Sunny.UI.UITextBox tb_MotorVehicleCount;
		private Sunny.UI.UITextBox tb_BigCarEnergy;
		private Sunny.UI.UILabel lb_MotorVehicleCount;
		private Sunny.UI.UILabel uiLabel21;
		private Sunny.UI.UILabel uiLabel25;
		private Sunny.UI.UILabel lb_BigCarCount;
		private Sunny.UI.UITextBox tb_MotorVehicleEnergy;
		private Sunny.UI.UITextBox tb_BigCarCount;
		private Sunny.UI.UILabel lb_MotorVehicleEnergy;
		private Sunny.UI.UIGroupBox gb_Snapshot;
		private Sunny.UI.UIButton btn_RadarMode_Write;
		private Sunny.UI.UIComboBox cbb_RadarMode;
		private Sunny.UI.UIButton btn_RadarMode_Read;
		private Sunny.UI.UILabel lb_RadarMode;
		private Sunny.UI.UILabel uiLabel4;
		private Sunny.UI.UITextBox tb_SnapshotDistance;
		private Sunny.UI.UIButton btn_SnapshotDistance_Write;
		private Sunny.UI.UIButton btn_SnapshotDistance_Read;
		private Sunny.UI.UILabel lb_SnapshotDistance;
		private Sunny.UI.UIPanel pan_Top;
		private Sunny.UI.UIPanel uiPanel2;
		private Sunny.UI.UIGroupBox gb_RoadParams;
		private Sunny.UI.UILabel lb_Direction6;
		private Sunny.UI.UIComboBox cmb_Direction6;
		private Sunny.UI.UILabel lb_Direction5;
		private Sunny.UI.UIComboBox cmb_Direction5;
		private Sunny.UI.UILabel lb_Direction4;
		private Sunny.UI.UIComboBox cmb_Direction4;
		private Sunny.UI.UILabel lb_Direction3;
		private Sunny.UI.UIComboBox cmb_Direction3;
		private Sunny.UI.UILabel lb_Direction2;
		private Sunny.UI.UIComboBox cmb_Direction2;
		private Sunny.UI.UILabel lb_Direction1;
		private Sunny.UI.UIComboBox cmb_Direction1;
		private Sunny.UI.UILabel lb_Direction_All;
		private Sunny.UI.UIComboBox cmb_Direction_All;
		private Sunny.UI.UIButton btn_RoadParams_Write;
		private Sunny.UI.UIButton btn_RoadParams_Read;
		private Sunny.UI.UILabel lb_OriginX;
		private Sunny.UI.UITextBox tb_OriginX;
		private Sunny.UI.UILabel uiLabel13;
		private Sunny.UI.UILabel lb_RoadWidth1;
		private Sunny.UI.UITextBox tb_RoadWidth1;
		private Sunny.UI.UILabel uiLabel15;
		private Sunny.UI.UILabel lb_RoadWidth2;
		private Sunny.UI.UITextBox tb_RoadWidth2;
		private Sunny.UI.UILabel uiLabel17;
		private Sunny.UI.UILabel lb_RoadWidth3;
		private Sunny.UI.UITextBox tb_RoadWidth3;
		private Sunny.UI.UILabel uiLabel18;
		private Sunny.UI.UILabel uiLabel20;
		private Sunny.UI.UILabel lb_RoadWidth4;
		private Sunny.UI.UITextBox tb_RoadWidth6;
		private Sunny.UI.UILabel lb_RoadWidth6;
		private Sunny.UI.UITextBox tb_RoadWidth4;
		private Sunny.UI.UILabel uiLabel12;
		private Sunny.UI.UILabel uiLabel22;
		private Sunny.UI.UITextBox tb_RoadWidth5;
		private Sunny.UI.UILabel lb_RoadWidth5;
		private Sunny.UI.UIPanel pan_Top_Left;
		private Sunny.UI.UIGroupBox gb_Params;
		private Sunny.UI.UIButton btn_Params_Write;
		private Sunny.UI.UIButton btn_Params_Read;
		private Sunny.UI.UILabel lb_Sensitivity;
		private Sunny.UI.UITextBox tb_Sensitivity;
		private Sunny.UI.UILabel lb_SpeedDown;
		private Sunny.UI.UITextBox tb_SpeedDown;
		private Sunny.UI.UILabel uiLabel2;
		private Sunny.UI.UILabel lb_SpeedUp;
		private Sunny.UI.UITextBox tb_SpeedUp;
		private Sunny.UI.UILabel uiLabel9;
		private Sunny.UI.UIGroupBox gb_InstallParams;
		private Sunny.UI.UIButton btn_Install_Write;
		private Sunny.UI.UIButton btn_Install_Read;
		private Sunny.UI.UILabel lb_AngleH;
		private Sunny.UI.UITextBox tb_AngleH;
		private Sunny.UI.UILabel lb_Height;
		private Sunny.UI.UITextBox tb_Height;
		private Sunny.UI.UILabel uiLabel11;
		private Sunny.UI.UILabel uiLabel10;
		private Sunny.UI.UILabel lb_EnergyLimit;
		private Sunny.UI.UITextBox tb_EnergyLimit;
		private Sunny.UI.UILabel uiLabel14;
		private Sunny.UI.UIPanel pan_button;
		private Sunny.UI.UISymbolButton btn_Get;
		private Sunny.UI.UISymbolButton btn_Set;
		private System.Windows.Forms.TabPage tab_Algorithm;
		private Sunny.UI.UIPanel pan_Algorithm;
		private NPlot.Windows.PlotSurface2D myplot;
		private Sunny.UI.UIContextMenuStrip extent_menu;
		private System.Windows.Forms.ToolStripMenuItem ts_Upgrade;
		private System.Windows.Forms.ToolStripMenuItem ts_Language;
		private System.Windows.Forms.ToolStripMenuItem ts_Theme;
		private System.Windows.Forms.ToolStripMenuItem ts_Acquistion;
		private System.Windows.Forms.ToolStripMenuItem ts_OpenAcqu;
		private System.Windows.Forms.ToolStripMenuItem ts_CloseAcqu;
		private System.Windows.Forms.ToolStripMenuItem ts_AcquForm;
		private System.Windows.Forms.ToolStripMenuItem ts_RadarSearch;
		private System.Windows.Forms.ToolStripMenuItem ts_Calibration;
		private System.Windows.Forms.ToolStripMenuItem ts_EmissionPower;
		private System.Windows.Forms.ToolStripMenuItem ts_EmissionPower_Normal;
		private System.Windows.Forms.ToolStripMenuItem ts_EmissionPower_FCC;
		private System.Windows.Forms.ToolStripMenuItem ts_RadarRestart;
		private System.Windows.Forms.ToolStripMenuItem ts_RadarRestore;
		private Sunny.UI.UIToolTip toolTip_Message;
		private Sunny.UI.UISplitContainer uiSplitContainer1;
		private System.Windows.Forms.ToolStripStatusLabel status_AlgorithmVersion;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel status_FrameNum;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel status_Mode;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel emission_Mode;
		private System.Windows.Forms.ToolStripStatusLabel status_split1;
		private Camera.ShowCamera showCamera;
		#endregion
	}
}
