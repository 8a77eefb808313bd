using System.Collections;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// What GetEftetahiyehData1 could not carry into the new fiscal period (funds, banks and
    /// cheques missing at the destination), one line each.
    /// </summary>
    public partial class GetEftetahiyehDataErrors : Form
    {
        public GetEftetahiyehDataErrors(ArrayList errors)
        {
            InitializeComponent();
            foreach (object error in errors)
            {
                listBox1.Items.Add(error);
            }
        }

        private void GetEftetahiyehDataErrors_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
