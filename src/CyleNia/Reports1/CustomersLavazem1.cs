/*
 * Fills a drop-down with the customers of the current fpCode, then opens CustomersLavazem3 as a
 * modal dialog with the chosen customer's pk and the two calendar dates. The range starts as the
 * first day of the current year through today.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// Asks for a customer and a date range, then shows the parts used on that customer's cars in it (CustomersLavazem3).
    /// </summary>
    public partial class CustomersLavazem1 : Form
    {
        public CustomersLavazem1()
        {
            InitializeComponent();
        }

        private void CustomersLavazem1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // Keeps the year and slash of today's date, for example "1402/05/10" gives "1402/" and
            // then "1402/01/01".
            this.calendar1.SetDate(Public.Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            this.calendar2.SetDate(Public.Class1.GetCurrentDate());
            // Only contacts of type 'customer' in the current fpCode are listed, sorted by code.
            DataTable customers = Public.ParamSql.Select("select pk, code, haname, haFamily, hoName from contacts where type = 'customer' and fpCode = @p0 order by code", Public.PublicVars.fpCode);
            customers.Columns.Add("title", typeof(string));
            foreach (DataRow row in customers.Rows)
                row["title"] = (row["code"] + " " + row["haname"] + " " + row["haFamily"] + " " + row["hoName"]).Trim();
            // DisplayMember and ValueMember are set before DataSource, so the bound list shows the
            // title and returns the pk right away.
            this.comboBox1.DisplayMember = "title";
            this.comboBox1.ValueMember = "pk";
            this.comboBox1.DataSource = customers;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // An empty date leaves that side of the range open.
            if (this.calendar1.GetDate() == string.Empty)
                this.calendar1.SetDate("1300/01/01");
            if (this.calendar2.GetDate() == string.Empty)
                this.calendar2.SetDate("1450/01/01");
            // SelectedValue is null when no customers were loaded. The empty-date defaults above
            // have already been written back to the calendars by this point.
            if (this.comboBox1.SelectedValue == null)
            {
                MessageBox.Show("مشتری را انتخاب کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.comboBox1.Focus();
                return;
            }
            new CustomersLavazem3(Convert.ToInt64(this.comboBox1.SelectedValue), this.calendar1.GetDate(), this.calendar2.GetDate()).ShowDialog();
        }

        private void CustomersLavazem1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
