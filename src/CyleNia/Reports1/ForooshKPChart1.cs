using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The service invoices' sales month by month between two dates: services and parts apart.
    /// </summary>
    public partial class ForooshKPChart1 : Form
    {
        public ForooshKPChart1()
        {
            InitializeComponent();
        }

        private void ForooshKPChart1_Load(object sender, EventArgs e)
        {
            Public.Class1 function = new Public.Class1();
            function.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.calendar1.SetDate(Public.Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            this.calendar2.SetDate(Public.Class1.GetCurrentDate());
            this.GetInfo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (this.calendar1.GetDate() == string.Empty)
                this.calendar1.SetDate("1300/01/01");
            if (this.calendar2.GetDate() == string.Empty)
                this.calendar2.SetDate("1450/01/01");
            this.GetInfo();
        }

        private void GetInfo()
        {
            DataTable dt = Public.ParamSql.Select("select substring(factorHeader.date, 1, 7) as month, sum(case when factorBody.recordType = 'khadamat' then factorBody.totalPrice2 else 0 end) as khadamat, sum(case when factorBody.recordType = 'khadamat' then 0 else factorBody.totalPrice2 end) as kala from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.fpCode = @p0 and factorHeader.factorType = 'cylenia' and factorHeader.date >= @p1 and factorHeader.date <= @p2 group by substring(factorHeader.date, 1, 7) order by substring(factorHeader.date, 1, 7)", Public.PublicVars.fpCode, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99");
            this.grid1.DataSource = dt;
        }

        private void ForooshKPChart1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
