namespace CALNEMEX
{
    partial class ShowInfoDataGridForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Items_clear = new Sunny.UI.UIContextMenuStrip();
            this.ts_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_TargetInfos = new Sunny.UI.UIDataGridView();
            this.targetInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.createTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.velocityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.distanceLatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.distanceLongDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.energyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetStateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.laneNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.directionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Items_clear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TargetInfos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetInfoBindingSource)).BeginInit();
            this.SuspendLayout();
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
            // dgv_TargetInfos
            // 
            this.dgv_TargetInfos.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.dgv_TargetInfos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_TargetInfos.AutoGenerateColumns = false;
            this.dgv_TargetInfos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_TargetInfos.BackgroundColor = System.Drawing.Color.White;
            this.dgv_TargetInfos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_TargetInfos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_TargetInfos.ColumnHeadersHeight = 32;
            this.dgv_TargetInfos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_TargetInfos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.createTimeDataGridViewTextBoxColumn,
            this.targetIDDataGridViewTextBoxColumn,
            this.velocityDataGridViewTextBoxColumn,
            this.distanceLatDataGridViewTextBoxColumn,
            this.distanceLongDataGridViewTextBoxColumn,
            this.energyDataGridViewTextBoxColumn,
            this.targetStateDataGridViewTextBoxColumn,
            this.laneNoDataGridViewTextBoxColumn,
            this.directionDataGridViewTextBoxColumn});
            this.dgv_TargetInfos.DataSource = this.targetInfoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_TargetInfos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_TargetInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_TargetInfos.EnableHeadersVisualStyles = false;
            this.dgv_TargetInfos.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv_TargetInfos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.dgv_TargetInfos.Location = new System.Drawing.Point(2, 36);
            this.dgv_TargetInfos.Name = "dgv_TargetInfos";
            this.dgv_TargetInfos.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_TargetInfos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_TargetInfos.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv_TargetInfos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_TargetInfos.RowTemplate.Height = 23;
            this.dgv_TargetInfos.SelectedIndex = -1;
            this.dgv_TargetInfos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_TargetInfos.Size = new System.Drawing.Size(838, 315);
            this.dgv_TargetInfos.StripeOddColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.dgv_TargetInfos.TabIndex = 1;
            this.dgv_TargetInfos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgv_TargetInfos_MouseUp);
            // 
            // targetInfoBindingSource
            // 
            this.targetInfoBindingSource.DataSource = typeof(CALNEMEX.Model.TargetInfo);
            // 
            // createTimeDataGridViewTextBoxColumn
            // 
            this.createTimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.createTimeDataGridViewTextBoxColumn.DataPropertyName = "CreateTime";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd HH:mm:ss fff";
            this.createTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.createTimeDataGridViewTextBoxColumn.HeaderText = "CreateTime";
            this.createTimeDataGridViewTextBoxColumn.Name = "createTimeDataGridViewTextBoxColumn";
            this.createTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.createTimeDataGridViewTextBoxColumn.Width = 180;
            // 
            // targetIDDataGridViewTextBoxColumn
            // 
            this.targetIDDataGridViewTextBoxColumn.DataPropertyName = "TargetID";
            this.targetIDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.targetIDDataGridViewTextBoxColumn.Name = "targetIDDataGridViewTextBoxColumn";
            this.targetIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // velocityDataGridViewTextBoxColumn
            // 
            this.velocityDataGridViewTextBoxColumn.DataPropertyName = "Velocity";
            this.velocityDataGridViewTextBoxColumn.HeaderText = "Velocity";
            this.velocityDataGridViewTextBoxColumn.Name = "velocityDataGridViewTextBoxColumn";
            this.velocityDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // distanceLatDataGridViewTextBoxColumn
            // 
            this.distanceLatDataGridViewTextBoxColumn.DataPropertyName = "Distance_Lat";
            this.distanceLatDataGridViewTextBoxColumn.HeaderText = "DistanceX";
            this.distanceLatDataGridViewTextBoxColumn.Name = "distanceLatDataGridViewTextBoxColumn";
            this.distanceLatDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // distanceLongDataGridViewTextBoxColumn
            // 
            this.distanceLongDataGridViewTextBoxColumn.DataPropertyName = "Distance_Long";
            this.distanceLongDataGridViewTextBoxColumn.HeaderText = "DistanceY";
            this.distanceLongDataGridViewTextBoxColumn.Name = "distanceLongDataGridViewTextBoxColumn";
            this.distanceLongDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // energyDataGridViewTextBoxColumn
            // 
            this.energyDataGridViewTextBoxColumn.DataPropertyName = "Energy";
            this.energyDataGridViewTextBoxColumn.HeaderText = "Energy";
            this.energyDataGridViewTextBoxColumn.Name = "energyDataGridViewTextBoxColumn";
            this.energyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // targetStateDataGridViewTextBoxColumn
            // 
            this.targetStateDataGridViewTextBoxColumn.DataPropertyName = "TargetState";
            this.targetStateDataGridViewTextBoxColumn.HeaderText = "TargetState";
            this.targetStateDataGridViewTextBoxColumn.Name = "targetStateDataGridViewTextBoxColumn";
            this.targetStateDataGridViewTextBoxColumn.ReadOnly = true;
            this.targetStateDataGridViewTextBoxColumn.Visible = false;
            // 
            // laneNoDataGridViewTextBoxColumn
            // 
            this.laneNoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.laneNoDataGridViewTextBoxColumn.DataPropertyName = "LaneNo";
            this.laneNoDataGridViewTextBoxColumn.HeaderText = "LaneNo";
            this.laneNoDataGridViewTextBoxColumn.Name = "laneNoDataGridViewTextBoxColumn";
            this.laneNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.laneNoDataGridViewTextBoxColumn.Width = 50;
            // 
            // directionDataGridViewTextBoxColumn
            // 
            this.directionDataGridViewTextBoxColumn.DataPropertyName = "Direction";
            this.directionDataGridViewTextBoxColumn.HeaderText = "Direction";
            this.directionDataGridViewTextBoxColumn.Name = "directionDataGridViewTextBoxColumn";
            this.directionDataGridViewTextBoxColumn.ReadOnly = true;
            this.directionDataGridViewTextBoxColumn.Visible = false;
            // 
            // ShowInfoDataGridForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(842, 353);
            this.Controls.Add(this.dgv_TargetInfos);
            this.EscClose = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MaximizeBox = false;
            this.Name = "ShowInfoDataGridForm";
            this.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            this.ShowDragStretch = true;
            this.StyleCustomMode = true;
            this.Text = "TargetsInfo";
            this.TextAlignment = System.Drawing.StringAlignment.Center;
            this.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ShowInfoDataGridForm_FormClosed);
            this.Load += new System.EventHandler(this.ShowInfoDataGridForm_Load);
            this.Items_clear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TargetInfos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetInfoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Sunny.UI.UIContextMenuStrip Items_clear;
        private System.Windows.Forms.ToolStripMenuItem ts_Clear;
        private Sunny.UI.UIDataGridView dgv_TargetInfos;
        private System.Windows.Forms.BindingSource targetInfoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn targetIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn velocityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn distanceLatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn distanceLongDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn energyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn targetStateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn laneNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn directionDataGridViewTextBoxColumn;
    }
}
