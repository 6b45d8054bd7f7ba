namespace CALNEMEX
{
    partial class SystemParamsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gb_SystemParams = new Sunny.UI.UIGroupBox();
            this.cb_DrawRadarFlag = new Sunny.UI.UICheckBox();
            this.cb_DrawTriggleLine = new Sunny.UI.UICheckBox();
            this.cb_DrawImage = new Sunny.UI.UICheckBox();
            this.cb_DrawAngleH = new Sunny.UI.UICheckBox();
            this.lb_ImageSize = new Sunny.UI.UILabel();
            this.tb_ImageSize = new Sunny.UI.UITextBox();
            this.tb_Length = new Sunny.UI.UITextBox();
            this.lb_TarWidthLength = new Sunny.UI.UILabel();
            this.tb_Width = new Sunny.UI.UITextBox();
            this.pan_Button = new Sunny.UI.UIPanel();
            this.btn_Write = new Sunny.UI.UIButton();
            this.btn_Read = new Sunny.UI.UIButton();
            this.pan_Other = new Sunny.UI.UIPanel();
            this.cmb_Language = new Sunny.UI.UIComboBox();
            this.lb_Language = new Sunny.UI.UILabel();
            this.tb_WaitTimeForSendFile = new Sunny.UI.UITextBox();
            this.lb_WaitTimeForSendFile = new Sunny.UI.UILabel();
            this.cb_ShowAcquFunc = new Sunny.UI.UICheckBox();
            this.tb_SetOutTime = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.cb_ShowAlgoTabPage = new Sunny.UI.UICheckBox();
            this.gb_SystemParams.SuspendLayout();
            this.pan_Button.SuspendLayout();
            this.pan_Other.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_SystemParams
            // 
            this.gb_SystemParams.Controls.Add(this.tb_Width);
            this.gb_SystemParams.Controls.Add(this.tb_Length);
            this.gb_SystemParams.Controls.Add(this.lb_TarWidthLength);
            this.gb_SystemParams.Controls.Add(this.tb_ImageSize);
            this.gb_SystemParams.Controls.Add(this.lb_ImageSize);
            this.gb_SystemParams.Controls.Add(this.cb_DrawImage);
            this.gb_SystemParams.Controls.Add(this.cb_DrawAngleH);
            this.gb_SystemParams.Controls.Add(this.cb_DrawTriggleLine);
            this.gb_SystemParams.Controls.Add(this.cb_DrawRadarFlag);
            this.gb_SystemParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_SystemParams.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_SystemParams.Location = new System.Drawing.Point(0, 35);
            this.gb_SystemParams.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_SystemParams.MinimumSize = new System.Drawing.Size(1, 1);
            this.gb_SystemParams.Name = "gb_SystemParams";
            this.gb_SystemParams.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.gb_SystemParams.Size = new System.Drawing.Size(352, 135);
            this.gb_SystemParams.TabIndex = 0;
            this.gb_SystemParams.Text = "图表配置";
            this.gb_SystemParams.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gb_SystemParams.TitleInterval = 0;
            this.gb_SystemParams.TitleTop = 7;
            // 
            // cb_DrawRadarFlag
            // 
            this.cb_DrawRadarFlag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_DrawRadarFlag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_DrawRadarFlag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_DrawRadarFlag.Location = new System.Drawing.Point(23, 15);
            this.cb_DrawRadarFlag.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_DrawRadarFlag.Name = "cb_DrawRadarFlag";
            this.cb_DrawRadarFlag.Size = new System.Drawing.Size(113, 29);
            this.cb_DrawRadarFlag.TabIndex = 0;
            this.cb_DrawRadarFlag.Text = "绘制雷达标志";
            // 
            // cb_DrawTriggleLine
            // 
            this.cb_DrawTriggleLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_DrawTriggleLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_DrawTriggleLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_DrawTriggleLine.Location = new System.Drawing.Point(159, 15);
            this.cb_DrawTriggleLine.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_DrawTriggleLine.Name = "cb_DrawTriggleLine";
            this.cb_DrawTriggleLine.Size = new System.Drawing.Size(170, 29);
            this.cb_DrawTriggleLine.TabIndex = 1;
            this.cb_DrawTriggleLine.Text = "绘制抓拍线";
            // 
            // cb_DrawImage
            // 
            this.cb_DrawImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_DrawImage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_DrawImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_DrawImage.Location = new System.Drawing.Point(23, 90);
            this.cb_DrawImage.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_DrawImage.Name = "cb_DrawImage";
            this.cb_DrawImage.Size = new System.Drawing.Size(113, 29);
            this.cb_DrawImage.TabIndex = 3;
            this.cb_DrawImage.Text = "绘制车辆图片";
            // 
            // cb_DrawAngleH
            // 
            this.cb_DrawAngleH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_DrawAngleH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_DrawAngleH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_DrawAngleH.Location = new System.Drawing.Point(23, 50);
            this.cb_DrawAngleH.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_DrawAngleH.Name = "cb_DrawAngleH";
            this.cb_DrawAngleH.Size = new System.Drawing.Size(113, 29);
            this.cb_DrawAngleH.TabIndex = 2;
            this.cb_DrawAngleH.Text = "绘制水平角度";
            // 
            // lb_ImageSize
            // 
            this.lb_ImageSize.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ImageSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_ImageSize.Location = new System.Drawing.Point(125, 53);
            this.lb_ImageSize.Name = "lb_ImageSize";
            this.lb_ImageSize.Size = new System.Drawing.Size(100, 23);
            this.lb_ImageSize.TabIndex = 4;
            this.lb_ImageSize.Text = "图片大小：";
            this.lb_ImageSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_ImageSize
            // 
            this.tb_ImageSize.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_ImageSize.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_ImageSize.Location = new System.Drawing.Point(226, 50);
            this.tb_ImageSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_ImageSize.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_ImageSize.Name = "tb_ImageSize";
            this.tb_ImageSize.Padding = new System.Windows.Forms.Padding(5);
            this.tb_ImageSize.ShowText = false;
            this.tb_ImageSize.Size = new System.Drawing.Size(103, 29);
            this.tb_ImageSize.TabIndex = 5;
            this.tb_ImageSize.Text = "0";
            this.tb_ImageSize.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_ImageSize.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_ImageSize.Watermark = "";
            // 
            // tb_Length
            // 
            this.tb_Length.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_Length.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Length.Location = new System.Drawing.Point(226, 90);
            this.tb_Length.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_Length.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_Length.Name = "tb_Length";
            this.tb_Length.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Length.ShowText = false;
            this.tb_Length.Size = new System.Drawing.Size(50, 29);
            this.tb_Length.TabIndex = 7;
            this.tb_Length.Text = "0";
            this.tb_Length.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_Length.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_Length.Watermark = "";
            // 
            // lb_TarWidthLength
            // 
            this.lb_TarWidthLength.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_TarWidthLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_TarWidthLength.Location = new System.Drawing.Point(125, 93);
            this.lb_TarWidthLength.Name = "lb_TarWidthLength";
            this.lb_TarWidthLength.Size = new System.Drawing.Size(100, 23);
            this.lb_TarWidthLength.TabIndex = 6;
            this.lb_TarWidthLength.Text = "目标长宽：";
            this.lb_TarWidthLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Width
            // 
            this.tb_Width.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_Width.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Width.Location = new System.Drawing.Point(279, 90);
            this.tb_Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_Width.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_Width.Name = "tb_Width";
            this.tb_Width.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Width.ShowText = false;
            this.tb_Width.Size = new System.Drawing.Size(50, 29);
            this.tb_Width.TabIndex = 8;
            this.tb_Width.Text = "0";
            this.tb_Width.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_Width.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_Width.Watermark = "";
            // 
            // pan_Button
            // 
            this.pan_Button.Controls.Add(this.btn_Write);
            this.pan_Button.Controls.Add(this.btn_Read);
            this.pan_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_Button.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pan_Button.Location = new System.Drawing.Point(0, 327);
            this.pan_Button.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Button.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Button.Name = "pan_Button";
            this.pan_Button.Size = new System.Drawing.Size(352, 44);
            this.pan_Button.TabIndex = 51;
            this.pan_Button.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Write
            // 
            this.btn_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Write.Location = new System.Drawing.Point(225, 7);
            this.btn_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_Write.TabIndex = 50;
            this.btn_Write.Text = "设 置";
            this.btn_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Read
            // 
            this.btn_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Read.Location = new System.Drawing.Point(70, 7);
            this.btn_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_Read.TabIndex = 49;
            this.btn_Read.Text = "读 取";
            this.btn_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // pan_Other
            // 
            this.pan_Other.Controls.Add(this.cb_ShowAlgoTabPage);
            this.pan_Other.Controls.Add(this.cmb_Language);
            this.pan_Other.Controls.Add(this.lb_Language);
            this.pan_Other.Controls.Add(this.tb_WaitTimeForSendFile);
            this.pan_Other.Controls.Add(this.lb_WaitTimeForSendFile);
            this.pan_Other.Controls.Add(this.cb_ShowAcquFunc);
            this.pan_Other.Controls.Add(this.tb_SetOutTime);
            this.pan_Other.Controls.Add(this.uiLabel3);
            this.pan_Other.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Other.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pan_Other.Location = new System.Drawing.Point(0, 170);
            this.pan_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Other.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Other.Name = "pan_Other";
            this.pan_Other.Size = new System.Drawing.Size(352, 157);
            this.pan_Other.TabIndex = 52;
            this.pan_Other.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_Language
            // 
            this.cmb_Language.DataSource = null;
            this.cmb_Language.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cmb_Language.DropDownWidth = 110;
            this.cmb_Language.FillColor = System.Drawing.Color.White;
            this.cmb_Language.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_Language.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cmb_Language.Items.AddRange(new object[] {
            "zh-CN",
            "en-US"});
            this.cmb_Language.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.cmb_Language.Location = new System.Drawing.Point(226, 47);
            this.cmb_Language.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_Language.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_Language.Name = "cmb_Language";
            this.cmb_Language.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_Language.Size = new System.Drawing.Size(103, 29);
            this.cmb_Language.TabIndex = 57;
            this.cmb_Language.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_Language.Watermark = "";
            // 
            // lb_Language
            // 
            this.lb_Language.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Language.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_Language.Location = new System.Drawing.Point(142, 50);
            this.lb_Language.Name = "lb_Language";
            this.lb_Language.Size = new System.Drawing.Size(83, 23);
            this.lb_Language.TabIndex = 56;
            this.lb_Language.Text = "语言：";
            this.lb_Language.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_WaitTimeForSendFile
            // 
            this.tb_WaitTimeForSendFile.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_WaitTimeForSendFile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_WaitTimeForSendFile.Location = new System.Drawing.Point(226, 86);
            this.tb_WaitTimeForSendFile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_WaitTimeForSendFile.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_WaitTimeForSendFile.Name = "tb_WaitTimeForSendFile";
            this.tb_WaitTimeForSendFile.Padding = new System.Windows.Forms.Padding(5);
            this.tb_WaitTimeForSendFile.ShowText = false;
            this.tb_WaitTimeForSendFile.Size = new System.Drawing.Size(103, 29);
            this.tb_WaitTimeForSendFile.TabIndex = 55;
            this.tb_WaitTimeForSendFile.Text = "0";
            this.tb_WaitTimeForSendFile.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_WaitTimeForSendFile.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_WaitTimeForSendFile.Watermark = "";
            // 
            // lb_WaitTimeForSendFile
            // 
            this.lb_WaitTimeForSendFile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_WaitTimeForSendFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_WaitTimeForSendFile.Location = new System.Drawing.Point(23, 89);
            this.lb_WaitTimeForSendFile.Name = "lb_WaitTimeForSendFile";
            this.lb_WaitTimeForSendFile.Size = new System.Drawing.Size(202, 23);
            this.lb_WaitTimeForSendFile.TabIndex = 54;
            this.lb_WaitTimeForSendFile.Text = "升级发送文件数据等待时间(ms)：";
            this.lb_WaitTimeForSendFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_ShowAcquFunc
            // 
            this.cb_ShowAcquFunc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_ShowAcquFunc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_ShowAcquFunc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_ShowAcquFunc.Location = new System.Drawing.Point(23, 47);
            this.cb_ShowAcquFunc.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_ShowAcquFunc.Name = "cb_ShowAcquFunc";
            this.cb_ShowAcquFunc.Size = new System.Drawing.Size(113, 29);
            this.cb_ShowAcquFunc.TabIndex = 53;
            this.cb_ShowAcquFunc.Text = "显示采数功能";
            // 
            // tb_SetOutTime
            // 
            this.tb_SetOutTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_SetOutTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_SetOutTime.Location = new System.Drawing.Point(226, 8);
            this.tb_SetOutTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_SetOutTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_SetOutTime.Name = "tb_SetOutTime";
            this.tb_SetOutTime.Padding = new System.Windows.Forms.Padding(5);
            this.tb_SetOutTime.ShowText = false;
            this.tb_SetOutTime.Size = new System.Drawing.Size(103, 29);
            this.tb_SetOutTime.TabIndex = 52;
            this.tb_SetOutTime.Text = "0";
            this.tb_SetOutTime.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_SetOutTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_SetOutTime.Watermark = "";
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiLabel3.Location = new System.Drawing.Point(23, 11);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(199, 23);
            this.uiLabel3.TabIndex = 51;
            this.uiLabel3.Text = "雷达参数配置等待时间(ms)：";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_ShowAlgoTabPage
            // 
            this.cb_ShowAlgoTabPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_ShowAlgoTabPage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_ShowAlgoTabPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_ShowAlgoTabPage.Location = new System.Drawing.Point(26, 120);
            this.cb_ShowAlgoTabPage.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_ShowAlgoTabPage.Name = "cb_ShowAlgoTabPage";
            this.cb_ShowAlgoTabPage.Size = new System.Drawing.Size(113, 29);
            this.cb_ShowAlgoTabPage.TabIndex = 58;
            this.cb_ShowAlgoTabPage.Text = "显示算法配置";
            // 
            // SystemParamsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 371);
            this.Controls.Add(this.pan_Other);
            this.Controls.Add(this.pan_Button);
            this.Controls.Add(this.gb_SystemParams);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MaximizeBox = false;
            this.Name = "SystemParamsForm";
            this.Text = "系统参数配置";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.Load += new System.EventHandler(this.SystemParamsForm_Load);
            this.gb_SystemParams.ResumeLayout(false);
            this.pan_Button.ResumeLayout(false);
            this.pan_Other.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIGroupBox gb_SystemParams;
        private Sunny.UI.UICheckBox cb_DrawRadarFlag;
        private Sunny.UI.UICheckBox cb_DrawTriggleLine;
        private Sunny.UI.UICheckBox cb_DrawImage;
        private Sunny.UI.UICheckBox cb_DrawAngleH;
        private Sunny.UI.UITextBox tb_ImageSize;
        private Sunny.UI.UILabel lb_ImageSize;
        private Sunny.UI.UITextBox tb_Width;
        private Sunny.UI.UITextBox tb_Length;
        private Sunny.UI.UILabel lb_TarWidthLength;
        private Sunny.UI.UIPanel pan_Button;
        private Sunny.UI.UIButton btn_Write;
        private Sunny.UI.UIButton btn_Read;
        private Sunny.UI.UIPanel pan_Other;
        private Sunny.UI.UIComboBox cmb_Language;
        private Sunny.UI.UILabel lb_Language;
        private Sunny.UI.UITextBox tb_WaitTimeForSendFile;
        private Sunny.UI.UILabel lb_WaitTimeForSendFile;
        private Sunny.UI.UICheckBox cb_ShowAcquFunc;
        private Sunny.UI.UITextBox tb_SetOutTime;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UICheckBox cb_ShowAlgoTabPage;
    }
}
