/*
 * Reports the expense and income documents of the current fiscal period between two dates in one
 * grid, with their totals and the balance. Load sets the calendars to the period's start and end
 * dates. The button runs two queries through Select and adds expenses first, then incomes, each in
 * date order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Reports
{
    /// <summary>
    /// Expenses and incomes between two dates: each expense document (hazineh) and income
    /// document (daramad) of the fiscal period, with the total of each and the difference.
    /// </summary>
    public partial class Hazineh : Form
    {
        public Hazineh()
        {
            InitializeComponent();
        }

        private void Hazineh_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            calendar1.SetDate(PublicVars.fpStartDate);
            calendar2.SetDate(PublicVars.fpEndDate);
        }

        /// <summary>
        /// Binds the fiscal period code and both dates to the query's parameters. Each call uses
        /// its own connection, which the adapter opens and closes.
        /// </summary>
        private DataTable Select(string query, string date1, string date2)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@date1", date1);
                cmd.Parameters.AddWithValue("@date2", date2);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            string date1 = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            // An empty calendar falls back to a far past or far future date. " 23:59:59" is
            // appended to the end date so that a date carrying a time on the last day still
            // compares as inside the range.
            string date2 = (calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate()) + " 23:59:59";
            // The grid is cleared first so that a repeated click replaces the report instead of
            // adding to it.
            grid1.Rows.Clear();
            double hazinehTotal = 0;
            double daramadTotal = 0;
            foreach (DataRow row in Select("select code, date, hazinehName as name, Price, description from hazineh where fpCode = @fpCode and date >= @date1 and date <= @date2 order by date", date1, date2).Rows)
            {
                hazinehTotal += Convert.ToDouble(row["Price"]);
                grid1.Rows.Add("هزینه", row["code"].ToString(), row["date"].ToString(), row["name"].ToString(), Class1.money(row["Price"].ToString()), row["description"].ToString());
            }
            foreach (DataRow row in Select("select code, date, daramadName as name, Price, description from daramad where fpCode = @fpCode and date >= @date1 and date <= @date2 order by date", date1, date2).Rows)
            {
                daramadTotal += Convert.ToDouble(row["Price"]);
                grid1.Rows.Add("درآمد", row["code"].ToString(), row["date"].ToString(), row["name"].ToString(), Class1.money(row["Price"].ToString()), row["description"].ToString());
            }
            label4.Text = Class1.money(hazinehTotal.ToString());
            label6.Text = Class1.money(daramadTotal.ToString());
            // The balance is income minus expense and is negative when expenses are larger, e.g.
            // 300 in income and 500 in expenses gives -200.
            label8.Text = Class1.money((daramadTotal - hazinehTotal).ToString());
        }

        private void Hazineh_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is passed to the main form's global key handler before Escape is checked,
            // so Escape reaches that handler as well.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
