/*
 * Builds a moeen-level trial balance for the kol accounts ticked in grid1, over a date range. On
 * load, every kol of the current fiscal period is listed ticked. The debit and credit turnover
 * columns of grid2 are shown only for the four-column report. The button gathers the ticked keys,
 * runs one grouped query through Select, and writes one row per kol and moeen pair plus a totals
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Picks several kol accounts and a date range, then shows the trial balance of their moeen
    /// accounts: "TarazAzemayeshiMoeen2Col" shows the balance as debit or credit,
    /// "TarazAzemayeshiMoeen4Col" the debit and credit turnover as well.
    /// </summary>
    public partial class KolMultiSelect : Form
    {
        /// <summary>
        /// Compared only against "TarazAzemayeshiMoeen4Col"; any other value gives the two-column
        /// layout.
        /// </summary>
        private string reportName;

        public KolMultiSelect(string reportName)
        {
            this.reportName = reportName;
            InitializeComponent();
        }

        private DataTable Select(string query, string date1, string date2)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void KolMultiSelect_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            bool fourCol = reportName == "TarazAzemayeshiMoeen4Col";
            grid2.Columns["bed"].Visible = fourCol;
            grid2.Columns["bes"].Visible = fourCol;
            foreach (DataRow row in Select("select pk, code, name from kol where fpCode = @fpCode order by code", "", "").Rows)
            {
                // Every kol starts ticked; the hidden pk cell is what the button reads back.
                grid1.Rows.Add(true, row["code"].ToString(), row["name"].ToString(), row["pk"].ToString());
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            List<long> kols = new List<long>();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // A null check cell converts to false and is skipped.
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    kols.Add(Convert.ToInt64(grid1["pk", i].Value));
                }
            }
            // Cleared before the empty check, so an earlier result does not stay on screen when
            // nothing is ticked.
            grid2.Rows.Clear();
            if (kols.Count == 0)
            {
                MessageBox.Show("کاربر گرامی ، لطفا حسابهای کل را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An empty calendar falls back to a fixed wide bound on that side.
            string date1 = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            string date2 = calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate();
            // The long keys are joined into the in list, e.g. 3, 7 and 12 give "in (3,7,12)". Only
            // lines with status above 1 count. date2 gets " 23:59:59" appended, so a stored date
            // carrying a time on the last day still compares as not greater.
            DataTable dt = Select("select kol.code as kolCode, moeen.code as moeenCode, moeen.name, sum(shbody.bedehkar) as bed, sum(shbody.bestankar) as bes " +
                "from shbody inner join shheader on shbody.headerPK = shheader.pk inner join moeen on moeen.pk = shbody.moeen inner join kol on kol.pk = shbody.kol " +
                "where shheader.fpCode = @fpCode and shbody.status > 1 and shheader.date >= @date1 and shheader.date <= @date2 and shbody.kol in (" + string.Join(",", kols) + ") " +
                "group by kol.code, moeen.code, moeen.name order by kol.code, moeen.code", date1, date2 + " 23:59:59");
            double[] totals = new double[4];
            foreach (DataRow row in dt.Rows)
            {
                double bed = Convert.ToDouble(row["bed"]);
                double bes = Convert.ToDouble(row["bes"]);
                // Columns are debit turnover, credit turnover, debit balance and credit balance,
                // and at most one balance is non-zero. E.g. bed 500 and bes 200 give 500, 200,
                // 300, 0.
                double[] values = { bed, bes, Math.Max(bed - bes, 0), Math.Max(bes - bed, 0) };
                for (int i = 0; i < 4; i++)
                {
                    totals[i] += values[i];
                }
                grid2.Rows.Add(row["kolCode"] + "-" + row["moeenCode"], row["name"].ToString(), Class1.money(values[0].ToString()), Class1.money(values[1].ToString()), Class1.money(values[2].ToString()), Class1.money(values[3].ToString()));
            }
            // Each balance total sums the per-row balances rather than netting the turnover
            // totals. So 300 debit on one row and 100 credit on another give 300 and 100, not 200.
            grid2.Rows.Add(string.Empty, "جمع", Class1.money(totals[0].ToString()), Class1.money(totals[1].ToString()), Class1.money(totals[2].ToString()), Class1.money(totals[3].ToString()));
        }

        private void KolMultiSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
