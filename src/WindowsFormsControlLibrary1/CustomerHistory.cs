using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Lists a customer's history entries (CustomerHistory rows written by HistorySubmit) for the
    /// customer keys given, newest first; a button records a new entry for the current customer.
    /// </summary>
    public partial class CustomerHistory : UserControl
    {
        private string customerPKs = string.Empty;
        private long customerPK;

        public CustomerHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// customerPKs is the customer's key in each fiscal period, separated by commas; customerPK
        /// is its key in the current one.
        /// </summary>
        public void StartGetInfo(string customerPKs, long customerPK)
        {
            this.customerPKs = customerPKs;
            this.customerPK = customerPK;
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand())
            {
                string list = string.Empty;
                string[] keys = customerPKs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < keys.Length; i++)
                {
                    list += (i == 0 ? string.Empty : ",") + "@pk" + i;
                    cmd.Parameters.AddWithValue("@pk" + i, Convert.ToInt64(keys[i].Trim()));
                }
                if (list == string.Empty)
                {
                    return;
                }
                cmd.CommandText = "select CustomerHistory.date, CustomerHistory.time, CustomerHistory.description, users.name, users.family from CustomerHistory left join users on users.pk = CustomerHistory.userPK where CustomerHistory.customerPK in (" + list + ") order by CustomerHistory.date desc, CustomerHistory.time desc";
                cmd.Connection = con;
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["date"].ToString(), row["time"].ToString(), (row["name"] + " " + row["family"]).Trim(), row["description"].ToString());
            }
        }

        /// <summary>
        /// Hides the panel with the new-entry button, for hosts that show the history read-only.
        /// </summary>
        public void HidePanel3()
        {
            panel3.Visible = false;
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (customerPK == 0)
            {
                return;
            }
            new Public.CustomersHistory.HistorySubmit(customerPK).ShowDialog();
            StartGetInfo(customerPKs, customerPK);
        }
    }
}
