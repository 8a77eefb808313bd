/*
 * After a grid1 cell is left, the row is updated in place. A product code, depo code or unit typed
 * into the cell is resolved against the database, or a modal search dialog opens when it cannot be
 * resolved. quan is then recomputed from the two quantity cells, and empty cells get defaults
 * before the row is optionally passed to Grid1RowAction. Form fields carry state between steps and
 * dialogs: focusToGrid and showProductsListOnGrid gate searches and product lookups, wichFocus
 * records which column a dialog was opened for, and doAction decides whether row processing
 * follows. The grid1 and grid2 row-number columns are renumbered from 1, and removing grid1 rows
 * sets rowDeleted before renumbering.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.Office.Interop.Excel;
using Public.DBManagement;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Security.Cryptography;
using Ionic.Zip;

namespace Tolid
{
    public partial class TolidFormule : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs after any grid1 cell is left. It resolves the edited column (code, product, depo,
        /// unit), recomputes quan, then fills null cells with defaults. Any exception is shown
        /// by the outer catch, so a failure partway leaves the rest of the row untouched.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row is remembered before any lookup or dialog runs, so lastRowIndex is set
                // even if a later step throws.
                lastRowIndex = grid1.CurrentCell.RowIndex;

                System.Data.DataTable DT = new System.Data.DataTable();

                DT = Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString() + "");

                // The row is flagged as edited before any step that can throw, so a failed
                // validation still leaves the flag set.
                grid1["edited", grid1.CurrentCell.RowIndex].Value = "1";

                // grid2 is emptied whenever the row has no product key: null, an empty string or
                // "0". Any other key leaves grid2 as it is.
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalapk"].Value == null)
                {
                    grid2.Rows.Clear();
                }
                else
                {

                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalapk"].Value.ToString() == string.Empty)
                    {
                        grid2.Rows.Clear();
                    }
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalapk"].Value.ToString() == "0")
                    {
                        grid2.Rows.Clear();
                    }

                }

                // When this flag is off, a code or product cell is not looked up at all. The depo
                // and unit handling below still runs either way.
                if (this.showProductsListOnGrid)
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "code")
                    {
                        // The code lookup runs only when the current column is code and the cell
                        // holds numeric text. Anything else is left as typed.
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value != null && Public.Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value.ToString()))
                        {
                            System.Data.DataTable DTx = new System.Data.DataTable();

                            // ToSqlNumber re-parses the cell before it goes into the SQL, so a
                            // value that is not a decimal throws here and is caught by the outer
                            // catch. This query also requires type = 1, as does the lookup from the
                            // product column.
                            DTx = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + ToSqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value) + " and type = 1");

                            // If no product matches and focusToGrid is false, nothing is changed,
                            // and the typed code stays in the cell without a name or key.
                            if (DTx.Rows.Count < 1)
                            {
                                if (focusToGrid == true)
                                {
                                    wichFocus = "product";

                                    List<int> st = new List<int>();
                                    st.Add(1);

                                    // The list holds the single type 1, matching the type = 1
                                    // filter in the lookup queries.
                                    Public.ProductSearch1 s = new Public.ProductSearch1("tolidFormule1", st);

                                    s.ShowDialog();
                                }
                            }
                            else
                            {
                                // All four cells are rewritten from the fetched row, so the code
                                // cell then shows the code as stored rather than as typed.
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = DTx.Rows[0]["name"].ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value = DTx.Rows[0]["code"].ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["serial"].Value = DTx.Rows[0]["serialNo"].ToString();
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = DTx.Rows[0]["pk"].ToString();
                            }
                        }
                    }


                    // Numeric text in the product column is treated as a product code and replaced
                    // by the product's name. Non-numeric text is taken as already resolved and
                    // kept.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
                        {
                            // In this branch wichFocus is set before the focusToGrid test, so it
                            // changes even when no dialog opens. The other branches set it only
                            // inside that test.
                            wichFocus = "product";

                            if (focusToGrid == true)
                            {
                                List<int> st = new List<int>();
                                st.Add(1);

                                Public.ProductSearch1 s = new Public.ProductSearch1("tolidFormule1", st);

                                s.ShowDialog();
                            }
                        }
                        else
                        {
                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString().Trim() == string.Empty)
                            {
                                if (focusToGrid == true)
                                {
                                    wichFocus = "product";

                                    List<int> st = new List<int>();
                                    st.Add(1);

                                    Public.ProductSearch1 s = new Public.ProductSearch1("tolidFormule1", st);

                                    s.ShowDialog();
                                }
                            }
                            else
                            {
                                // The typed text is kept when IsNumber rejects it, which is what
                                // happens after a name has replaced the code.
                                if ((Public.Class1.IsNumber(grid1["product", grid1.CurrentCell.RowIndex].Value.ToString())))
                                {
                                    System.Data.DataTable DTx = new System.Data.DataTable();

                                    DTx = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + ToSqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value) + " and type = 1");

                                    if (DTx.Rows.Count < 1)
                                    {
                                        if (focusToGrid == true)
                                        {
                                            wichFocus = "product";

                                            List<int> st = new List<int>();
                                            st.Add(1);

                                            Public.ProductSearch1 s = new Public.ProductSearch1("tolidFormule1", st);

                                            s.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value = DTx.Rows[0]["code"].ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = DTx.Rows[0]["name"].ToString();
                                        // Only this path puts the product code into the product
                                        // cell's Tag. The lookup from the code column leaves that
                                        // Tag as it was.
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = DTx.Rows[0]["code"].ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["serial"].Value = DTx.Rows[0]["serialNo"].ToString();
                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = DTx.Rows[0]["pk"].ToString();
                                    }
                                }
                            }
                        }
                    }

                }


                // The depo column is handled whatever showProductsListOnGrid is. Each unresolved
                // case opens DepoSearch1 with the row's product key.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value == null)
                    {
                        long kalaCode = 0;

                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            kalaCode = 0;
                        }
                        else
                        {
                            // kalaPK must hold integer text here, or Convert.ToInt64 throws and
                            // the outer catch shows the message. A missing key is passed as 0.
                            kalaCode = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                        }
                        wichFocus = "depo";

                        Public.DepoSearch1 depo = new Public.DepoSearch1("tolidFormule1", kalaCode);
                        depo.ShowDialog();
                    }
                    else
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString() == string.Empty)
                        {
                            long kalaCode = 0;

                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                kalaCode = 0;
                            }
                            else
                            {
                                kalaCode = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                            }
                            wichFocus = "depo";
                            Public.DepoSearch1 depo = new Public.DepoSearch1("tolidFormule1", kalaCode);
                            depo.ShowDialog();
                        }
                        else
                        {
                            // Numeric text is taken as a depo code and looked up. The cell Tag is
                            // set first because the query reads the code from the Tag.
                            if ((Public.Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString())))
                            {
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value;

                                System.Data.DataTable DTx = new System.Data.DataTable();

                                DTx = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + ToSqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag));

                                if (DTx.Rows.Count < 1)
                                {
                                    long kalaCode = 0;

                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                    {
                                        kalaCode = 0;
                                    }
                                    else
                                    {
                                        kalaCode = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                    }
                                    wichFocus = "depo";

                                    Public.DepoSearch1 depo = new Public.DepoSearch1("tolidFormule1", kalaCode);
                                    depo.ShowDialog();
                                }
                                else
                                {
                                    // For code 3 and name Main the cell shows "3 Main". The Tag
                                    // keeps "3" and anbarPK keeps the depo's pk.
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = DTx.Rows[0]["code"].ToString() + " " + DTx.Rows[0]["name"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = DTx.Rows[0]["code"].ToString();
                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = DTx.Rows[0]["pk"].ToString();
                                }
                            }
                            else
                            {
                                // Text that IsNumber rejects, such as the "3 Main" display written
                                // above, is left alone while anbarPK holds a non-zero key. Without
                                // a key the depo search opens again.
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["ANBARPK"].Value == null || grid1.Rows[grid1.CurrentCell.RowIndex].Cells["ANBARPK"].Value.ToString() == "0")
                                {
                                    long kalaCode = 0;

                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                                    {
                                        kalaCode = 0;
                                    }
                                    else
                                    {
                                        kalaCode = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                                    }
                                    wichFocus = "depo";

                                    Public.DepoSearch1 depo = new Public.DepoSearch1("tolidFormule1", kalaCode);
                                    depo.ShowDialog();
                                }
                            }
                        }
                    }
                }


                // A unit cell that is null or empty opens UnitsSelect for the row's product. Any
                // other text is kept without a lookup.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "unit")
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value == null)
                    {
                        long kalaCode = 0;

                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            kalaCode = 0;
                        }
                        else
                        {
                            kalaCode = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                        }
                        wichFocus = "unit";

                        Public.UnitsSelect p = new Public.UnitsSelect("tolidFormule1", kalaCode);
                        p.ShowDialog();
                    }
                    else
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value.ToString() == string.Empty)
                        {
                            long kalaCode = 0;

                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                kalaCode = 0;
                            }
                            else
                            {
                                kalaCode = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                            }
                            wichFocus = "unit";

                            Public.UnitsSelect p = new Public.UnitsSelect("tolidFormule1", kalaCode);
                            p.ShowDialog();
                        }
                    }
                }

                // A quantity emptied in its cell holds "" (DBNull on .NET), not null: it is taken as not typed, as null is.
                foreach (string quantity in new[] { "bigUnitQuantity", "littleUnitQuantity" })
                    if (Convert.ToString(grid1[quantity, e.RowIndex].Value) == string.Empty) grid1[quantity, e.RowIndex].Value = null;
                // The Tag keeps the entered number without commas ("1,250" becomes "1250") for the
                // arithmetic below. The Value is replaced by the money() formatting of that text.
                if (grid1["bigUnitQuantity", e.RowIndex].Value != null)
                {
                    grid1["bigUnitQuantity", e.RowIndex].Tag = grid1["bigUnitQuantity", e.RowIndex].Value.ToString().Replace(",", "");
                    grid1["bigUnitQuantity", e.RowIndex].Value = Public.Class1.money(grid1["bigUnitQuantity", e.RowIndex].Tag.ToString());
                }

                if (grid1["littleUnitQuantity", e.RowIndex].Value != null)
                {
                    grid1["littleUnitQuantity", e.RowIndex].Tag = grid1["littleUnitQuantity", e.RowIndex].Value.ToString().Replace(",", "");
                    grid1["littleUnitQuantity", e.RowIndex].Value = Public.Class1.money(grid1["littleUnitQuantity", e.RowIndex].Tag.ToString());
                }


                // Any error while computing quan is swallowed here. quan then keeps its earlier
                // value, and the defaults below still run.
                try
                {
                    double x = 0;
                    // A null big quantity means only small units were entered. The cell becomes
                    // "0" and quan takes the small quantity alone, with a null Tag converted to 0.
                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                        grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";

                        x = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                        grid1["quan", grid1.CurrentCell.RowIndex].Value = x;
                    }
                    else
                    {

                        // The branches compare the display text with "0". The arithmetic itself
                        // always reads the comma-free Tag values.
                        if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                        {

                            // If littleUnitQuantity is still null at this point, ToString throws
                            // and the inner catch leaves quan unchanged.
                            if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            {
                                // The scale lookup needs a product other than a single space and a
                                // numeric code. Without them quan keeps its previous value.
                                if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " " && Public.Class1.IsNumber(Convert.ToString(grid1["code", grid1.CurrentCell.RowIndex].Value)))
                                {
                                    System.Data.DataTable DTx = new System.Data.DataTable();

                                    // The product's scale key is joined to productsScale. Only
                                    // littleScale, the number of small units in one big unit, is
                                    // used below.
                                    DTx = Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + Public.PublicVars.fpCode.ToString() + " and products.code= " + ToSqlNumber(grid1["code", grid1.CurrentCell.RowIndex].Value) + "");

                                    if (DTx.Rows.Count > 0)
                                    {
                                        // With big = 2, littleScale = 12 and little = 3, y = 2 ×
                                        // 12 = 24, then 24 + 3 = 27, and quan becomes 27.
                                        double y = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(DTx.Rows[0]["littleScale"]);
                                        y = y + Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                        x = y;
                                        grid1["quan", grid1.CurrentCell.RowIndex].Value = x;
                                    }
                                }
                            }
                                else
                                {
                                    // A small quantity of "0" leaves only the converted big part:
                                    // big = 2 and littleScale = 12 give quan = 24.
                                    if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " " && Public.Class1.IsNumber(Convert.ToString(grid1["code", grid1.CurrentCell.RowIndex].Value)))
                                    {
                                        System.Data.DataTable DTx = new System.Data.DataTable();

                                        DTx = Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + Public.PublicVars.fpCode.ToString() + " and products.code= " + ToSqlNumber(grid1["code", grid1.CurrentCell.RowIndex].Value) + "");

                                        if (DTx.Rows.Count > 0)
                                        {
                                            // No product row or scale row means no match in the
                                            // join, and quan is left as it was.
                                            double y = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(DTx.Rows[0]["littleScale"]);
                                            x = y;
                                            grid1["quan", grid1.CurrentCell.RowIndex].Value = x;
                                        }
                                    }
                                }
                            }
                        else
                        {
                            // A big quantity of "0" makes quan the small quantity alone, read from
                            // the Tag without its commas.
                            x = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                            grid1["quan", grid1.CurrentCell.RowIndex].Value = x;
                        }
                    }
                }
                catch
                {

                }

                // From here on, every null cell the row logic reads gets a default. Key and number
                // cells get "0" and text cells get "", so later ToString calls on them cannot meet
                // null.
                if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                }

                if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                }

                if (grid1["description", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["description", grid1.CurrentCell.RowIndex].Value = string.Empty;
                }

                // unitPK and unitScale are mapped to "0" for both null and empty text. unitType is
                // checked for null only.
                if (grid1["unitPK", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["unitPK", grid1.CurrentCell.RowIndex].Value = "0";
                }

                if (grid1["unitPK", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                {
                    grid1["unitPK", grid1.CurrentCell.RowIndex].Value = "0";
                }

                if (grid1["unitScale", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["unitScale", grid1.CurrentCell.RowIndex].Value = "0";
                }

                if (grid1["unitScale", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                {
                    grid1["unitScale", grid1.CurrentCell.RowIndex].Value = "0";
                }

                if (grid1["unitType", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["unitType", grid1.CurrentCell.RowIndex].Value = "0";
                }

                if (grid1["unit", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["unit", grid1.CurrentCell.RowIndex].Value = "";
                }

                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["kalaPK", grid1.CurrentCell.RowIndex].Value = "0";
                }

                if (grid1["anbarPK", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["anbarPK", grid1.CurrentCell.RowIndex].Value = "0";
                }

                if (grid1["depo", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["depo", grid1.CurrentCell.RowIndex].Value = "";
                }

                if (grid1["product", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["product", grid1.CurrentCell.RowIndex].Value = "";
                }

                if (grid1["serial", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["serial", grid1.CurrentCell.RowIndex].Value = "";
                }

                // quan defaults to "", not "0". A row with no computed quantity therefore shows an
                // empty cell.
                if (grid1["quan", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["quan", grid1.CurrentCell.RowIndex].Value = "";
                }
                if (grid1["quan", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                {
                    grid1["quan", grid1.CurrentCell.RowIndex].Value = "";
                }

                // Grid1RowAction is called last, so it sees the row with all defaults already
                // filled in.
                if (doAction)
                {
                    this.Grid1RowAction();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// The cell text is parsed with the invariant culture and written back from the decimal.
        /// For example, " 12.50 " gives "12.50" and "1e3" gives "1000". Text with a thousands
        /// separator, such as "1,000", makes decimal.Parse throw.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            // A null cell converts to null, and decimal.Parse then throws, so callers test the
            // cell for null before calling.
            decimal number = decimal.Parse(Convert.ToString(value), NumberStyles.Float, CultureInfo.InvariantCulture);
            return number.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Each grid1 row's radif cell is set to its 1-based position, so numbers stay in order
        /// after rows are inserted or removed.
        /// </summary>
        private void SetRowNo()
        {
            try
            {
                int i = 0;
                while (i < grid1.Rows.Count)
                {
                    try
                    {
                        // A failure on one row is ignored, so the remaining rows are still
                        // numbered.
                        grid1["radif", i].Value = (i + 1).ToString();
                    }
                    catch { }
                    i++;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Works the same way for grid2, writing 1-based positions into the radif2 column.
        /// </summary>
        private void SetRowNo2()
        {
            try
            {
                int i = 0;
                while (i < grid2.Rows.Count)
                {
                    try
                    {
                        grid2["radif2", i].Value = (i + 1).ToString();
                    }
                    catch { }
                    i++;
                }

            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Errors here are dropped without a message, unlike SetRowNo's own catch, which shows one.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
               
                // rowDeleted is set before renumbering, so it is already true even if SetRowNo
                // fails.
                rowDeleted = true;

                SetRowNo();
            }
            catch { }
        }
    }
}
