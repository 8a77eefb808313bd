namespace Reports.SelleTra
{
    partial class MojoodiAnbar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MojoodiAnbar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.کلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصیسازیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بهتفکیکانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصیسازیToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripSeparator();
            this.comboBox2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripSeparator();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kharidAverage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalDepo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalLastPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastKharidPriceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastPriceKharidArzi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastPriceKharidArzi_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastPriceKharidArzi_arzName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPriceArzi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPriceArzi_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arzPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arzPrice_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPriceArzi2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPriceArzi2_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forooshArziPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastForooshPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalLastPriceForoosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.مشاهدهدستهبندیهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 690);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1018, 22);
            this.statusStrip1.TabIndex = 54;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(200, 16);
            this.ProgressBar1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton5,
            this.comboBox2,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton10});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(1018, 55);
            this.toolStrip1.TabIndex = 55;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.کلیToolStripMenuItem,
            this.بهتفکیکانبارToolStripMenuItem});
            this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(46, 52);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // کلیToolStripMenuItem
            // 
            this.کلیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.چاپToolStripMenuItem,
            this.تنظیمپسزمینهToolStripMenuItem1,
            this.شخصیسازیToolStripMenuItem});
            this.کلیToolStripMenuItem.Name = "کلیToolStripMenuItem";
            this.کلیToolStripMenuItem.Size = new System.Drawing.Size(202, 28);
            this.کلیToolStripMenuItem.Text = "کلی";
            // 
            // چاپToolStripMenuItem
            // 
            this.چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            this.چاپToolStripMenuItem.Size = new System.Drawing.Size(163, 28);
            this.چاپToolStripMenuItem.Text = "چاپ";
            this.چاپToolStripMenuItem.Click += new System.EventHandler(this.چاپToolStripMenuItem_Click);
            // 
            // تنظیمپسزمینهToolStripMenuItem1
            // 
            this.تنظیمپسزمینهToolStripMenuItem1.Name = "تنظیمپسزمینهToolStripMenuItem1";
            this.تنظیمپسزمینهToolStripMenuItem1.Size = new System.Drawing.Size(163, 28);
            this.تنظیمپسزمینهToolStripMenuItem1.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem1.Click += new System.EventHandler(this.تنظیمپسزمینهToolStripMenuItem1_Click);
            // 
            // شخصیسازیToolStripMenuItem
            // 
            this.شخصیسازیToolStripMenuItem.Name = "شخصیسازیToolStripMenuItem";
            this.شخصیسازیToolStripMenuItem.Size = new System.Drawing.Size(163, 28);
            this.شخصیسازیToolStripMenuItem.Text = "شخصی سازی";
            this.شخصیسازیToolStripMenuItem.Click += new System.EventHandler(this.شخصیسازیToolStripMenuItem_Click);
            // 
            // بهتفکیکانبارToolStripMenuItem
            // 
            this.بهتفکیکانبارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.چاپToolStripMenuItem2,
            this.شخصیسازیToolStripMenuItem2});
            this.بهتفکیکانبارToolStripMenuItem.Name = "بهتفکیکانبارToolStripMenuItem";
            this.بهتفکیکانبارToolStripMenuItem.Size = new System.Drawing.Size(202, 28);
            this.بهتفکیکانبارToolStripMenuItem.Text = "به تفکیک انبار (تا 8 انبار)";
            // 
            // چاپToolStripMenuItem2
            // 
            this.چاپToolStripMenuItem2.Name = "چاپToolStripMenuItem2";
            this.چاپToolStripMenuItem2.Size = new System.Drawing.Size(149, 28);
            this.چاپToolStripMenuItem2.Text = "چاپ";
            this.چاپToolStripMenuItem2.Click += new System.EventHandler(this.چاپToolStripMenuItem2_Click);
            // 
            // شخصیسازیToolStripMenuItem2
            // 
            this.شخصیسازیToolStripMenuItem2.Name = "شخصیسازیToolStripMenuItem2";
            this.شخصیسازیToolStripMenuItem2.Size = new System.Drawing.Size(149, 28);
            this.شخصیسازیToolStripMenuItem2.Text = "شخصی سازی";
            this.شخصیسازیToolStripMenuItem2.Click += new System.EventHandler(this.شخصیسازیToolStripMenuItem2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(69, 52);
            this.toolStripButton2.Text = "جستجو";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.BackColor = System.Drawing.Color.White;
            this.toolStripButton4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripButton4.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(150, 55);
            this.toolStripButton4.Enter += new System.EventHandler(this.toolStripButton4_Enter);
            this.toolStripButton4.Leave += new System.EventHandler(this.toolStripButton4_Leave);
            this.toolStripButton4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripButton4_KeyDown);
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripButton4.TextChanged += new System.EventHandler(this.toolStripButton4_TextChanged);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(6, 55);
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox2.Items.AddRange(new object[] {
            "همه کالاها",
            "کالاهای دارای موجودی",
            "کالاهای با موجودی منفی",
            "کالاهای بدون موجودی(موجودی صفر)"});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(220, 55);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.comboBox2.Enter += new System.EventHandler(this.comboBox2_Enter);
            this.comboBox2.Leave += new System.EventHandler(this.comboBox2_Leave);
            this.comboBox2.Click += new System.EventHandler(this.comboBox2_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton7.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(43, 52);
            this.toolStripButton7.Text = "اکسل";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.ToolTipText = "Ctrl + E";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton9.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(81, 52);
            this.toolStripButton9.Text = "تفکیک انبارها";
            this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(6, 55);
            this.toolStripButton10.Visible = false;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.name,
            this.kharidAverage,
            this.totalPrice,
            this.serial,
            this.brand,
            this.totalDepo,
            this.productPlace,
            this.lastPrice,
            this.totalLastPrice,
            this.lastKharidPriceDate,
            this.lastPriceKharidArzi,
            this.lastPriceKharidArzi_price,
            this.lastPriceKharidArzi_arzName,
            this.totalPriceArzi,
            this.totalPriceArzi_Price,
            this.arzPrice,
            this.arzPrice_Price,
            this.totalPriceArzi2,
            this.totalPriceArzi2_Price,
            this.forooshArziPrice,
            this.arz,
            this.lastForooshPrice,
            this.totalLastPriceForoosh,
            this.productDescription});
            this.grid1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(1018, 556);
            this.grid1.TabIndex = 56;
            this.grid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellContentClick);
            this.grid1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grid1_ColumnWidthChanged);
            this.grid1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grid1_RowsRemoved);
            this.grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // code
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.code.DefaultCellStyle = dataGridViewCellStyle5;
            this.code.HeaderText = "کد کالا";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 90;
            // 
            // name
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle6;
            this.name.HeaderText = "نام کالا";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 340;
            // 
            // kharidAverage
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.kharidAverage.DefaultCellStyle = dataGridViewCellStyle7;
            this.kharidAverage.HeaderText = "میانگین خرید";
            this.kharidAverage.Name = "kharidAverage";
            this.kharidAverage.ReadOnly = true;
            this.kharidAverage.Width = 140;
            // 
            // totalPrice
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.totalPrice.HeaderText = "مبلغ(میانگین خرید)";
            this.totalPrice.Name = "totalPrice";
            this.totalPrice.ReadOnly = true;
            this.totalPrice.Width = 140;
            // 
            // serial
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.serial.DefaultCellStyle = dataGridViewCellStyle9;
            this.serial.HeaderText = "کد فنی";
            this.serial.Name = "serial";
            this.serial.ReadOnly = true;
            this.serial.Width = 120;
            // 
            // brand
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.brand.DefaultCellStyle = dataGridViewCellStyle10;
            this.brand.HeaderText = "برند";
            this.brand.Name = "brand";
            this.brand.ReadOnly = true;
            // 
            // totalDepo
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalDepo.DefaultCellStyle = dataGridViewCellStyle11;
            this.totalDepo.HeaderText = "همه انبارها";
            this.totalDepo.Name = "totalDepo";
            this.totalDepo.ReadOnly = true;
            // 
            // productPlace
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.productPlace.DefaultCellStyle = dataGridViewCellStyle12;
            this.productPlace.HeaderText = "محل فیزیکی";
            this.productPlace.Name = "productPlace";
            this.productPlace.ReadOnly = true;
            // 
            // lastPrice
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lastPrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.lastPrice.HeaderText = "آخرین قیمت خرید";
            this.lastPrice.Name = "lastPrice";
            this.lastPrice.ReadOnly = true;
            this.lastPrice.Width = 120;
            // 
            // totalLastPrice
            // 
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalLastPrice.DefaultCellStyle = dataGridViewCellStyle14;
            this.totalLastPrice.HeaderText = "جمع مبلغ(آخرین قیمت خرید)";
            this.totalLastPrice.Name = "totalLastPrice";
            this.totalLastPrice.ReadOnly = true;
            this.totalLastPrice.Width = 120;
            // 
            // lastKharidPriceDate
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lastKharidPriceDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.lastKharidPriceDate.HeaderText = "تاریخ آخرین خرید";
            this.lastKharidPriceDate.Name = "lastKharidPriceDate";
            this.lastKharidPriceDate.ReadOnly = true;
            // 
            // lastPriceKharidArzi
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lastPriceKharidArzi.DefaultCellStyle = dataGridViewCellStyle16;
            this.lastPriceKharidArzi.HeaderText = "آخرین قیمت خرید ارزی";
            this.lastPriceKharidArzi.Name = "lastPriceKharidArzi";
            this.lastPriceKharidArzi.ReadOnly = true;
            // 
            // lastPriceKharidArzi_price
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lastPriceKharidArzi_price.DefaultCellStyle = dataGridViewCellStyle17;
            this.lastPriceKharidArzi_price.HeaderText = "آخرین قیمت خرید ارزی-قیمت";
            this.lastPriceKharidArzi_price.Name = "lastPriceKharidArzi_price";
            this.lastPriceKharidArzi_price.Visible = false;
            // 
            // lastPriceKharidArzi_arzName
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lastPriceKharidArzi_arzName.DefaultCellStyle = dataGridViewCellStyle18;
            this.lastPriceKharidArzi_arzName.HeaderText = "آخرین قیمت خریدارزی-نوع ارز";
            this.lastPriceKharidArzi_arzName.Name = "lastPriceKharidArzi_arzName";
            this.lastPriceKharidArzi_arzName.Visible = false;
            // 
            // totalPriceArzi
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.totalPriceArzi.DefaultCellStyle = dataGridViewCellStyle19;
            this.totalPriceArzi.HeaderText = "جمع ارزش ارزی";
            this.totalPriceArzi.Name = "totalPriceArzi";
            this.totalPriceArzi.ReadOnly = true;
            // 
            // totalPriceArzi_Price
            // 
            dataGridViewCellStyle20.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPriceArzi_Price.DefaultCellStyle = dataGridViewCellStyle20;
            this.totalPriceArzi_Price.HeaderText = "جمع ارزش ارزی-قیمت";
            this.totalPriceArzi_Price.Name = "totalPriceArzi_Price";
            this.totalPriceArzi_Price.Visible = false;
            // 
            // arzPrice
            // 
            dataGridViewCellStyle21.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle21.Format = "N0";
            dataGridViewCellStyle21.NullValue = null;
            this.arzPrice.DefaultCellStyle = dataGridViewCellStyle21;
            this.arzPrice.HeaderText = "آخرین نرخ ارز";
            this.arzPrice.Name = "arzPrice";
            this.arzPrice.ReadOnly = true;
            // 
            // arzPrice_Price
            // 
            dataGridViewCellStyle22.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.arzPrice_Price.DefaultCellStyle = dataGridViewCellStyle22;
            this.arzPrice_Price.HeaderText = "نرخ ارز-قیمت";
            this.arzPrice_Price.Name = "arzPrice_Price";
            this.arzPrice_Price.Visible = false;
            // 
            // totalPriceArzi2
            // 
            dataGridViewCellStyle23.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = null;
            this.totalPriceArzi2.DefaultCellStyle = dataGridViewCellStyle23;
            this.totalPriceArzi2.HeaderText = "ارزش ریالی ارزی";
            this.totalPriceArzi2.Name = "totalPriceArzi2";
            this.totalPriceArzi2.ReadOnly = true;
            // 
            // totalPriceArzi2_Price
            // 
            dataGridViewCellStyle24.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPriceArzi2_Price.DefaultCellStyle = dataGridViewCellStyle24;
            this.totalPriceArzi2_Price.HeaderText = "ارزش ریالی ارزی-قیمت";
            this.totalPriceArzi2_Price.Name = "totalPriceArzi2_Price";
            this.totalPriceArzi2_Price.Visible = false;
            // 
            // forooshArziPrice
            // 
            dataGridViewCellStyle25.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.forooshArziPrice.DefaultCellStyle = dataGridViewCellStyle25;
            this.forooshArziPrice.HeaderText = "نرخ فروش ارزی";
            this.forooshArziPrice.Name = "forooshArziPrice";
            this.forooshArziPrice.ReadOnly = true;
            // 
            // arz
            // 
            dataGridViewCellStyle26.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.arz.DefaultCellStyle = dataGridViewCellStyle26;
            this.arz.HeaderText = "نوع ارز جهت فروش";
            this.arz.Name = "arz";
            this.arz.ReadOnly = true;
            // 
            // lastForooshPrice
            // 
            dataGridViewCellStyle27.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lastForooshPrice.DefaultCellStyle = dataGridViewCellStyle27;
            this.lastForooshPrice.HeaderText = "آخرین قیمت فروش";
            this.lastForooshPrice.Name = "lastForooshPrice";
            this.lastForooshPrice.ReadOnly = true;
            this.lastForooshPrice.Width = 120;
            // 
            // totalLastPriceForoosh
            // 
            dataGridViewCellStyle28.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalLastPriceForoosh.DefaultCellStyle = dataGridViewCellStyle28;
            this.totalLastPriceForoosh.HeaderText = "جمع آخرین قیمت فروش";
            this.totalLastPriceForoosh.Name = "totalLastPriceForoosh";
            this.totalLastPriceForoosh.ReadOnly = true;
            // 
            // productDescription
            // 
            dataGridViewCellStyle29.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.productDescription.DefaultCellStyle = dataGridViewCellStyle29;
            this.productDescription.HeaderText = "توضیحات کالا";
            this.productDescription.Name = "productDescription";
            this.productDescription.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مشاهدهدستهبندیهاToolStripMenuItem,
            this.معرفیکالاToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(213, 60);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // مشاهدهدستهبندیهاToolStripMenuItem
            // 
            this.مشاهدهدستهبندیهاToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.مشاهدهدستهبندیهاToolStripMenuItem.Name = "مشاهدهدستهبندیهاToolStripMenuItem";
            this.مشاهدهدستهبندیهاToolStripMenuItem.Size = new System.Drawing.Size(212, 28);
            this.مشاهدهدستهبندیهاToolStripMenuItem.Text = "مشاهده گروه بندی کالاها";
            this.مشاهدهدستهبندیهاToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهدستهبندیهاToolStripMenuItem_Click);
            // 
            // معرفیکالاToolStripMenuItem
            // 
            this.معرفیکالاToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.معرفیکالاToolStripMenuItem.Name = "معرفیکالاToolStripMenuItem";
            this.معرفیکالاToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.معرفیکالاToolStripMenuItem.Size = new System.Drawing.Size(212, 28);
            this.معرفیکالاToolStripMenuItem.Text = "معرفی کالا";
            this.معرفیکالاToolStripMenuItem.Click += new System.EventHandler(this.معرفیکالاToolStripMenuItem_Click);
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl2.ForeColor = System.Drawing.Color.Black;
            this.lbl2.Location = new System.Drawing.Point(303, 3);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(143, 35);
            this.lbl2.TabIndex = 59;
            this.lbl2.Text = "0";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl1.ForeColor = System.Drawing.Color.Black;
            this.lbl1.Location = new System.Drawing.Point(594, 4);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(145, 35);
            this.lbl1.TabIndex = 58;
            this.lbl1.Text = "0";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(745, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 21);
            this.label5.TabIndex = 57;
            this.label5.Text = "جمع تعداد";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 35);
            this.label1.TabIndex = 61;
            this.label1.Text = "0";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(96, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 21);
            this.label2.TabIndex = 60;
            this.label2.Text = "تعداد خطوط";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.grid1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1018, 556);
            this.panel1.TabIndex = 62;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(364, 157);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox1.Size = new System.Drawing.Size(282, 353);
            this.comboBox1.TabIndex = 57;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            this.comboBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.comboBox1_MouseDoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lbl2);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.lbl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 556);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1018, 79);
            this.panel2.TabIndex = 63;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(743, 43);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(87, 29);
            this.label11.TabIndex = 71;
            this.label11.Text = "جمع ارزش ارزی";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Gainsboro;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(594, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(145, 35);
            this.label12.TabIndex = 70;
            this.label12.Text = "0";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(449, 42);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(139, 29);
            this.label9.TabIndex = 69;
            this.label9.Text = "جمع ارزش ریالی انبار ارزی";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gainsboro;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(303, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(143, 35);
            this.label10.TabIndex = 68;
            this.label10.Text = "0";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(174, 50);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(125, 21);
            this.label7.TabIndex = 67;
            this.label7.Text = "جمع مبلغ(آخرین فروش)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gainsboro;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(3, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(165, 35);
            this.label8.TabIndex = 66;
            this.label8.Text = "0";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(174, 12);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(119, 21);
            this.label4.TabIndex = 65;
            this.label4.Text = "جمع مبلغ(آخرین خرید)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gainsboro;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(165, 35);
            this.label6.TabIndex = 64;
            this.label6.Text = "0";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(827, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(191, 79);
            this.panel4.TabIndex = 63;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(452, 7);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(124, 29);
            this.label3.TabIndex = 62;
            this.label3.Text = "جمع مبلغ(میانگین خرید)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 55);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1018, 635);
            this.panel3.TabIndex = 64;
            // 
            // MojoodiAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1018, 712);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.KeyPreview = true;
            this.Name = "MojoodiAnbar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "موجودی انبار";
            this.Activated += new System.EventHandler(this.MojoodiAnbar_Activated);
            this.Load += new System.EventHandler(this.MojoodiAnbar_Load);
            this.Shown += new System.EventHandler(this.MojoodiAnbar_Shown);
            this.ResizeEnd += new System.EventHandler(this.MojoodiAnbar_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.MojoodiAnbar_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MojoodiAnbar_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar ProgressBar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripLabel toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripButton5;
        private System.Windows.Forms.ToolStripComboBox comboBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهدستهبندیهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem کلیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem بهتفکیکانبارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem شخصیسازیToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn kharidAverage;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalDepo;
        private System.Windows.Forms.DataGridViewTextBoxColumn productPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalLastPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastKharidPriceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastPriceKharidArzi;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastPriceKharidArzi_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastPriceKharidArzi_arzName;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPriceArzi;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPriceArzi_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn arzPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn arzPrice_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPriceArzi2;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPriceArzi2_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn forooshArziPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastForooshPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalLastPriceForoosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn productDescription;
    }
}
