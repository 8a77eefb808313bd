namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// The management summary between two dates and times: one MngRep1 box per figure (sales,
    /// purchases, returns, debtors, creditors, bank and cash balances, profit and loss, stock
    /// value, expenses, cheques), each worked out on its own thread. The start and the end are
    /// chosen in DateTimeCP, which hands them back through PutDateTime1/PutDateTime2.
    /// </summary>
    public class ManagementReport1 : Form
    {
        public static ManagementReport1 _instance;

        private static readonly string[,] figures =
        {
            { "foroosh", "فروش" }, { "kharid", "خرید" }, { "bforoosh", "برگشت از فروش" }, { "bkharid", "برگشت از خرید" },
            { "bedehkaran", "بدهکاران" }, { "bestankaran", "بستانکاران" }, { "mojoodibank", "موجودی بانک ها" },
            { "mojoodisandoq", "موجودی صندوق ها" }, { "sz", "سود و زیان" }, { "anbarprice", "ارزش انبار" },
            { "hazineh", "هزینه ها" }, { "chequeus", "چک های پرداختنی" }, { "chequecustomer", "چک های دریافتنی" }
        };

        private string date1 = string.Empty, time1 = "00:00:00", date2 = string.Empty, time2 = "23:59:59";
        private Button date1Button;
        private Button date2Button;
        private Button showButton;
        private FlowLayoutPanel panel1;
        private WindowsFormsControlLibrary1.KF.Reports1.MngRep1[] boxes;

        public ManagementReport1()
        {
            InitializeComponent();
            _instance = this;
        }

        private void InitializeComponent()
        {
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 40;
            this.date1Button = new Button { Location = new System.Drawing.Point(560, 6), Width = 200 };
            this.date1Button.Click += (s, e) => new DateTimeCP("managementreport11", this.date1, this.time1).ShowDialog();
            this.date2Button = new Button { Location = new System.Drawing.Point(350, 6), Width = 200 };
            this.date2Button.Click += (s, e) => new DateTimeCP("managementreport12", this.date2, this.time2).ShowDialog();
            this.showButton = new Button { Text = "نمایش", Location = new System.Drawing.Point(250, 6) };
            this.showButton.Click += new EventHandler(this.showButton_Click);
            top.Controls.AddRange(new Control[] { this.date1Button, this.date2Button, this.showButton });
            this.panel1 = new FlowLayoutPanel();
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.AutoScroll = true;
            this.boxes = new WindowsFormsControlLibrary1.KF.Reports1.MngRep1[figures.GetLength(0)];
            for (int i = 0; i < this.boxes.Length; i++)
            {
                this.boxes[i] = new WindowsFormsControlLibrary1.KF.Reports1.MngRep1();
                this.panel1.Controls.Add(this.boxes[i]);
            }
            this.Controls.Add(this.panel1);
            this.Controls.Add(top);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.ManagementReport1_KeyDown);
            this.Load += new EventHandler(this.ManagementReport1_Load);
            this.FormClosing += new FormClosingEventHandler(this.ManagementReport1_FormClosing);
            this.Name = "ManagementReport1";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش مدیریتی";
        }

        private void ManagementReport1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.date1 = this.date2 = Class1.GetCurrentDate();
            this.ShowDates();
        }

        public void PutDateTime1(string date, string time)
        {
            this.date1 = date;
            this.time1 = time == string.Empty ? "00:00:00" : time;
            this.ShowDates();
        }

        public void PutDateTime2(string date, string time)
        {
            this.date2 = date;
            this.time2 = time == string.Empty ? "23:59:59" : time;
            this.ShowDates();
        }

        private void ShowDates()
        {
            this.date1Button.Text = "از " + this.date1 + " " + this.time1;
            this.date2Button.Text = "تا " + this.date2 + " " + this.time2;
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.boxes.Length; i++)
            {
                this.boxes[i].StartGetInfo(figures[i, 0], this.date1 + " " + this.time1, this.date2 + " " + this.time2, figures[i, 1]);
            }
        }

        private void ManagementReport1_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (var box in this.boxes)
            {
                try
                {
                    box.AbortThread();
                }
                catch (Exception)
                {
                    // A box never started has no thread to stop.
                }
            }
        }

        private void ManagementReport1_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
