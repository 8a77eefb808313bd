/*
 * Lists each assignment of a reception to a user and unit for the current fpCode, limited to
 * receptions not yet delivered and sorted by user name, then reception date. There is no filter
 * input: Load and the button run the same query, and Escape closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The cars in the shop given to each technician and unit, not yet delivered.
    /// </summary>
    public partial class TamirkarCarTable : Form
    {
        public TamirkarCarTable()
        {
            InitializeComponent();
        }

        private void TamirkarCarTable_Load(object sender, EventArgs e)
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
            // A reception counts as undelivered when tahvilDate is null or empty; the inner join
            // on users drops assignments with no matching user, a missing unit only blanks vahed,
            // and a reception with several assignment rows appears once per row.
            DataTable dt = Public.ParamSql.Select("select users.name as userName, userGroups.name as vahed, carreception.pCode, carreception.pdate, carreception.name, carreception.mobile, carBrand.description as brand, carModel.description as model, CarReceptionVahed.waiting from CarReceptionVahed inner join carreception on carreception.pk = CarReceptionVahed.receptionPK left join carBrand on carBrand.pk = carreception.brandPK left join carModel on carModel.pk = carreception.modelPk inner join users on users.pk = CarReceptionVahed.userPK left join userGroups on userGroups.pk = CarReceptionVahed.vahedPK where CarReceptionVahed.fpCode = @p0 and (carreception.tahvilDate is null or carreception.tahvilDate = '') order by users.name, carreception.pdate", Public.PublicVars.fpCode);
            this.grid1.DataSource = dt;
        }

        private void TamirkarCarTable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
