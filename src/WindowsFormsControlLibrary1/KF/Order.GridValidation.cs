/*
 * Brings the current row of grid1 up to date after a cell is validated. It resolves a typed
 * product or depo code through a database lookup or a modal search dialog, resets non-numeric
 * entries to "0", and recomputes quan, totalPrice1, the takhfif-adjusted totalPrice2, the af
 * amounts, totalPrice3 and the sood percentage. Most numeric cells keep their comma-free number in
 * Tag and a money-formatted text in Value, and the arithmetic reads the Tags, so the normalising
 * steps have to run before it. Settings come from the first settingSelleTra row for fpCode1 and
 * product data from a single products row (dssk) fetched by kalaPK. Several checks only show a
 * message box or open a dialog. Form fields such as wichFocus, quantity and minForooshPriceState
 * are written here and keep their values after the call, and CalcTotalPrice is called last unless
 * the settings query itself fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
namespace WindowsFormsControlLibrary1.KF
{
    public partial class Order : UserControl
    {
        /// <summary>
        /// Handles CellValidated for grid1, so it runs after the grid has finished validating a
        /// cell. Most steps address the row through grid1.CurrentCell.RowIndex, while some use
        /// e.RowIndex. The column tests use either e.ColumnIndex or CurrentCell.ColumnIndex, so
        /// every step expects the current cell to still be the one just validated. Dialogs opened
        /// here are modal, so the handler waits for the user before it carries on with the same
        /// row.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The settings row is read on every call, even when dontDoActions makes the
                // handler skip the row work. Only its first row is used. Every step that reads
                // dtSettings first checks that a row exists, so with no settingSelleTra row for
                // fpCode1 all of those checks, warnings and dialogs are skipped.
                DataTable dtSettings = new DataTable();
                dtSettings = MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + fpCode1);

                // When dontDoActions is set, nothing below touches the row and only CalcTotalPrice
                // runs at the end. An exception anywhere inside this block lands in the empty
                // catch at its end. That catch abandons the remaining steps for this validation
                // but still lets CalcTotalPrice run.
                if (!dontDoActions)
                {
                    try
                    {
                        // Validating any cell of the row marks it as edited with "1", whether or
                        // not its value actually changed.
                        grid1["edited", grid1.CurrentCell.RowIndex].Value = "1";
                        // Clearing the Tag of an empty uniqPrice cell lets the later null checks
                        // put "0" into both Tag and Value. Without it, a deleted price would leave
                        // its old number in the Tag that the total calculations read.
                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;
                        }

                        // The product and depo lookups share this try. A failure in either one,
                        // such as Convert.ToInt64 on a kalaPK text that is not a whole number,
                        // skips the rest of both lookups. The handler then continues with the
                        // steps after them.
                        try
                        {

                            // Product resolution runs only while the product column is editable
                            // and the product cell is the one that changed. An empty cell, a blank
                            // text after trimming, or a numeric code with no matching products row
                            // for fpCode1 all lead to the same search dialog. Any other text is
                            // left alone as long as IsNumber rejects it, which keeps a product
                            // name written back by a successful lookup from being looked up again.
                            if (!grid1.Columns["product"].ReadOnly)
                            {
                                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                                {
                                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
                                    {
                                        // For a null cell, wichFocus is set to "product" before
                                        // the focusToGrid test, so it changes even when no dialog
                                        // opens. The blank-text branch sets it only inside that
                                        // test.
                                        wichFocus = "product";
                                        if (focusToGrid)
                                        {
                                            if (!dontDoActionWhenSaving)
                                            {
                                                // The search dialog gets a one-element list holding
                                                // 1. Its static customerPK and factorDate are
                                                // assigned after it is built but before ShowDialog,
                                                // so they hold customerPK1 and date1 while it is
                                                // open. dontDoActionWhenSaving suppresses the dialog
                                                // entirely. GetUnit runs after the dialog closes,
                                                // whatever the user chose in it.
                                                List<int> kh = new List<int>();
                                                kh.Add(1);
                                                Public.ProductSearch1 fr = new Public.ProductSearch1(sourceForm, kh);
                                                Public.ProductSearch1.customerPK = customerPK1;
                                                Public.ProductSearch1.factorDate = date1;
                                                fr.ShowDialog();
                                                GetUnit();
                                            }
                                        }
                                    }
                                    else if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString().Trim() == string.Empty)
                                    {
                                        // Same dialog as for a null cell. This test trims, so a
                                        // cell holding only spaces counts as blank here, which the
                                        // depo lookup does not do.
                                        if (focusToGrid)
                                        {
                                            wichFocus = "product";
                                            if (!dontDoActionWhenSaving)
                                            {
                                                List<int> dg = new List<int>();
                                                dg.Add(1);
                                                Public.ProductSearch1 fr = new Public.ProductSearch1(sourceForm, dg);
                                                Public.ProductSearch1.customerPK = customerPK1;
                                                Public.ProductSearch1.factorDate = date1;
                                                fr.ShowDialog();
                                                GetUnit();
                                            }
                                        }
                                    }

                                    else if (Public.Class1.IsNumber(grid1["product", grid1.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        DataTable dtBarcode = new DataTable();
                                        // A numeric entry is treated as a product code within
                                        // fpCode1. When no row matches, the user is sent to the
                                        // same search dialog instead of the entry being kept.
                                        dtBarcode = MainAction.PublicSelect("select * from products where fpCode = " + fpCode1 + " and code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value);
                                        if (dtBarcode.Rows.Count < 1)
                                        {

                                            if (focusToGrid)
                                            {
                                                wichFocus = "product";
                                                if (!dontDoActionWhenSaving)
                                                {
                                                    List<int> ty = new List<int>();
                                                    ty.Add(1);
                                                    Public.ProductSearch1 fr = new Public.ProductSearch1(sourceForm, ty);
                                                    Public.ProductSearch1.customerPK = customerPK1;
                                                    Public.ProductSearch1.factorDate = date1;
                                                    fr.ShowDialog();
                                                    GetUnit();

                                                }
                                            }

                                        }
                                        else
                                        {

                                            // On a match the first row is used. The product cell
                                            // shows the name, the code goes to both kalaCode and
                                            // the product Tag, and the key goes to kalaPK. Later
                                            // queries read the product Tag as the code (the scale
                                            // and productToPriceType lookups) and kalaPK as the
                                            // key, so both are filled before GetUnit and the steps
                                            // that follow.
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = dtBarcode.Rows[0]["name"].ToString();
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaCode"].Value = dtBarcode.Rows[0]["code"].ToString();
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = dtBarcode.Rows[0]["code"].ToString();
                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = dtBarcode.Rows[0]["pk"].ToString();
                                            GetUnit();

                                        }
                                    }
                                }
                            }
                        // Depo resolution mirrors the product one for the depo column, with three
                        // differences. There is no focusToGrid test, wichFocus is set only when
                        // the dialog is about to open, and DepoSearch1 receives the row's kalaPK,
                        // or 0 when that cell is null.
                        if (!grid1.Columns["depo"].ReadOnly)
                        {
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                            {
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value == null)
                                {
                                    // kalaPK falls back to 0 when its cell is null. A non-null but
                                    // non-numeric value makes Convert.ToInt64 throw, which ends
                                    // the lookup block through its catch.
                                    Int64 kalaPK = 0;
                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                    {
                                        kalaPK = 0;
                                    }
                                    else
                                    {
                                        kalaPK = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                    }
                                    if (!dontDoActionWhenSaving)
                                    {
                                        wichFocus = "depo";
                                        Public.DepoSearch1 fr = new Public.DepoSearch1(sourceForm, kalaPK);
                                        fr.ShowDialog();
                                    }
                                }
                                else if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString() == string.Empty)
                                {
                                    // This branch is reached by an exact empty string; no trimming
                                    // is done, so a depo cell of spaces goes on to the IsNumber
                                    // test instead.
                                    Int64 kalaPK = 0;
                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                    {
                                        kalaPK = 0;
                                    }
                                    else
                                    {
                                        kalaPK = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                    }
                                    if (!dontDoActionWhenSaving)
                                    {
                                        wichFocus = "depo";
                                        Public.DepoSearch1 fr = new Public.DepoSearch1(sourceForm, kalaPK);
                                        fr.ShowDialog();
                                    }
                                }
                                else if (Public.Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString()))
                                {
                                    // The typed number is parked in the depo Tag first, and the
                                    // query reads it from there. A found depo row then overwrites
                                    // the Tag with its stored code. For example, code 3 named Main
                                    // gives the Value "3 Main", the Tag "3", and anbarPK set to
                                    // that row's pk.
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value;
                                    DataTable dtDepo = new DataTable();
                                    dtDepo = MainAction.PublicSelect("select * from depo where fpCode = " + fpCode1 + " and code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag);
                                    // No matching depo row sends the user to DepoSearch1 with the
                                    // row's kalaPK, just as an empty cell does.
                                    if (dtDepo.Rows.Count < 1)
                                    {
                                        Int64 kalaPK = 0;
                                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                        {
                                            kalaPK = 0;
                                        }
                                        else
                                        {
                                            kalaPK = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                        }
                                        if (!dontDoActionWhenSaving)
                                        {
                                            wichFocus = "depo";
                                            Public.DepoSearch1 fr = new Public.DepoSearch1(sourceForm, kalaPK);
                                            fr.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = dtDepo.Rows[0]["code"].ToString() + " " + dtDepo.Rows[0]["name"].ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = dtDepo.Rows[0]["code"].ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = dtDepo.Rows[0]["pk"].ToString();
                                    }
                                }
                                else
                                {
                                    // For text that is not numeric, the dialog opens only while
                                    // anbarPK is still null. A row whose anbarPK is already set
                                    // keeps its depo text untouched on revalidation.
                                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value == null)
                                    {
                                        Int64 kalaPK = 0;
                                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                        {
                                            kalaPK = 0;
                                        }
                                        else
                                        {
                                            kalaPK = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                        }
                                        if (!dontDoActionWhenSaving)
                                        {
                                            wichFocus = "depo";
                                            Public.DepoSearch1 fr = new Public.DepoSearch1(sourceForm, kalaPK);
                                            fr.ShowDialog();
                                        }
                                    }

                                }
                            }

                        }
                        }
                        catch { }
                        // dssk holds the products row for the row's kalaPK and fpCode1. It is
                        // reused by the af, canSaveZeroPrice, ns, lastForooshTime,
                        // forooshPercentLastKharid and minForooshPrice steps. It is read after the
                        // lookups, so it reflects a product chosen in this same pass.
                        DataTable dssk = new DataTable();
                        dssk = MainAction.PublicSelect("select * from products where pk = " + grid1["kalaPK", grid1.CurrentCell.RowIndex].Value + " and " +
                                    " fpCode = " + fpCode1);

                        // With takhfifType "1", a takhfifPrice larger than totalPrice1 is reset to
                        // 0 in its Value only. The Tag keeps the old amount until the takhfif step
                        // further down copies the new numeric text into it. Both sides of the
                        // comparison are read from the displayed Values here, not from the Tags.
                        if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                            {
                                if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                                {
                                    if (Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value)
                                                    > Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value))
                                    {
                                        grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = 0;
                                    }
                                }
                            }
                        }
                        // afcalc selects how the af cell is filled. "2" copies it from the
                        // product's af field: "1" gives the first label and anything else gives
                        // the second. "4" always sets the first label. Any other value, a missing
                        // settings row, or (for "2") a missing product row leaves af as it is. The
                        // exact label text matters, because the af step further down compares
                        // against the first one.
                        if ((dtSettings.Rows.Count < 1))
                        {

                        }
                        else if (dtSettings.Rows[0]["afcalc"].ToString() == "2")
                        {
                            if (dssk.Rows.Count < 1)
                            {

                            }
                            else
                            {
                                if (dssk.Rows[0]["af"].ToString() == "1")
                                {
                                    grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                }
                                else
                                {
                                    grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه نشود";
                                }
                            }
                        }
                        else if (dtSettings.Rows[0]["afcalc"].ToString() == "4")
                        {
                            grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                        }

                        // canSaveZeroPrice is copied from the product only when the product cell
                        // was the one edited, so it follows the product picked in this pass. The
                        // totalPrice3 step near the end reads it.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (dssk.Rows.Count > 0)
                                {
                                    grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value = dssk.Rows[0]["canSaveZeroPrice"];
                                }
                            }
                        }

                        // GetOneViewData is given e.RowIndex, after any product lookup in this
                        // pass has filled kalaPK and the product Tag.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                        {
                            GetOneViewData(e.RowIndex);
                        }

                        // A non-empty, non-numeric bigUnitQuantity is replaced by "0" in both
                        // Value and Tag. Empty and numeric entries pass through unchanged here.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                        {
                            if (grid1["bigUnitQuantity", e.RowIndex].Value != null &&
                                        grid1["bigUnitQuantity", e.RowIndex].Value.ToString() != string.Empty)
                                if (!Public.Class1.IsNumber(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString()))
                                {
                                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                }

                        }

                        // littleUnitQuantity gets the same non-numeric reset, which runs before
                        // the quantity arithmetic reads its Tag.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower().ToLower() == "littleunitquantity")
                        {
                            if (grid1["littleUnitQuantity", e.RowIndex].Value != null &&
                                        grid1["littleUnitQuantity", e.RowIndex].Value.ToString() != string.Empty)
                                if (!Public.Class1.IsNumber(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString()))
                                {
                                    grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                }
                        }


                        // The CardexQuickNoDepo result for the product is stored in mojoodi only
                        // in two cases. Either the status is "new", or the status is "edit" and
                        // the row's pk cell is null. In both cases littleUnitQuantity must be the
                        // edited column and kalaPK must be above 0. No depo key is passed to the
                        // call. The Tag keeps the raw result and the Value its money form.
                        if (status == "new" || (status == "edit" && grid1["pk", grid1.CurrentCell.RowIndex].Value == null))
                        {
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower()
                                ==
                                "littleunitquantity")
                            {
                                if (grid1["mojoodi", grid1.CurrentCell.RowIndex].Tag == null)
                                {
                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                                    {
                                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                                        {
                                            if (Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) > 0)
                                            {
                                                // The fetched value itself becomes the null-Tag
                                                // guard, so later passes over this row skip the
                                                // fetch even when the stored result is 0.
                                                grid1["mojoodi", grid1.CurrentCell.RowIndex].Tag = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK",grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", fpCode1);
                                                grid1["mojoodi", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["mojoodi",
                                                    grid1.CurrentCell.RowIndex].Tag.ToString());
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        // A mojoodi Tag whose text is exactly "0" paints the whole row red,
                        // whichever column was edited. This handler never sets the row color back.
                        if (grid1["mojoodi", grid1.CurrentCell.RowIndex].Tag != null)
                        {
                            if (grid1["mojoodi", grid1.CurrentCell.RowIndex].Tag.ToString() != string.Empty)
                            {
                                if (grid1["mojoodi", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                                {
                                    grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                                }
                            }
                        }



                        // uniqPriceHazineh, arzPrice and hazineh get the same non-numeric reset as
                        // the quantity cells when they are the edited column.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower()
                   ==
                   "uniqpricehazineh")
                        {
                            if (grid1["uniqPriceHazineh", e.RowIndex].Value != null &&
                                        grid1["uniqPriceHazineh", e.RowIndex].Value.ToString() != string.Empty)
                                if (!Public.Class1.IsNumber(grid1["uniqPriceHazineh", grid1.CurrentCell.RowIndex].Value.ToString()))
                                {
                                    grid1["uniqPriceHazineh", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["uniqPriceHazineh", grid1.CurrentCell.RowIndex].Tag = "0";
                                }

                        }

                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower()
               ==
               "arzprice")
                        {
                            if (grid1["arzPrice", e.RowIndex].Value != null &&
                                        grid1["arzPrice", e.RowIndex].Value.ToString() != string.Empty)
                                if (!Public.Class1.IsNumber(grid1["arzPrice", grid1.CurrentCell.RowIndex].Value.ToString()))
                                {
                                    grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                }

                        }

                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower()
                    ==
                    "hazineh")
                        {
                            if (grid1["hazineh", e.RowIndex].Value != null &&
                                        grid1["hazineh", e.RowIndex].Value.ToString() != string.Empty)
                                if (!Public.Class1.IsNumber(grid1["hazineh", grid1.CurrentCell.RowIndex].Value.ToString()))
                                {
                                    grid1["hazineh", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["hazineh", grid1.CurrentCell.RowIndex].Tag = "0";
                                }

                        }


                        // uniqPrice2 is normalised on every validation, whatever column changed.
                        // Null, empty, or non-numeric text (commas ignored) becomes "0". The Tag
                        // then holds the text without commas, and money rebuilds the Value from
                        // it; for example "12,500" gives Tag "12500". The sood step at the end
                        // divides by this Tag and runs only when it is above 0.
                        if (grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Value = "0";
                        }

                        if (grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                        {
                            grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Value = "0";
                        }

                        if (!Public.Class1.IsNumber(grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "")))
                        {
                            grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice2",
                            grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                        grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice2",
                            grid1.CurrentCell.RowIndex].Tag.ToString());

                        // For uniqPriceArzi, only a DBNull Value is treated as empty; it then gets
                        // the integer 0 as Tag and "0" as Value. Otherwise the Tag is the text
                        // without commas, which the multiplication right after reads.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                        {
                            if (grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value == DBNull.Value)
                            {
                                grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag = 0;
                                grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value = "0";
                            }
                            else
                            {
                                grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPriceArzi",
                                        grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                            }
                        }

                        // arzPrice follows the same rule, so both factors have Tags before they
                        // are multiplied.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "arzprice")
                        {
                            if (grid1["arzPrice", grid1.CurrentCell.RowIndex].Value == DBNull.Value)
                            {
                                grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = 0;
                                grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = "0";
                            }
                            else
                            {
                                grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice",
                                        grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                            }
                        }

                        // Editing either factor recomputes uniqPrice as their product, but only
                        // when both Tags are above 0; a null Tag converts to 0 and skips the step.
                        // Math.Round uses its default round-half-to-even rule. For example, 2.5 ×
                        // 42000 gives 105000, and 1.5 × 3 gives 4.5, which rounds to 4.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "arzprice" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                        {
                            if (Convert.ToDouble(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag) > 0 &&
                                Convert.ToDouble(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag) > 0)
                            {
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag =
                                    Math.Round(Convert.ToDouble(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag));

                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice",
                                            grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                        }
                        // When uniqPriceArzi gets a value while arzPrice is still null, the row
                        // inherits the previous row's arzPrice Tag and shows it formatted by
                        // money. The first row has no predecessor and is skipped. This runs after
                        // the multiplication step, so in this pass uniqPrice is not recalculated
                        // with the inherited arzPrice.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                        {
                            if (grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty
                                &&
                                grid1["arzPrice", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                if (grid1.CurrentCell.RowIndex > 0)
                                {
                                    grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice",
                                        grid1.CurrentCell.RowIndex - 1].Tag;
                                    grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice",
                                        grid1.CurrentCell.RowIndex - 1].Tag;


                                    grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["arzPrice", grid1.CurrentCell.RowIndex - 1].Tag.ToString());

                                }

                            }

                        }


                        // With mojoodiLesThanNS set to "1", editing uniqPrice warns when the
                        // CardexQuickNoDepo result minus quan is at or below the product's ns. For
                        // example, 30 minus a quan of 25 leaves 5, which is at or below an ns of
                        // 10, so the message appears. The check needs quan, kalaPK and ns above 0.
                        // It only warns and changes no cell.
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if (Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) > 0 &&
                                Convert.ToDouble(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) > 0)
                            {
                                if ((dtSettings.Rows.Count < 1))
                                {
                                }
                                else if (dtSettings.Rows[0]["mojoodiLesThanNS"].ToString() == "1")
                                {
                                    if (dssk.Rows.Count < 1)
                                    {

                                    }
                                    else
                                    {
                                        if (Convert.ToDouble(dssk.Rows[0]["ns"]) > 0)
                                        {
                                            // The call gets the product key, the same fixed pair
                                            // of date strings used elsewhere in this handler, and
                                            // fpCode1.
                                            double am = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value),
                                                "1300/01/01", "1450/01/01", fpCode1);
                                            am -= Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                                            if (am <= Convert.ToDouble(dssk.Rows[0]["ns"]))
                                            {
                                                System.Windows.Forms.MessageBox.Show("موجودی این کالا به کمتر یا مساوی نقطه سفارش که "
                                                    + dssk.Rows[0]["ns"].ToString() +
                                                    " است میرسد ، لطفا به سفارش و تهیه این کالا اقدام نمائید", "توجه",
                                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                                System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // mojoodiNow is filled from CardexQuickNoDepo whenever its Tag is null,
                        // empty or "0" and kalaPK has text. A result of 0 stores "0" again, so
                        // such a product is queried anew on every validation. A non-zero result is
                        // kept and not refreshed.
                        if (grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Tag == null)
                        {
                            grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        if (grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Tag.ToString() == string.Empty)
                        {
                            grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        if (grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                                {
                                    grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Tag = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value),
                                      "1300/01/01", "1450/01/01", fpCode1);
                                    grid1["mojoodiNow", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["mojoodiNow",
                                        grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }
                        }




                        // The edited column may be bigUnitQuantity, littleUnitQuantity, uniqPrice,
                        // totalPrice1, totalPrice2, hazineh or totalPrice3. For each, the Tag
                        // becomes the text without commas and money rebuilds the Value from it, so
                        // "1,500" and "1500" both end with Tag "1500". The column is chosen by
                        // e.ColumnIndex, but the cell is addressed by CurrentCell.ColumnIndex and
                        // e.RowIndex. The arithmetic further down reads these Tags, which is why
                        // this step comes first.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString()
                                    .Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString()
                                    .Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString()
                                            .Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }
                        // Hand-typed totalPrice1 and totalPrice2 are normalised here too, although
                        // the quantity and takhfif steps further down may write them again.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice1")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString()
                                            .Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice2")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString()
                                            .Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }

                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "hazineh")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString()
                                            .Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }

                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                        {
                            if (grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                            {
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString()
                                            .Replace(",", "");
                                grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid1[grid1.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                            }
                        }
                        // The lastForooshTime warning runs only when three things hold: the
                        // product cell was edited, the settings row has lastForooshTime 1, and the
                        // product's own lastForooshTime is above 0. Any exception inside is
                        // dropped by this try's own catch, so the steps after it still run.
                        try
                        {
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "product")
                            {
                                if (dtSettings.Rows.Count > 0)
                                {
                                    if (Convert.ToInt16(dtSettings.Rows[0]["lastForooshTime"]) == 1)
                                    {
                                        if (dssk.Rows.Count > 0)
                                        {
                                            if (Convert.ToInt64(dssk.Rows[0]["lastForooshTime"]) > 0)
                                            {
                                                // lastSaleTime starts as GetLastForooshTime for
                                                // GetCurrentDate. The newest
                                                // ProductsMinForooshPriceHistory row, if any, gives
                                                // the days since its date, and the smaller of the
                                                // two numbers is used. A history row dated today
                                                // gives 0 days, which counts as no history. For
                                                // example, 40 and 15 days against a product limit of
                                                // 30 give 15, so no message appears; with no history
                                                // row, 40 > 30 shows it.
                                                long lastSaleTime = Public.Class1.GetLastForooshTime(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Public.Class1.GetCurrentDate(), fpCode1);
                                                DataTable dtChangePriceTime = new DataTable();
                                                long chTimeDays = 0;
                                                dtChangePriceTime = MainAction.PublicSelect("select * from ProductsMinForooshPriceHistory where productPK = " + grid1["kalaPK", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + fpCode1 + " order by [date] desc");
                                                if (dtChangePriceTime.Rows.Count > 0)

                                                {
                                                    // Days takes the whole-day part of the TimeSpan. The
                                                    // query sorts by date descending, so row 0 is the
                                                    // latest history entry.
                                                    chTimeDays = (Convert.ToDateTime(Public.Class1.GetCurrentDate()) - Convert.ToDateTime(dtChangePriceTime.Rows[0]["date"])).Days;
                                                }
                                                if (chTimeDays != 0)
                                                {
                                                    if (chTimeDays < lastSaleTime)
                                                    {
                                                        lastSaleTime = chTimeDays;
                                                    }
                                                }
                                                if (lastSaleTime > Convert.ToInt32(dssk.Rows[0]["lastForooshTime"]))
                                                {

                                                    System.Windows.Forms.MessageBox.Show("از آخرین فروش یا تغییر قیمت این کالا " + lastSaleTime.ToString() +
                                                        " روز گذشته است ", "توجه",
                                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                               System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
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
                        // cs exists only because GetProductForooshPrice is an instance method of
                        // Public.Class1.
                        Public.Class1 cs;
                        cs = new Public.Class1();
                        // After littleUnitQuantity is edited, a uniqPrice that is null, empty, "0"
                        // or "NaN" is filled from GetProductForooshPrice. The call uses the row's
                        // kalaPK, customerPK1, and date1 with a midnight time appended. A price
                        // that was already typed is kept. Through ref, the call also sets the
                        // minForooshPriceState field, which outlives this call and later decides
                        // whether the minimum-price check runs.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = "0";
                            }
                            if ((grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "0"
                                ||
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null ||
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty) || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                            {
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                                {
                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                    {
                                        // The call also gets "foroosh", 0, fpCode1 and the shared
                                        // connection string. Its result goes straight into the
                                        // Tag, and money formats the Value from it.
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = cs.GetProductForooshPrice(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value),
                                            customerPK1, ref minForooshPriceState, date1 + " 00:00:00", "foroosh", 0, fpCode1, Public.PublicVars.publicConString);

                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                        // When minForooshPriceState comes back set, the fetched
                                        // price is recorded as the row's minForooshPrice. Both the
                                        // Tag and the Value get it, and the Value is left without
                                        // money formatting.
                                        if (minForooshPriceState)
                                        {
                                            grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice",
                                                grid1.CurrentCell.RowIndex].Tag.ToString();
                                            grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value = grid1["uniqPrice",
                                                grid1.CurrentCell.RowIndex].Tag.ToString();
                                        }

                                    }
                                }
                            }

                        }
                        // After uniqPrice is edited, a missing or empty price becomes "0". A Tag
                        // below 1 then opens the PriceTypes dialog only if three things hold:
                        // insertSelleTraPrice is 1, productToPriceType has rows for the product
                        // code held in the product Tag, and settings exist.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = "0";
                            }
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                            {
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = "0";
                            }
                            if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1)
                            {
                                if (dtSettings.Rows.Count < 1)
                                {
                                }
                                else if (Convert.ToInt16(dtSettings.Rows[0]["insertSelleTraPrice"]) == 1)
                                {

                                    DataTable dtdePrice = new DataTable();
                                    dtdePrice = MainAction.PublicSelect("select * from productToPriceType where fpCode = " + fpCode1 + " and productCode = " + grid1["product", grid1.CurrentCell.RowIndex].Tag);
                                    if (dtdePrice.Rows.Count < 1)
                                    {

                                    }
                                    else
                                    {
                                        // PriceTypes is given the product code parsed from the
                                        // product Tag, "MainFormFactor" and 1, and the handler
                                        // waits for it to close.
                                        Selletra.PriceTypes prtyp = new Selletra.PriceTypes(Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag), "MainFormFactor", 1);
                                        prtyp.ShowDialog();
                                    }
                                }
                            }
                        }

                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag == null)
                        {
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = "0";
                        }

                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == string.Empty)
                        {
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        // With priceList 1, editing littleUnitQuantity opens PriceList1 when the
                        // uniqPrice Tag text is exactly "0". After the fetch step that happens,
                        // for example, when GetProductForooshPrice returned 0 or kalaPK was empty.
                        // A DBNull priceList or a missing settings row skips the dialog.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            if ((dtSettings.Rows.Count < 1))
                            {

                            }
                            else if (dtSettings.Rows[0]["priceList"] != DBNull.Value)
                            {
                                if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                                {
                                    if (Convert.ToInt64(dtSettings.Rows[0]["priceList"]) == 1)
                                    {
                                        // PriceList1 gets kalaPK (0 when null), customerPK1,
                                        // "foroosh", sourceForm and date1. It is shown modally
                                        // before the quantity arithmetic reads the uniqPrice Tag.
                                        Public.PriceList1 prl = new Public.PriceList1(Convert.ToInt64(grid1["kalaPK",
                                            grid1.CurrentCell.RowIndex].Value), customerPK1, "foroosh", sourceForm, date1);

                                        prl.ShowDialog();
                                    }
                                }
                            }


                        }


                        // An empty littleUnitQuantity becomes "0" before the quantity arithmetic,
                        // whichever column changed. Convert.ToString turns null into an empty
                        // string, so a null cell is covered too.
                        if (Convert.ToString(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value) == string.Empty)
                        {
                            grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                        }

                        // quan and totalPrice1 are rebuilt from the quantity Tags and the
                        // uniqPrice Tag. With an empty bigUnitQuantity, the little quantity alone
                        // is the quantity. Otherwise the big quantity is converted through
                        // littleScale from productsScale. Any exception here is dropped by this
                        // try's catch, and the later steps still run.
                        try
                        {
                            if (Convert.ToString(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value) == string.Empty)
                            {
                                grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag)
                                    * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                            }
                            else
                            {

                                // With a non-zero little quantity and a product cell other than a
                                // single space, quantity is big × littleScale + little. For
                                // example, 2 big, a littleScale of 12 and 5 little give 29, and a
                                // unit price of 1000 gives a totalPrice1 of 29000. With no scale
                                // row, quan and totalPrice1 stay as they were.
                                if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                    {
                                        if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                        {
                                            DataTable scale = new DataTable();
                                            // The scale query joins products to productsScale on
                                            // the product's scale key. It matches the product code
                                            // held in the product Tag, not kalaPK, and only
                                            // littleScale takes part in the arithmetic.
                                            scale = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1 + " and products.code= " + grid1["product", grid1.CurrentCell.RowIndex].Tag + "");
                                            if (scale.Rows.Count > 0)
                                            {

                                                double total3 = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(scale.Rows[0]["littleScale"]);
                                                total3 += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                                quantity = total3;
                                                grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = total3 * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());

                                            }
                                        }
                                    }
                                    else
                                    {

                                        if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                        {
                                            DataTable scale = new DataTable();
                                            scale = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1 + " and products.code= " + grid1["product", grid1.CurrentCell.RowIndex].Tag + "");
                                            if (scale.Rows.Count > 0)
                                            {

                                                double total3 = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(scale.Rows[0]["littleScale"]);

                                                quantity = total3;
                                                grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = total3 * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());

                                            }

                                        }

                                    }
                                }
                                else
                                {
                                    // With a little quantity of "0" and a non-zero big quantity,
                                    // the same formula applies with nothing added for the little
                                    // part: 3 × 12 = 36.
                                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                    {
                                        DataTable scale = new DataTable();
                                        scale = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1 + " and products.code= " + grid1["product", grid1.CurrentCell.RowIndex].Tag + "");
                                        if (scale.Rows.Count > 0)
                                        {

                                            double total3 = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(scale.Rows[0]["littleScale"]);
                                            total3 += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                            quantity = total3;
                                            grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = total3 * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());

                                        }
                                    }
                                    else
                                    {
                                        // When both quantities are "0", quantity is the little
                                        // Tag, and totalPrice1 comes out 0.
                                        quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag)
                                            * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                }
                            }

                        }
                        catch
                        {

                        }
                        // When the kalatekrari setting is "1", editing littleUnitQuantity or
                        // uniqPrice warns once for each other row holding the same kalaPK text.
                        // Each message gives that row's 1-based number. The loop stops before the
                        // grid's last row, and the current row is excluded by its index.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower()
                            == "uniqprice")
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    DataTable dtTekrariBaresh = new DataTable();
                                    dtTekrariBaresh = MainAction.PublicSelect("select kalatekrari from SettingSelleTra where fpCode = " + fpCode1);
                                    if (dtTekrariBaresh.Rows[0]["kalaTekrari"].ToString() == "1")
                                    {
                                        for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                        {
                                            if (Convert.ToString(grid1["kalaPK", i].Value) == grid1["kalaPK",
                                                grid1.CurrentCell.RowIndex].Value.ToString())
                                            {
                                                if (!(i == grid1.CurrentCell.RowIndex))
                                                {
                                                    System.Windows.Forms.MessageBox.Show("این کالا در خط " + (i + 1).ToString() + " تکرار شده است ", "توجه",
                                                           System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                                           System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // With mojoodiLesThanNS "1", editing littleUnitQuantity compares two
                        // values. One is CardexQuickWithFPCode for anbarPK and kalaPK, minus quan;
                        // the other is the quantity stored in ns for that productpk and depopk.
                        // The test is strictly below, unlike the uniqPrice check, which also warns
                        // on equality: 20 minus 12 against 8 gives 8, so no message here. With no
                        // ns row there is no check.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        {
                            if (grid1["quan", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if ((dtSettings.Rows.Count < 1))
                                {

                                }
                                else if (dtSettings.Rows[0]["mojoodiLesThanNS"].ToString() == "1")
                                {
                                    DataTable dsns = new DataTable();
                                    dsns = MainAction.PublicSelect("select quantity from ns where productpk = " +
                                        grid1["kalaPK", grid1.CurrentCell.RowIndex].Value + " and depopk = " + grid1["anbarPK", grid1.CurrentCell.RowIndex].Value
                                        + "  and fpCode = " + fpCode1);
                                    if (dsns.Rows.Count < 1)
                                    {

                                    }
                                    else
                                    {
                                        if (Reports.Cardex.Cardex.CardexQuickWithFPCode(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value),
                                            Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value),
                                            fpCode1, Public.PublicVars.publicConString) -
                                            Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) < Convert.ToDouble(dsns.Rows[0]["quantity"]))
                                        {
                                            System.Windows.Forms.MessageBox.Show("کاربر گرامی ، موجودی کالا از مقدار نقطه سفارش که تعداد " +
                                                dsns.Rows[0]["quantity"].ToString() + " می باشد ، کمتر شده است؛ لذا نسبت به سفارش و تهیه این کالا اقدام فرمائید ", "توجه",
                                                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                                                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                        }

                                    }
                                }

                            }
                        }

                        // With priceLesAvg 1, editing uniqPrice warns when the price Tag is below
                        // the average uniqPrice of this product's factorBody lines. Only lines in
                        // 'kharid' factorHeaders of fpCode1 dated on or before date1 count. AVG
                        // without GROUP BY returns one row even when nothing matches, holding
                        // NULL, which the DBNull test skips. date1 is embedded with its single
                        // quotes doubled.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if ((dtSettings.Rows.Count < 1))
                                {

                                }
                                else
                                    if (Convert.ToInt16(dtSettings.Rows[0]["priceLesAvg"]) == 1)
                                        {
                                    DataTable dtAveragePrice = new DataTable();
                                    dtAveragePrice = MainAction.PublicSelect("select avg(uniqPrice) as average from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                        " where factorHeader.fpCode = " + fpCode1 + " and " +
                                        "(factorHeader.factorType = 'kharid') and factorBody.productPK = " + grid1["kalaPK", grid1.CurrentCell.RowIndex].Value + " and factorHeader.date <='" + (date1 ?? string.Empty).Replace("'", "''") + "'");
                                    if (dtAveragePrice.Rows.Count < 1)
                                    {

                                    }
                                    else
                                    {
                                        if (dtAveragePrice.Rows[0]["average"] != DBNull.Value)
                                        {
                                            if (Convert.ToDouble(dtAveragePrice.Rows[0]["average"]) > Convert.ToDouble(grid1["uniqPrice",
                                                grid1.CurrentCell.RowIndex].Tag))
                                            {
                                                MessageBox.Show("مبلغ واحد از فی میانگین خرید کمتر است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // totalPrice2 is totalPrice1 less the takhfif. A numeric takhfifPrice text
                        // (commas dropped) for takhfifType "1" or "2" becomes the Tag; otherwise
                        // the Tag kept from an earlier pass is used. Type "1" subtracts an amount
                        // and type "2" a percentage: 200000 with 15000 gives 185000, and with 15
                        // it gives 170000. A Tag of "0" copies totalPrice1 across, and a null Tag
                        // is first set to "0". Any other type leaves totalPrice2 as it was.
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
                                    if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                                    {
                                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag =
                                            Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag)
                                                            - Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag);

                                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2",
                                                    grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                    if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "2")
                                    {
                                        double takhf = Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) *
                                            Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag) / 100;
                                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag =
                                           Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag)
                                           - takhf;

                                        grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2",
                                        grid1.CurrentCell.RowIndex].Tag.ToString());

                                    }

                                }
                                else
                                {
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1",
                                        grid1.CurrentCell.RowIndex].Tag;
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = grid1["totalPrice1",
                                        grid1.CurrentCell.RowIndex].Value;
                                }
                            }
                            else
                            {
                                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1",
                                        grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = grid1["totalPrice1",
                                        grid1.CurrentCell.RowIndex].Value;
                            }

                        }
                        catch
                        {

                        }
                        // A takhfifType whose Tag is still null gets "-1" in both its Tag and its
                        // Value. Only the Tag is tested, and the cell is addressed by e.RowIndex.
                        if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Tag == null)
                        {
                            grid1["takhfifType", e.RowIndex].Tag = "-1";
                            grid1["takhfifType", e.RowIndex].Value = "-1";
                        }
                        // The takhfifPrice display is normalised only after totalPrice2 has been
                        // computed from its Tag, so these changes count from the next pass. For
                        // type "2", a Tag above 100 is reset to 0 (120 becomes 0). Type "0" clears
                        // the amount. Type "1" money-formats a text that has no comma yet, taking
                        // the raw text as the Tag (15000 becomes Tag 15000).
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
                            }

                            // For type "2", a numeric text is stored as the Tag and shown with " %
                            // " appended, so 15 displays as "15 % ". A value reset to 0 by the
                            // check above shows as "0 % ".
                            if (grid1["takhfifType", e.RowIndex].Value.ToString() == "2")
                            {
                                if (Public.Class1.IsNumber(grid1["takhfifPrice", e.RowIndex].Value.ToString()))
                                {
                                    grid1["takhfifPrice", e.RowIndex].Tag = grid1["takhfifPrice", e.RowIndex].Value;
                                    grid1["takhfifPrice", e.RowIndex].Value = grid1["takhfifPrice", e.RowIndex].Value + " % ";
                                }
                            }

                        }

                        // A hazineh Tag that was never set becomes the integer 0, since every
                        // totalPrice3 formula adds it.
                        if (grid1["hazineh", grid1.CurrentCell.RowIndex].Tag == null)
                        {
                            grid1["hazineh", grid1.CurrentCell.RowIndex].Tag = 0;
                            grid1["hazineh", grid1.CurrentCell.RowIndex].Value = "0";
                        }

                        // A row whose af cell is null gets no af amount. afpercent becomes "0",
                        // totalPrice25 copies totalPrice2, and totalPrice3 is totalPrice25 plus
                        // hazineh, rounded. Its own catch drops failures.
                        if (grid1["af", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            try
                            {
                                grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice2",
                                        grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice25",
                                                grid1.CurrentCell.RowIndex].Tag.ToString());
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag)
                                    + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag));

                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());

                            }
                            catch
                            {

                            }

                        }
                        else
                        {

                            // Only the exact first af label adds an af amount. The percentage
                            // comes from the row's afpercent when that holds something other than
                            // "0"; otherwise it is part1 + part2 of the first af row for fpCode1.
                            // For example, totalPrice2 170000 with 6 + 3 gives 15300, so
                            // totalPrice25 is 185300 and, with hazineh 2000, totalPrice3 is
                            // 187300. The percentage is written back to afpercent, so later passes
                            // reuse it instead of querying again.
                            if (grid1["af", grid1.CurrentCell.RowIndex].Value.ToString() == "محاسبه شود")
                            {
                                double totalAfPercent;
                                if (grid1["afpercent", grid1.CurrentCell.RowIndex].Value != null)
                                {
                                    if (grid1["afpercent", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                                    {
                                        DataTable dtAF = new DataTable();
                                        dtAF = MainAction.PublicSelect("select * from af where fpCode = " + fpCode1);
                                        totalAfPercent = Convert.ToDouble(dtAF.Rows[0]["part1"])
                                                + Convert.ToDouble(dtAF.Rows[0]["part2"]);
                                    }
                                    else
                                    {
                                        totalAfPercent = Convert.ToDouble(grid1["afpercent", grid1.CurrentCell.RowIndex].Value);

                                    }

                                }
                                else
                                {
                                    DataTable dtAF = new DataTable();
                                    dtAF = MainAction.PublicSelect("select * from af where fpCode = " + fpCode1);
                                    totalAfPercent = Convert.ToDouble(dtAF.Rows[0]["part1"])
                                            + Convert.ToDouble(dtAF.Rows[0]["part2"]);
                                }
                                // A percentage of 0 updates nothing, leaving afPrice, totalPrice25
                                // and totalPrice3 as they were.
                                if (totalAfPercent > 0)
                                {
                                    double aff = Convert.ToDouble(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag) * totalAfPercent / 100;
                                    grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = aff;
                                    grid1["afPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(aff.ToString());
                                    grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["totalPrice2",
                                            grid1.CurrentCell.RowIndex].Tag) + aff;
                                    grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice25",
                                            grid1.CurrentCell.RowIndex].Tag.ToString());
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble
                                        (grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag) +
                                            Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag));
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    grid1["afpercent", grid1.CurrentCell.RowIndex].Value = totalAfPercent;

                                }
                            }
                            else
                            {
                                // Any other af text zeroes afpercent and afPrice. totalPrice2 is
                                // carried through to totalPrice25, and totalPrice3 becomes that
                                // plus hazineh, rounded.
                                grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                grid1["afPrice", grid1.CurrentCell.RowIndex].Value = "0";
                                grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice2",
                                        grid1.CurrentCell.RowIndex].Tag;
                                grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice25",
                                                grid1.CurrentCell.RowIndex].Tag.ToString());

                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag)
                                    + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag));
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());

                            }

                        }

                        // totalPrice3 gets the integer 0 as Tag when no branch above set it. This
                        // happens, for example, on a first-label row whose percentage came out 0
                        // on its first pass.
                        if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag == null)
                        {
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = 0;
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        // With forooshPercentLastKharid 1 in the settings, editing uniqPrice warns
                        // when the price Tag falls below a threshold. The threshold is the first
                        // element of GetPriceLastKharid for kalaPK and date1, raised by the
                        // product's own forooshPercentLastKharid percent. For example, 100000 at
                        // 20 percent requires 120000, so 115000 triggers the message. The check
                        // needs a non-empty date1 and a uniqPrice Value other than "0".
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            if ((dtSettings.Rows.Count > 0))
                            {
                                if (Convert.ToInt64(dtSettings.Rows[0]["forooshPercentLastKharid"]) == 1)
                                {
                                    if (!(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag == string.Empty))
                                    {
                                        if (date1 != string.Empty)
                                        {
                                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                            {
                                                double arz;
                                                // arz is the percentage share on top of prKh; the
                                                // warning fires when prKh + arz is greater than the
                                                // price Tag.
                                                double prKh = Convert.ToDouble(Public.Class1.GetPriceLastKharid(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value),
                                                    date1)[0]);
                                                arz = Convert.ToDouble(dssk.Rows[0]["forooshPercentLastKharid"]) * prKh / 100;
                                                if ((arz + prKh) > Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag))
                                                {
                                                    MessageBox.Show("سود مبلغ فروشی که وارد کرده اید نسبت به آخرین خرید کمتر از " + dssk.Rows[0]["forooshPercentLastKharid"].ToString() + " درصد است");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // This step applies when totalPrice3 itself was edited and totalPrice25's
                        // Value is not above 0. If canSaveZeroPrice is "0", the typed total is
                        // overwritten with totalPrice25 plus hazineh, rounded. Any other
                        // canSaveZeroPrice keeps the typed total and only fills an empty Tag with
                        // "0". A positive totalPrice25 leaves the typed total alone.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                        {
                            if (Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value) > 0)
                            {
                            }
                            else
                            {
                                if (grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                                {
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["totalPrice25",
                                           grid1.CurrentCell.RowIndex].Tag) + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag));
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                                else
                                {
                                    if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag == null || grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag == string.Empty)
                                    {
                                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = "0";
                                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = "0";
                                    }
                                }
                            }
                        }


                        // minForooshPriceState is the field last set by GetProductForooshPrice,
                        // possibly during an earlier validation. When it is set and the product's
                        // minForooshPrice is above 0, a uniqPrice Tag below that minimum shows a
                        // message. A user for whom UserAuthorizedMinForooshPrice is false has the
                        // price raised to the minimum; an authorized user only has it raised when
                        // it is 0. For example, with a minimum of 50000, 45000 becomes 50000 for
                        // the first user and stays 45000 for the second.
                        if (minForooshPriceState)
                        {
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower()
                                == "uniqprice")
                            {
                                if (!(dssk.Rows.Count < 1))
                                {
                                    if (Convert.ToDouble(dssk.Rows[0]["minForooshPrice"]) > 0)
                                    {
                                        try
                                        {
                                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag == null)
                                            {
                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                            }
                                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == "")
                                            {
                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                            }
                                            if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) <
                                                    Convert.ToDouble(dssk.Rows[0]["minforooshPrice"]))
                                            {
                                                MessageBox.Show("حداقل قیمت فروش " + dssk.Rows[0]["minForooshPrice"].ToString()
                                                    + " می باشد ");

                                                if (!Public.Class1.UserAuthorizedMinForooshPrice(Convert.ToInt64(Public.PublicVars.userPK), fpCode1))
                                                {
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = dssk.Rows[0]["minForooshPrice"];
                                                    grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value = dssk.Rows[0]["minForooshPrice"];
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                }
                                                else
                                                {
                                                    if (Convert.ToInt64(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) == 0)
                                                    {
                                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = dssk.Rows[0]["minForooshPrice"];
                                                        grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value = dssk.Rows[0]["minForooshPrice"];
                                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                    }
                                                }
                                                // CalcTPrice runs after any below-minimum price,
                                                // whether it was raised or not. Failures in this
                                                // check are dropped by the local catch.
                                                CalcTPrice();
                                            }
                                        }
                                        catch
                                        {

                                        }

                                    }
                                }
                            }
                        }

                        // If uniqPrice's Value is still null while its Tag holds a number, the
                        // Value is rebuilt from the Tag so the cell does not show empty.
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower()
                            == "uniqprice")
                        {
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag != null)
                                {
                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }
                        }

                        // sood is uniqPrice as a percentage of uniqPrice2, minus 100, rounded. For
                        // example, 115000 against 100000 gives "15 %" on white. A negative result,
                        // such as 90000 against 100000, is shown as the fixed prefix word followed
                        // by 10 and " %", on orange. When either Tag is 0 or below, sood keeps its
                        // previous text and color.
                        if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) > 0
                            && Convert.ToDouble(grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag) > 0)
                        {
                            grid1["sood", grid1.CurrentCell.RowIndex].Value =
                                Math.Round(Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) * 100
                                / Convert.ToDouble(grid1["uniqPrice2", grid1.CurrentCell.RowIndex].Tag) - 100);

                            if (Convert.ToDouble(grid1["sood", grid1.CurrentCell.RowIndex].Value) < 0)
                            {
                                grid1["sood", grid1.CurrentCell.RowIndex].Value = "منفی " + Math.Abs(Convert.ToDouble(grid1["sood",
                                    grid1.CurrentCell.RowIndex].Value));
                                grid1["sood", grid1.CurrentCell.RowIndex].Style.BackColor = Color.Orange;
                            }
                            else
                            {
                                grid1["sood", grid1.CurrentCell.RowIndex].Style.BackColor = Color.White;
                            }
                            grid1["sood", grid1.CurrentCell.RowIndex].Value = grid1["sood", grid1.CurrentCell.RowIndex].Value + " %";
                        }


                        // user, sherkatPercent and tamirkarPercent get "0" in both Tag and Value
                        // when null or empty, on every validation, so none of them is left null
                        // after this handler.
                        if (grid1["user", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["user", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["user", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        if (grid1["user", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                        {
                            grid1["user", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["user", grid1.CurrentCell.RowIndex].Value = "0";
                        }

                        if (grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        if (grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                        {
                            grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        if (grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                        if (grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                        {
                            grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Value = "0";
                        }

                    }
                    catch
                    {

                    }
                }
                // CalcTotalPrice runs after every validation, including when dontDoActions skipped
                // the row work or the inner block stopped on an exception. It sits inside the
                // outer try, so its own failures reach the message box below.
                CalcTotalPrice();
            }
            catch (Exception ex)
            {
                // Only failures outside the inner catch arrive here, namely the settings query and
                // CalcTotalPrice, and the user sees the exception's message.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
