/*
 * Lists the type-2 products for the current fpCode in grid1, and each change of selection refills
 * grid2 with that product's stored questions in pk order. Saving deletes all stored questions of
 * the selected product and inserts the non-blank rows of grid2 again, so the grid's contents
 * replace what was stored.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    /// <summary>
    /// The quality-control questions of each service (KhadamatQC): pick a service, write its
    /// questions one a row, and save them.
    /// </summary>
    public partial class KhadamatQC : Form
    {
        public KhadamatQC()
        {
            InitializeComponent();
        }

        private void KhadamatQC_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.grid1.DataSource = Public.ParamSql.Select("select pk, code, name from products where type = 2 and fpCode = @p0 order by code", Public.PublicVars.fpCode);
        }

        /// <summary>
        /// Gives 0 when no row is current; the save handler stops on 0, and the selection handler
        /// then queries with it.
        /// </summary>
        private long KhedmatPK()
        {
            if (this.grid1.CurrentRow == null)
                return 0;
            return Convert.ToInt64(((DataRowView)this.grid1.CurrentRow.DataBoundItem)["pk"]);
        }

        private void grid1_SelectionChanged(object sender, EventArgs e)
        {
            this.grid2.Rows.Clear();
            DataTable dt = Public.ParamSql.Select("select question from KhadamatQC where fpCode = @p0 and khedmatPK = @p1 order by pk", Public.PublicVars.fpCode, this.KhedmatPK());
            foreach (DataRow row in dt.Rows)
                this.grid2.Rows.Add(row["question"].ToString());
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            long khedmatPK = this.KhedmatPK();
            if (khedmatPK == 0)
                return;
            // Commits a cell still being edited, so that its typed text is in the Value read below
            // and the last question is not lost.
            this.grid2.EndEdit();
            // Old rows go first, so questions cleared or removed in grid2 also disappear from the
            // table.
            Public.ParamSql.Execute("delete from KhadamatQC where fpCode = @p0 and khedmatPK = @p1", Public.PublicVars.fpCode, khedmatPK);
            foreach (DataGridViewRow row in this.grid2.Rows)
            {
                // Skips the trailing new row and empty or whitespace-only cells; text that is kept
                // is stored untrimmed.
                if (row.IsNewRow || row.Cells["question"].Value == null || row.Cells["question"].Value.ToString().Trim() == string.Empty)
                    continue;
                Public.ParamSql.Execute("insert into KhadamatQC (khedmatPK, fpCode, question) values (@p0, @p1, @p2)", khedmatPK, Public.PublicVars.fpCode, row.Cells["question"].Value.ToString());
            }
            Public.Class1.SuccessMessage();
        }

        private void KhadamatQC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
