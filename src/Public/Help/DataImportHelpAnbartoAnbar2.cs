using System.Windows.Forms;

namespace Public.Help
{
    /// <summary>
    /// The data import's help for its "anbartoanbar2" source: the columns the sheet needs and the steps.
    /// </summary>
    public partial class DataImportHelpAnbartoAnbar2 : Form
    {
        public DataImportHelpAnbartoAnbar2()
        {
            InitializeComponent();
        }

        private void DataImportHelpAnbartoAnbar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
