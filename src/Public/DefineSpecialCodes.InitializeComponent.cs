/*
 * Builds the form: a category list, a definition tab, and an accounts tab with a second set of
 * code labels.
 */
using System.Windows.Forms;

namespace Public
{
    public partial class DefineSpecialCodes : Form
    {
        /// <summary>
        /// KeyPreview is set so the form's KeyDown handler sees keys before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.label1 = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.nTextBox1 = new NumericTextBox.NTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.LKol = new System.Windows.Forms.Label();
            this.LMoeen = new System.Windows.Forms.Label();
            this.LTafsili1 = new System.Windows.Forms.Label();
            this.LTafsili2 = new System.Windows.Forms.Label();
            this.LTafsili3 = new System.Windows.Forms.Label();
            this.LTafsili4 = new System.Windows.Forms.Label();
            this.LKol1 = new System.Windows.Forms.Label();
            this.LMoeen1 = new System.Windows.Forms.Label();
            this.LTafsili1_1 = new System.Windows.Forms.Label();
            this.LTafsili2_1 = new System.Windows.Forms.Label();
            this.LTafsili3_1 = new System.Windows.Forms.Label();
            this.LTafsili4_1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.variable = new DevComponents.DotNetBar.TabItem(this.components);
            this.stat = new DevComponents.DotNetBar.TabItem(this.components);
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.listBox1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(220, 560);
            this.panelEx1.TabIndex = 1;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Items.AddRange(new object[] {
            "صندوق ها",
            "بانک ها",
            "اشخاص",
            "اسناد دریافتنی",
            "اسناد در جریان وصول",
            "اسناد پرداختنی",
            "تخفیفات فروش",
            "تخفیفات برگشت از فروش",
            "تخفیفات خرید",
            "تخفیفات برگشت از خرید",
            "اضافات فروش",
            "اضافات برگشت از فروش",
            "اضافات خرید",
            "اضافات برگشت از خرید",
            "هزینه ها",
            "حساب های دریافتنی",
            "حساب های پرداختنی",
            "بهای تمام شده کالای فروش رفته",
            "موجودی کالا",
            "انبار کالای امانی",
            "تخفیف پرداخت",
            "افتتاحیه",
            "جاری شرکاء",
            "تخفیف دریافت",
            "سایر درآمدها",
            "هزینه حمل",
            "هزینه خدمات",
            "هزینه های فاکتور",
            "خرید",
            "برگشت از فروش",
            "برگشت از خرید",
            "فروش",
            "تخفیفات کلی فروش",
            "تخفیفات کلی برگشت از فروش",
            "تخفیفات کلی خرید",
            "تخفیفات کلی برگشت از خرید",
            "فروش خدمات",
            "موجودی کالای افتتاحیه",
            "انبار به انبار",
            "هزینه ضایعات",
            "ضایعات (طرف بستانکار)",
            "ثبت سریع حساب",
            "تعمیرکاران",
            "فروش ویزیتورها",
            "تعمیرکاران - برگشت خدمات",
            "خدمات",
            "کارمزد بانکی",
            "دریافت و پرداخت بدون فاکتور",
            "اختلاف تراز افتتاحیه"});
            this.listBox1.Name = "listBox1";
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.Enter += new System.EventHandler(this.listBox1_Enter);
            this.listBox1.Leave += new System.EventHandler(this.listBox1_Leave);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.variable);
            this.tabControl1.Tabs.Add(this.stat);
            // 
            // variable
            // 
            this.variable.AttachedControl = this.tabControlPanel1;
            this.variable.Name = "variable";
            this.variable.Text = "تعریف";
            // 
            // stat
            // 
            this.stat.AttachedControl = this.tabControlPanel2;
            this.stat.Name = "stat";
            this.stat.Text = "حساب ها";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.groupPanel1);
            this.tabControlPanel1.Controls.Add(this.panel1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.variable;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 530);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton2,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripButton5});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "جدید";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "حذف";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "بالا";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "پایین";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 22);
            this.label1.Text = "لیست";
            // 
            // listBox2
            // 
            this.listBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox2.Name = "listBox2";
            this.listBox2.TabIndex = 0;
            this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            this.listBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox2_KeyDown);
            this.listBox2.Enter += new System.EventHandler(this.listBox2_Enter);
            this.listBox2.Leave += new System.EventHandler(this.listBox2_Leave);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Text = "مشخصات";
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.textBox1);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(470, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(160, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 21);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.label2.Text = "نام";
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.LKol);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(470, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            // 
            // LKol
            // 
            this.LKol.Location = new System.Drawing.Point(160, 38);
            this.LKol.Name = "LKol";
            this.LKol.Size = new System.Drawing.Size(300, 21);
            this.LKol.Text = "0";
            this.LKol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Text = "کل";
            this.groupPanel1.Controls.Add(this.label4);
            this.groupPanel1.Controls.Add(this.LMoeen);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(470, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            // 
            // LMoeen
            // 
            this.LMoeen.Location = new System.Drawing.Point(160, 66);
            this.LMoeen.Name = "LMoeen";
            this.LMoeen.Size = new System.Drawing.Size(300, 21);
            this.LMoeen.Text = "0";
            this.LMoeen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Text = "معین";
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.LTafsili1);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(470, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            // 
            // LTafsili1
            // 
            this.LTafsili1.Location = new System.Drawing.Point(160, 94);
            this.LTafsili1.Name = "LTafsili1";
            this.LTafsili1.Size = new System.Drawing.Size(300, 21);
            this.LTafsili1.Text = "0";
            this.LTafsili1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Text = "تفصیلی 1";
            this.groupPanel1.Controls.Add(this.label6);
            this.groupPanel1.Controls.Add(this.LTafsili2);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(470, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            // 
            // LTafsili2
            // 
            this.LTafsili2.Location = new System.Drawing.Point(160, 122);
            this.LTafsili2.Name = "LTafsili2";
            this.LTafsili2.Size = new System.Drawing.Size(300, 21);
            this.LTafsili2.Text = "0";
            this.LTafsili2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Text = "تفصیلی 2";
            this.groupPanel1.Controls.Add(this.label7);
            this.groupPanel1.Controls.Add(this.LTafsili3);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(470, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            // 
            // LTafsili3
            // 
            this.LTafsili3.Location = new System.Drawing.Point(160, 150);
            this.LTafsili3.Name = "LTafsili3";
            this.LTafsili3.Size = new System.Drawing.Size(300, 21);
            this.LTafsili3.Text = "0";
            this.LTafsili3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Text = "تفصیلی 3";
            this.groupPanel1.Controls.Add(this.label8);
            this.groupPanel1.Controls.Add(this.LTafsili4);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(470, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            // 
            // LTafsili4
            // 
            this.LTafsili4.Location = new System.Drawing.Point(160, 178);
            this.LTafsili4.Name = "LTafsili4";
            this.LTafsili4.Size = new System.Drawing.Size(300, 21);
            this.LTafsili4.Text = "0";
            this.LTafsili4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Text = "تفصیلی 4";
            this.groupPanel1.Controls.Add(this.buttonX2);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(20, 38);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(130, 25);
            this.buttonX2.Text = "انتخاب کدینگ";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonX2_KeyDown);
            this.groupPanel1.Controls.Add(this.label18);
            this.groupPanel1.Controls.Add(this.textBox2);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(470, 209);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 20);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(160, 206);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(300, 21);
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            this.label18.Text = "شماره حساب";
            this.groupPanel1.Controls.Add(this.label19);
            this.groupPanel1.Controls.Add(this.textBox3);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(470, 237);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 20);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(160, 234);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(300, 21);
            this.textBox3.Enter += new System.EventHandler(this.textBox3_Enter);
            this.textBox3.Leave += new System.EventHandler(this.textBox3_Leave);
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            this.label19.Text = "شماره کارت";
            this.groupPanel1.Controls.Add(this.label20);
            this.groupPanel1.Controls.Add(this.textBox4);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(470, 265);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 20);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(160, 262);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(300, 21);
            this.textBox4.Enter += new System.EventHandler(this.textBox4_Enter);
            this.textBox4.Leave += new System.EventHandler(this.textBox4_Leave);
            this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            this.label20.Text = "نام دوم";
            this.groupPanel1.Controls.Add(this.label21);
            this.groupPanel1.Controls.Add(this.textBox5);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(470, 293);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 20);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(160, 290);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(300, 21);
            this.textBox5.Enter += new System.EventHandler(this.textBox5_Enter);
            this.textBox5.Leave += new System.EventHandler(this.textBox5_Leave);
            this.textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyDown);
            this.label21.Text = "به نام";
            this.groupPanel1.Controls.Add(this.label17);
            this.groupPanel1.Controls.Add(this.nTextBox1);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(470, 321);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 20);
            // 
            // nTextBox1
            // 
            this.nTextBox1.Location = new System.Drawing.Point(160, 318);
            this.nTextBox1.Name = "nTextBox1";
            this.nTextBox1.Size = new System.Drawing.Size(300, 21);
            this.nTextBox1.Enter += new System.EventHandler(this.nTextBox1_Enter);
            this.nTextBox1.Leave += new System.EventHandler(this.nTextBox1_Leave);
            this.nTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox1_KeyDown);
            this.nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.Money;
            this.label17.Text = "موجودی اول دوره";
            this.groupPanel1.Controls.Add(this.buttonX1);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(330, 354);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(120, 28);
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonX1_KeyDown);
            this.groupPanel1.Controls.Add(this.buttonX3);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(200, 354);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(120, 28);
            this.buttonX3.Text = "انصراف";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.buttonX3.Visible = false;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.stat;
            this.tabControlPanel2.Controls.Add(this.label9);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(160, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(410, 20);
            this.label9.Text = "حساب های این مورد";
            this.tabControlPanel2.Controls.Add(this.label10);
            this.tabControlPanel2.Controls.Add(this.LKol1);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(470, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 20);
            // 
            // LKol1
            // 
            this.LKol1.Location = new System.Drawing.Point(160, 40);
            this.LKol1.Name = "LKol1";
            this.LKol1.Size = new System.Drawing.Size(300, 21);
            this.LKol1.Text = "0";
            this.LKol1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Text = "کل";
            this.tabControlPanel2.Controls.Add(this.label11);
            this.tabControlPanel2.Controls.Add(this.LMoeen1);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(470, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            // 
            // LMoeen1
            // 
            this.LMoeen1.Location = new System.Drawing.Point(160, 68);
            this.LMoeen1.Name = "LMoeen1";
            this.LMoeen1.Size = new System.Drawing.Size(300, 21);
            this.LMoeen1.Text = "0";
            this.LMoeen1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Text = "معین";
            this.tabControlPanel2.Controls.Add(this.label12);
            this.tabControlPanel2.Controls.Add(this.LTafsili1_1);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(470, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 20);
            // 
            // LTafsili1_1
            // 
            this.LTafsili1_1.Location = new System.Drawing.Point(160, 96);
            this.LTafsili1_1.Name = "LTafsili1_1";
            this.LTafsili1_1.Size = new System.Drawing.Size(300, 21);
            this.LTafsili1_1.Text = "0";
            this.LTafsili1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Text = "تفصیلی 1";
            this.tabControlPanel2.Controls.Add(this.label13);
            this.tabControlPanel2.Controls.Add(this.LTafsili2_1);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(470, 127);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            // 
            // LTafsili2_1
            // 
            this.LTafsili2_1.Location = new System.Drawing.Point(160, 124);
            this.LTafsili2_1.Name = "LTafsili2_1";
            this.LTafsili2_1.Size = new System.Drawing.Size(300, 21);
            this.LTafsili2_1.Text = "0";
            this.LTafsili2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Text = "تفصیلی 2";
            this.tabControlPanel2.Controls.Add(this.label14);
            this.tabControlPanel2.Controls.Add(this.LTafsili3_1);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(470, 155);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            // 
            // LTafsili3_1
            // 
            this.LTafsili3_1.Location = new System.Drawing.Point(160, 152);
            this.LTafsili3_1.Name = "LTafsili3_1";
            this.LTafsili3_1.Size = new System.Drawing.Size(300, 21);
            this.LTafsili3_1.Text = "0";
            this.LTafsili3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Text = "تفصیلی 3";
            this.tabControlPanel2.Controls.Add(this.label15);
            this.tabControlPanel2.Controls.Add(this.LTafsili4_1);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(470, 183);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 20);
            // 
            // LTafsili4_1
            // 
            this.LTafsili4_1.Location = new System.Drawing.Point(160, 180);
            this.LTafsili4_1.Name = "LTafsili4_1";
            this.LTafsili4_1.Size = new System.Drawing.Size(300, 21);
            this.LTafsili4_1.Text = "0";
            this.LTafsili4_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Text = "تفصیلی 4";
            this.tabControlPanel2.Controls.Add(this.label16);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(160, 208);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(410, 20);
            this.tabControlPanel2.Controls.Add(this.buttonX5);
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(330, 236);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(120, 28);
            this.buttonX5.Text = "انتخاب کدینگ";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            this.tabControlPanel2.Controls.Add(this.buttonX4);
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(200, 236);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(120, 28);
            this.buttonX4.Text = "ثبت";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.tabControlPanel2.Controls.Add(this.label22);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(20, 276);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(550, 60);
            // 
            // DefineSpecialCodes
            // 
            this.ClientSize = new System.Drawing.Size(820, 560);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "DefineSpecialCodes";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف حساب های خاص";
            this.Activated += new System.EventHandler(this.DefineSpecialCodes_Activated);
            this.Load += new System.EventHandler(this.DefineSpecialCodes_Load);
            this.Shown += new System.EventHandler(this.DefineSpecialCodes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DefineSpecialCodes_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
