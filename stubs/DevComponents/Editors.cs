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

    // An editor of a whole number: only digits (and a leading minus) can be typed; the text is checked on leaving.
    public class IntegerInput : VisualInputBase
    {
        int value;
        bool setting;

        public IntegerInput() { Text = "0"; }

        /// <summary>
        /// ShowUpDown draws no spin buttons in this stub; it only makes the Up and Down keys step
        /// the value, unlike DotNetBar, which shows up-down buttons beside the number.
        /// </summary>
        public bool ShowUpDown { get; set; }

        public int Value
        {
            get { return value; }
            set
            {
                int v = value;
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
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '-' && SelectionStart == 0))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || !ShowUpDown) return;
            if (e.KeyCode == Keys.Up) { Value = (int)Math.Min(int.MaxValue, (long)value + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Value = (int)Math.Max(int.MinValue, (long)value - 1); e.Handled = true; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting) return;
            // Persian and Arabic-Indic digits typed on a Persian keyboard count as digits.
            var digits = new System.Text.StringBuilder(Text.Length);
            foreach (char c in Text)
                digits.Append(c >= '\u06F0' && c <= '\u06F9' ? (char)('0' + c - '\u06F0') : c >= '\u0660' && c <= '\u0669' ? (char)('0' + c - '\u0660') : c);
            if (int.TryParse(digits.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v))
                SetValue(v);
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
        /// <summary>
        /// This stub only filters the typed keys and keeps the address as one plain text, unlike
        /// DotNetBar, which edits the four parts of the address as separate fields.
        /// </summary>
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
        public string Text { get; set; } = "";
        public Color BackColor { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public override string ToString() { return Text; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    // The month calendar of DateTimeAdv, shown as a MonthCalendar at its DisplayMonth and FirstDayOfWeek.
    public class MonthCalendarItem : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; } = DateTime.Today;
        public DayOfWeek FirstDayOfWeek { get; set; }

        protected override ToolStripItem CreateView()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1, FirstDayOfWeek = (Day)(((int)FirstDayOfWeek + 6) % 7) };
            cal.SetDate(DisplayMonth);
            return new ToolStripControlHost(cal);
        }
    }
}
