/*
 * Lists the service lines of the current fpCode's cylenia-type factors dated between two calendar
 * dates, each with reception number, factor code, model, the standard time for that service and
 * model, and technician. Load seeds the range with the start of the current year and today, then
 * queries; the button fills blank dates and queries again, and Escape closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The services given between two dates, each with its technician and its standard time (TM) for the car's model.
    /// </summary>
    public partial class TMReport1Date : Form
    {
        public TMReport1Date()
        {
            InitializeComponent();
        }

        private void TMReport1Date_Load(object sender, EventArgs e)
        {
            Public.Class1 function = new Public.Class1();
            function.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // The start is the current date's first five characters followed by 01/01.
            this.calendar1.SetDate(Public.Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            this.calendar2.SetDate(Public.Class1.GetCurrentDate());
            this.GetInfo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Empty bounds get fixed early and late date strings so both comparisons in the query
            // still have values.
            if (this.calendar1.GetDate() == string.Empty)
                this.calendar1.SetDate("1300/01/01");
            if (this.calendar2.GetDate() == string.Empty)
                this.calendar2.SetDate("1450/01/01");
            this.GetInfo();
        }

        private void GetInfo()
        {
            // The grid binds columns by name with auto-generation off, so these aliases must match
            // the designer's column names. Inner joins drop lines with no header, reception or
            // product; tm stays empty when no time row exists for that product and model, and a
            // line repeats once for each matching time row.
            DataTable dt = Public.ParamSql.Select("select carreception.pCode, factorHeader.Code, factorHeader.date, products.name as khedmat, carModel.description as model, CarKhedmatToTM.time as tm, users.name as userName from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode inner join carreception on carreception.pk = factorHeader.carReceptionPK inner join products on products.pk = factorBody.productPK left join carModel on carModel.pk = carreception.modelPk left join CarKhedmatToTM on CarKhedmatToTM.khedmatPK = factorBody.productPK and CarKhedmatToTM.modelPK = carreception.modelPk left join users on users.pk = factorBody.CyleNiaUserPK where factorHeader.fpCode = @p0 and factorHeader.factorType = 'cylenia' and factorBody.recordType = 'khadamat' and factorHeader.date >= @p1 and factorHeader.date <= @p2 order by factorHeader.date, factorHeader.Code", Public.PublicVars.fpCode, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99");
            this.grid1.DataSource = dt;
        }

        private void TMReport1Date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
