/*
 * Records one entry in a customer's history and tags it with keywords. On load, the keywords of
 * the current fiscal period are listed unticked. Save rejects an empty description. Otherwise it
 * inserts a CustomerHistory row with the current date and time, the user and the period, then
 * reads back the largest pk for this customer and period as the new entry's key. For each ticked
 * keyword it then inserts a row through the static CustomerHistoryKeywordAssign helper, linking
 * that keyword to the entry. Escape closes without saving.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public.DBManagement.MainDB;

namespace Public.CustomersHistory
{
    /// <summary>
    /// Records one entry in a customer's history: what happened, by whom and when, tagged with
    /// the keywords ticked in the list.
    /// </summary>
    public partial class HistorySubmit : Form
    {
        private long customerPK;

        public HistorySubmit(long customerPK)
        {
            this.customerPK = customerPK;
            InitializeComponent();
        }

        private void HistorySubmit_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, name from CustomerHistoryKeywords where fpCode = @fpCode order by name", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(false, row["name"].ToString(), row["pk"].ToString());
            }
            textBox1.Focus();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // A description that is empty or only spaces shows a notice and leaves the form open;
            // nothing is written.
            if (textBox1.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا شرح را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Commits a tick box still being edited so that it counts in the loop below.
            grid1.EndEdit();
            long historyPK;
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand("insert into CustomerHistory(customerPK,date,time,description,userPK,fpCode) values(@customerPK,@date,@time,@description,@userPK,@fpCode)", con))
                {
                    cmd.Parameters.AddWithValue("@customerPK", customerPK);
                    cmd.Parameters.AddWithValue("@date", Class1.GetCurrentDate());
                    cmd.Parameters.AddWithValue("@time", Class1.GetCurrentTime());
                    cmd.Parameters.AddWithValue("@description", textBox1.Text.Trim());
                    cmd.Parameters.AddWithValue("@userPK", Convert.ToInt64(PublicVars.userPK));
                    cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                    cmd.ExecuteNonQuery();
                }
                // Takes the highest pk for this customer and period as the row just inserted; the
                // keyword rows below are linked to it.
                using (SqlCommand cmd = new SqlCommand("select max(pk) from CustomerHistory where customerPK = @customerPK and fpCode = @fpCode", con))
                {
                    cmd.Parameters.AddWithValue("@customerPK", customerPK);
                    cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                    historyPK = Convert.ToInt64(cmd.ExecuteScalar());
                }
            }
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    // The helper keeps its values in static fields, so they are reset and filled
                    // again before every Insert. For example, two ticked keywords give two inserts
                    // that share historyPK but differ in keywordPK.
                    CustomerHistoryKeywordAssign.Reset();
                    CustomerHistoryKeywordAssign.CustomerHistoryKeywordAssign_fpCode = PublicVars.fpCode;
                    CustomerHistoryKeywordAssign.CustomerHistoryKeywordAssign_keywordPK = Convert.ToInt64(grid1["pk", i].Value);
                    CustomerHistoryKeywordAssign.CustomerHistoryKeywordAssign_customerHistoryPK = historyPK;
                    CustomerHistoryKeywordAssign.Insert(PublicVars.publicConString);
                }
            }
            // Closes only after the history row and all keyword rows have been inserted.
            Close();
        }

        private void HistorySubmit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
