/*
 * Runs the item grid of the order control: prices are typed key by key and kept as raw digit
 * strings in each cell's Tag, with the formatted text in its Value; quantities and line totals
 * come from big and little unit counts; F5 opens product, depot and discount pickers; and a
 * toolbar button resets everything for a new order. The typing handler only runs after
 * grid1_EditingControlShowing has attached it to the grid's editing TextBox. Fields such as
 * quantity, wichFocus, focusToGrid, goAgain1, fpCode1 and residHavalehPK1 are shared across these
 * handlers and with the rest of the partial class. Any exception in the calculation, typing and
 * unit-lookup methods is caught and ignored, leaving the cells as they were at that point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public.DBManagement;
using Public;
using System.Data.SqlClient;
using Stimulsoft.Report;
using System.Dynamic;
using WindowsFormsControlLibrary1.KF;
using DevComponents.AdvTree.Display;
using DevComponents.AdvTree;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class Order : UserControl
    {
        /// <summary>
        /// Raises toolStripButton1's Click event as if the user had pressed the button, so callers
        /// outside the control can start a new order.
        /// </summary>
        public void ClickNew()
        {
            toolStripButton1.PerformClick();
        }

        /// <summary>
        /// Sums the numeric Tag of every totalPrice3 cell; the Value holds formatted text and
        /// cannot be summed.
        /// </summary>
        private void CalcTotalPrice()
        {
            double addTotal = 0;
            // The last grid row is left out of the sum. A null Tag converts to 0, so an unpriced
            // row adds nothing.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                addTotal += Convert.ToDouble(grid1["totalPrice3", i].Tag);
            }

            // The raw double goes in the Tag and the money-formatted string in the Text, matching
            // the Tag/Value split the grid uses. For example, tags "1000" and "250" give Tag 1250
            // and Text Class1.money("1250").
            totalPriceLbl.Tag = addTotal;
            totalPriceLbl.Text = Class1.money(addTotal.ToString());
        }

        /// <summary>
        /// Works out the current row's total quantity in little units, stores it in the shared
        /// quantity field and the quan cell, and sets totalPrice1 to quantity times the uniqPrice
        /// Tag.
        /// </summary>
        private void CalcTPrice()
        {
            try
            {
                // An empty big-unit cell is treated as zero: it is filled with "0", and the
                // quantity is just the little-unit Tag.
                if (grid1["bigUnitQuantity", (grid1).CurrentCell.RowIndex].Value == null)
                {

                    grid1["bigUnitQuantity", (grid1).CurrentCell.RowIndex].Tag = "0";
                    grid1["bigUnitQuantity", (grid1).CurrentCell.RowIndex].Value = "0";

                    quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag)) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                }
                else
                {
                    // The branch tests use the displayed Values, but the arithmetic reads the
                    // Tags. A null littleUnitQuantity Value makes ToString throw, and the catch
                    // then leaves the row unchanged.
                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                    {
                        if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                        {
                            // A product shown as a single space is skipped, and no lookup or total
                            // is done for it.
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                            {
                                DataTable dtbl = new DataTable();
                                // Fetches the product's scale row, matched by fpCode1 and the
                                // product Tag as a code. littleScale is how many little units make
                                // one big unit.
                                dtbl = MainAction.PublicSelect("select products.code" +
                                            " , products.scale" +
                                            " , productsScale.bigScale," +
                                            " productsScale.littleScale " +
                                            " from products inner join productsScale " +
                                            " on products.scale = productsScale.pk " +
                                            " where products.fpcode= " + fpCode1.ToString() + " and products.code= " + Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag).ToString());
                                // With no matching product row, quantity, quan and totalPrice1
                                // keep their earlier values.
                                if (dtbl.Rows.Count > 0)
                                {
                                    // Both big and little units are given. For example, big 2,
                                    // littleScale 12 and little 5 give c = 2*12 + 5 = 29, and a
                                    // uniqPrice of 100 then gives a total of 2900.
                                    double c = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dtbl.Rows[0]["littleScale"]);
                                    c = c + Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                    quantity = c;
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = c * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }
                        }
                        else
                        {
                            // The little-unit count is "0", so only the big units are converted.
                            // Big 3 with littleScale 12 gives quantity 36.
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                            {
                                DataTable dtbl = new DataTable();
                                dtbl = MainAction.PublicSelect("select products.code" +
                                            " , products.scale" +
                                            " , productsScale.bigScale," +
                                            " productsScale.littleScale " +
                                            " from products inner join productsScale " +
                                            " on products.scale = productsScale.pk " +
                                            " where products.fpcode= " + fpCode1.ToString() + " and products.code= " + Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag).ToString());
                                if (dtbl.Rows.Count > 0)
                                {
                                    double c = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dtbl.Rows[0]["littleScale"]);
                                    quantity = c;
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = c * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());

                                }
                            }

                        }
                    }
                    else
                    {
                        // The big-unit count is "0", so the little-unit Tag alone is the quantity,
                        // as in the null case above.
                        quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag)) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }


            }
            catch
            {
            }
        }

        private void grid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// SetRowNo runs again on every column-header click.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SetRowNo();
        }

        void txt_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Builds price cells one character at a time. Each key is appended to the cell's Tag
        /// string, the Value is reformatted, and EndEdit commits the formatted text. Backspace is a
        /// control character, so it is stopped here and handled in grid1_KeyDown instead.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Control keys and letters are not part of a number, so they never reach a price Tag.
                string colName = grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower();
                if ((char.IsControl(e.KeyChar) || char.IsLetter(e.KeyChar)) && (colName == "uniqprice" || colName == "hazineh" || colName == "uniqpricearzi" || colName == "arzprice"))
                {
                    e.Handled = true;
                    return;
                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    // A null Tag concatenates as an empty string, so the first key starts a new
                    // string. For example, Tag "12" plus '3' becomes "123", and the Value becomes
                    // Class1.money("123").
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag + e.KeyChar.ToString();
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    grid1.EndEdit();

                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                {
                    grid1["hazineh", grid1.CurrentCell.RowIndex].Tag = grid1["hazineh", grid1.CurrentCell.RowIndex].Tag + e.KeyChar.ToString();
                    grid1["hazineh", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag.ToString());
                    grid1.EndEdit();

                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                {
                    grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag + e.KeyChar.ToString();
                    grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag.ToString());
                    grid1.EndEdit();

                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                {
                    grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag + e.KeyChar.ToString();
                    grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    grid1.EndEdit();

                }



                // In the product column, any key except backspace (char 8) clears the current
                // product and opens the product search. The typed character is passed in as the
                // starting search text.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    if(e.KeyChar != 8)
                    {
                        grid1["product", grid1.CurrentCell.RowIndex].Tag = null;
                        grid1["product", grid1.CurrentCell.RowIndex].Value = null;
                        wichFocus = "product";
                        // The search only opens when residHavalehPK1 is below 1. Otherwise the
                        // cleared product stays empty, and GetUnit then finds no Tag.
                        if (residHavalehPK1 < 1)
                        {
                            List<int> l = new List<int>();
                            l.Add(1);
                            Public.ProductSearch1 product = new Public.ProductSearch1(sourceForm, l, e.KeyChar.ToString());
                            product.ShowDialog();
                            product.Dispose();
                        }


                        // GetUnit runs after the modal search closes, so it sees the product Tag
                        // the dialog set. Handled keeps the typed character out of the cell, and
                        // Enter is sent to the focused control afterwards.
                        GetUnit();
                        e.Handled = true;
                        SendKeys.Send("{ENTER}");
                        

                    }
                    
                }
              

            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the unit cell (name in Value, unit code in Tag) and vahedPK (the scale pk) for the
        /// current row's product, looked up by the product Tag and fpCode1.
        /// </summary>
        private void GetUnit()
        {
            try
            {
                DataTable dt = new DataTable();
                // A null or empty product Tag skips the lookup. An unknown product gives an empty
                // table, so Rows[0] throws and the catch leaves the unit cells unchanged.
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag != null)
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag.ToString() != string.Empty)
                    {
                        dt = MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode " +
                        "from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk " +
                        "where products.code = " + Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag).ToString() +
                        " and products.fpCode = " + fpCode1.ToString());

                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = dt.Rows[0]["unitName"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = dt.Rows[0]["unitCode"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = dt.Rows[0]["PK"].ToString();
                    }
                }
                
               
            }
            catch
            { }
        }

        /// <summary>
        /// DataGridView reuses its editing TextBox between edits. Removing the handlers before
        /// adding them keeps one subscription each; without the removal, every edit session would
        /// add another handler, and each key would be appended to the Tag once per subscription.
        /// </summary>
        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txt = e.Control as TextBox;//access control as textbox

            if (txt != null)
            {
                txt.KeyPress -= new KeyPressEventHandler(txt_KeyPress);
                txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                txt.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                txt.KeyUp += new KeyEventHandler(txt_KeyUp);
            }
        }

        private void grid1_Enter(object sender, EventArgs e)
        {
            // focusToGrid is raised whenever the grid gains focus. The discount combo's Return
            // path sets it too.
            focusToGrid = true;
        }
         
        /// <summary>
        /// Handles grid keys that the editing TextBox does not: Delete clears a cell, Backspace
        /// trims a price Tag, and F5 opens the pickers for the current column.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears both Tag and Value, but only for uniqPrice and the two quantity
            // columns.
            if (e.KeyCode == Keys.Delete)
            {
               
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = null;
                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                {
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = null;
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = null;
                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                {
                    grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = null;
                    grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = null;
                }
               
            }
            // Backspace drops the last character of the raw Tag and reformats the Value. For
            // example, "1234" becomes "123". An empty Tag makes Substring(0, -1) throw and a null
            // Tag makes ToString throw; in both cases the catch leaves the cell as it was.
            if (e.KeyCode == Keys.Back)
            {
                try
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1);
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }

                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                    {
                        grid1["hazineh", grid1.CurrentCell.RowIndex].Tag = grid1["hazineh", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["hazineh", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1);
                        grid1["hazineh", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }

                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                    {
                        grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1);
                        grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }

                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                    {
                        grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1);
                        grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                catch
                { }
               
            }
            if (e.KeyCode == Keys.F5)
            {



                // Opens the discount-type combo only when Class1.SetTakhfifAccess allows the
                // current user (PublicVars.userPK).
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                {
                    if (Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
                    {
                        combo1ExShow();
                        
                    }
                    
                }


                // The product picker opens only when the column is editable and residHavalehPK1 is
                // below 1. After the dialog closes, GetUnit fills in the unit.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    wichFocus = "product";
                    if (grid1.Columns["product"].ReadOnly == false)
                    {
                        if (residHavalehPK1 < 1)
                        {
                            List<int> l = new List<int>();
                            l.Add(1);
                            ProductSearch1 product = new ProductSearch1(sourceForm, l);
                            product.ShowDialog();
                            GetUnit();
                        }
                    }
                }
                // The depot picker gets the row's kalaPK, using 0 when the cell is null. wichFocus
                // is set to "depo" before the dialog opens.
                if (grid1.Columns["depo"].ReadOnly == false)
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                    {


                        Int64 kalaPK;
                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            kalaPK = 0;
                        }
                        else
                        {
                            kalaPK = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                        }
                        wichFocus = "depo";
                        DepoSearch1 depo = new DepoSearch1(sourceForm, kalaPK);
                        depo.ShowDialog();

                    }

                }

                // This second takhfifprice block also runs on the same F5 press, after the first
                // one, and it sets wichFocus to "takhfifprice" before calling combo1ExShow.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                {
                    if (Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
                    {
                        wichFocus = "takhfifprice";
                        combo1ExShow();
                    }
                }
            }
        }

        /// <summary>
        /// Escape saves the selected discount type as a string code and resets the discount price
        /// to "0". Return saves the index and may ask for an amount. Both close the combo and put
        /// focus back on the grid.
        /// </summary>
        private void comboBoxEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // No selection (-1) and index 0 both store type "0", so an unselected combo counts
                // as the first option.
                if (comboBoxEx1.SelectedIndex == -1)
                {
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "0";

                }
                if (comboBoxEx1.SelectedIndex == 0)
                {
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "0";
                }
                if (comboBoxEx1.SelectedIndex == 1)
                {
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "1";
                }
                if (comboBoxEx1.SelectedIndex == 2)
                {
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "2";

                }
                comboBoxEx1.Visible = false;
                grid1.Select();
            }

            if (e.KeyCode == Keys.Return)
            {
                // Return stores SelectedIndex as an int, whereas Escape stores a string, and it
                // also resets the discount price to "0".
                grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = comboBoxEx1.SelectedIndex;
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                // goAgain1 flips on each Return press. The amount or percent dialog opens only on
                // the press when it is true, and that press then sets it back to false. Index 0
                // never opens a dialog.
                if (goAgain1 == true)
                {
                    
                    // Index 1 asks for a fixed discount amount and index 2 asks for a percentage,
                    // each with its own prompt text.
                    if (comboBoxEx1.SelectedIndex == 1)
                    {
                        Public.GetDoubleValue getVal = new GetDoubleValue("لطفا مبلغ تخفیف را وارد نمائید", this.sourceForm);
                        getVal.ShowDialog();
                    }
                    if (comboBoxEx1.SelectedIndex == 2)
                    {
                        Public.GetDoubleValue getVal = new GetDoubleValue("لطفا درصد تخفیف را وارد نمائید", this.sourceForm);
                        getVal.ShowDialog();
                    }
                    goAgain1 = false;
                }
                else
                {
                    goAgain1 = true;
                }

                // Focus and Select are called both before and after the combo is hidden and
                // focusToGrid is set.
                grid1.Focus();
                grid1.Select();
                comboBoxEx1.Visible = false;
                focusToGrid = true;
                grid1.Focus();
                grid1.Select();
            }
        }

        /// <summary>
        /// A double-click saves the selected index as the type but, unlike the key paths, leaves
        /// takhfifPrice untouched.
        /// </summary>
        private void comboBoxEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = comboBoxEx1.SelectedIndex;
            comboBoxEx1.Visible = false;
            grid1.Select();
        }

        private void searchBox_Enter(object sender, EventArgs e)
        {
            // The search box turns yellow while it has focus and white again when it loses focus.
            searchBox.BackColor = Color.Yellow;
        }

        private void searchBox_Leave(object sender, EventArgs e)
        {
            searchBox.BackColor = Color.White;
        }

        /// <summary>
        /// Resets the control for a new order: status becomes "new", all grid rows and textBox1 are
        /// cleared, orderCode goes to 0, and the total label's Tag and Text are emptied before
        /// focus returns to the grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            status = "new";
            grid1.Rows.Clear();
            textBox1.Text = string.Empty;
            orderCode = 0;
            // The total's Tag becomes an empty string rather than 0, so it holds no number until
            // CalcTotalPrice runs again.
            totalPriceLbl.Tag = string.Empty;
            totalPriceLbl.Text = string.Empty;
            grid1.Focus();
        }
    }



}
