/*
 * Recomputes one invoice row of grid1 each time a cell is committed. Typed product and warehouse
 * codes are resolved by database lookups, or a search dialog opens when they can't be. Numeric
 * cells are kept as pairs: the raw number in Tag and the Class1.money text in Value. The last
 * price or a price list can be pulled in before quantity, totalPrice1, the discounted totalPrice2
 * and the taxed totalPrice3 are derived, in that order, and then CalculateTotalPrice runs. Each
 * step reads Tags written by earlier steps, and the handler shares state with the other editing
 * handlers through fields such as dontDoActions, focusToGrid, wichFocus, firstTime, status,
 * quantity and combo1PK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;

namespace Selletra
{
    public partial class MainFormFactorServer : Form
    {
        /// <summary>
        /// Most cells are addressed through grid1.CurrentCell, while some checks use e.RowIndex or
        /// e.ColumnIndex, so the handler assumes the current cell is still the one being validated.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // With dontDoActions set to true the handler does nothing, so code can fill rows
            // without lookups, dialogs or recalculation.
            if (dontDoActions == false)
            {
                // This catch swallows any exception that no inner try handles, and the handler
                // stops at that point. Later steps, CalculateTotalPrice included, are then skipped
                // for that commit.
                try
                {
                        // The row is marked edited on every validated cell, whether or not its
                        // value changed.
                        grid1["edited", grid1.CurrentCell.RowIndex].Value = "1";
                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;
                        }
                        // Lookup and dialog failures here are caught locally, so the quantity and
                        // total steps below still run.
                        try
                        {
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                            {
                                // An empty product cell opens the product search, with one
                                // exception just below.
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
                                {
                                    wichFocus = "product";
                                    // On the first empty-product pass while status is neither new
                                    // nor edit, the search is skipped once and firstTime is
                                    // cleared. Later passes open it as usual.
                                    if (firstTime == true && (status != "new" && status != "edit"))
                                    {
                                        firstTime = false;
                                    }
                                    else
                                    {
                                        // focusToGrid is cleared by combo1ExShow and grid1_Leave
                                        // and set by grid1_Enter, so the dialog opens only while
                                        // the user is working in the grid.
                                        if (focusToGrid)
                                        {
                                            List<int> mojoodi = new List<int>();
                                            mojoodi.Add(1);
                                            // The search gets "MainForm" and a type list holding
                                            // only 1. GetUnit runs after the modal dialog closes,
                                            // to refresh the unit for whatever product is now on
                                            // the row.
                                            Public.ProductSearch1 productSearch = new Public.ProductSearch1("MainForm", mojoodi);
                                            productSearch.ShowDialog();
                                            GetUnit();
                                        }
                                    }
                                }
                                else
                                {
                                    // Whitespace-only text is treated the same as an empty cell.
                                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString().Trim() == string.Empty)
                                    {
                                        if (focusToGrid)
                                        {
                                            wichFocus = "product";
                                            List<int> mojoodi = new List<int>();
                                            mojoodi.Add(1);
                                            Public.ProductSearch1 productSearch = new Public.ProductSearch1("MainForm", mojoodi);
                                            productSearch.ShowDialog();
                                            GetUnit();
                                        }
                                    }
                                    else
                                    {
                                        // Only text that Class1.IsNumber accepts is looked up as a
                                        // product code. Any other text, such as the "code name"
                                        // form written below, is left unchanged.
                                        if (Public.Class1.IsNumber(grid1["product", grid1.CurrentCell.RowIndex].Value.ToString()))
                                        {
                                            DataTable tablee = new DataTable();
                                            // The code goes into the SQL unquoted, together with
                                            // the current fpCode. That is why it passes the
                                            // IsNumber check first.
                                            tablee = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode + " and code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value);
                                            // An unknown code opens the product search instead of
                                            // keeping the typed number.
                                            if (tablee.Rows.Count < 1)
                                            {
                                                if (focusToGrid)
                                                {
                                                    wichFocus = "product";
                                                    List<int> mojoodi = new List<int>();
                                                    mojoodi.Add(1);
                                                    Public.ProductSearch1 productSearch = new Public.ProductSearch1("MainForm", mojoodi);
                                                    productSearch.ShowDialog();
                                                    GetUnit();
                                                }
                                            }
                                            else
                                            {
                                                // A found product is shown as "code name", its code
                                                // goes into Tag and its primary key into kalaPK. The
                                                // scale query further down reads this Tag, and the
                                                // warehouse search and the duplicate check read
                                                // kalaPK.
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = tablee.Rows[0]["code"].ToString() + " " + tablee.Rows[0]["name"].ToString();
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = tablee.Rows[0]["code"].ToString();
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = tablee.Rows[0]["pk"].ToString();
                                                GetUnit();
                                            }


                                        }
                                    }

                                }
                            }
                            // Warehouse handling runs when the validated column is depo.
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                            {
                                // Only on a new invoice, and only when the afCalc setting is "2",
                                // the af cell is filled from the product's own af flag. A flag of
                                // "1" writes the text the tax step below treats as taxable, and
                                // any other flag writes the alternative text.
                                if (status == "new")
                                {
                                    DataTable tablePit = new DataTable();
                                    // With no settings row for this fpCode, or no product row for
                                    // kalapk, the af cell keeps whatever it held.
                                    tablePit = Public.DBManagement.MainAction.PublicSelect("select afCalc from settingselletra where fpCode = " + Public.PublicVars.fpCode);
                                    if (tablePit.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        if (tablePit.Rows[0]["afcalc"].ToString() == "2")
                                        {
                                            DataTable table = new DataTable();
                                            table = Public.DBManagement.MainAction.PublicSelect("select af from products where pk = " + grid1["kalapk", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
                                            if (table.Rows.Count < 1)
                                            {
                                            }
                                            else
                                            {
                                                if (table.Rows[0]["af"].ToString() == "1")
                                                {
                                                    grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                                }
                                                else
                                                {
                                                    grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه نشود";
                                                }
                                            }
                                        }
                                    }
                                }


                                // An empty warehouse cell opens DepoSearch1 for the row's product,
                                // or for 0 when the row has no product yet.
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value == null)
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
                                    Public.DepoSearch1 depoSearch = new Public.DepoSearch1("MainForm", kalaPK);
                                    depoSearch.ShowDialog();
                                }
                                else
                                {
                                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString() == string.Empty)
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
                                        Public.DepoSearch1 depoSearch = new Public.DepoSearch1("MainForm", kalaPK);
                                        depoSearch.ShowDialog();
                                    }
                                    else
                                    {
                                        // A numeric entry is first copied into Tag, and the depo
                                        // query then reads the code from that Tag.
                                        if (Public.Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString()))
                                        {
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value;
                                            DataTable tablee = new DataTable();
                                            tablee = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode + " and code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag);
                                            // An unknown warehouse code opens the search, passing
                                            // the same product key rule as above.
                                            if (tablee.Rows.Count < 1)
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
                                                Public.DepoSearch1 depoSearch = new Public.DepoSearch1("MainForm", kalaPK);
                                                depoSearch.ShowDialog();
                                            }
                                            else
                                            {
                                                // A found warehouse is shown as "code name", its
                                                // code goes into Tag and its key into anbarPK.
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = tablee.Rows[0]["code"].ToString() + " " + tablee.Rows[0]["name"].ToString();
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = tablee.Rows[0]["code"].ToString();
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = tablee.Rows[0]["pk"].ToString();
                                            }


                                        }
                                        else
                                        {
                                            // Text that IsNumber rejects is kept when anbarPK
                                            // already holds a key, so a resolved "code name" entry
                                            // survives revalidation. Otherwise the warehouse
                                            // search opens.
                                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["ANBARPK"].Value == null)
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
                                                Public.DepoSearch1 depoSearch = new Public.DepoSearch1("MainForm", kalaPK);
                                                depoSearch.ShowDialog();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                        // Non-empty quantity text that IsNumber rejects becomes "0" in both Value
                        // and Tag. Null and empty cells are left for CellLeave and the quantity
                        // step.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                        {
                            if (grid1["bigunitquantity", e.RowIndex].Value != null)
                                if (grid1["bigunitquantity", e.RowIndex].Value.ToString() != string.Empty)
                                    if (!Public.Class1.IsNumber(grid1["bigunitquantity", grid1.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        grid1["bigunitquantity", grid1.CurrentCell.RowIndex].Value = "0";
                                        grid1["bigunitquantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                    }
                        }
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            if (grid1["littleunitquantity", e.RowIndex].Value != null)
                                if (grid1["littleunitquantity", e.RowIndex].Value.ToString() != string.Empty)
                                    if (!Public.Class1.IsNumber(grid1["littleunitquantity", grid1.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        grid1["littleunitquantity", grid1.CurrentCell.RowIndex].Value = "0";
                                        grid1["littleunitquantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                    }
                        }
                        // Commas from the formatted text are stripped into Tag, and Value is
                        // rebuilt by Class1.money. For example, a Value of "12,500" gives the Tag
                        // "12500". The cell is addressed by CurrentCell.ColumnIndex with
                        // e.RowIndex.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }

                        }
                        // The little-unit quantity gets the same raw Tag and formatted Value
                        // treatment.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }
                        // The unit price Tag written here is the one the quantity step multiplies.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }

                        }
                        // Hand-typed totals are normalized the same way, but the quantity,
                        // discount and tax steps below write these cells again when they run to
                        // completion.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice1")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }

                        }
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice2")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }

                        // The last-price lookup runs only when a little-unit quantity is committed
                        // and the row has no unit price yet, meaning null, empty or "NaN".
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                            {
                                DataTable selleTra = new DataTable();
                                // It is turned on by a lastPrice setting of 1 for this fpCode, and
                                // no settings row skips it.
                                selleTra = Public.DBManagement.MainAction.PublicSelect("select lastPrice from settingSelleTra where fpCode = " + Public.PublicVars.fpCode);
                                if(selleTra.Rows.Count < 1)
                                {

                                }
                                else
                                {
                                    if(Convert.ToInt16(selleTra.Rows[0]["lastPrice"]) == 1)
                                    {
                                        DataTable dateT = new DataTable();
                                        // The most recent invoice date comes first, then the
                                        // latest time on that date, then the unit price stamped
                                        // with both. All three queries filter on this product, the
                                        // selected customer and the four listed factor types. With
                                        // no customer selected, combo1PK is indexed with -1, and
                                        // the exception ends the handler through the outer catch.
                                        dateT = Public.DBManagement.MainAction.PublicSelect("SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + grid1["kalaPK", grid1.CurrentCell.RowIndex].Value + ") AND (FactorHeader.customerPK = " + combo1PK[comboBox1.SelectedIndex] + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'damani')");
                                        // A MAX query without GROUP BY returns a single row, so
                                        // the date and time are read from Rows[0].
                                        if(dateT.Rows.Count < 1)
                                        {

                                        }
                                        else
                                        {
                                            DataTable TimeTab = new DataTable();
                                            TimeTab = Public.DBManagement.MainAction.PublicSelect("SELECT MAX(FactorHeader.time) AS time  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + grid1["kalaPK", grid1.CurrentCell.RowIndex].Value + ") AND (FactorHeader.customerPK = " + combo1PK[comboBox1.SelectedIndex] + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" + dateT.Rows[0]["date"] + "')");
                                            if(TimeTab.Rows.Count < 1)
                                            {

                                            }
                                            else
                                            {
                                                DataTable priceTable = new DataTable();
                                                // If several lines match that date and time, the
                                                // first row's price is taken.
                                                priceTable = Public.DBManagement.MainAction.PublicSelect("SELECT FactorBody.uniqPrice FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + grid1["kalaPK", grid1.CurrentCell.RowIndex].Value + ") AND (FactorHeader.customerPK = " + combo1PK[comboBox1.SelectedIndex] + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" + dateT.Rows[0]["date"] + "') AND  (FactorHeader.time = '" + TimeTab.Rows[0]["time"] + "')");
                                                if(priceTable.Rows.Count < 1)
                                                {

                                                }
                                                else
                                                {
                                                    // The price is stored raw in Tag and formatted in
                                                    // Value, like a typed price.
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = priceTable.Rows[0]["uniqPrice"].ToString();
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                                
                            }
                        }

                        // The price list runs after the last-price step on every little-unit
                        // quantity commit, when the priceList setting is 1. A DBNull setting skips
                        // it. It gets the product key, the selected customer's key (with the same
                        // -1 rule), "kharid", "MainForm" and the date from calendar2.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            DataTable priceList = new DataTable();
                            priceList = Public.DBManagement.MainAction.PublicSelect("select pricelist from settingSelleTra where fpCode = " + Public.PublicVars.fpCode);
                            if (priceList.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                if(priceList.Rows[0]["priceList"] != DBNull.Value)
                                {
                                    if (Convert.ToInt64(priceList.Rows[0]["priceList"]) == 1)
                                    {
                                        Public.PriceList1 price = new Public.PriceList1(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(combo1PK[comboBox1.SelectedIndex]), "kharid", "MainForm", calendar2.GetDate());
                                        price.ShowDialog();
                                    }
                                }
                            }

                        }



                        // Quantity step: quan and the shared quantity field receive the count in
                        // little units, and totalPrice1's Tag receives that count times the raw
                        // unit price. Any exception here, such as a null quantity Value, leaves
                        // quan and totalPrice1 as they were.
                        try
                        {
                            // A missing big-unit quantity is set to "0", and only the little-unit
                            // Tag is counted.
                            if (grid1["bigunitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                grid1["bigunitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["bigunitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;

                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag));

                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            else
                            {
                                // These tests compare the displayed Value text with "0", not the
                                // Tag.
                                if (grid1["bigunitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    if (grid1["littleunitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                    {
                                        // A product Value of a single space skips the conversion,
                                        // so totalPrice1 is not recomputed.
                                        if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                        {
                                            DataTable tablee = new DataTable();
                                            // littleScale converts big units into little units.
                                            // The join needs a productsScale row for
                                            // products.scale, and with no row nothing is updated
                                            // on this pass.
                                            tablee = Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + Public.PublicVars.fpCode + " and products.code= " + grid1["product", grid1.CurrentCell.RowIndex].Tag);
                                            if (tablee.Rows.Count > 0)
                                            {
                                                double q = 0;
                                                // For example, 2 big units with a littleScale of 12
                                                // plus 5 little units give q = 29. At a unit price
                                                // of 1000, totalPrice1 is 29000.
                                                q = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(tablee.Rows[0]["littleScale"]);
                                                q += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                                quantity = q;
                                                grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (q * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag));
                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                            }
                                        }



                                    }
                                    else
                                    {
                                        // With zero little units only the big units are converted.
                                        // For example, 3 big units at a littleScale of 12 give 36.
                                        if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                        {
                                            DataTable tablee = new DataTable();
                                            tablee = Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + Public.PublicVars.fpCode + " and products.code= " + grid1["product", grid1.CurrentCell.RowIndex].Tag);
                                            if (tablee.Rows.Count > 0)
                                            {
                                                double q = 0;
                                                q = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(tablee.Rows[0]["littleScale"]);
                                                quantity = q;
                                                grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;

                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (q * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag));
                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // With zero big units the little-unit Tag is the whole
                                    // quantity, and no scale lookup is needed.
                                    quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;

                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag));
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }
                        }
                        catch { }


                        // Discount step: totalPrice2 is derived from totalPrice1's Tag and the
                        // discount Tag, according to takhfifType.
                        try
                        {
                            // A missing totalPrice2 is seeded with "0", so the branches below have
                            // a cell to fall back on.
                            if (grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = "0";
                            }
                            // The typed discount, with commas removed, goes into Tag only when the
                            // type is 1 or 2 and Class1.IsNumber accepts the text. Otherwise the
                            // Tag from an earlier pass, or the "0" written by the discount picker,
                            // is used.
                            string typedTakhfif = Convert.ToString(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value).Replace(",", "");
                            string takhfifKind = Convert.ToString(grid1["takhfifType", grid1.CurrentCell.RowIndex].Value);
                            if ((takhfifKind == "1" || takhfifKind == "2") && typedTakhfif != string.Empty && Public.Class1.IsNumber(typedTakhfif))
                            {
                                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = typedTakhfif;
                            }



                            if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag != null)
                            {
                                // A non-zero discount with a type other than 1 or 2, such as the
                                // "-1" placeholder, leaves totalPrice2 unchanged.
                                if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag.ToString() != "0")
                                {
                                    if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                                    {
                                        // Type 1 subtracts a fixed amount. For example, 29000 -
                                        // 1500 = 27500.
                                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) - Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag));
                                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                    if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "2")
                                    {
                                        // Type 2 subtracts a percent of totalPrice1. For example,
                                        // 29000 * 10 / 100 = 2900, so totalPrice2 becomes 26100.
                                        double percent = Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag) / 100;
                                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) - percent);
                                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                }
                                else
                                {
                                    // A zero discount copies totalPrice1's Tag and Value
                                    // unchanged.
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value;
                                }

                            }
                            else
                            {
                                // A discount with no Tag at all is zeroed, and totalPrice2 mirrors
                                // totalPrice1.
                                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";

                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value;

                            }


                        }
                        catch { }


                        // A row whose takhfiftype Tag was never set gets "-1" in Tag and Value.
                        // CellEnter opens the discount-type picker whenever the discount cell is
                        // entered with a negative type.
                        if (grid1["takhfiftype", grid1.CurrentCell.RowIndex].Tag == null)
                        {
                            grid1["takhfiftype", e.RowIndex].Tag = "-1";
                            grid1["takhfiftype", e.RowIndex].Value = "-1";
                        }
                        // The discount display is rebuilt only when the discount cell has a value.
                        if (grid1["takhfifPrice", e.RowIndex].Value != null)
                        {
                            if (grid1["takhfiftype", e.RowIndex].Value.ToString() == "2")
                            {
                                // A percent discount above 100 is reset to "0" in both Tag and
                                // Value.
                                if (Convert.ToInt16(grid1["takhfifprice", e.RowIndex].Tag) > 100)
                                {
                                    grid1["takhfifPrice", e.RowIndex].Tag = "0";
                                    grid1["takhfifPrice", e.RowIndex].Value = "0";
                                }
                            }

                            // Type 0 means no discount, so any typed amount is cleared.
                            if (grid1["takhfiftype", e.RowIndex].Value.ToString() == "0")
                            {
                                grid1["takhfifprice", e.RowIndex].Value = "0";
                                grid1["takhfifprice", e.RowIndex].Tag = "0";
                            }

                            if (grid1["takhfiftype", e.RowIndex].Value.ToString() == "1")
                            {
                                // A type 1 amount with no comma is taken as raw input: "1500"
                                // becomes the Tag "1500" and a money-formatted Value. Text that
                                // already contains a comma is treated as formatted and left alone.
                                if (!grid1["takhfifprice", e.RowIndex].Value.ToString().Contains(","))
                                {
                                    grid1["takhfifprice", e.RowIndex].Tag = grid1["takhfifprice", e.RowIndex].Value;
                                    grid1["takhfifprice", e.RowIndex].Value = Public.Class1.money(grid1["takhfifprice", e.RowIndex].Tag.ToString());
                                }
                                else
                                {

                                }
                            }

                            if (grid1["takhfiftype", e.RowIndex].Value.ToString() == "2")
                            {
                                // A numeric type 2 entry keeps the bare number in Tag and shows it
                                // with a percent suffix. For example, "10" becomes the Tag "10"
                                // and the Value "10 % ".
                                if (Public.Class1.IsNumber(grid1["takhfifprice", e.RowIndex].Value.ToString()))
                                {
                                    grid1["takhfifprice", e.RowIndex].Tag = grid1["takhfifprice", e.RowIndex].Value;
                                    grid1["takhfifprice", e.RowIndex].Value = grid1["takhfifprice", e.RowIndex].Value + " % ";
                                }
                                else
                                {

                                }
                            }


                        }



                        // Tax step: with no af value the row is untaxed, so afpercent is "0" and
                        // totalPrice3 is totalPrice2 reformatted. A null totalPrice2 Tag is
                        // absorbed by the inner catch.
                        if (grid1["af", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            try
                            {
                                grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            catch
                            {

                            }
                        }
                        else
                        {
                            // The text compared here is the one the depo step writes for taxable
                            // products.
                            if (grid1["af", grid1.CurrentCell.RowIndex].Value.ToString() == "محاسبه شود")
                            {
                                double percent;
                                // The rate comes from the row's afPercent cell unless it is null
                                // or "0". In that case it is part1 plus part2 from the af table
                                // for this fpCode, and a missing af row makes Rows[0] throw into
                                // the outer catch.
                                if (grid1["afPercent", grid1.CurrentCell.RowIndex].Value != null)
                                {
                                    if (grid1["afPercent", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                                    {
                                        DataTable tablee = new DataTable();
                                        tablee = Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + Public.PublicVars.fpCode);
                                        percent = Convert.ToDouble(tablee.Rows[0]["part1"]) + Convert.ToDouble(tablee.Rows[0]["part2"]);
                                    }
                                    else
                                    {
                                        percent = Convert.ToDouble(grid1["afpercent", grid1.CurrentCell.RowIndex].Value);
                                    }
                                }
                                else
                                {

                                    DataTable tablee = new DataTable();
                                    tablee = Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + Public.PublicVars.fpCode);
                                    percent = Convert.ToDouble(tablee.Rows[0]["part1"]) + Convert.ToDouble(tablee.Rows[0]["part2"]);
                                }

                                if (percent > 0)
                                {
                                    // For example, a totalPrice2 of 26100 at part1 6 plus part2 3
                                    // gives a rate of 9, so afPrice is 2349 and totalPrice3 is
                                    // 28449.
                                    double param = Convert.ToDouble(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag) * percent / 100;
                                    grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = param;
                                    grid1["afPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(param.ToString());
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag) + param;
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    // The rate is written back to afpercent, so later passes on
                                    // this row reuse it instead of reading the af table again.
                                    grid1["afpercent", grid1.CurrentCell.RowIndex].Value = percent;
                                }
                                else
                                {
                                    // A zero or negative rate clears the tax cells, and
                                    // totalPrice3 equals totalPrice2.
                                    grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                    grid1["afPrice", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag;
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }
                            else
                            {
                                // Any other af text means no tax, so the tax cells are cleared the
                                // same way.
                                grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["afPrice", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());

                            }

                        }

                        // This fallback matches the one in CellEnter: a committed totalPrice3
                        // showing "0" is refilled from totalPrice1's raw Tag, so in that case
                        // neither discount nor tax is included.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                        {
                            if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                            {
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                        }


                        // Runs last, once the row's cells have settled. An exception that reached
                        // the outer catch earlier skips it.
                        CalculateTotalPrice();
                    }
                catch { }
            }
        }
    }
}
