/*
 * Event handlers for the products form's menus, toolbar buttons, text boxes and grids. Most
 * handlers open a dialog and then reload the tree, grid or combo boxes it may have changed, or
 * move focus and recolor the field that has it. Products_Activated acts on the class fields
 * doSave, productMoshabehPK and dPK each time the form becomes active, and resets each one so its
 * work is done once. The grid3 handlers copy the current row's quantity, price, depot, arz and
 * foreign-price values into the class's last* fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace Dossiers.Product
{
    public partial class Products : Form
    {

        /// <summary>
        /// Handles up to three pending requests held in fields: a save, a product key to add to
        /// grid6, and a product key whose grid1 row should be selected.
        /// </summary>
        private void Products_Activated(object sender, EventArgs e)
        {
            if (doSave)
            {
                // Cleared before PerformClick so that a later activation does not trigger the save
                // again.
                doSave = false;
                toolStripButton2.PerformClick();
            }

            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
            // A key above zero means a product is waiting to be added to grid6; zero means nothing
            // is pending.
            if (productMoshabehPK > 0)
            {
                DataTable dts = new DataTable();
                // Filtered by the current fpCode, so a key from another fpCode returns no rows and
                // nothing is added, though the key is still reset below.
                dts = Public.DBManagement.MainAction.PublicSelect(@"select name,pk,serialNo,barCode from products where pk = " + productMoshabehPK.ToString() +
                    " and fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dts.Rows.Count > 0)
                {
                    // be stays true only when no grid6 row's name6 Tag equals the key; for
                    // example, if key 15 is already in row 2, be becomes false and the information
                    // message shows instead of adding a duplicate row.
                    bool be = true;
                    for (int i = 0; i < grid6.Rows.Count; i++)
                    {
                        if (productMoshabehPK == Convert.ToInt64(grid6["name6", i].Tag))
                            be = false;
                    }
                    if (be)
                    {
                        grid6.Rows.Add();
                        // The key goes into the name cell's Tag, which is the value the duplicate
                        // check above compares.
                        grid6["name6", grid6.Rows.Count - 1].Tag = productMoshabehPK;
                        grid6["name6", grid6.Rows.Count - 1].Value = dts.Rows[0]["name"];
                        grid6["serialNo6", grid6.Rows.Count - 1].Value = dts.Rows[0]["serialNo"];
                        grid6["barCode6", grid6.Rows.Count - 1].Value = dts.Rows[0]["barcode"];
                    }
                    else
                        MessageBox.Show("این کالا قبلا اضافه شده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                // Reset whether or not the product was found, so the next activation does not
                // repeat the lookup.
                productMoshabehPK = 0;
            }
            if (dPK > 0)
            {
                // Stops at the first grid1 row whose pk equals dPK and makes its name cell
                // current, with beNew set to false; if no row matches, the selection and beNew are
                // left unchanged.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value) == dPK)
                    {
                        beNew = false;
                        grid1.CurrentCell = grid1["name", i];
                        break;
                    }
                }
                dPK = 0;
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The group dialog is modal, so the tree is rebuilt and expanded only after it closes,
            // picking up any group changes.
            Product.ProductsGroup c = new Product.ProductsGroup(1);
            c.ShowDialog();
            tv_Refresh();
            treeView1.ExpandAll();
        }

        private void ToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            tv_Refresh();
            treeView1.ExpandAll();
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // Each of the three search button items stores its own mode string ("1", "2" or "3")
            // and then moves focus to textBox4.
            searchMode = "1";
            textBox4.Focus();
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            searchMode = "2";
            textBox4.Focus();
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
            // Entering textBox2 also hides radGridView3.
            radGridView3.Visible = false;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or the Down arrow moves focus on to comboBox3.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                comboBox3.Focus();
            }
        }

        private void nTextBox4_Enter(object sender, EventArgs e)
        {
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

        private void integerInput1_Enter(object sender, EventArgs e)
        {
            integerInput1.BackColor = Color.Yellow;
        }

        private void integerInput1_Leave(object sender, EventArgs e)
        {
            integerInput1.BackColor = Color.White;
        }

        private void textBox3_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in textBox3 runs buttonX10's click handler.
                buttonX10.PerformClick();
            }
        }

        private void textBox3_Enter(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.Yellow;
            Public.Class1.SetLanguageToEnglish();
        }

        private void textBox3_Leave(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.White;
        }

        private void grid5_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the row of the current cell; the null check keeps it from failing
            // when the grid has no current cell.
            if (e.KeyCode == Keys.Delete && grid5.CurrentCell != null)
            {
                grid5.Rows.RemoveAt(grid5.CurrentCell.RowIndex);
            }
        }

        private void radGridView3_VisibleChanged(object sender, EventArgs e)
        {
            // Brought to the front whenever it is shown, so neighbouring controls do not cover it.
            if (radGridView3.Visible)
                radGridView3.BringToFront();
        }

        private void buttonX18_Click(object sender, EventArgs e)
        {
            // The search dialog gets column index 1 as its only search column.
            List<int> searchColumn = new List<int>();
            searchColumn.Add(1);
            Public.ProductSearch1 p = new Public.ProductSearch1("products", searchColumn);
            p.ShowDialog();
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // Any exception, such as a null CurrentCell when grid1 has no current row, is
            // swallowed and no report opens.
            try
            {
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value != null)
                {
                    Reports.OneView o = new Reports.OneView(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value));
                    o.ShowDialog();
                }
            }
            catch
            { }
        }

        private void textBox4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            textBox4.SelectAll();
        }

        private void treeView1_Leave(object sender, EventArgs e)
        {

        }

        private void grid3_Enter_1(object sender, EventArgs e)
        {
            radGridView3.Visible = false;
        }

        private void buttonX19_Click(object sender, EventArgs e)
        {
            Public.ProductsSelect pp = new Public.ProductsSelect("barcodeprint");
            // In edit mode the current grid1 product key is passed as the dialog's default list;
            // otherwise no defaults are set.
            if (status == "edit")
            {
                List<long> lpk = new List<long>();
                lpk.Add(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value));
                pp.defProductsPK = lpk;
            }
            pp.ShowDialog();

        }

        private void buttonX20_Click(object sender, EventArgs e)
        {
            // After confirmation, the current settings in productsVisitorSetting1 are saved for
            // each ticked grid1 row; if no row is ticked, an information message is shown instead.
            if (MessageBox.Show("آیا مطمئن به تغییر گروهی هستید؟", "توجه", MessageBoxButtons.YesNo,
MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                if (Public.Class1.GridHasTik(grid1, "tik1"))
                {
                    // Value runs from 0 to Rows.Count - 1, so it never exceeds Maximum.
                    progressBar1.Maximum = grid1.Rows.Count;
                    progressBar1.Visible = true;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        if (Convert.ToBoolean(grid1.Rows[i].Cells["tik1"].Value) == true)
                        {
                            // The target product is set first and then saved, so the same settings
                            // are written to each ticked product in turn.
                            productsVisitorSetting1.SetProductPK(Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value));
                            productsVisitorSetting1.SaveData();
                        }
                    }//for
                    progressBar1.Visible = false;
                    Public.Class1.SuccessMessage();
                }
                else
                {
                    MessageBox.Show("هیچ کالایی تیک نخورده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
        }

        private void buttonX21_Click(object sender, EventArgs e)
        {
            Dossiers.Products.ProductsPlace pp = new Dossiers.Products.ProductsPlace();
            pp.ShowDialog();
        }

        private void grid3_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // Quantity, price and arz are read from cell Tags and the depot key from the pk cell's
            // Value. For arzPrice and uniqPriceArzi, commas are stripped before parsing, so
            // "1,250.5" becomes 1250.5. When either of those cells is null, its last* field keeps
            // its earlier value.
            lastQuantity = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["quantity"].Tag);
            lastPrice = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["price"].Tag);
            lastDepo = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["pk"].Value);
            lastArzPK = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["arz"].Tag);
            if (grid3.Rows[grid3.CurrentRow.Index].Cells["arzPrice"].Value != null)
                lastArzPrice = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["arzPrice"].Value.ToString().Replace(",", ""));
            if (grid3.Rows[grid3.CurrentRow.Index].Cells["uniqPriceArzi"].Value != null)
                lastUniqPriceArzi = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["uniqPriceArzi"].Value.ToString().Replace(",", ""));
        }

        private void grid3_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // Skips the capture when there is no current row or the index is out of range.
            if (grid3.CurrentRow == null || grid3.CurrentRow.Index < 0 || grid3.CurrentRow.Index >= grid3.Rows.Count)
                return;
            // Same capture as in CellBeginEdit, so the last* fields follow the current row even
            // when no edit starts.
            lastQuantity = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["quantity"].Tag);
            lastPrice = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["price"].Tag);
            lastDepo = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["pk"].Value);
            lastArzPK = Convert.ToInt64(grid3.Rows[grid3.CurrentRow.Index].Cells["arz"].Tag);
            if (grid3.Rows[grid3.CurrentRow.Index].Cells["arzPrice"].Value != null)
                lastArzPrice = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["arzPrice"].Value.ToString().Replace(",", ""));
            if (grid3.Rows[grid3.CurrentRow.Index].Cells["uniqPriceArzi"].Value != null)
                lastUniqPriceArzi = Convert.ToDouble(grid3.Rows[grid3.CurrentRow.Index].Cells["uniqPriceArzi"].Value.ToString().Replace(",", ""));
        }

        private void toolStrip3_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void buttonX22_Click(object sender, EventArgs e)
        {
            // Opens the product selection dialog in its "lastForooshTime" mode and waits for it to
            // close.
            Public.ProductsSelect pp = new Public.ProductsSelect("lastForooshTime");
            pp.ShowDialog();
        }

        private void MasterTemplate_CellValueChanged(object sender, GridViewCellEventArgs e)
        {

        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            searchMode = "3";
            textBox4.Focus();
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton13_Click_1(object sender, EventArgs e)
        {

        }

        private void خروجیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other dialogs here, the export selector is shown modeless, so the form
            // stays usable while it is open.
            Public.ProductsSelect pp = new Public.ProductsSelect("export");
            pp.Show();
        }

        private void ورودیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.DataImport d = new Public.DataImport("products");
            // After the import, grid1 is reloaded and both brand combo boxes are re-queried for
            // the current fpCode; each one selects its first item only if it has any.
            d.ShowDialog();
            grid1_Refresh("");
            combo3Refresh("select * from brand where fpCode = " + Public.PublicVars.fpCode + " order by name");
            if (comboBox3.Items.Count > 0)
                comboBox3.SelectedIndex = 0;

            combo6Refresh("select * from brand2 where fpCode = " + Public.PublicVars.fpCode + " order by name");
            if (comboBox6.Items.Count > 0)
                comboBox6.SelectedIndex = 0;
        }

        private void ورودیاولدورهکالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.DataImport d = new Public.DataImport("avaleDoreProducts");
            d.ShowDialog();
        }

        private void nTextBox8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus from nTextBox8 to nTextBox11.
                nTextBox11.Focus();
            }
        }

        private void buttonX23_Click(object sender, EventArgs e)
        {
            // Opens the product selection dialog in its "KharidSoodChange" mode.
            Public.ProductsSelect p = new Public.ProductsSelect("KharidSoodChange");
            p.ShowDialog();
        }

        private void تغییرگروهیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void اختصاصگروهیکالاهابهدستههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dossiers.Products.ProductsToGroup pg = new Dossiers.Products.ProductsToGroup();
            pg.ShowDialog();
        }

        private void textBox9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox9.Text != "")
                {
                    // Acts only on Enter with non-empty text that contains '%'; the trimmed text
                    // is passed to CalcDepoPlaceString.
                    if (textBox9.Text.Contains('%'))
                    {
                        CalcDepoPlaceString(textBox9.Text.Trim());
                    }
                }
            }
        }
    }
}
