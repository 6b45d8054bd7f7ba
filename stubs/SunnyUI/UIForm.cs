// Part of the stand-in for the Sunny.UI control library (not the real library): the UIForm base form, with its
// title band painted in its style's main colour (UIStyleManager gives a set style to every open UIForm).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>A Form with a 35-px title band painted in the client area, Sunny-style dialogs and short-lived tips.</summary>
    public class UIForm : Form
    {
        private const int TitleHeight = 35;

        // The title band's colour for each style of UIStyles.PopularStyles(); any other style paints Blue's.
        private static readonly Dictionary<UIStyle, Color> MainColors = new Dictionary<UIStyle, Color>
        {
            [UIStyle.Blue] = Color.FromArgb(80, 160, 255),
            [UIStyle.Green] = Color.FromArgb(110, 190, 40),
            [UIStyle.Orange] = Color.FromArgb(220, 150, 40),
            [UIStyle.Red] = Color.FromArgb(230, 80, 80),
            [UIStyle.Gray] = Color.FromArgb(140, 140, 140),
            [UIStyle.Purple] = Color.FromArgb(150, 90, 210),
            [UIStyle.LayuiGreen] = Color.FromArgb(0, 150, 136),
            [UIStyle.LayuiRed] = Color.FromArgb(255, 87, 34),
            [UIStyle.LayuiOrange] = Color.FromArgb(255, 184, 0),
            [UIStyle.DarkBlue] = Color.FromArgb(20, 50, 110),
            [UIStyle.Black] = Color.FromArgb(40, 40, 40),
        };

        private UIStyle style = UIStyleManager.Current;

        public UIForm()
        {
            Padding = new Padding(0, TitleHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Font TitleFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
        public bool EscClose { get; set; }
        public bool ShowDragStretch { get; set; }
        public bool StyleCustomMode { get; set; }
        public StringAlignment TextAlignment { get; set; }
        /// <summary>Starts as the style last set on a UIStyleManager; repaints the title band when set.</summary>
        public UIStyle Style
        {
            get => style;
            set
            {
                style = value;
                Invalidate();
            }
        }

        /// <summary>Shows a menu button at the right of the title band that opens <see cref="ExtendMenu"/>.</summary>
        public bool ExtendBox { get; set; }
        public UIContextMenuStrip ExtendMenu { get; set; }

        private Rectangle ExtendRect => new Rectangle(ClientSize.Width - TitleHeight, 0, TitleHeight, TitleHeight);
        // The close box (ControlBox): left of the ▼ when there is one, else at the right.
        private Rectangle CloseRect => new Rectangle(ClientSize.Width - TitleHeight * (ExtendBox ? 2 : 1), 0, TitleHeight, TitleHeight);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            using (var band = new SolidBrush(MainColors.TryGetValue(Style, out Color main) ? main : MainColors[UIStyle.Blue]))
                g.FillRectangle(band, 0, 0, ClientSize.Width, TitleHeight);
            using (var sf = new StringFormat { Alignment = TextAlignment, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                g.DrawString(Text, TitleFont ?? Font, Brushes.White, new RectangleF(6, 0, ClientSize.Width - 12 - (ExtendBox ? TitleHeight : 0), TitleHeight), sf);
                sf.Alignment = StringAlignment.Center;
                if (ExtendBox) g.DrawString("▼", Font, Brushes.White, ExtendRect, sf);
                if (ControlBox) g.DrawString("×", Font, Brushes.White, CloseRect, sf);
            }
        }

        // Under Mono a transparent tool strip (as the designers set them) on this form stays black with the
        // manager's renderer; the professional renderer paints it.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ToolStrip strip)
                strip.RenderMode = ToolStripRenderMode.Professional;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ExtendBox && ExtendMenu != null && ExtendRect.Contains(e.Location))
                ExtendMenu.Show(this, ExtendRect.Left, ExtendRect.Bottom);
            else if (ControlBox && CloseRect.Contains(e.Location))
                Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (EscClose && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void ShowErrorDialog(string msg, bool words = false) => Dialog("Error", msg, MessageBoxButtons.OK, MessageBoxIcon.Error);

        public void ShowErrorDialog(string title, string msg, UIStyle style, bool showMask) => Dialog(title, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);

        public void ShowWarningDialog(string msg, bool showMask = false) => Dialog("Warning", msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        /// <summary>Asks a yes/no question; true when the user answers Yes.</summary>
        public bool ShowAskDialog(string title, string msg, UIStyle style = UIStyle.Blue) =>
            Dialog(title, msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        private DialogResult Dialog(string title, string msg, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (InvokeRequired)
                return (DialogResult)Invoke(new Func<DialogResult>(() => Dialog(title, msg, buttons, icon)));
            return MessageBox.Show(this, msg, title, buttons, icon);
        }

        public void ShowSuccessTip(string text, int delay = 1000, bool floating = true) => ShowTip(text, delay, Color.FromArgb(110, 190, 40));

        public void ShowErrorTip(string text, int delay = 1000, bool floating = true) => ShowTip(text, delay, Color.FromArgb(230, 80, 80));

        public void ShowInfoTip(string text, int delay = 1000, bool floating = true) => ShowTip(text, delay, Color.FromArgb(80, 160, 255));

        /// <summary>Shows a small borderless top-most window centred on the form for delay ms; never blocks, callable from any thread.</summary>
        private void ShowTip(string text, int delay, Color back)
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ShowTip(text, delay, back)));
                return;
            }
            var tip = new TipForm { BackColor = back };
            var label = new Label { AutoSize = true, Text = text, Font = Font, ForeColor = Color.White, Padding = new Padding(12, 8, 12, 8) };
            tip.Controls.Add(label);
            tip.ClientSize = label.PreferredSize;
            tip.Location = PointToScreen(new Point((ClientSize.Width - tip.Width) / 2, (ClientSize.Height - tip.Height) / 2));
            var timer = new Timer { Interval = Math.Max(delay, 1) };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                if (!tip.IsDisposed) tip.Close();
            };
            tip.Show(this);
            timer.Start();
        }

        private class TipForm : Form
        {
            public TipForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                TopMost = true;
            }

            protected override bool ShowWithoutActivation => true;
        }
    }
}
