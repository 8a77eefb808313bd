/*
 * Lists purchase requests for a date range and hands back the chosen one through a static field.
 * The constructor only stores the range and the caller's name, and Load runs the query once,
 * copying each row into the grid with the key kept in the hidden pk column. Enter (caught through
 * KeyPreview) and a double click on a data row both go to Choose, which writes the pk and closes.
 */
namespace Selletra
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// The purchase requests (DKHeader) of the fiscal period dated between two dates. Choosing a
    /// row (double click or Enter) hands its pk to the screen that opened the list and closes:
    /// DarkhastKharid.dPK for the purchase-request screen, MainFormFactor.darkhastKharidPK for
    /// the invoice screen. Escape closes without a choice.
    /// </summary>
    public class DarkhastKharidList : Form
    {
        private readonly string firstDate;
        private readonly string secondDate;
        private readonly string sourceForm;
        private DataGridView grid1;

        public DarkhastKharidList(string firstDate, string secondDate, string sourceForm)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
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
            this.grid1.Columns.Add("code", "شماره");
            this.grid1.Columns.Add("date", "تاریخ");
            this.grid1.Columns.Add("customer", "شخص");
            this.grid1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.Choose(); };
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.DarkhastKharidList_KeyDown);
            this.Load += new EventHandler(this.DarkhastKharidList_Load);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست درخواست های خرید";
        }

        private void DarkhastKharidList_Load(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select DKHeader.pk, DKHeader.code, DKHeader.date, users.name, users.family from DKHeader left join users on DKHeader.userPK = users.pk where DKHeader.fpCode = @fpCode and DKHeader.date >= @firstDate and DKHeader.date <= @secondDate order by DKHeader.code", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                da.SelectCommand.Parameters.AddWithValue("@firstDate", this.firstDate);
                // Appending " 99" lifts the upper bound above any value that starts with
                // secondDate followed by a space and a time, so under text comparison rows from
                // the last day stay in.
                da.SelectCommand.Parameters.AddWithValue("@secondDate", this.secondDate + " 99");
                da.Fill(table);
            }
            foreach (DataRow row in table.Rows)
            {
                // A request with no matching user gives DBNull for both name parts, and DBNull
                // concatenates as empty text, so Trim leaves an empty cell instead of a lone
                // space.
                this.grid1.Rows.Add(row["pk"], row["code"], row["date"], (row["family"] + " " + row["name"]).Trim());
            }
        }

        private void DarkhastKharidList_KeyDown(object sender, KeyEventArgs e)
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
            // CurrentRow is null when the query returned no rows, so nothing is written and the
            // list stays open.
            if (this.grid1.CurrentRow == null)
            {
                return;
            }
            long pk = Convert.ToInt64(this.grid1.CurrentRow.Cells["pk"].Value);
            // Only the exact text MainFormFactor selects the invoice screen; any other value,
            // including null, writes DarkhastKharid.dPK.
            if (this.sourceForm == "MainFormFactor")
            {
                MainFormFactor.darkhastKharidPK = pk;
            }
            else
            {
                DarkhastKharid.dPK = pk;
            }
            this.Close();
        }
    }
}
