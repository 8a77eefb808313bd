/*
 * Shows the current fiscal period's car receptions that have no delivery date, together with their
 * brand, model, assigned unit and technician, and waiting flags. On load the grid is styled, the
 * title gains the period and user names, the range is set from the first day of the current year
 * to today, and GetInfo runs. The button fills any empty calendar with a fixed wide bound before
 * querying again. Because of the left joins, a reception appears once for each of its
 * CarReceptionVahed rows, or once with empty unit columns if it has none.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia
{
    /// <summary>
    /// The cartable: the cars received between two dates, the units and technicians they are given to, and whether each waits.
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
            // The first five characters of the current date, the year and its separator, are kept,
            // and month and day one are appended.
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
            // The text " 99" is appended to the upper bound so that pdate values with text after
            // the day still compare below it as strings. For example, "…/05 08:00" is less than
            // "…/05 99" because '0' sorts before '9'.
            DataTable dt = Public.ParamSql.Select("select carreception.pCode, carreception.pdate, carreception.name, carreception.mobile, carBrand.description as brand, carModel.description as model, userGroups.name as vahed, users.name as userName, CarReceptionVahed.waiting, CarReceptionVahed.waitingParts from carreception left join carBrand on carBrand.pk = carreception.brandPK left join carModel on carModel.pk = carreception.modelPk left join CarReceptionVahed on CarReceptionVahed.receptionPK = carreception.pk left join userGroups on userGroups.pk = CarReceptionVahed.vahedPK left join users on users.pk = CarReceptionVahed.userPK where carreception.fpCode = @p0 and carreception.pdate >= @p1 and carreception.pdate <= @p2 and (carreception.tahvilDate is null or carreception.tahvilDate = '') order by carreception.pdate, carreception.pCode", Public.PublicVars.fpCode, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99");
            this.grid1.DataSource = dt;
        }

        private void CarTableDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
