/*
 * Edits one warehouse receipt or issue at a time. The header (code, date, description) goes in
 * factorHeader and the lines (product, depot, quantity, description) go in factorBody, both tagged
 * with the factorType given to the constructor and the current fpCode. headerPK is the shared
 * state: 0 means the screen holds a new document, so Save inserts; otherwise Save rewrites that
 * header and replaces all of its lines. NewDocument, LoadDocument, Move and the code box all set
 * headerPK. The grid's combo cells hold names, and Key turns them back into keys only when Save
 * writes the lines.
 */
namespace Selletra
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// The warehouse receipt (factorType 'resid') and issue ('havaleh'): products put into or
    /// taken out of their depot without an invoice. The stock card counts the rows of an active
    /// document (active = 1). A document picked in FactorsListCRMSession comes back through
    /// factorHeaderPKForSession.
    /// </summary>
    public class ResidHavaleh : Form
    {
        // The document picked in FactorsListCRMSession, opened when this screen is active again.
        public static long factorHeaderPKForSession = 0;

        /// <summary>
        /// Either 'resid' or 'havaleh'. Every header query and insert filters on it, and it picks
        /// the window title.
        /// </summary>
        private string factorType;
        /// <summary>
        /// 0 while the screen shows an unsaved document; the pk of the factorHeader row once a
        /// document is loaded or saved.
        /// </summary>
        private long headerPK = 0;
        private TextBox codeTXT;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private TextBox descriptionTXT;
        private DataGridView grid1;
        private DataGridViewComboBoxColumn product;
        private DataGridViewComboBoxColumn depo;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn description;
        private ToolStrip toolStrip1;

        public ResidHavaleh(string factorType)
        {
            this.factorType = factorType;
            // Must run before the bindings below, because it creates the product and depo columns
            // they set.
            InitializeComponent();
            // Bound before the screen is shown (under Mono, lists bound in Load never reach the grid's cells); a cell
            // holds the chosen name, as Mono's combo cell keeps the text chosen, and Key gives its row's key.
            this.product.DataSource = Class1.Select("select pk, name from products where fpCode = @p0 order by name", PublicVars.fpCode);
            this.product.DisplayMember = this.product.ValueMember = "name";
            this.depo.DataSource = Class1.Select("select pk, name from depo where fpCode = @p0 order by name", PublicVars.fpCode);
            this.depo.DisplayMember = this.depo.ValueMember = "name";
        }

        private void InitializeComponent()
        {
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 66;
            Label l1 = new Label { Text = "شماره", Location = new System.Drawing.Point(800, 8), AutoSize = true };
            this.codeTXT = new TextBox { Location = new System.Drawing.Point(680, 6), Width = 110 };
            this.codeTXT.KeyDown += new KeyEventHandler(this.codeTXT_KeyDown);
            Label l2 = new Label { Text = "تاریخ", Location = new System.Drawing.Point(620, 8), AutoSize = true };
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar1.Location = new System.Drawing.Point(420, 6);
            Label l3 = new Label { Text = "شرح", Location = new System.Drawing.Point(800, 38), AutoSize = true };
            this.descriptionTXT = new TextBox { Location = new System.Drawing.Point(420, 36), Width = 370 };
            top.Controls.AddRange(new Control[] { l1, this.codeTXT, l2, this.calendar1, l3, this.descriptionTXT });

            this.toolStrip1 = new ToolStrip();
            this.toolStrip1.Items.Add("جدید", null, (s, e) => this.NewDocument());
            this.toolStrip1.Items.Add("ذخیره", null, (s, e) => this.Save());
            this.toolStrip1.Items.Add("حذف", null, (s, e) => this.Delete());
            this.toolStrip1.Items.Add("قبلی", null, (s, e) => this.Move(-1));
            this.toolStrip1.Items.Add("بعدی", null, (s, e) => this.Move(1));
            this.toolStrip1.Items.Add("لیست", null, (s, e) => new FactorsListCRMSession(new System.Collections.ArrayList { this.factorType }, "1300/01/01", "1450/01/01", this.factorType, string.Empty, 0).ShowDialog());

            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.product = new DataGridViewComboBoxColumn { Name = "product", HeaderText = "کالا", Width = 260 };
            this.depo = new DataGridViewComboBoxColumn { Name = "depo", HeaderText = "انبار", Width = 160 };
            this.quantity = new DataGridViewTextBoxColumn { Name = "quantity", HeaderText = "تعداد" };
            this.description = new DataGridViewTextBoxColumn { Name = "description", HeaderText = "شرح", Width = 200 };
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.product, this.depo, this.quantity, this.description });
            this.grid1.DataError += (s, e) => e.ThrowException = false;

            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.Controls.Add(this.toolStrip1);
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.ResidHavaleh_KeyDown);
            this.Load += new EventHandler(this.ResidHavaleh_Load);
            this.Activated += new EventHandler(this.ResidHavaleh_Activated);
            this.Name = "ResidHavaleh";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = factorType == "resid" ? "رسید انبار" : "حواله انبار";
        }

        private void ResidHavaleh_Load(object sender, EventArgs e)
        {
            // Load runs once, so fpName and userName are appended once to the title set in
            // InitializeComponent.
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.NewDocument();
        }

        /// <summary>
        /// Opens the document FactorsListCRMSession left in factorHeaderPKForSession, once.
        /// </summary>
        private void ResidHavaleh_Activated(object sender, EventArgs e)
        {
            if (factorHeaderPKForSession > 0)
            {
                // The static is cleared before loading. A later activation, such as the one after
                // a message box closes, then does not reload the same document over the user's
                // edits.
                long pk = factorHeaderPKForSession;
                factorHeaderPKForSession = 0;
                this.LoadDocument(pk);
            }
        }

        private void NewDocument()
        {
            this.headerPK = 0;
            // The proposed code is one more than the highest code of this type in this fpCode,
            // e.g. 41 when the highest is 40. It is only a proposal, because Save checks
            // uniqueness again.
            this.codeTXT.Text = (Class1.SalesScalar("select max(code) from factorHeader where factorType = @p0 and fpCode = @p1", this.factorType, PublicVars.fpCode) + 1).ToString();
            this.calendar1.SetDate(Class1.GetCurrentDate());
            this.descriptionTXT.Text = string.Empty;
            this.grid1.Rows.Clear();
        }

        private void LoadDocument(long pk)
        {
            // Filtering on factorType means a pk of another kind of document loads nothing, and
            // the screen stays as it was.
            DataTable header = Class1.Select("select * from factorHeader where pk = @p0 and factorType = @p1", pk, this.factorType);
            if (header.Rows.Count == 0)
                return;
            DataRow h = header.Rows[0];
            this.headerPK = pk;
            this.codeTXT.Text = h["code"].ToString();
            this.calendar1.SetDate(h["date"].ToString());
            this.descriptionTXT.Text = h["description"].ToString();
            this.grid1.Rows.Clear();
            // Left joins keep a line whose product or depot row is gone, with no name in that
            // cell. Lines come back in insert order (factorBody.pk), which matches the grid order
            // Save inserts them in.
            foreach (DataRow r in Class1.Select("select products.name as productName, depo.name as depoName, quantity, factorBody.description from factorBody left join products on products.pk = factorBody.productPK left join depo on depo.pk = factorBody.depoPK where headerCode = @p0 order by factorBody.pk", pk).Rows)
            {
                // Cells take names, matching the combo columns' ValueMember.
                this.grid1.Rows.Add(r["productName"], r["depoName"], r["quantity"], r["description"]);
            }
        }

        /// <summary>The key of the row of the column's list that bears the name.</summary>
        private static long Key(DataGridViewComboBoxColumn column, object name)
        {
            // A linear scan where the first name match wins, so two list rows with the same name
            // both give the first one's pk.
            foreach (DataRow r in ((DataTable)column.DataSource).Rows)
            {
                if (r["name"].ToString() == Convert.ToString(name))
                    return Convert.ToInt64(r["pk"]);
            }
            // No match gives 0, and Save writes that 0 as the key. An empty cell also gives 0,
            // since Convert.ToString(null) is "".
            return 0;
        }

        private void Save()
        {
            // Commits the cell still being edited; without it the last value typed is not yet in
            // Value and the checks below would miss it.
            this.grid1.EndEdit();
            long code;
            if (!long.TryParse(this.codeTXT.Text.Trim(), out code))
            {
                MessageBox.Show("شماره سند را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int rows = 0;
            foreach (DataGridViewRow row in this.grid1.Rows)
            {
                // The placeholder row at the bottom of the grid is never checked or saved.
                if (row.IsNewRow)
                    continue;
                double q;
                // Each row needs a product, a depot and a quantity above 0, parsed with the
                // current culture. A '0' or 'abc' in any row stops the whole save before anything
                // is written.
                if (row.Cells["product"].Value == null || row.Cells["depo"].Value == null || !double.TryParse(Convert.ToString(row.Cells["quantity"].Value), out q) || q <= 0)
                {
                    MessageBox.Show("کالا ، انبار و تعداد هر سطر را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                rows++;
            }
            if (rows == 0)
            {
                MessageBox.Show("سندی برای ذخیره موجود نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Another document of the same type and fpCode with this code blocks the save. The pk
            // <> headerPK term lets the shown document keep its own code.
            if (Class1.SalesScalar("select count(*) from factorHeader where factorType = @p0 and fpCode = @p1 and code = @p2 and pk <> @p3", this.factorType, PublicVars.fpCode, code, this.headerPK) > 0)
            {
                MessageBox.Show("این شماره قبلا ثبت شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (this.headerPK == 0)
            {
                Class1.Execute("insert into factorHeader (factorType, fpCode, code, date, time, description, userPK, active) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 1)",
                    this.factorType, PublicVars.fpCode, code, this.calendar1.GetDate(), DateTime.Now.ToString("HH:mm:ss"), this.descriptionTXT.Text.Trim(), PublicVars.userPK);
                // The new pk is found by type, fpCode and code, which the check above has made
                // unique.
                this.headerPK = Class1.SalesScalar("select max(pk) from factorHeader where factorType = @p0 and fpCode = @p1 and code = @p2", this.factorType, PublicVars.fpCode, code);
            }
            else
            {
                Class1.Execute("update factorHeader set code = @p0, date = @p1, description = @p2, userPK = @p3 where pk = @p4",
                    code, this.calendar1.GetDate(), this.descriptionTXT.Text.Trim(), PublicVars.userPK, this.headerPK);
                // Lines are replaced, not matched: all old lines are deleted and every grid row is
                // inserted again below.
                Class1.Execute("delete from factorBody where headerCode = @p0", this.headerPK);
            }
            foreach (DataGridViewRow row in this.grid1.Rows)
            {
                if (row.IsNewRow)
                    continue;
                Class1.Execute("insert into factorBody (headerCode, productPK, depoPK, quantity, description, fpCode, userPK, recordType) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, '')",
                    this.headerPK, Key(this.product, row.Cells["product"].Value), Key(this.depo, row.Cells["depo"].Value),
                    Convert.ToDouble(row.Cells["quantity"].Value), Convert.ToString(row.Cells["description"].Value), PublicVars.fpCode, PublicVars.userPK);
            }
            MessageBox.Show("سند ذخیره شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        private void Delete()
        {
            // A document that was never saved has nothing to delete.
            if (this.headerPK == 0)
                return;
            if (MessageBox.Show("آیا سند حذف شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            // The lines are removed before their header.
            Class1.Execute("delete from factorBody where headerCode = @p0", this.headerPK);
            Class1.Execute("delete from factorHeader where pk = @p0", this.headerPK);
            this.NewDocument();
        }

        /// <summary>
        /// Opens the document before (-1) or after (1) the one shown, by code.
        /// </summary>
        private void Move(int direction)
        {
            long code;
            // An unreadable code leaves code at 0. Next then opens the lowest positive code, and
            // Previous finds only codes below 0.
            long.TryParse(this.codeTXT.Text.Trim(), out code);
            // Example: with codes 9, 12 and 15 stored and 12 shown, -1 opens 9 and 1 opens 15. At
            // either end the query is empty and nothing changes.
            string sql = direction < 0
                ? "select pk from factorHeader where factorType = @p0 and fpCode = @p1 and code < @p2 order by code desc"
                : "select pk from factorHeader where factorType = @p0 and fpCode = @p1 and code > @p2 order by code";
            DataTable dt = Class1.Select(sql, this.factorType, PublicVars.fpCode, code);
            if (dt.Rows.Count > 0)
                this.LoadDocument(Convert.ToInt64(dt.Rows[0][0]));
        }

        private void codeTXT_KeyDown(object sender, KeyEventArgs e)
        {
            long code;
            // Enter on a numeric code opens the document with that code. If none has it, the typed
            // code stays, and the next Save stores it on whatever document is shown.
            if (e.KeyCode == Keys.Return && long.TryParse(this.codeTXT.Text.Trim(), out code))
            {
                DataTable dt = Class1.Select("select pk from factorHeader where factorType = @p0 and fpCode = @p1 and code = @p2", this.factorType, PublicVars.fpCode, code);
                if (dt.Rows.Count > 0)
                    this.LoadDocument(Convert.ToInt64(dt.Rows[0][0]));
            }
        }

        private void ResidHavaleh_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview makes every key reach here before the focused control, and each key is
            // first offered to the main form's hot keys.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
