/*
 * Lays out and wires the road-parameter controls of MainForm. These are a snapshot-distance row
 * and a radar-mode row, each with read and set buttons, and a lane group with a start X
 * coordinate, per-lane widths and per-lane direction drop-downs. The method does not create any
 * control; every statement dereferences a form field, so all of them must already be constructed
 * before it runs. Nesting is built with Controls.Add, pan_Top holding uiPanel2, which holds
 * gb_RoadParams, which holds the lane rows. The reading and writing of values happens in the Click
 * and DropDownClosed handlers attached with +=, not in this method.
 */
using AcquistionData_Tools;
using AForge.Controls;
using AForge.Video;
using AForge.Video.DirectShow;
using LanguageLib;
using NetSDKCS;
using NetTopologySuite.IO;
using NPlot.Windows;
using Sunny.UI;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using CALNEMEX;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using Color = System.Drawing.Color;
using ColumnHeader = System.Windows.Forms.ColumnHeader;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using Font = System.Drawing.Font;
using FontFamily = System.Drawing.FontFamily;
using FontStyle = System.Drawing.FontStyle;
using Label = System.Windows.Forms.Label;
using Message = System.Windows.Forms.Message;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using Panel = System.Windows.Forms.Panel;
using Point = System.Drawing.Point;
using RadioButton = System.Windows.Forms.RadioButton;
using Size = System.Drawing.Size;
using SystemColors = System.Drawing.SystemColors;
using TextBox = System.Windows.Forms.TextBox;
using Timer = System.Timers.Timer;
namespace CALNEMEX
{
    public partial class MainForm : UIForm
    {
        /// <summary>
        /// Sets properties, nesting and event subscriptions on controls that already exist; it
        /// returns nothing and reads no state. Each += adds one more subscription, so running this
        /// method twice would make every wired handler run twice per click, hover or drop-down
        /// close. Positions are absolute pixel offsets inside each control's parent, so moving one
        /// control without its neighbours breaks the row alignment worked out in the comments
        /// below.
        /// </summary>
        private void InitializeRoadControls()
        {
            // The last two Font arguments give the unit (GraphicsUnit.Point, so 9 means 9 points)
            // and the GDI character-set byte passed to the System.Drawing.Font constructor. The
            // same constructor form is repeated for every button font in this method, so changing
            // the face or size means changing each copy.
            this.btn_RadarMode_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // A click on the radar-mode set button runs btn_RadarMode_Write_Click on the form;
            // whatever is written comes from the state that handler reads, most likely the
            // selection of cbb_RadarMode set up below.
            this.btn_RadarMode_Write.Click += new System.EventHandler(this.btn_RadarMode_Write_Click);
            // The same _CountTip_MouseEnter handler is attached to this button, to cbb_RadarMode
            // and to btn_RadarMode_Read, so it is called with each of those three controls as
            // sender. The snapshot-distance and lane-group controls get no MouseEnter handler
            // here.
            this.btn_RadarMode_Write.MouseEnter += new System.EventHandler(this._CountTip_MouseEnter);
            // 
            // cbb_RadarMode
            // 
            this.cbb_RadarMode.DataSource = null;
            // DataSource is cleared just above, so the entries come from the Items list filled
            // below rather than a bound list. DropDownList style lets the user pick only one of
            // those entries and not type free text, so the selection always matches one of the
            // three strings.
            this.cbb_RadarMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            // The list is 100 pixels wide while the box itself is 108, so the open list is
            // slightly narrower than the closed control.
            this.cbb_RadarMode.DropDownWidth = 100;
            this.cbb_RadarMode.FillColor = System.Drawing.Color.White;
            this.cbb_RadarMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            // The three-argument Color.FromArgb overload takes red, green and blue and sets alpha
            // to 255. The inner byte casts and outer int casts do not change these values, which
            // already lie in 0 to 255.
            this.cbb_RadarMode.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            // Entry order fixes the index of each choice: 0 is "双向" (both directions), 1 is "去向"
            // (going away) and 2 is "来向" (coming toward). The seven lane drop-downs below list the
            // same three strings in the same order, so any code that turns a SelectedIndex into a
            // value depends on this order, and inserting or reordering an entry shifts every index
            // after it.
            this.cbb_RadarMode.Items.AddRange(new object[] {
            "双向",
            "去向",
            "来向"});
            this.cbb_RadarMode.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            // The label for this row starts at x 3 and is 96 wide, ending at 99, so the box at x
            // 102 leaves a 3-pixel gap. Vertically the box is 29 tall at y 49 and the label 23
            // tall at y 52, so both centres fall at 63.5 and the text lines up.
            this.cbb_RadarMode.Location = new System.Drawing.Point(102, 49);
            this.cbb_RadarMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            // A zero in MinimumSize means no constraint on that axis, so only the width is held at
            // 63 pixels or more.
            this.cbb_RadarMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbb_RadarMode.Name = "cbb_RadarMode";
            this.cbb_RadarMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            // This 108-by-29 size is shared by every drop-down and numeric text box in this
            // method; the column positions worked out below assume it, so resizing one means
            // moving its neighbours.
            this.cbb_RadarMode.Size = new System.Drawing.Size(108, 29);
            // Tab order within the parent runs by TabIndex: label 73, this box 74, then the read
            // button at 71 comes earlier than both in the order.
            this.cbb_RadarMode.TabIndex = 74;
            this.cbb_RadarMode.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbb_RadarMode.Watermark = "";
            // Hovering over the drop-down calls the same handler as the two radar-mode buttons.
            this.cbb_RadarMode.MouseEnter += new System.EventHandler(this._CountTip_MouseEnter);
            // 
            // btn_RadarMode_Read
            // 
            this.btn_RadarMode_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_RadarMode_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The button is 30 tall at y 48, one pixel higher and one taller than the drop-down at
            // y 49, so their centres differ by half a pixel. x 281 leaves a gap of 281 − 210 = 71
            // pixels after the drop-down, which ends at 102 + 108.
            this.btn_RadarMode_Read.Location = new System.Drawing.Point(281, 48);
            this.btn_RadarMode_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_RadarMode_Read.Name = "btn_RadarMode_Read";
            this.btn_RadarMode_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_RadarMode_Read.TabIndex = 71;
            // "读 取" means read, with a space between the two characters; every read button in this
            // method uses the same text.
            this.btn_RadarMode_Read.Text = "读 取";
            this.btn_RadarMode_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The read handler for the radar mode is separate from the set handler, so a read and
            // a write of the same setting run different methods.
            this.btn_RadarMode_Read.Click += new System.EventHandler(this.btn_RadarMode_Read_Click);
            this.btn_RadarMode_Read.MouseEnter += new System.EventHandler(this._CountTip_MouseEnter);
            // 
            // lb_RadarMode
            // 
            this.lb_RadarMode.BackColor = System.Drawing.Color.Transparent;
            // The hand cursor is shown over this label although no Click handler is attached to it
            // here.
            this.lb_RadarMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_RadarMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            // Equal red, green and blue components of 48 give a dark grey, the fore colour used
            // for every label in this method.
            this.lb_RadarMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_RadarMode.Location = new System.Drawing.Point(3, 52);
            this.lb_RadarMode.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_RadarMode.Name = "lb_RadarMode";
            this.lb_RadarMode.Size = new System.Drawing.Size(96, 23);
            this.lb_RadarMode.StyleCustomMode = true;
            this.lb_RadarMode.TabIndex = 73;
            // The text reads "radar mode:" and ends with a full-width colon, as do all label texts
            // here.
            this.lb_RadarMode.Text = "雷达模式：";
            this.lb_RadarMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.BackColor = System.Drawing.Color.Transparent;
            // Unit labels use 8 points, one point smaller than the 9-point text in the boxes they
            // follow.
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The snapshot box ends at 102 + 108 = 210, so x 213 leaves 3 pixels. The label bottom
            // is 21 + 23 = 44, equal to the box bottom 15 + 29 = 44, and with BottomLeft alignment
            // the unit sits on the same bottom edge as the number.
            this.uiLabel4.Location = new System.Drawing.Point(213, 21);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(30, 23);
            this.uiLabel4.StyleCustomMode = true;
            this.uiLabel4.TabIndex = 70;
            // The unit shown is "m", metres, for the snapshot distance entered to its left.
            this.uiLabel4.Text = "m";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tb_SnapshotDistance
            // 
            this.tb_SnapshotDistance.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_SnapshotDistance.Cursor = System.Windows.Forms.Cursors.IBeam;
            // One decimal place with the Double edit type means values step in tenths. The
            // starting text "0.0" already has that one decimal, so it matches the format from the
            // first display.
            this.tb_SnapshotDistance.DecimalPlaces = 1;
            this.tb_SnapshotDistance.Font = new System.Drawing.Font("微软雅黑", 9F);
            // At y 15 and 29 tall, the box centre is 29.5, the same as the label at y 18 and 23
            // tall (18 + 11.5).
            this.tb_SnapshotDistance.Location = new System.Drawing.Point(102, 15);
            this.tb_SnapshotDistance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_SnapshotDistance.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_SnapshotDistance.Name = "tb_SnapshotDistance";
            this.tb_SnapshotDistance.Padding = new System.Windows.Forms.Padding(5);
            this.tb_SnapshotDistance.ShowText = false;
            this.tb_SnapshotDistance.Size = new System.Drawing.Size(108, 29);
            this.tb_SnapshotDistance.TabIndex = 69;
            this.tb_SnapshotDistance.Text = "0.0";
            this.tb_SnapshotDistance.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // "[0,75]" is set both as the tooltip here and as the watermark below, so the two
            // strings must be changed together to keep the hint consistent. In tenths that range
            // runs from 0 to 750, which is 751 possible values.
            this.toolTip_Message.SetToolTip(this.tb_SnapshotDistance, "[0,75]");
            // Type Double makes the Sunny UI text box accept a floating-point number rather than
            // free text.
            this.tb_SnapshotDistance.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_SnapshotDistance.Watermark = "[0,75]";
            // 
            // btn_SnapshotDistance_Write
            // 
            this.btn_SnapshotDistance_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SnapshotDistance_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The read button for this row spans 281 to 346, so the set button at 384 starts 38
            // pixels after it, the same spacing used by the radar-mode and lane-group buttons.
            this.btn_SnapshotDistance_Write.Location = new System.Drawing.Point(384, 14);
            this.btn_SnapshotDistance_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_SnapshotDistance_Write.Name = "btn_SnapshotDistance_Write";
            this.btn_SnapshotDistance_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_SnapshotDistance_Write.TabIndex = 67;
            // "设 置" means set; every write button here uses this text, while read buttons show "读
            // 取".
            this.btn_SnapshotDistance_Write.Text = "设 置";
            this.btn_SnapshotDistance_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Unlike the radar-mode buttons, neither snapshot-distance button gets the
            // _CountTip_MouseEnter handler, so hovering over them does not call it.
            this.btn_SnapshotDistance_Write.Click += new System.EventHandler(this.btn_SnapshotDistance_Write_Click);
            // 
            // btn_SnapshotDistance_Read
            // 
            this.btn_SnapshotDistance_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SnapshotDistance_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Both snapshot buttons sit at y 14, one pixel above the text box at 15, mirroring the
            // radar-mode row one row lower at 48 versus 49.
            this.btn_SnapshotDistance_Read.Location = new System.Drawing.Point(281, 14);
            this.btn_SnapshotDistance_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_SnapshotDistance_Read.Name = "btn_SnapshotDistance_Read";
            this.btn_SnapshotDistance_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_SnapshotDistance_Read.TabIndex = 66;
            this.btn_SnapshotDistance_Read.Text = "读 取";
            this.btn_SnapshotDistance_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The read click runs btn_SnapshotDistance_Read_Click, separate from the write handler
            // attached above.
            this.btn_SnapshotDistance_Read.Click += new System.EventHandler(this.btn_SnapshotDistance_Read_Click);
            // 
            // lb_SnapshotDistance
            // 
            this.lb_SnapshotDistance.BackColor = System.Drawing.Color.Transparent;
            this.lb_SnapshotDistance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_SnapshotDistance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_SnapshotDistance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_SnapshotDistance.Location = new System.Drawing.Point(3, 18);
            this.lb_SnapshotDistance.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_SnapshotDistance.Name = "lb_SnapshotDistance";
            this.lb_SnapshotDistance.Size = new System.Drawing.Size(96, 23);
            this.lb_SnapshotDistance.StyleCustomMode = true;
            this.lb_SnapshotDistance.TabIndex = 68;
            // The text reads "snapshot distance:".
            this.lb_SnapshotDistance.Text = "抓拍距离：";
            this.lb_SnapshotDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_Top
            // 
            this.pan_Top.Controls.Add(this.uiPanel2);
            this.pan_Top.Controls.Add(this.pan_Top_Left);
            // Docking to the top stretches pan_Top across the full width of its parent and keeps
            // only its height of 427; the width 200 given below is replaced by the layout.
            this.pan_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_Top.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pan_Top.Location = new System.Drawing.Point(0, 0);
            this.pan_Top.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Top.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Top.Name = "pan_Top";
            this.pan_Top.Size = new System.Drawing.Size(200, 427);
            this.pan_Top.TabIndex = 77;
            // A null Text leaves the panel without a caption.
            this.pan_Top.Text = null;
            this.pan_Top.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.gb_RoadParams);
            // Fill makes uiPanel2 take all space in pan_Top left after other docked children; the
            // Location and Size set below are starting values that layout recomputes.
            this.uiPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The starting bounds run from y 145 to 145 + 282 = 427, the bottom of pan_Top, so the
            // panel begins with the lower part of its parent.
            this.uiPanel2.Location = new System.Drawing.Point(0, 145);
            this.uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(200, 282);
            this.uiPanel2.TabIndex = 79;
            this.uiPanel2.Text = null;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_RoadParams
            // 
            this.gb_RoadParams.Controls.Add(this.lb_Direction6);
            this.gb_RoadParams.Controls.Add(this.cmb_Direction6);
            this.gb_RoadParams.Controls.Add(this.lb_Direction5);
            this.gb_RoadParams.Controls.Add(this.cmb_Direction5);
            this.gb_RoadParams.Controls.Add(this.lb_Direction4);
            this.gb_RoadParams.Controls.Add(this.cmb_Direction4);
            this.gb_RoadParams.Controls.Add(this.lb_Direction3);
            this.gb_RoadParams.Controls.Add(this.cmb_Direction3);
            this.gb_RoadParams.Controls.Add(this.lb_Direction2);
            this.gb_RoadParams.Controls.Add(this.cmb_Direction2);
            this.gb_RoadParams.Controls.Add(this.lb_Direction1);
            this.gb_RoadParams.Controls.Add(this.cmb_Direction1);
            this.gb_RoadParams.Controls.Add(this.lb_Direction_All);
            this.gb_RoadParams.Controls.Add(this.cmb_Direction_All);
            this.gb_RoadParams.Controls.Add(this.btn_RoadParams_Write);
            this.gb_RoadParams.Controls.Add(this.btn_RoadParams_Read);
            this.gb_RoadParams.Controls.Add(this.lb_OriginX);
            this.gb_RoadParams.Controls.Add(this.tb_OriginX);
            this.gb_RoadParams.Controls.Add(this.uiLabel13);
            this.gb_RoadParams.Controls.Add(this.lb_RoadWidth1);
            this.gb_RoadParams.Controls.Add(this.tb_RoadWidth1);
            this.gb_RoadParams.Controls.Add(this.uiLabel15);
            this.gb_RoadParams.Controls.Add(this.lb_RoadWidth2);
            this.gb_RoadParams.Controls.Add(this.tb_RoadWidth2);
            this.gb_RoadParams.Controls.Add(this.uiLabel17);
            this.gb_RoadParams.Controls.Add(this.lb_RoadWidth3);
            this.gb_RoadParams.Controls.Add(this.tb_RoadWidth3);
            this.gb_RoadParams.Controls.Add(this.uiLabel18);
            this.gb_RoadParams.Controls.Add(this.uiLabel20);
            this.gb_RoadParams.Controls.Add(this.lb_RoadWidth4);
            this.gb_RoadParams.Controls.Add(this.tb_RoadWidth6);
            this.gb_RoadParams.Controls.Add(this.lb_RoadWidth6);
            this.gb_RoadParams.Controls.Add(this.tb_RoadWidth4);
            this.gb_RoadParams.Controls.Add(this.uiLabel12);
            this.gb_RoadParams.Controls.Add(this.uiLabel22);
            this.gb_RoadParams.Controls.Add(this.tb_RoadWidth5);
            this.gb_RoadParams.Controls.Add(this.lb_RoadWidth5);
            // Filling uiPanel2, the group box gets the same 200-by-282 starting size and then
            // follows the panel's size.
            this.gb_RoadParams.Dock = System.Windows.Forms.DockStyle.Fill;
            // The group box font is bold for its title. A child without its own Font inherits the
            // parent's, so each label, box and button below sets a regular font explicitly;
            // removing one of those assignments would make that child bold.
            this.gb_RoadParams.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_RoadParams.Location = new System.Drawing.Point(0, 0);
            this.gb_RoadParams.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_RoadParams.MinimumSize = new System.Drawing.Size(1, 1);
            this.gb_RoadParams.Name = "gb_RoadParams";
            this.gb_RoadParams.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.gb_RoadParams.Size = new System.Drawing.Size(200, 282);
            this.gb_RoadParams.TabIndex = 80;
            // The title reads "lane parameters".
            this.gb_RoadParams.Text = "车道参数";
            this.gb_RoadParams.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gb_RoadParams.TitleInterval = 0;
            this.gb_RoadParams.TitleTop = 5;
            // 
            // lb_Direction6
            // 
            this.lb_Direction6.BackColor = System.Drawing.Color.Transparent;
            this.lb_Direction6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Direction6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Direction6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Lane rows are 34 pixels apart: labels sit at y = 16 + 34 × n, so the total-direction
            // row is n = 0 at 16 and lane 6 is n = 6 at 16 + 204 = 220.
            this.lb_Direction6.Location = new System.Drawing.Point(251, 220);
            this.lb_Direction6.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Direction6.Name = "lb_Direction6";
            this.lb_Direction6.Size = new System.Drawing.Size(96, 23);
            this.lb_Direction6.StyleCustomMode = true;
            this.lb_Direction6.TabIndex = 78;
            // The text reads "lane 6 direction:"; labels for lanes 1 to 5 follow the same pattern
            // with their own number.
            this.lb_Direction6.Text = "车道6方向：";
            this.lb_Direction6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_Direction6
            // 
            this.cmb_Direction6.DataSource = null;
            this.cmb_Direction6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cmb_Direction6.DropDownWidth = 100;
            this.cmb_Direction6.FillColor = System.Drawing.Color.White;
            this.cmb_Direction6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_Direction6.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            // Same three entries in the same order as every other direction box, so index 0, 1 and
            // 2 mean the same choice on every lane.
            this.cmb_Direction6.Items.AddRange(new object[] {
            "双向",
            "去向",
            "来向"});
            this.cmb_Direction6.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            // The label column starts at 251 and is 96 wide, so x 350 leaves 3 pixels, matching
            // the radar-mode row. At y 217 and 29 tall the centre is 231.5, the same as the label
            // at 220 and 23 tall.
            this.cmb_Direction6.Location = new System.Drawing.Point(350, 217);
            this.cmb_Direction6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_Direction6.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_Direction6.Name = "cmb_Direction6";
            this.cmb_Direction6.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_Direction6.Size = new System.Drawing.Size(108, 29);
            // Direction labels take TabIndex 66 + 2n and direction boxes 67 + 2n, so lane 6 gives
            // 78 and 79 and the label and its box stay adjacent in tab order.
            this.cmb_Direction6.TabIndex = 79;
            this.cmb_Direction6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_Direction6.Watermark = "";
            // 
            // lb_Direction5
            // 
            this.lb_Direction5.BackColor = System.Drawing.Color.Transparent;
            this.lb_Direction5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Direction5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Direction5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Lane 5 is row n = 5, so y = 16 + 34 × 5 = 186.
            this.lb_Direction5.Location = new System.Drawing.Point(251, 186);
            this.lb_Direction5.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Direction5.Name = "lb_Direction5";
            this.lb_Direction5.Size = new System.Drawing.Size(96, 23);
            this.lb_Direction5.StyleCustomMode = true;
            this.lb_Direction5.TabIndex = 76;
            this.lb_Direction5.Text = "车道5方向：";
            this.lb_Direction5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_Direction5
            // 
            this.cmb_Direction5.DataSource = null;
            this.cmb_Direction5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cmb_Direction5.DropDownWidth = 100;
            this.cmb_Direction5.FillColor = System.Drawing.Color.White;
            this.cmb_Direction5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_Direction5.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cmb_Direction5.Items.AddRange(new object[] {
            "双向",
            "去向",
            "来向"});
            this.cmb_Direction5.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            // y 183 is the label's 186 minus 3, the offset that centres a 29-pixel box on a
            // 23-pixel label.
            this.cmb_Direction5.Location = new System.Drawing.Point(350, 183);
            this.cmb_Direction5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_Direction5.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_Direction5.Name = "cmb_Direction5";
            this.cmb_Direction5.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_Direction5.Size = new System.Drawing.Size(108, 29);
            this.cmb_Direction5.TabIndex = 77;
            this.cmb_Direction5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_Direction5.Watermark = "";
            // 
            // lb_Direction4
            // 
            this.lb_Direction4.BackColor = System.Drawing.Color.Transparent;
            this.lb_Direction4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Direction4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Direction4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Lane 4 is row n = 4, so y = 16 + 136 = 152.
            this.lb_Direction4.Location = new System.Drawing.Point(251, 152);
            this.lb_Direction4.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Direction4.Name = "lb_Direction4";
            this.lb_Direction4.Size = new System.Drawing.Size(96, 23);
            this.lb_Direction4.StyleCustomMode = true;
            this.lb_Direction4.TabIndex = 74;
            this.lb_Direction4.Text = "车道4方向：";
            this.lb_Direction4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_Direction4
            // 
            this.cmb_Direction4.DataSource = null;
            this.cmb_Direction4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cmb_Direction4.DropDownWidth = 100;
            this.cmb_Direction4.FillColor = System.Drawing.Color.White;
            this.cmb_Direction4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_Direction4.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cmb_Direction4.Items.AddRange(new object[] {
            "双向",
            "去向",
            "来向"});
            this.cmb_Direction4.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            // 152 − 3 = 149 keeps the lane 4 box centred on its label.
            this.cmb_Direction4.Location = new System.Drawing.Point(350, 149);
            this.cmb_Direction4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_Direction4.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_Direction4.Name = "cmb_Direction4";
            this.cmb_Direction4.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_Direction4.Size = new System.Drawing.Size(108, 29);
            // 67 + 2 × 4 = 75, following the step of two per lane.
            this.cmb_Direction4.TabIndex = 75;
            this.cmb_Direction4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_Direction4.Watermark = "";
            // 
            // lb_Direction3
            // 
            this.lb_Direction3.BackColor = System.Drawing.Color.Transparent;
            this.lb_Direction3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Direction3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Direction3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Lane 3 is row n = 3, so y = 16 + 102 = 118.
            this.lb_Direction3.Location = new System.Drawing.Point(251, 118);
            this.lb_Direction3.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Direction3.Name = "lb_Direction3";
            this.lb_Direction3.Size = new System.Drawing.Size(96, 23);
            this.lb_Direction3.StyleCustomMode = true;
            this.lb_Direction3.TabIndex = 72;
            this.lb_Direction3.Text = "车道3方向：";
            this.lb_Direction3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_Direction3
            // 
            this.cmb_Direction3.DataSource = null;
            this.cmb_Direction3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cmb_Direction3.DropDownWidth = 100;
            this.cmb_Direction3.FillColor = System.Drawing.Color.White;
            this.cmb_Direction3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_Direction3.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cmb_Direction3.Items.AddRange(new object[] {
            "双向",
            "去向",
            "来向"});
            this.cmb_Direction3.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            // 118 − 3 = 115, the centring offset for the lane 3 box.
            this.cmb_Direction3.Location = new System.Drawing.Point(350, 115);
            this.cmb_Direction3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_Direction3.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_Direction3.Name = "cmb_Direction3";
            this.cmb_Direction3.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_Direction3.Size = new System.Drawing.Size(108, 29);
            this.cmb_Direction3.TabIndex = 73;
            this.cmb_Direction3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_Direction3.Watermark = "";
            // 
            // lb_Direction2
            // 
            this.lb_Direction2.BackColor = System.Drawing.Color.Transparent;
            this.lb_Direction2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Direction2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Direction2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Lane 2 is row n = 2, so y = 16 + 68 = 84.
            this.lb_Direction2.Location = new System.Drawing.Point(251, 84);
            this.lb_Direction2.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Direction2.Name = "lb_Direction2";
            this.lb_Direction2.Size = new System.Drawing.Size(96, 23);
            this.lb_Direction2.StyleCustomMode = true;
            this.lb_Direction2.TabIndex = 70;
            this.lb_Direction2.Text = "车道2方向：";
            this.lb_Direction2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_Direction2
            // 
            this.cmb_Direction2.DataSource = null;
            this.cmb_Direction2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cmb_Direction2.DropDownWidth = 100;
            this.cmb_Direction2.FillColor = System.Drawing.Color.White;
            this.cmb_Direction2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_Direction2.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cmb_Direction2.Items.AddRange(new object[] {
            "双向",
            "去向",
            "来向"});
            this.cmb_Direction2.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            // 84 − 3 = 81, the centring offset for the lane 2 box.
            this.cmb_Direction2.Location = new System.Drawing.Point(350, 81);
            this.cmb_Direction2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_Direction2.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_Direction2.Name = "cmb_Direction2";
            this.cmb_Direction2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_Direction2.Size = new System.Drawing.Size(108, 29);
            this.cmb_Direction2.TabIndex = 71;
            this.cmb_Direction2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_Direction2.Watermark = "";
            // 
            // lb_Direction1
            // 
            this.lb_Direction1.BackColor = System.Drawing.Color.Transparent;
            this.lb_Direction1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Direction1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Direction1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Lane 1 is row n = 1, so y = 16 + 34 = 50.
            this.lb_Direction1.Location = new System.Drawing.Point(251, 50);
            this.lb_Direction1.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Direction1.Name = "lb_Direction1";
            this.lb_Direction1.Size = new System.Drawing.Size(96, 23);
            this.lb_Direction1.StyleCustomMode = true;
            this.lb_Direction1.TabIndex = 68;
            this.lb_Direction1.Text = "车道1方向：";
            this.lb_Direction1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_Direction1
            // 
            this.cmb_Direction1.DataSource = null;
            this.cmb_Direction1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cmb_Direction1.DropDownWidth = 100;
            this.cmb_Direction1.FillColor = System.Drawing.Color.White;
            this.cmb_Direction1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_Direction1.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cmb_Direction1.Items.AddRange(new object[] {
            "双向",
            "去向",
            "来向"});
            this.cmb_Direction1.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            // 50 − 3 = 47, the centring offset for the lane 1 box.
            this.cmb_Direction1.Location = new System.Drawing.Point(350, 47);
            this.cmb_Direction1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_Direction1.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_Direction1.Name = "cmb_Direction1";
            this.cmb_Direction1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_Direction1.Size = new System.Drawing.Size(108, 29);
            this.cmb_Direction1.TabIndex = 69;
            this.cmb_Direction1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_Direction1.Watermark = "";
            // 
            // lb_Direction_All
            // 
            this.lb_Direction_All.BackColor = System.Drawing.Color.Transparent;
            this.lb_Direction_All.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Direction_All.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Direction_All.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_Direction_All.Location = new System.Drawing.Point(251, 16);
            this.lb_Direction_All.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Direction_All.Name = "lb_Direction_All";
            this.lb_Direction_All.Size = new System.Drawing.Size(96, 23);
            this.lb_Direction_All.StyleCustomMode = true;
            this.lb_Direction_All.TabIndex = 66;
            // The text reads "total lane direction:"; this row sits at n = 0 above the six
            // per-lane rows.
            this.lb_Direction_All.Text = "车道总方向：";
            this.lb_Direction_All.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_Direction_All
            // 
            this.cmb_Direction_All.DataSource = null;
            this.cmb_Direction_All.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cmb_Direction_All.DropDownWidth = 100;
            this.cmb_Direction_All.FillColor = System.Drawing.Color.White;
            this.cmb_Direction_All.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_Direction_All.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            // Uses the same entries and order as the per-lane boxes, so a given index means the
            // same choice here as on any lane.
            this.cmb_Direction_All.Items.AddRange(new object[] {
            "双向",
            "去向",
            "来向"});
            this.cmb_Direction_All.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            // y 13 is the row-0 label position 16 minus 3, the top of the direction column.
            this.cmb_Direction_All.Location = new System.Drawing.Point(350, 13);
            this.cmb_Direction_All.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmb_Direction_All.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmb_Direction_All.Name = "cmb_Direction_All";
            this.cmb_Direction_All.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmb_Direction_All.Size = new System.Drawing.Size(108, 29);
            this.cmb_Direction_All.TabIndex = 67;
            this.cmb_Direction_All.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmb_Direction_All.Watermark = "";
            // Among the seven direction boxes this is the only one given an event handler here.
            // cmb_Direction_All_DropDownClosed runs each time its list closes, while the six
            // per-lane boxes raise no handler from this method when changed.
            this.cmb_Direction_All.DropDownClosed += new System.EventHandler(this.cmb_Direction_All_DropDownClosed);
            // 
            // btn_RoadParams_Write
            // 
            this.btn_RoadParams_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_RoadParams_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The last row's box at 217 ends at 217 + 29 = 246, so the buttons at y 249 sit 3
            // pixels below lane 6; their x positions repeat the 281 and 384 columns used by the
            // rows above.
            this.btn_RoadParams_Write.Location = new System.Drawing.Point(384, 249);
            this.btn_RoadParams_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_RoadParams_Write.Name = "btn_RoadParams_Write";
            this.btn_RoadParams_Write.Size = new System.Drawing.Size(65, 30);
            // TabIndex 44 is also given to tb_OriginX. WinForms visits controls with equal
            // TabIndex in z-order, so the relative order of this button and that text box depends
            // on their Add order above.
            this.btn_RoadParams_Write.TabIndex = 44;
            this.btn_RoadParams_Write.Text = "设 置";
            this.btn_RoadParams_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // A click runs btn_RoadParams_Write_Click, which is the only place the lane values
            // entered in this group are sent anywhere from these controls.
            this.btn_RoadParams_Write.Click += new System.EventHandler(this.btn_RoadParams_Write_Click);
            // 
            // btn_RoadParams_Read
            // 
            this.btn_RoadParams_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_RoadParams_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_RoadParams_Read.Location = new System.Drawing.Point(281, 249);
            this.btn_RoadParams_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_RoadParams_Read.Name = "btn_RoadParams_Read";
            this.btn_RoadParams_Read.Size = new System.Drawing.Size(65, 30);
            // TabIndex 43 is shared with lb_OriginX; with equal values, z-order decides which
            // comes first.
            this.btn_RoadParams_Read.TabIndex = 43;
            this.btn_RoadParams_Read.Text = "读 取";
            this.btn_RoadParams_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // btn_RoadParams_Read_Click runs on click, separate from the write handler.
            this.btn_RoadParams_Read.Click += new System.EventHandler(this.btn_RoadParams_Read_Click);
            // 
            // lb_OriginX
            // 
            this.lb_OriginX.BackColor = System.Drawing.Color.Transparent;
            this.lb_OriginX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_OriginX.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_OriginX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The lane group's left column starts at x 7, four pixels further right than the
            // snapshot and radar-mode labels at x 3.
            this.lb_OriginX.Location = new System.Drawing.Point(7, 16);
            this.lb_OriginX.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_OriginX.Name = "lb_OriginX";
            this.lb_OriginX.Size = new System.Drawing.Size(96, 23);
            this.lb_OriginX.StyleCustomMode = true;
            this.lb_OriginX.TabIndex = 43;
            // The text reads "start X coordinate:", the value entered in tb_OriginX beside it.
            this.lb_OriginX.Text = "起始横坐标：";
            this.lb_OriginX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_OriginX
            // 
            this.tb_OriginX.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_OriginX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_OriginX.DecimalPlaces = 1;
            this.tb_OriginX.Font = new System.Drawing.Font("微软雅黑", 9F);
            // 7 + 96 = 103 is where the label ends, so x 107 leaves 4 pixels; y 13 is 3 above the
            // label at 16, centring the box as in the other rows.
            this.tb_OriginX.Location = new System.Drawing.Point(107, 13);
            this.tb_OriginX.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_OriginX.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_OriginX.Name = "tb_OriginX";
            this.tb_OriginX.Padding = new System.Windows.Forms.Padding(5);
            this.tb_OriginX.ShowText = false;
            this.tb_OriginX.Size = new System.Drawing.Size(108, 29);
            // Text boxes in this group take TabIndex 44 + 3n, with the label before and the unit
            // label after each, so lane 1 gets 47 and lane 6 gets 62.
            this.tb_OriginX.TabIndex = 44;
            this.tb_OriginX.Text = "0.0";
            this.tb_OriginX.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The hint range is "[-12.8,12.7]". In tenths it runs from −128 to 127, 256 values,
            // one tenth shorter on the positive side. The watermark below repeats the same text.
            this.toolTip_Message.SetToolTip(this.tb_OriginX, "[-12.8,12.7]");
            this.tb_OriginX.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_OriginX.Watermark = "[-12.8,12.7]";
            // 
            // uiLabel13
            // 
            this.uiLabel13.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // tb_OriginX ends at 107 + 108 = 215, so this unit label starts directly at its right
            // edge. Its bottom, 19 + 23 = 42, equals the box bottom 13 + 29 = 42.
            this.uiLabel13.Location = new System.Drawing.Point(215, 19);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(30, 23);
            this.uiLabel13.StyleCustomMode = true;
            this.uiLabel13.TabIndex = 45;
            this.uiLabel13.Text = "m";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lb_RoadWidth1
            // 
            this.lb_RoadWidth1.BackColor = System.Drawing.Color.Transparent;
            this.lb_RoadWidth1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_RoadWidth1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_RoadWidth1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_RoadWidth1.Location = new System.Drawing.Point(7, 50);
            this.lb_RoadWidth1.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_RoadWidth1.Name = "lb_RoadWidth1";
            this.lb_RoadWidth1.Size = new System.Drawing.Size(96, 23);
            this.lb_RoadWidth1.StyleCustomMode = true;
            this.lb_RoadWidth1.TabIndex = 46;
            // The text reads "lane 1 width:", with the number first, whereas direction labels put
            // the number after the word for lane.
            this.lb_RoadWidth1.Text = "1车道宽度：";
            this.lb_RoadWidth1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_RoadWidth1
            // 
            this.tb_RoadWidth1.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_RoadWidth1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_RoadWidth1.DecimalPlaces = 1;
            this.tb_RoadWidth1.Font = new System.Drawing.Font("微软雅黑", 9F);
            // Row n = 1 of the left column: the label is at 16 + 34 = 50 and the box 3 above at
            // 47.
            this.tb_RoadWidth1.Location = new System.Drawing.Point(107, 47);
            this.tb_RoadWidth1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_RoadWidth1.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_RoadWidth1.Name = "tb_RoadWidth1";
            this.tb_RoadWidth1.Padding = new System.Windows.Forms.Padding(5);
            this.tb_RoadWidth1.ShowText = false;
            this.tb_RoadWidth1.Size = new System.Drawing.Size(108, 29);
            this.tb_RoadWidth1.TabIndex = 47;
            this.tb_RoadWidth1.Text = "0.0";
            this.tb_RoadWidth1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The width range hint "[0,10]" means 0 to 100 in tenths, 101 values; all six width
            // boxes use the same hint.
            this.toolTip_Message.SetToolTip(this.tb_RoadWidth1, "[0,10]");
            this.tb_RoadWidth1.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_RoadWidth1.Watermark = "[0,10]";
            // 
            // uiLabel15
            // 
            this.uiLabel15.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel15.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // 47 + 29 − 23 = 53 puts this unit label's bottom on the lane 1 box bottom.
            this.uiLabel15.Location = new System.Drawing.Point(215, 53);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(30, 23);
            this.uiLabel15.StyleCustomMode = true;
            // Unit labels take 45 + 3n in tab order, so lane 1 gets 48 and lane 6 gets 63.
            this.uiLabel15.TabIndex = 48;
            this.uiLabel15.Text = "m";
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lb_RoadWidth2
            // 
            this.lb_RoadWidth2.BackColor = System.Drawing.Color.Transparent;
            this.lb_RoadWidth2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_RoadWidth2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_RoadWidth2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Row n = 2, y = 16 + 68 = 84.
            this.lb_RoadWidth2.Location = new System.Drawing.Point(7, 84);
            this.lb_RoadWidth2.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_RoadWidth2.Name = "lb_RoadWidth2";
            this.lb_RoadWidth2.Size = new System.Drawing.Size(96, 23);
            this.lb_RoadWidth2.StyleCustomMode = true;
            this.lb_RoadWidth2.TabIndex = 49;
            this.lb_RoadWidth2.Text = "2车道宽度：";
            this.lb_RoadWidth2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_RoadWidth2
            // 
            this.tb_RoadWidth2.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_RoadWidth2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_RoadWidth2.DecimalPlaces = 1;
            this.tb_RoadWidth2.Font = new System.Drawing.Font("微软雅黑", 9F);
            // 84 − 3 = 81 for the lane 2 width box.
            this.tb_RoadWidth2.Location = new System.Drawing.Point(107, 81);
            this.tb_RoadWidth2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_RoadWidth2.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_RoadWidth2.Name = "tb_RoadWidth2";
            this.tb_RoadWidth2.Padding = new System.Windows.Forms.Padding(5);
            this.tb_RoadWidth2.ShowText = false;
            this.tb_RoadWidth2.Size = new System.Drawing.Size(108, 29);
            this.tb_RoadWidth2.TabIndex = 50;
            this.tb_RoadWidth2.Text = "0.0";
            this.tb_RoadWidth2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // Same "[0,10]" hint as lane 1; change all width hints together if the range changes.
            this.toolTip_Message.SetToolTip(this.tb_RoadWidth2, "[0,10]");
            this.tb_RoadWidth2.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_RoadWidth2.Watermark = "[0,10]";
            // 
            // uiLabel17
            // 
            this.uiLabel17.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel17.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // 81 + 29 − 23 = 87 aligns this unit label with the lane 2 box bottom.
            this.uiLabel17.Location = new System.Drawing.Point(215, 87);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(30, 23);
            this.uiLabel17.StyleCustomMode = true;
            this.uiLabel17.TabIndex = 51;
            this.uiLabel17.Text = "m";
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lb_RoadWidth3
            // 
            this.lb_RoadWidth3.BackColor = System.Drawing.Color.Transparent;
            this.lb_RoadWidth3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_RoadWidth3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_RoadWidth3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Row n = 3, y = 16 + 102 = 118.
            this.lb_RoadWidth3.Location = new System.Drawing.Point(7, 118);
            this.lb_RoadWidth3.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_RoadWidth3.Name = "lb_RoadWidth3";
            this.lb_RoadWidth3.Size = new System.Drawing.Size(96, 23);
            this.lb_RoadWidth3.StyleCustomMode = true;
            this.lb_RoadWidth3.TabIndex = 52;
            this.lb_RoadWidth3.Text = "3车道宽度：";
            this.lb_RoadWidth3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_RoadWidth3
            // 
            this.tb_RoadWidth3.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_RoadWidth3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_RoadWidth3.DecimalPlaces = 1;
            this.tb_RoadWidth3.Font = new System.Drawing.Font("微软雅黑", 9F);
            // 118 − 3 = 115 for the lane 3 width box.
            this.tb_RoadWidth3.Location = new System.Drawing.Point(107, 115);
            this.tb_RoadWidth3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_RoadWidth3.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_RoadWidth3.Name = "tb_RoadWidth3";
            this.tb_RoadWidth3.Padding = new System.Windows.Forms.Padding(5);
            this.tb_RoadWidth3.ShowText = false;
            this.tb_RoadWidth3.Size = new System.Drawing.Size(108, 29);
            this.tb_RoadWidth3.TabIndex = 53;
            this.tb_RoadWidth3.Text = "0.0";
            this.tb_RoadWidth3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // Same width hint as the other lanes.
            this.toolTip_Message.SetToolTip(this.tb_RoadWidth3, "[0,10]");
            this.tb_RoadWidth3.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_RoadWidth3.Watermark = "[0,10]";
            // 
            // uiLabel18
            // 
            this.uiLabel18.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel18.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // 115 + 29 − 23 = 121 aligns this unit label with the lane 3 box bottom.
            this.uiLabel18.Location = new System.Drawing.Point(215, 121);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new System.Drawing.Size(30, 23);
            this.uiLabel18.StyleCustomMode = true;
            this.uiLabel18.TabIndex = 54;
            this.uiLabel18.Text = "m";
            this.uiLabel18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // uiLabel20
            // 
            this.uiLabel20.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel20.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Although it sits between the lane 3 and lane 4 controls in this method and in the
            // Add list, this unit label belongs to lane 6: 217 + 29 − 23 = 223 matches
            // tb_RoadWidth6, and its TabIndex 63 is 45 + 3 × 6. Find controls by their
            // coordinates, not by their position in the code.
            this.uiLabel20.Location = new System.Drawing.Point(215, 223);
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Size = new System.Drawing.Size(30, 23);
            this.uiLabel20.StyleCustomMode = true;
            this.uiLabel20.TabIndex = 63;
            this.uiLabel20.Text = "m";
            this.uiLabel20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lb_RoadWidth4
            // 
            this.lb_RoadWidth4.BackColor = System.Drawing.Color.Transparent;
            this.lb_RoadWidth4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_RoadWidth4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_RoadWidth4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Row n = 4, y = 16 + 136 = 152.
            this.lb_RoadWidth4.Location = new System.Drawing.Point(7, 152);
            this.lb_RoadWidth4.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_RoadWidth4.Name = "lb_RoadWidth4";
            this.lb_RoadWidth4.Size = new System.Drawing.Size(96, 23);
            this.lb_RoadWidth4.StyleCustomMode = true;
            this.lb_RoadWidth4.TabIndex = 55;
            this.lb_RoadWidth4.Text = "4车道宽度：";
            this.lb_RoadWidth4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_RoadWidth6
            // 
            this.tb_RoadWidth6.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_RoadWidth6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_RoadWidth6.DecimalPlaces = 1;
            this.tb_RoadWidth6.Font = new System.Drawing.Font("微软雅黑", 9F);
            // Row n = 6: the label is at 220 and the box 3 above at 217, the bottom row of the
            // left column.
            this.tb_RoadWidth6.Location = new System.Drawing.Point(107, 217);
            this.tb_RoadWidth6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_RoadWidth6.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_RoadWidth6.Name = "tb_RoadWidth6";
            this.tb_RoadWidth6.Padding = new System.Windows.Forms.Padding(5);
            this.tb_RoadWidth6.ShowText = false;
            this.tb_RoadWidth6.Size = new System.Drawing.Size(108, 29);
            // 44 + 3 × 6 = 62, the box slot for lane 6 in the step-of-three tab sequence.
            this.tb_RoadWidth6.TabIndex = 62;
            this.tb_RoadWidth6.Text = "0.0";
            this.tb_RoadWidth6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // Same "[0,10]" width hint, repeated in the watermark below.
            this.toolTip_Message.SetToolTip(this.tb_RoadWidth6, "[0,10]");
            this.tb_RoadWidth6.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_RoadWidth6.Watermark = "[0,10]";
            // 
            // lb_RoadWidth6
            // 
            this.lb_RoadWidth6.BackColor = System.Drawing.Color.Transparent;
            this.lb_RoadWidth6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_RoadWidth6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_RoadWidth6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Row n = 6, y = 16 + 204 = 220, level with lb_Direction6 in the right column.
            this.lb_RoadWidth6.Location = new System.Drawing.Point(7, 220);
            this.lb_RoadWidth6.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_RoadWidth6.Name = "lb_RoadWidth6";
            this.lb_RoadWidth6.Size = new System.Drawing.Size(96, 23);
            this.lb_RoadWidth6.StyleCustomMode = true;
            // Labels in the width column take 43 + 3n, so lane 6 gets 61, just before its box at
            // 62.
            this.lb_RoadWidth6.TabIndex = 61;
            // The text reads "lane 6 width:". No TextAlign is set for this label in this method,
            // so it keeps whatever value it had before the call.
            this.lb_RoadWidth6.Text = "6车道宽度：";
        }
    }
}
