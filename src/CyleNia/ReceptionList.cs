/*
 * Loads the receptions once, when the form loads, into a read-only grid whose unbound columns are
 * filled by hand. Double-click or Enter runs Choose, which stores the current row's pk and
 * reception number in static receptionPK and receptionCode fields. The type whose fields are
 * written is picked by the sourceForm string given to the constructor.
 */
namespace CyleNia
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// The car receptions (carreception) of the fiscal period, newest first. Choosing a row hands
    /// its pk and reception number to the screen that opened the list and closes; Escape closes
    /// without a choice.
    /// </summary>
    public class ReceptionList : Form
    {
        /// <summary>
        /// Compared case-sensitively with "darkhastKharid", "CarResidHavaleh" and "QC" in Choose.
        /// Any other value still closes the list but stores nothing.
        /// </summary>
        private readonly string sourceForm;
        private DataGridView grid1;

        public ReceptionList(string sourceForm)
        {
            this.sourceForm = sourceForm;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("pk", "pk");
            this.grid1.Columns["pk"].Visible = false;
            this.grid1.Columns.Add("pcode", "شماره پذیرش");
            this.grid1.Columns.Add("pdate", "تاریخ");
            this.grid1.Columns.Add("pelak", "پلاک");
            this.grid1.Columns.Add("name", "نام");
            this.grid1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.Choose(); };
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(650, 400);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.ReceptionList_KeyDown);
            this.Load += new EventHandler(this.ReceptionList_Load);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست پذیرش ها";
        }

        private void ReceptionList_Load(object sender, EventArgs e)
        {
            // The rows are read into a table and the connection is closed by the using blocks
            // before the grid is filled, so no connection stays open while the list is shown.
            DataTable table = new DataTable();
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select pk, pcode, pdate, pelakIran, name from carreception where fpCode = @fpCode order by pcode desc", con))
            {
                // The fiscal period is read from the global value at load time, so a later change
                // to it does not refresh an open list.
                da.SelectCommand.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                da.Fill(table);
            }
            foreach (DataRow row in table.Rows)
            {
                // Values go in by position, so this order must match the columns added in
                // InitializeComponent; pelakIran fills the column named pelak.
                this.grid1.Rows.Add(row["pk"], row["pcode"], row["pdate"], row["pelakIran"], row["name"]);
            }
        }

        private void ReceptionList_KeyDown(object sender, KeyEventArgs e)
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
            // This is null when the query returned no rows; the list then stays open and nothing
            // is stored.
            if (this.grid1.CurrentRow == null)
            {
                return;
            }
            // Both cells must hold numbers. A pcode of 1402 becomes 1402, while a DBNull or a
            // non-numeric pcode throws here before anything is stored.
            long pk = Convert.ToInt64(this.grid1.CurrentRow.Cells["pk"].Value);
            long code = Convert.ToInt64(this.grid1.CurrentRow.Cells["pcode"].Value);
            if (this.sourceForm == "darkhastKharid")
            {
                Selletra.DarkhastKharid.receptionPK = pk;
                Selletra.DarkhastKharid.receptionCode = code;
            }
            if (this.sourceForm == "CarResidHavaleh")
            {
                CarResidHavaleh.receptionPK = pk;
                CarResidHavaleh.receptionCode = code;
            }
            if (this.sourceForm == "QC")
            {
                QC.receptionPK = pk;
                QC.receptionCode = code;
            }
            this.Close();
        }
    }
}
