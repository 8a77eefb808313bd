/*
 * Shows the receptions of the current fiscal period that have a special part ordered, no received
 * tick and no delivery date, oldest order first. Load styles the grid, adds the period and user to
 * the title and calls GetInfo. The button reruns the query so a refreshed list shows changes made
 * elsewhere.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The cars in the shop whose special parts are ordered and not yet received.
    /// </summary>
    public partial class WaitingForParts : Form
    {
        public WaitingForParts()
        {
            InitializeComponent();
        }

        private void WaitingForParts_Load(object sender, EventArgs e)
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
            // The null tests make a row with an unset received tick or an unset delivery date
            // still count as waiting. The left joins keep cars whose brand or model row is
            // missing, with that column left empty.
            DataTable dt = Public.ParamSql.Select("select carreception.pCode, carreception.pdate, carreception.name, carreception.mobile, carBrand.description as brand, carModel.description as model, carreception.orderSpecialProductDate from carreception left join carBrand on carBrand.pk = carreception.brandPK left join carModel on carModel.pk = carreception.modelPk where carreception.fpCode = @p0 and carreception.orderSpecialProductTik = 1 and (carreception.productRecievedTik is null or carreception.productRecievedTik <> 1) and (carreception.tahvilDate is null or carreception.tahvilDate = '') order by carreception.orderSpecialProductDate", Public.PublicVars.fpCode);
            this.grid1.DataSource = dt;
        }

        private void WaitingForParts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
