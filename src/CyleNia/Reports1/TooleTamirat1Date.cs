/*
 * Lists the current fpCode's undelivered receptions whose reception date lies between two calendar
 * dates, with parking and a count of days since reception. Load seeds the range with the start of
 * the current year and today; the button fills blank dates and queries again; GetInfo adds the day
 * count in memory after the query.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The cars received between two dates and not yet delivered, with the days each has stayed in the shop.
    /// </summary>
    public partial class TooleTamirat1Date : Form
    {
        public TooleTamirat1Date()
        {
            InitializeComponent();
        }

        private void TooleTamirat1Date_Load(object sender, EventArgs e)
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
            // Undelivered means tahvilDate is null or empty; the " 99" suffix keeps values that
            // begin with the end date inside the range.
            DataTable dt = Public.ParamSql.Select("select carreception.pCode, carreception.pdate, carreception.name, carreception.mobile, carBrand.description as brand, carModel.description as model, carreception.ReceptionParking from carreception left join carBrand on carBrand.pk = carreception.brandPK left join carModel on carModel.pk = carreception.modelPk where carreception.fpCode = @p0 and carreception.pdate >= @p1 and carreception.pdate <= @p2 and (carreception.tahvilDate is null or carreception.tahvilDate = '') order by carreception.pdate, carreception.pCode", Public.PublicVars.fpCode, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99");
            // Added after the query so each row can be filled from its own pdate.
            dt.Columns.Add("days", typeof(int));
            DateTime today = DateTime.Today;
            foreach (DataRow row in dt.Rows)
            {
                DateTime pdate;
                // pdate is converted from Shamsi to Gregorian text and parsed; a row that fails to
                // parse keeps days empty. The cast truncates, so a car received three days before
                // today at midnight gives 3.
                if (DateTime.TryParse(Public.Class1.ConvertShamsiDateToMiladiDate(row["pdate"].ToString()), out pdate))
                    row["days"] = (int)(today - pdate).TotalDays;
            }
            this.grid1.DataSource = dt;
        }

        private void TooleTamirat1Date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
