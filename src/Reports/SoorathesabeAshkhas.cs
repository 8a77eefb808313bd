/*
 * Lists the contacts of the current fiscal period that the user may report on, and opens the
 * account statement of the chosen one for the dates entered. Load fills the grid once through
 * Grid1_Refresh. Typing in the search box hides rows and shows them again without going back to
 * the database. The button, a double-click and Enter in the grid all go through ShowStatement,
 * which opens the row that has the current cell, as long as that row is still visible. The hidden
 * pk column carries the key that is handed to the statement.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    // Asks for the person and the date range of an account statement, then opens the statement
    // (ContactActionHistory) for that person.
    public partial class SoorathesabeAshkhas : Form
    {
        public SoorathesabeAshkhas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid from the contacts of the current fpCode, sorted by family name, first
        /// name and then HOName. A contact gets a row only when DetermineAccessCustomers returns
        /// "allow" for "report". The three name parts are joined with spaces and then trimmed, so
        /// empty parts at either end leave no stray space. For example, family "X" with empty name
        /// parts gives "X  ", which becomes "X".
        /// </summary>
        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            Public.Class1 cs = new Public.Class1();
            DataTable dt = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,HOName,pk,code from contacts where fpCode = " +
                Public.PublicVars.fpCode + " order by HAFamily,HAName,HOName");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (cs.DetermineAccessCustomers(Convert.ToInt64(dt.Rows[i]["pk"]), "report") == "allow")
                {
                    grid1.Rows.Add();
                    // Rows.Count - 1 is the row just added, because the grid has no new-row
                    // placeholder (AllowUserToAddRows is false).
                    grid1["name", grid1.Rows.Count - 1].Value = (dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " +
                        dt.Rows[i]["HOName"].ToString()).Trim();
                    grid1["code", grid1.Rows.Count - 1].Value = dt.Rows[i]["code"].ToString();
                    grid1["pk", grid1.Rows.Count - 1].Value = dt.Rows[i]["pk"].ToString();
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// The grid template is applied before the rows are filled, and focus goes to the search
        /// box so the user can start typing at once.
        /// </summary>
        private void SoorathesabeAshkhas_Load(object sender, EventArgs e)
        {
            Public.Class1 t = new Public.Class1();
            t.GridTemplate(grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            Grid1_Refresh();
            textBox1.Focus();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // A row stays visible when its name or its code contains the trimmed text, and the
                // match is case-sensitive. Empty text matches every row, so clearing the box shows
                // all rows again.
                grid1.Rows[i].Visible = grid1["name", i].Value.ToString().Contains(textBox1.Text.Trim()) ||
                    grid1["code", i].Value.ToString().Contains(textBox1.Text.Trim());
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Enter moves focus into the grid, but only when the grid has rows.
            if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Return) && grid1.Rows.Count > 0)
                grid1.Focus();
        }

        private void ShowStatement()
        {
            // A row hidden by the filter can still hold the current cell, so it is refused here
            // just like having no current cell.
            if (grid1.CurrentCell == null || !grid1.Rows[grid1.CurrentCell.RowIndex].Visible)
                return;
            // An empty date covers every record before or after, as the other date screens do.
            if (calendar1.GetDate() == string.Empty) calendar1.SetDate("1300/01/01");
            if (calendar2.GetDate() == string.Empty) calendar2.SetDate("1450/01/01");
            // The times make the range cover all of both end days. SetDate has already written any
            // filled-in dates back into the calendars.
            ContactActionHistory frm = new ContactActionHistory(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString(),
                calendar1.GetDate() + " 00:00:00", calendar2.GetDate() + " 23:59:59");
            // The statement is modal; it is disposed as soon as it closes.
            frm.ShowDialog();
            frm.Dispose();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            ShowStatement();
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowStatement();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ShowStatement();
            }
        }

        private void SoorathesabeAshkhas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets every key reach this handler before the focused control. Each key
            // goes to CallHotWideKey first, and then Escape closes the form.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
