/*
 * Looks up and shows account descriptions when the pointer enters an account box. Each box's Tag
 * holds a numeric code, and the description found for it goes both into the shared label7 and into
 * a tooltip on that box. Four buttons each store a different wichCom value and then open a modal
 * CodesSelect dialog for "Products", so the field keeps the last chosen value while that dialog
 * runs. Other handlers highlight the input that has focus, move focus when Return is pressed, set
 * searchMode and reload the group tree. The brand combo and the price-type grid are filled from
 * queries limited to PublicVars.fpCode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using Public;
using DevComponents.DotNetBar;
using Stimulsoft.Report;

namespace Customization.CylaNo
{
    public partial class Products : Form
    {

        /// <summary>
        /// Tag holds the numeric code. Convert.ToInt64 turns a null Tag into 0 and throws on text
        /// that is not a number. The empty catch then leaves label7 and the tooltip as they were,
        /// so a bad Tag only means nothing new is shown. The lookup also takes the current fpCode,
        /// so the same code can give different text under another fpCode.
        /// </summary>
        private void txtTafsili3_7_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // label7 is set before the tooltip. If the second lookup throws, label7 already
                // shows the new text while the tooltip keeps its earlier content.
                label7.Text = Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_7.Tag), PublicVars.fpCode);

                // The tooltip has a fixed header, an empty footer and the description as its body,
                // with no images and the Azure color. It is set again on every enter, which
                // replaces the previous tooltip for this box, so the tooltip follows later changes
                // to Tag.
                superTooltip1.SetSuperTooltip(txtTafsili3_7, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_7.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }

        }

        /// <summary>
        /// This is the same pattern for box 3_8: a Tafsili3 lookup by its own Tag and fpCode, shown
        /// in label7 and in the tooltip.
        /// </summary>
        private void txtTafsili3_8_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_8.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili3_8, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_8.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }

        }

        /// <summary>
        /// The Tafsili4 boxes use GetTafsili4Description. Only the box that is read differs between
        /// these handlers. All of them write to the one label7, which therefore shows whichever box
        /// the pointer entered last.
        /// </summary>
        private void txtTafsili4_5_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_5.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili4_5, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_5.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }

        }

        /// <summary>
        /// This handler matches the one above but reads txtTafsili4_6.
        /// </summary>
        private void txtTafsili4_6_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_6.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili4_6, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_6.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }

        }

        /// <summary>
        /// This handler matches the one above but reads txtTafsili4_7.
        /// </summary>
        private void txtTafsili4_7_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_7.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili4_7, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_7.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }

        }

        /// <summary>
        /// This handler matches the one above but reads txtTafsili4_8.
        /// </summary>
        private void txtTafsili4_8_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_8.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili4_8, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_8.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }

        }

        /// <summary>
        /// wichCom is set before the dialog opens, so the value is already in place for as long as
        /// CodesSelect is showing. Buttons 10 to 13 differ only in the value they store.
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            wichCom = "afforoosh";
            // ShowDialog blocks until the dialog closes. A form shown modally is not disposed when
            // it closes, which is why Dispose is called afterward.
            Public.CodesSelect P = new CodesSelect("Products");
            P.ShowDialog();
            P.Dispose();
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            // This button stores its own wichCom value and then opens the same dialog.
            wichCom = "afbforoosh";
            Public.CodesSelect P = new CodesSelect("Products");
            P.ShowDialog();
            P.Dispose();
        }

        private void buttonX11_Click(object sender, EventArgs e)
        {
            // This button stores its own wichCom value and then opens the same dialog.
            wichCom = "afkharid";
            Public.CodesSelect P = new CodesSelect("Products");
            P.ShowDialog();
            P.Dispose();
        }

        private void buttonX10_Click(object sender, EventArgs e)
        {
            // This button stores its own wichCom value and then opens the same dialog.
            wichCom = "afbkharid";
            Public.CodesSelect P = new CodesSelect("Products");
            P.ShowDialog();
            P.Dispose();
        }

        /// <summary>
        /// The kol boxes 9 to 12 follow the same pattern with GetKolDescription, passing only the
        /// box's own Tag and fpCode.
        /// </summary>
        private void txtkol9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetKolDescription(Convert.ToInt64(txtkol9.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtkol9, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol9.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// This handler matches the one above but reads txtkol10.
        /// </summary>
        private void txtkol10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetKolDescription(Convert.ToInt64(txtkol10.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtkol10, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol10.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// This handler matches the one above but reads txtkol11.
        /// </summary>
        private void txtkol11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetKolDescription(Convert.ToInt64(txtkol11.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtkol11, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol11.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// This handler matches the one above but reads txtkol12.
        /// </summary>
        private void txtkol12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetKolDescription(Convert.ToInt64(txtkol12.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtkol12, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(txtkol12.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// A Moeen description needs two codes: this box's Tag first, then the Tag of the kol box
        /// with the same number, here txtkol9. The text therefore depends on both boxes, and a
        /// non-numeric Tag in either one stops the update. For example, a Moeen Tag of 5 with a kol
        /// Tag of 2 looks up (5, 2, fpCode).
        /// </summary>
        private void txtMoeen9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen9.Tag), Convert.ToInt64(txtkol9.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtMoeen9, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen9.Tag), Convert.ToInt64(txtkol9.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// This handler pairs txtMoeen10 with txtkol10, in the same argument order as above.
        /// </summary>
        private void txtMoeen10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen10.Tag), Convert.ToInt64(txtkol10.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtMoeen10, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen10.Tag), Convert.ToInt64(txtkol10.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// This handler pairs txtMoeen11 with txtkol11.
        /// </summary>
        private void txtMoeen11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen11.Tag), Convert.ToInt64(txtkol11.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtMoeen11, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen11.Tag), Convert.ToInt64(txtkol11.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// This handler pairs txtMoeen12 with txtkol12.
        /// </summary>
        private void txtMoeen12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen12.Tag), Convert.ToInt64(txtkol12.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtMoeen12, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(txtMoeen12.Tag), Convert.ToInt64(txtkol12.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// The Tafsili1 boxes 9 to 12 use GetTafsili1Description and take only their own Tag.
        /// </summary>
        private void txtTafsili1_9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_9.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili1_9, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_9.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili1_10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_10.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili1_10, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_10.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili1_11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_11.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili1_11, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_11.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili1_12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_12.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili1_12, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(txtTafsili1_12.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// The Tafsili2 boxes 9 to 12 use GetTafsili2Description in the same way.
        /// </summary>
        private void txtTafsili2_9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_9.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili2_9, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_9.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili2_10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_10.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili2_10, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_10.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili2_11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_11.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili2_11, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_11.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili2_12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_12.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili2_12, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(txtTafsili2_12.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// The Tafsili3 boxes 9 to 12 repeat the pattern of boxes 3_7 and 3_8.
        /// </summary>
        private void txtTafsili3_9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_9.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili3_9, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_9.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili3_10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_10.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili3_10, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_10.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili3_11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_11.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili3_11, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_11.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili3_12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_12.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili3_12, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(txtTafsili3_12.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// The Tafsili4 boxes 9 to 12 repeat the pattern of boxes 4_5 to 4_8.
        /// </summary>
        private void txtTafsili4_9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_9.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili4_9, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_9.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili4_10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_10.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili4_10, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_10.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili4_11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_11.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili4_11, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_11.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        private void txtTafsili4_12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                label7.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_12.Tag), PublicVars.fpCode);

                superTooltip1.SetSuperTooltip(txtTafsili4_12, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(txtTafsili4_12.Tag), PublicVars.fpCode), null, null, eTooltipColor.Azure));

            }
            catch { }
        }

        /// <summary>
        /// ProductsGroup is opened modally with the argument 1. The tree is rebuilt only after the
        /// dialog closes, so changes made in the dialog appear. ExpandAll runs after tv_Refresh so
        /// that it applies to the tree as it stands after the refresh.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            Dossiers.Product.ProductsGroup F = new Dossiers.Product.ProductsGroup(1);
            F.ShowDialog();
            tv_Refresh();
            treeView1.ExpandAll();
        }

        /// <summary>
        /// This uses the same refresh-then-expand order as the group button, without opening a
        /// dialog.
        /// </summary>
        private void ToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            tv_Refresh();
            treeView1.ExpandAll();

        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // searchMode is a string: "1" here and "2" for the other item. Focus moves to textBox4
            // so the search text can be typed right away.
            searchMode = "1";
            textBox4.Focus();

        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // This sets the second search mode, then focuses the same box.
            searchMode = "2";
            textBox4.Focus();
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            // Yellow marks the box that has focus, and the Leave handler restores white. Entering
            // this box also hides radGridView3, as entering comboBox3 does.
            textBox2.BackColor = Color.Yellow;
            radGridView3.Visible = false;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or the Down arrow moves focus to comboBox3; other keys are left to the box.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                comboBox3.Focus();
            }
        }

        private void nTextBox4_Enter(object sender, EventArgs e)
        {
            // nTextBox4 and nTextBox5 use the same highlight, yellow on enter and white on leave.
            nTextBox4.BackColor = Color.Yellow;
        }

        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.Yellow;
        }

        private void nTextBox4_Leave(object sender, EventArgs e)
        {
            nTextBox4.BackColor = Color.White;
        }

        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.White;
        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



        private void nTextBox6_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus from nTextBox6 to comboBox4.
            if (e.KeyCode == Keys.Return)
            {
                comboBox4.Focus();
            }
        }


        private void checkBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus from checkBox1 to checkBox2.
            if (e.KeyCode == Keys.Return)
            {
                checkBox2.Focus();
            }
        }

        private void comboBox3_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Return moves on to comboBox6. Together with the textBox2 handler, this makes
            // textBox2, comboBox3 and comboBox6 one chain that is walked with the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                comboBox6.Focus();
            }
        }

        private void comboBox3_Enter(object sender, EventArgs e)
        {
            // This gives the same highlight as textBox2, and radGridView3 is hidden here too.
            comboBox3.BackColor = Color.Yellow;
            radGridView3.Visible = false;
        }

        private void comboBox3_Leave(object sender, EventArgs e)
        {
            comboBox3.BackColor = Color.White;
        }

        private void buttonX15_Click(object sender, EventArgs e)
        {
            // After the Brand dialog closes, the combo is reloaded with every brand for the
            // current fpCode, sorted by name, so brands added in the dialog become choices.
            Dossiers.Product.Brand P = new Dossiers.Product.Brand();
            P.ShowDialog();
            combo3Refresh("select * from brand where fpCode = " + PublicVars.fpCode + " order by name");
        }

        private void comboBox3_TextChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the text was typed rather than picked from the list.
            // Picking an item skips the reload, so the list is filtered only while the user types.
            if (comboBox3.SelectedIndex == -1)
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal; for
                // example, O'Neil becomes '%O''Neil%'. The % on both sides matches the text
                // anywhere in Name. Only pk, code and Name are read here, unlike the full rows the
                // Brand button loads.
                combo3Refresh("select pk,code,Name from brand where (Name like '%" + comboBox3.Text.Replace("'", "''") + "%') and fpCode = " + PublicVars.fpCode + " order by  name ");
                // This places the caret after the last character with nothing selected, so the
                // next keystroke adds to the typed text instead of replacing it.
                comboBox3.Select(comboBox3.Text.Length, 0);
            }
        }



        /// <summary>
        /// Fills grid2 with one row per priceType of the current fpCode, in name order. The name
        /// goes into column type2 and the code into column code2.
        /// </summary>
        private void Grid2_Refresh()
        {
            // Clearing first drops rows from any earlier refresh, so calling this again does not
            // duplicate entries.
            grid2.Rows.Clear();
            DataTable DTRefresh = new DataTable();
            DTRefresh = MainAction.PublicSelect("select * from priceType where fpCode = " + PublicVars.fpCode + " order by name");
            // With no result rows, the grid stays empty after the clear.
            if (DTRefresh.Rows.Count < 1)
            { }
            else
            {
                // All rows are added in one call and then filled by index. For 3 price types, rows
                // 0, 1 and 2 get the first, second and third result in name order.
                grid2.Rows.Add(DTRefresh.Rows.Count);
                for (int i = 0; i < DTRefresh.Rows.Count; i++)
                {
                    grid2["type2", i].Value = DTRefresh.Rows[i]["name"].ToString();
                    grid2["code2", i].Value = DTRefresh.Rows[i]["code"].ToString();


                }
            }

        }

        private void buttonX16_Click(object sender, EventArgs e)
        {

        }
    }
}
