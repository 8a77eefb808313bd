/*
 * Partial form code that governs cell editing in grid1 through fields shared by several handlers.
 * grid1_CellBeginEdit stores the lowercased column name in wichCol and sets d for ten numeric
 * columns, and MainForm_KeyPress then filters typed characters from those two values.
 * grid1_CellEnter mirrors the cell into bigText and runs per-column checks: it can open
 * comboBoxEx1 to choose a takhfifType, copy totalPrice1 into totalPrice3, and warn about a
 * repeated kalaPK or a quantity above available stock. The comboBoxEx1 handlers write the chosen
 * type back to the current row and return focus to grid1. Most handlers do nothing while
 * dontDoActions is true, and an empty catch swallows their exceptions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Sums factorBody.quantity for the given depoPK and productPK within fpCode1 and
        /// headerCode residHavalehPK1. For example, two matching rows holding 3 and 2.5 return 5.5.
        /// grid1_CellEnter adds this to the CardexQuick result before it subtracts the row's quan.
        /// </summary>
        private double GetRHProductCount(long productPK,long depoPK)
        {
            string commandText=string.Empty;
            // The query runs only for a positive residHavalehPK1, so zero or a negative value
            // returns 0 without touching the database.
            if (residHavalehPK1 > 0)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select sum(quantity) as quantity from factorBody where depoPK = " + depoPK.ToString() + " and productPK = " + productPK.ToString() + " and fpCode = " + fpCode1.ToString() + " and headerCode = " + residHavalehPK1);

                // SUM without GROUP BY yields one row even when nothing matches, and its value is
                // then NULL. The DBNull test therefore covers the no-match case, and the else
                // branch is reached only when the table has no rows at all.
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["quantity"] != DBNull.Value)
                        return Convert.ToDouble(dt.Rows[0]["quantity"]);
                    else
                        return 0;
                }
                else
                {
                    dt.Dispose();
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Computes the row's btUniqPrice from the raw values held in Tags. Each row total
        /// (takhfifPrice, afPrice, hazineh) is divided by quan to get a per-unit amount, and the
        /// result is uniqPrice − takhfif + af + hazineh. Example: uniqPrice 1000, quan 4,
        /// takhfifPrice Tag 400, afPrice Tag 200, hazineh Tag 0 gives 1000 − 100 + 50 + 0 = 950.
        /// Every row is read through CurrentCell.RowIndex, so a current cell must exist.
        /// </summary>
        private void CalCBTUniqPrice()
        {
            double takhfifPrice = Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag) / Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
            double af = Convert.ToDouble(grid1["afPrice", grid1.CurrentCell.RowIndex].Tag) / Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
            double hazineh = Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag) / Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
            // When quan is 0, the division gives NaN (Tag 0) or Infinity (Tag non-zero). Either is
            // treated as no discount, addition or cost.
            if (double.IsNaN(takhfifPrice) || double.IsInfinity(takhfifPrice))
            {
                takhfifPrice = 0;
            }
            if (double.IsNaN(af) || double.IsInfinity(af))
            {
                af = 0;
            }
            if (double.IsNaN(hazineh) || double.IsInfinity(hazineh))
            {
                hazineh = 0;
            }
            // Math.Round with no digit count rounds to a whole number, with midpoints going to the
            // even neighbour: 950.5 becomes 950 and 951.5 becomes 952.
            grid1["btUniqPrice", grid1.CurrentCell.RowIndex].Tag = Math.Round( Convert.ToDouble( grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag)-takhfifPrice + af + hazineh);
            // The Tag keeps the number and the Value gets the display text from
            // Public.Class1.money, so arithmetic elsewhere must read the Tag.
            grid1["btUniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["btUniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());

        }

        /// <summary>
        /// Filters each typed character by setting e.Handled when wichCol names a filtered column
        /// and d is true. Both values come from grid1_CellBeginEdit, so filtering follows the
        /// column where editing last began. Any wichCol value without a block here, for example
        /// "product" or "description", lets every key through.
        /// </summary>
        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // "nothing" is written by grid1_Leave. Handled stays false here, so the key passes
            // through.
            if (wichCol == "nothing")
            {
                if (d)
                {
                    e.Handled = false;
                }
            }
            
            if (wichCol == "bigunitquantity")
            {
                if (d)
                {
                    // Digits, backspace (char 8) and '.' are allowed, so quantities may have
                    // fractions. char.IsNumber also accepts non-ASCII numeric characters such as
                    // Arabic-Indic digits.
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "littleunitquantity")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "uniqprice")
            {
                if (d)
                {
                    // Unlike the quantity columns, '.' is rejected here, so only whole numbers can
                    // be typed into uniqprice.
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
         
            if (wichCol == "totalprice1")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "totalprice2")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "totalprice3")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            
            // Filtering of takhfifprice depends on the row's takhfifType, compared as text. Type
            // "1" allows whole numbers only. Type "2", handled in the next block, also allows '.'.
            // Any other type, "0" included, leaves keys unfiltered.
            if (wichCol == "takhfifprice" && grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "takhfifprice" && grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "2")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }

            // hazineh takes digits and backspace only, with no decimal point.
            if (wichCol == "hazineh")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            
            // uniqpricearzi and arzprice accept a decimal point, like the quantity columns.
            if (wichCol == "uniqpricearzi")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "arzprice")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }



        }
        /// <summary>
        /// Sets d to true only when the edited column is one of the ten named numeric columns, and
        /// sets wichCol to the lowercased name of the current column when that name is in the chain
        /// below. A column outside the chain, such as takhfifType, leaves wichCol with its previous
        /// value.
        /// </summary>
        private void grid1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!dontDoActions)
            {
                try
                {
                    // grid1.Columns[name] returns null for an unknown name, so .Index would throw.
                    // The empty catch would then leave d and wichCol unchanged.
                    if (grid1.Columns["littleUnitQuantity"].Index == e.ColumnIndex || grid1.Columns["bigUnitQuantity"].Index == e.ColumnIndex || grid1.Columns["uniqPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice1"].Index == e.ColumnIndex || grid1.Columns["takhfifPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice2"].Index == e.ColumnIndex || grid1.Columns["totalPrice3"].Index == e.ColumnIndex || grid1.Columns["hazineh"].Index == e.ColumnIndex || grid1.Columns["uniqPriceArzi"].Index == e.ColumnIndex || grid1.Columns["arzPrice"].Index == e.ColumnIndex)
                    {
                        d = true;
                    }
                    else
                    {
                        d = false;
                    }
                    // Each wichCol value equals the lowercased column name. A new filtered column
                    // needs an entry in this chain, a block in MainForm_KeyPress, and a place in
                    // the d test above.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "kalacode")
                    {
                        wichCol = "kalacode";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                    {
                        wichCol = "product";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "serial")
                    {
                        wichCol = "serial";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "mostarname")
                    {
                        wichCol = "mostarname";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                    {
                        wichCol = "depo";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "unit")
                    {
                        wichCol = "unit";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        wichCol = "bigunitquantity";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        wichCol = "littleunitquantity";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "quan")
                    {
                        wichCol = "quan";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                    {
                        wichCol = "uniqpricearzi";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                    {
                        wichCol = "arzprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        wichCol = "uniqprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice1")
                    {
                        wichCol = "totalprice1";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        wichCol = "takhfifprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice2")
                    {
                        wichCol = "totalprice2";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "af")
                    {
                        wichCol = "af";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "afprice")
                    {
                        wichCol = "afprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice25")
                    {
                        wichCol = "totalprice25";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                    {
                        wichCol = "hazineh";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "btuniqprice")
                    {
                        wichCol = "btuniqprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        wichCol = "totalprice3";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "description")
                    {
                        wichCol = "description";
                    }
                }
                catch 
                {
                }
            }

    
        }
        /// <summary>
        /// When bigUnitQuantity or littleUnitQuantity is left with a null Value, both Tag and Value
        /// are set to the string "0". Later code reading these cells as numbers then sees zero
        /// instead of null. The row comes from CurrentCell, not from e.RowIndex.
        /// </summary>
        private void grid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!dontDoActions)
            {
                try
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                    }

                }
                catch 
                {

                }
            }
        }

        /// <summary>
        /// focusToGrid is set true here. combo1ExShow and grid1_Leave set it back to false.
        /// </summary>
        private void grid1_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
        }

        /// <summary>
        /// Centres comboBoxEx1 over grid1 using the parent's coordinates. Example: grid Left 10,
        /// Width 600 and combo Width 200 give Left = 10 + 300 − 100 = 210, and Top is found the
        /// same way. SelectedIndex 0 is preselected, so the combo needs at least one item.
        /// </summary>
        private void combo1ExShow()
        {
            comboBoxEx1.Left = grid1.Left + grid1.Width / 2 - comboBoxEx1.Width / 2;
            comboBoxEx1.Top = grid1.Top + grid1.Height / 2 - comboBoxEx1.Height / 2;
            focusToGrid = false;
            comboBoxEx1.Visible = true;
            comboBoxEx1.BringToFront();
            comboBoxEx1.SelectedIndex = 0;
            comboBoxEx1.Focus();
            comboBoxEx1.Select();
        }
        /// <summary>
        /// Copies the entered cell's text into bigText before the dontDoActions test, so the mirror
        /// updates even while other actions are suppressed.
        /// </summary>
        private void grid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grid1[e.ColumnIndex,e.RowIndex].Value != null)
            {
               bigText.Text = grid1[e.ColumnIndex,e.RowIndex].Value.ToString();
            }
            else
            {
                bigText.Text = string.Empty;
            }
            Public.DBManagement.MainAction mAction = new Public.DBManagement.MainAction();
            if (!dontDoActions)
            {
                try
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        // The combo opens only when takhfifType converts to a negative number. For
                        // factorType "foroosh" it also requires Public.Class1.SetTakhfifAccess to
                        // return true for the current user. Every other factorType shows the combo
                        // without that check.
                        if (Convert.ToInt16(grid1["takhfifType", grid1.CurrentCell.RowIndex].Value) < 0)
                        {
                            if (factorType == "foroosh")
                            {
                                if (Public.Class1.SetTakhfifAccess(Convert.ToInt64(Public.PublicVars.userPK)) == true)
                                {

                                    combo1ExShow();

                                }
                            }
                            else
                            {
                                combo1ExShow();

                            }
                        }
                    }
                    // When totalPrice3 shows exactly "0" and the row's canSaveZeroPrice is "0",
                    // totalPrice1's Tag is copied into totalPrice3. The test compares text, so a
                    // zero formatted another way does not match.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                        {
                            if (grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                            {
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            else
                            {
                            }
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "depo")
                    {
                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            {
                               System.Data.DataTable dt = new System.Data.DataTable();
                               dt = Public.DBManagement.MainAction.PublicSelect("select kalatekrari from SettingSelleTra where fpCode = " + fpCode1);
                                // Rows[0] requires a SettingSelleTra row for fpCode1. Without one,
                                // the exception goes to the outer catch and the check is skipped.
                                if (dt.Rows[0]["kalaTekrari"].ToString() == "1")
                                {
                                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                    {
                                        if (grid1["kalaPK", i].Value.ToString() == grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString())
                                        {
                                            if (i != grid1.CurrentCell.RowIndex)
                                            {
                                                MessageBox.Show("این کالا در خط " + (i + 1).ToString() + " تکرار شده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            }
                                        }
                                    }
                                }
                                dt.Dispose();
                            }
                        }
                    }

                    // The stock check runs only for factorType "foroosh" or "bkharid", on entering
                    // uniqprice, and only when the row has a non-zero kalaPK and a quan other than
                    // "0".
                    if (factorType == "foroosh" || factorType == "bkharid")
                    { 
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null && grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0" && grid1["quan", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            {
                                System.Data.DataTable dt = new System.Data.DataTable();
                                dt = Public.DBManagement.MainAction.PublicSelect("select alarmMojoodiManfi from SettingSelleTra where fpCode = " + fpCode1);
                                // With alarmMojoodiManfi set to "1", remaining stock is
                                // CardexQuick(anbarPK, kalaPK, a fixed date range, fpCode1) +
                                // GetRHProductCount(kalaPK, anbarPK) − quan. The two calls take
                                // product and store in opposite order. Example: 10 + 2 − 15 = −3
                                // shows the message. A quan of 12 gives 0 and shows nothing,
                                // because the test is strictly below zero.
                                if (dt.Rows[0]["alarmMojoodiManfi"].ToString() == "1")
                                {
                                    double moudeji = 0;
                                    moudeji = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", fpCode1) + GetRHProductCount(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value));
                                    moudeji = moudeji - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                                    if (moudeji < 0)
                                    {
                                        MessageBox.Show("موجودی کالا منفی می شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    }

                                }
                                dt.Dispose();
                            }
                        }
                    }
                }
                catch 
                {
                }
            }
        }
      

        /// <summary>
        /// Escape resets takhfifPrice to "0" and sets takhfifType as text from the selection. Index
        /// −1 and index 0 both give "0", 1 gives "1" and 2 gives "2". A higher index changes no
        /// cell, but the combo is still hidden.
        /// </summary>
        private void comboBoxEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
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
            // Return stores SelectedIndex as an integer, so −1 is stored when nothing is selected.
            // MainForm_KeyPress compares takhfifType through ToString, so this matches the text
            // written by Escape.
            if (e.KeyCode == Keys.Return)
            {
                grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = comboBoxEx1.SelectedIndex;
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                // goAgain1 alternates on each Return. When it is true, the GetDoubleValue prompt
                // for index 1 or 2 opens and the flag is cleared. When it is false, the flag is
                // only set back, so a prompt opens on every other Return.
                if (goAgain1)
                {

                    if (comboBoxEx1.SelectedIndex == 1)
                    {
                        Public.GetDoubleValue gw = new Public.GetDoubleValue("لطفا مبلغ تخفیف را وارد نمائید", "MainForm");
                        gw.ShowDialog();
                    }
                    if (comboBoxEx1.SelectedIndex == 2)
                    {
                        Public.GetDoubleValue gw = new Public.GetDoubleValue("لطفا درصد تخفیف را وارد نمائید", "MainForm");
                        gw.ShowDialog();
                    }

                    goAgain1 = false;
                }
                else
                {
                    goAgain1 = true;

                }

                // After the combo is hidden, focusToGrid is restored to true, which combo1ExShow
                // had cleared. Focus and selection go back to grid1.
                grid1.Focus();
                grid1.Select();
                comboBoxEx1.Visible = false;
                focusToGrid = true;
                grid1.Focus();
                grid1.Select();
            }
        }

        /// <summary>
        /// A double-click writes the selected index as the type, like Return, but leaves
        /// takhfifPrice and focusToGrid untouched.
        /// </summary>
        private void comboBoxEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = comboBoxEx1.SelectedIndex;
            comboBoxEx1.Visible = false;
            grid1.Select();
        }

        /// <summary>
        /// Setting wichCol to "nothing" stops MainForm_KeyPress from filtering until the next
        /// grid1_CellBeginEdit.
        /// </summary>
        private void grid1_Leave(object sender, EventArgs e)
        {
            wichCol = "nothing";
            focusToGrid = false;
        }
    }


}
