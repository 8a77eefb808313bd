/*
 * Lists the customers of the current fiscal period with a tick box on each row and returns the
 * ticked ones. On load, the rows whose pk is in the static selectedContacts list start out ticked.
 * Typing hides the rows whose name or code does not contain the text. OK commits any edit in
 * progress, then gathers every ticked row into a new table of pk, code and name. For
 * "darkhastkharid" that table replaces Selletra.DarkhastKharid.taminCustomers, and the form then
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Lists the customers of the current fiscal period with a tick column, the contacts in
    /// selectedContacts ticked at the start. The ticked contacts go, as a table of pk, code and
    /// name, to the screen that wichForm names.
    /// </summary>
    public partial class CustomerSelect1 : Form
    {
        /// <summary>
        /// Static, so the list a caller sets stays in place for every later picker until it is
        /// changed.
        /// </summary>
        public static List<long> selectedContacts = new List<long>();
        private string wichForm = string.Empty;

        /// <summary>
        /// Both callers pass empty strings for the last two arguments.
        /// </summary>
        public CustomerSelect1(string wichForm, string text1, string text2)
        {
            this.wichForm = wichForm;
            InitializeComponent();
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, code, HOName from contacts where type = 'customer' and fpCode = @fpCode order by HOName", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                long pk = Convert.ToInt64(row["pk"]);
                // A null or empty list leaves every row unticked. Matching is by pk value through
                // Contains.
                grid1.Rows.Add(selectedContacts != null && selectedContacts.Contains(pk), row["code"].ToString(), row["HOName"].ToString(), pk.ToString());
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits a tick box still being edited, so the last box clicked is read with its new
            // value.
            grid1.EndEdit();
            DataTable contacts = new DataTable();
            contacts.Columns.Add("pk", typeof(long));
            contacts.Columns.Add("code", typeof(long));
            contacts.Columns.Add("name", typeof(string));
            // Hidden rows are checked too, so a contact ticked earlier but filtered out by the
            // search is still returned.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    contacts.Rows.Add(Convert.ToInt64(grid1["pk", i].Value), Convert.ToInt64(grid1["code", i].Value), grid1["name", i].Value.ToString());
                }
            }
            // Compared in lower case. For any other name the table is built and then dropped.
            if (wichForm.ToLower() == "darkhastkharid")
            {
                // Replaces the whole table, so contacts that are now unticked are no longer in it.
                Selletra.DarkhastKharid.taminCustomers = contacts;
            }
            this.Close();
        }

        private void CustomerSelect1_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            grid1_Refresh();
            textBox1.Focus();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string filter = textBox1.Text.Trim().Replace("ی", "ي");
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].Visible = filter == string.Empty
                    || grid1["name", i].Value.ToString().Replace("ی", "ي").Contains(filter)
                    || grid1["code", i].Value.ToString().Contains(filter);
            }
        }

        private void CustomerSelect1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
