namespace Reports
{
    partial class BedehkararanGrid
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BedehkararanGrid));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motalebat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ثبتتاریخچهجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشاهدهتاریخچهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.a4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintA4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمقلمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintA5ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمقلمToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripLabel();
            this.textBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.دریافتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پرداختToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برگشتازخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برگشتازفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتهزینهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سایردرآمدهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جابجاییبینصندوقوبانکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سندحسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalLBL = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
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
            this.tik,
            this.code,
            this.tel,
            this.motalebat,
            this.name,
            this.price,
            this.pk});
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
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grid1.RowTemplate.Height = 28;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(885, 628);
            this.grid1.TabIndex = 6;
            this.grid1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid1_ColumnHeaderMouseClick);
            this.grid1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grid1_ColumnWidthChanged);
            this.grid1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grid1_RowsRemoved);
            this.grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // tik
            // 
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            this.tik.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tik.Visible = false;
            this.tik.Width = 20;
            // 
            // code
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.code.DefaultCellStyle = dataGridViewCellStyle5;
            this.code.HeaderText = "کد";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // tel
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tel.DefaultCellStyle = dataGridViewCellStyle6;
            this.tel.HeaderText = "تلفن";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            this.tel.Width = 200;
            // 
            // motalebat
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.motalebat.DefaultCellStyle = dataGridViewCellStyle7;
            this.motalebat.HeaderText = "مسئول مطالبات";
            this.motalebat.Name = "motalebat";
            this.motalebat.Visible = false;
            // 
            // name
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle8;
            this.name.HeaderText = "نام";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 340;
            // 
            // price
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.price.DefaultCellStyle = dataGridViewCellStyle9;
            this.price.HeaderText = "مبلغ بدهکاری";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 150;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ثبتتاریخچهجدیدToolStripMenuItem,
            this.مشاهدهتاریخچهToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(200, 72);
            // 
            // ثبتتاریخچهجدیدToolStripMenuItem
            // 
            this.ثبتتاریخچهجدیدToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ثبتتاریخچهجدیدToolStripMenuItem.Name = "ثبتتاریخچهجدیدToolStripMenuItem";
            this.ثبتتاریخچهجدیدToolStripMenuItem.Size = new System.Drawing.Size(199, 34);
            this.ثبتتاریخچهجدیدToolStripMenuItem.Text = "ثبت تاریخچه جدید";
            this.ثبتتاریخچهجدیدToolStripMenuItem.Click += new System.EventHandler(this.ثبتتاریخچهجدیدToolStripMenuItem_Click);
            // 
            // مشاهدهتاریخچهToolStripMenuItem
            // 
            this.مشاهدهتاریخچهToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.مشاهدهتاریخچهToolStripMenuItem.Name = "مشاهدهتاریخچهToolStripMenuItem";
            this.مشاهدهتاریخچهToolStripMenuItem.Size = new System.Drawing.Size(199, 34);
            this.مشاهدهتاریخچهToolStripMenuItem.Text = "مشاهده تاریخچه";
            this.مشاهدهتاریخچهToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهتاریخچهToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton6,
            this.toolStripButton4,
            this.toolStripButton7,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.textBox1,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(885, 57);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a4ToolStripMenuItem,
            this.a5ToolStripMenuItem});
            this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(49, 54);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.ButtonClick += new System.EventHandler(this.toolStripButton3_ButtonClick);
            // 
            // a4ToolStripMenuItem
            // 
            this.a4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintA4ToolStripMenuItem,
            this.تنظیمپسزمینهToolStripMenuItem1,
            this.تنظیمقلمToolStripMenuItem});
            this.a4ToolStripMenuItem.Name = "a4ToolStripMenuItem";
            this.a4ToolStripMenuItem.Size = new System.Drawing.Size(98, 28);
            this.a4ToolStripMenuItem.Text = "A4";
            // 
            // PrintA4ToolStripMenuItem
            // 
            this.PrintA4ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("PrintA4ToolStripMenuItem.Image")));
            this.PrintA4ToolStripMenuItem.Name = "PrintA4ToolStripMenuItem";
            this.PrintA4ToolStripMenuItem.Size = new System.Drawing.Size(163, 28);
            this.PrintA4ToolStripMenuItem.Text = "چاپ";
            this.PrintA4ToolStripMenuItem.Click += new System.EventHandler(this.چاپToolStripMenuItem_Click);
            // 
            // تنظیمپسزمینهToolStripMenuItem1
            // 
            this.تنظیمپسزمینهToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem1.Image")));
            this.تنظیمپسزمینهToolStripMenuItem1.Name = "تنظیمپسزمینهToolStripMenuItem1";
            this.تنظیمپسزمینهToolStripMenuItem1.Size = new System.Drawing.Size(163, 28);
            this.تنظیمپسزمینهToolStripMenuItem1.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem1.Click += new System.EventHandler(this.تنظیمپسزمینهToolStripMenuItem1_Click);
            // 
            // تنظیمقلمToolStripMenuItem
            // 
            this.تنظیمقلمToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمقلمToolStripMenuItem.Image")));
            this.تنظیمقلمToolStripMenuItem.Name = "تنظیمقلمToolStripMenuItem";
            this.تنظیمقلمToolStripMenuItem.Size = new System.Drawing.Size(163, 28);
            this.تنظیمقلمToolStripMenuItem.Text = "تنظیم قلم";
            this.تنظیمقلمToolStripMenuItem.Click += new System.EventHandler(this.تنظیمقلمToolStripMenuItem_Click);
            // 
            // a5ToolStripMenuItem
            // 
            this.a5ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintA5ToolStripMenuItem1,
            this.تنظیمپسزمینهToolStripMenuItem2,
            this.تنظیمقلمToolStripMenuItem1});
            this.a5ToolStripMenuItem.Name = "a5ToolStripMenuItem";
            this.a5ToolStripMenuItem.Size = new System.Drawing.Size(98, 28);
            this.a5ToolStripMenuItem.Text = "A5";
            // 
            // PrintA5ToolStripMenuItem1
            // 
            this.PrintA5ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("PrintA5ToolStripMenuItem1.Image")));
            this.PrintA5ToolStripMenuItem1.Name = "PrintA5ToolStripMenuItem1";
            this.PrintA5ToolStripMenuItem1.Size = new System.Drawing.Size(163, 28);
            this.PrintA5ToolStripMenuItem1.Text = "چاپ";
            this.PrintA5ToolStripMenuItem1.Click += new System.EventHandler(this.چاپToolStripMenuItem1_Click);
            // 
            // تنظیمپسزمینهToolStripMenuItem2
            // 
            this.تنظیمپسزمینهToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem2.Image")));
            this.تنظیمپسزمینهToolStripMenuItem2.Name = "تنظیمپسزمینهToolStripMenuItem2";
            this.تنظیمپسزمینهToolStripMenuItem2.Size = new System.Drawing.Size(163, 28);
            this.تنظیمپسزمینهToolStripMenuItem2.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem2.Click += new System.EventHandler(this.تنظیمپسزمینهToolStripMenuItem2_Click);
            // 
            // تنظیمقلمToolStripMenuItem1
            // 
            this.تنظیمقلمToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمقلمToolStripMenuItem1.Image")));
            this.تنظیمقلمToolStripMenuItem1.Name = "تنظیمقلمToolStripMenuItem1";
            this.تنظیمقلمToolStripMenuItem1.Size = new System.Drawing.Size(163, 28);
            this.تنظیمقلمToolStripMenuItem1.Text = "تنظیم قلم";
            this.تنظیمقلمToolStripMenuItem1.Click += new System.EventHandler(this.تنظیمقلمToolStripMenuItem1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 57);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(43, 54);
            this.toolStripButton2.Text = "اکسل";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Ctrl + E";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 57);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton6.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(33, 54);
            this.toolStripButton6.Text = "ورد";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(6, 57);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton7.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(41, 54);
            this.toolStripButton7.Text = "ایمیل";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 57);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(71, 54);
            this.toolStripButton5.Text = "جستجو";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 57);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(6, 57);
            this.toolStripButton8.Visible = false;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton9.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(95, 54);
            this.toolStripButton9.Text = "مسئول مطالبات";
            this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 57);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.دریافتToolStripMenuItem,
            this.پرداختToolStripMenuItem,
            this.فروشToolStripMenuItem,
            this.خریدToolStripMenuItem,
            this.برگشتازخریدToolStripMenuItem,
            this.برگشتازفروشToolStripMenuItem,
            this.ثبتهزینهToolStripMenuItem,
            this.سایردرآمدهاToolStripMenuItem,
            this.جابجاییبینصندوقوبانکToolStripMenuItem,
            this.سندحسابداریToolStripMenuItem});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripDropDownButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(52, 54);
            this.toolStripDropDownButton1.Text = "میانبر";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // دریافتToolStripMenuItem
            // 
            this.دریافتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("دریافتToolStripMenuItem.Image")));
            this.دریافتToolStripMenuItem.Name = "دریافتToolStripMenuItem";
            this.دریافتToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.دریافتToolStripMenuItem.Text = "دریافت";
            this.دریافتToolStripMenuItem.Click += new System.EventHandler(this.دریافتToolStripMenuItem_Click);
            // 
            // پرداختToolStripMenuItem
            // 
            this.پرداختToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("پرداختToolStripMenuItem.Image")));
            this.پرداختToolStripMenuItem.Name = "پرداختToolStripMenuItem";
            this.پرداختToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.پرداختToolStripMenuItem.Text = "پرداخت";
            this.پرداختToolStripMenuItem.Click += new System.EventHandler(this.پرداختToolStripMenuItem_Click);
            // 
            // فروشToolStripMenuItem
            // 
            this.فروشToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("فروشToolStripMenuItem.Image")));
            this.فروشToolStripMenuItem.Name = "فروشToolStripMenuItem";
            this.فروشToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.فروشToolStripMenuItem.Text = "فروش";
            this.فروشToolStripMenuItem.Click += new System.EventHandler(this.فروشToolStripMenuItem_Click);
            // 
            // خریدToolStripMenuItem
            // 
            this.خریدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("خریدToolStripMenuItem.Image")));
            this.خریدToolStripMenuItem.Name = "خریدToolStripMenuItem";
            this.خریدToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.خریدToolStripMenuItem.Text = "خرید";
            this.خریدToolStripMenuItem.Click += new System.EventHandler(this.خریدToolStripMenuItem_Click);
            // 
            // برگشتازخریدToolStripMenuItem
            // 
            this.برگشتازخریدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("برگشتازخریدToolStripMenuItem.Image")));
            this.برگشتازخریدToolStripMenuItem.Name = "برگشتازخریدToolStripMenuItem";
            this.برگشتازخریدToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.برگشتازخریدToolStripMenuItem.Text = "برگشت از خرید";
            this.برگشتازخریدToolStripMenuItem.Click += new System.EventHandler(this.برگشتازخریدToolStripMenuItem_Click);
            // 
            // برگشتازفروشToolStripMenuItem
            // 
            this.برگشتازفروشToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("برگشتازفروشToolStripMenuItem.Image")));
            this.برگشتازفروشToolStripMenuItem.Name = "برگشتازفروشToolStripMenuItem";
            this.برگشتازفروشToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.برگشتازفروشToolStripMenuItem.Text = "برگشت از فروش";
            this.برگشتازفروشToolStripMenuItem.Click += new System.EventHandler(this.برگشتازفروشToolStripMenuItem_Click);
            // 
            // ثبتهزینهToolStripMenuItem
            // 
            this.ثبتهزینهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ثبتهزینهToolStripMenuItem.Image")));
            this.ثبتهزینهToolStripMenuItem.Name = "ثبتهزینهToolStripMenuItem";
            this.ثبتهزینهToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.ثبتهزینهToolStripMenuItem.Text = "ثبت هزینه";
            this.ثبتهزینهToolStripMenuItem.Click += new System.EventHandler(this.ثبتهزینهToolStripMenuItem_Click);
            // 
            // سایردرآمدهاToolStripMenuItem
            // 
            this.سایردرآمدهاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("سایردرآمدهاToolStripMenuItem.Image")));
            this.سایردرآمدهاToolStripMenuItem.Name = "سایردرآمدهاToolStripMenuItem";
            this.سایردرآمدهاToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.سایردرآمدهاToolStripMenuItem.Text = "سایر درآمدها";
            this.سایردرآمدهاToolStripMenuItem.Click += new System.EventHandler(this.سایردرآمدهاToolStripMenuItem_Click);
            // 
            // جابجاییبینصندوقوبانکToolStripMenuItem
            // 
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("جابجاییبینصندوقوبانکToolStripMenuItem.Image")));
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Name = "جابجاییبینصندوقوبانکToolStripMenuItem";
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Text = "جابجایی بین صندوق و بانک";
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Click += new System.EventHandler(this.جابجاییبینصندوقوبانکToolStripMenuItem_Click);
            // 
            // سندحسابداریToolStripMenuItem
            // 
            this.سندحسابداریToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("سندحسابداریToolStripMenuItem.Image")));
            this.سندحسابداریToolStripMenuItem.Name = "سندحسابداریToolStripMenuItem";
            this.سندحسابداریToolStripMenuItem.Size = new System.Drawing.Size(216, 28);
            this.سندحسابداریToolStripMenuItem.Text = "سند حسابداری";
            this.سندحسابداریToolStripMenuItem.Click += new System.EventHandler(this.سندحسابداریToolStripMenuItem_Click);
            // 
            // totalLBL
            // 
            this.totalLBL.BackColor = System.Drawing.Color.Transparent;
            this.totalLBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.totalLBL.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalLBL.ForeColor = System.Drawing.Color.Black;
            this.totalLBL.Location = new System.Drawing.Point(5, 4);
            this.totalLBL.Name = "totalLBL";
            this.totalLBL.Size = new System.Drawing.Size(174, 29);
            this.totalLBL.TabIndex = 48;
            this.totalLBL.Text = "0";
            this.totalLBL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(185, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 29);
            this.label5.TabIndex = 47;
            this.label5.Text = "جمع";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 665);
            this.panel1.TabIndex = 49;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grid1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(885, 628);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.totalLBL);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 628);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(885, 37);
            this.panel2.TabIndex = 0;
            // 
            // BedehkararanGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(885, 722);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "BedehkararanGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست بدهکاران";
            this.Activated += new System.EventHandler(this.BedehkararanGrid_Activated);
            this.Load += new System.EventHandler(this.BedehkararanGrid_Load);
            this.Shown += new System.EventHandler(this.BedehkararanGrid_Shown);
            this.ResizeEnd += new System.EventHandler(this.BedehkararanGrid_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.BedehkararanGrid_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BedehkararanGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.Label totalLBL;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripLabel toolStripButton5;
        private System.Windows.Forms.ToolStripTextBox textBox1;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem a4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem a5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem PrintA4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PrintA5ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem تنظیمقلمToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیمقلمToolStripMenuItem1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ثبتتاریخچهجدیدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهتاریخچهToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem دریافتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پرداختToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خریدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem برگشتازخریدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem برگشتازفروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتهزینهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سایردرآمدهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جابجاییبینصندوقوبانکToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سندحسابداریToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn motalebat;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
    }
}
