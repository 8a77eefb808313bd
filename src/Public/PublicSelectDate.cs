/*
 * Collects a date range from two calendar controls and, when confirmed, runs the report chosen by
 * the source string given to the constructor, then closes itself. For "contactsAshnaeeChart1", one
 * grouped query counts the contacts of the current fiscal period created in the range per
 * acquaintance type. The counts are painted as horizontal bars on a bitmap shown in a modal
 * window. Any other source only closes the picker.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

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
            // An empty calendar is replaced by a fixed far bound: the start by an early one and
            // the end by a late one. This lets the query keep both comparisons unchanged.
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
            DataTable dt = new DataTable();
            using (SqlConnection connection = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand("select contactsAshnaee.name as name, count(contacts.pk) as number from contacts inner join contactsAshnaee on contacts.ashnaeePK = contactsAshnaee.pk where contacts.fpCode = @fpCode"
                + " and contacts.createDate >= @firstDate and contacts.createDate <= @secondDate group by contactsAshnaee.name order by contactsAshnaee.name", connection))
            {
                // The end date gets " 23:59:59" appended, so a contact created late on the last
                // chosen day still passes the <= test.
                command.Parameters.AddRange(new[] { new SqlParameter("@fpCode", PublicVars.fpCode), new SqlParameter("@firstDate", firstDate), new SqlParameter("@secondDate", secondDate + " 23:59:59") });
                new SqlDataAdapter(command).Fill(dt);
            }
            // Drawn as plain bars (a row per way of acquaintance, its length the number of contacts):
            // the DataVisualization chart is not implemented under Mono.
            int max = 1;
            // max starts at 1, so the bar width below cannot divide by zero, even with no rows or
            // only zero counts.
            foreach (DataRow row in dt.Rows)
                max = Math.Max(max, Convert.ToInt32(row["number"]));
            // Each row takes 34 pixels below a 10-pixel margin, and at least one row's height is
            // kept so the bitmap stays valid when nothing matched. Three rows give 3 * 34 + 10 =
            // 112.
            Bitmap bitmap = new Bitmap(700, Math.Max(1, dt.Rows.Count) * 34 + 10);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font("Tahoma", 9))
            {
                g.Clear(Color.White);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int number = Convert.ToInt32(dt.Rows[i]["number"]);
                    int y = 10 + i * 34;
                    // Bar width is scaled so the largest count fills 480 pixels, multiplying
                    // before the integer division. With max 40, a count of 10 gives 480 * 10 / 40
                    // = 120.
                    g.FillRectangle(Brushes.SteelBlue, 10, y, 480 * number / max, 24);
                    g.DrawString(number.ToString(), font, Brushes.Black, 15 + 480 * number / max, y + 4);
                    // Names start at x 540, past the end of the widest bar at 10 + 480 = 490.
                    g.DrawString(dt.Rows[i]["name"].ToString(), font, Brushes.Black, 540, y + 4);
                }
            }
            PictureBox chart1 = new PictureBox { Image = bitmap, SizeMode = PictureBoxSizeMode.AutoSize };
            Form form = new Form { Text = "نمودار نحوه آشنایی", ClientSize = new Size(720, 450), StartPosition = FormStartPosition.CenterScreen, AutoScroll = true };
            form.Controls.Add(chart1);
            form.ShowDialog();
        }
    }
}
