/*
 * A four-function calculator that keeps a running total. Digit keys build the number in the
 * read-only display, and each operator key folds that number into acc using the operator pressed
 * before it. Evaluation therefore runs strictly left to right, with no precedence. The on-screen
 * buttons and the keyboard both go through Press, which makes every state change.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>A four-function calculator (F12 or the calculator button of the main windows).</summary>
    public class Calculator : Form
    {
        private TextBox display;
        /// <summary>
        /// acc is the running result, op is the operator still waiting for its right operand (empty
        /// when none), and newNumber means the next digit starts a fresh number instead of
        /// extending the display.
        /// </summary>
        private double acc;
        private string op = string.Empty;
        private bool newNumber = true;

        public Calculator()
        {
            this.Text = "ماشین حساب";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ClientSize = new Size(220, 250);
            this.KeyPreview = true;
            display = new TextBox();
            display.ReadOnly = true;
            display.TextAlign = HorizontalAlignment.Right;
            display.Font = new Font(FontFamily.GenericSansSerif, 14F);
            display.Location = new Point(10, 10);
            display.Size = new Size(200, 30);
            display.Text = "0";
            this.Controls.Add(display);
            string[] keys = { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ".", "=", "+", "C" };
            for (int i = 0; i < keys.Length; i++)
            {
                Button b = new Button();
                b.Text = keys[i];
                b.Size = new Size(45, 35);
                // Four buttons a row: i % 4 picks the column and i / 4 the row, so C (i = 16) sits
                // alone at column 0 of the fifth row.
                b.Location = new Point(10 + (i % 4) * 50, 50 + (i / 4) * 40);
                b.Click += delegate (object s, EventArgs e) { Press(((Button)s).Text); };
                this.Controls.Add(b);
            }
            this.KeyPress += delegate (object s, KeyPressEventArgs e)
            {
                // Enter maps to = and Escape (27) to C; any other character is used only if it is
                // one of the key labels.
                string k = e.KeyChar == '\r' ? "=" : e.KeyChar == (char)27 ? "C" : e.KeyChar.ToString();
                if ("0123456789.+-*/=C".Contains(k))
                    Press(k);
            };
        }

        /// <summary>A digit extends the number shown; an operator applies the pending one; = shows the result; C clears.</summary>
        public void Press(string key)
        {
            if (key == "C")
            {
                acc = 0;
                op = string.Empty;
                display.Text = "0";
                newNumber = true;
            }
            else if (char.IsDigit(key[0]) || key == ".")
            {
                if (newNumber)
                    display.Text = key == "." ? "0." : key;
                else if (key != "." || !display.Text.Contains("."))
                    display.Text += key;
                newNumber = false;
            }
            else
            {
                double value = double.Parse(display.Text, CultureInfo.InvariantCulture);
                // The pending operator is applied only if a number was typed since the last
                // operator, or if none is pending, so pressing + then * just swaps op. Example 7 +
                // 3 =: + sets acc to 7 and op to +, then = adds 3, shows 10 and clears op.
                if (!newNumber || op == string.Empty)
                {
                    switch (op)
                    {
                        case "+": acc += value; break;
                        case "-": acc -= value; break;
                        case "*": acc *= value; break;
                        // A zero divisor gives 0 instead of infinity.
                        case "/": acc = value == 0 ? 0 : acc / value; break;
                        default: acc = value; break;
                    }
                }
                display.Text = acc.ToString(CultureInfo.InvariantCulture);
                op = key == "=" ? string.Empty : key;
                newNumber = true;
            }
        }
    }
}
