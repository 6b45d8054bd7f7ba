namespace CALNEMEX
{
    partial class RadarCalibrationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_PitchAngle = new Sunny.UI.UILabel();
            this.tb_PitchAngle = new Sunny.UI.UITextBox();
            this.tb_RollAngle = new Sunny.UI.UITextBox();
            this.lb_RollAngle = new Sunny.UI.UILabel();
            this.SuspendLayout();
            // 
            // lb_PitchAngle
            // 
            this.lb_PitchAngle.BackColor = System.Drawing.Color.Transparent;
            this.lb_PitchAngle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_PitchAngle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_PitchAngle.Location = new System.Drawing.Point(4, 92);
            this.lb_PitchAngle.Name = "lb_PitchAngle";
            this.lb_PitchAngle.Size = new System.Drawing.Size(90, 23);
            this.lb_PitchAngle.StyleCustomMode = true;
            this.lb_PitchAngle.TabIndex = 20;
            this.lb_PitchAngle.Text = "俯仰角：";
            this.lb_PitchAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_PitchAngle
            // 
            this.tb_PitchAngle.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_PitchAngle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_PitchAngle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_PitchAngle.Location = new System.Drawing.Point(101, 89);
            this.tb_PitchAngle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_PitchAngle.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_PitchAngle.Name = "tb_PitchAngle";
            this.tb_PitchAngle.Padding = new System.Windows.Forms.Padding(5);
            this.tb_PitchAngle.ReadOnly = true;
            this.tb_PitchAngle.ShowText = false;
            this.tb_PitchAngle.Size = new System.Drawing.Size(100, 29);
            this.tb_PitchAngle.TabIndex = 19;
            this.tb_PitchAngle.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_PitchAngle.Watermark = "";
            // 
            // tb_RollAngle
            // 
            this.tb_RollAngle.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_RollAngle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_RollAngle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_RollAngle.Location = new System.Drawing.Point(101, 48);
            this.tb_RollAngle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_RollAngle.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_RollAngle.Name = "tb_RollAngle";
            this.tb_RollAngle.Padding = new System.Windows.Forms.Padding(5);
            this.tb_RollAngle.ReadOnly = true;
            this.tb_RollAngle.ShowText = false;
            this.tb_RollAngle.Size = new System.Drawing.Size(100, 29);
            this.tb_RollAngle.TabIndex = 18;
            this.tb_RollAngle.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_RollAngle.Watermark = "";
            // 
            // lb_RollAngle
            // 
            this.lb_RollAngle.BackColor = System.Drawing.Color.Transparent;
            this.lb_RollAngle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_RollAngle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_RollAngle.Location = new System.Drawing.Point(4, 51);
            this.lb_RollAngle.Name = "lb_RollAngle";
            this.lb_RollAngle.Size = new System.Drawing.Size(90, 23);
            this.lb_RollAngle.StyleCustomMode = true;
            this.lb_RollAngle.TabIndex = 17;
            this.lb_RollAngle.Text = "翻滚角：";
            this.lb_RollAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RadarCalibrationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(255, 131);
            this.Controls.Add(this.lb_PitchAngle);
            this.Controls.Add(this.tb_PitchAngle);
            this.Controls.Add(this.tb_RollAngle);
            this.Controls.Add(this.lb_RollAngle);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.Name = "RadarCalibrationForm";
            this.Text = "雷达安装辅助";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RadarCalibrationForm_FormClosed);
            this.Load += new System.EventHandler(this.RadarCalibrationForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UILabel lb_PitchAngle;
        private Sunny.UI.UITextBox tb_PitchAngle;
        private Sunny.UI.UITextBox tb_RollAngle;
        private Sunny.UI.UILabel lb_RollAngle;
    }
}
