using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Public
{
    /// <summary>
    /// Asks for a date range and opens what source names with it: "contactsAshnaeeChart1" is the
    /// chart of the contacts created in the range, counted by how they came to know the business
    /// (contactsAshnaee). An empty start or end covers everything before or after.
    /// </summary>
    public class PublicSelectDate : Form
    {
        private string source;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label1;
        private Label label2;
        private Button buttonX1;

        public PublicSelectDate(string source)
        {
            this.source = source;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label { Left = 200, Top = 14, AutoSize = true, Text = "از تاریخ" };
            calendar1 = new WindowsFormsControlLibrary1.Calendar { Left = 10, Top = 10, Width = 180 };
            label2 = new Label { Left = 200, Top = 48, AutoSize = true, Text = "تا تاریخ" };
            calendar2 = new WindowsFormsControlLibrary1.Calendar { Left = 10, Top = 44, Width = 180 };
            buttonX1 = new Button { Left = 10, Top = 80, Width = 250, Text = "تایید" };
            buttonX1.Click += buttonX1_Click;
            Controls.AddRange(new Control[] { label1, calendar1, label2, calendar2, buttonX1 });
            ClientSize = new System.Drawing.Size(270, 115);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "انتخاب تاریخ";
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            string firstDate = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            string secondDate = calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate();
            if (source == "contactsAshnaeeChart1")
            {
                ContactsAshnaeeChart(firstDate, secondDate);
            }
            Close();
        }

        private static void ContactsAshnaeeChart(string firstDate, string secondDate)
        {
            DataTable dt = DBManagement.MainAction.PublicSelect("select contactsAshnaee.name as name, count(contacts.pk) as number from contacts inner join contactsAshnaee on contacts.ashnaeePK = contactsAshnaee.pk where contacts.fpCode = "
                + PublicVars.fpCode + " and contacts.createDate >= '" + firstDate.Replace("'", "''") + "' and contacts.createDate <= '" + secondDate.Replace("'", "''") + " 23:59:59' group by contactsAshnaee.name order by contactsAshnaee.name");
            Chart chart1 = new Chart { Dock = DockStyle.Fill };
            chart1.ChartAreas.Add(new ChartArea("area1"));
            Series series = new Series("series1") { ChartType = SeriesChartType.Column, IsValueShownAsLabel = true };
            foreach (DataRow row in dt.Rows)
            {
                series.Points.AddXY(row["name"].ToString(), Convert.ToDouble(row["number"]));
            }
            chart1.Series.Add(series);
            Form form = new Form { Text = "نمودار نحوه آشنایی", ClientSize = new System.Drawing.Size(700, 450), StartPosition = FormStartPosition.CenterScreen, RightToLeft = RightToLeft.Yes };
            form.Controls.Add(chart1);
            form.ShowDialog();
        }
    }
}
