/*
 * Lists the warehouses of the current fiscal period and narrows them as the user types, by hiding
 * rows. On Enter or double-click, it passes the current row's pk, code and name to returnForm,
 * which stores them in the static fields of the screen named by wichForm and closes the picker.
 * Stock figures are computed only when the product pk is not zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Picker for the warehouses (depo) of the current fiscal period, with a search box. When a
    /// product is given, each warehouse shows that product's stock. The chosen warehouse is
    /// written to static fields of the calling screen named by wichForm.
    /// </summary>
    public partial class DepoSearch1 : Form
    {
        /// <summary>
        /// This is matched case-insensitively in returnForm. A name with no case there stores
        /// nothing, but the form still closes.
        /// </summary>
        private string wichForm = string.Empty;
        /// <summary>
        /// Zero means no product: the stock column is hidden and no stock is looked up.
        /// </summary>
        private long kalaPK;

        public DepoSearch1(string wichForm, long kalaPK)
        {
            this.wichForm = wichForm;
            this.kalaPK = kalaPK;
            InitializeComponent();
        }

        private void grid1_Refresh()
        {
            // Rebuilds the grid from scratch. The pk goes into a hidden column so the chosen row
            // can be returned later.
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, code, name from depo where fpCode = @fpCode order by code", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            grid1.Columns["mojoodi"].Visible = kalaPK != 0;
            foreach (DataRow row in dt.Rows)
            {
                long depoPK = Convert.ToInt64(row["pk"]);
                string mojoodi = string.Empty;
                if (kalaPK != 0)
                {
                    // Makes one stock lookup per warehouse row, each with the same fixed from and
                    // to bounds.
                    mojoodi = Reports.Cardex.Cardex.CardexQuick(depoPK, kalaPK, "1300/01/01", "1450/01/01", PublicVars.fpCode).ToString();
                }
                grid1.Rows.Add(row["code"].ToString(), row["name"].ToString(), mojoodi, depoPK.ToString());
            }
        }

        void returnForm(long pk, string code, string name)
        {
            // The two tolidformule names fill separate field sets of the same screen, and
            // toliddastoor takes only the pk. Some targets keep the pk as text, others as a
            // number.
            switch (wichForm.ToLower())
            {
                case "mainform":
                    Selletra.MainFormFactor.depoPk = pk.ToString();
                    Selletra.MainFormFactor.depoCode = code;
                    Selletra.MainFormFactor.depoName = name;
                    break;
                case "anbartoanbar":
                    Selletra.AnbarToAnbar.depoPk = pk.ToString();
                    Selletra.AnbarToAnbar.depoCode = code;
                    Selletra.AnbarToAnbar.depoName = name;
                    break;
                case "tolidformule1":
                    Tolid.TolidFormule.depoPk = pk;
                    Tolid.TolidFormule.depoCode = code;
                    Tolid.TolidFormule.depoName = name;
                    break;
                case "tolidformule2":
                    Tolid.TolidFormule.depoPk2 = pk;
                    Tolid.TolidFormule.depoCode2 = code;
                    Tolid.TolidFormule.depoName2 = name;
                    break;
                case "toliddastoor":
                    Tolid.TolidDastoor.depoPK = pk;
                    break;
                case "khadamatfactor":
                    CyleNia.KhadamatFactor.depoPk = pk.ToString();
                    CyleNia.KhadamatFactor.depoCode = code;
                    CyleNia.KhadamatFactor.depoName = name;
                    break;
                case "cylanomainform":
                    Customization.CylaNo.MainFormFactor.depoPk = pk.ToString();
                    Customization.CylaNo.MainFormFactor.depoCode = code;
                    Customization.CylaNo.MainFormFactor.depoName = name;
                    break;
                case "carresidhavaleh":
                    CyleNia.CarResidHavaleh.depoPk = pk.ToString();
                    CyleNia.CarResidHavaleh.depoCode = code;
                    CyleNia.CarResidHavaleh.depoName = name;
                    break;
                case "dataimport":
                    DataImport.depoPk = pk.ToString();
                    DataImport.depoCode = code;
                    DataImport.depoName = name;
                    break;
            }
            this.Close();
        }

        private void ReturnCurrentRow()
        {
            // A row hidden by the filter can still hold the current cell, so a hidden current row
            // is refused and nothing is returned.
            if (grid1.CurrentCell == null || !grid1.Rows[grid1.CurrentCell.RowIndex].Visible)
            {
                return;
            }
            int row = grid1.CurrentCell.RowIndex;
            returnForm(Convert.ToInt64(grid1["pk", row].Value), grid1["code", row].Value.ToString(), grid1["name", row].Value.ToString());
        }

        private void DepoSearch1_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            grid1_Refresh();
            textBox1.Focus();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The filter and each name have one form of the letter yeh replaced by the other
            // before matching, so text typed with either form finds both. Codes are matched
            // exactly as typed.
            string filter = textBox1.Text.Trim().Replace("ی", "ي");
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // Rows are only hidden, never removed, so clearing the box shows them all again
                // without reloading.
                grid1.Rows[i].Visible = filter == string.Empty
                    || grid1["name", i].Value.ToString().Replace("ی", "ي").Contains(filter)
                    || grid1["code", i].Value.ToString().Contains(filter);
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Down moves focus from the search box into the grid.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks Enter as handled, so the grid does not also act on it while the row is
                // being returned.
                e.Handled = true;
                ReturnCurrentRow();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ReturnCurrentRow();
        }

        private void DepoSearch1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
