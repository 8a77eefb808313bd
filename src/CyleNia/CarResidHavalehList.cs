/*
 * Lists the factorHeader rows of one factor type in the current fiscal period whose dates fall
 * between two bounds, and hands the chosen row's pk to CarResidHavaleh through its static dPK. The
 * Load handler runs the query once and fills the grid by hand. A double-click on a data row and
 * the Enter key both lead to Choose, which writes dPK, opens a new CarResidHavaleh only when the
 * list was not opened from one, and then closes the list.
 */
namespace CyleNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// The car-service receipts or delivery notes (factorHeader rows of the given factorType,
    /// residcarfix or havalehcarfix) of the fiscal period dated between date1 and date2, newest
    /// first. Choosing a row opens it: in the CarResidHavaleh screen that opened the list (through
    /// CarResidHavaleh.dPK, read when it is activated again), else in a new CarResidHavaleh screen.
    /// Escape closes without a choice.
    /// </summary>
    public class CarResidHavalehList : Form
    {
        private readonly string factorType;
        private readonly string date1;
        private readonly string date2;
        /// <summary>
        /// Compared against the literal "CarResidHavaleh" in Choose to decide whether a new screen
        /// must be opened.
        /// </summary>
        private readonly string wichForm;
        private DataGridView grid1;

        public CarResidHavalehList(string factorType, string date1, string date2, string wichForm)
        {
            this.factorType = factorType;
            this.date1 = date1;
            this.date2 = date2;
            this.wichForm = wichForm;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Name = "grid1";
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("pk", "pk");
            this.grid1.Columns["pk"].Visible = false;
            this.grid1.Columns.Add("code", "شماره");
            this.grid1.Columns.Add("date", "تاریخ");
            this.grid1.Columns.Add("reception", "شماره پذیرش");
            this.grid1.Columns.Add("description", "توضیحات");
            this.grid1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.Choose(); };
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.CarResidHavalehList_KeyDown);
            this.Load += new EventHandler(this.CarResidHavalehList_Load);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = this.factorType == "havalehcarfix" ? "لیست حواله های تعمیرگاه" : "لیست رسیدهای تعمیرگاه";
        }

        private void CarResidHavalehList_Load(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            // Only the first ten characters of date are compared, as strings, so date1 and date2
            // must use the same zero-padded layout. A stored date that carries extra text after
            // the day still matches when its day equals date2.
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select pk, code, date, relatedfactor, description from factorHeader where factorType = @factorType and fpCode = @fpCode and substring(date, 1, 10) >= @date1 and substring(date, 1, 10) <= @date2 order by code desc", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@factorType", this.factorType);
                da.SelectCommand.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                da.SelectCommand.Parameters.AddWithValue("@date1", this.date1);
                da.SelectCommand.Parameters.AddWithValue("@date2", this.date2);
                da.Fill(table);
            }
            foreach (DataRow row in table.Rows)
            {
                // A null relatedfactor becomes 0, and 0 leaves the reception cell empty instead of
                // calling GetReceptionCode.
                long reception = row["relatedfactor"] == DBNull.Value ? 0 : Convert.ToInt64(row["relatedfactor"]);
                this.grid1.Rows.Add(row["pk"], row["code"], row["date"], reception > 0 ? Public.Class1.GetReceptionCode(reception, Public.PublicVars.fpCode) : string.Empty, row["description"]);
            }
        }

        private void CarResidHavalehList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.Choose();
            }
        }

        private void Choose()
        {
            if (this.grid1.CurrentRow == null)
            {
                return;
            }
            // The hidden pk column carries the row's key, and it is converted to long for dPK.
            CarResidHavaleh.dPK = Convert.ToInt64(this.grid1.CurrentRow.Cells["pk"].Value);
            // When the list was opened from CarResidHavaleh, that screen reads dPK itself on
            // reactivation, so only closing is needed.
            if (this.wichForm != "CarResidHavaleh")
            {
                new CarResidHavaleh(this.factorType).Show();
            }
            this.Close();
        }
    }
}
