/*
 * Reacts to editing events on grid1 in the Order user control. When an edit begins it stores the
 * edited column's name in wichCol and sets d by column. When a cell is entered it may show
 * comboBoxEx1, fill totalPrice3 from totalPrice1, warn about a product repeated on another row, or
 * warn when stock would go negative, using Cardex.CardexQuick and GetRHProductCount. When a cell
 * is left, empty quantity cells become "0". Each handler does nothing while dontDoActions is true,
 * and an empty catch swallows any exception, so a failed lookup quietly ends that handler's work.
 */
#pragma warning disable

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using Public;
using Reports.Cardex;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class Order : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// When greater than zero, GetRHProductCount adds the factorbody quantities whose
        /// headerCode equals this value to the stock check; zero or negative leaves that part out.
        /// </summary>
        public long residHavalehPK1;
        private void grid1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!dontDoActions)
            {
                try
                {
                    // d is set true only for these ten columns and false for every other column,
                    // quan included.
                    if (grid1.Columns["littleUnitQuantity"].Index == e.ColumnIndex || grid1.Columns["bigUnitQuantity"].Index == e.ColumnIndex ||
                        grid1.Columns["uniqPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice1"].Index == e.ColumnIndex ||
                        grid1.Columns["takhfifPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice2"].Index == e.ColumnIndex ||
                        grid1.Columns["totalPrice3"].Index == e.ColumnIndex || grid1.Columns["hazineh"].Index == e.ColumnIndex ||
                        grid1.Columns["uniqPriceArzi"].Index == e.ColumnIndex || grid1.Columns["arzPrice"].Index == e.ColumnIndex)
                    {
                        d = true;
                    }
                    else { d = false; }

                    // Each test lower-cases the current column's name and copies the matching
                    // literal into wichCol. A column missing from this list leaves wichCol holding
                    // the value from the earlier edit. These tests read CurrentCell, not
                    // e.ColumnIndex.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "kalacode")
                        wichCol = "kalacode";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                        wichCol = "product";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "serial")
                        wichCol = "serial";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "mostarname")
                        wichCol = "mostarname";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                        wichCol = "depo";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "unit")
                        wichCol = "unit";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                        wichCol = "bigunitquantity";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        wichCol = "littleunitquantity";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "quan")
                        wichCol = "quan";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                        wichCol = "uniqpricearzi";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                        wichCol = "arzprice";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                        wichCol = "uniqprice";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice1")
                        wichCol = "totalprice1";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                        wichCol = "takhfifprice";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice2")
                        wichCol = "totalprice2";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "af")
                        wichCol = "af";
                    
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "afprice")
                        wichCol = "afprice";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice25")
                        wichCol = "totalprice25";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                        wichCol = "hazineh";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "btuniqprice")
                        wichCol = "btuniqprice";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice3")
                        wichCol = "totalprice3";
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "description")
                        wichCol = "description";
                }
                catch
                { }
            }
        }

        private void grid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!dontDoActions)
            {
                try
                {
                    if(grid1.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        // comboBoxEx1 appears only when the row's takhfifType is negative and
                        // Class1.SetTakhfifAccess returns true for the current user.
                        if(Convert.ToInt16(grid1["takhfifType", grid1.CurrentCell.RowIndex].Value)<0)
                        {
                            if(Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
                            {
                                combo1ExShow();
                            }
                        }
                    }


                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        // Runs only when totalPrice3 holds exactly "0" and the row's
                        // canSaveZeroPrice is "0". In that case the Tag of totalPrice1 is copied
                        // unchanged, and Value gets the text from Public.Class1.money.
                        if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                        {
                            if (grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                            {
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            else { }
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "depo")
                    {
                        // Rows with no product, meaning a null or "0" kalaPK, skip the repeat
                        // check.
                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            {
                                DataTable dataTableSetting = new DataTable();
                                // The setting row is read by fpCode1. If no row comes back,
                                // Rows[0] throws and the outer catch ends the handler.
                                dataTableSetting = MainAction.PublicSelect("select kalatekrari from SettingSelleTra where fpCode = " + fpCode1.ToString());
                                if (dataTableSetting.Rows[0]["kalaTekrari"].ToString() == "1")
                                {
                                    // The loop stops before the last grid row. Because the current
                                    // row is skipped by index, only other rows with the same
                                    // kalaPK raise a message, one per match. A null kalaPK on a
                                    // scanned row throws and ends the scan.
                                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                    {
                                        if (grid1["kalaPK", i].Value.ToString() == grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString())
                                        {
                                            if (i != grid1.CurrentCell.RowIndex)
                                            { MessageBox.Show("این کالا در خط " + (i + 1).ToString() + " تکرار شده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            {
                                // A quantity of "0" skips the stock warning.
                                if (grid1["quan", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    DataTable dataTableSetting = new DataTable();
                                    dataTableSetting = MainAction.PublicSelect("select alarmMojoodiManfi from SettingSelleTra where fpCode = " + fpCode1.ToString());
                                    if (dataTableSetting.Rows[0]["alarmMojoodiManfi"].ToString() == "1")
                                    {
                                        Double moj = 0;
                                        // Available stock is the Cardex.CardexQuick result for
                                        // this depot and product over a fixed date range, plus
                                        // GetRHProductCount. The row's quan is then subtracted.
                                        // Example: a Cardex result of 10, plus 3, minus quan 15
                                        // gives -2, so the warning shows.
                                        moj = Cardex.CardexQuick(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", fpCode1) + GetRHProductCount(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value));
                                        moj -= Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                                        if (moj < 0)
                                        {
                                            MessageBox.Show("موجودی کالا منفی می شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns the summed factorbody quantity for one product, depot and fpCode1 under
        /// headerCode residHavalehPK1. It returns 0 when residHavalehPK1 is not positive, when no
        /// row comes back, or when the sum is DBNull because nothing matched.
        /// </summary>
        private double GetRHProductCount(long productPK, long depoPK)
        {
            string hazf = string.Empty;
            if (residHavalehPK1 > 0)
            {
                DataTable dataTableFrom = new DataTable();
                // The ids are joined into the SQL text as numbers, since all of them are long
                // values.
                dataTableFrom = MainAction.PublicSelect("select sum(quantity) as quantity from factorbody where depoPK = " + depoPK.ToString() + " and productPK = " + productPK.ToString() +
                    " and fpCode = " + fpCode1.ToString() + " and headerCode = " + residHavalehPK1.ToString());
                if (dataTableFrom.Rows.Count > 0)
                {
                    if (dataTableFrom.Rows[0]["quantity"] != DBNull.Value)
                    {
                        return Convert.ToDouble(dataTableFrom.Rows[0]["quantity"]);
                    }
                    else return 0;
                }
                else return 0;
            }
            else
            { return 0; }
        }

        /// <summary>
        /// Centres comboBoxEx1 across the control, for example a width of 800 with a combo width of
        /// 200 gives Left 300. It clears focusToGrid before the combo is shown, picks the first
        /// item, and moves keyboard focus to the combo.
        /// </summary>
        private void combo1ExShow()
        {
            comboBoxEx1.Left = this.Width / 2 - comboBoxEx1.Width / 2;
            focusToGrid = false;
            comboBoxEx1.Visible = true;
            comboBoxEx1.SelectedIndex = 0;
            comboBoxEx1.Focus();
            comboBoxEx1.Select();
        }

        /// <summary>
        /// Leaving a null bigUnitQuantity or littleUnitQuantity cell writes "0" into both its Tag
        /// and its Value, so later code reading either one gets a number string. Cells that already
        /// hold a value are left unchanged. The row comes from CurrentCell, not from e.RowIndex.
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
                catch { }
            }
        }

        /// <summary>
        /// Hides buttonX2; nothing in this code shows it again.
        /// </summary>
        public void HideSendButton()
        {
            buttonX2.Visible = false;
        }
    }
}
