/*
 * Searches the contacts of the current fiscal period as the user types and opens the chosen
 * contact's history dialog. Search runs on Load and on every text change, and each run replaces
 * the grid's data. OpenHistory reads the hidden pk cell of the current row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Reports.CustomerHistory
{
    /// <summary>Finds a contact by code, name or mobile and opens its history (double-click or Enter).</summary>
    public class CustomerSearch1 : Form
    {
        private TextBox textBox1;
        private DataGridView grid1;

        public CustomerSearch1()
        {
            this.Text = "سوابق مشتری";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(700, 460);
            textBox1 = new TextBox();
            textBox1.Dock = DockStyle.Top;
            textBox1.TextChanged += delegate { Search(); };
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.CellDoubleClick += delegate { OpenHistory(); };
            grid1.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { e.Handled = true; OpenHistory(); } };
            this.Controls.Add(grid1);
            // The fill-docked grid is added before the top-docked text box, so the text box takes
            // the top strip and the grid fills what is left.
            this.Controls.Add(textBox1);
            this.Load += delegate { Search(); };
        }

        private void Search()
        {
            // The trimmed text is wrapped in % and matched against code, names, company and
            // mobile, so an empty box lists every contact of the period. The text is sent as a
            // parameter, so a % or _ typed by the user still acts as a wildcard.
            string like = "%" + textBox1.Text.Trim() + "%";
            grid1.DataSource = ParamSql.Select("select pk, code as 'کد', HAName as 'نام', HAFamily as 'نام خانوادگی', HOName as 'نام شرکت', HAMobile as 'موبایل' from contacts" +
                " where fpCode = @p0 and (code like @p1 or HAName like @p1 or HAFamily like @p1 or HOName like @p1 or HAMobile like @p1) order by code",
                PublicVars.fpCode, like);
            grid1.Columns["pk"].Visible = false;
        }

        private void OpenHistory()
        {
            if (grid1.CurrentRow == null)
                return;
            long pk = Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value);
            Public.CustomersHistory.CustomerHistory f = new Public.CustomersHistory.CustomerHistory(pk.ToString(), pk);
            f.ShowDialog();
        }
    }
}
