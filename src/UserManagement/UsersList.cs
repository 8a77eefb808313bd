/*
 * Shows the active users of the current fiscal period in a grid that the text box above filters by
 * name or code. Choosing one row with Enter or a double click does one of two things: it writes
 * the row's pk and name into static fields of the screen named by wichForm and closes, or, for the
 * report, it opens SelectDate with that single user. Ticking rows and pressing OK sends several
 * users to the same report. The grid is loaded once on Load, and filtering only hides rows without
 * unticking them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace UserManagement
{
    /// <summary>
    /// Lists the active users of the current fiscal period. A double click or Enter hands the
    /// user to the screen named by wichForm; for "UsersReport1" the ticked users go on to the date
    /// range of that report.
    /// </summary>
    public partial class UsersList : Form
    {
        /// <summary>
        /// Set by every constructor call, so it holds the most recently created list.
        /// </summary>
        public static UsersList _instance;
        private string wichForm = string.Empty;

        public UsersList(string wichForm)
        {
            this.wichForm = wichForm;
            InitializeComponent();
            _instance = this;
        }

        /// <summary>
        /// Hides the tick column and OK, which leaves Enter and double click as the only ways to
        /// pick a user.
        /// </summary>
        public void SetTikColVisibleFalse()
        {
            grid1.Columns["tik"].Visible = false;
            buttonOK.Visible = false;
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, code, name, family from users where active = 1 and fpCode = @fpCode order by family, name", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                // Rows are added unbound in the designer's column order tik, code, name, pk. The
                // name is "name family" trimmed, so a user with no first name shows just the
                // family.
                grid1.Rows.Add(false, row["code"].ToString(), (row["name"] + " " + row["family"]).Trim(), row["pk"].ToString());
            }
        }

        void returnForm(long pk, string name)
        {
            // Matching ignores case, and a target not listed here just closes the list.
            switch (wichForm.ToLower())
            {
                case "tarhkar":
                    CRM.Lead.TarhKar.starterUserPK = pk;
                    CRM.Lead.TarhKar.starterUserName = name;
                    break;
                case "darkhastkharid":
                    Selletra.DarkhastKharid.tamirkarPK = pk;
                    Selletra.DarkhastKharid.tamirkarName = name;
                    break;
                case "qc":
                    CyleNia.QC.userPK = pk;
                    break;
                // The report returns before Close, so the list stays open after SelectDate is
                // closed.
                case "usersreport1":
                    ArrayList users = new ArrayList();
                    users.Add(pk);
                    OpenReport(users);
                    return;
            }
            this.Close();
        }

        private void OpenReport(ArrayList users)
        {
            SelectDate frm = new SelectDate("UsersReport1", users);
            frm.ShowDialog();
        }

        private void ReturnCurrentRow()
        {
            // Nothing is returned when no cell is current or when its row is hidden by the filter.
            if (grid1.CurrentCell == null || !grid1.Rows[grid1.CurrentCell.RowIndex].Visible)
            {
                return;
            }
            int row = grid1.CurrentCell.RowIndex;
            returnForm(Convert.ToInt64(grid1["pk", row].Value), grid1["name", row].Value.ToString());
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so the last tick clicked is read with its new
            // value.
            grid1.EndEdit();
            ArrayList users = new ArrayList();
            // Hidden rows are scanned too, so users ticked before a filter hid them are still
            // sent.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    users.Add(Convert.ToInt64(grid1["pk", i].Value));
                }
            }
            if (users.Count == 0)
            {
                MessageBox.Show("کاربری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Only the report acts on the ticked users; for other targets OK does nothing beyond
            // the empty-list check.
            if (wichForm.ToLower() == "usersreport1")
            {
                OpenReport(users);
            }
        }

        private void UsersList_Load(object sender, EventArgs e)
        {
            // Appends the fiscal period name and the user name to the designer title, each after a
            // dash.
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            grid1_Refresh();
            textBox1.Focus();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Persian yeh is mapped to Arabic yeh in both the filter and the names, so a name
            // stored with either form matches what is typed. An empty filter shows every row;
            // otherwise a row stays visible if its name or code contains the text.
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
            // Enter or Down moves focus into the grid, so the keyboard goes straight from typing
            // to choosing.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks the key as handled so the grid does not move to the next row before the
                // current one is read.
                e.Handled = true;
                ReturnCurrentRow();
            }
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header. Double clicks on the tick column only toggle the box and do
            // not pick the user.
            if (e.RowIndex >= 0 && grid1.Columns[e.ColumnIndex].Name != "tik")
            {
                ReturnCurrentRow();
            }
        }

        private void UsersList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape closes the list from any control.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
