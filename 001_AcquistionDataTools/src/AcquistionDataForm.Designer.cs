namespace AcquistionData_Tools
{
    partial class AcquistionDataForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gb_Acquisition = new Sunny.UI.UIGroupBox();
            this.pb_OneFileProcess = new Sunny.UI.UIProcessBar();
            this.lb_FileNo = new Sunny.UI.UILabel();
            this.cmb_Local_Ip = new Sunny.UI.UIComboBox();
            this.tb_Local_Port = new Sunny.UI.UITextBox();
            this.lb_Local_Port = new Sunny.UI.UILabel();
            this.lb_Local_Ip = new Sunny.UI.UILabel();
            this.tb_AcquistionLength = new Sunny.UI.UITextBox();
            this.lb_AcquistionLength = new Sunny.UI.UILabel();
            this.btn_Acquisition = new Sunny.UI.UISymbolButton();
            this.tb_Radar_Port = new Sunny.UI.UITextBox();
            this.lb_Radar_Port = new Sunny.UI.UILabel();
            this.tb_Radar_IP = new Sunny.UI.UITextBox();
            this.lb_Radar_IP = new Sunny.UI.UILabel();
            this.btn_SelectPath = new Sunny.UI.UIButton();
            this.rtb_CollectPath = new Sunny.UI.UIRichTextBox();
            this.lb_SavePath = new Sunny.UI.UILabel();
            this.StyleManager = new Sunny.UI.UIStyleManager(this.components);
            this.gb_Acquisition.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Acquisition
            // 
            this.gb_Acquisition.Controls.Add(this.pb_OneFileProcess);
            this.gb_Acquisition.Controls.Add(this.lb_FileNo);
            this.gb_Acquisition.Controls.Add(this.cmb_Local_Ip);
            this.gb_Acquisition.Controls.Add(this.tb_Local_Port);
            this.gb_Acquisition.Controls.Add(this.lb_Local_Port);
            this.gb_Acquisition.Controls.Add(this.lb_Local_Ip);
            this.gb_Acquisition.Controls.Add(this.tb_AcquistionLength);
            this.gb_Acquisition.Controls.Add(this.lb_AcquistionLength);
            this.gb_Acquisition.Controls.Add(this.btn_Acquisition);
            this.gb_Acquisition.Controls.Add(this.tb_Radar_Port);
            this.gb_Acquisition.Controls.Add(this.lb_Radar_Port);
            this.gb_Acquisition.Controls.Add(this.tb_Radar_IP);
            this.gb_Acquisition.Controls.Add(this.lb_Radar_IP);
            this.gb_Acquisition.Controls.Add(this.btn_SelectPath);
            this.gb_Acquisition.Controls.Add(this.rtb_CollectPath);
            this.gb_Acquisition.Controls.Add(this.lb_SavePath);
            this.gb_Acquisition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Acquisition.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_Acquisition.Location = new System.Drawing.Point(2, 35);
            this.gb_Acquisition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_Acquisition.MinimumSize = new System.Drawing.Size(1, 1);
            this.gb_Acquisition.Name = "gb_Acquisition";
            this.gb_Acquisition.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.gb_Acquisition.Size = new System.Drawing.Size(602, 174);
            this.gb_Acquisition.TabIndex = 3;
            this.gb_Acquisition.Text = "TCP采数参数";
            this.gb_Acquisition.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_OneFileProcess
            // 
            this.pb_OneFileProcess.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.pb_OneFileProcess.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pb_OneFileProcess.Location = new System.Drawing.Point(103, 135);
            this.pb_OneFileProcess.MinimumSize = new System.Drawing.Size(70, 3);
            this.pb_OneFileProcess.Name = "pb_OneFileProcess";
            this.pb_OneFileProcess.Size = new System.Drawing.Size(387, 29);
            this.pb_OneFileProcess.TabIndex = 24;
            // 
            // lb_FileNo
            // 
            this.lb_FileNo.BackColor = System.Drawing.Color.Transparent;
            this.lb_FileNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_FileNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_FileNo.Location = new System.Drawing.Point(-1, 138);
            this.lb_FileNo.Name = "lb_FileNo";
            this.lb_FileNo.Size = new System.Drawing.Size(97, 23);
            this.lb_FileNo.StyleCustomMode = true;
            this.lb_FileNo.TabIndex = 23;
            this.lb_FileNo.Text = "0：";
            this.lb_FileNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_Local_Ip
            // 
            this.cmb_Local_Ip.DataSource = null;
            this.cmb_Local_Ip.FillColor = System.Drawing.Color.White;
            this.cmb_Local_Ip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_Local_Ip.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cmb_Local_Ip.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.cmb_Local_Ip.Location = new System.Drawing.Point(103, 135);
            this.cmb_Local_Ip.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_Local_Ip.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_Local_Ip.Name = "cmb_Local_Ip";
            this.cmb_Local_Ip.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_Local_Ip.Size = new System.Drawing.Size(130, 29);
            this.cmb_Local_Ip.TabIndex = 22;
            this.cmb_Local_Ip.Text = "192.168.10.223";
            this.cmb_Local_Ip.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_Local_Ip.TrimFilter = true;
            this.cmb_Local_Ip.Watermark = "";
            this.cmb_Local_Ip.DropDown += new System.EventHandler(this.cmb_Local_Ip_DropDown);
            // 
            // tb_Local_Port
            // 
            this.tb_Local_Port.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_Local_Port.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_Local_Port.DoubleValue = 8089D;
            this.tb_Local_Port.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_Local_Port.IntValue = 8089;
            this.tb_Local_Port.Location = new System.Drawing.Point(360, 135);
            this.tb_Local_Port.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_Local_Port.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_Local_Port.Name = "tb_Local_Port";
            this.tb_Local_Port.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Local_Port.ShowText = false;
            this.tb_Local_Port.Size = new System.Drawing.Size(130, 29);
            this.tb_Local_Port.TabIndex = 21;
            this.tb_Local_Port.Text = "8089";
            this.tb_Local_Port.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_Local_Port.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_Local_Port.Watermark = "";
            // 
            // lb_Local_Port
            // 
            this.lb_Local_Port.BackColor = System.Drawing.Color.Transparent;
            this.lb_Local_Port.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Local_Port.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_Local_Port.Location = new System.Drawing.Point(259, 138);
            this.lb_Local_Port.Name = "lb_Local_Port";
            this.lb_Local_Port.Size = new System.Drawing.Size(97, 23);
            this.lb_Local_Port.StyleCustomMode = true;
            this.lb_Local_Port.TabIndex = 20;
            this.lb_Local_Port.Text = "本地端口：";
            this.lb_Local_Port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Local_Ip
            // 
            this.lb_Local_Ip.BackColor = System.Drawing.Color.Transparent;
            this.lb_Local_Ip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Local_Ip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_Local_Ip.Location = new System.Drawing.Point(3, 138);
            this.lb_Local_Ip.Name = "lb_Local_Ip";
            this.lb_Local_Ip.Size = new System.Drawing.Size(93, 23);
            this.lb_Local_Ip.StyleCustomMode = true;
            this.lb_Local_Ip.TabIndex = 18;
            this.lb_Local_Ip.Text = "本地地址：";
            this.lb_Local_Ip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_AcquistionLength
            // 
            this.tb_AcquistionLength.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_AcquistionLength.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_AcquistionLength.DoubleValue = 196616D;
            this.tb_AcquistionLength.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_AcquistionLength.IntValue = 196616;
            this.tb_AcquistionLength.Location = new System.Drawing.Point(103, 174);
            this.tb_AcquistionLength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_AcquistionLength.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_AcquistionLength.Name = "tb_AcquistionLength";
            this.tb_AcquistionLength.Padding = new System.Windows.Forms.Padding(5);
            this.tb_AcquistionLength.ShowText = false;
            this.tb_AcquistionLength.Size = new System.Drawing.Size(130, 29);
            this.tb_AcquistionLength.TabIndex = 17;
            this.tb_AcquistionLength.Text = "196616";
            this.tb_AcquistionLength.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_AcquistionLength.Visible = false;
            this.tb_AcquistionLength.Watermark = "";
            // 
            // lb_AcquistionLength
            // 
            this.lb_AcquistionLength.BackColor = System.Drawing.Color.Transparent;
            this.lb_AcquistionLength.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_AcquistionLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_AcquistionLength.Location = new System.Drawing.Point(3, 177);
            this.lb_AcquistionLength.Name = "lb_AcquistionLength";
            this.lb_AcquistionLength.Size = new System.Drawing.Size(93, 23);
            this.lb_AcquistionLength.StyleCustomMode = true;
            this.lb_AcquistionLength.TabIndex = 16;
            this.lb_AcquistionLength.Text = "数据长度：";
            this.lb_AcquistionLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_AcquistionLength.Visible = false;
            // 
            // btn_Acquisition
            // 
            this.btn_Acquisition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Acquisition.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Acquisition.Location = new System.Drawing.Point(506, 135);
            this.btn_Acquisition.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Acquisition.Name = "btn_Acquisition";
            this.btn_Acquisition.Size = new System.Drawing.Size(84, 29);
            this.btn_Acquisition.Symbol = 261764;
            this.btn_Acquisition.SymbolSize = 18;
            this.btn_Acquisition.TabIndex = 15;
            this.btn_Acquisition.Text = "采集";
            this.btn_Acquisition.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Acquisition.Click += new System.EventHandler(this.btn_Acquisition_Click);
            // 
            // tb_Radar_Port
            // 
            this.tb_Radar_Port.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_Radar_Port.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_Radar_Port.DoubleValue = 8089D;
            this.tb_Radar_Port.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_Radar_Port.IntValue = 8089;
            this.tb_Radar_Port.Location = new System.Drawing.Point(360, 96);
            this.tb_Radar_Port.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_Radar_Port.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_Radar_Port.Name = "tb_Radar_Port";
            this.tb_Radar_Port.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Radar_Port.ShowText = false;
            this.tb_Radar_Port.Size = new System.Drawing.Size(130, 29);
            this.tb_Radar_Port.TabIndex = 14;
            this.tb_Radar_Port.Text = "8089";
            this.tb_Radar_Port.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_Radar_Port.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_Radar_Port.Watermark = "";
            // 
            // lb_Radar_Port
            // 
            this.lb_Radar_Port.BackColor = System.Drawing.Color.Transparent;
            this.lb_Radar_Port.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Radar_Port.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_Radar_Port.Location = new System.Drawing.Point(259, 99);
            this.lb_Radar_Port.Name = "lb_Radar_Port";
            this.lb_Radar_Port.Size = new System.Drawing.Size(97, 23);
            this.lb_Radar_Port.StyleCustomMode = true;
            this.lb_Radar_Port.TabIndex = 13;
            this.lb_Radar_Port.Text = "雷达端口：";
            this.lb_Radar_Port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Radar_IP
            // 
            this.tb_Radar_IP.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_Radar_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_Radar_IP.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_Radar_IP.Location = new System.Drawing.Point(103, 96);
            this.tb_Radar_IP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_Radar_IP.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_Radar_IP.Name = "tb_Radar_IP";
            this.tb_Radar_IP.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Radar_IP.ShowText = false;
            this.tb_Radar_IP.Size = new System.Drawing.Size(130, 29);
            this.tb_Radar_IP.TabIndex = 12;
            this.tb_Radar_IP.Text = "192.168.10.123";
            this.tb_Radar_IP.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_Radar_IP.Watermark = "";
            // 
            // lb_Radar_IP
            // 
            this.lb_Radar_IP.BackColor = System.Drawing.Color.Transparent;
            this.lb_Radar_IP.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Radar_IP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_Radar_IP.Location = new System.Drawing.Point(3, 99);
            this.lb_Radar_IP.Name = "lb_Radar_IP";
            this.lb_Radar_IP.Size = new System.Drawing.Size(93, 23);
            this.lb_Radar_IP.StyleCustomMode = true;
            this.lb_Radar_IP.TabIndex = 11;
            this.lb_Radar_IP.Text = "雷达地址：";
            this.lb_Radar_IP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SelectPath
            // 
            this.btn_SelectPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SelectPath.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_SelectPath.Location = new System.Drawing.Point(506, 45);
            this.btn_SelectPath.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_SelectPath.Name = "btn_SelectPath";
            this.btn_SelectPath.Size = new System.Drawing.Size(84, 29);
            this.btn_SelectPath.TabIndex = 10;
            this.btn_SelectPath.Text = "打开";
            this.btn_SelectPath.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_SelectPath.Click += new System.EventHandler(this.btn_SelectPath_Click);
            // 
            // rtb_CollectPath
            // 
            this.rtb_CollectPath.Enabled = false;
            this.rtb_CollectPath.FillColor = System.Drawing.Color.White;
            this.rtb_CollectPath.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rtb_CollectPath.Location = new System.Drawing.Point(103, 32);
            this.rtb_CollectPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtb_CollectPath.MinimumSize = new System.Drawing.Size(1, 1);
            this.rtb_CollectPath.Name = "rtb_CollectPath";
            this.rtb_CollectPath.Padding = new System.Windows.Forms.Padding(2);
            this.rtb_CollectPath.ReadOnly = true;
            this.rtb_CollectPath.ScrollBarStyleInherited = false;
            this.rtb_CollectPath.ShowText = false;
            this.rtb_CollectPath.Size = new System.Drawing.Size(387, 54);
            this.rtb_CollectPath.TabIndex = 9;
            this.rtb_CollectPath.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_SavePath
            // 
            this.lb_SavePath.BackColor = System.Drawing.Color.Transparent;
            this.lb_SavePath.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_SavePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_SavePath.Location = new System.Drawing.Point(3, 49);
            this.lb_SavePath.Name = "lb_SavePath";
            this.lb_SavePath.Size = new System.Drawing.Size(93, 23);
            this.lb_SavePath.StyleCustomMode = true;
            this.lb_SavePath.TabIndex = 8;
            this.lb_SavePath.Text = "保存路径：";
            this.lb_SavePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AcquistionDataForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(606, 211);
            this.Controls.Add(this.gb_Acquisition);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MaximizeBox = false;
            this.Name = "AcquistionDataForm";
            this.Padding = new System.Windows.Forms.Padding(2, 35, 2, 2);
            this.Text = "数据采集";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AcquistionDataForm_FormClosed);
            this.Load += new System.EventHandler(this.AcquistionDataForm_Load);
            this.gb_Acquisition.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Sunny.UI.UIGroupBox gb_Acquisition;
        private Sunny.UI.UITextBox tb_AcquistionLength;
        private Sunny.UI.UILabel lb_AcquistionLength;
        private Sunny.UI.UISymbolButton btn_Acquisition;
        private Sunny.UI.UITextBox tb_Radar_Port;
        private Sunny.UI.UILabel lb_Radar_Port;
        private Sunny.UI.UITextBox tb_Radar_IP;
        private Sunny.UI.UILabel lb_Radar_IP;
        private Sunny.UI.UIButton btn_SelectPath;
        private Sunny.UI.UIRichTextBox rtb_CollectPath;
        private Sunny.UI.UILabel lb_SavePath;
        private Sunny.UI.UIStyleManager StyleManager;
        private Sunny.UI.UITextBox tb_Local_Port;
        private Sunny.UI.UILabel lb_Local_Port;
        private Sunny.UI.UILabel lb_Local_Ip;
        private Sunny.UI.UIComboBox cmb_Local_Ip;
        private Sunny.UI.UILabel lb_FileNo;
        private Sunny.UI.UIProcessBar pb_OneFileProcess;
    }
}
