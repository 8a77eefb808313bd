/*
 * Lists the period's cheques dated in the chosen range that no voucher line matches by cheque
 * number with the same amount in either column. The reason column tells a cheque that no line
 * names apart from one whose lines name it with other amounts, and label3 shows how many rows are
 * listed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    /// <summary>
    /// Cheque discrepancies: the cheques of the fiscal period (dated in the range) that no accounting
    /// voucher line names by their number with their amount, so the cheques and the books disagree.
    /// </summary>
    public partial class MoghayeratCheque : Form
    {
        public MoghayeratCheque()
        {
            InitializeComponent();
        }

        private void MoghayeratCheque_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            calendar1.SetDate(PublicVars.fpStartDate);
            calendar2.SetDate(PublicVars.fpEndDate);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Blank dates fall back to very wide bounds, so an empty picker does not filter.
            string date1 = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            string date2 = calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate();
            grid1.Rows.Clear();
            // lineCount counts the lines with this cheque number, and matched counts those whose
            // debit or credit equals the cheque price. The upper bound gets " 23:59:59" appended,
            // so a value such as "1402/12/29 10:00" still sorts at or below it.
            DataTable dt = ParamSql.Select("select cheque.number, cheque.price, cheque.date, cheque.sarresidDate, cheque.source, cheque.description, " +
                "(select count(*) from shbody where shbody.fpCode = cheque.fpCode and shbody.chequeNumber = cheque.number) as lineCount, " +
                "(select count(*) from shbody where shbody.fpCode = cheque.fpCode and shbody.chequeNumber = cheque.number and (shbody.bedehkar = cheque.price or shbody.bestankar = cheque.price)) as matched " +
                "from cheque where cheque.fpCode = @p0 and cheque.date >= @p1 and cheque.date <= @p2 order by cheque.date", PublicVars.fpCode, date1, date2 + " 23:59:59");
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToInt64(row["matched"]) > 0)
                {
                    continue;
                }
                // For example, a cheque of 1000 with lines of 900 and 100 has lineCount 2 and
                // matched 0, so it is listed with the amount-mismatch reason.
                string reason = Convert.ToInt64(row["lineCount"]) == 0 ? "در اسناد حسابداری ثبت نشده" : "مبلغ چک با اسناد حسابداری برابر نیست";
                grid1.Rows.Add(row["number"].ToString(), Class1.money(row["price"].ToString()), row["date"].ToString(), row["sarresidDate"].ToString(), row["source"].ToString(), row["description"].ToString(), reason);
            }
            // AllowUserToAddRows is off, so the count holds only cheque rows.
            label3.Text = grid1.Rows.Count.ToString();
        }

        private void MoghayeratCheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
