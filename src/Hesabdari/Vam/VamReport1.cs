/*
 * Builds the loan instalment report in one pass over a single query and fills grid1 row by row.
 * Rows arrive grouped by loan, and each new loan triggers one extra query for its receipts. The
 * receipt total and a running instalment sum are kept across that loan's rows and reset when the
 * loan changes. GetInfo clears the grid first, so calling it again rebuilds the report rather than
 * appending to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Hesabdari.Vam
{
    /// <summary>
    /// The loans' instalments in due-date order, each with its loan's contact, and per loan what
    /// has been received (receipts linked to the loan) and what is left; an instalment is shown
    /// paid while the receipts of its loan cover it and the ones due before it.
    /// </summary>
    public class VamReport1 : Form
    {
        private DataGridView grid1;

        public VamReport1()
        {
            InitializeComponent();
            Text = "گزارش اقساط وام - " + PublicVars.fpName + " - " + PublicVars.userName;
            GetInfo();
        }

        public void GetInfo()
        {
            grid1.Rows.Clear();
            DataTable dt = ParamSql.Select("select vamHistory.vamPK, vamHistory.date, vamHistory.price, vam.vamTotalPrice, contacts.HAFamily, contacts.HAName, contacts.HOName" +
                " from vamHistory inner join vam on vam.pk = vamHistory.vamPK left join contacts on contacts.pk = vam.contactPK" +
                " where vamHistory.fpCode = @p0 order by vamHistory.vamPK, vamHistory.date, vamHistory.pk", PublicVars.fpCode);
            // lastVam starts at -1 so the first row always loads its loan's receipts. The reset
            // below depends on the vamPK ordering of the query, because rows of one loan must come
            // together.
            long lastVam = -1;
            double received = 0, covered = 0;
            foreach (DataRow row in dt.Rows)
            {
                long vamPK = Convert.ToInt64(row["vamPK"]);
                if (vamPK != lastVam)
                {
                    lastVam = vamPK;
                    object sum = ParamSql.Scalar("select sum(naqd + asnad + bankPrice + takhfifPrice) from daryaft where relatedFactorSource = 'vam' and relatedFactorPK = @p0 and fpCode = @p1",
                        vamPK, PublicVars.fpCode);
                    // SUM over no matching receipts yields NULL, which is read as 0 received.
                    received = sum == null || sum == DBNull.Value ? 0 : Convert.ToDouble(sum);
                    covered = 0;
                }
                double price = Convert.ToDouble(row["price"]);
                covered += price;
                int i = grid1.Rows.Add();
                grid1["vamPK", i].Value = vamPK;
                grid1["name", i].Value = (row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim();
                grid1["date", i].Value = row["date"].ToString();
                grid1["price", i].Value = Class1.money(price.ToString());
                // Compares the cumulative instalments against receipts: with instalments 100 and
                // 100 and 150 received, the first row (100) is paid and the second (200) is not.
                grid1["state", i].Value = covered <= received ? "پرداخت شده" : "پرداخت نشده";
                // Every row of a loan shows the same remainder, floored at 0: a total of 1000 with
                // 1200 received shows 0.
                grid1["mandeh", i].Value = Class1.money(Math.Max(0, Convert.ToDouble(row["vamTotalPrice"]) - received).ToString());
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            grid1 = new DataGridView { Name = "grid1", AllowUserToAddRows = false, ReadOnly = true, Dock = DockStyle.Fill };
            grid1.Columns.Add("vamPK", "شماره وام");
            grid1.Columns.Add("name", "طرف حساب");
            grid1.Columns.Add("date", "سررسید قسط");
            grid1.Columns.Add("price", "مبلغ قسط");
            grid1.Columns.Add("state", "وضعیت");
            grid1.Columns.Add("mandeh", "مانده وام");
            Controls.Add(grid1);
            ClientSize = new System.Drawing.Size(784, 450);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
