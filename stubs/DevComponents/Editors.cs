// Stand-in for DevComponents DotNetBar: the editors of DevComponents.Editors (IntegerInput, IpAddressInput,
// ComboItem), built on TextBox; they hold and check their value and raise ValueChanged.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
        public string Text { get; set; } = "";
    }

    public abstract class VisualInputBase : TextBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        eHorizontalAlignment alignment;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
        public bool AutoOverwrite { get; set; }
        public eHorizontalAlignment InputHorizontalAlignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                TextAlign = value == eHorizontalAlignment.Center ? HorizontalAlignment.Center
                    : value == eHorizontalAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }
    }

    // An editor of a whole number, kept between MinValue and MaxValue.
    public class IntegerInput : VisualInputBase
    {
        int value;
        bool setting;

        public IntegerInput() { Text = "0"; }

        public int MinValue { get; set; } = int.MinValue;
        public int MaxValue { get; set; } = int.MaxValue;
        public bool ShowUpDown { get; set; }

        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(MinValue, Math.Min(MaxValue, value));
                setting = true;
                Text = v.ToString(CultureInfo.CurrentCulture);
                setting = false;
                SetValue(v);
            }
        }

        public event EventHandler ValueChanged;

        void SetValue(int v)
        {
            if (v == value) return;
            value = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '-' && MinValue < 0 && SelectionStart == 0))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || !ShowUpDown) return;
            if (e.KeyCode == Keys.Up) { Value = (int)Math.Min((long)MaxValue, (long)value + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Value = (int)Math.Max((long)MinValue, (long)value - 1); e.Handled = true; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting) return;
            if (int.TryParse(Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out int v)
                || int.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out v))
                SetValue(Math.Max(MinValue, Math.Min(MaxValue, v)));
            else if (Text.Trim().Length == 0) SetValue(0);
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            Value = value;
        }
    }

    // An editor of an IPv4 address: four numbers 0-255 separated by dots.
    public class IpAddressInput : VisualInputBase
    {
        public string Value
        {
            get { return System.Net.IPAddress.TryParse(Text.Trim(), out _) ? Text.Trim() : null; }
            set { Text = value ?? ""; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    // An entry of a ComboBoxEx list.
    public class ComboItem
    {
        public ComboItem() { }
        public ComboItem(string text) { Text = text; }
        public ComboItem(string text, Color textColor) { Text = text; ForeColor = textColor; }
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public object Tag { get; set; }
        public string Name { get; set; } = "";
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Font FontStyle { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public override string ToString() { return Text; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    // The month calendar of DateTimeAdv: a MonthCalendar whose DisplayMonth and FirstDayOfWeek are kept.
    public class MonthCalendarItem : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; } = DateTime.Today;
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DateTime SelectedDate { get; set; } = DateTime.Today;
        public event EventHandler DateChanged;

        protected override ToolStripItem CreateView()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            cal.SetDate(SelectedDate);
            cal.DateSelected += (s, e) => { SelectedDate = e.Start; DateChanged?.Invoke(this, EventArgs.Empty); };
            return new ToolStripControlHost(cal);
        }
    }
}
