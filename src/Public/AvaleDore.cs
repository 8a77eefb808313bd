/*
 * Shows the opening balances of the current fiscal period (PublicVars.fpCode) in two read-only
 * grids, along with whether a type 41 voucher exists for it. Grids_Refresh does all the reading,
 * and it runs on Load, after the carry-over dialog closes, after the voucher is reissued, and on
 * activation when the static refresh flag is true. The flag is static, so it is shared by every
 * open instance, and it is cleared before the reload it triggers so the reload happens once.
 * Reissuing deletes the period's type 41 rows, then calls SodooreAsnad.Eftetahiyeh.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The opening balances of the fiscal period: the contacts' opening amounts and the products'
    /// opening stock, with the two jobs that set them: carrying the balances of another fiscal
    /// period (GetEftetahiyehData1) and issuing the opening voucher (type 41).
    /// </summary>
    public partial class AvaleDore : Form
    {
        /// <summary>
        /// Set by GetEftetahiyehData1 when it has carried balances in, so the lists are read again.
        /// </summary>
        public static bool refresh = false;

        public AvaleDore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears and refills both grids on every call, so calling it again never duplicates rows.
        /// </summary>
        private void Grids_Refresh()
        {
            grid1.Rows.Clear();
            foreach (DataRow row in ParamSql.Select("select code, HAName, HAFamily, HOName, avaleDorePrice, avaleDoreMahiat from contacts where fpCode = @p0 and avaleDorePrice <> 0 order by code", PublicVars.fpCode).Rows)
            {
                // The three name parts are joined with spaces and trimmed, so HAName "" with
                // HOName "X" gives "  X", which shows as "X"; a DBNull part adds nothing.
                grid1.Rows.Add(row["code"].ToString(), (row["HAName"] + " " + row["HAFamily"] + " " + row["HOName"]).Trim(),
                    Class1.money(Convert.ToDouble(row["avaleDorePrice"]).ToString()), row["avaleDoreMahiat"].ToString());
            }
            grid2.Rows.Clear();
            // The inner join drops stock rows whose product no longer exists, while the left join
            // keeps rows without a depot and shows an empty depot name.
            foreach (DataRow row in ParamSql.Select("select products.code, products.name, depo.name as depoName, productsAvvaleDore.quantity, productsAvvaleDore.price from productsAvvaleDore" +
                " inner join products on products.pk = productsAvvaleDore.productPK left join depo on depo.pk = productsAvvaleDore.depoPK where productsAvvaleDore.fpCode = @p0 order by products.name", PublicVars.fpCode).Rows)
            {
                // A NULL price is shown as 0, whereas a NULL quantity shows as empty text.
                grid2.Rows.Add(row["code"].ToString(), row["name"].ToString(), row["depoName"].ToString(), row["quantity"].ToString(),
                    Class1.money((row["price"] == DBNull.Value ? 0 : Convert.ToDouble(row["price"])).ToString()));
            }
            // Only checks whether any type 41 header exists in this period.
            label1.Text = ParamSql.Select("select pk from shHeader where type = 41 and fpCode = @p0", PublicVars.fpCode).Rows.Count > 0
                ? "سند افتتاحیه صادر شده است" : "سند افتتاحیه صادر نشده است";
        }

        private void AvaleDore_Load(object sender, EventArgs e)
        {
            // Appends the period and user name to the title; Load runs once per form, so this is
            // appended once.
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            Grids_Refresh();
        }

        private void AvaleDore_Activated(object sender, EventArgs e)
        {
            if (refresh)
            {
                refresh = false;
                Grids_Refresh();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            GetEftetahiyehData1 getData = new GetEftetahiyehData1();
            getData.ShowDialog();
            // ShowDialog blocks, so this check runs only after the dialog is closed, and clearing
            // the flag keeps the next Activated from reloading again.
            if (refresh)
            {
                refresh = false;
                Grids_Refresh();
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The default button is the second one, so pressing Enter does not reissue; any answer
            // but Yes returns.
            if (MessageBox.Show("سند افتتاحیه دوباره صادر شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            try
            {
                // As GetEftetahiyehData1 does: the old opening voucher goes, lines before header.
                ParamSql.Execute("delete from shBody where type = 41 and fpCode = @p0", PublicVars.fpCode);
                ParamSql.Execute("delete from shHeader where type = 41 and fpCode = @p0", PublicVars.fpCode);
                SodooreAsnad.Eftetahiyeh(PublicVars.fpCode, true);
                Grids_Refresh();
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                // Errors from the deletes, the reissue or the reload all end here and are shown as
                // their bare message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even while a grid has
        /// focus.
        /// </summary>
        private void AvaleDore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
