/*
 * Recomputes one invoice line of grid1 each time one of its cells passes validation. A typed
 * product or depot code is resolved through the products and depo tables or a search dialog, and
 * the settingselletra row for the current fpCode steers the af label, price fallbacks, limits and
 * stock warnings. The line's numbers are then rebuilt in order: quan and totalPrice1, the takhfif
 * step into totalPrice2, then totalPrice23, and the af step into totalPrice3, before
 * CalculateTotalPrice runs. Numeric cells keep a plain number in Tag and display text in Value,
 * and form fields such as status, factorType and minForooshPriceState carry state between edits.
 * Two static helpers run parameterised selects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using System.Security.Principal;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Controls.Win.DotNetBar.Editors;
using Public.DBManagement;
using System.Linq;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text.Json.Serialization.Metadata;
using Stimulsoft.Report.Painters;
using Stimulsoft.Report.Export;
using System.Net.Http.Headers;
using PublicVars = Public.PublicVars;

namespace CyleNia
{
    public partial class KhadamatFactor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs after any cell of grid1 validates. Most steps pick their work from the column name,
        /// read either through grid1.CurrentCell or through e.ColumnIndex, and write into the row
        /// of CurrentCell or of e.RowIndex. The steps must run top to bottom because each feeds the
        /// next: the product is resolved before the depot and prices, quan before totalPrice1,
        /// totalPrice2 before totalPrice23, and that before totalPrice3. Many steps sit in their
        /// own empty catch, so a failure skips only that step. Anything thrown outside those blocks
        /// lands in the outer empty catch and ends the handler before CalculateTotalPrice.
        /// </summary>
        private void grid1_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The settings row is read again on every validation, so a setting saved elsewhere
            // applies from the next edit. Most steps check Rows.Count before reading Rows[0]. The
            // canSaveZeroPrice step and the negative-stock step read Rows[0] directly. With no
            // settings row, the first of these throws into the outer catch and ends the handler,
            // and the second only skips its own step.
            DataTable dtSettingForooshGet = new DataTable();
            dtSettingForooshGet = DBManagement.MainAction.PublicSelect("select * from settingselletra where fpCode = " + PublicVars.fpCode.ToString());
            DataTable dtProduct = new DataTable();
            // This lookup uses the kalaPK that was in the cell before this edit. When the product
            // cell is being changed, it is read again once the new product is known.
            dtProduct = SelectWithParameters("select * from products where pk = @pk and fpCode = @fpCode",
                QueryParameter("@pk", grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), QueryParameter("@fpCode", PublicVars.fpCode));
            try
            {
                DataTable dtForColumn = new DataTable();
                // The flag is set first, for every column. The row therefore counts as edited even
                // when a later step throws and the handler stops early.
                grid1["edited", grid1.CurrentCell.RowIndex].Value = "1";

                if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;
                }

                // c1 is assigned only after the product and depot block, so that block cannot use
                // it. The price lookup and the visitor step further down do use it.
                Public.Class1 c1;
                try
                {
                    // Product resolution runs only when the product column is editable and the
                    // cell being validated is the product cell itself. A read-only product column
                    // also skips the later re-read of dtProduct, so dtProduct keeps the row for
                    // the kalaPK the line held before the edit.
                    if (grid1.Columns["product"].ReadOnly != true)
                    {
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                        {
                            // Three cases lead to the ProductSearch1 dialog: a null cell, a blank
                            // one, and a numeric code with no match. Only the null case sets
                            // wichFocus before checking focusToGrid, and only the null case has
                            // the firstTime guard.
                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
                            {
                                wichFocus = "product";
                                // When the form is in neither new nor edit status, the first null
                                // product cell only clears firstTime and opens nothing. Every
                                // later null cell, and any null cell while status is new or edit,
                                // goes on to the dialog checks.
                                if (firstTime && (status != "new" && status != "edit"))
                                {
                                    firstTime = false;
                                }
                                else
                                {
                                    // focusToGrid and dontShowAnyBox both gate the dialog.
                                    // wichFocus is already set to product even when dontShowAnyBox
                                    // suppresses the dialog.
                                    if (focusToGrid)
                                    {
                                        if (!dontShowAnyBox)
                                        {
                                            List<int> productType = new List<int>();
                                            productType.Add(1);
                                            // The dialog gets the form name and a list holding the
                                            // single type 1. It is shown modally, so GetUnit runs
                                            // only after the dialog closes, whatever state it
                                            // leaves the row in.
                                            Public.ProductSearch1 product21 = new Public.ProductSearch1("KhadamatFactor", productType);
                                            product21.ShowDialog();
                                            GetUnit();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Whitespace-only text counts as blank here because of Trim.
                                // Unlike the null case, wichFocus is set only when focusToGrid is
                                // true.
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString().Trim() == string.Empty)
                                {
                                    if (focusToGrid)
                                    {
                                        wichFocus = "product";
                                        if (!dontShowAnyBox)
                                        {
                                            List<int> productType = new List<int>();
                                            productType.Add(1);
                                            Public.ProductSearch1 product21 = new Public.ProductSearch1("KhadamatFactor", productType);
                                            product21.ShowDialog();
                                            GetUnit();
                                        }
                                    }
                                }
                                else
                                {
                                    // Numeric text is taken as a product code. Text that IsNumber
                                    // rejects stays in the cell as typed and opens no dialog, so
                                    // the line keeps whatever kalaPK it already had.
                                    if (Public.Class1.IsNumber(grid1["product", grid1.CurrentCell.RowIndex].Value.ToString()) == true)
                                    {
                                        DataTable dt1 = new DataTable();
                                        // The code is matched within the current fpCode only, so
                                        // the same code under another fpCode is never picked up.
                                        // If several rows match, the first returned row wins.
                                        dt1 = SelectWithParameters("select * from products where fpCode = @fpCode and code = @code",
                                            QueryParameter("@fpCode", PublicVars.fpCode), QueryParameter("@code", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value));
                                        if (dt1.Rows.Count < 1)
                                        {
                                            if (focusToGrid)
                                            {
                                                wichFocus = "product";
                                                if (!dontShowAnyBox)
                                                {
                                                    List<int> productType = new List<int>();
                                                    productType.Add(1);
                                                    Public.ProductSearch1 product21 = new Public.ProductSearch1("KhadamatFactor", productType);
                                                    product21.ShowDialog();
                                                    GetUnit();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            DataTable dt = new DataTable();
                                            // The brand is looked up through the product's brandPK
                                            // join, and the brand row must share the current
                                            // fpCode. When no brand row is found, the brand1 cell
                                            // keeps its old text.
                                            dt = SelectWithParameters("select brand.Name from products inner join brand on products.brandPK = brand.pk where products.pk = @pk and brand.fpCode = @fpCode",
                                                QueryParameter("@pk", dt1.Rows[0]["pk"]), QueryParameter("@fpCode", PublicVars.fpCode));

                                            if (dt.Rows.Count < 1)
                                            {
                                            }
                                            else
                                            {
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["brand1"].Value = dt.Rows[0]["name"].ToString();
                                            }

                                            // From here on, the cell's Value shows the product
                                            // name, while Tag keeps the code and kalaPK keeps the
                                            // pk. Later steps depend on that split: the scale and
                                            // productToPriceType queries read the code from Tag,
                                            // and the stock and price queries read kalaPK. For
                                            // example, typing 1005 leaves Value holding the
                                            // product's name and Tag holding "1005".
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = dt1.Rows[0]["name"].ToString();
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = dt1.Rows[0]["code"].ToString();
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = dt1.Rows[0]["pk"].ToString();
                                            GetUnit();
                                        }
                                    }
                                    else
                                    {
                                    }
                                }
                            }
                            // This re-read runs on every path through the product cell, including
                            // after a dialog or a failed lookup, so dtProduct follows whatever
                            // kalaPK the row holds now. An empty kalaPK becomes NULL through
                            // QueryParameter and gives an empty table.
                            dtProduct = SelectWithParameters("select * from products where pk = @pk and fpCode = @fpCode",
                                QueryParameter("@pk", grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), QueryParameter("@fpCode", PublicVars.fpCode));
                        }
                    }


                    // The brand refresh runs for any column, not only the product cell. It reads
                    // kalaPK from row e.RowIndex but writes brand1 into the CurrentCell row; these
                    // are the same row when the validated cell is the current one.
                    if (grid1.Columns["brand1"].Visible)
                    {
                        if (grid1["kalaPK", e.RowIndex].Value != null)
                        {
                            if (grid1["kalaPK", e.RowIndex].Value.ToString() != string.Empty)
                            {
                                DataTable dt = new DataTable();
                                dt = SelectWithParameters("select brand.Name from products inner join brand on products.brandPK = brand.pk where products.pk = @pk and brand.fpCode = @fpCode",
                                    QueryParameter("@pk", grid1["kalaPK", e.RowIndex].Value), QueryParameter("@fpCode", PublicVars.fpCode));

                                if (dt.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["brand1"].Value = dt.Rows[0]["name"].ToString();
                                }

                            }
                        }
                    }

                    // Everything from here to the end of this block runs only when the depot cell
                    // is validated. A null or empty mostarName Tag is set to "0" so that later
                    // readers can call ToString on it.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                    {
                        if (grid1["mostarName", grid1.CurrentCell.RowIndex].Tag == null)
                        {
                            grid1["mostarName", grid1.CurrentCell.RowIndex].Tag = "0";
                        }
                        if (grid1["mostarName", grid1.CurrentCell.RowIndex].Tag.ToString() == string.Empty)
                        {
                            grid1["mostarName", grid1.CurrentCell.RowIndex].Tag = "0";
                        }

                        // For a new invoice, the af label comes from settings. afcalc "2" copies
                        // the product's af flag: "1" gives the label that the af step below
                        // computes for, and anything else gives the other label. afcalc "4" always
                        // picks the computing label, and any other value leaves af untouched. With
                        // no settings row or no product row, nothing is written.
                        if (status == "new")
                        {
                            if (dtSettingForooshGet.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                if (dtSettingForooshGet.Rows[0]["afcalc"].ToString() == "2")
                                {
                                    if (dtProduct.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        if (dtProduct.Rows[0]["af"].ToString() == "1")
                                        {
                                            grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                        }
                                        else
                                        {
                                            grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه نشود";
                                        }
                                    }
                                }
                                else if (dtSettingForooshGet.Rows[0]["afcalc"].ToString() == "4")
                                {
                                    grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                }
                            }
                        }

                        // Edit status uses the same afcalc rules but only fills an empty af cell.
                        // A choice already stored on a saved line is therefore not overwritten
                        // when its depot is revalidated.
                        if (status == "edit")
                        {
                            if (dtSettingForooshGet.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                if (dtSettingForooshGet.Rows[0]["afcalc"].ToString() == "2")
                                {
                                    if (dtProduct.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        if (grid1["af", grid1.CurrentCell.RowIndex].Value == null)
                                        {
                                            if (dtProduct.Rows[0]["af"].ToString() == "1")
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
                                else if (dtSettingForooshGet.Rows[0]["afcalc"].ToString() == "4")
                                {
                                    if (grid1["af", grid1.CurrentCell.RowIndex].Value == null)
                                    {
                                        grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                    }
                                }
                            }
                        }

                        // The warehouse is picked or looked up when the line already has one, or
                        // when the product has no default warehouse (-1 or 0). Otherwise the product's
                        // default warehouse is filled in. An empty dtProduct throws here, and the
                        // outer empty catch then skips the rest of this step.
                        if (Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value) > 0 || dtProduct.Rows[0]["defualtDepo"].ToString() == "-1" || dtProduct.Rows[0]["defualtDepo"].ToString() == "0")
                        {
                            // A read-only depot column leaves the cell as it is, even when it is
                            // empty.
                            if (grid1.Columns["depo"].ReadOnly != true)
                            {
                                // A null depot cell always leads toward DepoSearch1. wichFocus is
                                // set to depo before dontShowAnyBox is checked, so it changes even
                                // when no dialog appears.
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value == null)
                                {
                                    // kalaPK1 falls back to 0 for a line with no product, and
                                    // DepoSearch1 receives it together with the form name.
                                    long kalaPK1 = 0;
                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                    {
                                        kalaPK1 = 0;
                                    }
                                    else
                                    {
                                        kalaPK1 = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                    }
                                    wichFocus = "depo";
                                    if (!dontShowAnyBox)
                                    {
                                        Public.DepoSearch1 depo21 = new Public.DepoSearch1("KhadamatFactor", kalaPK1);
                                        depo21.ShowDialog();
                                    }
                                }
                                else
                                {
                                    // Only an exactly empty string opens the dialog here. Unlike
                                    // the product cell, the text is not trimmed, so whitespace
                                    // goes on to the numeric check below.
                                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString() == string.Empty)
                                    {
                                        long kalaPK1 = 0;
                                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                        {
                                            kalaPK1 = 0;
                                        }
                                        else
                                        {
                                            kalaPK1 = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                        }
                                        wichFocus = "depo";
                                        if (!dontShowAnyBox)
                                        {
                                            Public.DepoSearch1 depo21 = new Public.DepoSearch1("KhadamatFactor", kalaPK1);
                                            depo21.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        // Numeric text is treated as a depot code. The code is
                                        // copied into Tag before the query because the query reads
                                        // its @code parameter from Tag.
                                        if (Public.Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString()) == true)
                                        {

                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value;
                                            DataTable dt1 = new DataTable();
                                            // As with products, the depot code is matched within
                                            // the current fpCode, and the first returned row is
                                            // used if several match.
                                            dt1 = SelectWithParameters("select * from depo where fpCode = @fpCode and code = @code",
                                                QueryParameter("@fpCode", PublicVars.fpCode), QueryParameter("@code", grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag));

                                            if (dt1.Rows.Count < 1)
                                            {
                                                long kalaPK1 = 0;
                                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                                {
                                                    kalaPK1 = 0;
                                                }
                                                else
                                                {
                                                    kalaPK1 = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                                }
                                                wichFocus = "depo";
                                                if (!dontShowAnyBox)
                                                {
                                                    Public.DepoSearch1 depo21 = new Public.DepoSearch1("KhadamatFactor", kalaPK1);
                                                    depo21.ShowDialog();
                                                }
                                            }
                                            else
                                            {
                                                // On a match, the cell shows the depot name, Tag
                                                // holds the code and anbarPK holds the pk, which the
                                                // stock queries read later. With no match, the
                                                // dialog opens and the typed code stays in Value and
                                                // Tag.
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = dt1.Rows[0]["name"].ToString();
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = dt1.Rows[0]["code"].ToString();
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = dt1.Rows[0]["pk"].ToString();

                                            }
                                        }
                                        else
                                        {
                                            // Non-numeric text, such as a depot name resolved on
                                            // an earlier pass, is kept as long as anbarPK has a
                                            // value. Only a missing anbarPK opens the dialog.
                                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value == null)
                                            {
                                                long kalaPK1 = 0;
                                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                                {
                                                    kalaPK1 = 0;
                                                }
                                                else
                                                {
                                                    kalaPK1 = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                                }
                                                wichFocus = "depo";
                                                if (!dontShowAnyBox)
                                                {
                                                    Public.DepoSearch1 depo21 = new Public.DepoSearch1("KhadamatFactor", kalaPK1);
                                                    depo21.ShowDialog();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This branch runs when anbarPK is null or at most 0 and the product
                            // names a real default warehouse. The cell shows the depot code, a
                            // space and the depot name from Public.Class1; for example, code 3 and
                            // name Main give "3 Main". Tag takes the code and anbarPK takes the
                            // product's defualtDepo value.
                            if (dtProduct.Rows[0]["defualtDepo"].ToString() != "-1")
                            {
                                string depoCode = Public.Class1.GetDepoCode(Convert.ToInt64(dtProduct.Rows[0]["defualtDepo"])).ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = depoCode + " " + Public.Class1.GetDepoName(Convert.ToInt64(dtProduct.Rows[0]["defualtDepo"])).ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = depoCode.ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = dtProduct.Rows[0]["defualtDepo"].ToString();
                            }
                        }

                    }
                }
                catch
                {
                }

                // This runs only for the product cell, once the line has a kalaPK. Setting
                // zeroPrice "1" allows zero prices for every product. Otherwise the product's own
                // canSaveZeroPrice value is copied, and with no product row the cell keeps its old
                // value.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                {
                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                    {
                        if (dtSettingForooshGet.Rows[0]["zeroPrice"].ToString() == "1")
                        {
                            grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value = "1";
                        }
                        else
                        {
                            if (dtProduct.Rows.Count > 0)
                            {
                                grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value = dtProduct.Rows[0]["canSaveZeroPrice"];
                            }

                        }
                    }

                }

                // Non-numeric quantity text is reset to "0" in both Value and Tag. An empty cell
                // is not changed here.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                {
                    if (grid1["bigUnitQuantity", e.RowIndex].Value != null)
                    {
                        if (grid1["bigUnitQuantity", e.RowIndex].Value.ToString() != string.Empty)
                            if (!Public.Class1.IsNumber(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString()))
                            {
                                grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                    }
                }
                // This applies the same reset as for bigUnitQuantity to the small-unit quantity.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                {
                    if (grid1["littleUnitQuantity", e.RowIndex].Value != null)
                    {
                        if (grid1["littleUnitQuantity", e.RowIndex].Value.ToString() != string.Empty)
                            if (!Public.Class1.IsNumber(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString()))
                            {
                                grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                    }
                }

                // For each numeric column, the comma-free text goes into Tag and Value is rebuilt
                // from it by money, so later arithmetic reads Tag without separators. For example,
                // "1,250" typed into uniqPrice leaves Tag holding "1250". The column is chosen by
                // e.ColumnIndex, but the cell written is the one at CurrentCell's column in row
                // e.RowIndex.
                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
                {
                    if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }
                }

                // littleUnitQuantity gets the same Tag and Value split. Its Tag is what the quan
                // step below adds and multiplies.
                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                {
                    if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }
                }

                // The uniqPrice Tag set here feeds the mabna seeding, both price clamps and
                // totalPrice1.
                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }

                }

                // Typing in a total column only reformats it here. totalPrice1 and totalPrice2 are
                // rebuilt further down from quantities and takhfif, overwriting what was typed
                // whenever their inputs allow.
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

                // A totalPrice3 that ends up showing "0" is reset from totalPrice1 near the end of
                // the handler.
                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                {
                    if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }

                }

                // The first price a line gets becomes its mabnaUniqPrice, and the permission
                // clamps below compare later edits against it. The Tag is copied rather than the
                // formatted Value, so mabna holds a plain number.
                if (grid1["mabnaUniqPrice", e.RowIndex].Value == null)
                {
                    if (grid1["uniqPrice", e.RowIndex].Value != null)
                    {
                        grid1["mabnaUniqPrice", e.RowIndex].Tag = grid1["uniqPrice", e.RowIndex].Tag;
                        grid1["mabnaUniqPrice", e.RowIndex].Value = grid1["mabnaUniqPrice", e.RowIndex].Tag;
                    }
                }

                // Without the forooshmaxprice permission, a price above mabna is pulled down to
                // it. An empty or "0" mabna disables this limit. For example, mabna 5000 and a
                // typed 6000 leave uniqPrice's Tag at 5000.
                if (!Public.Class1.HasAccessIUD("forooshmaxprice"))
                {
                    if (grid1["mabnaUniqPrice", e.RowIndex].Value != null)
                    {
                        if (grid1["mabnaUniqPrice", e.RowIndex].Value.ToString() != string.Empty)
                        {
                            if (grid1["mabnaUniqPrice", e.RowIndex].Value.ToString() != "0")
                            {
                                if (Convert.ToDouble(grid1["uniqPrice", e.RowIndex].Tag) > Convert.ToDouble(grid1["mabnaUniqPrice", e.RowIndex].Value))
                                {
                                    grid1["uniqPrice", e.RowIndex].Tag = grid1["mabnaUniqPrice", e.RowIndex].Value;
                                    grid1["uniqPrice", e.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", e.RowIndex].Tag.ToString());
                                }
                            }
                        }
                    }
                }

                // Without forooshminprice, the same happens in the other direction and a lower
                // price is raised to mabna. A user holding neither permission therefore ends with
                // uniqPrice equal to mabna, whatever was typed.
                if (!Public.Class1.HasAccessIUD("forooshminprice"))
                {
                    if (grid1["mabnaUniqPrice", e.RowIndex].Value != null)
                    {
                        if (grid1["mabnaUniqPrice", e.RowIndex].Value.ToString() != string.Empty)
                        {
                            if (grid1["mabnaUniqPrice", e.RowIndex].Value.ToString() != "0")
                            {
                                if (Convert.ToDouble(grid1["uniqPrice", e.RowIndex].Tag) < Convert.ToDouble(grid1["mabnaUniqPrice", e.RowIndex].Value))
                                {
                                    grid1["uniqPrice", e.RowIndex].Tag = grid1["mabnaUniqPrice", e.RowIndex].Value;
                                    grid1["uniqPrice", e.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", e.RowIndex].Tag.ToString());
                                }
                            }
                        }
                    }
                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    if (Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) > 0 && Convert.ToDouble(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) > 0)
                    {
                        if (dtSettingForooshGet.Rows.Count < 1)
                        {
                        }
                        else
                        {
                            if (dtSettingForooshGet.Rows[0]["mojoodiLesThanNS"].ToString() == "1")
                            {
                                if (dtProduct.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    if (Convert.ToDouble(dtProduct.Rows[0]["ns"]) > 0)
                                    {
                                        double mojudi = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", PublicVars.fpCode);
                                        mojudi = mojudi - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                                        if (mojudi <= Convert.ToDouble(dtProduct.Rows[0]["ns"]))
                                        {
                                            MessageBox.Show("موجودی این کالا به کمتر یا مساوی نقطه سفارش که " + dtProduct.Rows[0]["ns"].ToString() + " است میرسد ، لطفا به سفارش و تهیه این کالا اقدام نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                c1 = new Public.Class1();
                // For these invoice types, validating littleUnitQuantity fills in a missing price.
                // A null price is first set to "0" so the condition below treats it like empty,
                // "NaN" or "0". A line with no kalaPK, or with kalaPK "0", is skipped.
                if (factorType == "foroosh" || factorType == "pishfactorforooshcarfix" || factorType == "bkharid" || factorType == "cylenia")
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN"
                                  || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    // GetProductForooshPrice is called twice with the same
                                    // arguments, once for uniqPrice's Tag and once for
                                    // mabnaUniqPrice, so the line starts with equal price and
                                    // mabna. The date argument joins calendar2's date with its
                                    // Tag, when one is set. minForooshPriceState is passed by ref;
                                    // the value left by the second call is read next and again by
                                    // the minimum-price step near the end.
                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = c1.GetProductForooshPrice(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(combo1PK[comboBox1.SelectedIndex]), ref minForooshPriceState, calendar2.GetDate() + " " + calendar2.Tag?.ToString(), "foroosh", 0, PublicVars.fpCode, PublicVars.publicConString);

                                    grid1["mabnaUniqPrice", grid1.CurrentCell.RowIndex].Value = c1.GetProductForooshPrice(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(combo1PK[comboBox1.SelectedIndex]), ref minForooshPriceState, calendar2.GetDate() + " " + calendar2.Tag?.ToString(), "foroosh", 0, PublicVars.fpCode, PublicVars.publicConString);

                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    // When that state is set, the fetched price also becomes the
                                    // line's minForooshPrice, which the edit-status minimum check
                                    // compares against later.
                                    if (minForooshPriceState)
                                    {
                                        grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString();
                                        grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString();
                                    }
                                }
                            }
                        }
                    }
                }

                try
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                        {
                            if (dtSettingForooshGet.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                // The fallback takes the product's salePrice when the price is
                                // still blank and insertSelleTraPrice is 1. Unlike the block
                                // above, a price of "0" does not trigger it.
                                if (Convert.ToInt16(dtSettingForooshGet.Rows[0]["insertSelleTraPrice"]) == 1)
                                {
                                    if (dtProduct.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        // salePrice is copied as text into both Tag and
                                        // mabnaUniqPrice, so the clamps and totals see it as the
                                        // line's plain price and its reference.
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = dtProduct.Rows[0]["salePrice"].ToString();
                                        grid1["mabnaUniqPrice", grid1.CurrentCell.RowIndex].Value = dtProduct.Rows[0]["salePrice"].ToString();
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }

                try
                {
                    // For these invoice types, a price edit whose Tag is below 1 can open the
                    // PriceTypes dialog; a null Tag reads as 0 and counts. This happens only when
                    // insertSelleTraPrice is 1 and the product code in the product cell's Tag has
                    // rows in productToPriceType. A Tag that is not a number throws, and the catch
                    // skips the step.
                    if (factorType == "foroosh" || factorType == "bkharid" || factorType == "cylenia")
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1)
                            {
                                if (dtSettingForooshGet.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    if (Convert.ToInt16(dtSettingForooshGet.Rows[0]["insertSelleTraPrice"]) == 1)
                                    {
                                        DataTable dt1 = new DataTable();
                                        dt1 = SelectWithParameters("select * from productToPriceType where fpCode = @fpCode and productCode = @productCode",
                                            QueryParameter("@fpCode", PublicVars.fpCode), QueryParameter("@productCode", grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                        if (dt1.Rows.Count < 1)
                                        {
                                        }
                                        else
                                        {
                                            Selletra.PriceTypes priceTypes = new Selletra.PriceTypes(Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag), "KhadamatFactor", 1);
                                            priceTypes.ShowDialog();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }

                try
                {
                    // With setting priceList 1, every littleUnitQuantity validation opens
                    // PriceList1. It receives the line's kalaPK, the combo1PK entry for
                    // comboBox1's selection, the invoice type, the form name and calendar2's date.
                    // A DBNull setting skips the dialog, and any conversion failure is swallowed
                    // by the catch.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (dtSettingForooshGet.Rows.Count < 1)
                        {
                        }
                        else
                        {
                            if (dtSettingForooshGet.Rows[0]["priceList"] != DBNull.Value)
                            {
                                if (Convert.ToInt64(dtSettingForooshGet.Rows[0]["priceList"]) == 1)
                                {
                                    Public.PriceList1 form = new Public.PriceList1(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(combo1PK[comboBox1.SelectedIndex]), factorType, "KhadamatFactor", calendar2.GetDate());
                                    form.ShowDialog();
                                }
                            }
                        }
                    }
                }
                catch
                {

                }

                // quan is rebuilt on every validation from the two quantity Tags. A null
                // bigUnitQuantity becomes "0", and quan is then littleUnitQuantity alone.
                // totalPrice1 is always quan times uniqPrice's Tag.
                try
                {
                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                        grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";

                        quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;

                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                    else
                    {
                        // With a non-zero bigUnitQuantity, the product's littleScale from
                        // productsScale converts big units into small ones. Big 2, littleScale 12
                        // and little 5 give quan 29, and at price 400 totalPrice1 becomes 11600. A
                        // product cell holding a single space, or a code with no scale row, leaves
                        // quan and totalPrice1 as they were.
                        if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                        {
                            if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value?.ToString() != "0")
                            {
                                if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                {
                                    DataTable dt1 = new DataTable();
                                    dt1 = SelectWithParameters("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= @fpCode and products.code= @code",
                                        QueryParameter("@fpCode", Public.PublicVars.fpCode), QueryParameter("@code", grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                    if (dt1.Rows.Count > 0)
                                    {
                                        double littleQ11 = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt1.Rows[0]["littleScale"]);
                                        littleQ11 = littleQ11 + Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                        quantity = littleQ11;
                                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;

                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = littleQ11 * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                }
                            }
                            else
                            {
                                // When littleUnitQuantity shows "0", only the big units count: big
                                // 2 and littleScale 12 give quan 24.
                                if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                {
                                    DataTable dt1 = new DataTable();
                                    dt1 = SelectWithParameters("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= @fpCode and products.code= @code",
                                        QueryParameter("@fpCode", Public.PublicVars.fpCode), QueryParameter("@code", grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                    if (dt1.Rows.Count > 0)
                                    {
                                        double littleQ11 = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt1.Rows[0]["littleScale"]);
                                        quantity = littleQ11;
                                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = littleQ11 * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A bigUnitQuantity of "0" makes quan just littleUnitQuantity's Tag,
                            // with no scale lookup.
                            quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                            grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                    }
                }
                catch
                {

                }

                try
                {
                    // For foroosh and bkharid invoices, validating littleUnitQuantity checks the
                    // ns row kept for this product and depot (anbarPK). The warning shows when
                    // depot stock from CardexQuickWithFPCode, minus quan, is strictly below the ns
                    // quantity; for example, 10 minus 4 against 8 warns. Unlike the price-edit
                    // warning, landing exactly on ns does not trigger it. No ns row means no
                    // message.
                    if (factorType == "foroosh" || factorType == "bkharid")
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            if (grid1["quan", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (dtSettingForooshGet.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    if (dtSettingForooshGet.Rows[0]["mojoodiLesThanNS"].ToString() == "1")
                                    {
                                        DataTable dt1 = new DataTable();
                                        dt1 = SelectWithParameters("select quantity from ns where productpk = @productPK and depopk = @depoPK  and fpCode = @fpCode",
                                              QueryParameter("@productPK", grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), QueryParameter("@depoPK", grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), QueryParameter("@fpCode", PublicVars.fpCode));
                                        if (dt1.Rows.Count < 1)
                                        {
                                        }
                                        else
                                        {
                                            if (Reports.Cardex.Cardex.CardexQuickWithFPCode(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value),
                                                PublicVars.fpCode, PublicVars.publicConString) - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) < Convert.ToDouble(dt1.Rows[0]["quantity"]))
                                            {
                                                MessageBox.Show("کاربر گرامی ، موجودی کالا از مقدار نقطه سفارش که تعداد " + dt1.Rows[0]["quantity"].ToString() + " می باشد ، کمتر شده است؛ لذا نسبت به سفارش و تهیه این کالا اقدام فرمائید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }

                try
                {
                    // With noPermitMojoodiManfi "1", stock is CardexQuick for the line's depot
                    // plus GetRHProductCount for the same product and depot, and it is compared
                    // with quan. Stock 3 against quan 5 gives -2, so a message shows and both
                    // quantity cells, Tag and Value, become "0". Rows[0] is read before any Count
                    // check, so with no settings row the catch skips this step.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (dtSettingForooshGet.Rows[0]["noPermitMojoodiManfi"].ToString() == "1")
                        {
                            bool CheckMojoodiBarayeFactorForooshi = false;
                            double mojodiii = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", PublicVars.fpCode)
                                + GetRHProductCount(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value));
                            if (mojodiii - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) < 0)
                            {
                                CheckMojoodiBarayeFactorForooshi = true;
                                MessageBox.Show("موجودی این کالا منفی می شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }

                            if (dtSettingForooshGet.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                if (CheckMojoodiBarayeFactorForooshi)
                                {
                                    grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                    grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                }
                            }
                        }
                    }
                }
                catch
                {

                }

                try
                {
                    // For foroosh and cylenia invoices with priceLesAvg 1, a price edit is
                    // compared with this product's average uniqPrice on kharid and bforoosh
                    // invoices with a date up to calendar2's date. AVG over no rows returns NULL,
                    // which the DBNull check skips. An average of 4200 against a typed 4000 shows
                    // the warning, and the price is kept.
                    if (factorType == "foroosh" || factorType == "cylenia")
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (dtSettingForooshGet.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    if (Convert.ToInt16(dtSettingForooshGet.Rows[0]["priceLesAvg"]) == 1)
                                    {
                                        DataTable dt1 = new DataTable();
                                        dt1 = SelectWithParameters("select avg(uniqPrice) as average from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                            " where factorHeader.fpCode = @fpCode and (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'bforoosh') " +
                                            " and factorBody.productPK = @productPK and factorHeader.date <= @date",
                                            QueryParameter("@fpCode", PublicVars.fpCode), QueryParameter("@productPK", grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), QueryParameter("@date", calendar2.GetDate()));
                                        if (dt1.Rows.Count < 1)
                                        {
                                        }
                                        else
                                        {
                                            if (dt1.Rows[0]["average"] != DBNull.Value)
                                            {
                                                if (Convert.ToDouble(dt1.Rows[0]["average"]) > Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag))
                                                {
                                                    MessageBox.Show("مبلغ واحد از فی میانگین خرید کمتر است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }

                // A null totalPrice2 starts at "0". The typed takhfifPrice, without commas, is
                // copied into Tag only for takhfifType "1" or "2" and only when it is a number.
                // Text that IsNumber rejects leaves the Tag from an earlier pass in place.
                try
                {
                    if (grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = "0";
                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = "0";
                    }
                    string typedTakhfif = Convert.ToString(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value).Replace(",", "");
                    string takhfifKind = Convert.ToString(grid1["takhfifType", grid1.CurrentCell.RowIndex].Value);
                    if ((takhfifKind == "1" || takhfifKind == "2") && typedTakhfif != string.Empty && Public.Class1.IsNumber(typedTakhfif))
                    {
                        grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = typedTakhfif;
                    }

                    if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag != null)
                    {
                        if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag.ToString() != "0")
                        {
                            // Type "1" subtracts an amount: totalPrice1 10000 with takhfif 1500
                            // gives 8500. Type "2" subtracts a percentage and rounds: 10000 at 15
                            // gives 8500, and 10001 at 15 gives 8500.85, rounded to 8501.
                            // Math.Round sends exact .5 values to the even neighbour. Any other
                            // type with a non-zero Tag leaves totalPrice2 untouched.
                            if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                            {
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) - Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag);
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "2")
                            {
                                double t1 = Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag) / 100;
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) - t1);
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                        }
                        else
                        {
                            // A Tag of "0" copies totalPrice1 through unchanged. A null Tag does
                            // the same after resetting takhfifPrice to "0".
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

                // A missing takhfifType Tag is detected in the CurrentCell row, but "-1" is
                // written into row e.RowIndex, as both Tag and Value. -1 matches none of the type
                // branches, so such a line gets no takhfif.
                if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Tag == null)
                {
                    grid1["takhfifType", e.RowIndex].Tag = "-1";
                    grid1["takhfifType", e.RowIndex].Value = "-1";
                }

                // This normalisation runs after totalPrice2 is built, so it shapes what the next
                // pass reads. Type "2" above 100, and any type "0", reset takhfifPrice to "0".
                // Type "1" text without a comma moves into Tag and is redisplayed through money.
                // Numeric type "2" text moves into Tag and is shown with a percent sign, so 15
                // becomes "15 % ".
                if (grid1["takhfifPrice", e.RowIndex].Value != null)
                {
                    if (grid1["takhfifType", e.RowIndex].Value.ToString() == "2")
                    {
                        if (Convert.ToInt16(grid1["takhfifPrice", e.RowIndex].Tag) > 100)
                        {
                            grid1["takhfifPrice", e.RowIndex].Tag = "0";
                            grid1["takhfifPrice", e.RowIndex].Value = "0";
                        }
                    }
                    if (grid1["takhfifType", e.RowIndex].Value.ToString() == "0")
                    {
                        grid1["takhfifPrice", e.RowIndex].Value = "0";
                        grid1["takhfifPrice", e.RowIndex].Tag = "0";
                    }

                    if (grid1["takhfifType", e.RowIndex].Value.ToString() == "1")
                    {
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
                        if (Public.Class1.IsNumber(grid1["takhfifPrice", e.RowIndex].Value.ToString()))
                        {
                            grid1["takhfifPrice", e.RowIndex].Tag = grid1["takhfifPrice", e.RowIndex].Value;
                            grid1["takhfifPrice", e.RowIndex].Value = grid1["takhfifPrice", e.RowIndex].Value?.ToString() + " % ";
                        }
                        else
                        {
                        }
                    }
                }

                // Edits to totalPrice1, uniqPrice or takhfifPrice run CalcTakhfifat, after null
                // takhfifat and takhfifatPercent cells are set to empty strings. It must run
                // before totalPrice23 reads takhfifat's Tag.
                if ((grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice1" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice") ||
                    grid1.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice")
                {
                    if (grid1["takhfifat", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        grid1["takhfifat", grid1.CurrentCell.RowIndex].Value = "";
                    }
                    if (grid1["takhfifatPercent", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        grid1["takhfifatPercent", grid1.CurrentCell.RowIndex].Value = "";
                    }
                    CalcTakhfifat();
                }

                // totalPrice23 is totalPrice2 minus takhfifat, both read from Tag, with a null Tag
                // counting as 0. This line sits outside any inner try, so a Tag that is not a
                // number ends the whole handler here, before the af step and CalculateTotalPrice.
                grid1["totalPrice23", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag) - Convert.ToDouble(grid1["takhfifat", grid1.CurrentCell.RowIndex].Tag);
                grid1["totalPrice23", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice23", grid1.CurrentCell.RowIndex].Tag.ToString());

                try
                {
                    // A null af zeroes both af part percents and afpercent, and carries
                    // totalPrice23 into totalPrice3 unchanged.
                    if (grid1["af", grid1.CurrentCell.RowIndex].Value == null)
                    {

                        try
                        {
                            grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = "0";
                            grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = "0";
                            grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice23", grid1.CurrentCell.RowIndex].Tag;
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        // With the computing label, afpercent is reused when it holds a non-zero
                        // value. When it is "0" or null, the rate comes from the product's
                        // afMaliat and afAvarez, or from the first af row for this fpCode when
                        // both are "0". afMaliat or part1 goes to afPart1Percent, and afAvarez or
                        // part2 goes to afPart2Percent.
                        if (grid1["af", grid1.CurrentCell.RowIndex].Value.ToString() == "محاسبه شود")
                        {
                            double afPercent = 0;
                            if (grid1["afpercent", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (grid1["afpercent", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                                {
                                    // With no product row, reading dtProduct throws here and the
                                    // catch skips the rest of the af step.
                                    if (dtProduct.Rows[0]["afavarez"].ToString() == "0" && dtProduct.Rows[0]["afMaliat"].ToString() == "0")
                                    {
                                        DataTable dt18 = new DataTable();
                                        dt18 = DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + PublicVars.fpCode.ToString());
                                        grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dt18.Rows[0]["part1"]);
                                        grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dt18.Rows[0]["part2"]);
                                        afPercent = Convert.ToDouble(dt18.Rows[0]["part1"]) + Convert.ToDouble(dt18.Rows[0]["part2"]);
                                    }
                                    else
                                    {
                                        grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dtProduct.Rows[0]["afMaliat"]);
                                        grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dtProduct.Rows[0]["afAvarez"]);
                                        afPercent = Convert.ToDouble(dtProduct.Rows[0]["afMaliat"]) + Convert.ToDouble(dtProduct.Rows[0]["afAvarez"]);
                                    }
                                }
                                else
                                {
                                    afPercent = Convert.ToDouble(grid1["afpercent", grid1.CurrentCell.RowIndex].Value);
                                }
                            }
                            else
                            {
                                if (dtProduct.Rows[0]["afavarez"].ToString() == "0" && dtProduct.Rows[0]["afMaliat"].ToString() == "0")
                                {
                                    DataTable dt18 = new DataTable();
                                    dt18 = DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + PublicVars.fpCode.ToString());
                                    grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dt18.Rows[0]["part1"]);
                                    grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dt18.Rows[0]["part2"]);
                                    afPercent = Convert.ToDouble(dt18.Rows[0]["part1"]) + Convert.ToDouble(dt18.Rows[0]["part2"]);
                                }
                                else
                                {
                                    grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dtProduct.Rows[0]["afMaliat"]);
                                    grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dtProduct.Rows[0]["afAvarez"]);
                                    afPercent = Convert.ToDouble(dtProduct.Rows[0]["afMaliat"]) + Convert.ToDouble(dtProduct.Rows[0]["afAvarez"]);
                                }
                            }

                            // afPrice is rounded on its own and then added. totalPrice23 8500 at 9
                            // percent gives 765, so totalPrice3 becomes 9265. A total rate of 0
                            // writes nothing, and afPrice and totalPrice3 keep what they held.
                            if (afPercent > 0)
                            {
                                double afCalc = Convert.ToDouble(grid1["totalPrice23", grid1.CurrentCell.RowIndex].Tag) * afPercent / 100;
                                grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = Math.Round(afCalc);
                                grid1["afPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(Math.Round(afCalc).ToString());
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["totalPrice23", grid1.CurrentCell.RowIndex].Tag) + Math.Round(afCalc);
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                grid1["afpercent", grid1.CurrentCell.RowIndex].Value = afPercent;
                            }
                        }
                        else
                        {
                            // The other label clears afpercent and afPrice and passes totalPrice23
                            // into totalPrice3.
                            grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                            grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["afPrice", grid1.CurrentCell.RowIndex].Value = "0";
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice23", grid1.CurrentCell.RowIndex].Tag;
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                    }
                }
                catch
                {

                }

                try
                {
                    // For foroosh invoices, a product edit can warn when lastForooshTime is 1 in
                    // settings and the product's own lastForooshTime is above 0. time starts as
                    // the count GetLastForooshTime returns. If the newest
                    // ProductsMinForooshPriceHistory row is more recent, its age in days replaces
                    // it. For example, 40 since the last sale, a change 10 days ago and a limit of
                    // 30 give 10, so no message shows.
                    if (factorType == "foroosh")
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "product")
                        {
                            if (dtSettingForooshGet.Rows.Count > 0)
                            {
                                if (Convert.ToInt16(dtSettingForooshGet.Rows[0]["lastForooshTime"]) == 1)
                                {
                                    if (dtProduct.Rows.Count > 0)
                                    {
                                        if (Convert.ToInt64(dtProduct.Rows[0]["lastForooshTime"]) > 0)
                                        {
                                            long time = Public.Class1.GetLastForooshTime(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Public.Class1.GetCurrentDate(), PublicVars.fpCode);

                                            DataTable dt12 = new DataTable();
                                            long daysBetwwen = 0;
                                            dt12 = SelectWithParameters("select * from ProductsMinForooshPriceHistory where productPK = @productPK and fpCode = @fpCode order by [date] desc",
                                                QueryParameter("@productPK", grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), QueryParameter("@fpCode", Public.PublicVars.fpCode));
                                            if (dt12.Rows.Count > 0)
                                            {
                                                daysBetwwen = (Convert.ToDateTime(Public.Class1.GetCurrentDate()) - Convert.ToDateTime(dt12.Rows[0]["date"])).Days;
                                            }

                                            // A zero gap leaves time as it is; this covers both no
                                            // history row and a row dated today. TimeSpan.Days
                                            // drops partial days.
                                            if (daysBetwwen != 0)
                                            {
                                                if (daysBetwwen < time)
                                                {
                                                    time = daysBetwwen;
                                                }
                                            }
                                            if (time > Convert.ToInt32(dtProduct.Rows[0]["lastForooshTime"]))
                                            {
                                                MessageBox.Show("از آخرین فروش یا تغییر قیمت این کالا " + time.ToString() + " روز گذشته است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }

                // For foroosh price edits with forooshPercentLastKharid 1, the price must reach
                // the last purchase price raised by the product's percentage. The purchase price
                // is the first element GetPriceLastKharid returns for kalaPK and calendar2's date.
                // With last price 1000 at 20 percent, 1200 passes and 1150 shows the message. This
                // step has no catch of its own.
                if (factorType == "foroosh")
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        if (dtSettingForooshGet.Rows.Count > 0)
                        {
                            if (Convert.ToInt64(dtSettingForooshGet.Rows[0]["forooshPercentLastKharid"]) == 1)
                            {
                                if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() != string.Empty)
                                {
                                    if (calendar2.GetDate() != string.Empty)
                                    {
                                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                        {
                                            double lastKharidPrice = Convert.ToDouble(Public.Class1.GetPriceLastKharid(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), calendar2.GetDate())[0]);
                                            double forcalc = Convert.ToDouble(dtProduct.Rows[0]["forooshPercentLastKharid"]) * lastKharidPrice / 100;
                                            if (forcalc + lastKharidPrice > Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag))
                                            {
                                                MessageBox.Show("سود مبلغ فروشی که وارد کرده اید نسبت به آخرین خرید کمتر از " + dtProduct.Rows[0]["forooshPercentLastKharid"].ToString() + " درصد است");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // A totalPrice3 that shows "0" after an edit of that column is reset to
                // totalPrice1, without takhfif or af, until a later pass recomputes it.
                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                {
                    if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                    {
                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }

                // totalPriceGrid1TotalPrice3 runs only after quantity or price edits, once this
                // line's totalPrice3 is settled.
                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    totalPriceGrid1TotalPrice3();
                }

                try
                {
                    // The minimum-price check runs only while minForooshPriceState is true; that
                    // field keeps the value left by the last GetProductForooshPrice call, possibly
                    // from an earlier edit. For a new invoice the floor is the product's
                    // minForooshPrice. With floor 3000 and a typed 2500 the message shows, and
                    // unless UserAuthorizedMinForooshPrice allows the user, uniqPrice,
                    // mabnaUniqPrice and minForooshPrice all become 3000.
                    if (minForooshPriceState)
                    {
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
                                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag == null)
                                        {
                                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                        }
                                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == "")
                                        {
                                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                        }
                                        if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < Convert.ToDouble(dtProduct.Rows[0]["minforooshPrice"]))
                                        {
                                            MessageBox.Show("حداقل قیمت فروش " + dtProduct.Rows[0]["minForooshPrice"].ToString() + " می باشد ");

                                            if (!Public.Class1.UserAuthorizedMinForooshPrice(Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode))
                                            {
                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = dtProduct.Rows[0]["minForooshPrice"];
                                                grid1["mabnaUniqPrice", grid1.CurrentCell.RowIndex].Value = dtProduct.Rows[0]["minForooshPrice"];
                                                grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value = dtProduct.Rows[0]["minForooshPrice"];
                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        // In edit status the floor comes from the line's own minForooshPrice cell
                        // instead of the product row. A null cell reads as 0 and skips the check.
                        if (status == "edit")
                        {
                            if (Convert.ToDouble(grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value) > 0)
                            {
                                if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag == "")
                                {
                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                }
                                if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < Convert.ToDouble(grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value))
                                {
                                    MessageBox.Show("حداقل قیمت فروش " + grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value.ToString() + " می باشد ");
                                    if (!Public.Class1.UserAuthorizedMinForooshPrice(Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode))
                                    {
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value;
                                        grid1["mabnaUniqPrice", grid1.CurrentCell.RowIndex].Value = grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value;
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }

                // A null visitor Value becomes an empty string so the visitor step below can call
                // ToString on it.
                if (grid1["visitor", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["visitor", grid1.CurrentCell.RowIndex].Value = string.Empty;
                }

                try
                {
                    // Visitors are assigned only for new foroosh invoices, on a price edit, when
                    // the line has no visitor yet but has a product, following the product's
                    // visitorType. With "one", several visitors rows open VisitorsList on a table
                    // of their userPK values, and exactly one row is written straight into the
                    // cell.
                    if (status == "new")
                    {
                        if (factorType == "foroosh")
                        {
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                            {
                                if (grid1["visitor", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                                {
                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                                    {
                                        if (dtProduct.Rows[0]["visitorType"].ToString() != string.Empty)
                                        {
                                            if (dtProduct.Rows[0]["visitorType"].ToString() == "one")
                                            {
                                                DataTable dt80 = new DataTable();
                                                dt80 = SelectWithParameters("select * from visitors where productPk = @productPK and fpCode = @fpCode",
                                                    QueryParameter("@productPK", grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), QueryParameter("@fpCode", PublicVars.fpCode));
                                                if (dt80.Rows.Count > 1)
                                                {
                                                    DataTable dt81 = new DataTable();
                                                    dt81.Columns.Add("visitorPK", typeof(long));
                                                    for (int i = 0; i < dt80.Rows.Count; i++)
                                                    {
                                                        DataRow dr = dt81.NewRow();
                                                        dr["visitorPK"] = Convert.ToInt64(dt80.Rows[i]["userPK"]);
                                                        dt81.Rows.Add(dr);
                                                    }
                                                    Selletra.VisitorsList visitorsList = new Selletra.VisitorsList(dt81, "KhadamatFactor");
                                                    visitorsList.ShowDialog();
                                                    dt81.Dispose();
                                                }
                                                else if (dt80.Rows.Count == 1)
                                                {
                                                    // The Tag packs userPK, visitorCalcType,
                                                    // visitorPriceType and visitorPrice joined by "-",
                                                    // as in "7-1-2-500", while Value shows the name
                                                    // returned by GetUserName.
                                                    grid1["visitor", grid1.CurrentCell.RowIndex].Tag = dt80.Rows[0]["userPK"].ToString() + "-" + dt80.Rows[0]["visitorCalcType"].ToString() + "-" + dt80.Rows[0]["visitorPriceType"].ToString() + "-" + dt80.Rows[0]["visitorPrice"].ToString();
                                                    grid1["visitor", grid1.CurrentCell.RowIndex].Value = c1.GetUserName(Convert.ToInt64(dt80.Rows[0]["userPK"]), PublicVars.publicConString);
                                                }
                                            }

                                            // With "many", every visitor is packed into one Tag,
                                            // with a leading "%" and each entry followed by "%",
                                            // as in "%7-1-2-500%9-1-2-300%". Value lists the
                                            // names, each followed by "-". Fewer than two rows
                                            // leave both Tag and Value as empty strings.
                                            if (dtProduct.Rows[0]["visitorType"].ToString() == "many")
                                            {
                                                string tag8 = string.Empty;
                                                string val8 = string.Empty;
                                                string values = string.Empty;
                                                DataTable dt80 = new DataTable();
                                                dt80 = SelectWithParameters("select * from visitors where productPk = @productPK and fpCode = @fpCode",
                                                    QueryParameter("@productPK", grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), QueryParameter("@fpCode", PublicVars.fpCode));
                                                if (dt80.Rows.Count > 1)
                                                {
                                                    tag8 = "%";
                                                    values = "%";
                                                    for (int i = 0; i < dt80.Rows.Count; i++)
                                                    {
                                                        tag8 = tag8 + dt80.Rows[i]["userPK"].ToString() + "-" + dt80.Rows[i]["visitorCalcType"].ToString() + "-" + dt80.Rows[i]["visitorPriceType"].ToString() + "-" + dt80.Rows[i]["visitorPrice"].ToString() + "%";
                                                        val8 = val8 + c1.GetUserName(Convert.ToInt64(dt80.Rows[i]["userPK"]), PublicVars.publicConString) + "-";
                                                    }
                                                }
                                                grid1["visitor", grid1.CurrentCell.RowIndex].Tag = tag8;
                                                grid1["visitor", grid1.CurrentCell.RowIndex].Value = val8;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }

                // A null visitor Tag becomes an empty string, so later readers of this row never
                // meet null there.
                if (grid1["visitor", grid1.CurrentCell.RowIndex].Tag == null)
                {
                    grid1["visitor", grid1.CurrentCell.RowIndex].Tag = string.Empty;
                }
                // CalculateTotalPrice runs last, once this line is settled. It is skipped whenever
                // an exception reached the outer catch.
                CalculateTotalPrice();
            }
            catch
            {
            }
        }

        private static SqlParameter QueryParameter(string name, object value)
        {
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        /// <summary>
        /// Each call opens its own connection from PublicVars.publicConString and disposes it, and
        /// Fill opens and closes that connection itself. SQL and connection errors are not caught
        /// here and reach the caller's catch blocks. A SqlParameter can belong to only one
        /// command's collection, so every call needs freshly built parameters, which QueryParameter
        /// supplies. With no matching rows, the result is an empty table, never null.
        /// </summary>
        private static DataTable SelectWithParameters(string query, params SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (SqlConnection connection = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(parameters);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }
    }
}
