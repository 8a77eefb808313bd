/*
 * Shows the invoices waiting for this machine on the shared server and opens them one at a time.
 * The constructor keeps the lockID, and Load queries the server once, turning each factorType into
 * its display text through GetFactorType. A double click or Enter opens the current row's invoice
 * modally, and the list is not reloaded when that dialog closes.
 */
namespace Selletra
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// The invoices other users of the program sent to this one through the shared server: the
    /// server's factorHeader rows whose destinationID is this machine's lockID. Choosing one opens
    /// it in MainFormFactorServer.
    /// </summary>
    public class FactorsListServer : Form
    {
        private string lockID;
        private DataGridView grid1;

        public FactorsListServer(string lockID)
        {
            this.lockID = lockID;
            InitializeComponent();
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
            this.grid1.Columns.Add("type", "نوع");
            this.grid1.Columns.Add("date", "تاریخ");
            this.grid1.Columns.Add("time", "ساعت");
            this.grid1.Columns.Add("sourceID", "فرستنده");
            this.grid1.Columns.Add("description", "شرح");
            this.grid1.MouseDoubleClick += (s, e) => this.OpenFactor();
            this.grid1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; this.OpenFactor(); } };
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.FactorsListServer_KeyDown);
            this.Load += new EventHandler(this.FactorsListServer_Load);
            this.Name = "FactorsListServer";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فاکتورهای ارسالی";
        }

        private void FactorsListServer_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            Class1 cls = new Class1();
            // The invoices wait on the shared server (publicConStringServer), not in this
            // program's own database.
            DataTable dt = new DataTable();
            using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(PublicVars.publicConStringServer))
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select pk, code, factorType, date, time, sourceID, description from factorHeader where destinationID = @lockID order by date, time", cnn))
            {
                // A null lockID becomes empty text so the parameter still has a value; the query
                // then matches only rows whose destinationID is empty.
                cmd.Parameters.AddWithValue("@lockID", this.lockID ?? string.Empty);
                new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow r in dt.Rows)
            {
                this.grid1.Rows.Add(r["pk"], r["code"], cls.GetFactorType(r["factorType"].ToString()), r["date"], r["time"], r["sourceID"], r["description"]);
            }
        }

        private void OpenFactor()
        {
            // MouseDoubleClick fires anywhere on the grid, so a double click on a header still
            // opens the row that is already current; an empty grid has no current cell.
            if (this.grid1.CurrentCell == null)
                return;
            new MainFormFactorServer(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value)).ShowDialog();
        }

        private void FactorsListServer_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key, Escape included, is first passed to the program-wide hot key handler as
            // its integer key code.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
