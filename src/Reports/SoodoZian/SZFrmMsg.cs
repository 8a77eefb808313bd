/*
 * Collects a date range and two options, then opens the chosen profit report as a modal dialog.
 * Each button builds its own window, and only the full calculation and the goods report read the
 * dates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// Asks for the period of the profit and loss and how taxes and services count, then works it out (SoodoZianCalc);
    /// it also opens the profit of an invoice, of the customers, of each product (its months and seasons open from
    /// there) and of all invoices, which the main window reaches through here only.
    /// </summary>
    public class SZFrmMsg : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private CheckBox checkBox1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private Button buttonX1;
        private Button buttonX2;
        private Button buttonX3;
        private Button buttonX4;
        private Button buttonX5;

        public SZFrmMsg()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Empty dates fall back to wide bounds and are written back into the calendars, so the
            // dialog shows the range that was actually used.
            if (calendar1.GetDate() == string.Empty)
                calendar1.SetDate("1300/01/01");
            if (calendar2.GetDate() == string.Empty)
                calendar2.SetDate("1450/01/01");
            // The tax box is passed as 1 or 0, and the services choice as "all", "sherkat", or an
            // empty string for the third radio button.
            new SoodoZianCalc(calendar1.GetDate(), calendar2.GetDate(), checkBox1.Checked ? 1 : 0, radioButton1.Checked ? "all" : radioButton2.Checked ? "sherkat" : "").ShowDialog();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            new SZFactor("foroosh", new List<string> { "foroosh" }).ShowDialog();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            new SZCustomers().ShowDialog();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Same fallback as buttonX1_Click, except that the calendars are left empty.
            string date1 = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            string date2 = calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate();
            // The end date gets " 23:59:59" appended, so stored dates that begin with the last day
            // and carry a time still sort inside the range. The start date is passed twice.
            new SZKalaGrid(date1, date2 + " 23:59:59", date1, Class1.Select("select pk from products where type = 1 and fpCode = @p0", PublicVars.fpCode), "standard").ShowDialog();
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            new SZAllFactors().ShowDialog();
        }

        private void SZFrmMsg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.buttonX1 = new Button();
            Label label1 = new Label(), label2 = new Label();
            label1.Text = "از تاریخ";
            label1.Location = new System.Drawing.Point(220, 15);
            label2.Text = "تا تاریخ";
            label2.Location = new System.Drawing.Point(220, 50);
            this.calendar1.Location = new System.Drawing.Point(20, 12);
            this.calendar1.Name = "calendar1";
            this.calendar2.Location = new System.Drawing.Point(20, 47);
            this.calendar2.Name = "calendar2";
            this.checkBox1 = new CheckBox();
            this.checkBox1.Text = "محاسبه عوارض و مالیات";
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(20, 85);
            this.radioButton1 = new RadioButton();
            this.radioButton1.Text = "همه خدمات";
            this.radioButton1.Checked = true;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(20, 115);
            this.radioButton2 = new RadioButton();
            this.radioButton2.Text = "سهم شرکت از خدمات";
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(20, 140);
            this.radioButton3 = new RadioButton();
            this.radioButton3.Text = "بدون خدمات";
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(20, 165);
            this.Controls.AddRange(new Control[] { this.checkBox1, this.radioButton1, this.radioButton2, this.radioButton3 });
            this.buttonX1.Text = "نمایش";
            this.buttonX1.Location = new System.Drawing.Point(20, 200);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2 = new Button { Name = "buttonX2", Text = "سود و زیان فاکتور", Location = new System.Drawing.Point(20, 235), Width = 140 };
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.buttonX3 = new Button { Name = "buttonX3", Text = "مشتریان", Location = new System.Drawing.Point(170, 235), Width = 140 };
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.buttonX4 = new Button { Name = "buttonX4", Text = "سود و زیان کالاها", Location = new System.Drawing.Point(20, 265), Width = 140 };
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.buttonX5 = new Button { Name = "buttonX5", Text = "همه فاکتورها", Location = new System.Drawing.Point(170, 265), Width = 140 };
            this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
            this.Controls.AddRange(new Control[] { label1, label2, this.calendar1, this.calendar2, this.buttonX1, this.buttonX2, this.buttonX3, this.buttonX4, this.buttonX5 });
            this.ClientSize = new System.Drawing.Size(330, 300);
            this.KeyPreview = true;
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "سود و زیان";
            this.Name = "SZFrmMsg";
            this.KeyDown += new KeyEventHandler(this.SZFrmMsg_KeyDown);
        }
    }
}
