using System;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The notice shown when the trial version's limit on a kind of record is reached; the caller
    /// stops its save after it closes.
    /// </summary>
    public partial class ExamVersion : Form
    {
        public ExamVersion()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
