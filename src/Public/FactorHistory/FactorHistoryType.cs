/*
 * Opens one of two factor-list dialogs over the same fixed set of source codes. It also forwards
 * key presses to the application-wide hotkey handler. Each button builds its own identical list,
 * passes it to its dialog and shows that dialog modally. The dialog is disposed when it closes.
 */
using System;
using System.Windows.Forms;

namespace Public.FactorHistory
{
    public partial class FactorHistoryType : Form
    {
        public FactorHistoryType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills an ArrayList with fourteen source codes and shows FactorsList modally with them,
        /// the two date-shaped strings, the "factorhistorymojood" key and 0. The using block
        /// disposes the dialog once ShowDialog returns.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList listSource = new System.Collections.ArrayList();
            listSource.Add("kharid");
            listSource.Add("foroosh");
            listSource.Add("bkharid");
            listSource.Add("bforoosh");
            listSource.Add("pamani");
            listSource.Add("damani");
            listSource.Add("pishfactorforoosh");
            listSource.Add("cylenia");
            listSource.Add("bkhadamatcarfix");
            listSource.Add("zayeat");
            listSource.Add("soorat");
            listSource.Add("resid");
            listSource.Add("havaleh");
            listSource.Add("havalehcarfix");
            using (FactorsList frm = new FactorsList(listSource, "1300/01/01", "1450/01/01", "factorhistorymojood", 0))
                frm.ShowDialog();
        }

        /// <summary>
        /// Builds the same fourteen codes in the same order as buttonX5_Click and opens
        /// FactorsListDeleted. This constructor takes no trailing numeric argument. If one list
        /// changes, the other has to be changed to match.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList listSource = new System.Collections.ArrayList();
            listSource.Add("kharid");
            listSource.Add("foroosh");
            listSource.Add("bkharid");
            listSource.Add("bforoosh");
            listSource.Add("pamani");
            listSource.Add("damani");
            listSource.Add("pishfactorforoosh");
            listSource.Add("cylenia");
            listSource.Add("bkhadamatcarfix");
            listSource.Add("zayeat");
            listSource.Add("soorat");
            listSource.Add("resid");
            listSource.Add("havaleh");
            listSource.Add("havalehcarfix");
            using (FactorsListDeleted frm = new FactorsListDeleted(listSource, "1300/01/01", "1450/01/01", "factorhistorymojood"))
                frm.ShowDialog();
        }

        /// <summary>
        /// KeyPreview is set on the form, so this runs before the focused button sees the key. It
        /// passes the key code as an int to the shared hotkey dispatcher.
        /// </summary>
        private void FactorHistoryType_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }
    }
}
