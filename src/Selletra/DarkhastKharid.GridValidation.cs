/*
 * Keeps the rows of grid1 consistent as the user edits them and fills the grid from the ctdt
 * table. After each cell is validated, the handler looks up the product for a typed code, works
 * out the total quantity from the big-unit and little-unit cells, refreshes the stock figures, and
 * highlights the lowest non-zero price on the row. Numeric cells follow one convention: Tag holds
 * the raw number without commas, and Value holds the same number formatted by Public.Class1.money.
 * Later arithmetic reads the Tags, so every path that sets a Value also sets its Tag. The
 * focusToGrid flag is set when the grid gets focus, and the product search dialog opens only while
 * it is true. FillFromCTDT writes loaded rows using the same Tag/Value convention.
 */
using Public;
using Public.DBManagement;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
namespace Selletra
{
    public partial class DarkhastKharid : Form
    {

        /// <summary>
        /// Turns a cell value into text that can be spliced into SQL as a number. It trims the
        /// value and returns it only if it parses under the invariant culture as a signed decimal
        /// with no thousands separators or exponent. For example, " 12 " gives "12", while "1,200",
        /// "abc" and null all give "NULL". Because a "code = NULL" comparison matches no rows in
        /// SQL, a bad value behaves like an unknown product code.
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal number;
            string text = value == null ? String.Empty : value.ToString().Trim();
            if (decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            {
                return text;
            }
            return "NULL";
        }

        /// <summary>
        /// Runs after any grid1 cell passes validation, always on the current row. The first blocks
        /// react to the column just edited (code, product or a quantity). The later blocks
        /// recompute derived cells: total quantity, the responsible user, stock, manager quantity
        /// and the lowest price.
        /// </summary>
        private void dataGridViewX1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Marks the row as changed whichever column was edited.
            grid1["edited", grid1.CurrentCell.RowIndex].Value = "1";
            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "code")
            {
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value != null)
                {
                    DataTable dt_Code = new DataTable();
                    // Looks up a product of type 1 in the current fpCode by the typed code, so a
                    // code can only resolve to a product of that type.
                    dt_Code = MainAction.PublicSelect("select * from products where fpCode = " + PublicVars.fpCode + " and code = " + SqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value) + " and type = 1");
                    // No matching product: the search dialog opens only if the grid has had focus
                    // (set in grid1_Enter), so validation without that flag leaves the cell as
                    // typed. GetUnit runs after the dialog closes so the unit reflects whatever
                    // the dialog chose.
                    if (dt_Code.Rows.Count < 1)
                    {
                        if (focusToGrid)
                        {
                            wichFocus = "product";
                            List<int> le = new List<int>();
                            le.Add(1);
                            Public.ProductSearch1 ps = new Public.ProductSearch1("darkhastKharid", le);
                            ps.ShowDialog();
                            GetUnit();
                        }
                    }
                    else
                    {
                        // Copies the matched product into the row. The product cell's Tag and the
                        // code cell both get the product code, and the quantity lookups further
                        // down read one or the other of these.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = dt_Code.Rows[0]["name"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = dt_Code.Rows[0]["code"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value = dt_Code.Rows[0]["code"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["serial"].Value = dt_Code.Rows[0]["serialNo"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = dt_Code.Rows[0]["pk"].ToString();
                        GetUnit();
                    }
                }
            }
            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
            {
                // An empty product cell, whether null or whitespace, opens the search dialog,
                // again only while focusToGrid is true.
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
                {
                    wichFocus = "product";
                    if (focusToGrid)
                    {
                        List<int> le = new List<int>();
                        le.Add(1);
                        Public.ProductSearch1 ps = new Public.ProductSearch1("darkhastKharid", le);
                        ps.ShowDialog();
                        GetUnit();
                    }
                }
                else
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString().Trim() == String.Empty)
                    {
                        if (focusToGrid)
                        {
                            wichFocus = "product";
                            List<int> le = new List<int>();
                            le.Add(1);
                            Public.ProductSearch1 ps = new Public.ProductSearch1("darkhastKharid", le);
                            ps.ShowDialog();
                            GetUnit();
                        }
                    }
                    else
                    {
                        // Only purely numeric text is treated as a product code. Any other
                        // non-empty text is left in the cell unchanged and no lookup happens.
                        if (Public.Class1.IsNumber(grid1["product", grid1.CurrentCell.RowIndex].Value.ToString()))
                        {
                            DataTable dt_Code = new DataTable();
                            dt_Code = MainAction.PublicSelect("select * from products where fpCode = " + PublicVars.fpCode + " and code = " + SqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value) + " and type = 1");
                            if (dt_Code.Rows.Count < 1)
                            {
                                if (focusToGrid)
                                {
                                    wichFocus = "product";
                                    List<int> le = new List<int>();
                                    le.Add(1);
                                    Public.ProductSearch1 ps = new Public.ProductSearch1("darkhastKharid", le);
                                    ps.ShowDialog();
                                    GetUnit();
                                }
                            }
                            else
                            {
                                // In this column the display shows the code and name together, for
                                // example "105 Bolt", while the Tag keeps just "105".
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = dt_Code.Rows[0]["code"].ToString() + " " + dt_Code.Rows[0]["name"].ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = dt_Code.Rows[0]["code"].ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value = dt_Code.Rows[0]["code"].ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["serial"].Value = dt_Code.Rows[0]["serialNo"].ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = dt_Code.Rows[0]["pk"].ToString();
                                GetUnit();
                            }
                        }
                    }
                }
            }
            // For the two quantity columns, the raw number goes into Tag with commas removed, and
            // Value is reformatted from it. For example, typing "1,200" gives Tag "1200" and a
            // money-formatted Value. This is what the quantity arithmetic below reads.
            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
            {
                if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                {
                    grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                    grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                }
            }
            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
            {
                if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                {
                    grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                    grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                }
            }

            // Computes quan, the total in little units. The total is big × littleScale + little,
            // where littleScale comes from the product's productsScale row. For example, big 2,
            // littleScale 12 and little 5 give quan 29. Any exception, such as a null Tag or an
            // unconvertible value, is swallowed and quan keeps its previous value.
            try
            {
                double quantity = 0;
                // An untouched big-unit cell is set to "0", so the total is just the little-unit
                // Tag.
                if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                    quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                }
                else
                {
                    // These tests compare the formatted Values as strings, so only a cell showing
                    // exactly "0" takes the zero branch. A product that is a single space is
                    // skipped, and quan is left unchanged.
                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                    {
                        if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                        {
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                            {
                                DataTable dt_BigLittleScale = new DataTable();
                                // This branch finds the scale by the code cell, while the branch
                                // at the next lookup uses the product cell's Tag. The product
                                // lookups above set both to the same code.
                                dt_BigLittleScale = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + PublicVars.fpCode + " and products.code= " + SqlNumber(grid1["code", grid1.CurrentCell.RowIndex].Value));
                                if (dt_BigLittleScale.Rows.Count > 0)
                                {
                                    double number = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt_BigLittleScale.Rows[0]["littleScale"]);
                                    number += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                    quantity = number;
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                }
                            }
                        }
                        else
                        {
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                            {
                                DataTable dt_BigLittleScale = new DataTable();
                                // Little units are "0", so the total is the big-unit count
                                // converted to little units. For example, 3 × 12 gives 36.
                                dt_BigLittleScale = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + PublicVars.fpCode + " and products.code= " + SqlNumber(grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                if (dt_BigLittleScale.Rows.Count > 0)
                                {
                                    double number = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt_BigLittleScale.Rows[0]["littleScale"]);
                                    quantity = number;
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                }
                            }
                        }

                    }
                    else
                    {
                        // Big units are "0", so the total is the little-unit Tag on its own.
                        quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                    }
                }

            }
            catch
            {

            }

            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
            {
                if (grid1["tamirkar", grid1.CurrentCell.RowIndex].Tag == null)
                {
                    grid1["tamirkar", grid1.CurrentCell.RowIndex].Tag = grid1["tamirkar", grid1.CurrentCell.RowIndex].Tag;
                    grid1["tamirkar", grid1.CurrentCell.RowIndex].Value = grid1["tamirkar", grid1.CurrentCell.RowIndex].Value;
                }
            }
            // After little units are edited on a row with no tamirkar user, the user is copied
            // from the row above when that row has a positive id. If the id is still not positive,
            // the users list dialog opens. Convert.ToInt64 of a null Tag gives 0, so a missing
            // user also reaches the dialog.
            try
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                {
                    if (grid1["tamirkar", grid1.CurrentCell.RowIndex].Tag == null)
                    {
                        if (grid1.CurrentCell.RowIndex > 0)
                        {
                            if (grid1["tamirkar", grid1.CurrentCell.RowIndex - 1].Tag != null)
                            {
                                if (Convert.ToInt64(grid1["tamirkar", grid1.CurrentCell.RowIndex - 1].Tag) > 0)
                                {
                                    grid1["tamirkar", grid1.CurrentCell.RowIndex].Tag = grid1["tamirkar", grid1.CurrentCell.RowIndex - 1].Tag;
                                    grid1["tamirkar", grid1.CurrentCell.RowIndex].Value = grid1["tamirkar", grid1.CurrentCell.RowIndex - 1].Value;
                                }
                            }
                        }
                    }
                    if (Convert.ToInt64(grid1["tamirkar", grid1.CurrentCell.RowIndex].Tag) > 0)
                    {
                    }
                    else
                    {
                        if (Convert.ToInt64(grid1["tamirkar", grid1.CurrentCell.RowIndex].Tag) > 0)
                        {
                        }
                        else
                        {
                            UserManagement.UsersList ul = new UserManagement.UsersList("DarkhastKharid");
                            ul.ShowDialog();
                        }
                    }
                }
            }
            catch
            {

            }
            // A cleared estelam cell shows radListView1 and moves focus to it so a value can be
            // picked there.
            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "estelam")
            {
                if (grid1["estelam", grid1.CurrentCell.RowIndex].Value == null || grid1["estelam", grid1.CurrentCell.RowIndex].Value == (object)String.Empty)
                {
                    radListView1.Visible = true;
                    radListView1.Focus();
                }
            }
            // Gives the Tag a non-null value so the ToString comparison below cannot hit a null
            // reference.
            if (grid1["mojoodiInSanadTime", grid1.CurrentCell.RowIndex].Tag == null)
            {
                grid1["mojoodiInSanadTime", grid1.CurrentCell.RowIndex].Tag = String.Empty;
            }
            // When the product is validated, mojoodiInSanadTime is filled only while its Tag is
            // empty, so its first value is kept. mojoodiNow is recomputed every time. Both take
            // their figure from Cardex.CardexQuickNoDepo for the row's kalaPK and fpCode.
            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
            {
                if (grid1["mojoodiInSanadTime", grid1.CurrentCell.RowIndex].Tag.ToString()==String.Empty)
                {
                    grid1["mojoodiInSanadTime", grid1.CurrentCell.RowIndex].Tag = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", PublicVars.fpCode);
                    grid1["mojoodiInSanadTime", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["mojoodiInSanadTime", grid1.CurrentCell.RowIndex].Tag.ToString());
                }
                grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Tag = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", PublicVars.fpCode);
                grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Tag.ToString());
            }


            // Manager quantity defaults to "0" when the cell is null or empty.
            if (grid1["managerQuantity", grid1.CurrentCell.RowIndex].Value == null)
            {
                grid1["managerQuantity", grid1.CurrentCell.RowIndex].Value = "0";
            }
            else
            {
                if (grid1["managerQuantity", grid1.CurrentCell.RowIndex].Value.ToString() == String.Empty)
                {
                    grid1["managerQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                }
            }
            // GetColsinGrid supplies numbers whose text forms are price column names. Each of
            // these columns on the row is normalised into a raw Tag and a formatted Value. A null
            // cell, or any failure while normalising, leaves "0" in both.
            List<long> grids = new List<long>(GetColsinGrid());
            List<double> prices = new List<double>();
            for (int i = 0; i < grids.Count; i++)
            {
                try
                {
                    if (grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Value == null)
                    {
                        grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Tag = "0";
                        grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Value = "0";
                    }
                    else
                    {
                        grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Tag = grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                        grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                catch
                {
                    grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Value = "0";
                }

                // Only non-zero prices are candidates for the minimum, so a zero cell never counts
                // as the lowest quote.
                if (Convert.ToDouble(grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Tag) != 0)
                {
                    prices.Add(Convert.ToDouble(grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Tag));
                }
            }

            // Marks every price column equal to the lowest quote. Colours are first reset to
            // white, but Maroon cells keep their colour throughout. The headers of the matching
            // columns are appended to minPrice, each with a leading comma. For example, prices
            // 500, 450 and 450 under headers A, B and C give ",B,C", with B and C turning light
            // green. If there are no non-zero prices, minPrice and the colours are left as they
            // were.
            if (prices.Count > 0)
            {
                grid1["minPrice", grid1.CurrentCell.RowIndex].Value = String.Empty;
                double lowestQuote = prices.Min();
                for (int i = 0; i < grids.Count; i++)
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells[grids[i].ToString()].Style.BackColor != Color.Maroon)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells[grids[i].ToString()].Style.BackColor = Color.White;
                    }
                    if (Convert.ToDouble(grid1[grids[i].ToString(), grid1.CurrentCell.RowIndex].Tag) == lowestQuote)
                    {
                        grid1["minPrice", grid1.CurrentCell.RowIndex].Value = grid1["minPrice", grid1.CurrentCell.RowIndex].Value + "," + grid1.Columns[grids[i].ToString()].HeaderText;
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells[grids[i].ToString()].Style.BackColor != Color.Maroon)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[grids[i].ToString()].Style.BackColor = Color.LightGreen;
                        }
                    }
                }
            }

            // Fills the last purchase price from the first element returned for the row's product,
            // as of calendar2's date. The raw value goes in Tag and the formatted one in Value.
            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "lastkharid")
            {
                grid1["lastKharid", grid1.CurrentCell.RowIndex].Tag = Public.Class1.GetPriceLastKharid(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), calendar2.GetDate())[0];
                grid1["lastKharid", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["lastKharid", grid1.CurrentCell.RowIndex].Tag.ToString());
            }
            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "lastcustomer")
            {
                grid1["lastCustomer", grid1.CurrentCell.RowIndex].Value = Public.Class1.GetLastKharidCustomer(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), calendar2.GetDate());
            }
        }


        /// <summary>
        /// Sets the flag that lets cell validation open the product search dialog. Validation that
        /// runs before the grid has ever been entered skips the dialog.
        /// </summary>
        private void grid1_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
        }

        /// <summary>
        /// Fills grid1 from ctdt, one grid row per source row, at indexes from 0 upward. It first
        /// runs toolStripButton1's click handler, then adds the rows, then copies each field. Any
        /// exception shows its message, and the rows already written stay as they are.
        /// </summary>
        private void FillFromCTDT()
        {
            try
            {
                toolStripButton1.PerformClick();
                if (ctdt.Rows.Count == 1)
                {
                    grid1.Rows.Add(ctdt.Rows.Count);
                }
                else
                {
                    // The loop below writes rows 0 to Count-1, so all of those indexes must exist.
                    // With zero source rows, Add(0) throws and the catch shows the message.
                    grid1.Rows.Add(ctdt.Rows.Count);
                }
                // Quantities keep the raw string in Tag and the formatted text in Value, matching
                // what CellValidated later reads. Current stock is not copied from ctdt: it is
                // recomputed from the cardex for each row's productPK.
                for (int i = 0; i < ctdt.Rows.Count; i++)
                {
                    grid1["code", i].Value = ctdt.Rows[i]["productCode"].ToString();
                    grid1["product", i].Value = ctdt.Rows[i]["productName"].ToString();
                    grid1["serial", i].Value = ctdt.Rows[i]["serialNo"].ToString();
                    grid1["kalaPK", i].Value = ctdt.Rows[i]["productPK"].ToString();
                    grid1["mojoodiNow", i].Tag = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(ctdt.Rows[i]["productPK"]), "1300/01/01", "1450/01/01", PublicVars.fpCode);
                    grid1["mojoodiNow", i].Value = Public.Class1.money(grid1["mojoodiNow", i].Tag.ToString());
                    grid1["littleUnitQuantity", i].Tag = ctdt.Rows[i]["littleUnitQuantity"].ToString();
                    grid1["littleUnitQuantity", i].Value = Public.Class1.money(ctdt.Rows[i]["littleUnitQuantity"].ToString());
                    grid1["bigUnitQuantity", i].Tag = ctdt.Rows[i]["bigUnitQuantity"].ToString();
                    grid1["bigUnitQuantity", i].Value = Public.Class1.money(ctdt.Rows[i]["bigUnitQuantity"].ToString());
                    grid1["description", i].Value = ctdt.Rows[i]["description"].ToString();
                    grid1["quan", i].Value = ctdt.Rows[i]["quantity"].ToString();
                    // The unit cell shows the unit name, with the unit code in its Tag and the
                    // unit pk in vahedPK.
                    grid1.Rows[i].Cells["unit"].Value = ctdt.Rows[i]["unitName"].ToString();
                    grid1.Rows[i].Cells["unit"].Tag = ctdt.Rows[i]["unitCode"].ToString();
                    grid1.Rows[i].Cells["vahedPK"].Value = ctdt.Rows[i]["unitPK"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
