/*
 * Builds, inside MainForm, the connection strip, the chart-range group below it and the opening
 * part of the radar-configuration page. Each block gives one control its font, position, size, tab
 * index and caption, and sometimes wires a click or checked-change event to a MainForm handler.
 * Containers receive their children through Controls.Add before those children are styled. Docking
 * follows the order of the Add calls, so moving an Add call changes the layout. Every block
 * dereferences a control field, so all of those fields must already hold instances before this
 * method runs.
 */
using Sunny.UI;
using AcquistionData_Tools;
using NPlot;
using NetSDKCS;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Xml.Serialization;
using LanguageLib;
using AForge.Controls;
using System.Runtime.CompilerServices;
using System.Windows;
using NetTopologySuite.Operation.Linemerge;

namespace CALNEMEX
{
    public partial class MainForm : UIForm
    {
        /// <summary>
        /// Only sets properties, adds children and subscribes events, so running it twice would add
        /// every handler a second time and each click would fire it twice. None of the controls
        /// here is filled with data; the text boxes get only their starting values.
        /// </summary>
        private void InitializeConnectionControls()
        {
            // pan_Second is written without the this. prefix that the other blocks use, but it
            // resolves to the same field. The Font arguments are family, 9.75 points, Regular
            // style, point unit and the GDI character-set byte, in that order.
            pan_Second.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // A y of 94 puts pan_Second directly under pan_Conn, which is docked Top with a height
            // of 94 further down. The two stack with no gap at the shared width of 498.
            pan_Second.Location = new System.Drawing.Point(0, 94);
            pan_Second.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pan_Second.MinimumSize = new System.Drawing.Size(1, 1);
            pan_Second.Name = "pan_Second";
            // 498 × 96 is the same size recorded for gb_Graph_Set. Because gb_Graph_Set docks
            // Fill, its final size comes from its parent's layout and not from this figure.
            pan_Second.Size = new System.Drawing.Size(498, 96);
            // UIStyle.Custom keeps the colours set on this panel instead of taking them from the
            // form-wide Sunny UI style.
            pan_Second.Style = Sunny.UI.UIStyle.Custom;
            pan_Second.TabIndex = 2;
            // With a null Text the panel draws no caption, so the TextAlignment on the next line
            // has no visible effect.
            pan_Second.Text = null;
            pan_Second.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Graph_Set
            // 
            this.gb_Graph_Set.BackColor = System.Drawing.Color.Transparent;
            // Nine children are added: four captions, four integer boxes and the apply button.
            // Their Locations below are measured from this group box's own client origin, not the
            // form's.
            this.gb_Graph_Set.Controls.Add(this.uiLabel27);
            this.gb_Graph_Set.Controls.Add(this.tb_V_Max);
            this.gb_Graph_Set.Controls.Add(this.tb_V_Min);
            this.gb_Graph_Set.Controls.Add(this.lb_V_Dis_Min);
            this.gb_Graph_Set.Controls.Add(this.uiLabel1);
            this.gb_Graph_Set.Controls.Add(this.tb_H_Max);
            this.gb_Graph_Set.Controls.Add(this.tb_H_Min);
            this.gb_Graph_Set.Controls.Add(this.lb_H_Dis_Min);
            this.gb_Graph_Set.Controls.Add(this.btn_Graph_Set);
            // Fill docking means the Location and Size recorded below are overwritten whenever the
            // parent lays out, so resizing must be done on the parent.
            this.gb_Graph_Set.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Graph_Set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_Graph_Set.Location = new System.Drawing.Point(0, 0);
            this.gb_Graph_Set.Margin = new System.Windows.Forms.Padding(0);
            this.gb_Graph_Set.MinimumSize = new System.Drawing.Size(1, 1);
            this.gb_Graph_Set.Name = "gb_Graph_Set";
            // A top padding of 32 only pushes docked children below the title band. The absolutely
            // placed children ignore padding, so their own y values (22 and 56) keep them clear of
            // the title drawn at TitleTop 5.
            this.gb_Graph_Set.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.gb_Graph_Set.Size = new System.Drawing.Size(498, 96);
            this.gb_Graph_Set.TabIndex = 16;
            // The title gives the chart's unit as metres, so the four boxes are read as distances
            // in m. The x pair forms the upper row (boxes at y 22) and the y pair the lower row
            // (boxes at y 56).
            this.gb_Graph_Set.Text = "图表范围(单位：m)";
            this.gb_Graph_Set.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.gb_Graph_Set.TitleInterval = 0;
            this.gb_Graph_Set.TitleTop = 5;
            // 
            // uiLabel27
            // 
            this.uiLabel27.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel27.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // Each caption sits 3 px lower than its box (59 against 56) so the 23 px text is
            // centred on the 29 px box: (29 − 23) / 2 = 3. The same offset is used in every row of
            // this method.
            this.uiLabel27.Location = new System.Drawing.Point(210, 59);
            this.uiLabel27.Name = "uiLabel27";
            this.uiLabel27.Size = new System.Drawing.Size(86, 23);
            // StyleCustomMode keeps the explicit dark grey ForeColor (48, 48, 48) when the Sunny
            // UI style changes, so all captions stay the same colour.
            this.uiLabel27.StyleCustomMode = true;
            this.uiLabel27.TabIndex = 20;
            this.uiLabel27.Text = "yMax";
            // MiddleRight alignment pushes the text against the box: the caption spans x 210–296
            // and tb_V_Max starts at 299, leaving a 3 px gap.
            this.uiLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_V_Max
            // 
            this.tb_V_Max.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_V_Max.Cursor = System.Windows.Forms.Cursors.IBeam;
            // DoubleValue, IntValue and Text all carry 100 for the y maximum. When changing this
            // default, set all three together so that no accessor a handler might read reports a
            // different starting value.
            this.tb_V_Max.DoubleValue = 100D;
            this.tb_V_Max.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_V_Max.IntValue = 100;
            this.tb_V_Max.Location = new System.Drawing.Point(299, 56);
            this.tb_V_Max.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_V_Max.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_V_Max.Name = "tb_V_Max";
            this.tb_V_Max.Padding = new System.Windows.Forms.Padding(5);
            this.tb_V_Max.ShowText = false;
            this.tb_V_Max.Size = new System.Drawing.Size(100, 29);
            this.tb_V_Max.TabIndex = 19;
            this.tb_V_Max.Text = "100";
            this.tb_V_Max.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The Integer edit type accepts only whole numbers, so every chart bound moves in 1 m
            // steps. A fractional bound would need a different Type on all four boxes.
            this.tb_V_Max.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            // The watermark is shown only while the box is empty, so a user who clears the box
            // sees Max instead of a number.
            this.tb_V_Max.Watermark = "Max";
            // 
            // tb_V_Min
            // 
            this.tb_V_Min.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_V_Min.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_V_Min.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_V_Min.Location = new System.Drawing.Point(101, 56);
            this.tb_V_Min.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_V_Min.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_V_Min.Name = "tb_V_Min";
            this.tb_V_Min.Padding = new System.Windows.Forms.Padding(5);
            this.tb_V_Min.ShowText = false;
            this.tb_V_Min.Size = new System.Drawing.Size(100, 29);
            this.tb_V_Min.TabIndex = 18;
            // Only Text is set for the 0 default. DoubleValue and IntValue keep the control's own
            // defaults, unlike the other three range boxes, which set all three properties.
            this.tb_V_Min.Text = "0";
            this.tb_V_Min.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_V_Min.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_V_Min.Watermark = "Min";
            // 
            // lb_V_Dis_Min
            // 
            this.lb_V_Dis_Min.BackColor = System.Drawing.Color.Transparent;
            this.lb_V_Dis_Min.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_V_Dis_Min.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_V_Dis_Min.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The caption spans x 3–95 and its box begins at 101, matching the upper row's 3–95
            // caption and box at 100 to within a pixel.
            this.lb_V_Dis_Min.Location = new System.Drawing.Point(3, 59);
            this.lb_V_Dis_Min.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_V_Dis_Min.Name = "lb_V_Dis_Min";
            this.lb_V_Dis_Min.Size = new System.Drawing.Size(92, 23);
            this.lb_V_Dis_Min.StyleCustomMode = true;
            this.lb_V_Dis_Min.TabIndex = 17;
            this.lb_V_Dis_Min.Text = "yMin";
            this.lb_V_Dis_Min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel1
            // 
            this.uiLabel1.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiLabel1.Location = new System.Drawing.Point(210, 25);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(86, 23);
            this.uiLabel1.StyleCustomMode = true;
            this.uiLabel1.TabIndex = 16;
            this.uiLabel1.Text = "xMax";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_H_Max
            // 
            this.tb_H_Max.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_H_Max.Cursor = System.Windows.Forms.Cursors.IBeam;
            // The defaults give xMax = 10 and xMin = −10, a 20 m span centred on 0, while y runs
            // from 0 to 100 m. Nothing in these properties ties a min box to its max box, so min ≥
            // max can be entered.
            this.tb_H_Max.DoubleValue = 10D;
            this.tb_H_Max.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_H_Max.IntValue = 10;
            this.tb_H_Max.Location = new System.Drawing.Point(299, 22);
            this.tb_H_Max.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_H_Max.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_H_Max.Name = "tb_H_Max";
            this.tb_H_Max.Padding = new System.Windows.Forms.Padding(5);
            this.tb_H_Max.ShowText = false;
            this.tb_H_Max.Size = new System.Drawing.Size(100, 29);
            this.tb_H_Max.TabIndex = 14;
            this.tb_H_Max.Text = "10";
            this.tb_H_Max.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_H_Max.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_H_Max.Watermark = "Max";
            // 
            // tb_H_Min
            // 
            this.tb_H_Min.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_H_Min.Cursor = System.Windows.Forms.Cursors.IBeam;
            // A negative default (−10) shows that the Integer edit type accepts a leading minus
            // sign. The x range can therefore extend to the left of the origin.
            this.tb_H_Min.DoubleValue = -10D;
            this.tb_H_Min.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_H_Min.IntValue = -10;
            this.tb_H_Min.Location = new System.Drawing.Point(100, 22);
            this.tb_H_Min.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_H_Min.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_H_Min.Name = "tb_H_Min";
            this.tb_H_Min.Padding = new System.Windows.Forms.Padding(5);
            this.tb_H_Min.ShowText = false;
            this.tb_H_Min.Size = new System.Drawing.Size(100, 29);
            // Tab order in this group runs btn_Graph_Set (6), tb_H_Min (9), tb_H_Max (14),
            // tb_V_Min (18), tb_V_Max (19). The captions hold 7, 16, 17 and 20 but, being labels,
            // take no focus, so the keyboard reaches the apply button before the boxes it applies.
            this.tb_H_Min.TabIndex = 9;
            this.tb_H_Min.Text = "-10";
            this.tb_H_Min.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_H_Min.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_H_Min.Watermark = "Min";
            // 
            // lb_H_Dis_Min
            // 
            this.lb_H_Dis_Min.BackColor = System.Drawing.Color.Transparent;
            this.lb_H_Dis_Min.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_H_Dis_Min.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_H_Dis_Min.Location = new System.Drawing.Point(3, 25);
            this.lb_H_Dis_Min.Name = "lb_H_Dis_Min";
            this.lb_H_Dis_Min.Size = new System.Drawing.Size(92, 23);
            this.lb_H_Dis_Min.StyleCustomMode = true;
            this.lb_H_Dis_Min.TabIndex = 7;
            this.lb_H_Dis_Min.Text = "xMin";
            this.lb_H_Dis_Min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Graph_Set
            // 
            this.btn_Graph_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Graph_Set.Font = new System.Drawing.Font("微软雅黑", 9F);
            // The button spans y 38–67, a centre of 52.5, close to 53.5, the midpoint between the
            // upper row's top (22) and the lower row's bottom (56 + 29 = 85). It therefore sits
            // between both rows as one apply action.
            this.btn_Graph_Set.Location = new System.Drawing.Point(409, 38);
            this.btn_Graph_Set.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Graph_Set.Name = "btn_Graph_Set";
            this.btn_Graph_Set.Size = new System.Drawing.Size(80, 29);
            this.btn_Graph_Set.TabIndex = 6;
            this.btn_Graph_Set.Text = "设 置";
            this.btn_Graph_Set.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Only this click is wired in the group; the four boxes get no change handlers here,
            // so edits take effect only when btn_Graph_Set_Click runs.
            this.btn_Graph_Set.Click += new System.EventHandler(this.btn_Graph_Set_Click);
            // 
            // pan_Conn
            // 
            this.pan_Conn.BackColor = System.Drawing.Color.Transparent;
            // The add order is Right, Middle, Left. WinForms docks from the last-added child to
            // the first, so pan_Conn_Left (Left) is placed first at the far left, pan_Conn_Middle
            // (Left) next, and pan_Conn_Right (Fill) takes the rest. Reordering these calls
            // reorders the strip.
            this.pan_Conn.Controls.Add(this.pan_Conn_Right);
            this.pan_Conn.Controls.Add(this.pan_Conn_Middle);
            this.pan_Conn.Controls.Add(this.pan_Conn_Left);
            // Top docking with a height of 94 pins the connection strip above anything docked
            // after it in the same parent. That is why pan_Second is recorded at y 94.
            this.pan_Conn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_Conn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.pan_Conn.Location = new System.Drawing.Point(0, 0);
            this.pan_Conn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Conn.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Conn.Name = "pan_Conn";
            // A padding of 2 leaves 494 × 90 inside. 91 (left) + 231 (middle) + 172 (right) = 494,
            // which is why the children's recorded x values are 2, 93 and 324.
            this.pan_Conn.Padding = new System.Windows.Forms.Padding(2);
            this.pan_Conn.Size = new System.Drawing.Size(498, 94);
            this.pan_Conn.TabIndex = 1;
            this.pan_Conn.Text = null;
            this.pan_Conn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_Conn_Right
            // 
            this.pan_Conn_Right.BackColor = System.Drawing.Color.Transparent;
            // The right column holds the status indicator above the connect button. btn_Start is
            // added first, so it is at the front of the column's z-order if the two ever overlap.
            this.pan_Conn_Right.Controls.Add(this.btn_Start);
            this.pan_Conn_Right.Controls.Add(this.lb_Conn_State);
            this.pan_Conn_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Conn_Right.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pan_Conn_Right.Location = new System.Drawing.Point(324, 2);
            this.pan_Conn_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Conn_Right.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Conn_Right.Name = "pan_Conn_Right";
            // RectSides None removes the border on every side, so the three columns read as one
            // strip with no dividing lines.
            this.pan_Conn_Right.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_Conn_Right.Size = new System.Drawing.Size(172, 90);
            this.pan_Conn_Right.TabIndex = 7;
            this.pan_Conn_Right.Text = null;
            this.pan_Conn_Right.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Start
            // 
            this.btn_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Start.Font = new System.Drawing.Font("微软雅黑", 9F);
            // The button starts at y 50, below the indicator's 10 + 29 = 39 bottom edge, leaving
            // an 11 px gap. Its row lines up with the second row of fields in the middle column
            // (baud or port).
            this.btn_Start.Location = new System.Drawing.Point(19, 50);
            this.btn_Start.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(80, 29);
            // Symbol picks the icon drawn beside the caption by its code in Sunny UI's symbol set;
            // the number is used as given.
            this.btn_Start.Symbol = 261764;
            this.btn_Start.TabIndex = 6;
            this.btn_Start.Text = "连 接";
            this.btn_Start.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The caption reads connect. Its click goes to btn_Start_Click, the only button
            // handler in the strip, so whatever it does with the serial or network fields starts
            // from this one event.
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // lb_Conn_State
            // 
            this.lb_Conn_State.BackColor = System.Drawing.Color.Transparent;
            this.lb_Conn_State.Font = new System.Drawing.Font("微软雅黑", 9F);
            // IsCircle together with SymbolColor Red draws a round red marker beside the
            // communication caption. Red is only the state this method sets at creation; any later
            // colour change must come from code outside this method.
            this.lb_Conn_State.IsCircle = true;
            this.lb_Conn_State.Location = new System.Drawing.Point(19, 10);
            this.lb_Conn_State.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_Conn_State.Name = "lb_Conn_State";
            this.lb_Conn_State.Size = new System.Drawing.Size(90, 29);
            this.lb_Conn_State.Style = Sunny.UI.UIStyle.Custom;
            this.lb_Conn_State.StyleCustomMode = true;
            this.lb_Conn_State.Symbol = 261527;
            this.lb_Conn_State.SymbolColor = System.Drawing.Color.Red;
            // The symbol offset of 2 px down and the 30 px symbol size are tuned against the 29 px
            // label height. Changing either shifts the marker relative to the caption text.
            this.lb_Conn_State.SymbolOffset = new System.Drawing.Point(0, 2);
            this.lb_Conn_State.SymbolSize = 30;
            this.lb_Conn_State.TabIndex = 5;
            this.lb_Conn_State.Text = "通 信";
            // 
            // pan_Conn_Middle
            // 
            this.pan_Conn_Middle.Controls.Add(this.pan_COM);
            this.pan_Conn_Middle.Controls.Add(this.pan_Net);
            this.pan_Conn_Middle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_Conn_Middle.Font = new System.Drawing.Font("微软雅黑", 10F);
            // x 93 is the 2 px padding plus pan_Conn_Left's 91 px width, as the docking order of
            // pan_Conn requires.
            this.pan_Conn_Middle.Location = new System.Drawing.Point(93, 2);
            this.pan_Conn_Middle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Conn_Middle.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Conn_Middle.Name = "pan_Conn_Middle";
            this.pan_Conn_Middle.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_Conn_Middle.Size = new System.Drawing.Size(231, 90);
            this.pan_Conn_Middle.Style = Sunny.UI.UIStyle.Custom;
            this.pan_Conn_Middle.TabIndex = 6;
            this.pan_Conn_Middle.Text = null;
            this.pan_Conn_Middle.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_COM
            // 
            this.pan_COM.BackColor = System.Drawing.Color.Transparent;
            // The serial panel's two rows (boxes at y 10 and 50, captions at 13 and 53) match the
            // network panel's rows exactly. Switching between the two overlapping panels therefore
            // keeps the fields in the same place.
            this.pan_COM.Controls.Add(this.cbb_Baud);
            this.pan_COM.Controls.Add(this.cbb_COM);
            this.pan_COM.Controls.Add(this.lb_Baud);
            this.pan_COM.Controls.Add(this.lb_COM);
            this.pan_COM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_COM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pan_COM.Location = new System.Drawing.Point(0, 0);
            this.pan_COM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_COM.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_COM.Name = "pan_COM";
            this.pan_COM.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_COM.Size = new System.Drawing.Size(231, 90);
            this.pan_COM.TabIndex = 4;
            this.pan_COM.Text = null;
            this.pan_COM.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbb_Baud
            // 
            this.cbb_Baud.DataSource = null;
            // DropDownList stops free typing, so only listed entries can be chosen. DataSource is
            // null, so the list must be filled through the Items collection or a later DataSource
            // assignment.
            this.cbb_Baud.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbb_Baud.DropDownWidth = 120;
            this.cbb_Baud.FillColor = System.Drawing.Color.White;
            this.cbb_Baud.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbb_Baud.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cbb_Baud.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.cbb_Baud.Location = new System.Drawing.Point(91, 50);
            this.cbb_Baud.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbb_Baud.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbb_Baud.Name = "cbb_Baud";
            this.cbb_Baud.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            // The clear button lets the user empty the selection even though free text is blocked.
            // Code that reads the baud or port choice can therefore meet a box with nothing
            // selected.
            this.cbb_Baud.ShowClearButton = true;
            this.cbb_Baud.Size = new System.Drawing.Size(120, 29);
            this.cbb_Baud.TabIndex = 3;
            this.cbb_Baud.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbb_Baud.Watermark = "";
            // 
            // cbb_COM
            // 
            this.cbb_COM.DataSource = null;
            this.cbb_COM.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbb_COM.DropDownWidth = 120;
            this.cbb_COM.FillColor = System.Drawing.Color.White;
            this.cbb_COM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbb_COM.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.cbb_COM.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            // The port box sits above the baud box. TabIndex 2 then 3 moves the keyboard from port
            // to baud, matching the visual order.
            this.cbb_COM.Location = new System.Drawing.Point(91, 10);
            this.cbb_COM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbb_COM.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbb_COM.Name = "cbb_COM";
            this.cbb_COM.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbb_COM.ShowClearButton = true;
            this.cbb_COM.Size = new System.Drawing.Size(120, 29);
            this.cbb_COM.TabIndex = 2;
            this.cbb_COM.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbb_COM.Watermark = "";
            // 
            // lb_Baud
            // 
            this.lb_Baud.BackColor = System.Drawing.Color.Transparent;
            this.lb_Baud.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Baud.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_Baud.Location = new System.Drawing.Point(16, 53);
            this.lb_Baud.Name = "lb_Baud";
            this.lb_Baud.Size = new System.Drawing.Size(68, 23);
            this.lb_Baud.StyleCustomMode = true;
            this.lb_Baud.TabIndex = 1;
            // The caption reads baud rate. It starts at x 16 and is left-aligned, unlike the
            // right-aligned captions of the network panel, which start at x 3.
            this.lb_Baud.Text = "波特率：";
            this.lb_Baud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_COM
            // 
            this.lb_COM.BackColor = System.Drawing.Color.Transparent;
            this.lb_COM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_COM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_COM.Location = new System.Drawing.Point(16, 13);
            this.lb_COM.Name = "lb_COM";
            this.lb_COM.Size = new System.Drawing.Size(68, 23);
            this.lb_COM.StyleCustomMode = true;
            this.lb_COM.TabIndex = 0;
            this.lb_COM.Text = "串口号：";
            this.lb_COM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_Net
            // 
            this.pan_Net.Controls.Add(this.tb_Port);
            // The network panel mirrors pan_COM: an address box over a port box at x 91, 120 px
            // wide, ending at 211 like the two combo boxes.
            this.pan_Net.Controls.Add(this.tb_IP);
            this.pan_Net.Controls.Add(this.lb_Port);
            this.pan_Net.Controls.Add(this.lb_Address);
            this.pan_Net.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Net.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pan_Net.Location = new System.Drawing.Point(0, 0);
            this.pan_Net.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Net.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Net.Name = "pan_Net";
            this.pan_Net.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_Net.Size = new System.Drawing.Size(231, 90);
            this.pan_Net.TabIndex = 5;
            this.pan_Net.Text = null;
            this.pan_Net.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Port
            // 
            this.tb_Port.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_Port.Cursor = System.Windows.Forms.Cursors.IBeam;
            // The port default is kept identical in DoubleValue, IntValue and Text, and the
            // Integer edit type keeps the entry numeric.
            this.tb_Port.DoubleValue = 50000D;
            this.tb_Port.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_Port.IntValue = 50000;
            this.tb_Port.Location = new System.Drawing.Point(91, 50);
            this.tb_Port.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_Port.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_Port.Name = "tb_Port";
            this.tb_Port.Padding = new System.Windows.Forms.Padding(5);
            this.tb_Port.ShowText = false;
            this.tb_Port.Size = new System.Drawing.Size(120, 29);
            this.tb_Port.TabIndex = 3;
            this.tb_Port.Text = "50000";
            this.tb_Port.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_Port.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_Port.Watermark = "";
            // 
            // tb_IP
            // 
            this.tb_IP.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_IP.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_IP.Location = new System.Drawing.Point(91, 10);
            this.tb_IP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_IP.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_IP.Name = "tb_IP";
            this.tb_IP.Padding = new System.Windows.Forms.Padding(5);
            this.tb_IP.ShowText = false;
            this.tb_IP.Size = new System.Drawing.Size(120, 29);
            this.tb_IP.TabIndex = 2;
            this.tb_IP.Text = "192.168.10.123";
            this.tb_IP.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_IP.Watermark = "";
            // 
            // lb_Port
            // 
            this.lb_Port.BackColor = System.Drawing.Color.Transparent;
            this.lb_Port.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Port.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // These captions are 81 px wide from x 3 and right-aligned, so their text ends at 84,
            // near the boxes at 91. The serial panel's narrower 68 px captions start at x 16
            // instead.
            this.lb_Port.Location = new System.Drawing.Point(3, 53);
            this.lb_Port.Name = "lb_Port";
            this.lb_Port.Size = new System.Drawing.Size(81, 23);
            this.lb_Port.Style = Sunny.UI.UIStyle.Custom;
            this.lb_Port.StyleCustomMode = true;
            this.lb_Port.TabIndex = 1;
            this.lb_Port.Text = "网络端口：";
            this.lb_Port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Address
            // 
            this.lb_Address.BackColor = System.Drawing.Color.Transparent;
            this.lb_Address.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Address.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_Address.Location = new System.Drawing.Point(3, 13);
            this.lb_Address.Name = "lb_Address";
            this.lb_Address.Size = new System.Drawing.Size(81, 23);
            this.lb_Address.Style = Sunny.UI.UIStyle.Custom;
            this.lb_Address.StyleCustomMode = true;
            this.lb_Address.TabIndex = 0;
            this.lb_Address.Text = "网络地址：";
            this.lb_Address.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pan_Conn_Left
            // 
            this.pan_Conn_Left.BackColor = System.Drawing.Color.Transparent;
            // Both radio buttons share pan_Conn_Left as parent. rb_NET (y 50) lines up with the
            // second row of fields and rb_COM (y 10) with the first.
            this.pan_Conn_Left.Controls.Add(this.rb_NET);
            this.pan_Conn_Left.Controls.Add(this.rb_COM);
            this.pan_Conn_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_Conn_Left.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pan_Conn_Left.Location = new System.Drawing.Point(2, 2);
            this.pan_Conn_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Conn_Left.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Conn_Left.Name = "pan_Conn_Left";
            this.pan_Conn_Left.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pan_Conn_Left.Size = new System.Drawing.Size(91, 90);
            this.pan_Conn_Left.TabIndex = 5;
            this.pan_Conn_Left.Text = null;
            this.pan_Conn_Left.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rb_NET
            // 
            this.rb_NET.BackColor = System.Drawing.Color.Transparent;
            this.rb_NET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_NET.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rb_NET.Location = new System.Drawing.Point(21, 50);
            this.rb_NET.MinimumSize = new System.Drawing.Size(1, 1);
            this.rb_NET.Name = "rb_NET";
            this.rb_NET.Size = new System.Drawing.Size(57, 29);
            this.rb_NET.TabIndex = 1;
            this.rb_NET.Text = "网口";
            // 
            // rb_COM
            // 
            this.rb_COM.BackColor = System.Drawing.Color.Transparent;
            // rb_COM starts checked, so serial is the initial choice. pan_COM is at the front of
            // pan_Conn_Middle's z-order, which agrees with that default.
            this.rb_COM.Checked = true;
            this.rb_COM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_COM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rb_COM.Location = new System.Drawing.Point(21, 10);
            this.rb_COM.MinimumSize = new System.Drawing.Size(1, 1);
            this.rb_COM.Name = "rb_COM";
            this.rb_COM.Size = new System.Drawing.Size(57, 29);
            this.rb_COM.TabIndex = 0;
            this.rb_COM.Text = "串口";
            // Only rb_COM is wired to connType_CheckedChanged, and its Checked is set before this
            // subscription, so the handler does not run during setup. A switch to rb_NET reaches
            // the handler only through rb_COM's own checked state flipping.
            this.rb_COM.CheckedChanged += new System.EventHandler(this.connType_CheckedChanged);
            // 
            // tab_Road
            // 
            this.tab_Road.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            // pan_Params is added before pan_button, so it is docked last. With Fill it takes
            // whatever space pan_button leaves.
            this.tab_Road.Controls.Add(this.pan_Params);
            this.tab_Road.Controls.Add(this.pan_button);
            this.tab_Road.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tab_Road.Location = new System.Drawing.Point(0, 40);
            this.tab_Road.Name = "tab_Road";
            this.tab_Road.Size = new System.Drawing.Size(200, 60);
            this.tab_Road.TabIndex = 1;
            this.tab_Road.Text = "雷达配置";
            // 
            // pan_Params
            // 
            this.pan_Params.Controls.Add(this.gb_LimitParams);
            this.pan_Params.Controls.Add(this.gb_Snapshot);
            this.pan_Params.Controls.Add(this.pan_Top);
            this.pan_Params.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Params.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pan_Params.Location = new System.Drawing.Point(0, 0);
            this.pan_Params.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pan_Params.MinimumSize = new System.Drawing.Size(1, 1);
            this.pan_Params.Name = "pan_Params";
            this.pan_Params.Size = new System.Drawing.Size(200, 24);
            this.pan_Params.Style = Sunny.UI.UIStyle.Custom;
            this.pan_Params.TabIndex = 1;
            this.pan_Params.Text = null;
            this.pan_Params.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_LimitParams
            // 
            this.gb_LimitParams.Controls.Add(this.btn_Limit_Write);
            this.gb_LimitParams.Controls.Add(this.btn_Limit_Read);
            this.gb_LimitParams.Controls.Add(this.lb_BigCarEnergy);
            this.gb_LimitParams.Controls.Add(this.cb_FilterNonVehicle);
            this.gb_LimitParams.Controls.Add(this.tb_MotorVehicleCount);
            this.gb_LimitParams.Controls.Add(this.tb_BigCarEnergy);
            this.gb_LimitParams.Controls.Add(this.lb_MotorVehicleCount);
            this.gb_LimitParams.Controls.Add(this.uiLabel21);
            this.gb_LimitParams.Controls.Add(this.uiLabel25);
            this.gb_LimitParams.Controls.Add(this.lb_BigCarCount);
            this.gb_LimitParams.Controls.Add(this.tb_MotorVehicleEnergy);
            this.gb_LimitParams.Controls.Add(this.tb_BigCarCount);
            this.gb_LimitParams.Controls.Add(this.lb_MotorVehicleEnergy);
            this.gb_LimitParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_LimitParams.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_LimitParams.Location = new System.Drawing.Point(0, 510);
            this.gb_LimitParams.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_LimitParams.MinimumSize = new System.Drawing.Size(1, 1);
            this.gb_LimitParams.Name = "gb_LimitParams";
            this.gb_LimitParams.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            // The recorded 200 × 1 size has no effect at run time, because Fill docking resizes
            // the group to the space left below gb_Snapshot.
            this.gb_LimitParams.Size = new System.Drawing.Size(200, 1);
            this.gb_LimitParams.TabIndex = 80;
            this.gb_LimitParams.Text = "门限参数";
            this.gb_LimitParams.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gb_LimitParams.TitleInterval = 0;
            this.gb_LimitParams.TitleTop = 5;
            // 
            // btn_Limit_Write
            // 
            this.btn_Limit_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Limit_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Set (x 384) sits to the right of Read (x 281) on the checkbox's row (buttons at y
            // 81, checkbox at 83). Each has its own handler, and the boxes and checkbox get no
            // change events here, so values move only through these two clicks.
            this.btn_Limit_Write.Location = new System.Drawing.Point(384, 81);
            this.btn_Limit_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Limit_Write.Name = "btn_Limit_Write";
            this.btn_Limit_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_Limit_Write.TabIndex = 44;
            this.btn_Limit_Write.Text = "设 置";
            this.btn_Limit_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Write and read are wired separately, so editing a box and leaving the tab without
            // pressing set leaves the box's value unsent by any handler attached in this method.
            this.btn_Limit_Write.Click += new System.EventHandler(this.btn_Limit_Write_Click);
            // 
            // btn_Limit_Read
            // 
            this.btn_Limit_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Limit_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Limit_Read.Location = new System.Drawing.Point(281, 81);
            this.btn_Limit_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_Limit_Read.Name = "btn_Limit_Read";
            this.btn_Limit_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_Limit_Read.TabIndex = 43;
            this.btn_Limit_Read.Text = "读 取";
            this.btn_Limit_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Limit_Read.Click += new System.EventHandler(this.btn_Limit_Read_Click);
            // 
            // lb_BigCarEnergy
            // 
            this.lb_BigCarEnergy.BackColor = System.Drawing.Color.Transparent;
            this.lb_BigCarEnergy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_BigCarEnergy.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_BigCarEnergy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The threshold grid uses captions at x 3 and 255 and boxes at x 102 and 355 (each 108
            // px wide), on rows with boxes at y 13 and 50. The left box ends at 102 + 108 = 210,
            // just before the dB label at 216.
            this.lb_BigCarEnergy.Location = new System.Drawing.Point(3, 16);
            this.lb_BigCarEnergy.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_BigCarEnergy.Name = "lb_BigCarEnergy";
            this.lb_BigCarEnergy.Size = new System.Drawing.Size(96, 23);
            this.lb_BigCarEnergy.StyleCustomMode = true;
            this.lb_BigCarEnergy.TabIndex = 67;
            this.lb_BigCarEnergy.Text = "大车门限：";
            this.lb_BigCarEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_FilterNonVehicle
            // 
            this.cb_FilterNonVehicle.BackColor = System.Drawing.Color.Transparent;
            this.cb_FilterNonVehicle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_FilterNonVehicle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_FilterNonVehicle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cb_FilterNonVehicle.Location = new System.Drawing.Point(6, 83);
            this.cb_FilterNonVehicle.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb_FilterNonVehicle.Name = "cb_FilterNonVehicle";
            // The checkbox is 207 px wide, running under the whole left column. Its caption reads
            // filter non-motor vehicles, and no CheckedChanged handler is attached, so its state
            // matters only when the set handler reads it.
            this.cb_FilterNonVehicle.Size = new System.Drawing.Size(207, 29);
            this.cb_FilterNonVehicle.TabIndex = 66;
            this.cb_FilterNonVehicle.Text = "过滤非机动车";
            // 
            // tb_MotorVehicleCount
            // 
            this.tb_MotorVehicleCount.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_MotorVehicleCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_MotorVehicleCount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_MotorVehicleCount.Location = new System.Drawing.Point(355, 50);
            this.tb_MotorVehicleCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_MotorVehicleCount.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_MotorVehicleCount.Name = "tb_MotorVehicleCount";
            this.tb_MotorVehicleCount.Padding = new System.Windows.Forms.Padding(5);
            this.tb_MotorVehicleCount.ShowText = false;
            this.tb_MotorVehicleCount.Size = new System.Drawing.Size(108, 29);
            this.tb_MotorVehicleCount.TabIndex = 76;
            // All four grid boxes start at 0, set through Text alone. With the Integer type,
            // thresholds are whole dB values and counts are whole numbers.
            this.tb_MotorVehicleCount.Text = "0";
            this.tb_MotorVehicleCount.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_MotorVehicleCount.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_MotorVehicleCount.Watermark = "";
            // 
            // tb_BigCarEnergy
            // 
            this.tb_BigCarEnergy.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_BigCarEnergy.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_BigCarEnergy.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_BigCarEnergy.Location = new System.Drawing.Point(102, 13);
            this.tb_BigCarEnergy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_BigCarEnergy.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_BigCarEnergy.Name = "tb_BigCarEnergy";
            this.tb_BigCarEnergy.Padding = new System.Windows.Forms.Padding(5);
            this.tb_BigCarEnergy.ShowText = false;
            this.tb_BigCarEnergy.Size = new System.Drawing.Size(108, 29);
            this.tb_BigCarEnergy.TabIndex = 68;
            this.tb_BigCarEnergy.Text = "0";
            this.tb_BigCarEnergy.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_BigCarEnergy.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_BigCarEnergy.Watermark = "";
            // 
            // lb_MotorVehicleCount
            // 
            this.lb_MotorVehicleCount.BackColor = System.Drawing.Color.Transparent;
            this.lb_MotorVehicleCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_MotorVehicleCount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_MotorVehicleCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_MotorVehicleCount.Location = new System.Drawing.Point(255, 53);
            this.lb_MotorVehicleCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_MotorVehicleCount.Name = "lb_MotorVehicleCount";
            this.lb_MotorVehicleCount.Size = new System.Drawing.Size(96, 23);
            this.lb_MotorVehicleCount.StyleCustomMode = true;
            this.lb_MotorVehicleCount.TabIndex = 75;
            this.lb_MotorVehicleCount.Text = "机动车次数：";
            this.lb_MotorVehicleCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel21
            // 
            this.uiLabel21.BackColor = System.Drawing.Color.Transparent;
            // An 8-point font with BottomLeft alignment makes dB read as a smaller suffix on the
            // energy box. The label's bottom (19 + 23 = 42) equals the box's bottom (13 + 29 =
            // 42).
            this.uiLabel21.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiLabel21.Location = new System.Drawing.Point(216, 19);
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Size = new System.Drawing.Size(30, 23);
            this.uiLabel21.StyleCustomMode = true;
            this.uiLabel21.TabIndex = 69;
            this.uiLabel21.Text = "dB";
            this.uiLabel21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // uiLabel25
            // 
            this.uiLabel25.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel25.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The second unit label repeats the bottom alignment for the lower energy box: 56 + 23
            // = 79 = 50 + 29.
            this.uiLabel25.Location = new System.Drawing.Point(216, 56);
            this.uiLabel25.Name = "uiLabel25";
            this.uiLabel25.Size = new System.Drawing.Size(30, 23);
            this.uiLabel25.StyleCustomMode = true;
            this.uiLabel25.TabIndex = 74;
            this.uiLabel25.Text = "dB";
            this.uiLabel25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lb_BigCarCount
            // 
            this.lb_BigCarCount.BackColor = System.Drawing.Color.Transparent;
            this.lb_BigCarCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_BigCarCount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_BigCarCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_BigCarCount.Location = new System.Drawing.Point(255, 19);
            this.lb_BigCarCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_BigCarCount.Name = "lb_BigCarCount";
            this.lb_BigCarCount.Size = new System.Drawing.Size(96, 23);
            this.lb_BigCarCount.StyleCustomMode = true;
            this.lb_BigCarCount.TabIndex = 70;
            this.lb_BigCarCount.Text = "大车次数：";
            this.lb_BigCarCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_MotorVehicleEnergy
            // 
            this.tb_MotorVehicleEnergy.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_MotorVehicleEnergy.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_MotorVehicleEnergy.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_MotorVehicleEnergy.Location = new System.Drawing.Point(102, 50);
            this.tb_MotorVehicleEnergy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_MotorVehicleEnergy.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_MotorVehicleEnergy.Name = "tb_MotorVehicleEnergy";
            this.tb_MotorVehicleEnergy.Padding = new System.Windows.Forms.Padding(5);
            this.tb_MotorVehicleEnergy.ShowText = false;
            this.tb_MotorVehicleEnergy.Size = new System.Drawing.Size(108, 29);
            this.tb_MotorVehicleEnergy.TabIndex = 73;
            this.tb_MotorVehicleEnergy.Text = "0";
            this.tb_MotorVehicleEnergy.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_MotorVehicleEnergy.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_MotorVehicleEnergy.Watermark = "";
            // 
            // tb_BigCarCount
            // 
            this.tb_BigCarCount.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_BigCarCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_BigCarCount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tb_BigCarCount.Location = new System.Drawing.Point(355, 16);
            this.tb_BigCarCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_BigCarCount.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_BigCarCount.Name = "tb_BigCarCount";
            this.tb_BigCarCount.Padding = new System.Windows.Forms.Padding(5);
            this.tb_BigCarCount.ShowText = false;
            this.tb_BigCarCount.Size = new System.Drawing.Size(108, 29);
            // Tab order in the group is Read (43), Set (44), checkbox (66), big-vehicle threshold
            // (68), big-vehicle count (71), motor-vehicle threshold (73), motor-vehicle count
            // (76). The keyboard reaches the buttons before the values they act on, then walks the
            // grid row by row.
            this.tb_BigCarCount.TabIndex = 71;
            this.tb_BigCarCount.Text = "0";
            this.tb_BigCarCount.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_BigCarCount.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_BigCarCount.Watermark = "";
            // 
            // lb_MotorVehicleEnergy
            // 
            this.lb_MotorVehicleEnergy.BackColor = System.Drawing.Color.Transparent;
            this.lb_MotorVehicleEnergy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_MotorVehicleEnergy.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_MotorVehicleEnergy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lb_MotorVehicleEnergy.Location = new System.Drawing.Point(3, 53);
            this.lb_MotorVehicleEnergy.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_MotorVehicleEnergy.Name = "lb_MotorVehicleEnergy";
            this.lb_MotorVehicleEnergy.Size = new System.Drawing.Size(96, 23);
            this.lb_MotorVehicleEnergy.StyleCustomMode = true;
            this.lb_MotorVehicleEnergy.TabIndex = 72;
            this.lb_MotorVehicleEnergy.Text = "机动车门限：";
            this.lb_MotorVehicleEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb_Snapshot
            // 
            this.gb_Snapshot.Controls.Add(this.btn_RadarMode_Write);
            this.gb_Snapshot.Controls.Add(this.cbb_RadarMode);
            this.gb_Snapshot.Controls.Add(this.btn_RadarMode_Read);
            this.gb_Snapshot.Controls.Add(this.lb_RadarMode);
            this.gb_Snapshot.Controls.Add(this.uiLabel4);
            this.gb_Snapshot.Controls.Add(this.tb_SnapshotDistance);
            this.gb_Snapshot.Controls.Add(this.btn_SnapshotDistance_Write);
            this.gb_Snapshot.Controls.Add(this.btn_SnapshotDistance_Read);
            this.gb_Snapshot.Controls.Add(this.lb_SnapshotDistance);
            // Top docking with a height of 83 places this group under pan_Top and above
            // gb_LimitParams, which takes the rest of pan_Params.
            this.gb_Snapshot.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_Snapshot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_Snapshot.Location = new System.Drawing.Point(0, 427);
            this.gb_Snapshot.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_Snapshot.MinimumSize = new System.Drawing.Size(1, 1);
            this.gb_Snapshot.Name = "gb_Snapshot";
            // As in the other group boxes, the top padding of 32 clears the title band only for
            // docked children; the buttons placed inside keep their own y values.
            this.gb_Snapshot.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.gb_Snapshot.Size = new System.Drawing.Size(200, 83);
            this.gb_Snapshot.TabIndex = 79;
            this.gb_Snapshot.Text = "抓拍参数";
            this.gb_Snapshot.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.gb_Snapshot.TitleInterval = 0;
            this.gb_Snapshot.TitleTop = 5;
            // 
            // btn_RadarMode_Write
            // 
            this.btn_RadarMode_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_RadarMode_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // x 384 matches btn_Limit_Write's x, so the set buttons of both groups form one
            // aligned column; y 48 puts this one on the group's second row.
            this.btn_RadarMode_Write.Location = new System.Drawing.Point(384, 48);
            this.btn_RadarMode_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_RadarMode_Write.Name = "btn_RadarMode_Write";
            this.btn_RadarMode_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_RadarMode_Write.TabIndex = 72;
            this.btn_RadarMode_Write.Text = "设 置";
        }
    }
}
