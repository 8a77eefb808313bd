/*
 * Shows a modal window listing one customer's cheques and the money total, with search, print,
 * Excel export and per-cheque history. The constructor keeps the customer key, and the Shown event
 * runs GetInfo and then SetRowNo. GetInfo fills the grid from one database query. The filter,
 * print and history actions then read only the grid cells, not the database. Each price cell keeps
 * its raw amount in Tag and its formatted text in Value; search, print and the total depend on
 * that split.
 */
namespace Reports.khazaneh
{
    using DevComponents.DotNetBar.Controls;
    using Public;
    using Public.DBManagement;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Viewer;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class ChequesPasNashodeh : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Customer key from the constructor; GetInfo uses it to filter the query, and printing
        /// uses it to look up the name.
        /// </summary>
        private long customerPK;
        private Panel panel1;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private DataGridViewX grid1;
        private Label totalLBL;
        private Label label5;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton4;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox textBox1;
        private ToolStripSeparator toolStripButton5;
        private ToolStripButton toolStripButton6;
        private StatusStrip statusStrip2;
        private ToolStripProgressBar progressBar1;
        private DataGridViewTextBoxColumn chequeNo;
        private DataGridViewTextBoxColumn hesabNo;
        private DataGridViewTextBoxColumn sarresidDate;
        private DataGridViewTextBoxColumn bank;
        /// <summary>
        /// Value holds the Class1.money text for display; Tag holds the raw database amount used by
        /// search and print.
        /// </summary>
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn description;
        /// <summary>
        /// Hidden column holding each cheque's primary key, which viewCheque passes on.
        /// </summary>
        private DataGridViewTextBoxColumn chequePk;

        public ChequesPasNashodeh(long customerPK)
        {
            this.customerPK = customerPK;
            this.InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so the form sees these keys before the
        /// focused control does. Every key code goes to the main form's hot-key handler first. The
        /// shortcuts use PerformClick so they run the same handlers as the toolbar buttons.
        /// </summary>
        private void ChequesPasNashodeh_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            if ((e.KeyCode == Keys.P) && e.Control)
            {
                this.toolStripButton3.PerformClick();
            }
            if ((e.KeyCode == Keys.E) && e.Control)
            {
                this.toolStripButton6.PerformClick();
            }
        }

        private void ChequesPasNashodeh_Load(object sender, EventArgs e)
        {
            // Grid styling comes from the shared template; the title gets the fpName and userName
            // values appended after a dash.
            Class1 class2 = new Class1();
            class2.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        private void ChequesPasNashodeh_Shown(object sender, EventArgs e)
        {
            // Loading runs in Shown rather than Load, after the form is on screen. SetRowNo must
            // come after GetInfo because it numbers only the rows that exist.
            this.GetInfo();
            this.SetRowNo();
        }

        /// <summary>
        /// Clears and refills the grid, then recomputes the total label, so calling it again does
        /// not duplicate rows.
        /// </summary>
        private void GetInfo()
        {
            try
            {
                long totalPrice = 0L;
                this.grid1.Rows.Clear();
                DataTable table = new DataTable();
                // Excludes cheques whose state is 3, 4 or 5, and keeps only rows where dahandeh
                // equals this customer and fpCode matches the current one.
                table = MainAction.PublicSelect("select cheque.description as chequeDescription,cheque.pk as chequePK, bank2.name as bankName," +
                    "* from cheque inner join bank2 on cheque.bank = bank2.pk where (cheque.state <> 3 and cheque.state <> 4 and cheque.state <> 5) " +
                    "and dahandeh = " + this.customerPK.ToString() + " and cheque.fpCode = " + PublicVars.fpCode.ToString());
                if (table.Rows.Count >= 1)
                {
                    this.progressBar1.Visible = true;
                    // All rows are added in one call and then filled by index, so grid row i
                    // always matches table row i.
                    this.grid1.Rows.Add(table.Rows.Count);
                    this.progressBar1.Maximum = table.Rows.Count;
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        this.progressBar1.Value = i;
                        // The query aliases this column as chequePK; reading it as chequepk still
                        // works because DataTable column lookup falls back to a case-insensitive
                        // match.
                        this.grid1["chequePk", i].Value = table.Rows[i]["chequepk"];
                        this.grid1["chequeNo", i].Value = table.Rows[i]["number"];
                        this.grid1["hesabNo", i].Value = table.Rows[i]["hesab"];
                        this.grid1["description", i].Value = table.Rows[i]["chequeDescription"];
                        this.grid1["sarresidDate", i].Value = table.Rows[i]["sarresidDate"];
                        this.grid1["bank", i].Value = table.Rows[i]["bankName"].ToString() + " " + table.Rows[i]["shobe"].ToString();
                        this.grid1["price", i].Tag = table.Rows[i]["price"];
                        this.grid1["price", i].Value = Class1.money(table.Rows[i]["price"].ToString());
                        // Sums raw amounts, not formatted text; prices 1000 and 2500 give a
                        // totalPrice of 3500.
                        totalPrice += Convert.ToInt64(table.Rows[i]["price"]);
                    }
                }
                // With no rows the loop is skipped, so the Tag becomes 0 and the label shows the
                // formatted zero.
                this.totalLBL.Tag = totalPrice;
                this.totalLBL.Text = Class1.money(totalPrice.ToString());
                this.progressBar1.Visible = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row header numbers are plain positions (index + 1), so they are rewritten after a
            // header click that may reorder rows.
            this.SetRowNo();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.viewCheque();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.viewCheque();
        }

        /// <summary>
        /// Builds the layout in docked panels: the toolbar on top, the grid filling the middle, and
        /// the total and status strips at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ChequesPasNashodeh));
            this.panel1 = new Panel();
            this.panel5 = new Panel();
            this.grid1 = new DataGridViewX();
            this.chequeNo = new DataGridViewTextBoxColumn();
            this.hesabNo = new DataGridViewTextBoxColumn();
            this.sarresidDate = new DataGridViewTextBoxColumn();
            this.bank = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.description = new DataGridViewTextBoxColumn();
            this.chequePk = new DataGridViewTextBoxColumn();
            this.panel4 = new Panel();
            this.totalLBL = new Label();
            this.label5 = new Label();
            this.panel3 = new Panel();
            this.statusStrip2 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.panel2 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.textBox1 = new ToolStripTextBox();
            this.toolStripButton5 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)this.grid1).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x3fa, 0x2d2);
            this.panel1.TabIndex = 0;
            this.panel5.Controls.Add(this.grid1);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 0x42);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x3fa, 0x255);
            this.panel5.TabIndex = 3;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            style.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = style;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = Color.Gainsboro;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.WindowText;
            style2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = style2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.chequeNo, this.hesabNo, this.sarresidDate, this.bank, this.price, this.description, this.chequePk });
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.WindowText;
            style3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = style3;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(0xa9, 0xb5, 0xe5);
            this.grid1.Location = new Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Control;
            style4.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.WindowText;
            style4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = style4;
            this.grid1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(0x3fa, 0x255);
            this.grid1.TabIndex = 0x35;
            this.grid1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid1_ColumnHeaderMouseClick);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            style5.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.chequeNo.DefaultCellStyle = style5;
            this.chequeNo.HeaderText = "شماره چک";
            this.chequeNo.Name = "chequeNo";
            this.chequeNo.ReadOnly = true;
            style6.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.hesabNo.DefaultCellStyle = style6;
            this.hesabNo.HeaderText = "شماره حساب";
            this.hesabNo.Name = "hesabNo";
            this.hesabNo.ReadOnly = true;
            style7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style7.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.sarresidDate.DefaultCellStyle = style7;
            this.sarresidDate.HeaderText = "تاریخ سررسید";
            this.sarresidDate.Name = "sarresidDate";
            this.sarresidDate.ReadOnly = true;
            style8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style8.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.bank.DefaultCellStyle = style8;
            this.bank.HeaderText = "بانک";
            this.bank.Name = "bank";
            this.bank.ReadOnly = true;
            style9.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.price.DefaultCellStyle = style9;
            this.price.HeaderText = "مبلغ";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            style10.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.description.DefaultCellStyle = style10;
            this.description.HeaderText = "توضیحات";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.chequePk.HeaderText = "Column1";
            this.chequePk.Name = "chequePk";
            this.chequePk.Visible = false;
            this.panel4.Controls.Add(this.totalLBL);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 0x297);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x3fa, 0x26);
            this.panel4.TabIndex = 2;
            this.totalLBL.BackColor = Color.Gainsboro;
            this.totalLBL.BorderStyle = BorderStyle.FixedSingle;
            this.totalLBL.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.totalLBL.ForeColor = Color.Black;
            this.totalLBL.Location = new Point(3, 3);
            this.totalLBL.Name = "totalLBL";
            this.totalLBL.Size = new Size(0xae, 0x1d);
            this.totalLBL.TabIndex = 0x38;
            this.totalLBL.Text = "0";
            this.totalLBL.TextAlign = ContentAlignment.MiddleCenter;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label5.Location = new Point(0xb7, 3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x43, 0x1d);
            this.label5.TabIndex = 0x37;
            this.label5.Text = "جمع مبلغ";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.panel3.Controls.Add(this.statusStrip2);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 0x2bd);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x3fa, 0x15);
            this.panel3.TabIndex = 1;
            this.statusStrip2.BackgroundImage = (Image)manager.GetObject("statusStrip2.BackgroundImage");
            this.statusStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip2.Items.AddRange(new ToolStripItem[] { this.progressBar1 });
            this.statusStrip2.Location = new Point(0, -2);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new Size(0x3fa, 0x17);
            this.statusStrip2.TabIndex = 50;
            this.statusStrip2.Text = "statusStrip2";
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(0xc8, 0x11);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x3fa, 0x42);
            this.panel2.TabIndex = 0;
            this.toolStrip1.BackgroundImage = (Image)manager.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton1, this.toolStripButton2, this.toolStripButton4, this.toolStripLabel1, this.textBox1, this.toolStripButton5, this.toolStripButton6 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(0x3fa, 0x42);
            this.toolStrip1.TabIndex = 0x34;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image)manager.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x25, 0x3f);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 0x42);
            this.toolStripButton2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = (Image)manager.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(0x51, 0x3f);
            this.toolStripButton2.Text = "مشاهده چک";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 0x42);
            this.toolStripLabel1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripLabel1.ForeColor = Color.Black;
            this.toolStripLabel1.Image = (Image)manager.GetObject("toolStripLabel1.Image");
            this.toolStripLabel1.ImageTransparentColor = Color.Magenta;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0x4d, 0x3f);
            this.toolStripLabel1.Text = "جستجو";
            this.textBox1.BackColor = Color.White;
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(120, 0x42);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(6, 0x42);
            this.toolStripButton6.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripButton6.ForeColor = Color.Black;
            this.toolStripButton6.Image = (Image)manager.GetObject("toolStripButton6.Image");
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(0x2b, 0x3f);
            this.toolStripButton6.Text = "اکسل";
            this.toolStripButton6.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton6.ToolTipText = "Ctrl + E";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x3fa, 0x2d2);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ChequesPasNashodeh";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "چکهای پاس نشده مشتری";
            base.Load += new EventHandler(this.ChequesPasNashodeh_Load);
            base.Shown += new EventHandler(this.ChequesPasNashodeh_Shown);
            base.KeyDown += new KeyEventHandler(this.ChequesPasNashodeh_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)this.grid1).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetRowNo()
        {
            try
            {
                // Failures are swallowed per row and overall, so numbering never interrupts the
                // caller.
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    try
                    {
                        this.grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Down moves focus into the grid; pressing Return there then opens the
            // selected cheque's history.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                this.grid1.Focus();
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Filters by hiding rows rather than removing them, so clearing the box makes every row
        /// visible again without a query.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox1.Text == string.Empty)
            {
                for (int j = 0; j < this.grid1.Rows.Count; j++)
                {
                    this.grid1.Rows[j].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the first form of that letter, every occurrence
                // is replaced with the second form. Setting Text raises TextChanged again, and
                // that nested call filters with the replaced text. It does not loop, because the
                // last character no longer matches. The Select call then puts the caret back at
                // the end.
                if (this.textBox1.Text.Substring(this.textBox1.Text.Length - 1, 1) == "ی")
                {
                    this.textBox1.Text = this.textBox1.Text.Replace("ی", "ي");
                    this.textBox1.Select(this.textBox1.Text.Length, 1);
                }
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    // A row stays visible if any of six fields contains the trimmed text, using
                    // ordinal, case-sensitive matching. Price is matched against the raw Tag, so
                    // typing 2500 finds an amount shown with separators.
                    if (!this.grid1["description", i].Value.ToString().Contains(this.textBox1.Text.Trim()) &&
                        !this.grid1["chequeNo", i].Value.ToString().Contains(this.textBox1.Text.Trim()) &&
                        !this.grid1["hesabNo", i].Value.ToString().Contains(this.textBox1.Text.Trim()) &&
                        !this.grid1["bank", i].Value.ToString().Contains(this.textBox1.Text.Trim()) &&
                        !this.grid1["sarresidDate", i].Value.ToString().Contains(this.textBox1.Text.Trim()) &&
                        !this.grid1["price", i].Tag.ToString().Contains(this.textBox1.Text.Trim()))
                    {
                        this.grid1.Rows[i].Visible = false;
                    }
                    else
                    {
                        this.grid1.Rows[i].Visible = true;
                    }
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.viewCheque();
        }

        /// <summary>
        /// Copies every grid row into a new table, including rows hidden by the search, and shows
        /// it in the report viewer. Errors appear in a message box.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                Class1 class2 = new Class1();
                DataTable table = new DataTable();
                table.Columns.Add("chequeNo", typeof(string));
                table.Columns.Add("hesabNo", typeof(string));
                table.Columns.Add("sarresid", typeof(string));
                table.Columns.Add("bank", typeof(string));
                table.Columns.Add("price", typeof(double));
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    DataRow row = table.NewRow();
                    row["chequeNo"] = this.grid1["chequeNo", i].Value.ToString();
                    row["hesabNo"] = this.grid1["hesabNo", i].Value;
                    row["sarresid"] = this.grid1["sarresidDate", i].Value;
                    row["bank"] = this.grid1["bank", i].Value;
                    // The raw Tag amount goes into a double column, so the report gets a number
                    // rather than the formatted text.
                    row["price"] = this.grid1["price", i].Tag;
                    table.Rows.Add(row);
                }
                StiReport report = new StiReport();
                report.RegData(table);
                StiViewerControl control = new StiViewerControl();
                control.Report = report;
                // The report template is read from a file under the application startup folder.
                // The date and name variables are set after Compile.
                report.Load(Application.StartupPath + @"\print\reports\khazaneh\ChequesPassNashodeh.mrt");
                report.Compile();
                report["date"] = Class1.GetCurrentDate();
                report["name"] = class2.GetCustomerName(this.customerPK, PublicVars.publicConString);
                control.Report.Show(this);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Exports through the shared helper, which receives the grid itself.
            Class1.ExportToExcel(this.grid1);
        }

        /// <summary>
        /// Needs a current cell; without rows or a selection it does nothing.
        /// </summary>
        private void viewCheque()
        {
            if ((this.grid1.Rows.Count > 0) && (this.grid1.CurrentCell != null))
            {
                ArrayList list = new ArrayList();
                ArrayList list2 = new ArrayList();
                list.Add(this.grid1["chequePk", this.grid1.CurrentCell.RowIndex].Value);
                list2.Add(this.grid1["chequeNo", this.grid1.CurrentCell.RowIndex].Value);
                ChequeHistory history = new ChequeHistory();
                // ChequeHistory takes its input through static lists, so they are filled with this
                // single cheque just before ShowDialog. The form is disposed once the dialog
                // closes.
                ChequeHistory.chequesPK = list;
                ChequeHistory.chequesNumber = list2;
                history.ShowDialog();
                history.Dispose();
            }
        }
    }
}
