using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Public;

namespace Selletra
{
    /// <summary>
    /// The fixed settings for printing the warehouse exit sheet, kept as custom variables of the
    /// fiscal period (user 0): the sheet size (A4 or A5, naming the report DepoOut{size}.mrt), its
    /// orientation, whether it goes to a printer picked here (1) or the default one (2), and that printer.
    /// </summary>
    public partial class DepoOutPrintSetting : Form
    {
        public DepoOutPrintSetting()
        {
            InitializeComponent();
        }

        private void DepoOutPrintSetting_Load(object sender, EventArgs e)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
                comboBoxPrinter.Items.Add(printer);
            Class1 c = new Class1();
            radioButtonA4.Checked = c.GetCustomeVariable(PublicVars.fpCode, 0, "depoOutPrintSizeStatic") == "A4";
            radioButtonLandscape.Checked = c.GetCustomeVariable(PublicVars.fpCode, 0, "depoOutPortLandStatic") == "land";
            radioButtonPrinter.Checked = c.GetCustomeVariable(PublicVars.fpCode, 0, "depoOutWichPrintStatic") == "1";
            comboBoxPrinter.Text = c.GetCustomeVariable(PublicVars.fpCode, 0, "depoOutprinterName");
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Class1 c = new Class1();
            c.SaveCustomeVariable(PublicVars.fpCode, 0, "depoOutPrintSizeStatic", radioButtonA4.Checked ? "A4" : "A5");
            c.SaveCustomeVariable(PublicVars.fpCode, 0, "depoOutPortLandStatic", radioButtonLandscape.Checked ? "land" : "port");
            c.SaveCustomeVariable(PublicVars.fpCode, 0, "depoOutWichPrintStatic", radioButtonPrinter.Checked ? "1" : "2");
            c.SaveCustomeVariable(PublicVars.fpCode, 0, "depoOutprinterName", comboBoxPrinter.Text);
            Close();
        }

        private void DepoOutPrintSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
