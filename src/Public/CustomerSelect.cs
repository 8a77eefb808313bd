using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Picker for the contacts of the given types (customer, shoraka, hazineh, daramad, ...) in the
    /// current fiscal period, with a search box. The chosen contact is written to static fields of
    /// the calling screen named by wichForm.
    /// </summary>
    public partial class CustomerSelect : Form
    {
        /// <summary>
        /// Static, so a caller that hides the control box hides it for every later picker too.
        /// </summary>
        public static bool showControlBox = true;
        public string accessCustomers = string.Empty;
        private string wichForm = string.Empty;
        private string[] types;

        public CustomerSelect(string wichForm, string[] types)
        {
            this.wichForm = wichForm;
            this.types = types;
            InitializeComponent();
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand())
            {
                string typeFilter = string.Empty;
                for (int i = 0; i < types.Length; i++)
                {
                    typeFilter += (i == 0 ? string.Empty : ",") + "@type" + i;
                    cmd.Parameters.AddWithValue("@type" + i, types[i]);
                }
                cmd.CommandText = "select pk, code, HAFamily, HAName, HOName from contacts where fpCode = @fpCode" + (types.Length > 0 ? " and type in (" + typeFilter + ")" : string.Empty) + " order by HOName";
                cmd.Connection = con;
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["code"].ToString(), (row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim(), row["pk"].ToString());
            }
        }

        void returnForm(long pk, long code, string name)
        {
            switch (wichForm.ToLower())
            {
                case "daryaft":
                    Khazaneh.Daryaft.customerPK = pk;
                    Khazaneh.Daryaft.customerName = name;
                    break;
                case "pardakht":
                    Khazaneh.Pardakht.customerPK = pk;
                    Khazaneh.Pardakht.customerName = name;
                    break;
                case "pishfactorquick":
                    WindowsFormsControlLibrary1.KF.PishFactorQuick.customerPK = pk;
                    break;
                case "estelamkala":
                    EstelamKala.contactPK = pk;
                    EstelamKala.contactCode = code;
                    EstelamKala.contactName = name;
                    break;
                case "mainformfactor":
                    Selletra.MainFormFactorServer.customerPK = pk;
                    break;
                case "reception":
                    CyleNia.Reception.customerPK = pk;
                    break;
                case "cylanomainformfactor":
                    Customization.CylaNo.MainFormFactor.customerPK = pk;
                    break;
            }
            this.Close();
        }

        private void ReturnCurrentRow()
        {
            if (grid1.CurrentCell == null || !grid1.Rows[grid1.CurrentCell.RowIndex].Visible)
            {
                return;
            }
            int row = grid1.CurrentCell.RowIndex;
            returnForm(Convert.ToInt64(grid1["pk", row].Value), Convert.ToInt64(grid1["code", row].Value), grid1["name", row].Value.ToString());
        }

        private void CustomerSelect_Load(object sender, EventArgs e)
        {
            this.ControlBox = showControlBox;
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
                e.Handled = true;
                ReturnCurrentRow();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ReturnCurrentRow();
        }

        private void CustomerSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
