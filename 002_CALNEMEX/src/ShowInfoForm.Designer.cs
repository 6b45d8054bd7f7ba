namespace CALNEMEX
{
    partial class ShowInfoForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rtb_TargetsInfo = new Sunny.UI.UIRichTextBox();
            this.Items_clear = new Sunny.UI.UIContextMenuStrip();
            this.ts_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.Items_clear.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtb_TargetsInfo
            // 
            this.rtb_TargetsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_TargetsInfo.FillColor = System.Drawing.Color.White;
            this.rtb_TargetsInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rtb_TargetsInfo.Location = new System.Drawing.Point(2, 36);
            this.rtb_TargetsInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtb_TargetsInfo.MinimumSize = new System.Drawing.Size(1, 1);
            this.rtb_TargetsInfo.Name = "rtb_TargetsInfo";
            this.rtb_TargetsInfo.Padding = new System.Windows.Forms.Padding(2);
            this.rtb_TargetsInfo.ScrollBarStyleInherited = false;
            this.rtb_TargetsInfo.ShowText = false;
            this.rtb_TargetsInfo.Size = new System.Drawing.Size(450, 462);
            this.rtb_TargetsInfo.StyleCustomMode = true;
            this.rtb_TargetsInfo.TabIndex = 1;
            this.rtb_TargetsInfo.Text = "No=>A0;  X=>10.00m; Y=>10.00m; Z=>10.00m";
            this.rtb_TargetsInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rtb_TargetsInfo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_TargetInfo_MouseUp);
            this.rtb_TargetsInfo.TextChanged += new System.EventHandler(this.rtb_TargetsInfo_TextChanged);
            // 
            // Items_clear
            // 
            this.Items_clear.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.Items_clear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Items_clear.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Clear});
            this.Items_clear.Name = "Items_clear";
            this.Items_clear.Size = new System.Drawing.Size(125, 26);
            // 
            // ts_Clear
            // 
            this.ts_Clear.Name = "ts_Clear";
            this.ts_Clear.Size = new System.Drawing.Size(124, 22);
            this.ts_Clear.Text = "清空数据";
            this.ts_Clear.Click += new System.EventHandler(this.ts_Clear_Click);
            // 
            // ShowInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(454, 500);
            this.Controls.Add(this.rtb_TargetsInfo);
            this.EscClose = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MaximizeBox = false;
            this.Name = "ShowInfoForm";
            this.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            this.ShowDragStretch = true;
            this.StyleCustomMode = true;
            this.Text = "TargetsInfo";
            this.TextAlignment = System.Drawing.StringAlignment.Center;
            this.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ShowInfoForm_FormClosed);
            this.Load += new System.EventHandler(this.ShowInfoForm_Load);
            this.Items_clear.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIRichTextBox rtb_TargetsInfo;
        private Sunny.UI.UIContextMenuStrip Items_clear;
        private System.Windows.Forms.ToolStripMenuItem ts_Clear;
    }
}
