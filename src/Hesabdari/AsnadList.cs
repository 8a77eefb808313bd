/*
 * Builds a list of voucher headers from a SQL query, one row per voucher with its summed debit and
 * credit, and lets the user pick vouchers to open. The parameterless constructor supplies a query
 * over all vouchers of PublicVars.fpCode and a wide fixed date range for the label. Callers of the
 * other constructor pass their own query, and their dates only label the form. Load runs the query
 * once, and the show button, a double-click and Enter on the grid all end in buttonX1_Click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hesabdari
{
    // The list of vouchers with their debit and credit totals. The vouchers ticked (or the current one) are
    // handed to the voucher screen through SanadHesabdari.asnadListPK, which it opens on its next activation.
    public class AsnadList : Form
    {
        /// <summary>
        /// Kept from the constructor until Load, which runs it unchanged through
        /// MainAction.PublicSelect.
        /// </summary>
        private string query;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn bedehkar;
        private DataGridViewTextBoxColumn bestankar;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private Label label1;

        // Every voucher of the fiscal period.
        public AsnadList()
            : this("1300/01/01", "1450/01/01", "select sum(bedehkar) as bedehkarSum,sum(bestankar) as bestankarSum,SHHeader.pk as headerPK, SHHeader.code, SHHeader.date, SHHeader.description from shheader inner join shbody on shheader.pk = shbody.headerPK where shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + " GROUP BY SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description ORDER BY SHHeader.date, SHHeader.pk")
        {
        }

        // The vouchers the given query returns (headerPK, code, date, description, bedehkarSum, bestankarSum).
        public AsnadList(string firstDate, string secondDate, string query)
        {
            this.query = query;
            InitializeComponent();
            // The dates only label the form; the query is not changed by them.
            label1.Text = "از تاریخ " + firstDate + " تا تاریخ " + secondDate;
        }

        private void AsnadList_Load(object sender, EventArgs e)
        {
            Text += "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            DataTable dt = Public.DBManagement.MainAction.PublicSelect(query);
            grid1.Rows.Clear();
            // With no rows the grid stays empty and nothing else is filled.
            if (dt.Rows.Count < 1)
                return;
            // All rows are added in one call and then filled by index, so grid row i matches table
            // row i.
            grid1.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grid1["pk", i].Value = dt.Rows[i]["headerPK"].ToString();
                grid1["code", i].Value = dt.Rows[i]["code"].ToString();
                grid1["date", i].Value = dt.Rows[i]["date"].ToString();
                grid1["description", i].Value = dt.Rows[i]["description"].ToString();
                // The sums are turned into strings and formatted for display by Class1.money.
                grid1["bedehkar", i].Value = Public.Class1.money(dt.Rows[i]["bedehkarSum"].ToString());
                grid1["bestankar", i].Value = Public.Class1.money(dt.Rows[i]["bestankarSum"].ToString());
            }
        }

        // Opens the ticked vouchers, or the current one when none is ticked.
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps an earlier selection from carrying over into this one.
            SanadHesabdari.asnadListPK.Clear();
            foreach (DataGridViewRow row in grid1.Rows)
            {
                if (Convert.ToBoolean(row.Cells["tik"].Value))
                    SanadHesabdari.asnadListPK.Add(Convert.ToInt64(row.Cells["pk"].Value));
            }
            // Falls back to the current cell's row only when nothing is ticked; for example, with
            // two ticked rows two pks are sent and the current row is ignored.
            if (SanadHesabdari.asnadListPK.Count == 0 && grid1.CurrentCell != null)
                SanadHesabdari.asnadListPK.Add(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
            if (SanadHesabdari.asnadListPK.Count == 0)
                return;
            // If a voucher screen is already open, no second one is created: the list closes, and
            // the access check is skipped in that case.
            if (Application.OpenForms.OfType<SanadHesabdari>().Any())
            {
                Close();
                return;
            }
            if (!Public.Class1.HasAccess("SanadHesabdari"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The voucher screen is shown modally and disposed once it closes, while this list
            // stays open behind it.
            SanadHesabdari sanad = new SanadHesabdari();
            sanad.ShowDialog();
            sanad.Dispose();
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
                buttonX1.PerformClick();
        }

        private void AsnadList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            // Enter is marked handled and opens vouchers only while the grid has focus; elsewhere
            // it is left alone.
            if (e.KeyCode == Keys.Enter && grid1.Focused)
            {
                e.Handled = true;
                buttonX1.PerformClick();
            }
        }

        /// <summary>
        /// Only the tik column is editable: pk is hidden and the others are read only, so ticking
        /// vouchers is the only input the grid takes.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new DataGridViewCheckBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.date = new DataGridViewTextBoxColumn();
            this.description = new DataGridViewTextBoxColumn();
            this.bedehkar = new DataGridViewTextBoxColumn();
            this.bestankar = new DataGridViewTextBoxColumn();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new Label();
            this.SuspendLayout();
            this.tik.Name = "tik";
            this.tik.HeaderText = "";
            this.tik.FillWeight = 20;
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.code.Name = "code";
            this.code.HeaderText = "شماره سند";
            this.code.ReadOnly = true;
            this.code.FillWeight = 50;
            this.date.Name = "date";
            this.date.HeaderText = "تاریخ";
            this.date.ReadOnly = true;
            this.date.FillWeight = 60;
            this.description.Name = "description";
            this.description.HeaderText = "شرح";
            this.description.ReadOnly = true;
            this.description.FillWeight = 200;
            this.bedehkar.Name = "bedehkar";
            this.bedehkar.HeaderText = "بدهکار";
            this.bedehkar.ReadOnly = true;
            this.bestankar.Name = "bestankar";
            this.bestankar.HeaderText = "بستانکار";
            this.bestankar.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.tik, this.pk, this.code, this.date, this.description, this.bedehkar, this.bestankar });
            this.grid1.Location = new Point(8, 36);
            this.grid1.Size = new Size(784, 420);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.grid1.CellDoubleClick += new DataGridViewCellEventHandler(this.grid1_CellDoubleClick);
            this.label1.Location = new Point(300, 8);
            this.label1.Size = new Size(300, 22);
            this.label1.Name = "label1";
            this.buttonX1.Location = new Point(8, 6);
            this.buttonX1.Size = new Size(120, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "نمایش سند";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.ClientSize = new Size(800, 464);
            this.Controls.AddRange(new Control[] { this.grid1, this.label1, this.buttonX1 });
            this.KeyPreview = true;
            this.Name = "AsnadList";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست اسناد";
            this.Load += new EventHandler(this.AsnadList_Load);
            this.KeyDown += new KeyEventHandler(this.AsnadList_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
