/*
 * Lets the user tick active users of the current fiscal period and pick a date range, then opens
 * UsersReport2 as a dialog with the ticked users and that range. Load fills the list and sets the
 * range to the first day of the current year through today. The button fills any empty end of the
 * range, turns the ticked rows into Users objects and stops with a message when none is ticked.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// Asks for the users (ticked) and a date range, then shows their work in it (UsersReport2).
    /// </summary>
    public partial class UsersReport1 : Form
    {
        public UsersReport1()
        {
            InitializeComponent();
        }

        private void UsersReport1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // The first five characters keep the year and its slash, so a current date of
            // "1402/07/15" gives a start of "1402/01/01".
            this.calendar1.SetDate(Public.Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            this.calendar2.SetDate(Public.Class1.GetCurrentDate());
            // The list is bound to a DataTable, so each item is a DataRowView and the name column
            // is what shows. The button handler depends on that item type.
            this.checkedListBox1.DisplayMember = "name";
            this.checkedListBox1.DataSource = Public.ParamSql.Select("select pk, name, family from users where fpCode = @p0 and active = 1 order by name", Public.PublicVars.fpCode);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // An empty date leaves that side of the range open.
            if (this.calendar1.GetDate() == string.Empty)
                this.calendar1.SetDate("1300/01/01");
            if (this.calendar2.GetDate() == string.Empty)
                this.calendar2.SetDate("1450/01/01");
            System.Collections.Generic.List<Public.DBManagement.MainDB.Users> users = new System.Collections.Generic.List<Public.DBManagement.MainDB.Users>();
            // The family column is loaded only so it can be copied into each Users object here.
            foreach (DataRowView row in this.checkedListBox1.CheckedItems)
                users.Add(new Public.DBManagement.MainDB.Users { Users_pk = Convert.ToInt64(row["pk"]), name = row["name"].ToString(), family = row["family"].ToString() });
            if (users.Count == 0)
            {
                MessageBox.Show("کاربری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // When dates are compared as text, the " 99" suffix sorts the upper bound after any
            // value that begins with that day. For example, "1402/07/15 99" is greater than
            // "1402/07/15 08:00".
            new UsersReport2(users, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99").ShowDialog();
        }

        private void UsersReport1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
