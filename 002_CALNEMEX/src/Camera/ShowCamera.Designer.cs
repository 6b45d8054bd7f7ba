namespace CALNEMEX.Camera
{
    partial class ShowCamera
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pan_Camera = new Sunny.UI.UIPanel();
            this.pb_Player = new AForge.Controls.PictureBox();
            this.pic_videoSource = new AForge.Controls.VideoSourcePlayer();
            this.contextMenuStripVideo = new Sunny.UI.UIContextMenuStrip();
            this.pan_Camera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Player)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_Camera
            // 
            this.pan_Camera.Controls.Add(this.pb_Player);
            this.pan_Camera.Controls.Add(this.pic_videoSource);
            this.pan_Camera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Camera.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pan_Camera.Location = new System.Drawing.Point(0, 0);
            this.pan_Camera.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Camera.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Camera.Name = "pan_Camera";
            this.pan_Camera.Size = new System.Drawing.Size(338, 264);
            this.pan_Camera.TabIndex = 0;
            this.pan_Camera.Text = null;
            this.pan_Camera.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_Player
            // 
            this.pb_Player.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_Player.Image = null;
            this.pb_Player.Location = new System.Drawing.Point(0, 0);
            this.pb_Player.Name = "pb_Player";
            this.pb_Player.Size = new System.Drawing.Size(338, 264);
            this.pb_Player.TabIndex = 1;
            this.pb_Player.TabStop = false;
            this.pb_Player.DoubleClick += new System.EventHandler(this.pb_Player_DoubleClick);
            this.pb_Player.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_Player_MouseUp);
            // 
            // pic_videoSource
            // 
            this.pic_videoSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_videoSource.Location = new System.Drawing.Point(0, 0);
            this.pic_videoSource.Name = "pic_videoSource";
            this.pic_videoSource.Size = new System.Drawing.Size(338, 264);
            this.pic_videoSource.TabIndex = 0;
            this.pic_videoSource.Text = "videoSourcePlayer1";
            this.pic_videoSource.VideoSource = null;
            this.pic_videoSource.DoubleClick += new System.EventHandler(this.pic_videoSource_DoubleClick);
            this.pic_videoSource.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_videoSource_MouseUp);
            // 
            // contextMenuStripVideo
            // 
            this.contextMenuStripVideo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.contextMenuStripVideo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuStripVideo.Name = "contextMenuStripVideo";
            this.contextMenuStripVideo.Size = new System.Drawing.Size(181, 26);
            this.contextMenuStripVideo.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripVideo_Opening);
            // 
            // ShowCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan_Camera);
            this.Name = "ShowCamera";
            this.Size = new System.Drawing.Size(338, 264);
            this.pan_Camera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Player)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIPanel pan_Camera;
        private AForge.Controls.PictureBox pb_Player;
        private AForge.Controls.VideoSourcePlayer pic_videoSource;
        private Sunny.UI.UIContextMenuStrip contextMenuStripVideo;
    }
}
