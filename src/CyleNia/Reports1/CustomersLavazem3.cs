/*
 * Shows one customer's invoice lines within a date range as a Windows Forms report. The rows come
 * from three invoice types, are limited to products of type 1, and carry vehicle details read per
 * row from car reception records, with a total underneath. The constructor stores the customer key
 * and date bounds. Load styles the grid and extends the title. Shown fills the customer name, then
 * calls GetInfo to fill the grid. The search box hides rows that don't match, print and Excel work
 * on the grid's contents, and Enter or double-click opens a product cardex dialog for the current
 * row.
 */
namespace CyleNia.Reports1
{
    using Reports.SelleTra;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class CustomersLavazem3 : Form
    {
        /// <summary>
        /// Key of the customer whose invoice lines are listed; it is formatted as a number into
        /// every query that filters by customer.
        /// </summary>
        private long customerPK;
        /// <summary>
        /// Lower date bound, inserted as a quoted literal and compared with &gt;=, so rows on this
        /// date are included.
        /// </summary>
        private string date1;
        /// <summary>
        /// Upper date bound, compared with &lt;=, so rows on this date are included as well.
        /// </summary>
        private string date2;
        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton4;
        private ToolStripLabel toolStripButton5;
        private ToolStripTextBox textBox1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private ToolStripSeparator toolStripButton1;
        private ToolStripButton toolStripButton3;
        private Label txt1;
        private Label label5;
        private ToolStrip toolStrip1;
        private Label label1;
        private Label label2;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn time;
        private DataGridViewTextBoxColumn product;
        private DataGridViewTextBoxColumn serialNo;
        private DataGridViewTextBoxColumn pelak;
        private DataGridViewTextBoxColumn shasiNo;
        private DataGridViewTextBoxColumn motorNo;
        private DataGridViewTextBoxColumn price;

        /// <summary>
        /// Only stores the filter values; no data is read until the form's Shown event runs.
        /// </summary>
        public CustomersLavazem3(long customerPK, string date1, string date2)
        {
            this.customerPK = customerPK;
            this.date1 = date1;
            this.date2 = date2;
            this.InitializeComponent();
        }

        private void CustomersLavazem3_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the pressed key code, as an integer, to the main form's shared hot-key
            // handler.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        private void CustomersLavazem3_Load(object sender, EventArgs e)
        {
            Public.Class1 class2 = new Public.Class1();
            class2.GridTemplate(this.grid1, "public");
            // The title becomes the designer text plus fpName and userName, joined by hyphens.
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
        }

        private void CustomersLavazem3_Shown(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            // Reads the contact by primary key within the current fpCode; both values are numbers
            // concatenated into the SQL text.
            table = Public.DBManagement.MainAction.PublicSelect("select haname,honame,hafamily from contacts where pk = " + this.customerPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
            if (table.Rows.Count >= 1)
            {
                // The select returns haname and honame in lower case while this reads haName and
                // hoName; DataTable column lookup falls back to a case-insensitive match, so these
                // resolve. If haName is empty the result holds a double space, e.g. "X  Y"; the
                // Trim below only strips the ends.
                this.label2.Text = table.Rows[0]["hafamily"]?.ToString() + " " + table.Rows[0]["haName"]?.ToString() + " " + table.Rows[0]["hoName"]?.ToString();
                this.label2.Text = this.label2.Text.Trim();
            }
            // Runs even when no contact row was found, leaving the name label empty.
            this.GetInfo();
        }

        private void GetInfo()
        {
            try
            {
                this.progressBar1.Visible = true;
                this.txt1.Tag = 0;
                DevComponents.DotNetBar.Controls.DataGridViewX mview = this.grid1;
                // Clearing first means a repeated call does not append duplicate rows.
                mview.Rows.Clear();
                DataTable table = new DataTable();
                // Doubling single quotes keeps the date strings inside their quoted SQL literals;
                // a null bound becomes an empty string.
                string safeDate1 = (this.date1 ?? string.Empty).Replace("'", "''");
                string safeDate2 = (this.date2 ?? string.Empty).Replace("'", "''");
                // Each result row is one invoice body line joined to its header and product,
                // filtered by inclusive date range, customer, products.type = 1, the three
                // factorType values and the current fpCode.
                table = Public.DBManagement.MainAction.PublicSelect("select factorBody.productPK,factorBody.totalPrice3,factorHeader.carReceptionPK,factorHeader.fpCode,factorHeader.date,factorHeader.time,products.name as productName,products.serialNo from factorHeader inner join factorbody on factorheader.pk = factorbody.headercode inner join products on products.pk = factorBody.productPK where date >= '" + safeDate1 + "' and date <= '" + safeDate2 + "' and customerPK = " + this.customerPK.ToString() + " and products.type = 1 and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'bkharid' or factorHeader.factorType = 'cylenia') and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                if (table.Rows.Count >= 1)
                {
                    DevComponents.DotNetBar.Controls.DataGridViewX mview2 = this.grid1;
                    // Pre-creates one grid row per result row, so grid index i always matches
                    // table row i; user row adding is off, so there is no extra new-row line.
                    mview2.Rows.Add(table.Rows.Count);
                    this.progressBar1.Maximum = table.Rows.Count;
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // Value runs from 0 to Count - 1, so the bar never quite reaches Maximum
                        // before it is hidden.
                        this.progressBar1.Value = i;
                        mview2["date", i].Value = table.Rows[i]["date"];
                        mview2["time", i].Value = table.Rows[i]["time"];
                        mview2["product", i].Tag = table.Rows[i]["productPK"];
                        mview2["product", i].Value = table.Rows[i]["productName"];
                        mview2["serialNo", i].Value = table.Rows[i]["serialNo"];
                        // A database null converts to an empty string, so the first test skips it
                        // and the short-circuit keeps Convert.ToInt64 from seeing it; keys of 0 or
                        // less are also skipped.
                        if ((table.Rows[i]["carReceptionPK"].ToString() != string.Empty) && (Convert.ToInt64(table.Rows[i]["carReceptionPK"]) > 0L))
                        {
                            DataTable table2 = new DataTable();
                            // One extra query per row that has a reception key.
                            table2 = Public.DBManagement.MainAction.PublicSelect("select shasiNo,motorNo,pelakIran4,pelakIran3,pelakIran2,pelakIran1,pelakSayer from carreception where pk = " + table.Rows[i]["carReceptionPK"]?.ToString() + "  and fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (table2.Rows.Count >= 1)
                            {
                                if (table2.Rows[0]["shasiNo"] != null)
                                {
                                    mview2["shasiNo", i].Value = table2.Rows[0]["shasiNo"];
                                }
                                if (table2.Rows[0]["motorNo"] != null)
                                {
                                    mview2["motorNo", i].Value = table2.Rows[0]["motorNo"];
                                }
                                // The plate is built from pelakIran4 down to pelakIran1, then
                                // pelakSayer, each trimmed and joined by single spaces.
                                mview2["pelak", i].Value = table2.Rows[0]["pelakIran4"].ToString().Trim() + " " + table2.Rows[0]["pelakIran3"].ToString().Trim() + " " + table2.Rows[0]["pelakIran2"].ToString().Trim() + " " + table2.Rows[0]["pelakIran1"].ToString().Trim() + " " + table2.Rows[0]["pelakSayer"].ToString().Trim();
                            }
                        }
                        // Cells left unset are still null here; giving them "" lets the search
                        // filter and PrintA4 call ToString on every cell.
                        if (mview2["shasiNo", i].Value == null)
                        {
                            mview2["shasiNo", i].Value = "";
                        }
                        if (mview2["motorNo", i].Value == null)
                        {
                            mview2["motorNo", i].Value = "";
                        }
                        if (mview2["pelak", i].Value == null)
                        {
                            mview2["pelak", i].Value = "";
                        }
                        // Tag keeps the raw amount for printing and searching, while Value holds
                        // the string from Class1.money.
                        mview2["price", i].Tag = table.Rows[i]["totalPrice3"];
                        mview2["price", i].Value = Public.Class1.money(table.Rows[i]["totalPrice3"].ToString());
                        // Example: amounts 1000 and 2500 leave Tag at 3500, shown through
                        // money("3500").
                        this.txt1.Tag = Convert.ToDouble(this.txt1.Tag) + Convert.ToDouble(table.Rows[i]["totalPrice3"]);
                    }
                }
                // With no rows the total stays 0 and shows money("0").
                this.txt1.Text = Public.Class1.money(this.txt1.Tag.ToString());
                this.progressBar1.Visible = false;
            }
            catch (Exception exception)
            {
                // Any query or conversion failure ends the load here, keeping rows already filled
                // and skipping the line that hides the progress bar.
                MessageBox.Show(exception.Message);
            }
        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the same drill-down as a double-click.
            if (e.KeyCode == Keys.Return)
            {
                this.GotoNextLevel();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.GotoNextLevel();
        }

        /// <summary>
        /// Returns early if there is no current cell. Otherwise it collects the pk of every
        /// customer or eftetahiyeh contact in the current fpCode. It then opens
        /// CardexOneProductGrid modally for the product key stored in the Tag of the current row's
        /// product cell, passing fixed date strings, the contact list, an empty DataTable and two
        /// true flags.
        /// </summary>
        private void GotoNextLevel()
        {
            if (this.grid1.CurrentCell == null)
            {
                return;
            }
            ArrayList customers = new ArrayList();
            DataTable table = new DataTable();
            table = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where (type = 'customer' or type = 'eftetahiyeh') and fpCode = " + Public.PublicVars.fpCode.ToString());
            if (table.Rows.Count >= 1)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    customers.Add(table.Rows[i]["pk"]);
                }
            }
            DataTable data = new DataTable();
            CardexOneProductGrid grid = new CardexOneProductGrid(Convert.ToInt64(this.grid1["product", this.grid1.CurrentCell.RowIndex].Tag), "1300/01/01", "1450/01/01", customers, true, data, true);
            // The dialog is disposed once ShowDialog returns.
            using (grid)
            {
                grid.ShowDialog();
            }
        }

        /// <summary>
        /// Designer-generated layout and event wiring. Each column's Name ("date", "time",
        /// "product" and so on) is the string key the other methods use with the grid indexer, so
        /// renaming a column breaks them.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomersLavazem3));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.date = new DataGridViewTextBoxColumn();
            this.time = new DataGridViewTextBoxColumn();
            this.product = new DataGridViewTextBoxColumn();
            this.serialNo = new DataGridViewTextBoxColumn();
            this.pelak = new DataGridViewTextBoxColumn();
            this.shasiNo = new DataGridViewTextBoxColumn();
            this.motorNo = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripLabel();
            this.textBox1 = new ToolStripTextBox();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.txt1 = new Label();
            this.label5 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)this.grid1).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.date, this.time, this.product, this.serialNo, this.pelak, this.shasiNo, this.motorNo, this.price });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(0, 98);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(1018, 568);
            this.grid1.TabIndex = 51;
            this.grid1.CellContentClick += new DataGridViewCellEventHandler(this.grid1_CellContentClick);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // date
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.date.DefaultCellStyle = dataGridViewCellStyle5;
            this.date.HeaderText = "تاریخ";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // time
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.time.DefaultCellStyle = dataGridViewCellStyle6;
            this.time.HeaderText = "ساعت";
            this.time.Name = "time";
            this.time.ReadOnly = true;
            // 
            // product
            // 
            dataGridViewCellStyle7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.product.DefaultCellStyle = dataGridViewCellStyle7;
            this.product.HeaderText = "کالا";
            this.product.Name = "product";
            this.product.ReadOnly = true;
            this.product.Width = 200;
            // 
            // serialNo
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.serialNo.DefaultCellStyle = dataGridViewCellStyle8;
            this.serialNo.HeaderText = "شماره فنی";
            this.serialNo.Name = "serialNo";
            this.serialNo.ReadOnly = true;
            // 
            // pelak
            // 
            dataGridViewCellStyle9.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.pelak.DefaultCellStyle = dataGridViewCellStyle9;
            this.pelak.HeaderText = "پلاک";
            this.pelak.Name = "pelak";
            this.pelak.ReadOnly = true;
            // 
            // shasiNo
            // 
            dataGridViewCellStyle10.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.shasiNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.shasiNo.HeaderText = "شماره شاسی";
            this.shasiNo.Name = "shasiNo";
            this.shasiNo.ReadOnly = true;
            this.shasiNo.Width = 150;
            // 
            // motorNo
            // 
            dataGridViewCellStyle11.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.motorNo.DefaultCellStyle = dataGridViewCellStyle11;
            this.motorNo.HeaderText = "شماره موتور";
            this.motorNo.Name = "motorNo";
            this.motorNo.ReadOnly = true;
            this.motorNo.Width = 150;
            // 
            // price
            // 
            dataGridViewCellStyle12.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.price.DefaultCellStyle = dataGridViewCellStyle12;
            this.price.HeaderText = "مبلغ";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(43, 60);
            this.toolStripButton2.Text = "اکسل";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Ctrl + E";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 63);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = Color.Black;
            this.toolStripButton5.Image = (Image)resources.GetObject("toolStripButton5.Image");
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(77, 60);
            this.toolStripButton5.Text = "جستجو";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.FromArgb(255, 255, 128);
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(120, 63);
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = (Image)resources.GetObject("statusStrip1.BackgroundImage");
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.progressBar1 });
            this.statusStrip1.Location = new Point(0, 699);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 23);
            this.statusStrip1.TabIndex = 53;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(250, 17);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 63);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(37, 60);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // txt1
            // 
            this.txt1.BackColor = Color.Gainsboro;
            this.txt1.BorderStyle = BorderStyle.FixedSingle;
            this.txt1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txt1.ForeColor = Color.Black;
            this.txt1.Location = new Point(2, 669);
            this.txt1.Name = "txt1";
            this.txt1.Size = new Size(174, 29);
            this.txt1.TabIndex = 55;
            this.txt1.Text = "0";
            this.txt1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(182, 670);
            this.label5.Name = "label5";
            this.label5.Size = new Size(38, 29);
            this.label5.TabIndex = 54;
            this.label5.Text = "جمع";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton1, this.toolStripButton2, this.toolStripButton4, this.toolStripButton5, this.textBox1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(1018, 63);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(925, 67);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 29);
            this.label1.TabIndex = 56;
            this.label1.Text = "نام مشتری";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(907, 29);
            this.label2.TabIndex = 57;
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CustomersLavazem3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 722);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomersLavazem3";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "قطعات مصرفی مشتریان";
            this.Load += new EventHandler(this.CustomersLavazem3_Load);
            this.Shown += new EventHandler(this.CustomersLavazem3_Shown);
            this.KeyDown += new KeyEventHandler(this.CustomersLavazem3_KeyDown);
            ((ISupportInitialize)this.grid1).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Copies only the rows left visible by the search box into a DataTable, whose column names
        /// must match the fields used in the report template. The template is loaded from
        /// print\cylenia\customersLavazem3.mrt under the startup path, compiled, given its
        /// variables and shown with this form as owner.
        /// </summary>
        private void PrintA4()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("date", typeof(string));
                dt.Columns.Add("time", typeof(string));
                dt.Columns.Add("product", typeof(string));
                dt.Columns.Add("serialNo", typeof(string));
                dt.Columns.Add("pelak", typeof(string));
                dt.Columns.Add("shasiNo", typeof(string));
                dt.Columns.Add("motorNo", typeof(string));
                dt.Columns.Add("price", typeof(double));
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    if (this.grid1.Rows[i].Visible)
                    {
                        DataRow row = dt.NewRow();
                        row["date"] = this.grid1["date", i].Value.ToString();
                        row["time"] = this.grid1["time", i].Value.ToString();
                        row["product"] = this.grid1["product", i].Value.ToString();
                        // The serial number is upper-cased only in the printout, not in the grid.
                        row["serialNo"] = this.grid1["serialNo", i].Value.ToString().ToUpper();
                        row["pelak"] = this.grid1["pelak", i].Value.ToString();
                        row["shasiNo"] = this.grid1["shasiNo", i].Value.ToString();
                        row["motorNo"] = this.grid1["motorNo", i].Value.ToString();
                        // Price comes from the raw Tag rather than the formatted text, so the
                        // typed double column receives a plain number string.
                        row["price"] = this.grid1["price", i].Tag.ToString();
                        dt.Rows.Add(row);
                    }
                }
                Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                stiReport1.RegData(dt);
                Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
                stiViewerControl1.Report = stiReport1;
                stiReport1.Load(Application.StartupPath + @"\print\cylenia\customersLavazem3.mrt");
                stiReport1.Compile();
                // The customerName and date variables are set after Compile, through the compiled
                // report's indexer.
                stiReport1["customerName"] = this.label2.Text.Trim();
                stiReport1["date"] = Public.Class1.GetCurrentDate();
                stiViewerControl1.Report.Show(this);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// An empty box shows every row. Otherwise each row stays visible only if one of its eight
        /// columns contains the trimmed search text. Text of only spaces trims to "", which every
        /// cell contains, so all rows show.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            int rowIndex;
            if (this.textBox1.Text == string.Empty)
            {
                for (rowIndex = 0; rowIndex < this.grid1.Rows.Count; rowIndex++)
                {
                    this.grid1.Rows[rowIndex].Visible = true;
                }
            }
            else
            {
                try
                {
                    // If the last typed character is \x06cc, each occurrence in the box is
                    // replaced with the character in the second literal. Setting Text raises this
                    // handler again, and the second pass no longer ends in \x06cc. Select moves
                    // the caret back to the end.
                    if (this.textBox1.Text.Substring(this.textBox1.Text.Length - 1, 1) == "\x06cc")
                    {
                        this.textBox1.Text = this.textBox1.Text.Replace("\x06cc", "ي");
                        this.textBox1.Select(this.textBox1.Text.Length, 1);
                    }
                }
                catch
                {
                }
                for (rowIndex = 0; rowIndex < this.grid1.Rows.Count; rowIndex++)
                {
                    // The match is an ordinal, case-sensitive Contains. Price is tested against
                    // its raw Tag, so typing "12" matches an amount of 1200 whatever the displayed
                    // format.
                    if (this.grid1["date", rowIndex].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["time", rowIndex].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["product", rowIndex].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["pelak", rowIndex].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["shasiNo", rowIndex].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["motorNo", rowIndex].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["price", rowIndex].Tag.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["serialNo", rowIndex].Value.ToString().Contains(this.textBox1.Text.Trim()))
                    {
                        this.grid1.Rows[rowIndex].Visible = true;
                    }
                    else
                    {
                        this.grid1.Rows[rowIndex].Visible = false;
                    }
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Passes the grid as it stands to the shared Excel export helper.
            Public.Class1.ExportToExcel(this.grid1);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The print button builds and shows the report from the currently visible rows.
            this.PrintA4();
        }
    }
}
