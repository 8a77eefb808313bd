/*
 * Shows the fiscal period's accounts, one row per moeen and one per tafsili1 linked to a moeen, in
 * one of two modes chosen by pickOne. In pick mode the price column and bottom panel are hidden.
 * There Enter or a double click copies the chosen row's keys and codes into static fields of
 * SanadHesabdari and closes. In split mode the user types an amount beside any number of rows. The
 * confirm button checks that they add up to price and rewrites the caller's hesabTbl with one row
 * per non-zero amount. Each grid row keeps its source DataRow in the code cell's Tag, which both
 * modes read back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The list of accounts (kol, moeen and the tafsili1 under each moeen). With pickOne, as the
    /// voucher (sanadhesabdari) opens it, Enter or a double click hands the account to
    /// SanadHesabdari's kolPK1..tafsili4Code1. Otherwise, as receipts (daryaft) and payments
    /// (pardakht) open it, the amount is split over several accounts: each row's price goes
    /// into the given table (kolPK..tafsili4PK, price), and the rows must add up to the amount.
    /// </summary>
    public partial class HesabList : Form
    {
        private string source;
        private double price;
        /// <summary>
        /// The caller's table, filled in place: it may arrive with no columns, its rows are read on
        /// load to show earlier amounts, and they are replaced on confirm.
        /// </summary>
        private DataTable hesabTbl;
        private bool pickOne;

        public HesabList(string source, double price, DataTable hesabTbl, bool pickOne)
        {
            this.source = source;
            this.price = price;
            this.hesabTbl = hesabTbl;
            this.pickOne = pickOne;
            InitializeComponent();
        }

        private void HesabList_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.priceCol.Visible = !pickOne;
            this.panel1.Visible = !pickOne;
            this.label2.Text = price.ToString("#,0");
            DataTable dt = new DataTable();
            // The first half gives each moeen with tafsili1PK and tafsili1Code of 0; the second
            // gives each tafsili1 linked to a moeen through tafsili1Related. Ordering by kol,
            // moeen and tafsili1 code puts a moeen's own row before its tafsili1 rows whose codes
            // are above 0.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select kol.pk as kolPK, kol.code as kolCode, moeen.pk as moeenPK, moeen.code as moeenCode, 0 as tafsili1PK, 0 as tafsili1Code, moeen.name as name from moeen inner join kol on moeen.kolPK = kol.pk where moeen.fpCode = @fpCode " +
                "union all select kol.pk, kol.code, moeen.pk, moeen.code, tafsili1.pk, tafsili1.code, tafsili1.name from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1PK = tafsili1.pk inner join moeen on tafsili1Related.moeenPK = moeen.pk inner join kol on moeen.kolPK = kol.pk where tafsili1.fpCode = @fpCode order by 2, 4, 6", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                // kol 1 and moeen 12 give 1-12, and with a tafsili1 code of 5 they give 1-12-5.
                grid1["code", i].Value = row["kolCode"] + "-" + row["moeenCode"] + (Convert.ToInt64(row["tafsili1PK"]) == 0 ? "" : "-" + row["tafsili1Code"]);
                grid1["name", i].Value = row["name"].ToString();
                grid1["code", i].Tag = row;
                // Amounts from an earlier confirm come back here, matched on the kol, moeen and
                // tafsili1 keys. A table still without a price column shows none, and where
                // several of its rows match, the last one wins.
                if (!pickOne && hesabTbl.Columns.Contains("price"))
                {
                    foreach (DataRow h in hesabTbl.Rows)
                    {
                        if (Convert.ToInt64(h["kolPK"]) == Convert.ToInt64(row["kolPK"]) && Convert.ToInt64(h["moeenPK"]) == Convert.ToInt64(row["moeenPK"]) && Convert.ToInt64(h["tafsili1PK"]) == Convert.ToInt64(row["tafsili1PK"]))
                        {
                            grid1["priceCol", i].Value = h["price"].ToString();
                        }
                    }
                }
            }
        }

        private void Pick()
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            DataRow row = (DataRow)grid1["code", grid1.CurrentCell.RowIndex].Tag;
            Hesabdari.SanadHesabdari.kolPK1 = Convert.ToInt64(row["kolPK"]);
            Hesabdari.SanadHesabdari.kolCode1 = Convert.ToInt64(row["kolCode"]);
            Hesabdari.SanadHesabdari.moeenPK1 = Convert.ToInt64(row["moeenPK"]);
            Hesabdari.SanadHesabdari.moeenCode1 = Convert.ToInt64(row["moeenCode"]);
            Hesabdari.SanadHesabdari.tafsili1PK1 = Convert.ToInt64(row["tafsili1PK"]);
            Hesabdari.SanadHesabdari.tafsili1Code1 = Convert.ToInt64(row["tafsili1Code"]);
            // The list reaches only down to tafsili1, so the lower levels are set to 0 instead of
            // keeping the values of an earlier pick.
            Hesabdari.SanadHesabdari.tafsili2PK1 = 0;
            Hesabdari.SanadHesabdari.tafsili2Code1 = 0;
            Hesabdari.SanadHesabdari.tafsili3PK1 = 0;
            Hesabdari.SanadHesabdari.tafsili3Code1 = 0;
            Hesabdari.SanadHesabdari.tafsili4PK1 = 0;
            Hesabdari.SanadHesabdari.tafsili4Code1 = 0;
            Close();
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double click has row index -1 and is ignored, as is any double click in
            // split mode.
            if (pickOne && e.RowIndex >= 0)
            {
                Pick();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Empty cells and cells that don't parse as numbers are left out of the sum. The match
            // is exact: a price of 1000 with 600 and 400 passes, while 600 and 300 brings up the
            // warning and keeps the form open.
            double sum = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                double p;
                if (double.TryParse(Convert.ToString(grid1["priceCol", i].Value), out p))
                {
                    sum += p;
                }
            }
            if (sum != price)
            {
                MessageBox.Show("کاربر گرامی ، جمع مبالغ حسابها با مبلغ سند برابر نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A table passed in with no columns gets them on the first confirm: six long keys and
            // a double price.
            if (hesabTbl.Columns.Count == 0)
            {
                foreach (string col in new[] { "kolPK", "moeenPK", "tafsili1PK", "tafsili2PK", "tafsili3PK", "tafsili4PK" })
                {
                    hesabTbl.Columns.Add(col, typeof(long));
                }
                hesabTbl.Columns.Add("price", typeof(double));
            }
            // Clearing first means a second confirm replaces the split instead of adding to it.
            // Rows left blank or at zero are not written.
            hesabTbl.Rows.Clear();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                double p;
                if (double.TryParse(Convert.ToString(grid1["priceCol", i].Value), out p) && p != 0)
                {
                    DataRow row = (DataRow)grid1["code", i].Tag;
                    DataRow h = hesabTbl.NewRow();
                    h["kolPK"] = Convert.ToInt64(row["kolPK"]);
                    h["moeenPK"] = Convert.ToInt64(row["moeenPK"]);
                    h["tafsili1PK"] = Convert.ToInt64(row["tafsili1PK"]);
                    h["tafsili2PK"] = 0L;
                    h["tafsili3PK"] = 0L;
                    h["tafsili4PK"] = 0L;
                    h["price"] = p;
                    hesabTbl.Rows.Add(h);
                }
            }
            Close();
        }

        private void HesabList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            // Enter picks only in pick mode. In split mode the key goes on to the grid for price
            // entry.
            if (e.KeyCode == Keys.Enter && pickOne)
            {
                e.Handled = true;
                Pick();
            }
        }
    }
}
