/*
 * Handles events for the Khadamat form's controls. A price cell in grid3 is cleaned up after
 * validation: its comma-free digits go into the cell's Tag, and a money-formatted string is shown.
 * Groups of buttons each store a short tag in the shared wichCom field, then open the Products
 * code picker modally. Hovering over an account box (kol, Moeen, or one of the four Tafsili
 * levels) looks up that account's description from the code in the box's Tag, together with
 * Public.PublicVars.fpCode, and shows it in superTooltip1. The remaining handlers open a QC
 * dialog, export grid1 to Excel, and move focus or highlight nTextBox14.
 */
using NumericTextBox;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Drawing.Printing;

namespace CyleNia.CarDossiers
{
    public partial class Khadamat : Form
    {
        /// <summary>
        /// Normalizes the price of the row holding the current cell in two passes. The first pass
        /// replaces text that is not a number with "0". The second pass stores the comma-free text
        /// in Tag and shows money() of it in Value. The order matters: because the bad input is
        /// reset first, money() only ever receives text that already passed IsNumber or the literal
        /// "0".
        /// </summary>
        private void grid3_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The row comes from grid3.CurrentCell rather than from e.RowIndex, and the column is
            // always "price". Validating any cell in a row therefore re-normalizes that row's
            // price. A null price cell is left untouched by both passes.
            if (grid3["price", grid3.CurrentCell.RowIndex].Value != null)
            {
                // Commas are stripped before IsNumber, so grouped text such as "1,250" is tested
                // as "1250". Any other separators or symbols reach IsNumber as they are.
                if (!Public.Class1.IsNumber(grid3["price", grid3.CurrentCell.RowIndex].Value.ToString().Replace(",", "")))
                {
                    // Tag and Value are both reset together, so the second pass below reads "0"
                    // back from Value and stores "0" in Tag.
                    grid3["price", grid3.CurrentCell.RowIndex].Tag = "0";
                    grid3["price", grid3.CurrentCell.RowIndex].Value = "0";
                }
                
            }

            // Worked trace: Value "1,250,000" passes the check in the first pass. Here Tag becomes
            // "1250000", and Value becomes money("1250000"). Value "abc" becomes "0" in the first
            // pass, so here Tag is "0" and Value is money("0").
            if (grid3["price", grid3.CurrentCell.RowIndex].Value != null)
            {
                // Tag keeps the raw digits without commas, separate from the formatted text shown
                // in Value. The Tag string is then the input for money() on the next line.
                grid3["price", grid3.CurrentCell.RowIndex].Tag = grid3["price", grid3.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                grid3["price", grid3.CurrentCell.RowIndex].Value = Public.Class1.money(grid3["price", grid3.CurrentCell.RowIndex].Tag.ToString());
            }
        }

        /// <summary>
        /// Opens KhadamatQC as a modal dialog. ShowDialog blocks this handler until the dialog
        /// closes.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            KhadamatQC x = new KhadamatQC();
            x.ShowDialog();
        }

        /// <summary>
        /// Pressing Enter in nTextBox14 moves focus to checkBox1. Other keys are not handled here.
        /// </summary>
        private void nTextBox14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkBox1.Focus();
            }
        }

        /// <summary>
        /// Turns the box yellow while it has focus. The Leave handler below resets it to white, and
        /// the two must stay paired or the highlight will stick.
        /// </summary>
        private void nTextBox14_Enter(object sender, EventArgs e)
        {
            nTextBox14.BackColor = Color.Yellow;
        }

        private void nTextBox14_Leave(object sender, EventArgs e)
        {
            nTextBox14.BackColor = Color.White;
        }

        /// <summary>
        /// Sends the contents of grid1 to Public.Class1.ExportToExcel; nothing else on the form is
        /// included.
        /// </summary>
        private void buttonX15_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// This handler and the next nine have no try/catch. A Tag that Convert.ToInt64 cannot
        /// convert, such as non-numeric text, raises its exception out of the MouseEnter event. The
        /// later handlers catch and ignore the same failure.
        /// </summary>
        private void txtTafsili2_3_MouseEnter(object sender, EventArgs e)
        {
            // The description is fetched again on every hover, so it follows the current Tag.
            // Convert.ToInt64 turns a null Tag into 0, so an empty box still queries code 0. The
            // tooltip gets a fixed header, an empty footer, the description as its body, no images
            // and the Gray colour.
            superTooltip1.SetSuperTooltip(txtTafsili2_3, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_3.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        /// <summary>
        /// Same as txtTafsili2_3, using the code in txtTafsili2_4.Tag and GetTafsili2Description.
        /// </summary>
        private void txtTafsili2_4_MouseEnter(object sender, EventArgs e)
        {
            superTooltip1.SetSuperTooltip(txtTafsili2_4, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_4.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        /// <summary>
        /// Tafsili3 boxes use GetTafsili3Description; otherwise they follow the Tafsili2 pattern
        /// above.
        /// </summary>
        private void txtTafsili3_1_MouseEnter(object sender, EventArgs e)
        {
            superTooltip1.SetSuperTooltip(txtTafsili3_1, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_1.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void txtTafsili3_2_MouseEnter(object sender, EventArgs e)
        {
            superTooltip1.SetSuperTooltip(txtTafsili3_2, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_2.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void txtTafsili3_3_MouseEnter(object sender, EventArgs e)
        {
            superTooltip1.SetSuperTooltip(txtTafsili3_3, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_3.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void txtTafsili3_4_MouseEnter(object sender, EventArgs e)
        {
            superTooltip1.SetSuperTooltip(txtTafsili3_4, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_4.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        /// <summary>
        /// Tafsili4 boxes use GetTafsili4Description with the box's own Tag and fpCode.
        /// </summary>
        private void txtTafsili4_1_MouseEnter(object sender, EventArgs e)
        {
            superTooltip1.SetSuperTooltip(txtTafsili4_1, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_1.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void txtTafsili4_2_MouseEnter(object sender, EventArgs e)
        {
            superTooltip1.SetSuperTooltip(txtTafsili4_2, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_2.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void txtTafsili4_3_MouseEnter(object sender, EventArgs e)
        {
            superTooltip1.SetSuperTooltip(txtTafsili4_3, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_3.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void txtTafsili4_4_MouseEnter(object sender, EventArgs e)
        {
            superTooltip1.SetSuperTooltip(txtTafsili4_4, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_4.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        /// <summary>
        /// Eleven picker buttons share one shape: set wichCom to a tag, then open CodesSelect for
        /// "Products" modally. Only the tag differs between them. This one sets "bkharid".
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            // wichCom is assigned before ShowDialog, so any code that reads it while the picker is
            // open or after it closes sees the tag of the button that was pressed. Clicking
            // another button overwrites it.
            wichCom = "bkharid";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Sets "bforoosh"; otherwise identical to buttonX5.
            wichCom = "bforoosh";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Sets "kharid".
            wichCom = "kharid";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
            // Sets "tforoosh".
            wichCom = "tforoosh";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            // Sets "tbforoosh".
            wichCom = "tbforoosh";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            // Sets "tkharid".
            wichCom = "tkharid";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            // Sets "tbkharid".
            wichCom = "tbkharid";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        /// <summary>
        /// From here on, each tooltip handler wraps the lookup in an empty catch. When the Tag
        /// conversion or the description lookup fails, SetSuperTooltip is never reached, so the box
        /// keeps whatever tooltip it had before, or none.
        /// </summary>
        private void txtkol5_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // kol boxes need only their own code; GetKolDescription takes the code and fpCode.
                superTooltip1.SetSuperTooltip(txtkol5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Same as txtkol5, using txtkol6.Tag.
        /// </summary>
        private void txtkol6_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtkol6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {
                
            }
        }

        private void txtkol7_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtkol7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {
                
            }
        }

        private void txtkol8_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtkol8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// A Moeen description needs two codes: the Moeen box's own Tag and the Tag of the kol box
        /// with the same number. txtMoeen5 reads txtkol5, txtMoeen6 reads txtkol6, and so on.
        /// Renumbering either box breaks this pairing.
        /// </summary>
        private void txtMoeen5_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Worked trace: txtMoeen5.Tag 3 and txtkol5.Tag 12 call GetMoeenDescription(3, 12,
                // fpCode). If txtkol5.Tag is null, the kol code sent is 0 while the Moeen code is
                // still 3.
                superTooltip1.SetSuperTooltip(txtMoeen5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen5.Tag), Convert.ToInt64(txtkol5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtMoeen6_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Pairs txtMoeen6 with txtkol6.
                superTooltip1.SetSuperTooltip(txtMoeen6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen6.Tag), Convert.ToInt64(txtkol6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtMoeen7_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Pairs txtMoeen7 with txtkol7.
                superTooltip1.SetSuperTooltip(txtMoeen7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen7.Tag), Convert.ToInt64(txtkol7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtMoeen8_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Pairs txtMoeen8 with txtkol8.
                superTooltip1.SetSuperTooltip(txtMoeen8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen8.Tag), Convert.ToInt64(txtkol8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Tafsili1 boxes use GetTafsili1Description with a single code, guarded by the same empty
        /// catch.
        /// </summary>
        private void txtTafsili1_5_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili1_5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili1_6_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili1_6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili1_7_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili1_7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili1_8_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili1_8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Guarded version of the Tafsili2 lookup used for boxes 5 to 8.
        /// </summary>
        private void txtTafsili2_5_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili2_5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili2_6_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili2_6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili2_7_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili2_7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili2_8_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili2_8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Guarded Tafsili3 lookup for boxes 5 to 8.
        /// </summary>
        private void txtTafsili3_5_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili3_5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili3_6_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili3_6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili3_7_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili3_7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili3_8_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili3_8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Guarded Tafsili4 lookup for boxes 5 to 8.
        /// </summary>
        private void txtTafsili4_5_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili4_5, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_5.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili4_6_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili4_6, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_6.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili4_7_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili4_7, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_7.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtTafsili4_8_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili4_8, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_8.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// A second set of picker buttons in the same shape as buttonX5, with tags prefixed "af".
        /// This one sets "afforoosh".
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            wichCom = "afforoosh";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            // Sets "afbforoosh".
            wichCom = "afbforoosh";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        private void buttonX11_Click(object sender, EventArgs e)
        {
            // Sets "afkharid".
            wichCom = "afkharid";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        private void buttonX10_Click(object sender, EventArgs e)
        {
            // Sets "afbkharid".
            wichCom = "afbkharid";
            Public.CodesSelect cs = new Public.CodesSelect("Products");
            cs.ShowDialog();
        }

        /// <summary>
        /// kol boxes 9 to 12 follow the guarded txtkol5 pattern. Each is the partner that the Moeen
        /// box with the same number reads.
        /// </summary>
        private void txtkol9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtkol9, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol9.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses txtkol10.Tag; txtMoeen10 also reads this Tag.
        /// </summary>
        private void txtkol10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtkol10, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol10.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtkol11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtkol11, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol11.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        private void txtkol12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtkol12, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol12.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Pairs txtMoeen9 with txtkol9. A failure in either conversion is swallowed by the catch.
        /// </summary>
        private void txtMoeen9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtMoeen9, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen9.Tag), Convert.ToInt64(txtkol9.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Pairs txtMoeen10 with txtkol10.
        /// </summary>
        private void txtMoeen10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtMoeen10, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen10.Tag), Convert.ToInt64(txtkol10.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Pairs txtMoeen11 with txtkol11.
        /// </summary>
        private void txtMoeen11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtMoeen11, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen11.Tag), Convert.ToInt64(txtkol11.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Pairs txtMoeen12 with txtkol12.
        /// </summary>
        private void txtMoeen12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtMoeen12, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen12.Tag), Convert.ToInt64(txtkol12.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Tafsili1 boxes 9 to 11 use the guarded single-code lookup, like boxes 5 to 8.
        /// </summary>
        private void txtTafsili1_9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili1_9, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_9.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same lookup for txtTafsili1_10.
        /// </summary>
        private void txtTafsili1_10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili1_10, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_10.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same lookup for txtTafsili1_11. A null Tag queries code 0, and a non-numeric Tag leaves
        /// the previous tooltip unchanged.
        /// </summary>
        private void txtTafsili1_11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                superTooltip1.SetSuperTooltip(txtTafsili1_11, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_11.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            }
            catch
            {

            }
        }
    }
}
