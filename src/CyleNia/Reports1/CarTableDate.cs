/*
 * Totals, per technician, the receptions, service quantities and prices of service rows whose
 * reception date is in a range. It then adds each technician's worked minutes through a separate
 * call per row. Load sets the range from the year's start to today and queries at once. The button
 * fills empty calendars with fixed bounds and queries again.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// Each technician's work between two dates: the receptions and services given to him on the cartable, their amount, and the minutes he worked on the cartable.
    /// </summary>
    public partial class CarTableDate : Form
    {
        public CarTableDate()
        {
            InitializeComponent();
        }

        private void CarTableDate_Load(object sender, EventArgs e)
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
            // count(distinct) counts a reception once, however many of its services the technician
            // has. Inner joins drop service rows without a matching reception or user. users.pk is
            // not shown and is kept to feed the per-row call.
            DataTable dt = Public.ParamSql.Select("select users.pk, users.name, count(distinct CarKhadamatToReception.receptionPK) as receptions, sum(CarKhadamatToReception.quantity) as quantity, sum(CarKhadamatToReception.price) as price from CarKhadamatToReception inner join carreception on carreception.pk = CarKhadamatToReception.receptionPK inner join users on users.pk = CarKhadamatToReception.userPK where CarKhadamatToReception.fpCode = @p0 and carreception.pdate >= @p1 and carreception.pdate <= @p2 group by users.pk, users.name order by users.name", Public.PublicVars.fpCode, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99");
            // The designer grid binds a karkard column and does not generate columns, so this
            // column must exist before binding.
            dt.Columns.Add("karkard", typeof(double));
            foreach (DataRow row in dt.Rows)
                row["karkard"] = Public.Class1.GetCyleNiaCarTableUserKarkard(this.calendar1.GetDate(), this.calendar2.GetDate() + " 99", Convert.ToInt64(row["pk"]));
            this.grid1.DataSource = dt;
        }

        private void CarTableDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
