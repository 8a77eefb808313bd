/*
 * Lets the user pick a date range and a set of customers, then opens AsnadDaryaftaniGrid with
 * those choices. On load the grid is filled from contacts of type customer for the current fpCode
 * that pass Class1.DetermineAccessCustomers, and every row is ticked. Toolbar buttons and the
 * context menu tick or untick all rows or only selected rows, and the search box hides rows whose
 * code and name both lack the typed text. The view button, or F2, gathers the pk values of ticked
 * rows, shows the result form modally and then closes this form.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Public;
using Public.DBManagement;

namespace     Reports.khazaneh
{
    public partial class AsnadDaryaftani : Form
    {

        public AsnadDaryaftani()
        {
            InitializeComponent();
        }

        #region Routines

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < grid1.Rows.Count; i++) grid1["tik", i].Value = true;
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < grid1.Rows.Count; i++) grid1["tik", i].Value = false;
        }

        /// <summary>
        /// Clears and rebuilds the grid in query order (HAFamily, HAName, HOName). A row is added
        /// only when the access check for "report" returns "allow". The name cell joins the three
        /// name fields with spaces, and pk goes into the hidden column as a string.
        /// </summary>
        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            var pc_class1 = new Class1();
            var dt = new DataTable();
            dt = MainAction.PublicSelect("select HAName,HAFamily,HOName,pk,code from contacts where type = 'customer' and fpCode = " + PublicVars.fpCode + " order by HAFamily,HAName,HOName");
            if (dt.Rows.Count > 0)
                for (var i = 0; i < dt.Rows.Count; i++)
                    if (pc_class1.DetermineAccessCustomers(Convert.ToInt64(dt.Rows[i]["pk"]), "report") == "allow")
                    {
                        grid1.Rows.Add();
                        grid1["name", grid1.Rows.Count - 1].Value = dt.Rows[i]["HAFamily"] + " " + dt.Rows[i]["HAName"] + " " + dt.Rows[i]["HOName"];
                        grid1["code", grid1.Rows.Count - 1].Value = dt.Rows[i]["code"].ToString();
                        grid1["pk", grid1.Rows.Count - 1].Value = dt.Rows[i]["pk"].ToString();
                    }
        }
        #endregion

        /// <summary>
        /// Grid1_Refresh must run before toolStripButton2.PerformClick, or the tick-all pass would
        /// find no rows to tick.
        /// </summary>
        private void Bedehkaran_Load(object sender, EventArgs e)
        {
            var cl = new Class1();
            cl.GridTemplate(grid1, "public");
            Text = Text + '-' + PublicVars.fpName + '-' + PublicVars.userName;
            grid1.ContextMenuStrip = contextMenuStrip1;

            Grid1_Refresh();

            toolStripButton2.PerformClick();
            buttonX1.Focus();
            buttonX1.Select();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < grid1.Rows.Count; i++) grid1["tik", i].Value = true;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < grid1.Rows.Count; i++) grid1["tik", i].Value = false;
        }

        /// <summary>
        /// Acts only on selected rows; since the grid uses FullRowSelect, selecting any cell
        /// selects its whole row.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < grid1.Rows.Count; i++) if (Convert.ToBoolean(grid1.Rows[i].Selected)) grid1["tik", i].Value = true;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < grid1.Rows.Count; i++) if (Convert.ToBoolean(grid1.Rows[i].Selected)) grid1["tik", i].Value = false;

        }

        /// <summary>
        /// Empty dates get the wide bounds 1300/01/01 and 1450/01/01 so the range is open on that
        /// side. With an empty grid nothing happens.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (calendar1.GetDate() == string.Empty) calendar1.SetDate("1300/01/01");
            if (calendar2.GetDate() == string.Empty) calendar2.SetDate("1450/01/01");
            if (grid1.Rows.Count > 0)
            {
                try
                {
                    // The current row is always ticked; the empty catch covers the case where
                    // CurrentCell is null.
                    grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                }
                catch (Exception) { }

                var contacts = new ArrayList();
                for (var i = 0; i < grid1.Rows.Count; i++) if (Convert.ToBoolean(grid1["tik", i].Value)) contacts.Add(grid1["pk", i].Value);
                string type;
                // Hidden rows count too: with 5 rows all ticked, type is "all"; with 4 of 5
                // ticked, type is "person".
                if (contacts.Count == grid1.Rows.Count) type = "all";
                else type = "person";
                var pr = new AsnadDaryaftaniGrid(calendar1.GetDate(), calendar2.GetDate(), type, contacts);
                pr.ShowDialog();
                // Runs only after the modal dialog returns.
                Close();
            }
        }

        private void Bedehkaran_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so keys from child controls also arrive here and reach the
            // app-wide hotkey handler before Escape and F2 are checked.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F2) buttonX1.PerformClick();
        }

        /// <summary>
        /// Enter steps focus from the start date to the end date, then on to the grid.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) calendar2.Focus();
        }

        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) grid1.Focus();
        }

        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void searchBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (searchBox.Text == string.Empty)
                {
                    for (var i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                }
                else
                {



                    // When the last character typed is "ی", every "ی" in the text is replaced with
                    // "ي" so the filter compares against that form. Setting Text moves the caret,
                    // so it is put back at the end. The new Text raises TextChanged again, but its
                    // last character is then "ي", so this branch is not taken a second time.
                    if (searchBox.Text.Substring(searchBox.Text.Length - 1, 1) == "ی")
                    {
                        searchBox.Text = searchBox.Text.Replace("ی", "ي");
                        searchBox.Select(searchBox.Text.Length, 1);
                    }

                    for (var i = 0; i < grid1.Rows.Count; i++)
                    {

                        // Case-sensitive substring match on the trimmed text; a match in either
                        // code or name keeps the row visible. Any exception is shown in a message
                        // box.
                        if ((grid1["code", i].Value.ToString().Contains(searchBox.Text.Trim())) || (grid1["name", i].Value.ToString().Contains(searchBox.Text.Trim())))
                        {
                            grid1.Rows[i].Visible = true;
                        }
                        else
                        {
                            grid1.Rows[i].Visible = false;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void searchBox_Enter(object sender, EventArgs e)
        {
            // Yellow marks the search box while it has focus; leaving restores white.
            searchBox.BackColor = Color.Yellow;
        }

        private void searchBox_Leave(object sender, EventArgs e)
        {
            searchBox.BackColor = Color.White;
        }
    }
}
