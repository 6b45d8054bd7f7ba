/*
 * Configures a panel of algorithm-parameter rows on the main form. Each row has a right-aligned
 * caption label, a numeric Sunny.UI text box, a "读 取" (Read) button and a "设 置" (Set) button. The
 * rows run from Param3 near the top to Param14 at the bottom, 35 pixels apart. Each kind of
 * control keeps its own x column: labels at 1, text boxes at 180, read buttons at 312 and write
 * buttons at 402. The method only sets properties and attaches event handlers, so every referenced
 * control field must already be constructed before it runs. Buttons send Click to handlers named
 * after them, and all twelve labels send MouseHover to one shared handler.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace CALNEMEX
{
    public partial class MainForm : UIForm
    {

        /// <summary>
        /// Sets layout, typing, hint text and event wiring for the parameter rows; it does not
        /// create controls or add them to a parent. It dereferences every control field right away,
        /// so calling it while any of them is still null throws NullReferenceException. Each "+="
        /// below adds a new subscription, so a second call on the same form instance would make
        /// those buttons run their handlers twice per click. It should therefore run once per form,
        /// after the fields are constructed.
        /// </summary>
        private void InitializeAlgorithmControls()
        {
            // The caption is the only text the user sees for this row. The field name never
            // reaches the screen, so renaming the caption does not affect the handlers bound to
            // this row.
            this.lb_TriggleWidth.Text = "Alogrithm Param14：";
            this.lb_TriggleWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // All labels here share the _MouseOverTip handler. Any label-specific behaviour in it
            // can only come from the sender argument, so a new row's label needs this same line to
            // join the hover behaviour.
            this.lb_TriggleWidth.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_TriggleWidth_Write
            // 
            this.btn_TriggleWidth_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            // This font is 9 points in GraphicsUnit.Point with GDI charset byte 134, the GB2312
            // Chinese charset. That matters because the button captions are Chinese characters.
            // The text boxes and labels use the same face and size, built with the two-argument
            // constructor.
            this.btn_TriggleWidth_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The point (402, 467) puts this button in the write column. It sits 35 pixels below
            // the write button at (402, 432) in the Param13 row.
            this.btn_TriggleWidth_Write.Location = new System.Drawing.Point(402, 467);
            // Lowering MinimumSize to 1 by 1 leaves the 65 by 30 Size below as the only sizing
            // constraint.
            this.btn_TriggleWidth_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_TriggleWidth_Write.Name = "btn_TriggleWidth_Write";
            this.btn_TriggleWidth_Write.Size = new System.Drawing.Size(65, 30);
            // TabIndex 210 is higher than any index in the Param13 row (204 to 207). So keyboard
            // focus reaches this row after that one, keeping the top-to-bottom tab order used
            // throughout the panel.
            this.btn_TriggleWidth_Write.TabIndex = 210;
            // The caption "设 置" means "Set", with a space between the two characters. Every write
            // button in this panel uses the same caption.
            this.btn_TriggleWidth_Write.Text = "设 置";
            // TipsFont repeats the same 9-point GB2312-charset font as the caption, so any tip
            // text on the button matches its label.
            this.btn_TriggleWidth_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Clicking sends the value for this row through btn_TriggleWidth_Write_Click. The
            // handler name pairs it with this row; the button's position does not.
            this.btn_TriggleWidth_Write.Click += new System.EventHandler(this.btn_TriggleWidth_Write_Click);
            // 
            // tb_CollisionYThres
            // 
            this.tb_CollisionYThres.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            // The I-beam cursor marks the box as editable text, while the labels and buttons use
            // the hand cursor.
            this.tb_CollisionYThres.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_CollisionYThres.Font = new System.Drawing.Font("微软雅黑", 9F);
            // The point (180, 433) is the text-box column. Vertical centring works out across the
            // row's three heights: the box spans 433 to 462 (centre 447.5), the label spans 436 to
            // 459 (centre 447.5), and the buttons span 432 to 462 (centre 447). That is why labels
            // sit 3 pixels lower and buttons 1 pixel higher than their text box.
            this.tb_CollisionYThres.Location = new System.Drawing.Point(180, 433);
            // The margin of 4 horizontal and 5 vertical only affects layout engines that honour
            // Margin; the fixed Location above places the box directly.
            this.tb_CollisionYThres.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            // The minimum height of 16 stays well below the actual 29-pixel height set below, so
            // the box could be shrunk further without hitting a size clamp.
            this.tb_CollisionYThres.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_CollisionYThres.Name = "tb_CollisionYThres";
            this.tb_CollisionYThres.Padding = new System.Windows.Forms.Padding(5);
            this.tb_CollisionYThres.ShowText = false;
            // Width 108 from x 180 ends at 288. That leaves a 24-pixel gap before the read button
            // at 312, and the same gap appears in every row.
            this.tb_CollisionYThres.Size = new System.Drawing.Size(108, 29);
            // Indices 204, 205, 206 and 207 go to the box, the read button, the write button and
            // the label. So Tab moves from the entry field to Read and then to Set within the row.
            this.tb_CollisionYThres.TabIndex = 204;
            // The starting text "0.00" is what shows until something else writes to the box. It is
            // formatted with two decimals like the other Double rows.
            this.tb_CollisionYThres.Text = "0.00";
            this.tb_CollisionYThres.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The closed interval "[0,5]" is shown as a hover tooltip through the shared
            // toolTip_Message component. The watermark below repeats the same string, so a range
            // change has to be edited in both places.
            this.toolTip_Message.SetToolTip(this.tb_CollisionYThres, "[0,5]");
            // The Double edit type makes the Sunny.UI box accept decimal numeric input only. The
            // range in the tooltip is display text, and nothing in this method applies it to the
            // value.
            this.tb_CollisionYThres.Type = Sunny.UI.UITextBox.UIEditType.Double;
            // The watermark shows the same range inside the box while its text is empty. The user
            // therefore sees the limits even without hovering.
            this.tb_CollisionYThres.Watermark = "[0,5]";
            // 
            // btn_CollisionYThres_Read
            // 
            this.btn_CollisionYThres_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CollisionYThres_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The point (312, 432) is the read column. It is 1 pixel above the text box's y of
            // 433, which centres the 30-pixel button against the 29-pixel box as worked out above.
            this.btn_CollisionYThres_Read.Location = new System.Drawing.Point(312, 432);
            this.btn_CollisionYThres_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_CollisionYThres_Read.Name = "btn_CollisionYThres_Read";
            this.btn_CollisionYThres_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_CollisionYThres_Read.TabIndex = 205;
            // The caption "读 取" means "Read". Every read button in the panel uses it.
            this.btn_CollisionYThres_Read.Text = "读 取";
            this.btn_CollisionYThres_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Clicking runs btn_CollisionYThres_Read_Click, which is separate from the write
            // handler. So fetching and setting this parameter are two distinct actions on the
            // form.
            this.btn_CollisionYThres_Read.Click += new System.EventHandler(this.btn_CollisionYThres_Read_Click);
            // 
            // lb_CollisionYThres
            // 
            this.lb_CollisionYThres.BackColor = System.Drawing.Color.Transparent;
            // The hand cursor over a plain label hints that hovering does something. This matches
            // the MouseHover wiring at the end of each label block.
            this.lb_CollisionYThres.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_CollisionYThres.Font = new System.Drawing.Font("微软雅黑", 9F);
            // This three-argument FromArgb gives an opaque dark grey with 48 in each of red, green
            // and blue. It is the same text colour on every label here.
            this.lb_CollisionYThres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // At x 1 the label starts at the panel's left edge; y 436 is 3 pixels below the text
            // box at 433.
            this.lb_CollisionYThres.Location = new System.Drawing.Point(1, 436);
            this.lb_CollisionYThres.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_CollisionYThres.Name = "lb_CollisionYThres";
            // The 172-pixel width runs from x 1 to 173. With MiddleRight alignment the caption
            // ends about 7 pixels left of the text box at 180, so it reads as that box's title.
            this.lb_CollisionYThres.Size = new System.Drawing.Size(172, 23);
            // With StyleCustomMode on, the label keeps the custom ForeColor and BackColor set
            // here. Otherwise a Sunny.UI theme change would replace them.
            this.lb_CollisionYThres.StyleCustomMode = true;
            // TabIndex 207 is the highest in the row, so the label comes after both buttons in the
            // index sequence.
            this.lb_CollisionYThres.TabIndex = 207;
            this.lb_CollisionYThres.Text = "Alogrithm Param13：";
            this.lb_CollisionYThres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_CollisionYThres.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_CollisionYThres_Write
            // 
            this.btn_CollisionYThres_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CollisionYThres_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Write column x 402 with the row's button y of 432. The read button at 312 is 65 wide
            // and ends at 377, leaving a 25-pixel gap between the two buttons.
            this.btn_CollisionYThres_Write.Location = new System.Drawing.Point(402, 432);
            this.btn_CollisionYThres_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_CollisionYThres_Write.Name = "btn_CollisionYThres_Write";
            this.btn_CollisionYThres_Write.Size = new System.Drawing.Size(65, 30);
            // TabIndex 206 places Set after Read (205) and before the label (207).
            this.btn_CollisionYThres_Write.TabIndex = 206;
            this.btn_CollisionYThres_Write.Text = "设 置";
            this.btn_CollisionYThres_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Clicking runs btn_CollisionYThres_Write_Click, the row's counterpart to the read
            // handler wired above.
            this.btn_CollisionYThres_Write.Click += new System.EventHandler(this.btn_CollisionYThres_Write_Click);
            // 
            // tb_CollisionXThres
            // 
            this.tb_CollisionXThres.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_CollisionXThres.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_CollisionXThres.Font = new System.Drawing.Font("微软雅黑", 9F);
            // y 398 is exactly 35 above Param13's 433, the same step used between all rows.
            this.tb_CollisionXThres.Location = new System.Drawing.Point(180, 398);
            this.tb_CollisionXThres.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_CollisionXThres.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_CollisionXThres.Name = "tb_CollisionXThres";
            this.tb_CollisionXThres.Padding = new System.Windows.Forms.Padding(5);
            this.tb_CollisionXThres.ShowText = false;
            this.tb_CollisionXThres.Size = new System.Drawing.Size(108, 29);
            // Indices 200 to 203 cover this row's box, read button, label and write button. The
            // label gets 203, one above the write button's 202.
            this.tb_CollisionXThres.TabIndex = 200;
            this.tb_CollisionXThres.Text = "0.00";
            this.tb_CollisionXThres.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The interval here is "[0,3.8]", narrower than Param13's "[0,5]". The tooltip and the
            // watermark below carry the same string.
            this.toolTip_Message.SetToolTip(this.tb_CollisionXThres, "[0,3.8]");
            // Double typing again, so decimals such as 3.8 can be entered.
            this.tb_CollisionXThres.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_CollisionXThres.Watermark = "[0,3.8]";
            // 
            // btn_CollisionXThres_Read
            // 
            this.btn_CollisionXThres_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CollisionXThres_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param12 read button is at (312, 397), 1 pixel above its text box at 398.
            this.btn_CollisionXThres_Read.Location = new System.Drawing.Point(312, 397);
            this.btn_CollisionXThres_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_CollisionXThres_Read.Name = "btn_CollisionXThres_Read";
            this.btn_CollisionXThres_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_CollisionXThres_Read.TabIndex = 201;
            this.btn_CollisionXThres_Read.Text = "读 取";
            this.btn_CollisionXThres_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Reading Param12 goes through btn_CollisionXThres_Read_Click.
            this.btn_CollisionXThres_Read.Click += new System.EventHandler(this.btn_CollisionXThres_Read_Click);
            // 
            // lb_CollisionXThres
            // 
            this.lb_CollisionXThres.BackColor = System.Drawing.Color.Transparent;
            this.lb_CollisionXThres.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_CollisionXThres.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_CollisionXThres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param12 label is at y 401, the text box's 398 plus 3.
            this.lb_CollisionXThres.Location = new System.Drawing.Point(1, 401);
            this.lb_CollisionXThres.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_CollisionXThres.Name = "lb_CollisionXThres";
            this.lb_CollisionXThres.Size = new System.Drawing.Size(172, 23);
            this.lb_CollisionXThres.StyleCustomMode = true;
            // TabIndex 203 is the last index in the Param12 row; the Param11 row uses 196 to 199
            // and Param13 starts at 204.
            this.lb_CollisionXThres.TabIndex = 203;
            // The caption shows only the parameter number, not the field name, so the user-facing
            // text and the handler names line up only through this row's field.
            this.lb_CollisionXThres.Text = "Alogrithm Param12：";
            this.lb_CollisionXThres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_CollisionXThres.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_CollisionXThres_Write
            // 
            this.btn_CollisionXThres_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CollisionXThres_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param12 write button is at (402, 397).
            this.btn_CollisionXThres_Write.Location = new System.Drawing.Point(402, 397);
            this.btn_CollisionXThres_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_CollisionXThres_Write.Name = "btn_CollisionXThres_Write";
            this.btn_CollisionXThres_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_CollisionXThres_Write.TabIndex = 202;
            this.btn_CollisionXThres_Write.Text = "设 置";
            this.btn_CollisionXThres_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param12 goes through btn_CollisionXThres_Write_Click.
            this.btn_CollisionXThres_Write.Click += new System.EventHandler(this.btn_CollisionXThres_Write_Click);
            // 
            // tb_BigCombineRyLimit
            // 
            this.tb_BigCombineRyLimit.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_BigCombineRyLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_BigCombineRyLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            // y 363 is 35 above Param12's 398.
            this.tb_BigCombineRyLimit.Location = new System.Drawing.Point(180, 363);
            this.tb_BigCombineRyLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_BigCombineRyLimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_BigCombineRyLimit.Name = "tb_BigCombineRyLimit";
            this.tb_BigCombineRyLimit.Padding = new System.Windows.Forms.Padding(5);
            this.tb_BigCombineRyLimit.ShowText = false;
            this.tb_BigCombineRyLimit.Size = new System.Drawing.Size(108, 29);
            // Indices 196 to 199 run box, read, write, label, all below Param12's range.
            this.tb_BigCombineRyLimit.TabIndex = 196;
            this.tb_BigCombineRyLimit.Text = "0.00";
            this.tb_BigCombineRyLimit.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The Param11 interval "[4.2,25]" has a nonzero lower bound, unlike the Param12 and
            // Param13 ranges.
            this.toolTip_Message.SetToolTip(this.tb_BigCombineRyLimit, "[4.2,25]");
            this.tb_BigCombineRyLimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_BigCombineRyLimit.Watermark = "[4.2,25]";
            // 
            // btn_BigCombineRyLimit_Read
            // 
            this.btn_BigCombineRyLimit_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_BigCombineRyLimit_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param11 read button at (312, 362) follows the same 1-pixel-above offset.
            this.btn_BigCombineRyLimit_Read.Location = new System.Drawing.Point(312, 362);
            this.btn_BigCombineRyLimit_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_BigCombineRyLimit_Read.Name = "btn_BigCombineRyLimit_Read";
            this.btn_BigCombineRyLimit_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_BigCombineRyLimit_Read.TabIndex = 197;
            this.btn_BigCombineRyLimit_Read.Text = "读 取";
            this.btn_BigCombineRyLimit_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Reading Param11 goes through btn_BigCombineRyLimit_Read_Click.
            this.btn_BigCombineRyLimit_Read.Click += new System.EventHandler(this.btn_BigCombineRyLimit_Read_Click);
            // 
            // lb_BigCombineRyLimit
            // 
            this.lb_BigCombineRyLimit.BackColor = System.Drawing.Color.Transparent;
            this.lb_BigCombineRyLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_BigCombineRyLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_BigCombineRyLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param11 label at y 366 is the box's 363 plus 3.
            this.lb_BigCombineRyLimit.Location = new System.Drawing.Point(1, 366);
            this.lb_BigCombineRyLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_BigCombineRyLimit.Name = "lb_BigCombineRyLimit";
            this.lb_BigCombineRyLimit.Size = new System.Drawing.Size(172, 23);
            this.lb_BigCombineRyLimit.StyleCustomMode = true;
            this.lb_BigCombineRyLimit.TabIndex = 199;
            // The Param11 caption.
            this.lb_BigCombineRyLimit.Text = "Alogrithm Param11：";
            this.lb_BigCombineRyLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_BigCombineRyLimit.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_BigCombineRyLimit_Write
            // 
            this.btn_BigCombineRyLimit_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_BigCombineRyLimit_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param11 write button at (402, 362).
            this.btn_BigCombineRyLimit_Write.Location = new System.Drawing.Point(402, 362);
            this.btn_BigCombineRyLimit_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_BigCombineRyLimit_Write.Name = "btn_BigCombineRyLimit_Write";
            this.btn_BigCombineRyLimit_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_BigCombineRyLimit_Write.TabIndex = 198;
            this.btn_BigCombineRyLimit_Write.Text = "设 置";
            this.btn_BigCombineRyLimit_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param11 goes through btn_BigCombineRyLimit_Write_Click.
            this.btn_BigCombineRyLimit_Write.Click += new System.EventHandler(this.btn_BigCombineRyLimit_Write_Click);
            // 
            // tb_BigCombineRxLimit
            // 
            this.tb_BigCombineRxLimit.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_BigCombineRxLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_BigCombineRxLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            // y 328 is 35 above Param11's 363.
            this.tb_BigCombineRxLimit.Location = new System.Drawing.Point(180, 328);
            this.tb_BigCombineRxLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_BigCombineRxLimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_BigCombineRxLimit.Name = "tb_BigCombineRxLimit";
            this.tb_BigCombineRxLimit.Padding = new System.Windows.Forms.Padding(5);
            this.tb_BigCombineRxLimit.ShowText = false;
            this.tb_BigCombineRxLimit.Size = new System.Drawing.Size(108, 29);
            // Indices 192 to 195 run box, read, write, label.
            this.tb_BigCombineRxLimit.TabIndex = 192;
            this.tb_BigCombineRxLimit.Text = "0.00";
            this.tb_BigCombineRxLimit.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The Param10 interval "[0.5,3.8]" is also used by Param8 and Param6.
            this.toolTip_Message.SetToolTip(this.tb_BigCombineRxLimit, "[0.5,3.8]");
            this.tb_BigCombineRxLimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_BigCombineRxLimit.Watermark = "[0.5,3.8]";
            // 
            // btn_BigCombineRxLimit_Read
            // 
            this.btn_BigCombineRxLimit_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_BigCombineRxLimit_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param10 read button at (312, 327).
            this.btn_BigCombineRxLimit_Read.Location = new System.Drawing.Point(312, 327);
            this.btn_BigCombineRxLimit_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_BigCombineRxLimit_Read.Name = "btn_BigCombineRxLimit_Read";
            this.btn_BigCombineRxLimit_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_BigCombineRxLimit_Read.TabIndex = 193;
            this.btn_BigCombineRxLimit_Read.Text = "读 取";
            this.btn_BigCombineRxLimit_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Reading Param10 goes through btn_BigCombineRxLimit_Read_Click.
            this.btn_BigCombineRxLimit_Read.Click += new System.EventHandler(this.btn_BigCombineRxLimit_Read_Click);
            // 
            // lb_BigCombineRxLimit
            // 
            this.lb_BigCombineRxLimit.BackColor = System.Drawing.Color.Transparent;
            this.lb_BigCombineRxLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_BigCombineRxLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_BigCombineRxLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param10 label at y 331 is the box's 328 plus 3.
            this.lb_BigCombineRxLimit.Location = new System.Drawing.Point(1, 331);
            this.lb_BigCombineRxLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_BigCombineRxLimit.Name = "lb_BigCombineRxLimit";
            this.lb_BigCombineRxLimit.Size = new System.Drawing.Size(172, 23);
            this.lb_BigCombineRxLimit.StyleCustomMode = true;
            this.lb_BigCombineRxLimit.TabIndex = 195;
            this.lb_BigCombineRxLimit.Text = "Alogrithm Param10：";
            this.lb_BigCombineRxLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_BigCombineRxLimit.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_BigCombineRxLimit_Write
            // 
            this.btn_BigCombineRxLimit_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_BigCombineRxLimit_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param10 write button at (402, 327).
            this.btn_BigCombineRxLimit_Write.Location = new System.Drawing.Point(402, 327);
            this.btn_BigCombineRxLimit_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_BigCombineRxLimit_Write.Name = "btn_BigCombineRxLimit_Write";
            this.btn_BigCombineRxLimit_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_BigCombineRxLimit_Write.TabIndex = 194;
            this.btn_BigCombineRxLimit_Write.Text = "设 置";
            this.btn_BigCombineRxLimit_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param10 goes through btn_BigCombineRxLimit_Write_Click.
            this.btn_BigCombineRxLimit_Write.Click += new System.EventHandler(this.btn_BigCombineRxLimit_Write_Click);
            // 
            // tb_ObjectRyLimit
            // 
            this.tb_ObjectRyLimit.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_ObjectRyLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_ObjectRyLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            // y 293 is 35 above Param10's 328.
            this.tb_ObjectRyLimit.Location = new System.Drawing.Point(180, 293);
            this.tb_ObjectRyLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_ObjectRyLimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_ObjectRyLimit.Name = "tb_ObjectRyLimit";
            this.tb_ObjectRyLimit.Padding = new System.Windows.Forms.Padding(5);
            this.tb_ObjectRyLimit.ShowText = false;
            this.tb_ObjectRyLimit.Size = new System.Drawing.Size(108, 29);
            // Indices 188 to 191 run box, read, write, label.
            this.tb_ObjectRyLimit.TabIndex = 188;
            this.tb_ObjectRyLimit.Text = "0.00";
            this.tb_ObjectRyLimit.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The Param9 interval "[4.2,10]" is also used by Param7.
            this.toolTip_Message.SetToolTip(this.tb_ObjectRyLimit, "[4.2,10]");
            this.tb_ObjectRyLimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_ObjectRyLimit.Watermark = "[4.2,10]";
            // 
            // btn_ObjectRyLimit_Read
            // 
            this.btn_ObjectRyLimit_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ObjectRyLimit_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param9 read button at (312, 292).
            this.btn_ObjectRyLimit_Read.Location = new System.Drawing.Point(312, 292);
            this.btn_ObjectRyLimit_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ObjectRyLimit_Read.Name = "btn_ObjectRyLimit_Read";
            this.btn_ObjectRyLimit_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_ObjectRyLimit_Read.TabIndex = 189;
            this.btn_ObjectRyLimit_Read.Text = "读 取";
            this.btn_ObjectRyLimit_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Reading Param9 goes through btn_BigCombineRyLimit's neighbour handler
            // btn_ObjectRyLimit_Read_Click.
            this.btn_ObjectRyLimit_Read.Click += new System.EventHandler(this.btn_ObjectRyLimit_Read_Click);
            // 
            // lb_ObjectRyLimit
            // 
            this.lb_ObjectRyLimit.BackColor = System.Drawing.Color.Transparent;
            this.lb_ObjectRyLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_ObjectRyLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_ObjectRyLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param9 label at y 296 is the box's 293 plus 3.
            this.lb_ObjectRyLimit.Location = new System.Drawing.Point(1, 296);
            this.lb_ObjectRyLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_ObjectRyLimit.Name = "lb_ObjectRyLimit";
            this.lb_ObjectRyLimit.Size = new System.Drawing.Size(172, 23);
            this.lb_ObjectRyLimit.StyleCustomMode = true;
            this.lb_ObjectRyLimit.TabIndex = 191;
            this.lb_ObjectRyLimit.Text = "Alogrithm Param9：";
            this.lb_ObjectRyLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_ObjectRyLimit.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_ObjectRyLimit_Write
            // 
            this.btn_ObjectRyLimit_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ObjectRyLimit_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param9 write button at (402, 292).
            this.btn_ObjectRyLimit_Write.Location = new System.Drawing.Point(402, 292);
            this.btn_ObjectRyLimit_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ObjectRyLimit_Write.Name = "btn_ObjectRyLimit_Write";
            this.btn_ObjectRyLimit_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_ObjectRyLimit_Write.TabIndex = 190;
            this.btn_ObjectRyLimit_Write.Text = "设 置";
            this.btn_ObjectRyLimit_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param9 goes through btn_ObjectRyLimit_Write_Click.
            this.btn_ObjectRyLimit_Write.Click += new System.EventHandler(this.btn_ObjectRyLimit_Write_Click);
            // 
            // tb_ObjectVxLimit
            // 
            this.tb_ObjectVxLimit.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_ObjectVxLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_ObjectVxLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            // y 258 is 35 above Param9's 293.
            this.tb_ObjectVxLimit.Location = new System.Drawing.Point(180, 258);
            this.tb_ObjectVxLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_ObjectVxLimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_ObjectVxLimit.Name = "tb_ObjectVxLimit";
            this.tb_ObjectVxLimit.Padding = new System.Windows.Forms.Padding(5);
            this.tb_ObjectVxLimit.ShowText = false;
            this.tb_ObjectVxLimit.Size = new System.Drawing.Size(108, 29);
            // Param8's indices are not consecutive: 156 for the box, 170 read, 177 write, 183
            // label. They still rise in box, read, write, label order and all fall between
            // Param7's 155 and Param9's 188, so the tab sequence is unchanged.
            this.tb_ObjectVxLimit.TabIndex = 156;
            this.tb_ObjectVxLimit.Text = "0.00";
            this.tb_ObjectVxLimit.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The Param8 interval is "[0.5,3.8]".
            this.toolTip_Message.SetToolTip(this.tb_ObjectVxLimit, "[0.5,3.8]");
            this.tb_ObjectVxLimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_ObjectVxLimit.Watermark = "[0.5,3.8]";
            // 
            // btn_ObjectVxLimit_Read
            // 
            this.btn_ObjectVxLimit_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ObjectVxLimit_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param8 read button at (312, 257).
            this.btn_ObjectVxLimit_Read.Location = new System.Drawing.Point(312, 257);
            this.btn_ObjectVxLimit_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ObjectVxLimit_Read.Name = "btn_ObjectVxLimit_Read";
            this.btn_ObjectVxLimit_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_ObjectVxLimit_Read.TabIndex = 170;
            this.btn_ObjectVxLimit_Read.Text = "读 取";
            this.btn_ObjectVxLimit_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Reading Param8 goes through btn_ObjectVxLimit_Read_Click.
            this.btn_ObjectVxLimit_Read.Click += new System.EventHandler(this.btn_ObjectVxLimit_Read_Click);
            // 
            // lb_ObjectVxLimit
            // 
            this.lb_ObjectVxLimit.BackColor = System.Drawing.Color.Transparent;
            this.lb_ObjectVxLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_ObjectVxLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_ObjectVxLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param8 label at y 261 is the box's 258 plus 3.
            this.lb_ObjectVxLimit.Location = new System.Drawing.Point(1, 261);
            this.lb_ObjectVxLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_ObjectVxLimit.Name = "lb_ObjectVxLimit";
            this.lb_ObjectVxLimit.Size = new System.Drawing.Size(172, 23);
            this.lb_ObjectVxLimit.StyleCustomMode = true;
            this.lb_ObjectVxLimit.TabIndex = 183;
            this.lb_ObjectVxLimit.Text = "Alogrithm Param8：";
            this.lb_ObjectVxLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_ObjectVxLimit.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_ObjectVxLimit_Write
            // 
            this.btn_ObjectVxLimit_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ObjectVxLimit_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param8 write button at (402, 257).
            this.btn_ObjectVxLimit_Write.Location = new System.Drawing.Point(402, 257);
            this.btn_ObjectVxLimit_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ObjectVxLimit_Write.Name = "btn_ObjectVxLimit_Write";
            this.btn_ObjectVxLimit_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_ObjectVxLimit_Write.TabIndex = 177;
            this.btn_ObjectVxLimit_Write.Text = "设 置";
            this.btn_ObjectVxLimit_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param8 goes through btn_ObjectVxLimit_Write_Click.
            this.btn_ObjectVxLimit_Write.Click += new System.EventHandler(this.btn_ObjectVxLimit_Write_Click);
            // 
            // lb_ClusterRyLimit
            // 
            this.lb_ClusterRyLimit.BackColor = System.Drawing.Color.Transparent;
            this.lb_ClusterRyLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_ClusterRyLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_ClusterRyLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param7 label at y 226 is 3 below its text box at 223.
            this.lb_ClusterRyLimit.Location = new System.Drawing.Point(1, 226);
            this.lb_ClusterRyLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_ClusterRyLimit.Name = "lb_ClusterRyLimit";
            this.lb_ClusterRyLimit.Size = new System.Drawing.Size(172, 23);
            this.lb_ClusterRyLimit.StyleCustomMode = true;
            // Indices 152 to 155 run box, read, write, label again, even though the code order
            // differs.
            this.lb_ClusterRyLimit.TabIndex = 155;
            this.lb_ClusterRyLimit.Text = "Alogrithm Param7：";
            this.lb_ClusterRyLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_ClusterRyLimit.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_ClusterRyLimit_Write
            // 
            this.btn_ClusterRyLimit_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ClusterRyLimit_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param7 write button at (402, 222).
            this.btn_ClusterRyLimit_Write.Location = new System.Drawing.Point(402, 222);
            this.btn_ClusterRyLimit_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ClusterRyLimit_Write.Name = "btn_ClusterRyLimit_Write";
            this.btn_ClusterRyLimit_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_ClusterRyLimit_Write.TabIndex = 154;
            this.btn_ClusterRyLimit_Write.Text = "设 置";
            this.btn_ClusterRyLimit_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param7 goes through btn_ClusterRyLimit_Write_Click.
            this.btn_ClusterRyLimit_Write.Click += new System.EventHandler(this.btn_ClusterRyLimit_Write_Click);
            // 
            // btn_ClusterRyLimit_Read
            // 
            this.btn_ClusterRyLimit_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ClusterRyLimit_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param7 read button at (312, 222).
            this.btn_ClusterRyLimit_Read.Location = new System.Drawing.Point(312, 222);
            this.btn_ClusterRyLimit_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ClusterRyLimit_Read.Name = "btn_ClusterRyLimit_Read";
            this.btn_ClusterRyLimit_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_ClusterRyLimit_Read.TabIndex = 153;
            this.btn_ClusterRyLimit_Read.Text = "读 取";
            this.btn_ClusterRyLimit_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Reading Param7 goes through btn_ClusterRyLimit_Read_Click.
            this.btn_ClusterRyLimit_Read.Click += new System.EventHandler(this.btn_ClusterRyLimit_Read_Click);
            // 
            // tb_ClusterRyLimit
            // 
            this.tb_ClusterRyLimit.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_ClusterRyLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_ClusterRyLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            // y 223 is 35 above Param8's 258.
            this.tb_ClusterRyLimit.Location = new System.Drawing.Point(180, 223);
            this.tb_ClusterRyLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_ClusterRyLimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_ClusterRyLimit.Name = "tb_ClusterRyLimit";
            this.tb_ClusterRyLimit.Padding = new System.Windows.Forms.Padding(5);
            this.tb_ClusterRyLimit.ShowText = false;
            this.tb_ClusterRyLimit.Size = new System.Drawing.Size(108, 29);
            this.tb_ClusterRyLimit.TabIndex = 152;
            this.tb_ClusterRyLimit.Text = "0.00";
            this.tb_ClusterRyLimit.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The Param7 interval "[4.2,10]" is the same as Param9's.
            this.toolTip_Message.SetToolTip(this.tb_ClusterRyLimit, "[4.2,10]");
            this.tb_ClusterRyLimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_ClusterRyLimit.Watermark = "[4.2,10]";
            // 
            // tb_ClusterVxLimit
            // 
            this.tb_ClusterVxLimit.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_ClusterVxLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_ClusterVxLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            // y 188 is 35 above Param7's 223.
            this.tb_ClusterVxLimit.Location = new System.Drawing.Point(180, 188);
            this.tb_ClusterVxLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_ClusterVxLimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_ClusterVxLimit.Name = "tb_ClusterVxLimit";
            this.tb_ClusterVxLimit.Padding = new System.Windows.Forms.Padding(5);
            this.tb_ClusterVxLimit.ShowText = false;
            this.tb_ClusterVxLimit.Size = new System.Drawing.Size(108, 29);
            // Param6's indices are 120 box, 134 read, 141 write, 147 label. The gaps do not change
            // the order, since they fit between Param5's 119 and Param7's 152.
            this.tb_ClusterVxLimit.TabIndex = 120;
            this.tb_ClusterVxLimit.Text = "0.00";
            this.tb_ClusterVxLimit.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The Param6 interval is "[0.5,3.8]".
            this.toolTip_Message.SetToolTip(this.tb_ClusterVxLimit, "[0.5,3.8]");
            this.tb_ClusterVxLimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.tb_ClusterVxLimit.Watermark = "[0.5,3.8]";
            // 
            // btn_ClusterVxLimit_Read
            // 
            this.btn_ClusterVxLimit_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ClusterVxLimit_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param6 read button at (312, 187).
            this.btn_ClusterVxLimit_Read.Location = new System.Drawing.Point(312, 187);
            this.btn_ClusterVxLimit_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ClusterVxLimit_Read.Name = "btn_ClusterVxLimit_Read";
            this.btn_ClusterVxLimit_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_ClusterVxLimit_Read.TabIndex = 134;
            this.btn_ClusterVxLimit_Read.Text = "读 取";
            this.btn_ClusterVxLimit_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Reading Param6 goes through btn_ClusterVxLimit_Read_Click.
            this.btn_ClusterVxLimit_Read.Click += new System.EventHandler(this.btn_ClusterVxLimit_Read_Click);
            // 
            // lb_ClusterVxLimit
            // 
            this.lb_ClusterVxLimit.BackColor = System.Drawing.Color.Transparent;
            this.lb_ClusterVxLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_ClusterVxLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_ClusterVxLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param6 label at y 191 is the box's 188 plus 3.
            this.lb_ClusterVxLimit.Location = new System.Drawing.Point(1, 191);
            this.lb_ClusterVxLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_ClusterVxLimit.Name = "lb_ClusterVxLimit";
            this.lb_ClusterVxLimit.Size = new System.Drawing.Size(172, 23);
            this.lb_ClusterVxLimit.StyleCustomMode = true;
            this.lb_ClusterVxLimit.TabIndex = 147;
            this.lb_ClusterVxLimit.Text = "Alogrithm Param6：";
            this.lb_ClusterVxLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_ClusterVxLimit.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_ClusterVxLimit_Write
            // 
            this.btn_ClusterVxLimit_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ClusterVxLimit_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param6 write button at (402, 187).
            this.btn_ClusterVxLimit_Write.Location = new System.Drawing.Point(402, 187);
            this.btn_ClusterVxLimit_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ClusterVxLimit_Write.Name = "btn_ClusterVxLimit_Write";
            this.btn_ClusterVxLimit_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_ClusterVxLimit_Write.TabIndex = 141;
            this.btn_ClusterVxLimit_Write.Text = "设 置";
            this.btn_ClusterVxLimit_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param6 goes through btn_ClusterVxLimit_Write_Click.
            this.btn_ClusterVxLimit_Write.Click += new System.EventHandler(this.btn_ClusterVxLimit_Write_Click);
            // 
            // lb_GoRangSNRLimit
            // 
            this.lb_GoRangSNRLimit.BackColor = System.Drawing.Color.Transparent;
            this.lb_GoRangSNRLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_GoRangSNRLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_GoRangSNRLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param5 label at y 156 is 3 below its text box at 153.
            this.lb_GoRangSNRLimit.Location = new System.Drawing.Point(1, 156);
            this.lb_GoRangSNRLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_GoRangSNRLimit.Name = "lb_GoRangSNRLimit";
            this.lb_GoRangSNRLimit.Size = new System.Drawing.Size(172, 23);
            this.lb_GoRangSNRLimit.StyleCustomMode = true;
            this.lb_GoRangSNRLimit.TabIndex = 119;
            this.lb_GoRangSNRLimit.Text = "Alogrithm Param5：";
            this.lb_GoRangSNRLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_GoRangSNRLimit.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_GoRangSNRLimit_Write
            // 
            this.btn_GoRangSNRLimit_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_GoRangSNRLimit_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param5 write button at (402, 152).
            this.btn_GoRangSNRLimit_Write.Location = new System.Drawing.Point(402, 152);
            this.btn_GoRangSNRLimit_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_GoRangSNRLimit_Write.Name = "btn_GoRangSNRLimit_Write";
            this.btn_GoRangSNRLimit_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_GoRangSNRLimit_Write.TabIndex = 118;
            this.btn_GoRangSNRLimit_Write.Text = "设 置";
            this.btn_GoRangSNRLimit_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param5 goes through btn_GoRangSNRLimit_Write_Click.
            this.btn_GoRangSNRLimit_Write.Click += new System.EventHandler(this.btn_GoRangSNRLimit_Write_Click);
            // 
            // btn_GoRangSNRLimit_Read
            // 
            this.btn_GoRangSNRLimit_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_GoRangSNRLimit_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param5 read button at (312, 152).
            this.btn_GoRangSNRLimit_Read.Location = new System.Drawing.Point(312, 152);
            this.btn_GoRangSNRLimit_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_GoRangSNRLimit_Read.Name = "btn_GoRangSNRLimit_Read";
            this.btn_GoRangSNRLimit_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_GoRangSNRLimit_Read.TabIndex = 117;
            this.btn_GoRangSNRLimit_Read.Text = "读 取";
            this.btn_GoRangSNRLimit_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Reading Param5 goes through btn_GoRangSNRLimit_Read_Click.
            this.btn_GoRangSNRLimit_Read.Click += new System.EventHandler(this.btn_GoRangSNRLimit_Read_Click);
            // 
            // tb_GoRangSNRLimit
            // 
            this.tb_GoRangSNRLimit.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_GoRangSNRLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            // Zero decimal places go with the Integer edit type below. This makes Param5 and
            // Param4 the whole-number rows, shown as "0" rather than "0.00".
            this.tb_GoRangSNRLimit.DecimalPlaces = 0;
            this.tb_GoRangSNRLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            // y 153 is 35 above Param6's 188.
            this.tb_GoRangSNRLimit.Location = new System.Drawing.Point(180, 153);
            this.tb_GoRangSNRLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_GoRangSNRLimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_GoRangSNRLimit.Name = "tb_GoRangSNRLimit";
            this.tb_GoRangSNRLimit.Padding = new System.Windows.Forms.Padding(5);
            this.tb_GoRangSNRLimit.ShowText = false;
            this.tb_GoRangSNRLimit.Size = new System.Drawing.Size(108, 29);
            // Indices 116 to 119 run box, read, write, label.
            this.tb_GoRangSNRLimit.TabIndex = 116;
            this.tb_GoRangSNRLimit.Text = "0";
            this.tb_GoRangSNRLimit.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The integer interval "[500,2000]" is shared with Param4 and is far larger than the
            // decimal ranges of the later rows.
            this.toolTip_Message.SetToolTip(this.tb_GoRangSNRLimit, "[500,2000]");
            // The Integer edit type limits typing to whole numbers, so 500 is accepted and 500.5
            // is not. The range itself is not applied here.
            this.tb_GoRangSNRLimit.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_GoRangSNRLimit.Watermark = "[500,2000]";
            // 
            // tb_ComeRangSNRLimit
            // 
            this.tb_ComeRangSNRLimit.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.tb_ComeRangSNRLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_ComeRangSNRLimit.DecimalPlaces = 0;
            this.tb_ComeRangSNRLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            // y 118 is 35 above Param5's 153.
            this.tb_ComeRangSNRLimit.Location = new System.Drawing.Point(180, 118);
            this.tb_ComeRangSNRLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tb_ComeRangSNRLimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.tb_ComeRangSNRLimit.Name = "tb_ComeRangSNRLimit";
            this.tb_ComeRangSNRLimit.Padding = new System.Windows.Forms.Padding(5);
            this.tb_ComeRangSNRLimit.ShowText = false;
            this.tb_ComeRangSNRLimit.Size = new System.Drawing.Size(108, 29);
            // Param4's indices are 84 box, 98 read, 105 write, 111 label. They stay in row order
            // and below Param5's 116.
            this.tb_ComeRangSNRLimit.TabIndex = 84;
            this.tb_ComeRangSNRLimit.Text = "0";
            this.tb_ComeRangSNRLimit.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The Param4 interval "[500,2000]" is the same as Param5's.
            this.toolTip_Message.SetToolTip(this.tb_ComeRangSNRLimit, "[500,2000]");
            this.tb_ComeRangSNRLimit.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.tb_ComeRangSNRLimit.Watermark = "[500,2000]";
            // 
            // btn_ComeRangSNRLimit_Read
            // 
            this.btn_ComeRangSNRLimit_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ComeRangSNRLimit_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param4 read button at (312, 117).
            this.btn_ComeRangSNRLimit_Read.Location = new System.Drawing.Point(312, 117);
            this.btn_ComeRangSNRLimit_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ComeRangSNRLimit_Read.Name = "btn_ComeRangSNRLimit_Read";
            this.btn_ComeRangSNRLimit_Read.Size = new System.Drawing.Size(65, 30);
            this.btn_ComeRangSNRLimit_Read.TabIndex = 98;
            this.btn_ComeRangSNRLimit_Read.Text = "读 取";
            this.btn_ComeRangSNRLimit_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Reading Param4 goes through btn_ComeRangSNRLimit_Read_Click.
            this.btn_ComeRangSNRLimit_Read.Click += new System.EventHandler(this.btn_ComeRangSNRLimit_Read_Click);
            // 
            // lb_ComeRangSNRLimit
            // 
            this.lb_ComeRangSNRLimit.BackColor = System.Drawing.Color.Transparent;
            this.lb_ComeRangSNRLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_ComeRangSNRLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_ComeRangSNRLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param4 label at y 121 is the box's 118 plus 3.
            this.lb_ComeRangSNRLimit.Location = new System.Drawing.Point(1, 121);
            this.lb_ComeRangSNRLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_ComeRangSNRLimit.Name = "lb_ComeRangSNRLimit";
            this.lb_ComeRangSNRLimit.Size = new System.Drawing.Size(172, 23);
            this.lb_ComeRangSNRLimit.StyleCustomMode = true;
            this.lb_ComeRangSNRLimit.TabIndex = 111;
            this.lb_ComeRangSNRLimit.Text = "Alogrithm Param4：";
            this.lb_ComeRangSNRLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_ComeRangSNRLimit.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_ComeRangSNRLimit_Write
            // 
            this.btn_ComeRangSNRLimit_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ComeRangSNRLimit_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param4 write button at (402, 117).
            this.btn_ComeRangSNRLimit_Write.Location = new System.Drawing.Point(402, 117);
            this.btn_ComeRangSNRLimit_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_ComeRangSNRLimit_Write.Name = "btn_ComeRangSNRLimit_Write";
            this.btn_ComeRangSNRLimit_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_ComeRangSNRLimit_Write.TabIndex = 105;
            this.btn_ComeRangSNRLimit_Write.Text = "设 置";
            this.btn_ComeRangSNRLimit_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param4 goes through btn_ComeRangSNRLimit_Write_Click.
            this.btn_ComeRangSNRLimit_Write.Click += new System.EventHandler(this.btn_ComeRangSNRLimit_Write_Click);
            // 
            // lb_VMinEnergy
            // 
            this.lb_VMinEnergy.BackColor = System.Drawing.Color.Transparent;
            this.lb_VMinEnergy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_VMinEnergy.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_VMinEnergy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            // The Param3 label at y 86 follows the 35-pixel step from Param4's label at 121.
            this.lb_VMinEnergy.Location = new System.Drawing.Point(1, 86);
            this.lb_VMinEnergy.MinimumSize = new System.Drawing.Size(1, 1);
            this.lb_VMinEnergy.Name = "lb_VMinEnergy";
            this.lb_VMinEnergy.Size = new System.Drawing.Size(172, 23);
            this.lb_VMinEnergy.StyleCustomMode = true;
            // The label gets 83, the write button 82 and the read button 81, so Param3's controls
            // come before every Param4 index starting at 84.
            this.lb_VMinEnergy.TabIndex = 83;
            this.lb_VMinEnergy.Text = "Alogrithm Param3：";
            this.lb_VMinEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_VMinEnergy.MouseHover += new System.EventHandler(this._MouseOverTip);
            // 
            // btn_VMinEnergy_Write
            // 
            this.btn_VMinEnergy_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_VMinEnergy_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param3 write button at (402, 82) is 35 above Param4's 117.
            this.btn_VMinEnergy_Write.Location = new System.Drawing.Point(402, 82);
            this.btn_VMinEnergy_Write.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_VMinEnergy_Write.Name = "btn_VMinEnergy_Write";
            this.btn_VMinEnergy_Write.Size = new System.Drawing.Size(65, 30);
            this.btn_VMinEnergy_Write.TabIndex = 82;
            this.btn_VMinEnergy_Write.Text = "设 置";
            this.btn_VMinEnergy_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Setting Param3 goes through btn_VMinEnergy_Write_Click.
            this.btn_VMinEnergy_Write.Click += new System.EventHandler(this.btn_VMinEnergy_Write_Click);
            // 
            // btn_VMinEnergy_Read
            // 
            this.btn_VMinEnergy_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_VMinEnergy_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The Param3 read button at (312, 82) shares the row's y with the write button.
            this.btn_VMinEnergy_Read.Location = new System.Drawing.Point(312, 82);
            this.btn_VMinEnergy_Read.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_VMinEnergy_Read.Name = "btn_VMinEnergy_Read";
            this.btn_VMinEnergy_Read.Size = new System.Drawing.Size(65, 30);
            // TabIndex 81 is the lowest index set in this method, making this read button the
            // first panel control reached by Tab.
            this.btn_VMinEnergy_Read.TabIndex = 81;
            this.btn_VMinEnergy_Read.Text = "读 取";
            // The method ends after this button's font setup. Its caption and font match every
            // other read button.
            this.btn_VMinEnergy_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }
    }
}
