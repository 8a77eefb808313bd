/*
 * Shows one account-to-account voucher, read through ParamSql.Select using the static sanadPK when
 * the form loads. Each line's account names are joined into a single text, and its amounts are
 * formatted with Class1.money and summed into the footer label. If no header is found, the form
 * shows a message and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    /// <summary>
    /// Shows one account-to-account document (SHHeader of type 57) read-only: the accounts moved
    /// from and to, with their amounts. The caller sets sanadPK before ShowDialog; it is read at
    /// load.
    /// </summary>
    public class SHShowHesabToHesab : Form
    {
        /// <summary>
        /// This is static and read only in Load, so it must be set before the form is shown and
        /// keeps its value for later instances.
        /// </summary>
        public static long sanadPK;
        private DataGridView grid1;
        private Label label1;
        private Label label2;

        public SHShowHesabToHesab()
        {
            InitializeComponent();
        }

        private void SHShowHesabToHesab_Load(object sender, EventArgs e)
        {
            // @p0 is bound to the first value passed after the query text.
            DataTable header = ParamSql.Select("select code, date, time, description from SHHeader where pk = @p0", sanadPK);
            if (header.Rows.Count == 0)
            {
                MessageBox.Show("سند یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            label1.Text = "سند حساب به حساب شماره " + header.Rows[0]["code"] + "   تاریخ : " + header.Rows[0]["date"] + " " + header.Rows[0]["time"] + "   " + header.Rows[0]["description"];
            DataTable body = ParamSql.Select("select SHBody.description, SHBody.bedehkar, SHBody.bestankar, kol.name as kolName, moeen.name as moeenName, tafsili1.name as tafsili1Name, tafsili2.name as tafsili2Name, tafsili3.name as tafsili3Name, tafsili4.name as tafsili4Name" +
                " from SHBody left join kol on kol.pk = SHBody.kol left join moeen on moeen.pk = SHBody.moeen left join tafsili1 on tafsili1.pk = SHBody.tafsili1 left join tafsili2 on tafsili2.pk = SHBody.tafsili2" +
                " left join tafsili3 on tafsili3.pk = SHBody.tafsili3 left join tafsili4 on tafsili4.pk = SHBody.tafsili4 where SHBody.headerPK = @p0 order by SHBody.radif, SHBody.pk", sanadPK);
            double bed = 0, bes = 0;
            grid1.Rows.Clear();
            foreach (DataRow row in body.Rows)
            {
                string hesab = string.Empty;
                // Null or empty names are skipped so missing levels add no stray separators. For
                // example, kol "A", moeen "B" and the rest null give "A / B".
                foreach (string level in new[] { "kolName", "moeenName", "tafsili1Name", "tafsili2Name", "tafsili3Name", "tafsili4Name" })
                {
                    if (row[level] != DBNull.Value && row[level].ToString() != string.Empty)
                        hesab += (hesab == string.Empty ? "" : " / ") + row[level];
                }
                // A null amount counts as 0.
                double b1 = row["bedehkar"] == DBNull.Value ? 0 : Convert.ToDouble(row["bedehkar"]);
                double b2 = row["bestankar"] == DBNull.Value ? 0 : Convert.ToDouble(row["bestankar"]);
                bed += b1;
                bes += b2;
                // Amounts pass through double.ToString before Class1.money formats them. Row
                // numbers run 1, 2, 3 and so on from the count before each add.
                grid1.Rows.Add(grid1.Rows.Count + 1, hesab, row["description"], Class1.money(b1.ToString()), Class1.money(b2.ToString()));
            }
            label2.Text = "جمع بدهکار : " + Class1.money(bed.ToString()) + "   جمع بستانکار : " + Class1.money(bes.ToString());
        }

        /// <summary>
        /// grid1 is added to Controls before the labels, so the labels dock to the top and bottom
        /// first and the grid fills the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            grid1 = new DataGridView();
            label1 = new Label();
            label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            grid1.AllowUserToAddRows = false;
            grid1.ReadOnly = true;
            grid1.Dock = DockStyle.Fill;
            grid1.Name = "grid1";
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.Columns.Add("radif", "ردیف");
            grid1.Columns.Add("hesab", "حساب");
            grid1.Columns.Add("description", "شرح");
            grid1.Columns.Add("bedehkar", "بدهکار");
            grid1.Columns.Add("bestankar", "بستانکار");
            label1.Dock = DockStyle.Top;
            label1.Height = 30;
            label1.Name = "label1";
            label2.Dock = DockStyle.Bottom;
            label2.Height = 28;
            label2.Name = "label2";
            ClientSize = new System.Drawing.Size(800, 400);
            Controls.Add(grid1);
            Controls.Add(label1);
            Controls.Add(label2);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Load += SHShowHesabToHesab_Load;
            Name = "SHShowHesabToHesab";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "حساب به حساب";
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }
    }
}
