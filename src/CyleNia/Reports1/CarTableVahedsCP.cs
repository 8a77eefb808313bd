/*
 * Sums, per unit of the current shop, the service rows whose reception date is in a range:
 * distinct receptions, quantity and price. Load sets the range from the year's start to today and
 * queries. The button puts fixed bounds into empty calendars and queries again.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The services each unit (section) of the shop gave between two dates, their count and amount.
    /// </summary>
    public partial class CarTableVahedsCP : Form
    {
        public CarTableVahedsCP()
        {
            InitializeComponent();
        }

        private void CarTableVahedsCP_Load(object sender, EventArgs e)
        {
            Public.Class1 function = new Public.Class1();
            function.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // The first five characters of a yyyy/mm/dd date plus 01/01 give the year's first day.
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
            // count(distinct) counts each reception once per unit, however many services it has.
            // Inner joins drop service rows with no matching reception or unit. The ' 99' suffix
            // on the end date keeps pdate values that begin with it.
            DataTable dt = Public.ParamSql.Select("select userGroups.name as vahed, count(distinct CarKhadamatToReception.receptionPK) as receptions, sum(CarKhadamatToReception.quantity) as quantity, sum(CarKhadamatToReception.price) as price from CarKhadamatToReception inner join carreception on carreception.pk = CarKhadamatToReception.receptionPK inner join userGroups on userGroups.pk = CarKhadamatToReception.vahedPK where CarKhadamatToReception.fpCode = @p0 and carreception.pdate >= @p1 and carreception.pdate <= @p2 group by userGroups.name order by userGroups.name", Public.PublicVars.fpCode, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99");
            this.grid1.DataSource = dt;
        }

        private void CarTableVahedsCP_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape reaches the form even while the grid has
            // focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
