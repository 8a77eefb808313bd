/*
 * Keeps one invoice line in grid1 consistent after each confirmed cell edit. It works from
 * MainFormFactor form state: dontDoActions, dontDoActionWhenSaving, status, factorType, the
 * pricing mode in comboBoxEx2, the customer key in comboBox1.Tag and the date from calendar2. Data
 * flows from the edited cell through database lookups into the row's Value and Tag pairs, with
 * numbers built into the SQL text by ToSqlNumber and quoted values by ToSqlText. It then moves on
 * to the quantity, discount, tax and cost columns in that order, because each stage reads the Tags
 * the one before it wrote. Modal search, price-type and price-list dialogs can open part way
 * through, and the later stages read whatever the grid holds when they close. The handler also
 * writes the form fields wichFocus, firstTime and quantity, and ends by calling
 * CalculateTotalPrice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Recomputes one invoice row after a cell is confirmed. It resolves product and warehouse
        /// entries, fills missing dimensions and unit prices according to the pricing mode in
        /// comboBoxEx2, and derives quantity, discount, tax and cost totals. It then shows stock
        /// and price warnings and finally refreshes the invoice totals. Most stages have their own
        /// catch, so a failure in one lets the later ones run. An exception outside those stages
        /// reaches the outer catch and silently skips everything after it, including
        /// CalculateTotalPrice. The row is taken from CurrentCell in most places and from e in
        /// others.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // When dontDoActions is set, the handler does nothing.
            if (!dontDoActions)
            {
                // Every step from here reads the row through grid1.CurrentCell. If no cell is
                // current, the first such read throws and the outer catch ends the handler without
                // marking the row or touching any column.
                try
                {
                    // Marks the row as changed on every validated cell, even when nothing below
                    // applies.
                    grid1["edited", grid1.CurrentCell.RowIndex].Value = "1";
                    // A null unit price also clears its Tag, so the pricing steps below treat the
                    // row as unpriced.
                    if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        // Clearing the Tag matters because pooshSabet, order and tab decide from
                        // the Tag, not the Value. A price Tag left from an earlier entry would
                        // otherwise count as a price already entered and stop those modes from
                        // pricing the row again.
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;

                    }
                    // This inner try covers only product and depo resolution. A failed query, a
                    // missing row or a kalaPK that Convert.ToInt64 cannot parse ends both regions
                    // here. The handler then goes on to the dimension defaults with the row as far
                    // as it got.
                    try
                    {

                        #region [product]

                        // The product cell has three cases: null, blank after trimming, and text.
                        // Null and blank open ProductSearch1 under focusToGrid, except for
                        // bkhadamatcarfix invoices and while saving. Numeric text is resolved as a
                        // code, and any other text is kept.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                        {
                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
                            {
                                // In the null case wichFocus becomes product before any other
                                // test, so it is set even when firstTime or focusToGrid keeps the
                                // search closed. The blank and unknown-code cases set it only
                                // inside the focusToGrid check.
                                wichFocus = "product";
                                // On a form that is neither new nor being edited, the first empty
                                // product only clears firstTime; no search opens.
                                if (firstTime && (status != "new" && status != "edit"))
                                {
                                    // firstTime is cleared here and nowhere else in this handler.
                                    // Only the first null product after it is set skips the
                                    // search; the next one goes on to the focusToGrid test.
                                    firstTime = false;
                                }
                                else
                                {
                                    // When focusToGrid is false, an empty product is left empty
                                    // and no search opens. The same flag gates the blank and
                                    // unknown-code cases below.
                                    if (focusToGrid)
                                    {
                                        // For bkhadamatcarfix invoices, compared
                                        // case-insensitively, an empty product never opens the
                                        // search.
                                        if (factorType.ToLower() == "bkhadamatcarfix")
                                        {
                                        }
                                        else
                                        {
                                            // No dialog opens while saving.
                                            if (!dontDoActionWhenSaving)
                                            {
                                                // The search is given the caller name and a list
                                                // holding the single value 1. The same two arguments
                                                // are built in each of the three places the product
                                                // search opens.
                                                List<int> selectedCollection = new List<int>();
                                                selectedCollection.Add(1);
                                                // ProductSearch1 is shown modally, so GetUnit runs
                                                // only after the dialog closes.
                                                Public.ProductSearch1 ddd = new Public.ProductSearch1("CylaNoMainForm", selectedCollection);
                                                ddd.ShowDialog();
                                                GetUnit();
                                            }
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // Trim makes whitespace-only text count as blank. Unlike the null
                                // case, this path has no firstTime test, so blank text opens the
                                // search even while firstTime is set.
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString().Trim() == string.Empty)
                                {
                                    if (focusToGrid)
                                    {
                                        wichFocus = "product";
                                        if (factorType.ToLower() == "bkhadamatcarfix")
                                        {
                                        }
                                        else
                                        {
                                            if (!dontDoActionWhenSaving)
                                            {
                                                List<int> selectedCollection = new List<int>();
                                                selectedCollection.Add(1);
                                                Public.ProductSearch1 ddd = new Public.ProductSearch1("CylaNoMainForm", selectedCollection);
                                                ddd.ShowDialog();
                                                GetUnit();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Numeric text is taken as a product code. Text that is not a
                                    // number, such as a name already filled in, is left as it is.
                                    if (Public.Class1.IsNumber(grid1["product", grid1.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        // The code passes through ToSqlNumber before it enters the
                                        // query, so typed text such as "0012" is looked up as 12
                                        // and "1,250" as 1250. Text that IsNumber accepts but
                                        // decimal.Parse rejects throws, and the inner catch leaves
                                        // the cell as typed.
                                        DataTable dt21 = new DataTable();
                                        dt21 = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode + " and code = " + ToSqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value));
                                        // An unknown code reopens the search, under the same focus
                                        // and saving rules as an empty cell.
                                        if (dt21.Rows.Count < 1)
                                        {
                                            if (focusToGrid)
                                            {
                                                wichFocus = "product";
                                                if (factorType.ToLower() == "bkhadamatcarfix")
                                                {
                                                }
                                                else
                                                {
                                                    if (!dontDoActionWhenSaving)
                                                    {
                                                        List<int> selectedCollection = new List<int>();
                                                        selectedCollection.Add(1);
                                                        Public.ProductSearch1 ddd = new Public.ProductSearch1("CylaNoMainForm", selectedCollection);
                                                        ddd.ShowDialog();
                                                        GetUnit();
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // On a match the cell shows the name, while kalaCode
                                            // and the cell Tag keep the code and kalaPK keeps the
                                            // key. Later steps read these, not the displayed name.
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = dt21.Rows[0]["name"].ToString();
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaCode"].Value = dt21.Rows[0]["code"].ToString();
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = dt21.Rows[0]["code"].ToString();
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = dt21.Rows[0]["pk"].ToString();
                                            // GetUnit runs only after kalaPK, kalaCode and the
                                            // product Tag hold the matched row. On the search
                                            // paths it runs after the dialog closes instead.
                                            GetUnit();
                                        }
                                        // The table is disposed on the match and no-match paths
                                        // alike, after any search dialog has closed.
                                        dt21.Dispose();
                                    }
                                }
                            }
                        }

                        #endregion

                        #region [depo]

                        // The depo region sets the tax choice first and then resolves the
                        // warehouse entry. The af lookup uses kalaPK, so it can pick up the
                        // product's own flag only once a product has been resolved on this row.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                        {
                            // The tax choice is set only on new invoices. afCalc "2" takes the
                            // product's own af flag, "4" always calculates tax, and any other
                            // value leaves the af cell as it was.
                            if (status == "new")
                            {
                                DataTable dt = new DataTable();
                                // Only the first settings row for the current fpCode is read, and
                                // afcalc is compared as text. With no settings row, af keeps
                                // whatever it held.
                                dt = Public.DBManagement.MainAction.PublicSelect("select afCalc from settingselletra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dt.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    if (dt.Rows[0]["afcalc"].ToString() == "2")
                                    {
                                        DataTable dt2 = new DataTable();
                                        dt2 = Public.DBManagement.MainAction.PublicSelect("select af from products where pk = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                        if (dt2.Rows.Count < 1)
                                        {
                                        }
                                        else
                                        {
                                            // af is compared as text with "1". Any other value
                                            // selects the not-calculated choice, DBNull included,
                                            // since its text is empty.
                                            if (dt2.Rows[0]["af"].ToString() == "1")
                                            {
                                                grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                            }
                                            else
                                            {
                                                grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه نشود";
                                            }
                                        }
                                    }
                                    else if (dt.Rows[0]["afcalc"].ToString() == "4")
                                    {
                                        grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                    }
                                }
                                dt.Dispose();
                            }
                            // The warehouse cell follows the product pattern: null, empty, numeric
                            // code, or other text. Each path that needs a choice opens DepoSearch1
                            // with the product key, unless a save is in progress.
                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value == null)
                            {
                                // pkKala 0 is passed when no product is chosen yet.
                                long pkKala;
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                {
                                    pkKala = 0;
                                }
                                else
                                {
                                    // kalaPK holds the key as text from the product lookup.
                                    // Convert.ToInt64 parses it and throws on non-numeric text,
                                    // which ends this stage through the inner catch without
                                    // opening the search.
                                    pkKala = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                }
                                if (!dontDoActionWhenSaving)
                                {
                                    wichFocus = "depo";
                                    // The warehouse search is modal and receives the product key,
                                    // or 0 when there is none, so nothing after it runs until the
                                    // dialog closes.
                                    Public.DepoSearch1 frm43 = new Public.DepoSearch1("CylaNoMainForm", pkKala);
                                    frm43.ShowDialog();
                                }
                            }
                            else
                            {
                                // Unlike the product cell, the warehouse text is not trimmed. A
                                // cell holding only spaces is not treated as empty and goes on to
                                // the IsNumber test.
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString() == string.Empty)
                                {
                                    long pkKala;
                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                    {
                                        pkKala = 0;
                                    }
                                    else
                                    {
                                        pkKala = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                    }
                                    if (!dontDoActionWhenSaving)
                                    {
                                        wichFocus = "depo";
                                        Public.DepoSearch1 frm43 = new Public.DepoSearch1("CylaNoMainForm", pkKala);
                                        frm43.ShowDialog();
                                    }
                                }
                                else
                                {
                                    // A numeric entry is taken as a warehouse code. On a match the
                                    // cell shows code and name, its Tag keeps the code, and
                                    // anbarPK keeps the key.
                                    if (Public.Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString()))
                                    {
                                        // The typed code is copied to the Tag before the query,
                                        // and the query reads it from there. If no warehouse
                                        // matches, the Tag keeps the typed code while the search
                                        // opens.
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value;
                                        DataTable dt21 = new DataTable();
                                        dt21 = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + ToSqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag));
                                        if (dt21.Rows.Count < 1)
                                        {
                                            long pkKala;
                                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                            {
                                                pkKala = 0;
                                            }
                                            else
                                            {
                                                pkKala = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                            }
                                            if (!dontDoActionWhenSaving)
                                            {
                                                wichFocus = "depo";
                                                Public.DepoSearch1 frm43 = new Public.DepoSearch1("CylaNoMainForm", pkKala);
                                                frm43.ShowDialog();
                                            }
                                        }
                                        else
                                        {

                                            // On a match the display joins code and name with one
                                            // space, so code 3 and name Main give "3 Main". The
                                            // Tag keeps only the code.
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = dt21.Rows[0]["code"].ToString() + " " + dt21.Rows[0]["name"].ToString();
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = dt21.Rows[0]["code"].ToString();
                                            // anbarPK is stored as text. The stock checks further
                                            // down convert it with Convert.ToInt64 and pass it to
                                            // the Cardex reports and to the ns query.
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = dt21.Rows[0]["pk"].ToString();
                                        }
                                        dt21.Dispose();
                                    }
                                    else
                                    {
                                        // Non-numeric text is kept when anbarPK is already set.
                                        // Otherwise the warehouse search opens.
                                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value == null)
                                        {
                                            // pkKala starts at 0 and is replaced by the row's
                                            // product key when one is set. This path is reached
                                            // only for non-numeric text on a row with no anbarPK.
                                            long pkKala = 0;
                                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                            {
                                                pkKala = 0;
                                            }
                                            else
                                            {
                                                pkKala = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                            }
                                            if (!dontDoActionWhenSaving)
                                            {
                                                wichFocus = "depo";
                                                Public.DepoSearch1 frm43 = new Public.DepoSearch1("CylaNoMainForm", pkKala);
                                                frm43.ShowDialog();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                    }
                    catch
                    {

                    }


                    // a and b start at 0. The pricing branches below treat a Tag of "0" as not yet
                    // entered and fill it from the product's stored length and width.
                    if (grid1["a", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        // The later dimension tests compare Tag.ToString() with "0". That matches
                        // both the integer set here and the string the try below writes.
                        grid1["a", grid1.CurrentCell.RowIndex].Value = 0;
                        grid1["a", grid1.CurrentCell.RowIndex].Tag = 0;
                    }
                    if (grid1["b", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        grid1["b", grid1.CurrentCell.RowIndex].Value = 0;
                        grid1["b", grid1.CurrentCell.RowIndex].Tag = 0;
                    }
                    try
                    {


                        // Across this grid, Value holds the display text and Tag holds the number
                        // used in arithmetic, with thousands separators removed. For example,
                        // Value "1,250" gives Tag "1250". Every calculation below reads the Tag,
                        // not the Value.
                        grid1["a", grid1.CurrentCell.RowIndex].Tag = grid1["a", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",","");
                        grid1["b", grid1.CurrentCell.RowIndex].Tag = grid1["b", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");




                    }
                    catch
                    {
                    }

                    // FindPrice runs when no unit price is shown or when its Tag is below 1. A
                    // null Tag converts to 0 and counts as missing.
                    if (comboBoxEx2.SelectedItem.Tag.ToString() == "pooshMot")
                    {
                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            // FindPrice takes no arguments, so it works from the form and grid
                            // state as it stands here, after a and b have their defaults.
                            FindPrice();
                        }
                        else if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1)
                        {
                            FindPrice();
                        }

                    }


                    // Each of the three pricing modes below has its own try. A failure in one
                    // mode's lookups leaves the price as it was, and the handler goes on. The
                    // modes compare against distinct text, so only one of them matches a given
                    // selection.
                    try
                    {

                        if (comboBoxEx2.SelectedItem.Tag.ToString() == "pooshSabet")
                        {
                            // Priced only when the Tag is null, "0" or empty, so a typed price is
                            // never replaced.
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag == null || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == "0" || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == string.Empty)
                            {
                                DataTable dt = new DataTable();
                                // A product with no cylanoProducts row throws at Rows[0], and
                                // the catch below leaves the price as it was.
                                dt = Public.DBManagement.MainAction.PublicSelect("select * from cylanoProducts where productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                                // Each dimension is filled from the product's stored size only
                                // while its Tag is "0", so a size typed into a or b is kept. After
                                // filling, the Tag holds the raw database value rather than text.
                                if (grid1["a", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                                {
                                    grid1["a", grid1.CurrentCell.RowIndex].Tag = dt.Rows[0]["length"];
                                    grid1["a", grid1.CurrentCell.RowIndex].Value = dt.Rows[0]["length"];
                                }
                                if (grid1["b", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                                {
                                    grid1["b", grid1.CurrentCell.RowIndex].Tag = dt.Rows[0]["width"];
                                    grid1["b", grid1.CurrentCell.RowIndex].Value = dt.Rows[0]["width"];
                                }
                                DataTable dt2 = new DataTable();
                                // The fabric price row is found by the fabricPriceEuroPK key
                                // stored on the product row, within the current fpCode.
                                dt2 = Public.DBManagement.MainAction.PublicSelect("select * from mehler where pk = " + ToSqlNumber(dt.Rows[0]["fabricPriceEuroPK"]) + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dt2.Rows.Count > 0)
                                {
                                    // The price formula is fed the stored width and length from
                                    // cylanoProducts, width first, and never the a and b cells.
                                    // Typing a different size changes the display but not this
                                    // price. Only the rounded result is stored.
                                    double fabricEuroPrice = Convert.ToDouble(dt2.Rows[0]["price"]);

                                    // Math.Round rounds halves to even, so 2.5 becomes 2 and 3.5
                                    // becomes 4.
                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = Math.Round(Class1.Benefit30PercentCalc(Convert.ToDouble(dt.Rows[0]["width"]), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["surfaceFactor"]), fabricEuroPrice, Convert.ToDouble(dt.Rows[0]["fabrication_m2"]), Convert.ToDouble(dt.Rows[0]["iron1"]), Convert.ToDouble(dt.Rows[0]["priceAccessories"])));

                                }
                                else
                                {
                                    // With no mehler row, the item is priced at 0.
                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = 0;
                                }

                                // The display is rebuilt from the Tag in both cases, so the
                                // computed price and the 0 price each show in money format.
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());

                                dt.Dispose();
                                dt2.Dispose();
                            }
                        }
                    }
                    catch
                    {

                    }

                    try
                    {

                        // In order mode the dimensions and price come from the product's order
                        // revisions. If the revision query returns no row, Rows[0] throws, and
                        // this stage's catch leaves dimensions and price as they were.
                        if (comboBoxEx2.SelectedItem.Tag.ToString() == "order")
                        {
                            DataTable dt = new DataTable();
                            // The product's newest order revision is used: its largest
                            // revisionCode, then that revision's row for length, width and
                            // pricing.
                            dt = Public.DBManagement.MainAction.PublicSelect("select max(revisionCode) as maxCode from cylanoProductsOrders where productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                            DataTable dt2 = new DataTable();

                            dt2 = Public.DBManagement.MainAction.PublicSelect("select * from cylanoProductsOrders where productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and revisionCode = " + ToSqlNumber(dt.Rows[0]["maxCode"]) + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            // As in pooshSabet, a and b are filled only while their Tag is "0",
                            // here from the newest revision's length and width.
                            if (grid1["a", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                            {
                                grid1["a", grid1.CurrentCell.RowIndex].Tag = dt2.Rows[0]["length"];
                                grid1["a", grid1.CurrentCell.RowIndex].Value = dt2.Rows[0]["length"];
                            }
                            if (grid1["b", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                            {
                                grid1["b", grid1.CurrentCell.RowIndex].Tag = dt2.Rows[0]["width"];
                                grid1["b", grid1.CurrentCell.RowIndex].Value = dt2.Rows[0]["width"];
                            }



                            try
                            {
                                // A null Tag converts to 0 and is recomputed. Tag.ToString is
                                // reached only for a price of 1 or more, so it never meets null.
                                if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1 || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == string.Empty)
                                {
                                    // The order price comes from the product key, the revision's
                                    // stored length and width, and the revision code; the a and b
                                    // cells do not take part. It is rounded with Math.Round like
                                    // the other computed prices.
                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = Math.Round(Class1.OrdersTotalTDiscountCalc(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToDouble(dt2.Rows[0]["length"]), Convert.ToDouble(dt2.Rows[0]["width"]), Convert.ToInt64(dt.Rows[0]["maxCode"])));
                                }
                                // The display is rebuilt even when the existing price is kept, so
                                // a price typed as "1250" ends up shown in money format.
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            catch
                            {
                                // Reached when the existing Tag is not a number; the price is then
                                // recomputed without checking it.
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = Math.Round(Class1.OrdersTotalTDiscountCalc(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToDouble(dt2.Rows[0]["length"]), Convert.ToDouble(dt2.Rows[0]["width"]), Convert.ToInt64(dt.Rows[0]["maxCode"])));

                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            dt2.Dispose();


                        }
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {

                        if (comboBoxEx2.SelectedItem.Tag.ToString() == "tab")
                        {
                            DataTable dt = new DataTable();
                            // Tab pricing reads one row of cylanoProductsTab and leaves a and b
                            // untouched. The height and width it uses come from that row.
                            dt = Public.DBManagement.MainAction.PublicSelect("select * from cylanoProductsTab where productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + Public.PublicVars.fpCode.ToString());


                            try
                            {
                                // Same rule as the order branch: a missing price or one below 1 is
                                // replaced from TabFinalPrice, and a non-numeric Tag is replaced
                                // in the catch.
                                if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1 || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == string.Empty)
                                {
                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = Math.Round(Class1.TabFinalPrice(Convert.ToDouble(dt.Rows[0]["height"]), Convert.ToDouble(dt.Rows[0]["width"]), Convert.ToDouble(dt.Rows[0]["kablQuantity"]), Convert.ToDouble(dt.Rows[0]["separi"]), Convert.ToDouble(dt.Rows[0]["soorakhkari"]), Convert.ToDouble(dt.Rows[0]["jooshkari"]), Convert.ToDouble(dt.Rows[0]["etesalat"]), Convert.ToDouble(dt.Rows[0]["peres"]), Convert.ToDouble(dt.Rows[0]["kabl"]), Convert.ToDouble(dt.Rows[0]["anker"]), Convert.ToDouble(dt.Rows[0]["haml"]), Convert.ToDouble(dt.Rows[0]["engineer"]), Convert.ToDouble(dt.Rows[0]["sood"])));
                                }
                                // As in the order branch, the display is rebuilt from the Tag
                                // whether or not the price was recomputed.
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            catch
                            {
                                // If reading the tab row is what failed, for example when the
                                // product has no cylanoProductsTab row, this same call throws
                                // again. The exception reaches this stage's outer catch and the
                                // price stays as it was. The order branch behaves the same way.
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = Math.Round(Class1.TabFinalPrice(Convert.ToDouble(dt.Rows[0]["height"]), Convert.ToDouble(dt.Rows[0]["width"]), Convert.ToDouble(dt.Rows[0]["kablQuantity"]), Convert.ToDouble(dt.Rows[0]["separi"]), Convert.ToDouble(dt.Rows[0]["soorakhkari"]), Convert.ToDouble(dt.Rows[0]["jooshkari"]), Convert.ToDouble(dt.Rows[0]["etesalat"]), Convert.ToDouble(dt.Rows[0]["peres"]), Convert.ToDouble(dt.Rows[0]["kabl"]), Convert.ToDouble(dt.Rows[0]["anker"]), Convert.ToDouble(dt.Rows[0]["haml"]), Convert.ToDouble(dt.Rows[0]["engineer"]), Convert.ToDouble(dt.Rows[0]["sood"])));

                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            dt.Dispose();




                        }

                    }
                    catch (Exception)
                    {
                    }

                    #region [product]

                    // canSaveZeroPrice is copied to the row only when the product column is
                    // validated and a product key is set.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                    {
                        // A row without a product keeps its canSaveZeroPrice cell unchanged.
                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                        {

                            DataTable dt = new DataTable();
                            dt = Public.DBManagement.MainAction.PublicSelect("select canSaveZeroPrice from products where fpcode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                            if (dt.Rows.Count > 0)
                            {
                                // The raw database value is stored, DBNull included. Nothing in
                                // this handler reads canSaveZeroPrice back.
                                grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value = dt.Rows[0]["canSaveZeroPrice"];
                            }

                            dt.Dispose();
                        }

                    }
                    #endregion

                    // A non-numeric entry in these columns is reset to "0" in both Value and Tag.
                    // Null or empty entries are left for the later defaults.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        // The reset Value "0" is read again by the unit quantity region below,
                        // which copies it to the Tag and reformats the display.
                        if (grid1["bigUnitQuantity", e.RowIndex].Value != null && grid1["bigUnitQuantity", e.RowIndex].Value.ToString() != string.Empty)
                            if (!Public.Class1.IsNumber(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString()))
                            {
                                grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (grid1["littleUnitQuantity", e.RowIndex].Value != null && grid1["littleUnitQuantity", e.RowIndex].Value.ToString() != string.Empty)
                            if (!Public.Class1.IsNumber(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString()))
                            {
                                // A small-unit quantity reset to "0" leads the quantity block
                                // below into its "0" branches.
                                grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricehazineh")
                    {
                        if (grid1["uniqPriceHazineh", e.RowIndex].Value != null && grid1["uniqPriceHazineh", e.RowIndex].Value.ToString() != string.Empty)
                            if (!Public.Class1.IsNumber(grid1["uniqPriceHazineh", grid1.CurrentCell.RowIndex].Value.ToString()))
                            {
                                // Nothing else in this handler reads uniqPriceHazineh, so this
                                // reset is the only processing it gets here.
                                grid1["uniqPriceHazineh", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["uniqPriceHazineh", grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                    {
                        if (grid1["arzPrice", e.RowIndex].Value != null && grid1["arzPrice", e.RowIndex].Value.ToString() != string.Empty)
                            if (!Public.Class1.IsNumber(grid1["arzPrice", grid1.CurrentCell.RowIndex].Value.ToString()))
                            {
                                // After the reset, the arzPrice step below finds the Value "0" and
                                // copies it to the Tag, so the foreign-to-local conversion is
                                // skipped.
                                grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                    {
                        if (grid1["hazineh", e.RowIndex].Value != null && grid1["hazineh", e.RowIndex].Value.ToString() != string.Empty) if (!Public.Class1.IsNumber(grid1["hazineh", grid1.CurrentCell.RowIndex].Value.ToString()))
                            {
                                // A cost reset to "0" is reformatted by the hazineh step in the
                                // unit quantity region and then adds nothing to totalPrice3.
                                grid1["hazineh", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["hazineh", grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {


                        try
                        {
                            // Line total from the unit-price Tag times quan's Tag, rounded to
                            // whole units. Any conversion failure leaves totalPrice1 unchanged.
                            grid1["totalPrice1", e.RowIndex].Tag = Math.Round((Convert.ToDouble(grid1["uniqPrice", e.RowIndex].Tag) * Convert.ToDouble(grid1["quan", e.RowIndex].Tag)));
                            // When the quantity block below succeeds, it writes totalPrice1 again,
                            // without rounding. It uses quan and the unit-price Tag rebuilt in the
                            // unit quantity region. This rounded total lasts only if that block
                            // fails or skips its assignments.
                            grid1["totalPrice1", e.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", e.RowIndex].Tag.ToString());
                        }
                        catch { }




                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                    {
                        // A DBNull entry resets to 0. Otherwise the Tag keeps the entered text
                        // minus thousands separators.
                        if (grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value == DBNull.Value)
                        {
                            // The Tag becomes the integer 0 and the display the string "0". The
                            // conversion step below then sees no foreign price and leaves the unit
                            // price alone.
                            grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag = 0;
                            grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        else
                        {
                            grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "arzprice")
                    {
                        if (grid1["arzPrice", grid1.CurrentCell.RowIndex].Value == DBNull.Value)
                        {
                            grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = 0;
                            grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        else
                        {
                            grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "arzprice" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                    {
                        // A Tag that is still null converts to 0, so the local price is not
                        // touched until both a foreign price and a rate have been entered.
                        if (Convert.ToDouble(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag) > 0 && Convert.ToDouble(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag) > 0)
                        {
                            // The local unit price is the foreign unit price times the rate, not
                            // rounded: 12.5 at a rate of 40000 gives 500000. Both must be above
                            // zero; otherwise the unit price is left alone.
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag));
                            // This step runs on foreign-price and rate edits, not on uniqPrice
                            // edits, so the unit quantity region leaves the new Tag as it is. The
                            // quantity block below then builds totalPrice1 from it.
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                    {
                        // The rate is copied only when a foreign price is entered and this row has
                        // no rate Value at all. An existing rate, even "0", is kept.
                        if (grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty && grid1["arzPrice", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            // An empty rate on a row other than the first is copied from the row
                            // above, so a run of lines in one currency needs the rate typed once.
                            // The first row has no row above and keeps its empty rate.
                            if (grid1.CurrentCell.RowIndex > 0)
                            {
                                grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice", grid1.CurrentCell.RowIndex - 1].Tag;
                                grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice", grid1.CurrentCell.RowIndex - 1].Tag;
                                // This copy runs after the foreign-to-local conversion above, so
                                // the unit price picks up the copied rate only on a later
                                // validation of either cell. The row above must have a rate Tag; a
                                // null one makes ToString throw, and the outer catch ends the
                                // handler.
                                grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["arzPrice", grid1.CurrentCell.RowIndex - 1].Tag.ToString());
                            }

                        }
                    }


                    #region [**********************فروش و خرید********************************]
                    if (factorType == "foroosh" || factorType == "bkharid")
                    {
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            // The reorder check runs on unit-price edits for foroosh and bkharid
                            // rows that have a positive quantity and a chosen product.
                            if (Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) > 0 && Convert.ToDouble(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) > 0)
                            {
                                DataTable dt = new DataTable();
                                // The order-point switch is read per fpCode and compared as text
                                // with "1". With no settings row, or any other value, the warning
                                // is skipped.
                                dt = Public.DBManagement.MainAction.PublicSelect("select mojoodiLesThanNS from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dt.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    if (dt.Rows[0]["mojoodiLesThanNS"].ToString() == "1")
                                    {
                                        DataTable dt2 = new DataTable();
                                        dt2 = Public.DBManagement.MainAction.PublicSelect("select ns from products where pk = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                        if (dt2.Rows.Count < 1)
                                        {
                                        }
                                        else
                                        {
                                            // A product order point of 0 or less turns the warning
                                            // off for that product.
                                            if (Convert.ToDouble(dt2.Rows[0]["ns"]) > 0)
                                            {
                                                // Stock comes from CardexQuickNoDepo over a fixed,
                                                // very wide date span, and this row's quantity is
                                                // then removed. The warning fires at or below ns.
                                                // For example, stock 30, quan 25 and ns 5 leave 5,
                                                // which warns.
                                                double mojoodi = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", Public.PublicVars.fpCode);

                                                mojoodi -= Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                                                if (mojoodi <= Convert.ToDouble(dt2.Rows[0]["ns"]))
                                                {
                                                    // The notice is informational only. Price and
                                                    // quantity stay as entered, and the handler goes on
                                                    // once it is dismissed.
                                                    MessageBox.Show("موجودی این کالا به کمتر یا مساوی نقطه سفارش که " + (dt2.Rows[0]["ns"].ToString()) + " است میرسد ، لطفا به سفارش و تهیه این کالا اقدام نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                }
                                            }
                                        }


                                        dt2.Dispose();
                                    }
                                }

                                dt.Dispose();
                            }
                        }

                    }
                    #endregion

                    #region [unit quantity]

                    // After a quantity or amount edit, the Tag takes the comma-free text and the
                    // Value is reformatted through money. Re-validating an already formatted value
                    // therefore keeps the same number.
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
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    // A typed line total is normalised like the other amounts. The quantity block
                    // below writes totalPrice1 again whenever it reaches one of its total
                    // assignments, so the typed figure does not survive those paths.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice1")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    // A typed discounted total is normalised the same way. The discount region
                    // below writes totalPrice2 again unless a non-zero discount has a type other
                    // than "1" or "2".
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice2")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "hazineh")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }
                    // A typed final total is normalised here. The tax region below may then write
                    // totalPrice3 again from totalPrice25 and the cost.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                        {
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                            grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                        }

                    }

                    #endregion

                    try
                    {
                        // The previous-price lookup runs only when the small-unit quantity was the
                        // edited cell. The whole lookup shares one catch, so any failure leaves
                        // the price as it stood.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = "0";
                            }
                            // The last charged price is looked up only when the row has no usable
                            // price: "0", empty or "NaN". The step above turns a null price into
                            // "0" first, so the ToString calls here never meet null.
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "0" || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                            {
                                DataTable dtt = new DataTable();
                                // lastPrice is converted with Convert.ToInt16, and a DBNull
                                // setting throws. This block's catch then skips the lookup.
                                dtt = Public.DBManagement.MainAction.PublicSelect("select lastPrice from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dtt.Rows.Count < 1)
                                {

                                }
                                else
                                {
                                    // A lastPrice setting of 1 turns this lookup on.
                                    if (Convert.ToInt16(dtt.Rows[0]["lastPrice"]) == 1)
                                    {
                                        // dt2 starts as an empty table. For invoice types in
                                        // neither list no query runs, and the count check below
                                        // stops the lookup.
                                        DataTable dt2 = new DataTable();
                                        // Sales-side invoices draw on earlier foroosh, bkharid and
                                        // pamani lines; purchase-side invoices draw on kharid,
                                        // bforoosh and damani lines. Both are limited to
                                        // this product and the customer key held in comboBox1.Tag.
                                        if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pamani")
                                        {
                                            // These history queries filter by product, by the
                                            // customer key in comboBox1.Tag and by invoice type;
                                            // fpCode is not part of them. A null customer Tag puts
                                            // an empty number into the SQL text.
                                            dt2 = Public.DBManagement.MainAction.PublicSelect("SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + ") AND (FactorHeader.customerPK = " + ToSqlNumber(comboBox1.Tag) + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'bkharid' or FactorHeader.factorType = 'pamani')");

                                        }
                                        if (factorType == "kharid" || factorType == "bforoosh" || factorType == "damani")
                                        {
                                            dt2 = Public.DBManagement.MainAction.PublicSelect("SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + ") AND (FactorHeader.customerPK = " + ToSqlNumber(comboBox1.Tag) + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'damani')");

                                        }
                                        if (dt2.Rows.Count < 1)
                                        {

                                        }
                                        else
                                        {
                                            // MAX over no matching lines returns one row holding
                                            // NULL rather than no rows, so this NULL check is what
                                            // stops the lookup.
                                            if (dt2.Rows[0]["date"] == DBNull.Value)
                                            {
                                            }
                                            else
                                            {
                                                // The most recent line is found in three steps: the
                                                // latest date, then the latest time on that date,
                                                // then the unit price at that date and time. Date
                                                // and time are passed back in as quoted text.
                                                DataTable dt3 = new DataTable();
                                                if (factorType == "foroosh" || factorType == "pishfactorforoosh" || factorType == "bkharid" || factorType == "pamani")
                                                {
                                                    // The time query repeats the product, customer and
                                                    // type filters and adds the date found above, so it
                                                    // sees only lines from that latest date.
                                                    dt3 = Public.DBManagement.MainAction.PublicSelect("SELECT MAX(FactorHeader.time) AS time  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + ") AND (FactorHeader.customerPK = " + ToSqlNumber(comboBox1.Tag) + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'bkharid' or FactorHeader.factorType = 'pamani') AND (FactorHeader.date = '" + ToSqlText(dt2.Rows[0]["date"]) + "')");

                                                }
                                                if (factorType == "kharid" || factorType == "bforoosh" || factorType == "damani")
                                                {
                                                    dt3 = Public.DBManagement.MainAction.PublicSelect("SELECT MAX(FactorHeader.time) AS time  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + ") AND (FactorHeader.customerPK = " + ToSqlNumber(comboBox1.Tag) + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" + ToSqlText(dt2.Rows[0]["date"]) + "')");

                                                }
                                                if (dt3.Rows.Count < 1)
                                                {

                                                }
                                                else
                                                {
                                                    DataTable dt4 = new DataTable();
                                                    if (factorType == "foroosh" || factorType == "pishfactorforoosh" || factorType == "bkharid" || factorType == "pamani")
                                                    {
                                                        // The price query matches the exact date and time
                                                        // found above, with the same product, customer and
                                                        // type filters.
                                                        dt4 = Public.DBManagement.MainAction.PublicSelect("SELECT FactorBody.uniqPrice FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + ") AND (FactorHeader.customerPK = " + ToSqlNumber(comboBox1.Tag) + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'bkharid' or FactorHeader.factorType = 'pamani') AND (FactorHeader.date = '" + ToSqlText(dt2.Rows[0]["date"]) + "') AND  (FactorHeader.time = '" + ToSqlText(dt3.Rows[0]["time"]) + "')");
                                                    }
                                                    if (factorType == "kharid" || factorType == "bforoosh" || factorType == "damani")
                                                    {
                                                        dt4 = Public.DBManagement.MainAction.PublicSelect("SELECT FactorBody.uniqPrice FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + ") AND (FactorHeader.customerPK = " + ToSqlNumber(comboBox1.Tag) + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" + ToSqlText(dt2.Rows[0]["date"]) + "') AND  (FactorHeader.time = '" + ToSqlText(dt3.Rows[0]["time"]) + "')");

                                                    }
                                                    if (dt4.Rows.Count < 1)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        // If several lines share that date and time, the
                                                        // first row returned is used. SQL guarantees no row
                                                        // order without ORDER BY.
                                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = dt4.Rows[0]["uniqPrice"].ToString();
                                                        // The Tag holds the stored price as text. A DBNull
                                                        // price gives an empty Tag, which money then
                                                        // receives for the display.
                                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                    }
                                                }


                                                dt3.Dispose();
                                            }
                                        }
                                        dt2.Dispose();
                                    }
                                }
                                dtt.Dispose();
                            }
                        }
                    }
                    catch
                    {
                    }

                    if (factorType == "foroosh" || factorType == "pishfactorforoosh" || factorType == "bkharid")
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {

                            // The price-type dialog opens only when the unit price is below 1 and
                            // the product has entries in productToPriceType. The product is
                            // matched by the code in the product Tag, not by kalaPK.
                            if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1)
                            {

                                // A null unit-price Tag converts to 0 and counts as below 1, so a
                                // row with no price goes on to the settings check.
                                DataTable dt = new DataTable();
                                // insertSelleTraPrice is converted with Convert.ToInt16 outside
                                // any inner try, so a DBNull setting ends the handler through the
                                // outer catch. A missing settings row only skips the dialog.
                                dt = Public.DBManagement.MainAction.PublicSelect("select insertSelleTraPrice from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dt.Rows.Count < 1)
                                {

                                }
                                else
                                {
                                    if (Convert.ToInt16(dt.Rows[0]["insertSelleTraPrice"]) == 1)
                                    {
                                        DataTable dt2 = new DataTable();
                                        // productToPriceType is matched on the product code in the
                                        // product Tag, which the product lookup above sets from
                                        // the code column.
                                        dt2 = Public.DBManagement.MainAction.PublicSelect("select * from productToPriceType where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productCode = " + ToSqlNumber(grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                        if (dt2.Rows.Count < 1)
                                        {

                                        }
                                        else
                                        {
                                            // PriceTypes is shown modally with the product code,
                                            // the caller name and 1. The rest of the handler runs
                                            // on whatever the grid holds when it closes.
                                            Selletra.PriceTypes priceTypes = new Selletra.PriceTypes(Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag), "MainFormFactor", 1);
                                            priceTypes.ShowDialog();
                                        }

                                        dt2.Dispose();
                                    }

                                }
                                dt.Dispose();
                            }


                        }
                    }
                    // Every other invoice type enters here, pishfactorforoosh included. For that
                    // type, a unit-price edit can open the price-type dialog above, and a
                    // small-unit edit can fill buyPrice here.
                    if (factorType != "foroosh" && factorType != "bkharid")
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {

                            // A null price was already turned into "0" above, and "0" does not
                            // count as missing here. This fill therefore runs only for an empty or
                            // "NaN" price.
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                            {

                                DataTable dt = new DataTable();
                                dt = Public.DBManagement.MainAction.PublicSelect("select insertSelleTraPrice from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dt.Rows.Count < 1)
                                {

                                }
                                else
                                {
                                    if (Convert.ToInt16(dt.Rows[0]["insertSelleTraPrice"]) == 1)
                                    {
                                        DataTable dt2 = new DataTable();
                                        // salePrice is selected alongside buyPrice, but only
                                        // buyPrice is used. The lookup is by kalaPK within the
                                        // current fpCode.
                                        dt2 = Public.DBManagement.MainAction.PublicSelect("SELECT buyPrice,salePrice,fpCode from products WHERE PK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                        if (dt2.Rows.Count < 1)
                                        {

                                        }
                                        else
                                        {
                                            // Invoices that are not foroosh or bkharid take the
                                            // product's buyPrice.
                                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = dt2.Rows[0]["buyPrice"].ToString();
                                            // The Tag keeps the stored buyPrice as text, and the
                                            // display is formatted from it. A DBNull buyPrice
                                            // gives an empty Tag.
                                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());

                                        }
                                        dt2.Dispose();


                                    }

                                }
                                dt.Dispose();
                            }


                        }
                    }
                    // The price-list dialog does not depend on the price checks above and runs
                    // after them, so it opens even when a price was just filled in.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        DataTable dtD = new DataTable();
                        dtD = Public.DBManagement.MainAction.PublicSelect("select pricelist from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (dtD.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            if (dtD.Rows[0]["priceList"] != DBNull.Value)
                            {
                                // With priceList set to 1, the price-list dialog opens every time
                                // the small-unit quantity is validated. A null customer Tag
                                // converts to 0.
                                if (Convert.ToInt64(dtD.Rows[0]["priceList"]) == 1)
                                {
                                    // PriceList1 gets the product key, the customer key,
                                    // factorType, the caller name and the invoice date from
                                    // calendar2. A null kalaPK converts to 0 the same way as the
                                    // customer Tag.
                                    Public.PriceList1 priceList = new Public.PriceList1(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(comboBox1.Tag), factorType, "MainForm", calendar2.GetDate());
                                    priceList.ShowDialog();
                                }
                            }
                        }
                        dtD.Dispose();
                    }
                    // Only the Value is defaulted here; the Tag keeps whatever it held.
                    if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        // The quantity block below reads the Tag, not this Value, so a small-unit
                        // Tag that was never set converts to 0 there.
                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                    }

                    // Whatever the edited column, this block rebuilds quan and totalPrice1 from
                    // the quantity Tags and the unit-price Tag. Any exception leaves quan and
                    // totalPrice1 as they stood and is absorbed by the empty catch after it.
                    try
                    {

                        // With no big-unit entry, quan is the small-unit Tag alone. This branch
                        // and the ones below read the quantity Tags, so those must already be
                        // comma-free numbers.
                        if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                            // quantity is a form field, not a local, so the last computed quantity
                            // stays available to other members after this handler.
                            quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                            grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                            // For example, a small-unit Tag of 7 and a unit-price Tag of 3000 give
                            // quan 7 and totalPrice1 21000, not rounded.
                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag));
                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                        else
                        {
                            // These tests compare the displayed text with "0" exactly, not the
                            // number, so the branch taken depends on how the quantity is shown.
                            if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            {
                                if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    // A product cell holding a single space is treated as having
                                    // no product, and quan is left as it was.
                                    if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                    {
                                        DataTable dt = new DataTable();
                                        // The product's scale row is joined from productsScale by
                                        // the product's scale key. With no match, dt is empty and
                                        // quan and totalPrice1 stay as they were.
                                        dt = Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + Public.PublicVars.fpCode.ToString() + " and products.pk= " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                                        if (dt.Rows.Count > 0)
                                        {
                                            // Total quantity in small units: big units times
                                            // littleScale, plus loose small units. For example, 3
                                            // big units with littleScale 12 and 5 small units give
                                            // quan 41. At a unit-price Tag of 2000, totalPrice1 is
                                            // 82000. The total is not rounded here, unlike the
                                            // unit-price branch above.
                                            double quant = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt.Rows[0]["littleScale"]);
                                            quant += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                            quantity = quant;
                                            grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (quant * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag));
                                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());

                                        }
                                        dt.Dispose();
                                    }
                                }
                                else
                                {
                                    if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                    {
                                        DataTable dt = new DataTable();
                                        dt = Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + Public.PublicVars.fpCode.ToString() + " and products.code= " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                                        if (dt.Rows.Count > 0)
                                        {
                                            double quant = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt.Rows[0]["littleScale"]);
                                            quantity = quant;
                                            grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (quant * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag));
                                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());


                                        }
                                        dt.Dispose();
                                    }
                                }

                            }
                            else
                            {
                                // Here the small-unit entry is "0". The scale row is looked up by
                                // the product code in the product Tag rather than by kalaPK.
                                if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    DataTable dt = new DataTable();
                                    dt = Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + Public.PublicVars.fpCode.ToString() + " and products.code= " + ToSqlNumber(grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                    if (dt.Rows.Count > 0)
                                    {
                                        // For example, 2 big units with littleScale 12 and a
                                        // small-unit Tag of 0 give quan 24. At a unit price of
                                        // 1500, totalPrice1 becomes 36000.
                                        double q = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt.Rows[0]["littleScale"]);
                                        q += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                        quantity = q;
                                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (q * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag));
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                    dt.Dispose();
                                }
                                else
                                {
                                    // Both unit entries are "0", so quan becomes the small-unit
                                    // Tag and the line total follows from it.
                                    quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag));
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }

                            }
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        // The negative-stock warning covers only foroosh and bkharid, and only
                        // when the small-unit quantity was the edited cell. It therefore uses the
                        // quan just rebuilt above.
                        if (factorType == "foroosh" || factorType == "bkharid")
                        {
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                            {
                                // Stock is taken for this row's anbarPK. A negative result after
                                // this quantity only warns; it does not stop the entry. A missing
                                // anbarPK converts to 0. Exceptions from the stock report are
                                // swallowed here and the recalculation goes on.
                                double mojoodi = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", Public.PublicVars.fpCode);
                                // For example, stock 10 and quan 12 give −2 and the notice
                                // appears. Stock 12 gives 0 and it does not.
                                if (mojoodi - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) < 0)
                                {
                                    MessageBox.Show("موجودی این کالا منفی می شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                }



                            }

                        }
                    }
                    catch
                    {
                    }

                    if (factorType == "foroosh" || factorType == "bkharid")
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            // A null quan skips the per-warehouse check. This block has no inner
                            // try, so an exception from its queries or stock report ends the
                            // handler through the outer catch before the totals.
                            if (grid1["quan", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                DataTable dt = new DataTable();
                                dt = Public.DBManagement.MainAction.PublicSelect("select mojoodiLesThanNS from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dt.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    // The same mojoodiLesThanNS switch as the unit-price check
                                    // turns this check on. Here, though, the order point comes
                                    // from the ns table for the row's product and warehouse.
                                    if (dt.Rows[0]["mojoodiLesThanNS"].ToString() == "1")
                                    {
                                        DataTable dtNs = new DataTable();
                                        dtNs = Public.DBManagement.MainAction.PublicSelect("select quantity from ns where productpk = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and depopk = " + ToSqlNumber(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value) + "  and fpCode = " + Public.PublicVars.fpCode.ToString());
                                        if (dtNs.Rows.Count < 1)
                                        {
                                        }
                                        else
                                        {
                                            // This check uses the per-warehouse order point from
                                            // the ns table. It warns only when stock after this
                                            // row is strictly below that point. For example, stock
                                            // 30, quan 25 and quantity 5 leave 5, which does not
                                            // warn, unlike the product-level check above.
                                            double mojoodi = Reports.Cardex.Cardex.CardexQuickWithFPCode(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Public.PublicVars.fpCode, Public.PublicVars.publicConString) - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                                            if (mojoodi < Convert.ToDouble(dtNs.Rows[0]["quantity"]))
                                            {
                                                // The notice shows the ns quantity and does not
                                                // change the row. The handler continues once it is
                                                // dismissed.
                                                MessageBox.Show("کاربر گرامی ، موجودی کالا از مقدار نقطه سفارش که تعداد " + dtNs.Rows[0]["quantity"].ToString() + " می باشد ، کمتر شده است؛ لذا نسبت به سفارش و تهیه این کالا اقدام فرمائید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            }
                                        }



                                        dtNs.Dispose();
                                    }
                                }

                                dt.Dispose();
                            }
                        }
                    }

                    // The average-price warning covers foroosh and pishfactorforoosh and runs only
                    // on unit-price edits with a non-null price.
                    if (factorType == "foroosh" || factorType == "pishfactorforoosh")
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                DataTable dt = new DataTable();
                                dt = Public.DBManagement.MainAction.PublicSelect("select priceLesAvg from SettingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dt.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    // priceLesAvg is converted with Convert.ToInt16 outside any
                                    // inner try, so a DBNull setting ends the handler through the
                                    // outer catch.
                                    if (Convert.ToInt16(dt.Rows[0]["priceLesAvg"]) == 1)
                                    {
                                        DataTable dt2 = new DataTable();
                                        // Average purchase price over kharid lines for this
                                        // product, up to the invoice date. The invoice date is
                                        // passed as quoted text.
                                        dt2 = Public.DBManagement.MainAction.PublicSelect("select avg(uniqPrice) as average from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk  where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and (factorHeader.factorType = 'kharid') and factorBody.productPK = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and factorHeader.date <='" + ToSqlText(calendar2.GetDate()) + "'");
                                        if (dt2.Rows.Count < 1)
                                        {
                                        }
                                        else
                                        {
                                            if (dt2.Rows[0]["average"] != DBNull.Value)
                                            {
                                                // This is only a warning; the entered price is kept.
                                                if ((Convert.ToDouble(dt2.Rows[0]["average"])) > Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag))
                                                {
                                                    // For example, an average of 21000 and a unit-price
                                                    // Tag of 20000 show the notice. A price equal to the
                                                    // average does not.
                                                    MessageBox.Show("مبلغ واحد از فی میانگین خرید کمتر است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                            }
                                        }
                                        dt2.Dispose();
                                    }
                                }
                                dt.Dispose();
                            }
                        }
                    }

                    #region [تخفیف]

                    // The discount step has its own catch, so a conversion failure leaves
                    // totalPrice2 as it stood, and the tax and cost steps still run.
                    try
                    {

                        // totalPrice2 starts as "0" in both Tag and Value when it has never been
                        // set.
                        if (grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        // Convert.ToString turns a null cell into an empty string, so neither read
                        // throws. The discount text loses its thousands separators, so "30,000" is
                        // taken as 30000.
                        string typedTakhfif = Convert.ToString(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value).Replace(",", "");
                        string takhfifKind = Convert.ToString(grid1["takhfifType", grid1.CurrentCell.RowIndex].Value);
                        // The typed amount replaces the Tag only for types "1" and "2", and only
                        // when the comma-free text passes IsNumber. Otherwise the Tag keeps its
                        // earlier value, and the calculation below uses that.
                        if ((takhfifKind == "1" || takhfifKind == "2") && typedTakhfif != string.Empty && Public.Class1.IsNumber(typedTakhfif))
                        {
                            grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = typedTakhfif;
                        }
                        // A null discount Tag means no discount was entered. The Tag is set to "0"
                        // and totalPrice2 copies totalPrice1, display included.
                        if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag != null)
                        {
                            if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag.ToString() != "0")
                            {
                                // Type 1 subtracts takhfifPrice as a fixed amount. A null
                                // takhfifType Value throws here, and the catch below then leaves
                                // totalPrice2 as it was.
                                if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                                {

                                    // For example, totalPrice1 500000 and a fixed discount of
                                    // 30000 give 470000. The result is not clamped, so a discount
                                    // of 600000 gives −100000.
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) - Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag));
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                                if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "2")
                                {
                                    // Type 2 is a percentage of totalPrice1. With totalPrice1
                                    // 500000 and takhfifPrice 10, the discount is 50000 and
                                    // totalPrice2 becomes 450000. No rounding is applied here.
                                    double a = (Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag)) / 100;
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) - a);
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }
                            else
                            {
                                // A zero discount carries totalPrice1 over unchanged, display
                                // included.
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value;
                            }
                        }
                        else
                        {
                            grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                            grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                            grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value;
                        }
                    }
                    catch
                    {

                    }
                    // A null takhfiftype Tag sets the type to "-1". That value matches none of the
                    // types handled below, so no discount formatting applies.
                    if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Tag == null)
                    {
                        grid1["takhfifType", e.RowIndex].Tag = "-1";
                        grid1["takhfifType", e.RowIndex].Value = "-1";
                    }
                    // The clean-up below runs only when an amount Value exists. It reformats the
                    // discount display after the totals above have already been computed from the
                    // Tag.
                    if (grid1["takhfifPrice", e.RowIndex].Value != null)
                    {

                        if (grid1["takhfifType", e.RowIndex].Value.ToString() == "2")
                        {

                            // A percentage above 100 is reset to 0. The check reads the Tag, which
                            // holds the bare number, because the Value carries the " % " suffix.
                            if (Convert.ToInt16(grid1["takhfifPrice", e.RowIndex].Tag) > 100)
                            {
                                grid1["takhfifPrice", e.RowIndex].Tag = "0";
                                grid1["takhfifPrice", e.RowIndex].Value = "0";
                            }

                        }
                        // Type "0" means no discount, so the amount is forced to 0.
                        if (grid1["takhfifType", e.RowIndex].Value.ToString() == "0")
                        {
                            grid1["takhfifPrice", e.RowIndex].Value = "0";
                            grid1["takhfifPrice", e.RowIndex].Tag = "0";
                        }



                        if (grid1["takhfifType", e.RowIndex].Value.ToString() == "1")
                        {
                            // A fixed amount is formatted only while it has no thousands
                            // separator. A value already formatted on an earlier pass is therefore
                            // not copied back into the Tag with commas.
                            if (!grid1["takhfifPrice", e.RowIndex].Value.ToString().Contains(","))
                            {

                                grid1["takhfifPrice", e.RowIndex].Tag = grid1["takhfifPrice", e.RowIndex].Value;
                                grid1["takhfifPrice", e.RowIndex].Value = Public.Class1.money(grid1["takhfifPrice", e.RowIndex].Tag.ToString());
                            }
                            else
                            {
                            }

                        }
                        if (grid1["takhfifType", e.RowIndex].Value.ToString() == "2")
                        {
                            // The suffix is added only to text that passes IsNumber. If IsNumber
                            // rejects the suffixed text, a later pass leaves both Tag and display
                            // as they are.
                            if (Public.Class1.IsNumber(grid1["takhfifPrice", e.RowIndex].Value.ToString()))
                            {
                                grid1["takhfifPrice", e.RowIndex].Tag = grid1["takhfifPrice", e.RowIndex].Value;
                                // For example, "10" gives Tag "10" and display "10 % ", and the
                                // percentage discount above takes 10 percent of totalPrice1.
                                grid1["takhfifPrice", e.RowIndex].Value = grid1["takhfifPrice", e.RowIndex].Value?.ToString() + " % ";
                            }
                            else
                            {
                            }

                        }
                    }
                    #endregion

                    #region [هزینه]

                    // Cost defaults to 0 so the totals below can add it.
                    if (grid1["hazineh", grid1.CurrentCell.RowIndex].Tag == null)
                    {
                        // The Tag becomes the integer 0 and the display "0", so the cost adds
                        // nothing to totalPrice3.
                        grid1["hazineh", grid1.CurrentCell.RowIndex].Tag = 0;
                        grid1["hazineh", grid1.CurrentCell.RowIndex].Value = "0";
                    }

                    // With no tax choice, the tax percent is zero and totalPrice3 is totalPrice2
                    // plus the cost, rounded to whole units.
                    if (grid1["af", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        try
                        {
                            grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                            grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag;
                            grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag.ToString());
                            // For example, totalPrice2 450000 and hazineh 10000 give totalPrice25
                            // 450000 and totalPrice3 460000.
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round((Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag) + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag)));
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                        catch
                        {

                        }
                    }
                    else
                    {


                        // This text must match exactly the value written in the depo region. Any
                        // other non-null text clears the tax.
                        if (grid1["af", grid1.CurrentCell.RowIndex].Value.ToString() == "محاسبه شود")
                        {
                            double afPercent;
                            if (grid1["afpercent", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                // A stored percent of "0" is treated as unset and replaced by
                                // part1 plus part2 from the af settings. The af table must have a
                                // row; otherwise the exception ends the handler through the outer
                                // catch.
                                if (grid1["afpercent", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                                {
                                    DataTable dt219 = new DataTable();
                                    dt219 = Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + Public.PublicVars.fpCode.ToString());
                                    // For example, part1 6 and part2 3 give afPercent 9. Only the
                                    // first af row for the fpCode is read.
                                    afPercent = Convert.ToDouble(dt219.Rows[0]["part1"]) + Convert.ToDouble(dt219.Rows[0]["part2"]);
                                    dt219.Dispose();
                                }
                                else
                                {
                                    // A non-zero stored percent is reused as it stands, so later
                                    // changes to the af settings do not alter rows that already
                                    // carry a percent.
                                    afPercent = Convert.ToDouble(grid1["afpercent", grid1.CurrentCell.RowIndex].Value);
                                }
                            }
                            else
                            {
                                DataTable dt219 = new DataTable();
                                dt219 = Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + Public.PublicVars.fpCode.ToString());
                                afPercent = Convert.ToDouble(dt219.Rows[0]["part1"]) + Convert.ToDouble(dt219.Rows[0]["part2"]);
                                dt219.Dispose();
                            }
                            // With a percent of zero or less nothing is written, so the row keeps
                            // whatever tax amounts and totals it already had.
                            if (afPercent > 0)
                            {
                                // Tax is taken on the discounted total. For example, afPercent 9
                                // on totalPrice2 450000 gives afPrice 40500 and totalPrice25
                                // 490500. With hazineh 10000, totalPrice3 becomes 500500. Only
                                // totalPrice3 is rounded.
                                double t = Convert.ToDouble(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag) * afPercent / 100;
                                // afPrice keeps the unrounded tax as a double in its Tag; only the
                                // display goes through money.
                                grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = t;
                                grid1["afPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(t.ToString());
                                grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag = (Convert.ToDouble(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag) + t);
                                grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag.ToString());
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag) + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag));
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                // The percent is written back, so later passes take the stored
                                // value instead of reading the af table again.
                                grid1["afpercent", grid1.CurrentCell.RowIndex].Value = afPercent;
                            }
                        }
                        else
                        {
                            // Any af text other than the calculated choice zeroes the percent and
                            // the tax amount. totalPrice3 then becomes totalPrice2 plus the cost,
                            // rounded.
                            grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                            grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["afPrice", grid1.CurrentCell.RowIndex].Value = "0";
                            grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag;
                            grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag.ToString());
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round((Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag) + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag)));
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                    }
                    // totalPrice3 gets a Tag of 0 when none of the steps above set one.
                    if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag == null)
                    {
                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = 0;
                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = "0";

                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalPrice25")
                    {
                        if (Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag) > 0)
                        {

                        }
                    }

                    // Per-unit landed price: the unit price less the row's discount share, plus
                    // its value-added tax share and cost share. For example, uniqPrice 20000, quan
                    // 25, takhfifPrice Tag 50000, afPrice 40500 and hazineh 10000 give 20000 −
                    // 2000 + 1620 + 400 = 20020. With quan 0 the double divisions give infinity or
                    // NaN instead of throwing, and that value reaches the display.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "hazineh" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "afprice" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        double a1 = Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag) / Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                        double a2 = Convert.ToDouble(grid1["afPrice", grid1.CurrentCell.RowIndex].Tag) / Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                        double a3 = Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag) / Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                        grid1["btUniqPrice", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) - a1 + a2 + a3);
                        grid1["btUniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["btUniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }

                    // When the displayed pre-cost total is not positive, totalPrice3 is rebuilt
                    // from the Tags.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        if (Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value) > 0)
                        {
                        }
                        else
                        {
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round((Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag) + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag)));
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                    }
                    #endregion

                    #region [Arz Control]

                    if (factorType == "foroosh" || factorType == "pishfactorforoosh")
                    {
                        // On a new invoice, the minimum-price check runs only after a small-unit
                        // quantity or unit-price edit.
                        if (status == "new")
                        {
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                            {
                                DataTable dtForoosh = new DataTable();
                                // The minimum is read for this row's product within the current
                                // fpCode. With no row, the check is skipped.
                                dtForoosh = Public.DBManagement.MainAction.PublicSelect("select minForooshPrice from products where pk = " + ToSqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dtForoosh.Rows.Count < 1) { }
                                else
                                {
                                    // A minimum of zero or less means the product has no minimum.
                                    if (Convert.ToDouble(dtForoosh.Rows[0]["minForooshPrice"]) > 0)
                                    {
                                        // The comparison reads the unit-price Tag, so it sees any
                                        // price filled in earlier in this pass by the pricing
                                        // modes, the history lookup or the dialogs.
                                        if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < Convert.ToDouble(dtForoosh.Rows[0]["minforooshPrice"]))
                                        {
                                            MessageBox.Show("حداقل قیمت فروش " + dtForoosh.Rows[0]["minForooshPrice"].ToString() + " می باشد ");
                                            // After the notice, users without the minimum-price
                                            // right have the price raised to the minimum, and the
                                            // minimum is recorded on the row for later edits.
                                            // Authorized users keep the lower price. CalcTPrice
                                            // runs in both cases.
                                            if (!Public.Class1.UserAuthorizedMinForooshPrice(Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode))
                                            {
                                                // For example, a minimum of 15000 and a price of
                                                // 12000 show the notice. For a user without the
                                                // right, the Tag becomes 15000 and the display is
                                                // reformatted from it.
                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = dtForoosh.Rows[0]["minForooshPrice"];
                                                grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value = dtForoosh.Rows[0]["minForooshPrice"];
                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                            }
                                            // CalcTPrice takes no arguments and runs after any
                                            // raise, so it works from the final unit price in the
                                            // grid.
                                            CalcTPrice();
                                        }

                                    }
                                }
                                dtForoosh.Dispose();
                            }
                        }

                        // When editing, the minimum is read from the row's minForooshPrice column
                        // instead of the products table. A null column converts to 0, which skips
                        // the check.
                        if (status == "edit")
                        {
                            if (Convert.ToDouble(grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value) > 0)
                            {
                                if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < Convert.ToDouble(grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value))
                                {
                                    MessageBox.Show("حداقل قیمت فروش " + grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value.ToString() + " می باشد ");
                                    if (!Public.Class1.UserAuthorizedMinForooshPrice(Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode))
                                    {
                                        // No CalcTPrice call follows on this path, and the row
                                        // totals above were computed from the price as it stood
                                        // before it was raised.
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value;
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }

                                }

                            }
                        }

                    }

                    #endregion
                    // Invoice totals are recalculated last, so they include every change made to
                    // this row.
                    CalculateTotalPrice();
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// Turns a cell value into numeric SQL text. NumberStyles.Number with the invariant culture
        /// accepts a sign, surrounding spaces and comma thousands separators, so " 1,250.5 "
        /// becomes "1250.5". Text that is not a number throws FormatException, which the callers'
        /// catch blocks absorb. Null, DBNull and empty text return an empty string.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            // value?.ToString() gives null for a null value and an empty string for DBNull, and
            // both return early as empty text.
            string text = value?.ToString();
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            // decimal keeps the scale of its input, so "12.50" stays "12.50" and "007" becomes
            // "7". NumberStyles.Number allows no exponents, currency signs or parentheses, so
            // "1e3" throws FormatException. A number beyond the decimal range throws
            // OverflowException.
            return decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Doubles each apostrophe so the value stays inside one quoted SQL literal: a'b becomes
        /// a''b. Null gives an empty string.
        /// </summary>
        private static string ToSqlText(object value)
        {
            // For a value that is not a string, the text comes from its ToString. A DateTime, for
            // example, is written in the current culture's format.
            return (value?.ToString() ?? string.Empty).Replace("'", "''");
        }
    }


}
