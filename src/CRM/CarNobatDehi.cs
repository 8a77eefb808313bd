/*
 * Keeps one day in date and shows that day's cyleniaNobatdehi rows for the current fpCode, bound
 * straight to grid1. Load sets up the calendar and shows today. The New button and a double click
 * both open CarNobatDehiNewEdit for the kept day, and SetDate then reruns the query so the grid
 * shows the change.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// The repair shop's appointments: a month calendar, and the appointments of the day picked
    /// on it (the calendar hands the day back through SetDate). New and a double click open the
    /// appointment (CarNobatDehiNewEdit) for that day.
    /// </summary>
    public partial class CarNobatDehi : Form
    {
        /// <summary>
        /// The day shown; buttonX1_Click and grid1_CellDoubleClick pass it on as a shamsi date and
        /// reload with it.
        /// </summary>
        private DateTime date = DateTime.Today;

        public CarNobatDehi()
        {
            InitializeComponent();
        }

        private void CarNobatDehi_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.persianMonthCalendar1.SetSource("nobatdehi");
            this.persianMonthCalendar1.ShowHolidays(true);
            this.persianMonthCalendar1.Start();
            // The calendar is set up and started before the grid is first filled for today.
            this.SetDate(DateTime.Today);
        }

        /// <summary>
        /// Shows the appointments of the day.
        /// </summary>
        public void SetDate(DateTime date)
        {
            this.date = date;
            string shamsi = Public.Class1.ConvertMiladiDatetoShamsiDate(date);
            this.label1.Text = shamsi;
            // The designer adds only the shown columns and turns off auto columns. So pk,
            // contactPK and brandPK stay hidden in each bound row, ready for the double click.
            this.grid1.DataSource = Public.ParamSql.Select("select cyleniaNobatdehi.pk, cyleniaNobatdehi.contactPK, cyleniaNobatdehi.brandPK, cyleniaNobatdehi.nobatTime, cyleniaNobatdehi.haname, cyleniaNobatdehi.haFamily, cyleniaNobatdehi.hoName, cyleniaNobatdehi.mobile, carBrand.description as brand, carModel.description as model, cyleniaNobatdehi.request from cyleniaNobatdehi left join carBrand on carBrand.pk = cyleniaNobatdehi.brandPK left join carModel on carModel.pk = cyleniaNobatdehi.modelPK where cyleniaNobatdehi.fpCode = @p0 and cyleniaNobatdehi.nobatDate = @p1 order by cyleniaNobatdehi.nobatTime",
                Public.PublicVars.fpCode, shamsi);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // New passes an empty time and zero keys.
            new CarNobatDehiNewEdit("new", Public.Class1.ConvertMiladiDatetoShamsiDate(this.date), string.Empty, 0, 0, 0).ShowDialog();
            this.SetDate(this.date);
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header has RowIndex -1.
            if (e.RowIndex < 0)
                return;
            // The grid is bound to a DataTable, so each row's bound item is a DataRowView.
            DataRowView row = (DataRowView)this.grid1.Rows[e.RowIndex].DataBoundItem;
            new CarNobatDehiNewEdit("edit", Public.Class1.ConvertMiladiDatetoShamsiDate(this.date), row["nobatTime"].ToString(), Convert.ToInt64(row["pk"]), Convert.ToInt64(row["contactPK"]), Convert.ToInt64(row["brandPK"])).ShowDialog();
            this.SetDate(this.date);
        }

        private void CarNobatDehi_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets the form see Escape before the focused control
            // does.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
