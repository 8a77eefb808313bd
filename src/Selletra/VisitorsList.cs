/*
 * Shows the users behind a table of visitorPK values and filters them as the user types. The
 * picked user's pk is handed back through a static field of the calling screen, and then the list
 * closes. Enter or Down in the search box moves focus to the grid, where Enter or a double-click
 * picks the current visible row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Selletra
{
    /// <summary>
    /// Lets the user pick one of the visitors (users) that a product has, given as a table of
    /// visitorPK. The chosen visitor goes to the visitorPK field of the invoice screen named by
    /// wichForm.
    /// </summary>
    public partial class VisitorsList : Form
    {
        private DataTable visitors;
        private string wichForm = string.Empty;

        public VisitorsList(DataTable visitors, string wichForm)
        {
            this.visitors = visitors;
            this.wichForm = wichForm;
            InitializeComponent();
        }

        private void VisitorsList_Load(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                foreach (DataRow row in visitors.Rows)
                {
                    // One lookup per visitorPK, on the one open connection. A pk with no users row
                    // adds no line, and a pk that appears twice in the table adds the user twice.
                    using (SqlCommand cmd = new SqlCommand("select code, name, family from users where pk = @pk", con))
                    {
                        cmd.Parameters.AddWithValue("@pk", Convert.ToInt64(row["visitorPK"]));
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // The hidden pk column keeps the visitorPK, so the pick needs no
                                // second lookup.
                                grid1.Rows.Add(reader["code"].ToString(), (reader["name"] + " " + reader["family"]).Trim(), row["visitorPK"].ToString());
                            }
                        }
                    }
                }
            }
            textBox1.Focus();
        }

        void returnForm(long pk)
        {
            // Matched lower-cased. An unknown form name sets nothing, but the list still closes.
            switch (wichForm.ToLower())
            {
                case "mainformfactor":
                    MainFormFactor.visitorPK = pk;
                    break;
                case "khadamatfactor":
                    CyleNia.KhadamatFactor.visitorPK = pk;
                    break;
            }
            this.Close();
        }

        private void ReturnCurrentRow()
        {
            // No current cell, or a current row hidden by the filter, picks nothing.
            if (grid1.CurrentCell == null || !grid1.Rows[grid1.CurrentCell.RowIndex].Visible)
            {
                return;
            }
            returnForm(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The filter and each name get the same yeh replacement, so text typed with either
            // form of the letter matches. A row stays visible when its name or code contains the
            // filter as a plain substring, and an empty filter shows every row.
            string filter = textBox1.Text.Trim().Replace("ی", "ي");
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].Visible = filter == string.Empty
                    || grid1["name", i].Value.ToString().Replace("ی", "ي").Contains(filter)
                    || grid1["code", i].Value.ToString().Contains(filter);
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Handled stops the grid's own Enter handling, which would move to the next row
                // before the pick.
                e.Handled = true;
                ReturnCurrentRow();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ReturnCurrentRow();
        }

        private void VisitorsList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
