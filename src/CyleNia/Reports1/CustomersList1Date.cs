using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// Asks for a date range, then shows the customers who came in it (CustomersList1).
    /// </summary>
    public partial class CustomersList1Date : Form
    {
        public CustomersList1Date()
        {
            InitializeComponent();
        }

        private void CustomersList1Date_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.calendar1.SetDate(Public.Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            this.calendar2.SetDate(Public.Class1.GetCurrentDate());
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // An empty date leaves that side of the range open.
            if (this.calendar1.GetDate() == string.Empty)
                this.calendar1.SetDate("1300/01/01");
            if (this.calendar2.GetDate() == string.Empty)
                this.calendar2.SetDate("1450/01/01");
            new CustomersList1(this.calendar1.GetDate(), this.calendar2.GetDate()).ShowDialog();
        }

        private void CustomersList1Date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
