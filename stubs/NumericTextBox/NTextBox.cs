// Stand-in for the NumericTextBox control library (NTextBox, CustomTextBox), which no registry serves:
// a TextBox for numbers. In its numeric modes it takes only digits (Persian digits are turned into
// Latin ones), shows the whole part grouped by thousands with commas when DigitGroup is on, and gives
// the number without the commas in SimpleText, which the callers hand to Convert.ToDouble/ToInt64.
using System;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NumericTextBox
{
    public class NTextBox : DevComponents.DotNetBar.Controls.TextBoxX
    {
        public enum TextBoxMode { Normal, String, GeneralText, Integer, IntegerPositive, Number, OnlyDigit, Decimal, DecimalNumber, Numeric, Double, Money, Currency, PriceA }

        static readonly Regex number = new Regex(@"^-?\d+(\.\d*)?$");
        bool formatting;

        [DefaultValue(TextBoxMode.Integer)]
        public TextBoxMode Mode { get; set; } = TextBoxMode.Integer;

        [DefaultValue(true)]
        public bool DigitGroup { get; set; } = true;

        /// <summary>The text without the thousands separators.</summary>
        [Browsable(false)]
        public string SimpleText
        {
            get { return IsText ? Text : Text.Replace(",", ""); }
        }

        bool IsText
        {
            get { return Mode == TextBoxMode.Normal || Mode == TextBoxMode.String || Mode == TextBoxMode.GeneralText; }
        }

        bool AllowsPoint
        {
            get { return Mode == TextBoxMode.Decimal || Mode == TextBoxMode.DecimalNumber || Mode == TextBoxMode.Numeric || Mode == TextBoxMode.Double; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!IsText && !char.IsControl(e.KeyChar))
            {
                char c = e.KeyChar;
                if (c >= '\u06F0' && c <= '\u06F9') c = (char)('0' + (c - '\u06F0'));
                else if (c >= '\u0660' && c <= '\u0669') c = (char)('0' + (c - '\u0660'));
                e.KeyChar = c;
                bool ok = char.IsDigit(c)
                    || (c == '.' && AllowsPoint && !SimpleText.Contains("."))
                    || (c == '-' && Mode != TextBoxMode.OnlyDigit && Mode != TextBoxMode.IntegerPositive && SelectionStart == 0 && !Text.StartsWith("-"));
                if (!ok) e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!formatting && DigitGroup && !IsText && Mode != TextBoxMode.OnlyDigit)
            {
                string plain = Text.Replace(",", "");
                if (number.IsMatch(plain))
                {
                    string grouped = Group(plain);
                    if (grouped != Text)
                    {
                        // Keep the caret after the same digit it followed before the commas moved.
                        int digitsBefore = CountDigits(Text.Substring(0, Math.Min(SelectionStart, Text.Length)));
                        formatting = true;
                        Text = grouped;
                        formatting = false;
                        SelectionStart = CaretAfterDigits(grouped, digitsBefore);
                    }
                }
            }
            if (!formatting) base.OnTextChanged(e);
        }

        static string Group(string plain)
        {
            bool negative = plain.StartsWith("-");
            if (negative) plain = plain.Substring(1);
            int point = plain.IndexOf('.');
            string whole = point < 0 ? plain : plain.Substring(0, point);
            string rest = point < 0 ? "" : plain.Substring(point);
            var sb = new StringBuilder();
            for (int i = 0; i < whole.Length; i++)
            {
                if (i > 0 && (whole.Length - i) % 3 == 0) sb.Append(',');
                sb.Append(whole[i]);
            }
            return (negative ? "-" : "") + sb + rest;
        }

        static int CountDigits(string s)
        {
            int n = 0;
            foreach (char c in s) if (c != ',') n++;
            return n;
        }

        static int CaretAfterDigits(string s, int digits)
        {
            int i = 0;
            for (; i < s.Length && digits > 0; i++) if (s[i] != ',') digits--;
            return i;
        }
    }

    /// <summary>The library's plain text box; the code only names it in a using static.</summary>
    public class CustomTextBox : TextBox
    {
    }
}
