using System.Windows.Forms;

namespace Public.Help
{
    /// <summary>
    /// The data import's help for its "contacts" source: the columns the sheet needs and the steps.
    /// </summary>
    public partial class DataImportHelpContacts : Form
    {
        public DataImportHelpContacts()
        {
            InitializeComponent();
        }

        private void DataImportHelpContacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
