/*
 * Offers two ways to settle a customer whom an invoice leaves in credit. The credit button is
 * focused on show and just closes. The payment button looks up the customer's name in contacts,
 * loads the date, customer and source invoice into static members of Pardakht, shows it modally
 * and then closes. Enter and Leave handlers colour whichever button has focus, and Up, Down and
 * Escape allow keyboard-only use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Khazaneh;
using Public;

namespace Selletra
{
    /// <summary>
    /// Asked after a new invoice that leaves the customer a creditor: pay the customer now (opens
    /// Pardakht filled with the customer, date and invoice) or leave the amount as credit.
    /// The counterpart of BedehkarList.
    /// </summary>
    public partial class BestankarList : Form
    {
        private readonly string customerPK;
        private readonly string date;
        private readonly string sourceFactorType = string.Empty;
        private readonly long sourceFactorPK = 0L;

        public BestankarList(string customerPK, string date, string sourceFactorType, long sourceFactorPK)
        {
            this.customerPK = customerPK;
            this.date = date;
            this.sourceFactorType = sourceFactorType;
            this.sourceFactorPK = sourceFactorPK;
            InitializeComponent();
        }

        private void BestankarList_Shown(object sender, EventArgs e)
        {
            // Focusing the credit button first means a plain Enter keeps the amount as credit
            // rather than paying it.
            buttonX1.Focus();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select HAName, HAFamily, HOName from contacts where pk = @pk and fpCode = @fpCode", con))
            {
                // customerPK arrives as text, and Convert.ToInt64 throws on anything that is not a
                // whole number.
                cmd.Parameters.AddWithValue("@pk", Convert.ToInt64(customerPK));
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(table);
            }
            Pardakht pardakht = new Pardakht();
            // These values are set on the Pardakht class rather than on the instance, and they are
            // set before the dialog is shown.
            Pardakht.date = date;
            Pardakht.relatedFactorPK = sourceFactorPK;
            Pardakht.relatedFactorSource = sourceFactorType;
            Pardakht.customerPK = Convert.ToInt64(customerPK);
            Pardakht.autoClose = true;
            // The name joins HAName, HAFamily and HOName from the first matching row, separated by
            // single spaces.
            Pardakht.customerName = table.Rows[0]["HAName"].ToString() + " " + table.Rows[0]["HAFamily"].ToString() + " " + table.Rows[0]["HOName"].ToString();
            pardakht.ShowDialog();
            // The window closes however the payment dialog ended.
            Close();
        }

        private void button_Enter(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = Color.Maroon;
            ((Button)sender).ForeColor = Color.White;
        }

        private void button_Leave(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = SystemColors.Control;
            ((Button)sender).ForeColor = Color.DarkBlue;
        }

        private void buttonX1_KeyDown(object sender, KeyEventArgs e)
        {
            // buttonX2 sits above buttonX1 in the layout, so Up moves to the payment button here
            // and Down moves back in buttonX2_KeyDown.
            if (e.KeyCode == Keys.Up)
            {
                buttonX2.Focus();
            }
        }

        private void buttonX2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                buttonX1.Focus();
            }
        }

        private void BestankarList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
