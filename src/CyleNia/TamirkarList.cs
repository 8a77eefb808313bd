/*
 * Shows the active users of the current fiscal period in a grid, with the row whose pk equals the
 * passed tamirkarPK made current. Typing in the box hides the rows that match neither name nor
 * code. Enter or a double click on a visible row calls returnForm. When wichForm is
 * "carresidhavaleh" in any case, that method writes the pick into CarResidHavaleh's static fields
 * and closes. Escape closes without writing, so the caller's statics keep their earlier values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace CyleNia
{
    /// <summary>
    /// Picker for the repairer (tamirkar): one of the active users of the current fiscal period,
    /// the current one (tamirkarPK) selected at the start. The chosen user goes to the screen
    /// named by wichForm.
    /// </summary>
    public partial class TamirkarList : Form
    {
        private string wichForm = string.Empty;
        private long tamirkarPK;

        /// <summary>
        /// Every caller passes false for flag.
        /// </summary>
        public TamirkarList(string wichForm, bool flag, long tamirkarPK)
        {
            this.wichForm = wichForm;
            this.tamirkarPK = tamirkarPK;
            InitializeComponent();
        }

        private void TamirkarList_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Both objects are disposed by the using blocks, and Fill opens and closes the
            // connection on its own.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, code, name, family from users where active = 1 and fpCode = @fpCode order by family, name", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                // Rows.Add returns the new row's index, and the values follow the column order
                // code, name, pk. Trim removes the space left over when family is empty.
                int i = grid1.Rows.Add(row["code"].ToString(), (row["name"] + " " + row["family"]).Trim(), row["pk"].ToString());
                // If tamirkarPK is 0 or matches no row, this loop makes no row current.
                if (Convert.ToInt64(row["pk"]) == tamirkarPK)
                {
                    grid1.CurrentCell = grid1["code", i];
                }
            }
            textBox1.Focus();
        }

        void returnForm(long pk, string name)
        {
            // Any other wichForm just closes the picker without handing anything back.
            if (wichForm.ToLower() == "carresidhavaleh")
            {
                CarResidHavaleh.tamirkarPK = pk;
                CarResidHavaleh.tamirkarName = name;
            }
            this.Close();
        }

        private void ReturnCurrentRow()
        {
            // CurrentCell is null on an empty grid, and the filter can hide the current row.
            // Either way nothing is returned, so a user who is no longer on view cannot be picked.
            if (grid1.CurrentCell == null || !grid1.Rows[grid1.CurrentCell.RowIndex].Visible)
            {
                return;
            }
            int row = grid1.CurrentCell.RowIndex;
            returnForm(Convert.ToInt64(grid1["pk", row].Value), grid1["name", row].Value.ToString());
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The Persian yeh is replaced by the Arabic yeh in both the filter and each name, so
            // text typed with either letter matches. Codes are matched as typed. An empty filter
            // shows every row.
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
            // Enter or Down moves focus from the filter to the grid, where the arrows choose a row
            // and Enter returns it.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                ReturnCurrentRow();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ReturnCurrentRow();
        }

        private void TamirkarList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
