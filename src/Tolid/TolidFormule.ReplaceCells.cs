/*
 * Validates edits in the second formula grid (grid2) and removes rows from it, keeping each row's
 * hidden key and helper columns in step with what the user typed. On each validated cell,
 * grid2_CellValidated turns a typed product code into product fields, turns a depot code into
 * depot fields, and opens modal search or select dialogs when a value is missing or not found. It
 * then reformats the two quantity cells and computes the combined quantity into quan2. Before
 * handing the row to Grid2RowAction, it fills empty helper cells with defaults. Removing rows sets
 * rowDeleted2 and renumbers through SetRowNo2.
 */
using Newtonsoft.Json;
using Public;
using Public.DBManagement;
using Stimulsoft.Base.Serializing;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Tolid
{
    public partial class TolidFormule : Form
    {



        /// <summary>
        /// Runs one pass for the current cell: column-specific lookups, then quantity formatting
        /// and totalling, then defaults, then Grid2RowAction. Most steps read the row through
        /// grid2.CurrentCell, but the quantity formatting uses e.RowIndex. Any exception outside
        /// the quantity block ends the pass at the outer catch. A non-numeric code passed to
        /// Convert.ToInt64 is one example. In that case the remaining defaults and Grid2RowAction
        /// do not run for this edit.
        /// </summary>
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataTable temppDT = new DataTable();
                temppDT = MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + PublicVars.fpCode);
                // wichFocus2 starts as "unit2" on every pass and is overwritten with "product2" or
                // "depo2" only where a lookup dialog is about to open.
                wichFocus2 = "unit2";

                // The row is flagged as edited on every validation, even when the value did not
                // change.
                grid2["edited2", grid2.CurrentCell.RowIndex].Value = "1";

                // Product resolution runs only when showProductsListOnGrid is true. The depot,
                // unit and quantity steps below run either way.
                if (this.showProductsListOnGrid == true)
                {
                    if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "code2")
                    {
                        if (grid2.Rows[grid2.CurrentCell.RowIndex].Cells["code2"].Value != null)
                        {
                            DataTable kala = new DataTable();
                            // The typed code is converted to a long and looked up among products
                            // of type 1 for the current fpCode. A code such as "12a" throws here
                            // and is reported by the outer catch.
                            kala = MainAction.PublicSelect("select * from products where fpCode = " + PublicVars.fpCode + " and code = " + Convert.ToInt64(grid2.Rows[grid2.CurrentCell.RowIndex].Cells["code2"].Value).ToString() + " and type = 1");
                            // An unknown code opens ProductSearch1 only when focusToGrid2 is true.
                            // Otherwise the cell keeps the unmatched code and no product fields
                            // are filled.
                            if (kala.Rows.Count < 1)
                            {
                                if (focusToGrid2 == true)
                                {
                                    wichFocus2 = "product2";
                                    List<int> Type = new List<int> { 1 };
                                    ProductSearch1 UserOperations = new ProductSearch1("tolidFormule2", Type);
                                    UserOperations.ShowDialog();
                                }
                            }
                            else
                            {
                                // A match fills the visible name, the normalized code, the serial
                                // number and the product pk into kalaPK2. The later depot and unit
                                // dialogs receive that pk.
                                grid2.Rows[grid2.CurrentCell.RowIndex].Cells["product2"].Value = kala.Rows[0]["name"].ToString();
                                grid2.Rows[grid2.CurrentCell.RowIndex].Cells["code2"].Value = kala.Rows[0]["code"].ToString();
                                grid2.Rows[grid2.CurrentCell.RowIndex].Cells["serial2"].Value = kala.Rows[0]["serialNo"].ToString();
                                grid2.Rows[grid2.CurrentCell.RowIndex].Cells["kalaPK2"].Value = kala.Rows[0]["pk"].ToString();
                            }
                        }
                    }
                    // The product2 cell accepts either nothing, which opens the search, or a
                    // numeric code. A non-numeric, non-empty value such as an already resolved
                    // product name is left untouched.
                    if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "product2")
                    {
                        // A null value sets wichFocus2 to "product2" even when focusToGrid2 is
                        // false. The blank-text branch below sets it only inside the focusToGrid2
                        // check.
                        if (grid2.Rows[grid2.CurrentCell.RowIndex].Cells["product2"].Value == null)
                        {
                            wichFocus2 = "product2";
                            if (focusToGrid2 == true)
                            {
                                List<int> Type = new List<int> { 1 };
                                ProductSearch1 UserOperations = new ProductSearch1("tolidFormule2", Type);
                                UserOperations.ShowDialog();
                            }
                        }
                        else if (grid2.Rows[grid2.CurrentCell.RowIndex].Cells["product2"].Value.ToString().Trim() == string.Empty)
                        {

                            if (focusToGrid2 == true)
                            {
                                wichFocus2 = "product2";
                                List<int> Type = new List<int> { 1 };
                                ProductSearch1 UserOperations = new ProductSearch1("tolidFormule2", Type);
                                UserOperations.ShowDialog();
                            }
                        }
                        else
                        {
                            // The product2 value is treated as a code only when Class1.IsNumber
                            // accepts its text.
                            if (Class1.IsNumber(grid2["product2", grid2.CurrentCell.RowIndex].Value.ToString()) == true)
                            {
                                DataTable kala = new DataTable();
                                // Like the code2 lookup, this query only accepts products with type 1.
                                kala = MainAction.PublicSelect("select * from products where fpCode = " + PublicVars.fpCode + " and code = " + Convert.ToInt64(grid2.Rows[grid2.CurrentCell.RowIndex].Cells["product2"].Value).ToString() + " and type = 1");
                                if (kala.Rows.Count < 1)
                                {
                                    if (focusToGrid2 == true)
                                    {
                                        wichFocus2 = "product2";
                                        List<int> Type = new List<int> { 1 };
                                        ProductSearch1 UserOperations = new ProductSearch1("tolidFormule2", Type);
                                        UserOperations.ShowDialog();
                                    }
                                }
                                else
                                {
                                    // On a match, the typed code is replaced by the product's
                                    // name. code2 and the product2 Tag keep the code, so a later
                                    // pass over product2 sees a name and skips the lookup.
                                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["code2"].Value = kala.Rows[0]["code"].ToString();
                                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["product2"].Value = kala.Rows[0]["name"].ToString();
                                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["product2"].Tag = kala.Rows[0]["code"].ToString();
                                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["serial2"].Value = kala.Rows[0]["serialNo"].ToString();
                                    grid2.Rows[grid2.CurrentCell.RowIndex].Cells["kalaPK2"].Value = kala.Rows[0]["pk"].ToString();
                                }
                            }
                        }
                    }
                }
                // For the depot column, an empty cell or an unknown code opens DepoSearch1. A
                // numeric code resolves to display text plus anbarPK2.
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "depo2")
                {
                    if (grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Value == null)
                    {
                        long KalaPk = 0;
                        // An empty kalaPK2 (no product resolved yet) is passed to DepoSearch1 as
                        // 0. The same pattern feeds UnitsSelect below.
                        if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value == null)
                        {
                            KalaPk = 0;
                        }
                        else
                        {
                            KalaPk = Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value);
                        }
                        wichFocus2 = "depo2";
                        DepoSearch1 UserOperations = new DepoSearch1("tolidFormule2", KalaPk);
                        UserOperations.ShowDialog();
                    }
                    else if (grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Value.ToString() == string.Empty)
                    {
                        long KalaPk = 0;
                        if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value == null)
                        {
                            KalaPk = 0;
                        }
                        else
                        {
                            KalaPk = Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value);
                        }
                        wichFocus2 = "depo2";
                        DepoSearch1 UserOperations = new DepoSearch1("tolidFormule2", KalaPk);
                        UserOperations.ShowDialog();
                    }
                    else
                    {
                        // A numeric depo2 value is taken as a depot code. It is copied into Tag
                        // first, and the query reads the code from the Tag.
                        if (Class1.IsNumber(grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Value.ToString()) == true)
                        {
                            grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Tag = grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Value;
                            DataTable dtblDepo = new DataTable();
                            dtblDepo = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode + " and code = " + Convert.ToInt64(grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Tag).ToString());
                            if (dtblDepo.Rows.Count < 1)
                            {
                                long KalaPk = 0;
                                if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value == null)
                                {
                                    KalaPk = 0;
                                }
                                else
                                {
                                    KalaPk = Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value);
                                }
                                wichFocus2 = "depo2";
                                DepoSearch1 UserOperations = new DepoSearch1("tolidFormule2", KalaPk);
                                UserOperations.ShowDialog();
                            }
                            else
                            {
                                // The cell then shows code and name together. For example, code 3
                                // with name "Main" displays as "3 Main". The Tag keeps only the
                                // code, and anbarPK2 receives the depot pk.
                                grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Value = dtblDepo.Rows[0]["code"].ToString() + " " + dtblDepo.Rows[0]["name"].ToString();
                                grid2.Rows[grid2.CurrentCell.RowIndex].Cells["depo2"].Tag = dtblDepo.Rows[0]["code"].ToString();
                                grid2.Rows[grid2.CurrentCell.RowIndex].Cells["anbarPK2"].Value = dtblDepo.Rows[0]["pk"].ToString();
                            }
                        }
                        else if (grid2.Rows[grid2.CurrentCell.RowIndex].Cells["ANBARPK2"].Value == null || grid2.Rows[grid2.CurrentCell.RowIndex].Cells["ANBARPK2"].Value.ToString() == "0")
                        {
                            // This branch handles a non-numeric depot text, such as an earlier "3
                            // Main" display, that has no stored pk: anbarPK2 is null or "0". It
                            // reopens the dialog. When anbarPK2 already holds a pk, the text is
                            // accepted unchanged.
                            long KalaPk = 0;
                            if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value == null)
                            {
                                KalaPk = 0;
                            }
                            else
                            {
                                KalaPk = Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value);
                            }
                            wichFocus2 = "depo2";
                            DepoSearch1 UserOperations = new DepoSearch1("tolidFormule2", KalaPk);
                            UserOperations.ShowDialog();
                        }
                    }
                }
                // An empty unit cell opens UnitsSelect with the row's product pk. Any non-empty
                // unit text is accepted as it stands.
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "unit2")
                {
                    if (grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unit2"].Value == null)
                    {
                        long KalaPk = 0;
                        if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value == null)
                        {
                            KalaPk = 0;
                        }
                        else
                        {
                            KalaPk = Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value);
                        }
                        wichFocus = "unit2";
                        UnitsSelect UserOperations = new UnitsSelect("tolidFormule2", KalaPk);
                        UserOperations.ShowDialog();
                    }
                    else if (grid2.Rows[grid2.CurrentCell.RowIndex].Cells["unit2"].Value.ToString() == string.Empty)
                    {
                        long KalaPk = 0;
                        if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value == null)
                        {
                            KalaPk = 0;
                        }
                        else
                        {
                            KalaPk = Convert.ToInt64(grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value);
                        }
                        wichFocus = "unit2";
                        UnitsSelect UserOperations = new UnitsSelect("tolidFormule2", KalaPk);
                        UserOperations.ShowDialog();
                    }
                    else
                    {

                    }
                }



                // A quantity emptied in its cell holds "" (DBNull on .NET), not null: it is taken as not typed, as null is.
                foreach (string quantity in new[] { "bigUnitQuantity2", "littleUnitQuantity2" })
                    if (Convert.ToString(grid2[quantity, e.RowIndex].Value) == string.Empty) grid2[quantity, e.RowIndex].Value = null;
                // Each quantity cell keeps its raw text, with commas stripped, in Tag and shows
                // the Class1.money form of it. The total below reads the Tag values, not the
                // formatted text. For example, a typed "1,500" gives a Tag of "1500".
                if (grid2["bigUnitQuantity2", e.RowIndex].Value != null)
                {
                    grid2["bigUnitQuantity2", e.RowIndex].Tag = grid2["bigUnitQuantity2", e.RowIndex].Value.ToString().Replace(",", "");
                    grid2["bigUnitQuantity2", e.RowIndex].Value = Class1.money(grid2["bigUnitQuantity2", e.RowIndex].Tag.ToString());
                }


                if (grid2["littleUnitQuantity2", e.RowIndex].Value != null)
                {
                    grid2["littleUnitQuantity2", e.RowIndex].Tag = grid2["littleUnitQuantity2", e.RowIndex].Value.ToString().Replace(",", "");
                    grid2["littleUnitQuantity2", e.RowIndex].Value = Class1.money(grid2["littleUnitQuantity2", e.RowIndex].Tag.ToString());
                }
                // Exceptions in the totalling step are swallowed. In that case quan2 keeps its
                // previous value, and the defaults and Grid2RowAction still run.
                try
                {
                    // quan2 is the quantity in little units: big quantity times the product's
                    // littleScale, plus the little quantity. For example, 2 big, littleScale 12
                    // and 5 little give 2*12+5 = 29.
                    double komkaf = 0;
                    // With no big quantity, the big cell becomes "0" and quan2 is just the little
                    // quantity's Tag. A null Tag converts to 0.
                    if (grid2["bigunitQuantity2", grid2.CurrentCell.RowIndex].Value == null)
                    {
                        grid2["bigunitQuantity2", grid2.CurrentCell.RowIndex].Tag = "0";
                        grid2["bigunitQuantity2", grid2.CurrentCell.RowIndex].Value = "0";
                        komkaf = Convert.ToDouble(grid2["littleUnitQuantity2", grid2.CurrentCell.RowIndex].Tag);
                        grid2["quan2", grid2.CurrentCell.RowIndex].Value = komkaf;
                    }
                    else if (grid2["bigunitQuantity2", grid2.CurrentCell.RowIndex].Value.ToString() != "0")
                    {
                        // A little quantity of "0" takes the else branch below, so quan2 is only
                        // big times littleScale. For example, 2 big with littleScale 12 gives 24.
                        if (grid2["littleunitQuantity2", grid2.CurrentCell.RowIndex].Value.ToString() != "0")
                        {
                            // The scale lookup is skipped only when product2 holds exactly one
                            // space. Skipping it leaves quan2 unchanged.
                            if (grid2["product2", grid2.CurrentCell.RowIndex].Value.ToString() != " ")
                            {


                                DataTable dtpk = new DataTable();
                                // The scale is found by joining the product, matched on the code2
                                // value, to productsScale through products.scale. If no row
                                // matches, quan2 is left as it was.
                                dtpk = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + PublicVars.fpCode + " and products.code= " + Convert.ToInt64(grid2["code2", grid2.CurrentCell.RowIndex].Value).ToString());
                                if (dtpk.Rows.Count > 0)
                                {
                                    double allbanasbi = Convert.ToDouble(grid2["bigUnitQuantity2", grid2.CurrentCell.RowIndex].Tag) * (Convert.ToDouble(dtpk.Rows[0]["littleScale"]));
                                    allbanasbi = allbanasbi + Convert.ToDouble(grid2["littleUnitQuantity2", grid2.CurrentCell.RowIndex].Tag);
                                    komkaf = allbanasbi;
                                    grid2["quan2", grid2.CurrentCell.RowIndex].Value = komkaf;
                                }
                            }
                        }
                        else
                        {
                            if (grid2["product2", grid2.CurrentCell.RowIndex].Value.ToString() != " ")
                            {
                                DataTable dtpk = new DataTable();
                                dtpk = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + PublicVars.fpCode + " and products.code= " + Convert.ToInt64(grid2["code2", grid2.CurrentCell.RowIndex].Value).ToString());
                                if (dtpk.Rows.Count > 0)
                                {
                                    // No little quantity is added in this branch, because the
                                    // little cell reads "0".
                                    double allbanasbi = Convert.ToDouble(grid2["bigUnitQuantity2", grid2.CurrentCell.RowIndex].Tag) * (Convert.ToDouble(dtpk.Rows[0]["littleScale"]));
                                    komkaf = allbanasbi;
                                    grid2["quan2", grid2.CurrentCell.RowIndex].Value = komkaf;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A big quantity of "0" makes quan2 equal to the little quantity alone.
                        komkaf = Convert.ToDouble(grid2["littleUnitQuantity2", grid2.CurrentCell.RowIndex].Tag);
                        grid2["quan2", grid2.CurrentCell.RowIndex].Value = komkaf;
                    }
                }
                catch
                {

                }

                // From here on, empty cells in the row get defaults: "0" for quantities, pks,
                // scale and type, and "" for text. This ensures these cells are no longer null
                // when Grid2RowAction runs.
                if (grid2["bigUnitQuantity2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["bigUnitQuantity2", grid2.CurrentCell.RowIndex].Value = "0";
                }
                if (grid2["littleUnitQuantity2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["littleUnitQuantity2", grid2.CurrentCell.RowIndex].Value = "0";
                }
                if (grid2["description2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["description2", grid2.CurrentCell.RowIndex].Value = string.Empty;
                }
                if (grid2["unitPK2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["unitPK2", grid2.CurrentCell.RowIndex].Value = "0";
                }
                // unitPK2 and unitScale2 are also reset when they hold an empty string, not only
                // when null.
                if (grid2["unitPK2", grid2.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                {
                    grid2["unitPK2", grid2.CurrentCell.RowIndex].Value = "0";
                }
                if (grid2["unitScale2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["unitScale2", grid2.CurrentCell.RowIndex].Value = "0";
                }
                if (grid2["unitScale2", grid2.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                {
                    grid2["unitScale2", grid2.CurrentCell.RowIndex].Value = "0";
                }
                if (grid2["unitType2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["unitType2", grid2.CurrentCell.RowIndex].Value = "0";
                }
                if (grid2["unit2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["unit2", grid2.CurrentCell.RowIndex].Value = "";
                }
                if (grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["kalaPK2", grid2.CurrentCell.RowIndex].Value = "0";
                }
                if (grid2["anbarPK2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["anbarPK2", grid2.CurrentCell.RowIndex].Value = "0";
                }
                if (grid2["quan2", grid2.CurrentCell.RowIndex].Value == null)
                {
                    grid2["quan2", grid2.CurrentCell.RowIndex].Value = "";
                }
                if (grid2["quan2", grid2.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                {
                    grid2["quan2", grid2.CurrentCell.RowIndex].Value = "";
                }

                // Grid2RowAction runs last, after all lookups, the quantity total and the defaults
                // have been written to the row.
                Grid2RowAction();


            }
            catch (Exception ee)
            {
                // Any failure in the pass is shown as a message box with the exception text. The
                // grid keeps whatever values were written before the failure.
                MessageBox.Show(ee.Message);
            }

        }


        /// <summary>
        /// Handles rows removed from grid2, whether one or several.
        /// </summary>
        private void grid2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Records that a row was deleted from grid2, then renumbers the remaining rows through
            // SetRowNo2.
            rowDeleted2 = true;
            SetRowNo2();
        }



    }
}
