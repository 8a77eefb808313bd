/*
 * Shows one voucher, chosen by the key given to the constructor: header fields go into the labels
 * and the lines into the grid with the account name at each level. Both queries go through Select,
 * which binds @sanadPK to this instance's key, so header and lines always refer to the same
 * voucher. While the lines are loaded, their bedehkar and bestankar are summed into the footer.
 * The line whose key equals the static sanadHesabdariLinePK is highlighted and made current.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    /// <summary>
    /// Shows one accounting document (SHHeader and its SHBody lines) read-only. The line given in
    /// sanadHesabdariLinePK, if any, is selected.
    /// </summary>
    public partial class SHShow : Form
    {
        /// <summary>
        /// The record the document was issued for and the line of it to select, set by the
        /// caller before ShowDialog.
        /// </summary>
        public static long sourcePK;
        /// <summary>
        /// Because this field is static, it keeps its value between instances. A key that is not
        /// among this voucher's lines highlights nothing.
        /// </summary>
        public static long sanadHesabdariLinePK;
        private long sanadPK;

        public SHShow(long sanadPK)
        {
            this.sanadPK = sanadPK;
            InitializeComponent();
        }

        /// <summary>
        /// The connection is opened and closed by Fill and disposed by the using block, so each
        /// call is self-contained.
        /// </summary>
        private DataTable Select(string query)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@sanadPK", sanadPK);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void SHShow_Load(object sender, EventArgs e)
        {
            DataTable header = Select("select code, date, description from SHHeader where pk = @sanadPK");
            // With no header, the form closes, and the return stops the line query from running
            // against a missing voucher.
            if (header.Rows.Count == 0)
            {
                MessageBox.Show("سند یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            labelCode.Text = "شماره سند : " + header.Rows[0]["code"];
            labelDate.Text = "تاریخ : " + header.Rows[0]["date"];
            labelDescription.Text = header.Rows[0]["description"].ToString();
            // Left joins keep a line whose level key has no matching name row; its name cell is
            // then null. Lines are ordered by radif, with pk breaking ties.
            DataTable body = Select("select SHBody.pk, kol.name as kolName, moeen.name as moeenName, tafsili1.name as tafsili1Name, tafsili2.name as tafsili2Name, tafsili3.name as tafsili3Name, tafsili4.name as tafsili4Name, SHBody.description, SHBody.bedehkar, SHBody.bestankar from SHBody left join kol on kol.pk = SHBody.kol left join moeen on moeen.pk = SHBody.moeen left join tafsili1 on tafsili1.pk = SHBody.tafsili1 left join tafsili2 on tafsili2.pk = SHBody.tafsili2 left join tafsili3 on tafsili3.pk = SHBody.tafsili3 left join tafsili4 on tafsili4.pk = SHBody.tafsili4 where SHBody.headerPK = @sanadPK order by SHBody.radif, SHBody.pk");
            double bedehkar = 0, bestankar = 0;
            grid1.Rows.Clear();
            foreach (DataRow row in body.Rows)
            {
                // A null amount counts as 0, so the sums and the formatting do not fail.
                double bed = row["bedehkar"] == DBNull.Value ? 0 : Convert.ToDouble(row["bedehkar"]);
                double bes = row["bestankar"] == DBNull.Value ? 0 : Convert.ToDouble(row["bestankar"]);
                bedehkar += bed;
                bestankar += bes;
                // The row number is the count before adding plus one, giving 1, 2, 3 and so on.
                // "#,0" groups digits and drops decimals, so 1234567.8 shows as 1,234,568.
                // Rows.Add returns the index that is used for the highlight below.
                int i = grid1.Rows.Add(grid1.Rows.Count + 1, row["kolName"], row["moeenName"], row["tafsili1Name"], row["tafsili2Name"], row["tafsili3Name"], row["tafsili4Name"], row["description"], bed.ToString("#,0"), bes.ToString("#,0"), row["pk"]);
                if (Convert.ToInt64(row["pk"]) == sanadHesabdariLinePK)
                {
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    // Setting the current cell also selects the row and scrolls it into view.
                    grid1.CurrentCell = grid1[0, i];
                }
            }
            labelTotal.Text = "جمع بدهکار : " + bedehkar.ToString("#,0") + "   جمع بستانکار : " + bestankar.ToString("#,0");
        }

        private void SHShow_KeyDown(object sender, KeyEventArgs e)
        {
            // This works from any control because KeyPreview is set in the designer file.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
