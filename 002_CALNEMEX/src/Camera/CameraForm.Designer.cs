namespace CALNEMEX.Camera
{
    partial class CameraForm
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

        private System.Windows.Forms.PictureBox PIC_Video;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.PIC_Video = new System.Windows.Forms.PictureBox();
            this.videoSourcePlayer1 = new AForge.Controls.VideoSourcePlayer();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Video)).BeginInit();
            this.SuspendLayout();
            // 
            // PIC_Video
            // 
            this.PIC_Video.BackColor = System.Drawing.Color.Black;
            this.PIC_Video.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PIC_Video.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PIC_Video.Location = new System.Drawing.Point(2, 36);
            this.PIC_Video.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PIC_Video.Name = "PIC_Video";
            this.PIC_Video.Size = new System.Drawing.Size(735, 472);
            this.PIC_Video.TabIndex = 59;
            this.PIC_Video.TabStop = false;
            this.PIC_Video.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PIC_Video_MouseMove);
            // 
            // videoSourcePlayer1
            // 
            this.videoSourcePlayer1.BackColor = System.Drawing.Color.Black;
            this.videoSourcePlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoSourcePlayer1.Location = new System.Drawing.Point(2, 36);
            this.videoSourcePlayer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.videoSourcePlayer1.Name = "videoSourcePlayer1";
            this.videoSourcePlayer1.Size = new System.Drawing.Size(735, 472);
            this.videoSourcePlayer1.TabIndex = 61;
            this.videoSourcePlayer1.Text = "videoSourcePlayer1";
            this.videoSourcePlayer1.VideoSource = null;
            this.videoSourcePlayer1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PIC_Video_MouseMove);
            // 
            // CameraForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(739, 510);
            this.Controls.Add(this.videoSourcePlayer1);
            this.Controls.Add(this.PIC_Video);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "CameraForm";
            this.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            this.ShowDragStretch = true;
            this.Text = "视频弹窗预览";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 739, 510);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CameraForm_FormClosing);
            this.Load += new System.EventHandler(this.CameraForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CameraForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CameraForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CameraForm_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Video)).EndInit();
            this.ResumeLayout(false);

        }

  


        private AForge.Controls.VideoSourcePlayer videoSourcePlayer1;

        #endregion

    }
}
