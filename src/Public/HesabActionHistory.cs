/*
 * Lists the voucher lines posted to one exact account path (kol, moeen and all four tafsili
 * levels) in the current fiscal period between two dates, with a running balance. The constructor
 * does all the work. It reads the matching shBody lines, joined to their shHeader, into a
 * DataTable. It then walks them in date, voucher code and line order, adding one grid row per
 * line. The grid and its named columns must exist before any row is added, so InitializeComponent
 * runs first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
    /// <summary>
    /// The turnover of one account path between two dates in the current fiscal period: each
    /// voucher line with its debit, credit and the running balance (debit less credit).
    /// </summary>
    public class HesabActionHistory : Form
    {
        private DataGridView grid1;

        /// <summary>
        /// Each of kol..tafsili4 must be whole-number text, as Convert.ToInt64 throws on anything
        /// else. All six values must equal a line's own for that line to be listed.
        /// </summary>
        public HesabActionHistory(string date1, string date2, string kol, string moeen, string tafsili1, string tafsili2, string tafsili3, string tafsili4, string source, string name)
        {
            InitializeComponent();
            Text = Text + " - " + name;
            DataTable dt = new DataTable();
            using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(PublicVars.publicConString))
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select shHeader.date, shHeader.code, shBody.description, shBody.bedehkar, shBody.bestankar" +
                " from shBody inner join shHeader on shHeader.pk = shBody.headerPK where shBody.kol = @kol and shBody.moeen = @moeen and shBody.tafsili1 = @t1" +
                " and shBody.tafsili2 = @t2 and shBody.tafsili3 = @t3 and shBody.tafsili4 = @t4 and shBody.fpCode = @fpCode and shHeader.date >= @date1 and shHeader.date <= @date2" +
                " order by shHeader.date, shHeader.code, shBody.pk", cnn))
            {
                cmd.Parameters.AddWithValue("@kol", Convert.ToInt64(kol));
                cmd.Parameters.AddWithValue("@moeen", Convert.ToInt64(moeen));
                cmd.Parameters.AddWithValue("@t1", Convert.ToInt64(tafsili1));
                cmd.Parameters.AddWithValue("@t2", Convert.ToInt64(tafsili2));
                cmd.Parameters.AddWithValue("@t3", Convert.ToInt64(tafsili3));
                cmd.Parameters.AddWithValue("@t4", Convert.ToInt64(tafsili4));
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@date1", date1);
                // The end date gets a time of 23:59:59 so that lines stamped later than midnight
                // on the last day still pass the <= test.
                cmd.Parameters.AddWithValue("@date2", date2 + " 23:59:59");
                cnn.Open();
                using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            // balance carries from row to row, so the sort order above decides each row's figure:
            // a debit of 100 and then a credit of 30 show 100 and then 70. A null debit or credit
            // counts as 0.
            double balance = 0;
            foreach (DataRow row in dt.Rows)
            {
                double bed = row["bedehkar"] == DBNull.Value ? 0 : Convert.ToDouble(row["bedehkar"]);
                double bes = row["bestankar"] == DBNull.Value ? 0 : Convert.ToDouble(row["bestankar"]);
                balance += bed - bes;
                int i = grid1.Rows.Add();
                grid1["date", i].Value = row["date"].ToString();
                grid1["code", i].Value = row["code"].ToString();
                grid1["description", i].Value = row["description"].ToString();
                grid1["bedehkar", i].Value = Class1.money(bed.ToString());
                grid1["bestankar", i].Value = Class1.money(bes.ToString());
                grid1["mandeh", i].Value = Class1.money(balance.ToString());
            }
        }

        private void InitializeComponent()
        {
            grid1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            grid1.AllowUserToAddRows = false;
            grid1.ReadOnly = true;
            grid1.Dock = DockStyle.Fill;
            grid1.Name = "grid1";
            grid1.Columns.Add("date", "تاریخ");
            grid1.Columns.Add("code", "شماره سند");
            grid1.Columns.Add("description", "شرح");
            grid1.Columns.Add("bedehkar", "بدهکار");
            grid1.Columns.Add("bestankar", "بستانکار");
            grid1.Columns.Add("mandeh", "مانده");
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(grid1);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گردش حساب";
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }
    }
}
