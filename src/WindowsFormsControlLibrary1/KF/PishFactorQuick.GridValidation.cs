/*
 * Recomputes one row of grid1 after a cell is validated and shows warnings that depend on the
 * per-fpCode settings. The handler loads the settingSelleTra row and the products row for the
 * row's kalaPK. It then sets empty or non-numeric cells to "0", keeps each numeric cell as
 * comma-free text in Tag and as Class1.money text in Value, and derives quan, totalPrice1,
 * totalPrice2, afPrice and totalPrice3 from those Tags, in that order. Most dialogs and warnings
 * depend on which column was just edited. SelectWithParameters runs each parameterised query on
 * its own connection, and the quantity and minForooshPriceState fields written here keep their
 * values after the call.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsControlLibrary1.KF;
using Public;
namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick : UserControl
    {
#pragma warning disable CS0169
                /// <summary>
                /// Handler for grid1's cell-validated event. It always works on grid1.CurrentCell's
                /// row, while e supplies the edited column and, in a few checks, the row index. The
                /// while loop normally makes one pass and ends at the closing break. Only the
                /// edit-mode minimum-price branch restarts it with continue. Any exception in the
                /// body drops to the outer empty catch, which skips every remaining step, including
                /// CalculateTotalPrice, and then leaves through that break.
                /// </summary>
                private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {


            // Starts false on every call and becomes true only just before the restart, so it is
            // true only during the second pass.
            bool minPriceApplied = false;
            // The loop exists so the whole recomputation can run a second time from the top,
            // reloading settings and product, after a forced price change.
            while (true)
            {
                // Used only for the GetProductForooshPrice instance call further down; it is
                // rebuilt on each pass.
                Public.Class1 class1 = new Public.Class1();
                System.Data.DataTable dtsetting = new System.Data.DataTable();
                // Settings row for the current fpCode1. Only Rows[0] is read, and most setting
                // checks first test Rows.Count, so with no row those checks are skipped. This
                // lookup and the product lookup both run before the dontDoActions test, so even a
                // suppressed validation queries the database.
                dtsetting = Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + fpCode1.ToString());
                System.Data.DataTable dtProduct = new System.Data.DataTable();
                // Products row for the row's kalaPK. An empty kalaPK is sent as DBNull, and an
                // equality test against NULL matches nothing in SQL, so dtProduct is then empty
                // and the product steps that test Rows.Count are skipped.
                dtProduct = SelectWithParameters("select * from products where pk = @kalaPK and fpCode = " + fpCode1.ToString(),
                    new SqlParameter("@kalaPK", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value ?? DBNull.Value));

                // With dontDoActions set, the handler leaves before any cell is touched, so no
                // value, total or warning comes out of this pass.
                if (dontDoActions)
                {
                    break;
                }
                try
                {
                    // Marks the row as changed on every validation that gets this far, whether or
                    // not any value actually changed.
                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["edited"].Value = "1";
                    // A null uniqPrice also loses its Tag, so a number left from an earlier value
                    // cannot feed the later arithmetic; the value itself becomes "0" further down.
                    if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value == null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = null;
                    }
                    // GetUnit is tried when unit is null and, in the guarded block, when it is
                    // empty text. The try is there because ToString on a still-null Value throws.
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value == null)
                    {
                        GetUnit();
                    }
                    try
                    {
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value.ToString() == string.Empty)
                        {
                            GetUnit();
                        }
                    }
                    catch
                    {

                    }
                    // If GetUnit left unit null or empty, both its Tag and Value fall back to "0",
                    // so later ToString calls on unit cannot throw.
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value == null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = "0";
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = "0";
                    }
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value.ToString() == string.Empty)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = "0";
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = "0";
                    }
                    // This only applies when takhfifPrice has text and takhfifType is "1". An
                    // amount larger than the current totalPrice1 is reset to 0; for example,
                    // totalPrice1 20000 with takhfifPrice 25000 gives 0.
                    if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Value != null)
                    {
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Value.ToString() != string.Empty)
                        {
                            // takhfifType must hold a value here, since ToString on a null Value
                            // throws and the whole pass ends in the outer catch.
                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifType"].Value.ToString() == "1")
                            {
                                if (Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Value) > Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value))
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Value = 0;
                                }
                            }
                        }
                    }

                    //اف قابل محاسبه البته اگر محاسبه خودکار
                    if (status == "new")
                    {
                        // For a new document only, the af cell is chosen from settings. With
                        // afcalc "2" it follows the product's af flag: "1" gives the first text
                        // and anything else gives the second. With afcalc "4" it is always the
                        // first text, and any other afcalc leaves the cell as it is. The first
                        // text is the one the af step further down tests for.
                        if (dtsetting.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            if (dtsetting.Rows[0]["afcalc"].ToString() == "2")
                            {
                                // With afcalc "2" but no products row, the af cell is left
                                // unchanged.
                                if (dtProduct.Rows.Count < 1)
                                {

                                }
                                else
                                {
                                    if (dtProduct.Rows[0]["af"].ToString() == "1")
                                    {
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["af"].Value = "محاسبه شود";

                                    }
                                    else
                                    {
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["af"].Value = "محاسبه نشود";

                                    }

                                }
                            }
                            if (dtsetting.Rows[0]["afcalc"].ToString() == "4")
                            {
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["af"].Value = "محاسبه شود";

                            }
                        }

                    }
                    // Copies the typed quantities into Tag with commas removed, which is the form
                    // the arithmetic below reads. Value is left as typed here and is reformatted
                    // only when its column is the one being edited.
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value != null)
                    {
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value.ToString() != string.Empty)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value.ToString().Replace(",","");

                        }


                    }
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value != null)
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value.ToString() != string.Empty)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value.ToString().Replace(",", "");

                        }

                    }

                    // A null littleUnitQuantity is read as empty text here instead of throwing.
                    // Later steps assume this cell is already set.
                    if (!Class1.IsNumber(Convert.ToString(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value).Replace(",", "")))
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag = "0";
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value = "0";
                    }
                    // bigUnitQuantity follows the same rule: a null Value, or text that IsNumber
                    // rejects once commas are removed, becomes "0" in both Tag and Value.
                    if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value == null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Tag = "0";
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value = "0";
                    }
                    else
                    {
                        if (!Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value.ToString().Replace(",", "")))
                        {
                          
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Tag = "0";
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value = "0";
                            
                        }
                    }
                   
               
                    // kharidPrice and sood are normalised on every pass, not only when edited. Tag
                    // takes the comma-free text and Value is rewritten through Class1.money from
                    // that Tag.
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Value != null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Value.ToString().Replace(",", "");

                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Tag.ToString());
                    }
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Value != null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Value.ToString().Replace(",", "");

                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Tag.ToString());
                    }
                    // uniqPrice is derived as a markup when kharidPrice and sood are both present
                    // and neither is "0": Tag = kharidPrice Tag × (1 + sood / 100). This
                    // overwrites any typed price. It is skipped on the restarted pass, so a forced
                    // minimum price is kept.
                    if (!minPriceApplied && grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Value != null)
                    {
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Value.ToString() != string.Empty)
                        {
                            if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Value.ToString() != "0")
                            {
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Value != null)
                                {
                                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Value.ToString() != string.Empty)
                                    {
                                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Value.ToString() != "0")
                                        {
                                            // Example: kharidPrice 1000 and sood 20 give 20 × 1000
                                            // / 100 + 1000 = 1200, which Class1.money then formats
                                            // into Value.
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = (Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Value) * Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Tag) / 100) + Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Tag);
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }


                    // From here on, uniqPrice and totalPrice1 each hold a numeric Value. A null
                    // Value, or text rejected by IsNumber after comma removal, becomes "0" in Tag
                    // and Value.
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value == null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = "0";
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = "0";
                    }
                    else
                    {
                        if (!Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value.ToString().Replace(",", "")))
                        {

                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = "0";

                        }
                    }
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value == null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag = "0";
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value = "0";
                    }
                    else
                    {
                        if (!Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value.ToString().Replace(",", "")))
                        {

                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value = "0";

                        }
                    }
                    // When the product column was the one edited and a products row exists, its
                    // canSaveZeroPrice flag is copied into the row. The totalPrice3 step reads
                    // that cell later.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value != null)
                        {
                           if(dtProduct.Rows.Count > 0)
                            {
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["canSaveZeroPrice"].Value = dtProduct.Rows[0]["canSaveZeroPrice"];

                            }

                        }
                    }
                    // For the quantity column just edited, the raw Value is checked again with any
                    // commas still in it. If IsNumber rejects it, both Value and Tag become "0".
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        if (grid1.Rows[e.RowIndex].Cells["bigUnitQuantity"].Value != null && grid1.Rows[e.RowIndex].Cells["bigUnitQuantity"].Value.ToString() != string.Empty)
                        if (!Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value.ToString()))
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Tag = "0";
                        }
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (grid1.Rows[e.RowIndex].Cells["littleUnitQuantity"].Value != null && grid1.Rows[e.RowIndex].Cells["littleUnitQuantity"].Value.ToString() != string.Empty)
                            if (!Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value.ToString()))
                            {
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value = "0";
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag = "0";
                       
                        }
                    }
                    // After a uniqPrice edit, for a row whose quan and kalaPK are both positive,
                    // this warns when mojoodiLesThanNS is "1" and the product's ns is above zero.
                    // It only shows a message and changes no value.
                    if(grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        if(Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value) > 0 
                            && Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value) > 0)
                        {
                            if (dtsetting.Rows.Count < 1)
                            {

                            }
                            else
                            {
                                if (dtsetting.Rows[0]["mojoodiLesThanNS"].ToString() == "1")
                                {
                                    if(dtProduct.Rows.Count < 1)
                                    {

                                    }
                                    else
                                    {
                                        if (Convert.ToDouble(dtProduct.Rows[0]["ns"])>0)
                                        {
                                            // mojoodi is the CardexQuickNoDepo result over a fixed
                                            // date range, without a depot, minus this row's quan.
                                            // For example, 15 returned and quan 6 give 9, and with
                                            // ns 10 the message shows because 9 ≤ 10.
                                            Double mojoodi = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value), "1300/01/01", "1450/01/01", fpCode1);
                                            mojoodi -= Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value);
   
                                            if(mojoodi <= Convert.ToDouble(dtProduct.Rows[0]["ns"]))
                                                MessageBox.Show("موجودی این کالا به کمتر یا مساوی نقطه سفارش که " + dtProduct.Rows[0]["ns"].ToString() + " است میرسد ، لطفا به سفارش و تهیه این کالا اقدام نمائید", "توجه", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign);
                                        }

                                    }
                                }
                         
                            }
                            
                        }
                    }
                    
                    // Reformats only the cell that was just edited, for five columns: its
                    // comma-free text goes to Tag and Value is rebuilt from that Tag by
                    // Class1.money. The column name comes from e.ColumnIndex and the cell from
                    // CurrentCell.ColumnIndex, so both must refer to the same column.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex,e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice1")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice2")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    // Runs only after a product edit, when both the settings and the product
                    // enable lastForooshTime. Any failure in this block is swallowed, so the rest
                    // of the pass still runs.
                    try
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "product")
                        {
                            if (dtsetting.Rows.Count > 0)
                            {
                                if (Convert.ToInt16(dtsetting.Rows[0]["lastForooshTime"]) == 1)
                                {
                                    if (dtProduct.Rows.Count > 0)
                                    {
                                        if (Convert.ToInt64(dtProduct.Rows[0]["lastForooshTime"])  > 0)
                                        {
                                            // days starts as the GetLastForooshTime value for this
                                            // product, today's date and fpCode1. It is lowered to
                                            // the age of the newest ProductsMinForooshPriceHistory
                                            // row when that age is smaller.
                                            long days = Public.Class1.GetLastForooshTime(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value), Public.Class1.GetCurrentDate(), fpCode1);
                                            System.Data.DataTable dtminhistory = new System.Data.DataTable();
                                            long nosepast = 0;
                                            // Parameterised on kalaPK, with fpCode1 placed in the
                                            // query text; with no history rows, nosepast stays 0.
                                            dtminhistory = SelectWithParameters("select * from ProductsMinForooshPriceHistory where productPK = @kalaPK and fpCode = " + fpCode1.ToString() + " order by [date] desc",
                                                new SqlParameter("@kalaPK", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value ?? DBNull.Value));
                                            if(dtminhistory.Rows.Count > 0)
                                            {
                                                // Only the first history row returned is used. The
                                                // query orders by date, newest first, so this is
                                                // the latest change.
                                                nosepast = (Convert.ToDateTime(Public.Class1.GetCurrentDate()) - Convert.ToDateTime(dtminhistory.Rows[0]["date"])).Days;
                                            }
                                            // A history row dated today gives nosepast 0, which
                                            // counts the same as no history, so days keeps the
                                            // GetLastForooshTime value.
                                            if (nosepast != 0)
                                            {
                                                if (nosepast < days)
                                                {
                                                    days = nosepast;
                                                }
                                            }
                                            // Example: days 40, newest history row 12 days old and
                                            // product limit 30 give days 12, so no message; with
                                            // no history, 40 > 30 shows it.
                                            if (days > Convert.ToInt32(dtProduct.Rows[0]["lastForooshTime"]))
                                            {
                                                MessageBox.Show("از آخرین فروش یا تغییر قیمت این کالا " + days.ToString() + " روز گذشته است ", "توجه", MessageBoxButtons.OK,
              MessageBoxIcon.Asterisk,
              MessageBoxDefaultButton.Button1,
              MessageBoxOptions.RightAlign);
                                            }
                                        }

                                    }
                                }

                            }
                        }
                    }
                    catch { }
                    // After a littleUnitQuantity edit, a price that is null, "0", empty or "NaN"
                    // is fetched again for a product whose kalaPK is not "0".
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value == null)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = "0";

                        }
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value.ToString() == "0" || grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value == null || grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value.ToString() == string.Empty || grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value.ToString()=="NaN"  )
                        {
                            if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value != null)
                            {
                                if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value.ToString() != "0")
                                {

                                    // GetProductForooshPrice is called with the product,
                                    // nameTxt.Tag, the calendar2 date joined to calendar2.Tag, the
                                    // "foroosh" mode and fpCode1. It also writes the
                                    // minForooshPriceState field through ref.
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = class1.GetProductForooshPrice(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value), Convert.ToInt64(nameTxt.Tag),ref minForooshPriceState, calendar2.GetDate() + " " + calendar2.Tag, "foroosh", 0, fpCode1, Public.PublicVars.publicConString);
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString());

                                    // When the call sets minForooshPriceState, the fetched price
                                    // is also stored as this row's minForooshPrice. That is the
                                    // value the edit-mode minimum check compares against.
                                    if (minForooshPriceState)
                                    {
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minForooshPrice"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minForooshPrice"].Value = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString();
                                    }
                                }
                            }
                        }


                    }
                    // After a uniqPrice edit, a null or empty price becomes "0" in Tag and Value
                    // before the Tag is converted to a number.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value == null)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = "0";
                        }
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value.ToString() == string.Empty)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = "0";
                        }
                        // A price Tag below 1 opens the PriceTypes dialog modally when
                        // insertSelleTraPrice is 1 and productToPriceType has a row for the
                        // product code held in product.Tag.
                        if(Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag)<1)
                        {
                            if (dtsetting.Rows.Count < 1)
                            {

                            }
                            else
                            {
                                if (Convert.ToInt16(dtsetting.Rows[0]["insertSelleTraPrice"]) == 1)
                                {
                                    System.Data.DataTable pricetype = new System.Data.DataTable();
                                    pricetype = SelectWithParameters("select * from productToPriceType where fpCode = " + fpCode1.ToString() + " and productCode = @productCode",
                                        new SqlParameter("@productCode", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag ?? DBNull.Value));
                                    if(pricetype.Rows.Count < 1)
                                    {

                                    }
                                    else
                                    {
                                        
                                        // The dialog is built with the product code,
                                        // "MainFormFactor" and 1, and is disposed as soon as it
                                        // closes; nothing is read back from it in this method.
                                        Selletra.PriceTypes frm = new Selletra.PriceTypes(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag), "MainFormFactor", 1);
                                        frm.ShowDialog();
                                        frm.Dispose();
                                    }
                                }
                            }
                        }


                    }
                    // A second littleUnitQuantity rule applies when uniqPrice is still null, empty
                    // or "NaN"; a "0" price does not qualify. With insertSelleTraPrice 1 and a
                    // products row, the product's buyPrice becomes the price.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value == null || grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value.ToString() == string.Empty
                            || grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value.ToString() == "NaN")
                        {
                            if (dtsetting.Rows.Count < 1)
                            {

                            }
                            else
                            {
                                if(Convert.ToInt16(dtsetting.Rows[0]["insertSelleTraPrice"]) == 1)
                                {
                                    if(dtProduct.Rows.Count < 1)
                                    {

                                    }
                                    else
                                    {

                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = dtProduct.Rows[0]["buyPrice"].ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString());
                                    }
                                }
                            }
                        }    
                    }
                    // With priceList set to 1, every littleUnitQuantity edit opens the PriceList1
                    // dialog modally for this product, nameTxt.Tag, "foroosh", "MainForm" and the
                    // calendar2 date. A null priceList skips this.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (dtsetting.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            if (dtsetting.Rows[0]["priceList"] != DBNull.Value)
                            {
                                if (Convert.ToInt64(dtsetting.Rows[0]["priceList"])==1)
                                {
                                    Public.PriceList1 frmPrices = new Public.PriceList1(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value), Convert.ToInt64(nameTxt.Tag), "foroosh",
                                        "MainForm", calendar2.GetDate());
                                    frmPrices.ShowDialog();
                                    frmPrices.Dispose();

                                }
                            }
                        }

                    }
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value == null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value = "0";
                    }
                    // Computes quan and totalPrice1 from the quantity Tags and the uniqPrice Tag,
                    // and also stores quan in the quantity field. Any failure is swallowed, which
                    // leaves the earlier quan and totalPrice1 in place.
                    try
                    {
                        // A null bigUnitQuantity counts as zero big units, so quan is just
                        // littleUnitQuantity's Tag and totalPrice1 is that Tag times the uniqPrice
                        // Tag.
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value == null)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value = "0";
                            quantity = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag);

                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value = quantity;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag) * Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag);
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag.ToString());

                        }
                        else
                        {
                            // Passes when littleUnitQuantity is not "0". If the product Value is a
                            // single space, the calculation is skipped and quan and totalPrice1
                            // stay as they were.
                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value.ToString() != "0" && grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Value.ToString() != "0")
                            {
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString() != " ")
                                {
                                    System.Data.DataTable dtchid = new System.Data.DataTable();
                                    // littleScale comes from productsScale, joined on the
                                    // product's scale and matched by the product code in
                                    // product.Tag.
                                    dtchid = SelectWithParameters("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1.ToString() + " and products.code= @productCode",
                                        new SqlParameter("@productCode", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag ?? DBNull.Value));
                                    if (dtchid.Rows.Count > 0)
                                    {
                                        // quan = bigUnitQuantity × littleScale +
                                        // littleUnitQuantity. For example, big 2, littleScale 12
                                        // and little 5 give 29, and at uniqPrice 1000 totalPrice1
                                        // is 29000.
                                        double number = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Tag) * Convert.ToDouble(dtchid.Rows[0]["littleScale"]);
                                        number += Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag);
                                  
                                        quantity = number;
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value = quantity;
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag = number * Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag);
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag.ToString());

                                    }
                                    else
                                    {

                                        // With no scale row, bigUnitQuantity is ignored and quan
                                        // is littleUnitQuantity's Tag.
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag;
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag) * Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value);
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag.ToString());
                                    }
                                }
                            }
                            else
                            {
                                // littleUnitQuantity is "0" here, so only non-zero big units are
                                // converted, with the same scale lookup. For example, big 3 and
                                // littleScale 12 give quan 36.
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Value.ToString() != "0")
                                {
                                    System.Data.DataTable dtchid = new System.Data.DataTable();
                                    dtchid = SelectWithParameters("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1.ToString() + " and products.code= @productCode",
                                        new SqlParameter("@productCode", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag ?? DBNull.Value));
                                    if (dtchid.Rows.Count > 0)
                                    {
                                        double number = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["bigUnitQuantity"].Tag) * Convert.ToDouble(dtchid.Rows[0]["littleScale"]);
                                        number += Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag);

                                        quantity = number;
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value = quantity;
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag = number * Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag);
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag.ToString());

                                    }
                                    else
                                    {
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag;
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag) * Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value);
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag.ToString());
                                    }
                                }
                                else
                                {
                                    // Both quantities are "0", so quan is littleUnitQuantity's Tag
                                    // and totalPrice1 is that Tag times the price.
                                    quantity = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag);

                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value = quantity;
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["littleUnitQuantity"].Tag) * Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag);
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag.ToString());
                                }

                            }

                        }
                    }
                    catch { }
                    // After a littleUnitQuantity edit with mojoodiLesThanNS "1", this compares
                    // against the ns table row for the product and the row's anbarpk, not against
                    // the product's ns column. It warns only when the result falls strictly below
                    // that quantity.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {

                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value != null)
                        {
                            if (dtsetting.Rows.Count < 1)
                            {

                            }
                            else
                            {
                                if (dtsetting.Rows[0]["mojoodiLesThanNS"].ToString() == "1")
                                {
                                    System.Data.DataTable ns = new System.Data.DataTable();
                                    ns = SelectWithParameters("select quantity from ns where productpk = @kalaPK and depopk = @anbarPK  and fpCode = " + fpCode1.ToString(),
                                        new SqlParameter("@kalaPK", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value ?? DBNull.Value),
                                        new SqlParameter("@anbarPK", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarpk"].Value ?? DBNull.Value));
                                    if (ns.Rows.Count < 1)
                                    {

                                    }
                                    else
                                    {
                                        // The CardexQuickWithFPCode result for this anbarpk and
                                        // kalaPK, minus quan, is compared with the ns quantity.
                                        // For example, 20 returned and quan 12 give 8, and 8 < 10
                                        // shows the message.
                                        if (Reports.Cardex.Cardex.CardexQuickWithFPCode(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarpk"].Value), Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value), fpCode1, Public.PublicVars.publicConString) - Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["quan"].Value) < Convert.ToDouble(ns.Rows[0]["quantity"]))
                                            MessageBox.Show("کاربر گرامی ، موجودی کالا از مقدار نقطه سفارش که تعداد " + ns.Rows[0]["quantity"].ToString() + " می باشد ، کمتر شده است؛ لذا نسبت به سفارش و تهیه این کالا اقدام فرمائید ", "توجه", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign);


                                    }
                                }
                            }

                        }

                    }
                    // After a uniqPrice edit with priceLesAvg 1, the entered price is checked
                    // against an average.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value != null)
                        {
                            if (dtsetting.Rows.Count < 1)
                            {

                            }
                            else
                            {
                                if (Convert.ToInt16(dtsetting.Rows[0]["priceLesAvg"]) == 1)
                                {

                                    
                                    System.Data.DataTable dtaverage = new System.Data.DataTable();
                                    // The average is taken over the uniqPrice of factorBody rows
                                    // under 'kharid' headers for this product, dated up to the
                                    // calendar2 date. avg returns NULL when no row matches, and
                                    // the DBNull test below then skips the check.
                                    dtaverage = SelectWithParameters("select avg(uniqPrice) as average from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                            " where factorHeader.fpCode = " + fpCode1.ToString() + " and (factorHeader.factorType = 'kharid') and factorBody.productPK = @kalaPK"
                                            + " and factorHeader.date <= @date",
                                            new SqlParameter("@kalaPK", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value ?? DBNull.Value),
                                            new SqlParameter("@date", (object)calendar2.GetDate() ?? DBNull.Value));

                                    if (dtaverage.Rows.Count < 1)
                                    {

                                    }
                                    else
                                    {
                                        if (dtaverage.Rows[0]["average"] != DBNull.Value)
                                        {
                                            // A higher average than the uniqPrice Tag shows a
                                            // message; the price itself is not changed.
                                            if (Convert.ToDouble(dtaverage.Rows[0]["average"]) > Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag))
                                            {
                                                MessageBox.Show("مبلغ واحد از فی میانگین خرید کمتر است", "توجه", MessageBoxButtons.OK,
                      MessageBoxIcon.Exclamation);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }

                    // Derives totalPrice2 from the totalPrice1 Tag and the takhfif cells. Any
                    // failure in this block is swallowed.
                    try
                    {
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Value == null)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Value = "0";
                        }
                        string typedTakhfif = Convert.ToString(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Value).Replace(",", "");
                        string takhfifKind = Convert.ToString(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifType"].Value);
                        // A typed takhfifPrice is taken into Tag only for takhfifType "1" or "2"
                        // and only when IsNumber accepts it after comma removal. Other text leaves
                        // the earlier Tag in place.
                        if ((takhfifKind == "1" || takhfifKind == "2") && typedTakhfif != string.Empty && Class1.IsNumber(typedTakhfif))
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Tag = typedTakhfif;
                        }
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Tag != null)
                        {
                            // A non-zero Tag with a takhfifType other than "1" or "2" leaves
                            // totalPrice2 as it was.
                            if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Tag.ToString() != "0")
                            {
                                if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifType"].Value.ToString() == "1")
                                {
                                    // Type "1" subtracts the amount; for example, 50000 − 3000 =
                                    // 47000.
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag) - Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Tag);
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag.ToString());
                                }
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifType"].Value.ToString() == "2")
                                {
                                    // Type "2" subtracts that percentage; for example, 50000 at 10
                                    // removes 5000, leaving 45000.
                                    double total3 = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag) * Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Tag) / 100;
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag) - total3;
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag.ToString());

                                }
                            }
                            else
                            {
                                // A "0" Tag copies totalPrice1's Tag and Value unchanged into
                                // totalPrice2.
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag;
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Value = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value;
                            }
                        }
                        else
                        {
                            // With no Tag at all, takhfifPrice becomes "0" and totalPrice2 again
                            // equals totalPrice1.
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifPrice"].Value = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Tag;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Value = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice1"].Value;
                        }

                    }
                    catch { }
                    // A takhfifType without a Tag gets "-1" in both Tag and Value. "-1" matches
                    // none of the type tests below, so no takhfif rule applies to that row.
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["takhfifType"].Tag == null)
                    {
                        grid1.Rows[e.RowIndex].Cells["takhfifType"].Tag = "-1";
                        grid1.Rows[e.RowIndex].Cells["takhfifType"].Value = "-1";
                    }
                    // Final shaping of takhfifPrice, keyed on takhfifType and done on e.RowIndex.
                    // takhfifType's Value must be set here, since ToString on a null Value throws.
                    if (grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value != null)
                    {
                        if (grid1.Rows[e.RowIndex].Cells["takhfifType"].Value.ToString() == "2")
                        {

                            // Type "2" percentages above 100 reset to "0". The Tag must convert to
                            // Int16, or the pass ends in the outer catch.
                            if (Convert.ToInt16(grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Tag) > 100)
                            {
                                grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Tag = "0";
                                grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value = "0";
                            }
                        }
                        // Type "0" clears both the amount and its Tag.
                        if (grid1.Rows[e.RowIndex].Cells["takhfifType"].Value.ToString() == "0")
                        {

                            grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value = "0";
                            grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Tag = "0";
                        }
                        if (grid1.Rows[e.RowIndex].Cells["takhfifType"].Value.ToString() == "1")
                        {


                            // A type "1" Value that already contains a comma is treated as
                            // formatted and keeps its current Tag; otherwise the raw Value goes to
                            // Tag and Value is money-formatted.
                            if (!grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value.ToString().Contains(","))
                            {
                                grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Tag = grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value;
                                grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value = Class1.money(grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Tag.ToString());
                            }


                        }
                        if (grid1.Rows[e.RowIndex].Cells["takhfifType"].Value.ToString() == "2")
                        {

                            // A numeric type "2" Value is copied to Tag, and Value then shows it
                            // with a " % " suffix, while Tag keeps the bare number used for
                            // totalPrice2.
                            if (Class1.IsNumber(grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value.ToString()))
                            {
                                grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Tag = grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value;
                                grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value = grid1.Rows[e.RowIndex].Cells["takhfifPrice"].Value?.ToString() + " % ";
                            }
                        }

                    }
                    // Fills the af columns and totalPrice3. A null af zeroes the af percentages
                    // and makes totalPrice3 the rounded totalPrice2.
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["af"].Value == null)
                    {
                        try
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart1Percent"].Value = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart2Percent"].Value = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart1Percent"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart2Percent"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afpercent"].Value = "0";
                            // Math.Round on a double rounds halves to the even neighbour, so
                            // 45000.5 becomes 45000 and 45001.5 becomes 45002.
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag));
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag.ToString());
                        }
                        catch { }
                    }
                    else
                    {
                        // For the first text from the new-document step, afPercent comes from the
                        // row's afpercent when it is non-zero. Otherwise it comes from the
                        // product's afMaliat and afAvarez, or from the fpCode's af table part1 and
                        // part2 when both product values are "0".
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["af"].Value.ToString() == "محاسبه شود")
                        {
                            double afPercent = 0;
                            if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afpercent"].Value != null)
                            {
                                if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afpercent"].Value.ToString() == "0")
                                {
                                    // With a "0" afpercent and no products row, the fpCode's af
                                    // table supplies part1 and part2. Its first row must exist, or
                                    // the pass ends in the outer catch.
                                    if(dtProduct.Rows.Count == 0)
                                    {
                                        System.Data.DataTable dtsettings = new System.Data.DataTable();
                                        dtsettings= Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + fpCode1.ToString());
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart1Percent"].Value = Convert.ToDouble(dtsettings.Rows[0]["part1"]);
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart2Percent"].Value = Convert.ToDouble(dtsettings.Rows[0]["part2"]);
                                        afPercent = Convert.ToDouble(dtsettings.Rows[0]["part1"]) + Convert.ToDouble(dtsettings.Rows[0]["part2"]);
                                    }
                                    else
                                    {
                                        // afPart1Percent takes afMaliat or part1, and
                                        // afPart2Percent takes afAvarez or part2. afPercent is
                                        // their sum; for example, 6 and 3 give 9.
                                        if (dtProduct.Rows[0]["afavarez"].ToString() == "0" && dtProduct.Rows[0]["afMaliat"].ToString() == "0")
                                        {
                                            System.Data.DataTable dtsettings = new System.Data.DataTable();
                                            dtsettings = Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + fpCode1.ToString());
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart1Percent"].Value = Convert.ToDouble(dtsettings.Rows[0]["part1"]);
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart2Percent"].Value = Convert.ToDouble(dtsettings.Rows[0]["part2"]);
                                            afPercent = Convert.ToDouble(dtsettings.Rows[0]["part1"]) + Convert.ToDouble(dtsettings.Rows[0]["part2"]);
                                        }
                                        else
                                        {
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart1Percent"].Value = Convert.ToDouble(dtProduct.Rows[0]["afMaliat"]);
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart2Percent"].Value = Convert.ToDouble(dtProduct.Rows[0]["afAvarez"]);
                                            afPercent = Convert.ToDouble(dtProduct.Rows[0]["afMaliat"]) + Convert.ToDouble(dtProduct.Rows[0]["afAvarez"]);
                                        }
                                    }


                                }
                                else
                                {
                                    // A non-zero afpercent already in the row is reused as it
                                    // stands, and the part cells are left untouched.
                                    afPercent = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afpercent"].Value);
                                }



                            }
                            else
                            {
                                // A null afpercent reads dtProduct.Rows[0] without a row-count
                                // check, so with no products row the exception ends the pass in
                                // the outer catch.
                                if (dtProduct.Rows[0]["afavarez"].ToString() == "0" &&
                                                                dtProduct.Rows[0]["afMaliat"].ToString() == "0")
                                {
                                    System.Data.DataTable dtsettings = new System.Data.DataTable();
                                    dtsettings = Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + fpCode1.ToString());
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart1Percent"].Value = Convert.ToDouble(dtsettings.Rows[0]["part1"]);
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart2Percent"].Value = Convert.ToDouble(dtsettings.Rows[0]["part2"]);

                                    afPercent = Convert.ToDouble(dtsettings.Rows[0]["part1"]) + Convert.ToDouble(dtsettings.Rows[0]["part2"]);
                                }
                                else
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart1Percent"].Value = Convert.ToDouble(dtProduct.Rows[0]["afMaliat"]);
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPart2Percent"].Value = Convert.ToDouble(dtProduct.Rows[0]["afAvarez"]);
                                    afPercent = Convert.ToDouble(dtProduct.Rows[0]["afMaliat"]) + Convert.ToDouble(dtProduct.Rows[0]["afAvarez"]);
                                }
                            }
                          

                            // afPrice = totalPrice2 Tag × afPercent / 100 and totalPrice3 =
                            // round(totalPrice2 + afPrice). A zero rate changes none of these
                            // cells, so totalPrice3 keeps its earlier value.
                            if (afPercent > 0)
                            {
                                double value = Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag) * afPercent / 100;
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPrice"].Tag = value;
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPrice"].Value = Class1.money(value.ToString());
                                // Example: totalPrice2 45000 at 9 gives afPrice 4050 and
                                // totalPrice3 49050.
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag) + Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPrice"].Tag));
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag.ToString());
                                // Storing the rate in afpercent makes later passes take the
                                // non-zero branch and reuse it instead of reloading it.
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afpercent"].Value = afPercent;

                            }
                            
                        }
                        else
                        {
                            // Any other af text clears afpercent and afPrice and sets totalPrice3
                            // to the rounded totalPrice2.
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afpercent"].Value = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPrice"].Tag = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPrice"].Value = "0";
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag));
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag.ToString());
                        }
                    }
                    if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag == null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag = 0;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Value = "0";
                    }
                    // After a uniqPrice edit with forooshPercentLastKharid 1 in settings, the
                    // price is checked against the last purchase price. dtProduct must have a row
                    // here, or the pass ends in the outer catch.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                    {

                        if (dtsetting.Rows.Count > 0)
                        {
                            if (Convert.ToInt64(dtsetting.Rows[0]["forooshPercentLastKharid"]) == 1)
                            {
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag != (object)string.Empty)
                                {
                                    if (calendar2.GetDate() != string.Empty)
                                    {
                                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value.ToString() != "0")
                                        {
                                           // lastPrice is the first element returned by
                                           // GetPriceLastKharid for this product up to the
                                           // calendar2 date.
                                           double lastPrice= Convert.ToDouble(Public.Class1.GetPriceLastKharid(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value),calendar2.GetDate())[0]);
                                            double PriceForooshPercent = (Convert.ToDouble(dtProduct.Rows[0]["forooshPercentLastKharid"]) * lastPrice) / 100;
                                            // The price must reach lastPrice plus the product's
                                            // percent of it. For example, 10000 at 15 requires
                                            // 11500, so a price of 11000 shows the message.
                                            if((PriceForooshPercent+lastPrice)>Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag))
                                            {
                                                MessageBox.Show("سود مبلغ فروشی که وارد کرده اید نسبت به آخرین خرید کمتر از " + dtProduct.Rows[0]["forooshPercentLastKharid"].ToString()+" درصد است");
                                            }
                                        }
                                    }

                                }
                            }
                        }

                    }
                    // Applies when totalPrice3 itself was edited. The af step above has already
                    // rewritten totalPrice3 in every branch except a zero rate under the first
                    // text. canSaveZeroPrice must have a Value, since it is read with ToString.
                    if(grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["canSaveZeroPrice"].Value.ToString() == "0")
                        {
                            // With canSaveZeroPrice "0", the typed total is replaced by the
                            // rounded totalPrice2.
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag));
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag.ToString());

                        }
                        else
                        {
                            // Otherwise the typed total stays, and only a null Tag or one equal to
                            // string.Empty becomes "0".
                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag == null || grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag == (object)string.Empty)
                            {
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag = "0";
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Value = "0";
                            }


                        }


                    }
                    // The minimum-price rules run only when minForooshPriceState is set. It is a
                    // field that is not reset here, so it can still hold the result of an earlier
                    // GetProductForooshPrice call.
                    if (minForooshPriceState)
                    {
                        // New document, after a littleUnitQuantity or uniqPrice edit, when the
                        // product's minForooshPrice is above zero. Failures inside are swallowed.
                        if (status == "new")
                        {
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                            {

                                if (dtProduct.Rows.Count < 1)
                                {

                                }
                                else
                                {
                                    if (Convert.ToDouble(dtProduct.Rows[0]["minForooshPrice"]) > 0)
                                    {
                                        try
                                        {
                                            if(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag == null)
                                            {
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = "0";
                                            }
                                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString() == "")
                                            {
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = "0";
                                            }
                                            // The rule applies when the uniqPrice Tag is below the
                                            // product's minForooshPrice. CalcTPrice runs in every
                                            // such case, whether or not the price is changed.
                                            if (Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag) < Convert.ToDouble(dtProduct.Rows[0]["minforooshPrice"]))
                                            {
                                                // Only when kharidPrice and sood are both "0" does
                                                // the message show and the price get raised.
                                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kharidPrice"].Value.ToString() == "0" && grid1.Rows[grid1.CurrentCell.RowIndex].Cells["sood"].Value.ToString() == "0")
                                                {
                                                    MessageBox.Show("حداقل قیمت فروش " + dtProduct.Rows[0]["minForooshPrice"].ToString() + " می باشد ");
                                                    // An unauthorised user, as judged by
                                                    // UserAuthorizedMinForooshPrice for userPK and
                                                    // fpCode1, gets the minimum forced into uniqPrice
                                                    // and minForooshPrice.
                                                    if (!Public.Class1.UserAuthorizedMinForooshPrice(Convert.ToInt64(Public.PublicVars.userPK), fpCode1))
                                                    {
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = dtProduct.Rows[0]["minForooshPrice"];
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minForooshPrice"].Value = dtProduct.Rows[0]["minForooshPrice"];

                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString());


                                                    }
                                                    else
                                                    {
                                                        // An authorised user keeps a price below the
                                                        // minimum, except a zero price, which is raised to
                                                        // the minimum.
                                                        if (Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag) == 0)
                                                        {
                                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = dtProduct.Rows[0]["minForooshPrice"];
                                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minForooshPrice"].Value = dtProduct.Rows[0]["minForooshPrice"];

                                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString());


                                                        }
                                                    }


                                                }
                                                CalcTPrice();

                                                

                                            }
                                        }
                                        catch { }
                                    }
                                }

                            }
                        }
                        if (status == "edit")
                        {
                            if (Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minForooshPrice"].Value) > 0)
                            {
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value == null)
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = "0";
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = "0";
                                }
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString() == "")
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = "0";
                                }
                                if (Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag) < Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minForooshPrice"].Value))
                                {
                                    MessageBox.Show("حداقل قیمت فروش " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minForooshPrice"].Value.ToString() + " می باشد ");
                                    if (!Public.Class1.UserAuthorizedMinForooshPrice(Convert.ToInt64(Public.PublicVars.userPK), fpCode1))
                                    {
                                        // For an unauthorised user, the price becomes the row's
                                        // minimum and the whole pass restarts, so quan, the totals
                                        // and the af values are rebuilt from the new price. On
                                        // that pass the price equals the minimum, so no further
                                        // restart happens.
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minForooshPrice"].Value;

                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString());
                                        // Set before continue, so the restarted pass skips the
                                        // kharidPrice/sood markup that would otherwise overwrite
                                        // the forced minimum.
                                        minPriceApplied = true;
                                        continue;
                                    }

                                }
                            }

                        }

                    }
                    // After a littleUnitQuantity or uniqPrice edit, a uniqPrice that has a Tag but
                    // no Value gets its display text rebuilt from the Tag.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value == null && grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag != null)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["uniqPrice"].Tag.ToString());
                            
                        }
                    }
                    // When a tax rate is set and totalPrice3 was not edited by hand, totalPrice3 is
                    // rebuilt from the Tags of totalPrice2 and afPrice and rounded.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() != "totalprice3" && grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afpercent"].Value != null && grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afpercent"].Value.ToString() != "0"
                        && grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPrice"].Tag != null && grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag != null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice2"].Tag) + Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["afPrice"].Tag));
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["totalPrice3"].Tag.ToString());
                    }
                    // Reached only when nothing above threw; an exception skips it through the
                    // outer catch.
                    CalculateTotalPrice();

                }
                catch { }
                // Ends the loop after one pass; only the edit-mode continue repeats it.
                break;
            }
        }

        /// <summary>
        /// Runs one query with the given parameters and returns its rows in a new DataTable, which
        /// is empty when nothing matches. In the handler, row values go in as parameters, while
        /// fpCode1 is joined into the query text by the callers.
        /// </summary>
        private static System.Data.DataTable SelectWithParameters(string query, params SqlParameter[] parameters)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Each call gets its own SqlConnection from publicConString. The using blocks dispose
            // the connection, the command and the adapter even when the query throws.
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                // A SqlParameter can belong to only one command's collection, so every call needs
                // fresh parameter objects, as each caller in the handler creates.
                cmd.Parameters.AddRange(parameters);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Fill opens the closed connection itself and closes it again afterwards, so
                    // no explicit Open is needed.
                    da.Fill(dt);
                }
            }
            return dt;
        }
#pragma warning restore CS0169
    }
}
