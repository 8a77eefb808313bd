/*
 * Totals one user's service lines per month for the current fpCode, counting the lines and summing
 * totalPrice2. The user key is fixed at construction; Load and the button both run the same
 * grouped query, and Escape closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// One technician's services month by month: their count and amount.
    /// </summary>
    public partial class UsersKhadamatChart1 : Form
    {
        private long userPK;

        public UsersKhadamatChart1(long userPK)
        {
            // Stored before the form loads, since GetInfo reads it.
            this.userPK = userPK;
            InitializeComponent();
        }

        private void UsersKhadamatChart1_Load(object sender, EventArgs e)
        {
            Public.Class1 function = new Public.Class1();
            function.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.GetInfo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.GetInfo();
        }

        private void GetInfo()
        {
            // The month key is the first seven characters of factorHeader.date, the year and month
            // for a date written as YYYY/MM/DD, so sorting that text puts the months in order; no
            // date range is applied.
            DataTable dt = Public.ParamSql.Select("select substring(factorHeader.date, 1, 7) as month, count(factorBody.pk) as co, sum(factorBody.totalPrice2) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.fpCode = @p0 and factorBody.recordType = 'khadamat' and factorBody.CyleNiaUserPK = @p1 group by substring(factorHeader.date, 1, 7) order by substring(factorHeader.date, 1, 7)", Public.PublicVars.fpCode, this.userPK);
            this.grid1.DataSource = dt;
        }

        private void UsersKhadamatChart1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
