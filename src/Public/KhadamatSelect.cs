/*
 * Lists the fiscal period's products of type 2 with a tick column and, for the
 * KhadamatChangePriceTM job, turns the ticked ones into per-model prices. Each CarKhedmatToTM row
 * for a ticked service gives a model and a time. That model's CyleniaKhadamatPrice row is then
 * deleted and written again as the time times the rate typed in.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Picks services (ticked) for the job named by the caller. "KhadamatChangePriceTM" sets each
    /// picked service's price for every car model that has a standard time (CarKhedmatToTM) to
    /// that time times the rate given.
    /// </summary>
    public partial class KhadamatSelect : Form
    {
        private string source;

        public KhadamatSelect(string source)
        {
            this.source = source;
            InitializeComponent();
        }

        private void KhadamatSelect_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            DataTable dt = ParamSql.Select("select pk, code, name from products where type = 2 and fpCode = @p0 order by code", PublicVars.fpCode);
            // The new column starts as DBNull, which Convert.ToBoolean cannot read, so each row is
            // set to false first.
            dt.Columns.Add("tik", typeof(bool));
            foreach (DataRow row in dt.Rows)
                row["tik"] = false;
            this.grid1.DataSource = dt;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited so it reaches the DataTable before the rows are
            // read.
            this.grid1.EndEdit();
            if (this.source != "KhadamatChangePriceTM")
                return;
            double rate;
            if (!double.TryParse(this.textBox1.Text, out rate))
            {
                MessageBox.Show("نرخ را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textBox1.Focus();
                return;
            }
            foreach (DataRow row in ((DataTable)this.grid1.DataSource).Rows)
            {
                if (!Convert.ToBoolean(row["tik"]))
                    continue;
                long khedmatPK = Convert.ToInt64(row["pk"]);
                DataTable tm = ParamSql.Select("select modelPK, time from CarKhedmatToTM where fpCode = @p0 and khedmatPK = @p1", PublicVars.fpCode, khedmatPK);
                foreach (DataRow model in tm.Rows)
                {
                    // Deleting before inserting leaves one price per period, service and model; a
                    // time of 1.5 at a rate of 200000 gives 300000. Models without a time row keep
                    // their old price.
                    ParamSql.Execute("delete from CyleniaKhadamatPrice where fpCode = @p0 and khedmatPK = @p1 and modelPK = @p2", PublicVars.fpCode, khedmatPK, Convert.ToInt64(model["modelPK"]));
                    ParamSql.Execute("insert into CyleniaKhadamatPrice (fpCode, khedmatPK, price, modelPK) values (@p0, @p1, @p2, @p3)", PublicVars.fpCode, khedmatPK, Convert.ToDouble(model["time"]) * rate, Convert.ToInt64(model["modelPK"]));
                }
            }
            Class1.SuccessMessage();
        }

        private void KhadamatSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
