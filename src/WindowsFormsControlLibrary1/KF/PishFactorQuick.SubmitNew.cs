/*
 * Adds a product or a contact record from this control's inputs and returns the key that the
 * record takes. Each helper does its insert and then reads the key back with a max-number query
 * less one. A separate click handler opens a modal dialog for the cost description.
 */
using DevComponents.Editors.ComboTree.Nodes;
using Selletra;
using NumericTextBox;
using Public;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick : UserControl
    {
        #region HazinehDescription
        /// <summary>
        /// Opens the dialog modally, so this control waits until the dialog closes.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            var hazineh = new HazinehDescription("pishfactorquick", hazinehDescription);
            hazineh.ShowDialog();
        }
        #endregion

        #region SubmitNew
        private long SubmitNewProduct(int rowIndex)
        {
            Class1 ss = new Class1();
            // The product cell must hold a value, or ToString throws.
            ss.SubmitProduct(grid1["product", rowIndex].Value.ToString(), "", "", "", "", 0, "", 0, 0, 0, 1, 3, 0, PublicVars.fpCode, false);
            // The key is read after the insert, so the two calls must stay in this order.
            return ss.maxNumberWithoutFPCode("pk", "products", PublicVars.publicConString) - 1;
        }

        private long SubmitNewCustomer()
        {
            Class1 ss = new Class1();
            // A drop-down item must be selected and carry a Tag, otherwise this throws before
            // anything is saved.
            Class1.CreateContact(0,0, ss.maxNumber("code", "contacts", PublicVars.fpCode, PublicVars.publicConString), nameTxt.Text.Trim(), familyTxt.Text.Trim(), companyTxt.Text.Trim(), "", "", "", "", mobileTxt.Text.Trim(), "", "", 0, "", "", 0, "", "shenasaee", "", "1", "", "", "", "", "", "", "", "", "", "", "", "", "", "", addressTxt.Text.Trim(), telTxt.Text.Trim(), "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", radDropDownList1.SelectedItem.Tag.ToString(), "", PublicVars.fpCode);
            // As with products, the key is read after the insert.
            return ss.maxNumber("pk", "contacts", PublicVars.fpCode, PublicVars.publicConString) - 1;
        }
        #endregion
    }
}
