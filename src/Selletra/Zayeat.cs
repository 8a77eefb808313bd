/*
 * Edits one waste document at a time, in the same pattern as the receipt and issue screen: header
 * in factorHeader with factorType 'zayeat', lines in factorBody, headerPK 0 for a new document.
 * The expense box decides where the goods go. Unticked, every line carries the waste depot
 * depo2PK; ticked, the lines carry depo2PK 0 and the header carries the six account keys in codes,
 * and SodooreAsnad.ZayeatHazineh is called after each save. The pickers and the stock card pass
 * their results through the static fields, which Zayeat_Activated reads and clears.
 */
namespace Selletra
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// The waste document (factorType 'zayeat'): products taken out of their depot. Either they go
    /// on to a waste depot (depo2, chosen in DepoSearchZayeat) or, marked as an expense
    /// (iszayeatHazineh = 1), they are booked on the expense account chosen in CodesSelect and
    /// SodooreAsnad.ZayeatHazineh issues the voucher. The stock card reads the rows from
    /// factorBody (depoPK out, depo2PK in when not an expense).
    /// </summary>
    public class Zayeat : Form
    {
        // Handed back by the pickers (CodesSelect "zayeat", DepoSearchZayeat "zayeat") and by the
        // stock card (dPK: the document to open).
        public static long kolPK, kolCode, moeenPK, moeenCode, tafsili1PK, tafsili1Code, tafsili2PK, tafsili2Code,
            tafsili3PK, tafsili3Code, tafsili4PK, tafsili4Code;
        /// <summary>
        /// A non-empty depo2Pk means a waste depot was picked and not yet taken; depo2Code and
        /// depo2Name only fill the label.
        /// </summary>
        public static string depo2Code = string.Empty;
        public static string depo2Name = string.Empty;
        public static string depo2Pk = string.Empty;
        /// <summary>
        /// The pk of a document to open. While it is set, Load skips the blank document and
        /// Activated opens this one.
        /// </summary>
        public static long dPK = 0;

        private long headerPK = 0;
        /// <summary>
        /// Account keys in the order kol, moeen, tafsili1 to tafsili4. A codes[0] of 0 means no
        /// expense account is chosen.
        /// </summary>
        private long[] codes = new long[6];
        private TextBox codeTXT;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private TextBox descriptionTXT;
        private CheckBox hazinehCHK;
        private Button depo2Button;
        private Label depo2Label;
        private Button codesButton;
        private Label codesLabel;
        private DataGridView grid1;
        private DataGridViewComboBoxColumn product;
        private DataGridViewComboBoxColumn depo;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn description;
        private ToolStrip toolStrip1;
        /// <summary>
        /// The waste depot written on every line when the document is not an expense; 0 while none
        /// is chosen.
        /// </summary>
        private long depo2PK = 0;

        public Zayeat()
        {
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
            top.Height = 96;
            Label l1 = new Label { Text = "شماره", Location = new System.Drawing.Point(800, 8), AutoSize = true };
            this.codeTXT = new TextBox { Location = new System.Drawing.Point(680, 6), Width = 110 };
            this.codeTXT.KeyDown += new KeyEventHandler(this.codeTXT_KeyDown);
            Label l2 = new Label { Text = "تاریخ", Location = new System.Drawing.Point(620, 8), AutoSize = true };
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar1.Location = new System.Drawing.Point(420, 6);
            Label l3 = new Label { Text = "شرح", Location = new System.Drawing.Point(800, 38), AutoSize = true };
            this.descriptionTXT = new TextBox { Location = new System.Drawing.Point(420, 36), Width = 370 };
            this.hazinehCHK = new CheckBox { Text = "ثبت به عنوان هزینه", Location = new System.Drawing.Point(250, 6), AutoSize = true };
            this.hazinehCHK.CheckedChanged += (s, e) => this.SetHazineh();
            this.depo2Button = new Button { Text = "انبار ضایعات", Location = new System.Drawing.Point(250, 36), Width = 120 };
            this.depo2Button.Click += new EventHandler(this.depo2Button_Click);
            this.depo2Label = new Label { Location = new System.Drawing.Point(10, 40), Width = 230 };
            this.codesButton = new Button { Text = "حساب هزینه", Location = new System.Drawing.Point(250, 64), Width = 120 };
            this.codesButton.Click += (s, e) => new CodesSelect("zayeat").ShowDialog();
            this.codesLabel = new Label { Location = new System.Drawing.Point(10, 68), Width = 230 };
            top.Controls.AddRange(new Control[] { l1, this.codeTXT, l2, this.calendar1, l3, this.descriptionTXT, this.hazinehCHK,
                this.depo2Button, this.depo2Label, this.codesButton, this.codesLabel });

            this.toolStrip1 = new ToolStrip();
            this.toolStrip1.Items.Add("جدید", null, (s, e) => this.NewDocument());
            this.toolStrip1.Items.Add("ذخیره", null, (s, e) => this.Save());
            this.toolStrip1.Items.Add("حذف", null, (s, e) => this.Delete());
            this.toolStrip1.Items.Add("قبلی", null, (s, e) => this.Move(-1));
            this.toolStrip1.Items.Add("بعدی", null, (s, e) => this.Move(1));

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
            this.KeyDown += new KeyEventHandler(this.Zayeat_KeyDown);
            this.Load += new EventHandler(this.Zayeat_Load);
            this.Activated += new EventHandler(this.Zayeat_Activated);
            this.Name = "Zayeat";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ضایعات";
        }

        private void Zayeat_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // When dPK is set, the blank document is skipped, because Activated follows Load and
            // opens that document instead.
            if (dPK == 0)
                this.NewDocument();
        }

        /// <summary>
        /// Takes what the pickers and the stock card left in the static fields, once.
        /// </summary>
        private void Zayeat_Activated(object sender, EventArgs e)
        {
            if (dPK > 0)
            {
                long pk = dPK;
                // Each handoff is cleared as it is taken, so later activations, such as after a
                // message box, do not apply it again.
                dPK = 0;
                this.LoadDocument(pk);
            }
            if (depo2Pk != string.Empty)
            {
                // depo2Pk holds the depot key as text; the converted value is what Save writes on
                // the lines.
                this.depo2PK = Convert.ToInt64(depo2Pk);
                this.depo2Label.Text = depo2Code + " - " + depo2Name;
                depo2Pk = string.Empty;
            }
            if (kolPK > 0)
            {
                this.codes = new long[] { kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK };
                // The label shows the codes the picker returned, joined by '-'. Only kolPK is
                // reset, because it alone marks a pending pick.
                this.codesLabel.Text = kolCode + "-" + moeenCode + "-" + tafsili1Code + "-" + tafsili2Code + "-" + tafsili3Code + "-" + tafsili4Code;
                kolPK = 0;
            }
        }

        private void SetHazineh()
        {
            // Exactly one picker is usable: the account when the document is an expense, the waste
            // depot otherwise.
            this.codesButton.Enabled = this.hazinehCHK.Checked;
            this.depo2Button.Enabled = !this.hazinehCHK.Checked;
        }

        private void depo2Button_Click(object sender, EventArgs e)
        {
            long productPK = 0;
            // Passes the current row's product key, or 0 when there is no row or its product cell
            // is empty.
            if (this.grid1.CurrentRow != null && this.grid1.CurrentRow.Cells["product"].Value != null)
                productPK = Key(this.product, this.grid1.CurrentRow.Cells["product"].Value);
            new DepoSearchZayeat("zayeat", productPK).ShowDialog();
        }

        private void NewDocument()
        {
            this.headerPK = 0;
            // The proposed code is one past the highest 'zayeat' code of this fpCode, e.g. 8 after
            // 7; Save checks uniqueness again.
            this.codeTXT.Text = (Class1.SalesScalar("select max(code) from factorHeader where factorType = 'zayeat' and fpCode = @p0", PublicVars.fpCode) + 1).ToString();
            this.calendar1.SetDate(Class1.GetCurrentDate());
            this.descriptionTXT.Text = string.Empty;
            this.hazinehCHK.Checked = false;
            this.depo2PK = 0;
            this.depo2Label.Text = string.Empty;
            this.codes = new long[6];
            this.codesLabel.Text = string.Empty;
            this.grid1.Rows.Clear();
            // Setting Checked raises CheckedChanged only when the value changes. This explicit
            // call sets the buttons whatever the previous state was.
            this.SetHazineh();
        }

        private void LoadDocument(long pk)
        {
            DataTable header = Class1.Select("select * from factorHeader where pk = @p0 and factorType = 'zayeat'", pk);
            if (header.Rows.Count == 0)
                return;
            DataRow h = header.Rows[0];
            this.headerPK = pk;
            this.codeTXT.Text = h["code"].ToString();
            this.calendar1.SetDate(h["date"].ToString());
            this.descriptionTXT.Text = h["description"].ToString();
            // A null flag counts as not an expense, and only a stored value of exactly 1 ticks the
            // box.
            this.hazinehCHK.Checked = h["iszayeatHazineh"] != DBNull.Value && Convert.ToDouble(h["iszayeatHazineh"]) == 1;
            this.codes = new long[] { Num(h["zayeatkol"]), Num(h["zayeatmoeen"]), Num(h["zayeattafsili1"]), Num(h["zayeattafsili2"]), Num(h["zayeattafsili3"]), Num(h["zayeattafsili4"]) };
            // Unlike the picker's label, this joins the stored keys rather than the codes, e.g.
            // 12-34-0-0-0-0, and shows them only for an expense.
            this.codesLabel.Text = this.hazinehCHK.Checked ? string.Join("-", this.codes) : string.Empty;
            this.grid1.Rows.Clear();
            // depo2PK is stored on each line, not on the header. Each line overwrites it, so the
            // last line's value is the one shown and written back on the next save.
            this.depo2PK = 0;
            this.depo2Label.Text = string.Empty;
            foreach (DataRow r in Class1.Select("select products.name as productName, depo.name as depoName, depo2PK, quantity, factorBody.description from factorBody left join products on products.pk = factorBody.productPK left join depo on depo.pk = factorBody.depoPK where headerCode = @p0 order by factorBody.pk", pk).Rows)
            {
                this.grid1.Rows.Add(r["productName"], r["depoName"], r["quantity"], r["description"]);
                this.depo2PK = Num(r["depo2PK"]);
            }
            // The label is filled only when the key found names a depo row.
            DataTable depo2 = Class1.Select("select code, name from depo where pk = @p0", this.depo2PK);
            if (depo2.Rows.Count > 0)
                this.depo2Label.Text = depo2.Rows[0]["code"] + " - " + depo2.Rows[0]["name"];
            this.SetHazineh();
        }

        private static long Num(object value)
        {
            // Null or DBNull gives 0, such as an account column that was never filled.
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt64(value);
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
            // Commits the cell still being edited, so the checks below see the last value typed.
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
                if (row.IsNewRow)
                    continue;
                double q;
                // Each row needs a product, a depot and a quantity above 0 in the current culture.
                // One bad row stops the whole save before anything is written.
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
            // An expense needs an account (codes[0] non-zero); otherwise a waste depot is needed.
            // The message names whichever one is missing.
            if (this.hazinehCHK.Checked ? this.codes[0] == 0 : this.depo2PK == 0)
            {
                MessageBox.Show(this.hazinehCHK.Checked ? "حساب هزینه را انتخاب نمائید" : "انبار ضایعات را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Another waste document of this fpCode with the same code blocks the save; pk <>
            // headerPK lets the shown document keep its own code.
            if (Class1.SalesScalar("select count(*) from factorHeader where factorType = 'zayeat' and fpCode = @p0 and code = @p1 and pk <> @p2", PublicVars.fpCode, code, this.headerPK) > 0)
            {
                MessageBox.Show("این شماره قبلا ثبت شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int hazineh = this.hazinehCHK.Checked ? 1 : 0;
            if (this.headerPK == 0)
            {
                Class1.Execute("insert into factorHeader (factorType, fpCode, code, date, time, description, userPK, active, iszayeatHazineh, zayeatkol, zayeatmoeen, zayeattafsili1, zayeattafsili2, zayeattafsili3, zayeattafsili4) " +
                    "values ('zayeat', @p0, @p1, @p2, @p3, @p4, @p5, 1, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                    PublicVars.fpCode, code, this.calendar1.GetDate(), DateTime.Now.ToString("HH:mm:ss"), this.descriptionTXT.Text.Trim(), PublicVars.userPK, hazineh,
                    this.codes[0], this.codes[1], this.codes[2], this.codes[3], this.codes[4], this.codes[5]);
                // The new pk is found by fpCode and code, which the check above has made unique
                // among waste documents.
                this.headerPK = Class1.SalesScalar("select max(pk) from factorHeader where factorType = 'zayeat' and fpCode = @p0 and code = @p1", PublicVars.fpCode, code);
            }
            else
            {
                // The shBody rows of type 55 for this document are deleted first. A resave
                // therefore leaves no old rows from an earlier expense save, and if the document
                // is still an expense, ZayeatHazineh runs again at the end.
                Class1.Execute("delete from shBody where type = 55 and sourcePK = @p0", this.headerPK);
                Class1.Execute("update factorHeader set code = @p0, date = @p1, description = @p2, userPK = @p3, iszayeatHazineh = @p4, zayeatkol = @p5, zayeatmoeen = @p6, zayeattafsili1 = @p7, zayeattafsili2 = @p8, zayeattafsili3 = @p9, zayeattafsili4 = @p10 where pk = @p11",
                    code, this.calendar1.GetDate(), this.descriptionTXT.Text.Trim(), PublicVars.userPK, hazineh,
                    this.codes[0], this.codes[1], this.codes[2], this.codes[3], this.codes[4], this.codes[5], this.headerPK);
                // Lines are replaced, not matched: all old lines go and every grid row is inserted
                // again.
                Class1.Execute("delete from factorBody where headerCode = @p0", this.headerPK);
            }
            foreach (DataGridViewRow row in this.grid1.Rows)
            {
                if (row.IsNewRow)
                    continue;
                // For an expense every line gets depo2PK 0, so the goods leave their depot without
                // entering another.
                Class1.Execute("insert into factorBody (headerCode, productPK, depoPK, depo2PK, quantity, description, fpCode, userPK, recordType) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, '')",
                    this.headerPK, Key(this.product, row.Cells["product"].Value), Key(this.depo, row.Cells["depo"].Value), hazineh == 1 ? 0 : this.depo2PK,
                    Convert.ToDouble(row.Cells["quantity"].Value), Convert.ToString(row.Cells["description"].Value), PublicVars.fpCode, PublicVars.userPK);
            }
            if (hazineh == 1)
                SodooreAsnad.ZayeatHazineh(this.headerPK, new DataTable(), PublicVars.fpCode);
            MessageBox.Show("سند ذخیره شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        private void Delete()
        {
            if (this.headerPK == 0)
                return;
            if (MessageBox.Show("آیا سند حذف شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            // Deletes the type 55 shBody rows, then the document lines, then the header.
            Class1.Execute("delete from shBody where type = 55 and sourcePK = @p0", this.headerPK);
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
            // An unreadable code leaves code at 0, so Next opens the lowest positive code and
            // Previous finds nothing.
            long.TryParse(this.codeTXT.Text.Trim(), out code);
            string sql = direction < 0
                ? "select pk from factorHeader where factorType = 'zayeat' and fpCode = @p0 and code < @p1 order by code desc"
                : "select pk from factorHeader where factorType = 'zayeat' and fpCode = @p0 and code > @p1 order by code";
            DataTable dt = Class1.Select(sql, PublicVars.fpCode, code);
            if (dt.Rows.Count > 0)
                this.LoadDocument(Convert.ToInt64(dt.Rows[0][0]));
        }

        private void codeTXT_KeyDown(object sender, KeyEventArgs e)
        {
            long code;
            // Enter on a numeric code opens that waste document. If none has it, the typed code
            // stays, and the next Save stores it on the document shown.
            if (e.KeyCode == Keys.Return && long.TryParse(this.codeTXT.Text.Trim(), out code))
            {
                DataTable dt = Class1.Select("select pk from factorHeader where factorType = 'zayeat' and fpCode = @p0 and code = @p1", PublicVars.fpCode, code);
                if (dt.Rows.Count > 0)
                    this.LoadDocument(Convert.ToInt64(dt.Rows[0][0]));
            }
        }

        private void Zayeat_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is first offered to the main form's hot keys; Escape then closes the
            // screen.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
