/*
 * Shows and saves the fixed delivery charge setting of the current fiscal period. On load it reads
 * doStaticHaml and staticHamlPrice from settingEvberaMale into a check box and a numeric box, and
 * the save button writes both back through EvberaSetting.Save and then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Evbera
{
    /// <summary>
    /// The fixed delivery (haml) charge that a new Evbera invoice starts with: settingEvberaMale.staticHamlPrice,
    /// used while doStaticHaml is 1.
    /// </summary>
    public class StaticHamlPrice : Form
    {
        private CheckBox checkBox1;
        private NumericTextBox.NTextBox nTextBox1;
        private Button button1;

        public StaticHamlPrice()
        {
            Text = "هزینه حمل ثابت";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 320;
            Height = 160;
            checkBox1 = new CheckBox { Left = 12, Top = 12, Width = 280, Text = "هزینه حمل ثابت" };
            nTextBox1 = new NumericTextBox.NTextBox { Left = 12, Top = 42, Width = 280, Text = "0" };
            button1 = new Button { Left = 12, Top = 75, Width = 100, Text = "ثبت" };
            Controls.Add(checkBox1);
            Controls.Add(nTextBox1);
            Controls.Add(button1);
            button1.Click += button1_Click;
            Load += StaticHamlPrice_Load;
        }

        private void StaticHamlPrice_Load(object sender, EventArgs e)
        {
            // With no settings row, the check box stays unchecked and the price keeps its initial
            // "0".
            DataTable setting = EvberaSetting.Select("select doStaticHaml, staticHamlPrice from settingEvberaMale where fpCode = @fpCode");
            if (setting.Rows.Count > 0)
            {
                // The flag is compared as text, so only a stored value whose string form is "1"
                // ticks the box.
                checkBox1.Checked = setting.Rows[0]["doStaticHaml"].ToString() == "1";
                nTextBox1.Text = setting.Rows[0]["staticHamlPrice"].ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Thousands separators are stripped before the number check, so "1,250,000" is checked
            // and saved as 1250000.
            string price = nTextBox1.Text.Replace(",", "").Trim();
            if (!Class1.IsNumber(price))
            {
                MessageBox.Show("لطفا مبلغ را درست وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The check box is stored as 1 or 0 and the price as a double; the form closes only
            // after the number check has passed.
            EvberaSetting.Save("doStaticHaml = @p0, staticHamlPrice = @p1", checkBox1.Checked ? 1 : 0, Convert.ToDouble(price));
            Close();
        }
    }
}
