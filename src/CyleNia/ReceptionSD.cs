/*
 * On load the form appends the fiscal period and user name to its title and binds five lookup
 * combos to the current period's descriptions. It then sets the start date to today and lists the
 * active base receptions. Save checks the inputs, hands the chosen texts to SubmitReceptionSD,
 * clears the customer and chassis boxes and reloads the list. Delete removes the current row by
 * its pk after a confirmation and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia
{
    /// <summary>
    /// The base receptions of cars for periodic service (ReceptionBasic): the customer, the car
    /// and the periodic service it follows from the start date.
    /// </summary>
    public partial class ReceptionSD : Form
    {
        public ReceptionSD()
        {
            InitializeComponent();
        }

        private void ReceptionSD_Load(object sender, EventArgs e)
        {
            // Load runs once per form instance, so the suffix is appended only once.
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // Each query aliases its text column as name because Fill binds to that column. In
            // drop-down-list style a combo with data gets its first item selected, so
            // SelectedValue stays null only when the lookup table is empty for this period.
            this.Fill(this.comboType, "select description as name from CarType where fpCode = @p0 order by description");
            this.Fill(this.comboBrand, "select description as name from carBrand where fpCode = @p0 order by description");
            this.Fill(this.comboModel, "select description as name from carModel where fpCode = @p0 order by description");
            this.Fill(this.comboColor, "select description as name from CarColor where fpCode = @p0 order by description");
            this.Fill(this.comboSD, "select name from CarSD where fpCode = @p0 order by name");
            this.calendar1.SetDate(Public.Class1.GetCurrentDate());
            this.List_Refresh();
        }

        /// <summary>
        /// DisplayMember and ValueMember are both name, so SelectedValue is the description text
        /// itself, not a pk.
        /// </summary>
        private void Fill(ComboBox combo, string query)
        {
            combo.DisplayMember = "name";
            combo.ValueMember = "name";
            combo.DataSource = Public.ParamSql.Select(query, Public.PublicVars.fpCode);
        }

        private void List_Refresh()
        {
            // Left joins keep a reception whose customer, brand, model or service row is missing,
            // with those cells left blank. pk is selected though no grid column shows it, because
            // Delete reads it from the bound row.
            this.grid1.DataSource = Public.ParamSql.Select("select ReceptionBasic.pk, ReceptionBasic.date, contacts.code, contacts.haname, contacts.haFamily, contacts.hoName, carBrand.description as brand, carModel.description as model, ReceptionBasic.shasiNo, CarSD.name as sd from ReceptionBasic left join contacts on contacts.pk = ReceptionBasic.customerPK left join carBrand on carBrand.pk = ReceptionBasic.brandPK left join carModel on carModel.pk = ReceptionBasic.modelPK left join CarSD on CarSD.pk = ReceptionBasic.sdPK where ReceptionBasic.fpCode = @p0 and ReceptionBasic.active = 1 order by ReceptionBasic.date",
                Public.PublicVars.fpCode);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            long customerCode;
            // The customer code must parse as a long: "1050" passes, while "10a" or an empty box
            // fails. The chassis number is optional, and the date only has to be non-empty.
            if (!long.TryParse(this.textCustomer.Text, out customerCode) || this.comboType.SelectedValue == null || this.comboBrand.SelectedValue == null || this.comboModel.SelectedValue == null || this.comboColor.SelectedValue == null || this.comboSD.SelectedValue == null || this.calendar1.GetDate() == string.Empty)
            {
                MessageBox.Show("تاریخ شروع، کد مشتری، نوع خودرو، برند، مدل، رنگ و سرویس دوره ای اجباری هستند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Type, brand, model, colour and service are passed as their description texts, with
            // the customer as its numeric code.
            new Public.Class1().SubmitReceptionSD(this.calendar1.GetDate(), customerCode, this.comboType.SelectedValue.ToString(), this.comboBrand.SelectedValue.ToString(), this.comboModel.SelectedValue.ToString(), this.textShasi.Text, this.comboColor.SelectedValue.ToString(), this.comboSD.SelectedValue.ToString());
            Public.Class1.SuccessMessage();
            // The combos and the date keep their values so the next car can be entered with fewer
            // changes.
            this.textCustomer.Text = string.Empty;
            this.textShasi.Text = string.Empty;
            this.List_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentRow == null)
                return;
            if (MessageBox.Show("آیا مایل به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The record is removed outright rather than having active cleared. The cast needs the
            // grid bound to rows exposed as DataRowView.
            Public.ParamSql.Execute("delete from ReceptionBasic where pk = @p0", Convert.ToInt64(((DataRowView)this.grid1.CurrentRow.DataBoundItem)["pk"]));
            this.List_Refresh();
        }

        private void ReceptionSD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
