/*
 * Builds part of the main window: the first three algorithm parameter rows, the plot, the extended
 * menu with its submenus, a one-second timer, and the form's own size and events. It then resumes
 * layout for every container at once. Each parameter row pairs a label, an integer text box, and
 * Read and Write buttons that each have their own handler. The menu items only route clicks to
 * MainForm handlers, and ts_Language opens a system settings dialog.
 */
namespace CALNEMEX
{
	partial class MainForm
	{
#pragma warning disable format

		/// <summary>
		/// 设计器代码：算法参数前三行、图表、菜单、定时器与窗体本身
		/// </summary>
		private void InitializePlotAndMenuControls()
		{
            // In this method, only the Click wiring of the third row's Read button is set; its
            // text box follows with the same layout as the other two rows.
            this.btn_VMinEnergy_Read.Click += new System.EventHandler(this.btn_VMinEnergy_Read_Click);
            // 
            // tb_VMinEnergy
            // 
            this.tb_VMinEnergy.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            // The text boxes in these rows look the same: IBeam cursor, 108 by 29 size, centered
            // text and a 9-point font.
            this.tb_VMinEnergy.Cursor = System.Windows.Forms.Cursors.IBeam;
            // DecimalPlaces 0 and the Integer type set below configure the box for whole numbers
            // only.
            this.tb_VMinEnergy.DecimalPlaces = 0;
            this.tb_VMinEnergy.Font = new System.Drawing.Font("微软雅黑", 9F);
            // Rows are 35 pixels apart: the boxes sit at y 13, 48 and 83, which is 13 plus 0, 1
            // and 2 times 35.
            this.tb_VMinEnergy.Location = new System.Drawing.Point(180, 83);
            this.tb_VMinEnergy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_VMinEnergy.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_VMinEnergy.Name = "tb_VMinEnergy";
            this.tb_VMinEnergy.Padding = new System.Windows.Forms.Padding(5);
            this.tb_VMinEnergy.ShowText = false;
            this.tb_VMinEnergy.Size = new System.Drawing.Size(108, 29);
            // Within a row, tab order runs box, Read, Write, label: 72 to 75 for the first row, 76
            // to 79 for the second, and 80 here starts the third.
            this.tb_VMinEnergy.TabIndex = 80;
            this.tb_VMinEnergy.Text = "0";
            this.tb_VMinEnergy.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The range 1500 to 3000 is shown twice, as tooltip and as watermark, but no property
            // set here limits the value to it.
            this.toolTip_Message.SetToolTip(this.tb_VMinEnergy, "[1500,3000]");
            this.tb_VMinEnergy.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_VMinEnergy.Watermark = "[1500,3000]";
            // 
            // tb_VSNRByRangStep
            // 
            this.tb_VSNRByRangStep.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_VSNRByRangStep.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_VSNRByRangStep.DecimalPlaces = 0;
            this.tb_VSNRByRangStep.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_VSNRByRangStep.Location = new System.Drawing.Point(180, 48);
            this.tb_VSNRByRangStep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_VSNRByRangStep.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_VSNRByRangStep.Name = "tb_VSNRByRangStep";
            this.tb_VSNRByRangStep.Padding = new System.Windows.Forms.Padding(5);
            this.tb_VSNRByRangStep.ShowText = false;
            this.tb_VSNRByRangStep.Size = new System.Drawing.Size(108, 29);
            this.tb_VSNRByRangStep.TabIndex = 76;
            this.tb_VSNRByRangStep.Text = "0";
            this.tb_VSNRByRangStep.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // Same pattern as the other rows, with the hint 0 to 10 shown in both tooltip and
            // watermark.
            this.toolTip_Message.SetToolTip(this.tb_VSNRByRangStep, "[0,10]");
            this.tb_VSNRByRangStep.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_VSNRByRangStep.Watermark = "[0,10]";
            // 
            // btn_VSNRByRangStep_Read
            // 
            this.btn_VSNRByRangStep_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_VSNRByRangStep_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Read buttons sit at x 312, and Write buttons at x 402, 25 pixels after the 65-pixel
            // Read button; each button is one pixel above its box, at y 47 against 48.
            this.btn_VSNRByRangStep_Read.Location = new System.Drawing.Point(312, 47);
            this.btn_VSNRByRangStep_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_VSNRByRangStep_Read.Name = "btn_VSNRByRangStep_Read";
            this.btn_VSNRByRangStep_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_VSNRByRangStep_Read.TabIndex = 77;
            this.btn_VSNRByRangStep_Read.Text = "读 取";
            this.btn_VSNRByRangStep_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Each Read and Write button has its own handler named after its parameter, so a new
            // row needs both handlers on MainForm.
            this.btn_VSNRByRangStep_Read.Click += new System.EventHandler(this.btn_VSNRByRangStep_Read_Click);
            // 
            // lb_VSNRByRangStep
            // 
            this.lb_VSNRByRangStep.BackColor = System.Drawing.Color.Transparent;
            this.lb_VSNRByRangStep.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_VSNRByRangStep.Font = new System.Drawing.Font("微软雅黑", 9F);
            // Labels use a fixed dark gray of 48, 48, 48, with StyleCustomMode on and a
            // transparent background.
            this.lb_VSNRByRangStep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Labels start at x 1 and are 172 pixels wide, ending at 173, just left of the boxes
            // at 180; their text is right-aligned toward the boxes.
            this.lb_VSNRByRangStep.Location = new System.Drawing.Point(1, 51);
            this.lb_VSNRByRangStep.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_VSNRByRangStep.Name = "lb_VSNRByRangStep";
            this.lb_VSNRByRangStep.Size = new System.Drawing.Size(172, 23);
            this.lb_VSNRByRangStep.StyleCustomMode = true;
            this.lb_VSNRByRangStep.TabIndex = 79;
            this.lb_VSNRByRangStep.Text = "Alogrithm Param2：";
            this.lb_VSNRByRangStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Both labels share _MouseOverTip, so that handler gets the hovered label as sender
            // and has to work from it.
            this.lb_VSNRByRangStep.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_VSNRByRangStep_Write
            // 
            this.btn_VSNRByRangStep_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_VSNRByRangStep_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_VSNRByRangStep_Write.Location = new System.Drawing.Point(402, 47);
            this.btn_VSNRByRangStep_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_VSNRByRangStep_Write.Name = "btn_VSNRByRangStep_Write";
            this.btn_VSNRByRangStep_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_VSNRByRangStep_Write.TabIndex = 78;
            this.btn_VSNRByRangStep_Write.Text = "设 置";
            this.btn_VSNRByRangStep_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_VSNRByRangStep_Write.Click += new System.EventHandler(this.btn_VSNRByRangStep_Write_Click);
            // 
            // lb_VInitSNR
            // 
            this.lb_VInitSNR.BackColor = System.Drawing.Color.Transparent;
            this.lb_VInitSNR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_VInitSNR.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_VInitSNR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_VInitSNR.Location = new System.Drawing.Point(1, 16);
            this.lb_VInitSNR.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_VInitSNR.Name = "lb_VInitSNR";
            this.lb_VInitSNR.Size = new System.Drawing.Size(172, 23);
            this.lb_VInitSNR.StyleCustomMode = true;
            this.lb_VInitSNR.TabIndex = 75;
            this.lb_VInitSNR.Text = "Alogrithm Param1：";
            this.lb_VInitSNR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_VInitSNR.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_VInitSNR_Write
            // 
            this.btn_VInitSNR_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_VInitSNR_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_VInitSNR_Write.Location = new System.Drawing.Point(402, 12);
            this.btn_VInitSNR_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_VInitSNR_Write.Name = "btn_VInitSNR_Write";
            this.btn_VInitSNR_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_VInitSNR_Write.TabIndex = 74;
            this.btn_VInitSNR_Write.Text = "设 置";
            this.btn_VInitSNR_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_VInitSNR_Write.Click += new System.EventHandler(this.btn_VInitSNR_Write_Click);
            // 
            // btn_VInitSNR_Read
            // 
            this.btn_VInitSNR_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_VInitSNR_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_VInitSNR_Read.Location = new System.Drawing.Point(312, 12);
            this.btn_VInitSNR_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_VInitSNR_Read.Name = "btn_VInitSNR_Read";
            this.btn_VInitSNR_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_VInitSNR_Read.TabIndex = 73;
            this.btn_VInitSNR_Read.Text = "读 取";
            this.btn_VInitSNR_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_VInitSNR_Read.Click += new System.EventHandler(this.btn_VInitSNR_Read_Click);
            // 
            // tb_VInitSNR
            // 
            this.tb_VInitSNR.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_VInitSNR.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_VInitSNR.DecimalPlaces = 0;
            this.tb_VInitSNR.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_VInitSNR.Location = new System.Drawing.Point(180, 13);
            this.tb_VInitSNR.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_VInitSNR.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_VInitSNR.Name = "tb_VInitSNR";
            this.tb_VInitSNR.Padding = new System.Windows.Forms.Padding(5);
            this.tb_VInitSNR.ShowText = false;
            this.tb_VInitSNR.Size = new System.Drawing.Size(108, 29);
            this.tb_VInitSNR.TabIndex = 72;
            this.tb_VInitSNR.Text = "0";
            this.tb_VInitSNR.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The first row is hinted as 320 to 1000, and like the other rows it starts with the
            // text 0.
            this.toolTip_Message.SetToolTip(this.tb_VInitSNR, "[320,1000]");
            this.tb_VInitSNR.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_VInitSNR.Watermark = "[320,1000]";
            // 
            // myplot
            // 
            this.myplot.Dock = System.Windows.Forms.DockStyle.Fill;
            // Dock Fill sizes the plot to its parent, so this Location and the 491 by 691 Size are
            // overridden once layout runs.
            this.myplot.Location = new System.Drawing.Point(2, 1);
            this.myplot.Name = "myplot";
            this.myplot.Size = new System.Drawing.Size(491, 691);
            this.myplot.TabIndex = 0;
            // 
            // extent_menu
            // 
            this.extent_menu.Font = new System.Drawing.Font("微软雅黑", 12F);
            // Items appear in this order: nine top-level entries, from ts_Upgrade to
            // ts_RadarRestore.
            this.extent_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Upgrade,
            this.ts_Language,
            this.ts_Theme,
            this.ts_Acquistion,
            this.ts_RadarSearch,
            this.ts_Calibration,
            this.ts_EmissionPower,
            this.ts_RadarRestart,
            this.ts_RadarRestore});
            this.extent_menu.Name = "extent_menu";
            // The height of 246 is nine 26-pixel rows, which make 234, plus 12.
            this.extent_menu.Size = new System.Drawing.Size(181, 246);
            // 
            // ts_Upgrade
            // 
            this.ts_Upgrade.Name = "ts_Upgrade";
            this.ts_Upgrade.Size = new System.Drawing.Size(180, 26);
            this.ts_Upgrade.Text = "升级";
            this.ts_Upgrade.Click += new System.EventHandler(this.ts_Upgrade_Click);
            // 
            // ts_Language
            // 
            this.ts_Language.Name = "ts_Language";
            this.ts_Language.Size = new System.Drawing.Size(180, 26);
            this.ts_Language.Text = "语言";
            // This handler is the one at the end of this file, and it opens the system settings
            // dialog rather than a language list.
            this.ts_Language.Click += new System.EventHandler(this.ts_Language_Click);
            // 
            // ts_Theme
            // 
            this.ts_Theme.Name = "ts_Theme";
            this.ts_Theme.Size = new System.Drawing.Size(180, 26);
            // In this method, ts_Theme gets no Click handler and no child items.
            this.ts_Theme.Text = "主题";
            // 
            // ts_Acquistion
            // 
            this.ts_Acquistion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_OpenAcqu,
            this.ts_CloseAcqu,
            this.ts_AcquForm});
            // ts_Acquistion holds three children and has no Click handler of its own, so clicking
            // it only opens its submenu.
            this.ts_Acquistion.Name = "ts_Acquistion";
            this.ts_Acquistion.Size = new System.Drawing.Size(180, 26);
            this.ts_Acquistion.Text = "采数";
            // 
            // ts_OpenAcqu
            // 
            this.ts_OpenAcqu.Name = "ts_OpenAcqu";
            this.ts_OpenAcqu.Size = new System.Drawing.Size(180, 26);
            this.ts_OpenAcqu.Text = "打开采数输出";
            // Opening and closing the output are separate items with separate handlers; nothing
            // set here enables or disables one based on the other.
            this.ts_OpenAcqu.Click += new System.EventHandler(this.ts_OpenAcqu_Click);
            // 
            // ts_CloseAcqu
            // 
            this.ts_CloseAcqu.Name = "ts_CloseAcqu";
            this.ts_CloseAcqu.Size = new System.Drawing.Size(180, 26);
            this.ts_CloseAcqu.Text = "关闭采数输出";
            this.ts_CloseAcqu.Click += new System.EventHandler(this.ts_CloseAcqu_Click);
            // 
            // ts_AcquForm
            // 
            this.ts_AcquForm.Name = "ts_AcquForm";
            this.ts_AcquForm.Size = new System.Drawing.Size(180, 26);
            this.ts_AcquForm.Text = "采数工具";
            // The child ts_AcquForm routes to ts_Acquistion_Click, a handler named after its
            // parent item; renaming either item must keep this wiring.
            this.ts_AcquForm.Click += new System.EventHandler(this.ts_Acquistion_Click);
            // 
            // ts_RadarSearch
            // 
            this.ts_RadarSearch.Name = "ts_RadarSearch";
            this.ts_RadarSearch.Size = new System.Drawing.Size(180, 26);
            this.ts_RadarSearch.Text = "雷达搜索";
            this.ts_RadarSearch.Click += new System.EventHandler(this.ts_RadarSearch_Click);
            // 
            // ts_Calibration
            // 
            this.ts_Calibration.Name = "ts_Calibration";
            this.ts_Calibration.Size = new System.Drawing.Size(180, 26);
            this.ts_Calibration.Text = "雷达安装辅助";
            this.ts_Calibration.Click += new System.EventHandler(this.ts_Calibration_Click);
            // 
            // ts_EmissionPower
            // 
            this.ts_EmissionPower.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_EmissionPower_Normal,
            this.ts_EmissionPower_FCC});
            // Two power choices, each with its own handler; neither sets CheckOnClick, so the menu
            // does not show a check mark by itself.
            this.ts_EmissionPower.Name = "ts_EmissionPower";
            this.ts_EmissionPower.Size = new System.Drawing.Size(180, 26);
            this.ts_EmissionPower.Text = "发射功率";
            // 
            // ts_EmissionPower_Normal
            // 
            this.ts_EmissionPower_Normal.Name = "ts_EmissionPower_Normal";
            this.ts_EmissionPower_Normal.Size = new System.Drawing.Size(180, 26);
            this.ts_EmissionPower_Normal.Text = "普通";
            this.ts_EmissionPower_Normal.Click += new System.EventHandler(this.ts_EmissionPower_Normal_Click);
            // 
            // ts_EmissionPower_FCC
            // 
            this.ts_EmissionPower_FCC.Name = "ts_EmissionPower_FCC";
            this.ts_EmissionPower_FCC.Size = new System.Drawing.Size(180, 26);
            this.ts_EmissionPower_FCC.Text = "FCC";
            this.ts_EmissionPower_FCC.Click += new System.EventHandler(this.ts_EmissionPower_FCC_Click);
            // 
            // ts_RadarRestart
            // 
            this.ts_RadarRestart.Name = "ts_RadarRestart";
            this.ts_RadarRestart.Size = new System.Drawing.Size(180, 26);
            this.ts_RadarRestart.Text = "雷达重启";
            // Restart and factory restore are leaf items wired straight to their handlers.
            this.ts_RadarRestart.Click += new System.EventHandler(this.ts_RadarRestart_Click);
            // 
            // ts_RadarRestore
            // 
            this.ts_RadarRestore.Name = "ts_RadarRestore";
            this.ts_RadarRestore.Size = new System.Drawing.Size(180, 26);
            this.ts_RadarRestore.Text = "恢复出厂";
            this.ts_RadarRestore.Click += new System.EventHandler(this.ts_RadarRestore_Click);
            // 
            // timer_FrameSum
            // 
            this.timer_FrameSum.Interval = 1000D;
            // The interval is in milliseconds, so Elapsed fires every second once started. Nothing
            // here sets Enabled or SynchronizingObject, and without SynchronizingObject,
            // System.Timers.Timer raises Elapsed on a thread-pool thread.
            this.timer_FrameSum.Elapsed += new System.Timers.ElapsedEventHandler(this.timer_FrameSum_Elapsed);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // AutoScaleMode None turns off WinForms font and DPI autoscaling; this 1000 by 750
            // client size is repeated in ZoomScaleRect below.
            this.ClientSize = new System.Drawing.Size(1000, 750);
            // The form's direct children are the split container, the status strip and the menu
            // strip; extent_menu is not added to Controls.
            this.Controls.Add(this.uiSplitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.ExtendBox = true;
            // ExtendBox is on and extent_menu is given as ExtendMenu, so the nine menu items hang
            // off the form itself rather than menuStrip1.
            this.ExtendMenu = this.extent_menu;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "CALNEMEX";
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 1000, 750);
            // FormClosed and Load go to MainForm_FormClosed and MainForm_Load; Load runs once,
            // before the form is first shown.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            // Each container resumes with false, so no layout runs per container; the
            // PerformLayout calls do that work.
            this.statusStrip1.ResumeLayout(false);
            // The status strip is laid out right away, ahead of the rest.
            this.statusStrip1.PerformLayout();
            // The split container's panels resume first, then EndInit ends its batch
            // initialization, then the container itself resumes.
            this.uiSplitContainer1.Panel1.ResumeLayout(false);
            this.uiSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer1)).EndInit();
            this.uiSplitContainer1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tab_Params.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            this.uiTabControl1.ResumeLayout(false);
            this.tab_Camera.ResumeLayout(false);
            this.uiPanel3.ResumeLayout(false);
            this.gb_SaveTar.ResumeLayout(false);
            this.gb_TargetSetting.ResumeLayout(false);
            this.rbGroup_VUnit.ResumeLayout(false);
            this.pan_Second.ResumeLayout(false);
            this.gb_Graph_Set.ResumeLayout(false);
            this.pan_Conn.ResumeLayout(false);
            this.pan_Conn_Right.ResumeLayout(false);
            this.pan_Conn_Middle.ResumeLayout(false);
            this.pan_COM.ResumeLayout(false);
            this.pan_Net.ResumeLayout(false);
            this.pan_Conn_Left.ResumeLayout(false);
            this.tab_Road.ResumeLayout(false);
            this.pan_Params.ResumeLayout(false);
            this.gb_LimitParams.ResumeLayout(false);
            this.gb_Snapshot.ResumeLayout(false);
            this.pan_Top.ResumeLayout(false);
            this.uiPanel2.ResumeLayout(false);
            this.gb_RoadParams.ResumeLayout(false);
            this.pan_Top_Left.ResumeLayout(false);
            this.gb_Params.ResumeLayout(false);
            this.gb_InstallParams.ResumeLayout(false);
            this.pan_button.ResumeLayout(false);
            this.tab_OtherParams.ResumeLayout(false);
            this.pan_OtherParams.ResumeLayout(false);
            this.gb_Other.ResumeLayout(false);
            this.gb_Wifi.ResumeLayout(false);
            this.gb_WifiName.ResumeLayout(false);
            this.gb_Tcp.ResumeLayout(false);
            this.tab_Algorithm.ResumeLayout(false);
            this.pan_Algorithm.ResumeLayout(false);
            this.gb_Algorithm.ResumeLayout(false);
            this.extent_menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timer_FrameSum)).EndInit();
            // The timer's EndInit comes just before this line, and with Enabled not set in this
            // method it does not start; the form resumes last and lays itself out once, after all
            // children are ready.
            this.ResumeLayout(false);
            this.PerformLayout();
		}

#pragma warning restore format

		/// <summary>
		/// 系统设置（语言等）
		/// </summary>
		private void ts_Language_Click(object sender, System.EventArgs e)
		{
			// The dialog is shown modally, so the click returns only after it closes; nothing is
			// read back from it here.
			new SystemParamsForm().ShowDialog();
		}
	}
}
