using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Picker for the accounts linked to the kol given by kolPK in the current fiscal period, with a search box. The
    /// chosen key and code are written to static fields of the calling screen named by wichForm.
    /// </summary>
    public partial class MoeenSelect : Form
    {
        private long kolPK;
        private string wichForm = string.Empty;
        private string accessUsersValue = string.Empty;

        public MoeenSelect(string wichForm, long kolPK, string accessUsersValue)
        {
            this.accessUsersValue = accessUsersValue;
            this.kolPK = kolPK;
            this.wichForm = wichForm;
            InitializeComponent();
        }

        public MoeenSelect(string wichForm, long kolPK)
        {
            this.kolPK = kolPK;
            this.wichForm = wichForm;
            InitializeComponent();
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, code, name from moeen where kolPK = @parentPK and fpCode = @fpCode order by code", con))
            {
                cmd.Parameters.AddWithValue("@parentPK", kolPK);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            Class1 cls = new Class1();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                long rowPK = Convert.ToInt64(dt.Rows[i]["pk"]);
                if (cls.DetermineAccessCustomersHesabdari(kolPK, rowPK, 0, 0, 0, 0, accessUsersValue) == "allow")
                {
                    grid1.Rows.Add(dt.Rows[i]["code"].ToString(), dt.Rows[i]["name"].ToString(), rowPK.ToString());
                }
            }
        }

        void returnForm(long pk, long code)
        {
            if (wichForm == "SanadHesabdari")
            {
                Hesabdari.SanadHesabdari.moeenPK = pk;
                Hesabdari.SanadHesabdari.moeenCode = code;
            }
            if (wichForm == "CodesSelect")
            {
                CodesSelect.moeenPK = pk;
                CodesSelect.moeenCode = code;
            }
            this.Close();
        }

        private void ReturnCurrentRow()
        {
            if (grid1.CurrentCell == null || !grid1.Rows[grid1.CurrentCell.RowIndex].Visible)
            {
                return;
            }
            returnForm(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Value));
        }

        private void MoeenSelect_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            grid1_Refresh();
            textBox1.Focus();
            textBox1.Select();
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
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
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
            if (e.KeyCode == Keys.Up && grid1.CurrentCell != null && grid1.CurrentCell.RowIndex == 0)
            {
                textBox1.Focus();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ReturnCurrentRow();
        }

        private void MoeenSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
