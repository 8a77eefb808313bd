using System;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The monthly sales chart of goods and services (WindowsFormsControlLibrary1.Cylenia.ForooshKPChart) as a window
    /// of its own: the control's year, brand and model lists are filled when it opens.
    /// </summary>
    public partial class ForooshKPChart1 : Form
    {
        public ForooshKPChart1()
        {
            InitializeComponent();
        }

        private void ForooshKPChart1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.forooshKPChart1.GetInfoLoad();
        }

        private void ForooshKPChart1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
