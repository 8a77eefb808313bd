using System.Windows.Forms;

namespace Public.CustomersHistory
{
    /// <summary>
    /// A window holding the history of a customer (in every fiscal period given in customerPKs).
    /// </summary>
    public partial class CustomerHistory : Form
    {
        private string customerPKs;
        private long customerPK;

        public CustomerHistory(string customerPKs, long customerPK)
        {
            this.customerPKs = customerPKs;
            this.customerPK = customerPK;
            InitializeComponent();
        }

        private void CustomerHistory_Load(object sender, System.EventArgs e)
        {
            customerHistory1.StartGetInfo(customerPKs, customerPK);
        }
    }
}
