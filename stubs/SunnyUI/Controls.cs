// Part of the stand-in for the Sunny.UI control library (not the real library): the UI* controls, as plain WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// Sunny.UI's own UIButton is a custom-painted control, not a Button subclass; here every UI*
    /// control keeps plain WinForms painting, and most extra properties (colours, styles,
    /// alignments, watermarks, tips fonts) are only stored and change nothing on screen.
    /// </summary>
    public class UIButton : Button
    {
        public Font TipsFont { get; set; }
    }

    /// <summary>
    /// Symbol, SymbolSize and TipsText are only stored: no glyph or tip badge is drawn, whereas
    /// Sunny.UI paints both.
    /// </summary>
    public class UISymbolButton : UIButton
    {
        /// <summary>Glyph code; the callers also use it as a state flag, so it returns exactly what was set.</summary>
        public int Symbol { get; set; }
        public int SymbolSize { get; set; }
        public string TipsText { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    public class UISymbolLabel : UILabel
    {
        public int Symbol { get; set; }
        public Color SymbolColor { get; set; }
        public bool IsCircle { get; set; }
        public Point SymbolOffset { get; set; }
        public int SymbolSize { get; set; }
    }

    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer, Double }

        /// <summary>Integer and Double boxes accept only the keys of a number.</summary>
        public UIEditType Type { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public int DecimalPlaces { get; set; }
        public double DoubleValue { get; set; }
        public int IntValue { get; set; }
        public string TagString { get; set; }
        public string Watermark { get; set; }
        public bool ShowText { get; set; }
        public Point ButtonSymbolOffset { get; set; }
        public ContentAlignment TextAlignment { get; set; }

        public void SetTipsText(ToolTip toolTip, string text) => toolTip.SetToolTip(this, text);

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            // Only single keys are filtered. '-' and '.' may land anywhere and more than once.
            // Pasted text is not checked. Minimum, Maximum, DecimalPlaces, IntValue and
            // DoubleValue are plain fields never tied to Text, unlike Sunny.UI, where the values
            // follow the text.
            if (Type == UIEditType.String || char.IsControl(c) || char.IsDigit(c) || c == '-' || (Type == UIEditType.Double && c == '.')) return;
            e.Handled = true;
        }
    }

    public class UIComboBox : ComboBox
    {
        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public Color FillColor { get; set; }
        public Color ItemHoverColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public bool ShowClearButton { get; set; }
        public bool TrimFilter { get; set; }
        public string Watermark { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UICheckBox : CheckBox { }

    public class UIRadioButton : RadioButton { }

    public class UIGroupBox : GroupBox
    {
        public ContentAlignment TextAlignment { get; set; }
        public int TitleInterval { get; set; }
        public int TitleTop { get; set; }
    }

    public class UIRadioButtonGroup : UIGroupBox { }

    public class UIPanel : Panel
    {
        public Color FillColor { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UIRichTextBox : RichTextBox
    {
        public Color FillColor { get; set; }
        public bool ScrollBarStyleInherited { get; set; }
        public bool ShowText { get; set; }
        public bool StyleCustomMode { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UIProcessBar : ProgressBar
    {
        public Color FillColor { get; set; }

        /// <summary>Clamped to [0, Maximum] instead of throwing.</summary>
        public new int Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public new int Maximum
        {
            get => base.Maximum;
            set => base.Maximum = Math.Max(0, value);
        }
    }

    /// <summary>Shows its colour; a click opens a ColorDialog and raises DropDownClosed after the choice.</summary>
    public class UIColorPicker : Control
    {
        private Color value = Color.Black;

        public UIColorPicker()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Cursor = Cursors.Hand;
        }

        public event EventHandler DropDownClosed;

        public Color Value
        {
            get => value;
            set { this.value = value; Invalidate(); }
        }

        public UIDropDownStyle DropDownStyle { get; set; }
        public Color FillColor { get; set; }
        public string Watermark { get; set; }
        public ContentAlignment TextAlignment { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var b = new SolidBrush(value)) e.Graphics.FillRectangle(b, 3, 3, Width - 7, Height - 7);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dlg = new ColorDialog { Color = value })
            {
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Value = dlg.Color;
            }
            DropDownClosed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class UITabControl : TabControl
    {
        public string MainPage { get; set; }
        public Font TipsFont { get; set; }

        // The designers set DrawMode = OwnerDrawFixed: the tab captions are drawn here.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    public class UISplitContainer : SplitContainer
    {
        public Color BarColor { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    public class UIDataGridView : DataGridView
    {
        public int SelectedIndex { get; set; }
        public Color StripeOddColor { get; set; }
    }

    public class UIContextMenuStrip : ContextMenuStrip { }

    public class UIToolTip : ToolTip
    {
        public UIToolTip() { }
        public UIToolTip(IContainer container) : base(container) { }
    }

    /// <summary>Setting Style gives it to every open UIForm; a UIForm created later starts in the style last set.</summary>
    public class UIStyleManager : Component
    {
        internal static UIStyle Current = UIStyle.Blue;
        private UIStyle style = Current;

        public UIStyleManager() { }
        public UIStyleManager(IContainer container) => container.Add(this);

        public UIStyle Style
        {
            get => style;
            set
            {
                style = Current = value;
                foreach (var form in Application.OpenForms.OfType<UIForm>().ToList())
                    form.Style = value;
            }
        }
    }

    /// <summary>Folder picker over FolderBrowserDialog.</summary>
    public class FolderBrowserDialogEx
    {
        public string DirectoryPath { get; private set; }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var dlg = new FolderBrowserDialog())
            {
                var result = dlg.ShowDialog(owner);
                if (result == DialogResult.OK) DirectoryPath = dlg.SelectedPath;
                return result;
            }
        }
    }
}
