/*
 * Shows the given description in a multi-line box. OK trims the text, writes it to the static
 * hazinehDescription field chosen by wichForm and closes. Escape closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Edits the description of an invoice's extra cost and hands it back to the hazinehDescription
    /// field of the invoice screen named by wichForm.
    /// </summary>
    public partial class HazinehDescription : Form
    {
        private string wichForm = string.Empty;
        private Form caller;

        public HazinehDescription(string wichForm, string description)
        {
            this.wichForm = wichForm;
            // The form that is active when this dialog is created, before it is shown, decides
            // later which mainformfactor field gets the text.
            this.caller = Form.ActiveForm;
            InitializeComponent();
            textBox1.Text = description;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string description = textBox1.Text.Trim();
            // A wichForm that matches no case writes nothing, but the dialog still closes.
            switch (wichForm.ToLower())
            {
                case "mainformfactor":
                    // The server screen has its own field, so its description is not written into
                    // the plain screen's field.
                    if (caller is Selletra.MainFormFactorServer)
                    {
                        Selletra.MainFormFactorServer.hazinehDescription = description;
                    }
                    else
                    {
                        Selletra.MainFormFactor.hazinehDescription = description;
                    }
                    break;
                case "pishfactorquick":
                    WindowsFormsControlLibrary1.KF.PishFactorQuick.hazinehDescription = description;
                    break;
            }
            Close();
        }

        private void HazinehDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
