using System.Windows.Forms;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Keeps the invoice on the customer it was opened for (from a CRM session or request): the
        /// customer box can no longer be changed.
        /// </summary>
        public void DisableCustomer()
        {
            comboBox1.Enabled = false;
        }

        /// <summary>
        /// Keeps the screen on the invoice it was opened for: the list of the other invoices
        /// (grid2) can no longer be used to switch.
        /// </summary>
        public void DisableFactorsList()
        {
            grid2.Enabled = false;
        }
    }
}
