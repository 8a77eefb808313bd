using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        #region Methods

        /// <summary>
        /// Converts a cell value with Convert.ToInt64 and prints it with the invariant culture, so
        /// the SQL text built from it holds only digits and an optional minus sign whatever the
        /// user's regional settings. A null value becomes "0". A string such as "12.5", "abc" or a
        /// money-formatted "1,200" fails integer parsing and throws FormatException, and DBNull
        /// throws InvalidCastException; those exceptions go to whichever catch surrounds the query.
        /// A double is rounded to the nearest integer, so 3.6 becomes "4".
        /// </summary>
        private static string SqlNumber(object value)
        {
            return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs after a grid1 cell passes validation. Some steps address the row through e.RowIndex
        /// or e.ColumnIndex and others through grid1.CurrentCell, so both are expected to point at
        /// the row and cell being edited. The handler writes back into the same row it reads, and
        /// later steps depend on cells set by earlier ones, so the order of the blocks matters.
        /// </summary>
        private void grid1_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The loop body runs the whole handler once and leaves through the break at its end.
            // The single continue, in the edit-mode minimum-price check, sends control back here
            // so the pass runs again with the clamped price.
            while (true)
            {
                // An exception from the feature query or from the row defaults before the
                // dontDoActions test ends the pass with a message box. Exceptions inside the
                // dontDoActions block are caught by that block's own empty catch and do not reach
                // the outer catch.
                try
                {
                    // The product (after the product cell is resolved) and feature lookups run on
                    // every pass. The branches further down read their columns without checking
                    // that a row came back.
                    Public.Class1 Class1 = new Public.Class1();
                    // tbl receives the product's settings row once the product is known. It starts
                    // empty, so the Rows.Count tests further down see no row when kalaPK is null.
                    System.Data.DataTable tbl = new System.Data.DataTable();
                    // tblProductFeatures receives the minforooshPrice of the chosen feature. When
                    // it has a row, that price is passed to GetProductForooshPrice and is
                    // preferred over the product's own minimum in the new-invoice minimum check.
                    System.Data.DataTable tblProductFeatures = new System.Data.DataTable();



                    // The feature cell's Tag, not its Value, carries the key. A null Tag reaches
                    // SqlNumber as 0, so the query looks for a feature with pk 0.
                    if (grid1["feature", grid1.CurrentCell.RowIndex].Value != null)
                        if (grid1["feature", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                        {
                            // A Tag that is not a whole number throws here, before the inner try,
                            // so the outer catch shows the error and nothing else in the pass
                            // runs.
                            tblProductFeatures = Public.DBManagement.MainAction.PublicSelect(@"select minforooshPrice from ProductFeatures where pk = " + SqlNumber(grid1["feature", grid1.CurrentCell.RowIndex].Tag) + " and fpCode = " + fpCode1);

                        }

                    // Fresh rows have null cells; these defaults let the ToString calls below run.
                    // edited is defaulted on e.RowIndex and then set to "1" on the current row
                    // once dontDoActions is false.
                    if (grid1["edited", e.RowIndex].Value == null) { grid1["edited", e.RowIndex].Value = "0"; grid1["edited", e.RowIndex].Tag = "0"; }
                    // productType must hold a number because the price-type picker passes it
                    // through Convert.ToInt16; null and empty text both become 0.
                    if (grid1["productType", e.RowIndex].Value == null) { grid1["productType", e.RowIndex].Value = 0; }
                    if (grid1["productType", e.RowIndex].Value.ToString() == string.Empty) { grid1["productType", e.RowIndex].Value = 0; }
                    // With dontDoActions set, the handler applies only the defaults above and
                    // disposes the tables; none of the lookups, dialogs or totals inside this
                    // block run.
                    if (!dontDoActions)
                    {
                        try
                        {
                            // The row is flagged as changed before any other check, so validating
                            // a cell in it is enough to set the flag.
                            grid1["edited", grid1.CurrentCell.RowIndex].Value = "1";
                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null) grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;
                            // This try covers product resolution, the product row query and the
                            // warehouse step. Its empty catch lets the remaining steps run even
                            // when one of these throws, with tbl possibly still empty.
                            try
                            {
                                // Product resolution happens only while the product column is
                                // editable and the product cell is the one being left.
                                if (!grid1.Columns["product"].ReadOnly)
                                {
                                    // Four cases follow for the product cell: null, blank text, a
                                    // numeric code and other text. The first two and an unknown
                                    // code open a product search, a known code fills the row
                                    // directly, and other text is left as it is.
                                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                                    {
                                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value == null)
                                        {
                                            // wichFocus is set to "product" before the firstTime
                                            // test, so it changes even when no dialog opens.
                                            wichFocus = "product";
                                            // With firstTime set and status neither "new" nor
                                            // "edit", the first null product cell only clears
                                            // firstTime and opens nothing; later null cells go on
                                            // to the search. Blank text skips this test.
                                            if (firstTime && (status != "new" && status != "edit"))
                                            { firstTime = false; }
                                            else
                                            {
                                                // focusToGrid gates the search; when it is false a
                                                // null product cell stays null and the row keeps no
                                                // product.
                                                if (focusToGrid)
                                                {
                                                    // factorType is compared after ToLower here, while
                                                    // many other checks in this handler compare it with
                                                    // exact case.
                                                    if (factorType.ToLower() == "bkhadamatcarfix")
                                                    {
                                                        // While dontDoActionWhenSaving is set, no search
                                                        // dialog opens, so a save in progress does not stop
                                                        // for input.
                                                        if (!dontDoActionWhenSaving)
                                                        {
                                                            // The car-fix search gets the caller key
                                                            // "bKhadamatCylenia" and a kind list holding 2; the
                                                            // other invoice types use "MainForm" with the kinds
                                                            // 1 and 4.
                                                            List<int> kalatype = new List<int>();
                                                            kalatype.Add(2);
                                                            Public.ProductSearch1 product = new Public.ProductSearch1("bKhadamatCylenia", kalatype);
                                                            // customerPK is a static member of ProductSearch1,
                                                            // so when comboBox1.Tag is null or empty it keeps
                                                            // whatever an earlier search left in it.
                                                            if (comboBox1.Tag != null)
                                                                if (comboBox1.Tag.ToString() != string.Empty)
                                                                    Public.ProductSearch1.customerPK = Convert.ToInt64(comboBox1.Tag);
                                                            // ShowDialog blocks until the search closes. The
                                                            // form is disposed right after because a form shown
                                                            // with ShowDialog is not disposed when it closes.
                                                            product.ShowDialog();
                                                            product.Dispose();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!dontDoActionWhenSaving)
                                                        {
                                                            // A residHavalehPK1 below 1 allows the search; at 1
                                                            // or more the product cell is not resolved through a
                                                            // dialog here.
                                                            if (residHavalehPK1 < 1)
                                                            {
                                                                List<int> kalatype = new List<int>();
                                                                kalatype.Add(1);
                                                                kalatype.Add(4);
                                                                Public.ProductSearch1 product = new Public.ProductSearch1("MainForm", kalatype);
                                                                // Unlike the car-fix branch, comboBox1.Tag is
                                                                // converted without a test: null gives customer 0,
                                                                // and non-numeric text throws into the empty catch
                                                                // around product resolution.
                                                                Public.ProductSearch1.customerPK = Convert.ToInt64(comboBox1.Tag);
                                                                // The search also gets the invoice date from
                                                                // calendar2 as factorDate, and useFeatures is set to
                                                                // true before it opens.
                                                                Public.ProductSearch1.factorDate = calendar2.GetDate();
                                                                product.useFeatures = true;
                                                                product.ShowDialog();
                                                                product.Dispose();
                                                                // GetUnit runs after the search closes, when the row
                                                                // may hold the picked product.
                                                                GetUnit();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Whitespace counts as blank because of Trim. Unlike
                                            // the null case there is no firstTime test, and
                                            // wichFocus is set only when focusToGrid is true.
                                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value.ToString().Trim() == string.Empty)
                                            {
                                                if (focusToGrid)
                                                {
                                                    wichFocus = "product";
                                                    if (factorType.ToLower() == "bkhadamatcarfix")
                                                    {
                                                        if (!dontDoActionWhenSaving)
                                                        {
                                                            List<int> kalatype = new List<int>();
                                                            kalatype.Add(2);
                                                            Public.ProductSearch1 product = new Public.ProductSearch1("bKhadamatCylenia", kalatype);
                                                            if (comboBox1.Tag != null)
                                                                if (comboBox1.Tag.ToString() != string.Empty)
                                                                    Public.ProductSearch1.customerPK = Convert.ToInt64(comboBox1.Tag);
                                                            product.ShowDialog();
                                                            product.Dispose();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The same residHavalehPK1 and saving gates as in
                                                        // the null case apply to blank text.
                                                        if (!dontDoActionWhenSaving)
                                                        {
                                                            if (residHavalehPK1 < 1)
                                                            {
                                                                List<int> kalatype = new List<int>();
                                                                kalatype.Add(1);
                                                                kalatype.Add(4);
                                                                Public.ProductSearch1 product = new Public.ProductSearch1("MainForm", kalatype);
                                                                Public.ProductSearch1.customerPK = Convert.ToInt64(comboBox1.Tag);
                                                                Public.ProductSearch1.factorDate = calendar2.GetDate();
                                                                product.useFeatures = true;
                                                                product.ShowDialog();
                                                                product.Dispose();
                                                                GetUnit();
                                                            }
                                                        }
                                                    }
                                                }

                                            }
                                            else
                                            {
                                                // Numeric text is taken as a product code within
                                                // fpCode1. For example, typing 105 looks up products
                                                // with code 105; on a match the cell shows the
                                                // product name and its Tag holds the code.
                                                if (Public.Class1.IsNumber(grid1["product", grid1.CurrentCell.RowIndex].Value.ToString()))
                                                {
                                                    System.Data.DataTable dtKala = new System.Data.DataTable();
                                                    dtKala = Public.DBManagement.MainAction.PublicSelect("select name,code,pk,type from products where fpCode = " + fpCode1 + " and code = " + SqlNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value));

                                                    // No match behaves like a blank cell: the search
                                                    // opens when focusToGrid is true, and otherwise the
                                                    // unknown code stays in the cell with no product
                                                    // key.
                                                    if (dtKala.Rows.Count < 1)
                                                    {
                                                        if (focusToGrid)
                                                        {
                                                            wichFocus = "product";
                                                            if (factorType.ToLower() == "bkhadamatcarfix")
                                                            {
                                                                if (!dontDoActionWhenSaving)
                                                                {
                                                                    List<int> kalatype = new List<int>();
                                                                    kalatype.Add(2);
                                                                    Public.ProductSearch1 product = new Public.ProductSearch1("bKhadamatCylenia", kalatype);
                                                                    if (comboBox1.Tag != null)
                                                                        if (comboBox1.Tag.ToString() != string.Empty)
                                                                            Public.ProductSearch1.customerPK = Convert.ToInt64(comboBox1.Tag);
                                                                    product.ShowDialog();
                                                                    product.Dispose();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!dontDoActionWhenSaving)
                                                                {
                                                                    if (residHavalehPK1 < 1)
                                                                    {
                                                                        List<int> kalatype = new List<int>();
                                                                        kalatype.Add(1);
                                                                        kalatype.Add(4);
                                                                        Public.ProductSearch1 product = new Public.ProductSearch1("MainForm", kalatype);
                                                                        Public.ProductSearch1.customerPK = Convert.ToInt64(comboBox1.Tag);
                                                                        Public.ProductSearch1.factorDate = calendar2.GetDate();
                                                                        product.useFeatures = true;
                                                                        product.ShowDialog();
                                                                        product.Dispose();
                                                                        GetUnit();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A found code fills the row only when
                                                        // residHavalehPK1 is below 1; otherwise the typed
                                                        // code stays in the product cell and kalaPK is not
                                                        // changed here.
                                                        if (residHavalehPK1 < 1)
                                                        {
                                                            // After these writes the product cell shows the
                                                            // name, product.Tag and kalaCode hold the code,
                                                            // kalaPK holds the primary key and productType the
                                                            // type. Later queries key on kalaPK or on
                                                            // product.Tag, so both are set together.
                                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = dtKala.Rows[0]["name"].ToString();
                                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaCode"].Value = dtKala.Rows[0]["code"].ToString();
                                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = dtKala.Rows[0]["code"].ToString();
                                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = dtKala.Rows[0]["pk"].ToString();
                                                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["productType"].Value = dtKala.Rows[0]["type"].ToString();
                                                            GetUnit();
                                                        }
                                                    }
                                                    // dtKala is disposed whether or not a row came back,
                                                    // since it is not used after this block.
                                                    dtKala.Dispose();
                                                }
                                            }
                                        }
                                    }
                                }
                                // The product's row is read once the product cell is resolved above.
                                // If the row has no product key, tbl stays empty. Later code that reads
                                // tbl.Rows[0] without a Rows.Count check then throws and the inner catch ends
                                // the pass.
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                                    tbl = Public.DBManagement.MainAction.PublicSelect(@"select ns,lastForooshTime,minforooshPrice,buyPrice,afavarez,afMaliat,forooshPercentLastKharid,visitorType,defualtDepo,af,canSaveZeroPrice from products where pk = " + SqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + fpCode1);

                                #region depo

                                // The warehouse step runs only when the depo cell is the one being
                                // left. tblSettingSelleTra.Rows[0] is read directly, so an empty
                                // settings table throws into the empty catch and skips this step.
                                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                                {
                                    // With showDepo "1", anbarPK defaults to "0",
                                    // GetDepoFromNumber tries to resolve the typed warehouse, and
                                    // the warehouse search opens if anbarPK is still "0" or empty.
                                    // While saving, only GetDepoFromNumber runs.
                                    if (tblSettingSelleTra.Rows[0]["showDepo"].ToString() == "1")
                                    {
                                        if (!dontDoActionWhenSaving)
                                        {
                                            if (grid1["anbarPK", grid1.CurrentCell.RowIndex].Value == null)
                                            { grid1["anbarPK", grid1.CurrentCell.RowIndex].Value = "0"; }



                                            GetDepoFromNumber(e.RowIndex);
                                            // The search is the fallback when GetDepoFromNumber
                                            // left anbarPK at "0" or empty.
                                            if (grid1["anbarPK", grid1.CurrentCell.RowIndex].Value.ToString() == "0" || grid1["anbarPK", grid1.CurrentCell.RowIndex].Value.ToString() == "")
                                            {
                                                // Without a product key the search does not open and
                                                // the row keeps warehouse "0".
                                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                                                {
                                                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                                                    {
                                                        wichFocus = "depo";
                                                        Public.DepoSearch1 depo = new Public.DepoSearch1("MainForm", Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                                                        depo.ShowDialog();
                                                        depo.Dispose();
                                                    }
                                                }
                                            }
                                        }
                                        else GetDepoFromNumber(e.RowIndex);
                                    }
                                    else
                                    {
                                        // With showDepo off, an existing warehouse, a typed warehouse
                                        // number or a product default of -1 leads to interactive
                                        // resolution. Otherwise the warehouse comes from the product's default.
                                        if (Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value) > 0 || tbl.Rows[0]["defualtDepo"].ToString() == "-1" || Public.Class1.IsNumber(Convert.ToString(grid1["depo", grid1.CurrentCell.RowIndex].Value)))
                                        {
                                            // The interactive path checks again that the depo
                                            // column is editable and current; a read-only depo
                                            // column leaves the warehouse as it is.
                                            if (!grid1.Columns["depo"].ReadOnly)
                                            {
                                                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                                                {
                                                    // With a single warehouse in fpCode1 the first
                                                    // warehouse is written without asking: the cell
                                                    // shows code and name separated by a space, its Tag
                                                    // holds the code and anbarPK the key. For example,
                                                    // code 3 named Main gives Value "3 Main" and Tag
                                                    // "3".
                                                    if (Class1.GetDepoCount(fpCode1) == 1)
                                                    {
                                                        long x = Public.Class1.GetFirstDepoPK();
                                                        string y = Public.Class1.GetDepoCode(x).ToString();
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = y + " " + Public.Class1.GetDepoName(x).ToString();
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = y.ToString();
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = x.ToString();
                                                    }
                                                    else
                                                    {
                                                        // With several warehouses, a null depo cell opens
                                                        // the warehouse search for the row's product, or for
                                                        // product 0 when kalaPK is null; nothing opens while
                                                        // saving.
                                                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value == null)
                                                        {
                                                            long Kalapk = 0;
                                                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null) { Kalapk = 0; }
                                                            else
                                                            { Kalapk = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value); }
                                                            if (!dontDoActionWhenSaving)
                                                            {
                                                                wichFocus = "depo";
                                                                Public.DepoSearch1 depo = new Public.DepoSearch1("MainForm", Kalapk);
                                                                depo.ShowDialog();
                                                                depo.Dispose();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Empty text is handled the same way as null,
                                                            // opening the search for the row's product.
                                                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString() == string.Empty)
                                                            {
                                                                long Kalapk = 0;
                                                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null) { Kalapk = 0; }
                                                                else
                                                                { Kalapk = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value); }
                                                                if (!dontDoActionWhenSaving)
                                                                {
                                                                    wichFocus = "depo";
                                                                    Public.DepoSearch1 depo1 = new Public.DepoSearch1("MainForm", Kalapk);
                                                                    depo1.ShowDialog();
                                                                    depo1.Dispose();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A numeric entry is taken as a warehouse code: it
                                                                // is copied into the Tag and looked up with
                                                                // GetDepoInfo in fpCode1. A missing warehouse,
                                                                // returned as null or with pk 0, opens the search; a
                                                                // found one rewrites the cell to "code name" and
                                                                // sets anbarPK to its key.
                                                                if (Public.Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value.ToString()))
                                                                {
                                                                    grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value;
                                                                    Public.DBManagement.MainDB.depo tempdepo = new Public.DBManagement.MainDB.depo();
                                                                    // Convert.ToInt64 on the copied Tag parses the text;
                                                                    // a numeric text that is not a whole number throws
                                                                    // into the empty catch.
                                                                    tempdepo = Class1.GetDepoInfo(0, Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag), fpCode1);
                                                                    if (tempdepo == null || tempdepo.pk == 0)
                                                                    {
                                                                        long Kalapk = 0;
                                                                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null) { Kalapk = 0; }
                                                                        else { Kalapk = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value); }
                                                                        if (!dontDoActionWhenSaving)
                                                                        {
                                                                            wichFocus = "depo";
                                                                            Public.DepoSearch1 depo1 = new Public.DepoSearch1("MainForm", Kalapk);
                                                                            depo1.ShowDialog();
                                                                            depo1.Dispose();
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // The cell text changes from the bare code to "code
                                                                        // name", so on a later pass it is no longer numeric
                                                                        // and takes the non-numeric branch below.
                                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = tempdepo.code + " " + tempdepo.name;
                                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = tempdepo.code;
                                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = tempdepo.pk;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Non-numeric text, such as an already formatted
                                                                    // "code name", is kept while anbarPK is set; only a
                                                                    // null anbarPK opens the search.
                                                                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value == null)
                                                                    {
                                                                        long Kalapk = 0;
                                                                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null) { Kalapk = 0; }
                                                                        else
                                                                        { Kalapk = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value); }
                                                                        if (!dontDoActionWhenSaving)
                                                                        {
                                                                            wichFocus = "depo";
                                                                            Public.DepoSearch1 depo1 = new Public.DepoSearch1("MainForm", Kalapk);
                                                                            depo1.ShowDialog();
                                                                            depo1.Dispose();
                                                                        }
                                                                    }

                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Reached when the row has no warehouse yet, the
                                            // product default is not -1 and the depo text is not a
                                            // number. With one warehouse a default of "0" picks
                                            // the first warehouse and another default picks that
                                            // warehouse by key; with several warehouses the
                                            // product default is used directly.
                                            if (Class1.GetDepoCount(fpCode1) == 1)
                                            {
                                                if (tbl.Rows[0]["defualtDepo"].ToString() != "-1")
                                                {
                                                    if (tbl.Rows[0]["defualtDepo"].ToString() == "0")
                                                    {
                                                        long x = Public.Class1.GetFirstDepoPK();
                                                        string y = Public.Class1.GetDepoCode(x).ToString();
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = y + " " + Public.Class1.GetDepoName(x).ToString();
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = y.ToString();
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = x.ToString();
                                                    }
                                                    else
                                                    {
                                                        // defualtDepo is passed to GetDepoCode and
                                                        // GetDepoName as a key and written to anbarPK
                                                        // unchanged, so the display and the key come from
                                                        // the same value.
                                                        string y = Public.Class1.GetDepoCode(Convert.ToInt64(tbl.Rows[0]["defualtDepo"])).ToString();
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = y + " " + Public.Class1.GetDepoName(Convert.ToInt64(tbl.Rows[0]["defualtDepo"])).ToString();
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = y.ToString();
                                                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = tbl.Rows[0]["defualtDepo"].ToString();

                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // With several warehouses there is no fallback for a
                                                // default of "0"; that value goes to GetDepoCode and
                                                // into anbarPK as is.
                                                string y = Public.Class1.GetDepoCode(Convert.ToInt64(tbl.Rows[0]["defualtDepo"])).ToString();
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = y + " " + Public.Class1.GetDepoName(Convert.ToInt64(tbl.Rows[0]["defualtDepo"])).ToString();
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = y.ToString();
                                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = tbl.Rows[0]["defualtDepo"].ToString();

                                            }
                                        }
                                    }
                                }
                                #endregion

                            }
                            catch
                            { }
                            // A row without a unit asks GetUnit for one. This sits outside the try
                            // above, so a failed product or warehouse step does not prevent it.
                            if (grid1["unit", grid1.CurrentCell.RowIndex].Value == null)
                                GetUnit();

                            // Empty unit text is handled in its own try, so an exception from
                            // GetUnit here is swallowed and the pass continues.
                            try
                            {
                                if (grid1["unit", grid1.CurrentCell.RowIndex].Value != null)
                                {
                                    if (grid1["unit", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                                    {
                                        GetUnit();
                                    }
                                }
                            }
                            catch { }

                            // An amount discount, takhfifType "1", larger than totalPrice1 is
                            // reset to 0. For example a discount of 60000 against a line total of
                            // 50000 becomes 0. takhfifType.Value is read without a null test, so a
                            // null type throws into the empty catch and skips the remaining steps.
                            if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                                {
                                    if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                                    {
                                        if (Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value) > Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value))
                                        {
                                            grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = 0;
                                        }
                                    }
                                }
                            }
                            // A numeric depo entry is matched by code against the in-memory list
                            // Public.PublicVars.depoTbl. This matters only when the text is still
                            // numeric after the warehouse step above.
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                            {
                                if (grid1["depo", e.RowIndex].Value != null)
                                {
                                    if (grid1["depo", e.RowIndex].Value.ToString() != string.Empty)
                                    if (Public.Class1.IsNumber(grid1["depo", e.RowIndex].Value.ToString()))
                                    {
                                        for (int i = 0; i < Public.PublicVars.depoTbl.Count; i++)
                                        {
                                            // The first warehouse whose code matches rewrites the
                                            // cell to "code name" and sets anbarPK, then break
                                            // stops the search; with no match the text stays as
                                            // typed.
                                            if (Public.PublicVars.depoTbl[i].code == Convert.ToInt64(grid1["depo", e.RowIndex].Value))
                                            {
                                                grid1["depo", e.RowIndex].Value = Public.PublicVars.depoTbl[i].code.ToString() + " " + Public.PublicVars.depoTbl[i].name;
                                                grid1["anbarPK", e.RowIndex].Value = Public.PublicVars.depoTbl[i].pk;
                                                break;
                                            }
                                        }

                                    }
                                }
                            }

                            #region check min and max
                            // For "foroosh", "bkharid" and "pishfactorforoosh", a user without the
                            // forooshmaxprice right cannot raise the unit price above
                            // mabnaUniqPrice, the base price stored for the row. A base that is
                            // empty or "0" turns the check off. For example, base 1000 and a typed
                            // 1200 becomes 1000.
                            if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pishfactorforoosh" )
                            {
                                if (!Public.Class1.HasAccessIUD("forooshmaxprice"))
                                {
                                    if (grid1["mabnaUniqPrice", e.RowIndex].Value != null)
                                    {
                                        if (grid1["mabnaUniqPrice", e.RowIndex].Value.ToString() != string.Empty)
                                        {
                                            if (grid1["mabnaUniqPrice", e.RowIndex].Value.ToString() != "0")
                                            {
                                                // The comparison reads the price Tag; a null Tag
                                                // converts to 0, so with no price entered only the
                                                // minimum rule below can change it.
                                                if (Convert.ToDouble(grid1["uniqPrice", e.RowIndex].Tag) > Convert.ToDouble(grid1["mabnaUniqPrice", e.RowIndex].Value))
                                                {
                                                    // The base goes into the Tag and money formats it
                                                    // for display, keeping both forms of the price in
                                                    // step.
                                                    grid1["uniqPrice", e.RowIndex].Tag = grid1["mabnaUniqPrice", e.RowIndex].Value;
                                                    grid1["uniqPrice", e.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", e.RowIndex].Tag.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Without the forooshminprice right, a price under the base is raised
                            // to it. A user lacking both rights ends with exactly mabnaUniqPrice:
                            // 800 or 1200 against a base of 1000 both become 1000.
                            if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pishfactorforoosh" )
                            {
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
                            }

                            #endregion

                            #region af
                            // For invoice types other than "kharid" on a new invoice, the af
                            // column is filled from the afcalc setting. "2" follows the product's
                            // own af flag, giving the first label when the flag is "1" and the
                            // second label otherwise; "4" sets the first label whatever the
                            // product says. Other afcalc values leave the cell as it is, and the
                            // first label is the text the af step compares before computing af.
                            if (factorType != "kharid")
                            {
                                if (status == "new")
                                {
                                    if (tblSettingSelleTra.Rows.Count < 1) { }
                                    else
                                    {
                                        if (tblSettingSelleTra.Rows[0]["afcalc"].ToString() == "2")
                                        {
                                            // With no product row, afcalc "2" leaves the af cell
                                            // as it was.
                                            if (tbl.Rows.Count < 1) { }
                                            else
                                            {
                                                if (tbl.Rows[0]["af"].ToString() == "1")
                                                    grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                                else
                                                    grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه نشود";
                                            }
                                        }
                                        else
                                            if (tblSettingSelleTra.Rows[0]["afcalc"].ToString() == "4")
                                            grid1["af", grid1.CurrentCell.RowIndex].Value = "محاسبه شود";
                                    }
                                }
                            }
                            #endregion

                            // For "bkharid" and "bforoosh", leaving the depo cell with a unit
                            // price below 1 opens BSelleTra with the customer, the product key and
                            // the invoice date. Convert.ToInt64 turns a null comboBox1.Tag or
                            // kalaPK into 0.
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "depo")
                            {
                                if (factorType == "bkharid" || factorType == "bforoosh")
                                {
                                    if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1)
                                    {
                                        BSelleTra selletra = new BSelleTra("MainFormFactor", factorType, Convert.ToInt64(comboBox1.Tag), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), calendar2.GetDate());
                                        selletra.ShowDialog();
                                        selletra.Dispose();



                                    }


                                }
                            }
                            // canSaveZeroPrice is set when the product cell is left. The zeroPrice
                            // setting "1" marks the row as allowed; otherwise the product's own
                            // flag is copied when its row was found, and without a row the cell
                            // keeps its old value.
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "product")
                            {
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                                {
                                    if (tblSettingSelleTra.Rows[0]["zeroPrice"].ToString() == "1")
                                    { grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value = "1"; }
                                    else
                                    {
                                        if (tbl.Rows.Count > 0)
                                            grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value = tbl.Rows[0]["canSaveZeroPrice"];
                                    }
                                }
                            }
                            // These five blocks replace non-numeric text in the validated
                            // quantity, cost or rate cell with "0" in both Value and Tag. Empty
                            // text is left for the defaults further down.
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                            {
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
                                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                    }
                            }
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricehazineh")
                            {
                                if (grid1["uniqPriceHazineh", e.RowIndex].Value != null && grid1["uniqPriceHazineh", e.RowIndex].Value.ToString() != string.Empty)
                                    if (!Public.Class1.IsNumber(grid1["uniqPriceHazineh", grid1.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        grid1["uniqPriceHazineh", grid1.CurrentCell.RowIndex].Value = "0";
                                        grid1["uniqPriceHazineh", grid1.CurrentCell.RowIndex].Tag = "0";
                                    }
                            }
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                            {
                                if (grid1["arzPrice", e.RowIndex].Value != null && grid1["arzPrice", e.RowIndex].Value.ToString() != string.Empty)
                                    if (!Public.Class1.IsNumber(grid1["arzPrice", grid1.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = "0";
                                        grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                    }
                            }
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                            {
                                if (grid1["hazineh", e.RowIndex].Value != null && grid1["hazineh", e.RowIndex].Value.ToString() != string.Empty)
                                    if (!Public.Class1.IsNumber(grid1["hazineh", grid1.CurrentCell.RowIndex].Value.ToString()))
                                    {
                                        grid1["hazineh", grid1.CurrentCell.RowIndex].Value = "0";
                                        grid1["hazineh", grid1.CurrentCell.RowIndex].Tag = "0";
                                    }
                            }

                            // For car-fix invoices the line total is the rounded product of the
                            // unit price Tag and the littleUnitQuantity Tag, set as soon as the
                            // price cell is left; for example 1500 × 3 gives 4500. Math.Round
                            // rounds halves to the nearest even number, so 2.5 becomes 2. A
                            // failure here skips only this total.
                            if (factorType.ToLower() == "bkhadamatcarfix")
                            {
                                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                                {
                                    try
                                    {

                                        grid1["totalPrice1", e.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["uniqPrice", e.RowIndex].Tag) * Convert.ToDouble(grid1["littleUnitQuantity", e.RowIndex].Tag));
                                        grid1["totalPrice1", e.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", e.RowIndex].Tag.ToString());

                                    }
                                    catch
                                    {

                                    }
                                }
                            }

                            // The bforooshMQuantity Tag holds earlier quantities separated by "%".
                            // Their numeric parts are summed into final2, and with the new entry
                            // added into final. If final exceeds quan, the message reports quan
                            // minus final2 as the allowed amount and the entry is reset to "0".
                            // For example, Tag "%2%3%", entry 4 and quan 8 give final2 5 and final
                            // 9, so 3 is reported.
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bforooshmquantity")
                            {
                                // The Value is read with ToString before any null test, so a null
                                // entry throws into the empty catch and skips the remaining steps.
                                if (grid1["bforooshMQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                                {
                                    double final = 0;
                                    double final2 = 0;
                                    if (grid1["bforooshMQuantity", grid1.CurrentCell.RowIndex].Tag != null)
                                    {
                                        if (grid1["bforooshMQuantity", grid1.CurrentCell.RowIndex].Tag.ToString() != string.Empty)
                                        {

                                            // Split leaves empty strings for a leading or trailing
                                            // "%", and the IsNumber test drops them along with any
                                            // other non-numeric piece.
                                            string[] arytemp = grid1["bforooshMQuantity", grid1.CurrentCell.RowIndex].Tag.ToString().Split('%');
                                            for (int z = 0; z < arytemp.Length; z++)
                                            {
                                                if (Public.Class1.IsNumber(arytemp[z]))
                                                {
                                                    final += Convert.ToDouble(arytemp[z]);
                                                    final2 += Convert.ToDouble(arytemp[z]);
                                                }
                                            }

                                        }

                                    }
                                    final += Convert.ToDouble(grid1["bforooshMQuantity", grid1.CurrentCell.RowIndex].Value);


                                    if (final > Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value))
                                    {
                                        System.Windows.Forms.MessageBox.Show("تعداد کل برگشتی بزرگتر از تعداد ثبت شده کالا در این خط شده" + Environment.NewLine + "تعداد قابل قبول : " +
                                        (Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) - final2).ToString(), "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        grid1["bforooshMQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                    }
                                }
                            }

                            // For the foreign unit price and the rate, a DBNull cell becomes 0;
                            // otherwise the Tag takes the text with commas removed, so "1,250" is
                            // kept as "1250" for the multiplication below.
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                            {
                                if (grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value == DBNull.Value)
                                {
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

                            #region ProductArz
                            // When either currency cell is left and both Tags are positive, the
                            // unit price Tag becomes the rounded product of the foreign price and
                            // the rate; for example 12.5 at a rate of 42000 gives 525000. If
                            // either Tag is 0 the unit price keeps its value.
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "arzprice" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                            {
                                if (Convert.ToDouble(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag) > 0 && Convert.ToDouble(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag) > 0)
                                {
                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag));
                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }
                            // A foreign price typed into a row whose rate cell is null inherits
                            // the rate from the row above; the first row has nothing above it and
                            // keeps no rate. The copied rate goes into the Tag and is shown
                            // through money.
                            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                            {
                                if (grid1["uniqPriceArzi", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty && grid1["arzPrice", grid1.CurrentCell.RowIndex].Value == null)
                                {
                                    if (grid1.CurrentCell.RowIndex > 0)
                                    {
                                        grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice", grid1.CurrentCell.RowIndex - 1].Tag;
                                        grid1["arzPrice", grid1.CurrentCell.RowIndex].Tag = grid1["arzPrice", grid1.CurrentCell.RowIndex - 1].Tag;
                                        grid1["arzPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["arzPrice", grid1.CurrentCell.RowIndex - 1].Tag.ToString());
                                    }
                                }
                            }
                            #endregion

                            // For "foroosh" and "bkharid", leaving the price cell with a positive
                            // quantity and product key warns when the stock from
                            // CardexQuickNoDepo, less this row's quan, would fall to or below the
                            // product's ns value. For example stock 12, quan 5 and ns 10 leave 7,
                            // which warns. The check shows a message and changes no cell.
                            if (factorType == "foroosh" || factorType == "bkharid")
                            {
                                #region check Mojoodi Less than NS

                                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                                {
                                    if (Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) > 0 && Convert.ToDouble(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) > 0)
                                    {
                                        if (tblSettingSelleTra.Rows.Count < 1) { }
                                        else
                                        {
                                            if (tblSettingSelleTra.Rows[0]["mojoodiLesThanNS"].ToString() == "1") //if true
                                            {
                                                if (tbl.Rows.Count < 1) { }
                                                else
                                                {
                                                    // An ns of 0 or less turns the check off for that
                                                    // product.
                                                    if (Convert.ToDouble(tbl.Rows[0]["ns"]) > 0)
                                                    {
                                                        // The stock is taken between the two fixed date
                                                        // strings passed here, with no warehouse argument.
                                                        double mojoodi = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", fpCode1);
                                                        mojoodi = mojoodi - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);

                                                        if (mojoodi <= Convert.ToDouble(tbl.Rows[0]["ns"]))
                                                            System.Windows.Forms.MessageBox.Show("موجودی این کالا به کمتر یا مساوی نقطه سفارش که " + tbl.Rows[0]["ns"] + " است میرسد ، لطفا به سفارش و تهیه این کالا اقدام نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }

                                #endregion
                            }

                            // These seven blocks give the validated bigUnitQuantity,
                            // littleUnitQuantity, uniqPrice, totalPrice1, totalPrice2, hazineh or
                            // totalPrice3 cell its two forms: the Tag gets the text with commas
                            // removed and the Value gets money applied to that Tag. Later
                            // arithmetic reads only Tags, so a cell whose Tag is not refreshed
                            // keeps its previous number in the totals.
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

                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "hazineh")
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

                            // The last-sale check has its own try, so a failure in its queries or
                            // date parsing is ignored and the remaining steps still run.
                            try
                            {
                                #region LastForooshTime

                                // For "foroosh", leaving the product cell with lastForooshTime set
                                // to 1 in the settings and a positive product threshold compares
                                // the days since the product's last sale with that threshold.
                                if (factorType == "foroosh")
                                {
                                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "product")
                                    {

                                        if (tblSettingSelleTra.Rows.Count > 0)
                                        {
                                            if (Convert.ToInt16(tblSettingSelleTra.Rows[0]["lastForooshTime"]) == 1)
                                            {
                                                if (tbl.Rows.Count > 0)
                                                {
                                                    if (Convert.ToInt64(tbl.Rows[0]["lastForooshTime"]) > 0)
                                                    {
                                                        // Zaman starts as the result of GetLastForooshTime
                                                        // for today's date. It is then replaced by the days
                                                        // since the newest ProductsMinForooshPriceHistory
                                                        // date when that count is smaller and not 0. For
                                                        // example, last sale 40 days ago, price change 15
                                                        // days ago and threshold 30 give Zaman 15 and no
                                                        // message; without a price change Zaman stays 40 and
                                                        // the message shows.
                                                        long Zaman = Public.Class1.GetLastForooshTime(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Public.Class1.GetCurrentDate(), fpCode1);
                                                        System.Data.DataTable dtz = new System.Data.DataTable();
                                                        long rooz = 0;
                                                        dtz = Public.DBManagement.MainAction.PublicSelect(@"select date from ProductsMinForooshPriceHistory where productPK = " + SqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + fpCode1 + " order by [date] desc");
                                                        if (dtz.Rows.Count > 0)
                                                        {
                                                            // Both dates go through Convert.ToDateTime, which
                                                            // parses text with the current culture; a date it
                                                            // cannot parse throws into the local catch.
                                                            rooz = (Convert.ToDateTime(Public.Class1.GetCurrentDate()) - Convert.ToDateTime(dtz.Rows[0]["date"])).Days;
                                                        }
                                                        // A rooz of 0 comes from no history row or from a
                                                        // change today; both leave Zaman unchanged.
                                                        if (rooz != 0)
                                                        {
                                                            if (rooz < Zaman)
                                                                Zaman = rooz;
                                                        }

                                                        if (Zaman > Convert.ToInt32(tbl.Rows[0]["lastForooshTime"]))
                                                        {
                                                            System.Windows.Forms.MessageBox.Show("از آخرین فروش یا تغییر قیمت این کالا " + Zaman + " روز گذشته است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                        }

                                                        // dtz is disposed only inside this branch, after its
                                                        // date has been read.
                                                        dtz.Dispose();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                            catch { }

                            // For "foroosh", "pishfactorforoosh" and "bkharid", entering a
                            // quantity on a row without a unit price fetches one. A null price
                            // first becomes Tag "0" with empty text so the ToString calls that
                            // follow are safe to make; a price of "0", empty or "NaN" triggers the
                            // lookup.
                            if (factorType == "foroosh" || factorType == "pishfactorforoosh" || factorType == "bkharid")
                            {
                                #region KharidInUniqPrice

                                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                                {
                                    if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                                    {
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = string.Empty;
                                    }
                                    if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "0" || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                                    {
                                        // The lookup needs a product key other than "0"; without
                                        // one the price stays blank.
                                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                                        {
                                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                            {
                                                // GetProductForooshPrice receives the product, the
                                                // customer, the invoice date joined to calendar2.Tag
                                                // by a space, factorType and the feature's
                                                // minforooshPrice or 0. Through ref it also sets the
                                                // form field minForooshPriceState, which the
                                                // minimum-price checks near the end of the pass
                                                // read.
                                                if (tblProductFeatures.Rows.Count > 0)
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = Class1.GetProductForooshPrice(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(comboBox1.Tag), ref minForooshPriceState, calendar2.GetDate() + " " + calendar2.Tag, factorType, Convert.ToDouble(tblProductFeatures.Rows[0]["minforooshPrice"]), Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                                else
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = Class1.GetProductForooshPrice(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(comboBox1.Tag), ref minForooshPriceState, calendar2.GetDate() + " " + calendar2.Tag, factorType, 0, Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                                // A returned 0 leaves the price blank rather than
                                                // showing 0.
                                                if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                                                {
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = string.Empty; ;
                                                }
                                                else
                                                {
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                }
                                                // mabnaUniqPrice stores the fetched price as the
                                                // base for the max and min clamps on later passes.
                                                grid1["mabnaUniqPrice", grid1.CurrentCell.RowIndex].Value = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag;

                                                // When the price came with a minimum in force, the
                                                // minForooshPrice cell stores it; in edit mode that
                                                // cell is the floor checked near the end of the
                                                // pass.
                                                if (minForooshPriceState)
                                                {
                                                    grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString();
                                                    grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString();
                                                }
                                            }
                                        }
                                    }

                                }
                                #endregion
                            }

                            #region arzCheck
                            // A row without a currency inherits the currency and its rate from the
                            // row above. For the first row e.RowIndex - 1 is -1, the indexer
                            // throws, and the local catch leaves the row without a currency.
                            try
                            {
                                if (grid1["arz", e.RowIndex].Tag == null || grid1["arz", e.RowIndex].Tag.ToString() == string.Empty)
                                {
                                    if (grid1["arz", e.RowIndex - 1].Tag != null)
                                        if (grid1["arz", e.RowIndex - 1].Tag.ToString() != string.Empty)
                                        {
                                            grid1["arz", e.RowIndex].Tag = grid1["arz", e.RowIndex - 1].Tag;
                                            grid1["arz", e.RowIndex].Value = grid1["arz", e.RowIndex - 1].Value;
                                            grid1["arzPrice", e.RowIndex].Tag = grid1["arzPrice", e.RowIndex - 1].Tag;
                                            grid1["arzPrice", e.RowIndex].Value = grid1["arzPrice", e.RowIndex - 1].Value;
                                        }
                                }
                            }
                            catch { }
                            #endregion

                            if (factorType == "foroosh" || factorType == "pishfactorforoosh" || factorType == "bkharid")
                            {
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
                                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = string.Empty;
                                    }

                                    // A price below 1 opens the price-type picker, but only when
                                    // insertSelleTraPrice is on and the product has price
                                    // types. The product is identified by the code in the product
                                    // cell's Tag.
                                    if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1)
                                    {
                                        if (tblSettingSelleTra.Rows.Count < 1) { }
                                        else
                                        {
                                            if (Convert.ToInt16(tblSettingSelleTra.Rows[0]["insertSelleTraPrice"]) == 1)
                                            {
                                                System.Data.DataTable dtProductType = new System.Data.DataTable();

                                                // Price types are looked up by the product code in
                                                // product.Tag within fpCode1; only a product with at
                                                // least one productToPriceType row opens the picker.
                                                dtProductType = Public.DBManagement.MainAction.PublicSelect(@"select pk from productToPriceType where fpCode = " + fpCode1 + " and productCode = " + SqlNumber(grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                                if (dtProductType.Rows.Count < 1) { }
                                                else
                                                {
                                                    // PriceTypes gets the code, the caller key
                                                    // "MainFormFactor" and productType as Int16, which
                                                    // is why productType is defaulted to 0 at the start
                                                    // of the handler.
                                                    PriceTypes priceTypes = new PriceTypes(Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag), "MainFormFactor", Convert.ToInt16(grid1["productType", grid1.CurrentCell.RowIndex].Value));
                                                    priceTypes.ShowDialog();
                                                }
                                                dtProductType.Dispose();
                                            }
                                        }
                                    }
                                }
                            }

                            // Currency defaults: a null or empty Tag becomes 0 with a blank Value,
                            // and a Tag of "0" shows the no-currency label. The integer 0 set here
                            // prints as "0", so a row that had no currency ends with the label
                            // after these three checks.
                            if (grid1["arz", e.RowIndex].Tag == null) { grid1["arz", e.RowIndex].Tag = 0; grid1["arz", e.RowIndex].Value = string.Empty; }
                            if (grid1["arz", e.RowIndex].Tag.ToString() == string.Empty) { grid1["arz", e.RowIndex].Tag = 0; grid1["arz", e.RowIndex].Value = string.Empty; }
                            if (grid1["arz", e.RowIndex].Tag.ToString() == "0")
                            {
                                grid1["arz", e.RowIndex].Value = "بدون ارز";
                            }
                            // Invoice types other than sale and return-purchase fill a missing
                            // price with the product's buyPrice when a quantity is entered and
                            // insertSelleTraPrice is on.
                            if (factorType != "foroosh" && factorType != "bkharid")
                            {
                                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                                {
                                    if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty || grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                                    {
                                        if (tblSettingSelleTra.Rows.Count < 1) { }
                                        else
                                        {
                                            if (Convert.ToInt16(tblSettingSelleTra.Rows[0]["insertSelleTraPrice"]) == 1)
                                            {
                                                if (tbl.Rows.Count < 1) { }
                                                else
                                                {
                                                    // The product's buyPrice is copied as text into the
                                                    // Tag, shown through money and also stored as
                                                    // mabnaUniqPrice, giving the row a base price.
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = tbl.Rows[0]["buyPrice"].ToString();
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                    grid1["mabnaUniqPrice", grid1.CurrentCell.RowIndex].Value = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            #region PriceList
                            // With the priceList setting equal to 1, leaving a quantity cell opens
                            // PriceList1 for the row's product, customer, invoice type and date,
                            // whatever the invoice type; a DBNull setting skips it.
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                            {
                                if (tblSettingSelleTra.Rows.Count < 1) { }
                                else
                                {
                                    if (tblSettingSelleTra.Rows[0]["priceList"] != DBNull.Value)
                                    {
                                        if (Convert.ToInt64(tblSettingSelleTra.Rows[0]["priceList"]) == 1)
                                        {
                                            // Convert.ToInt64 turns a null kalaPK or comboBox1.Tag
                                            // into 0, so the list can open for a row with no
                                            // product.
                                            Public.PriceList1 list1 = new Public.PriceList1(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(comboBox1.Tag), factorType, "MainForm", calendar2.GetDate());
                                            list1.ShowDialog();
                                            list1.Dispose();
                                        }
                                    }

                                }
                            }
                            #endregion

                            if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                                grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                            // quan and totalPrice1 come from the two quantity cells. Without a big
                            // quantity the little quantity alone is quan; otherwise the product's
                            // scale row supplies littleScale and quan is big × littleScale +
                            // little. For example 2 big, littleScale 12 and 5 little give 29, and
                            // at unit price 1000 totalPrice1 is 29000. With no scale row, quan and
                            // totalPrice1 keep their old values.
                            try
                            {
                                if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                                {
                                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                    // The form field quantity is set alongside the quan cell in
                                    // each branch that computes it.
                                    quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                    // This total is not rounded, unlike the car-fix total and
                                    // totalPrice3.
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                                else
                                {
                                    if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                    {
                                        if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                        {
                                            // The scale lookup is skipped when the product cell
                                            // holds a single space, and it keys on the product
                                            // code in product.Tag.
                                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                            {
                                                System.Data.DataTable dtscale = new System.Data.DataTable();
                                                // The join pairs the product with its productsScale
                                                // row through products.scale; a product without a
                                                // scale row returns nothing.
                                                dtscale = Public.DBManagement.MainAction.PublicSelect(@"select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1 + " and products.code= " + SqlNumber(grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                                if (dtscale.Rows.Count > 0)
                                                {
                                                    double converted = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dtscale.Rows[0]["littleScale"]);
                                                    converted += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                                    quantity = converted;
                                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = converted * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                }
                                                dtscale.Dispose();
                                            }
                                        }
                                        else
                                        {
                                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                                            {
                                                System.Data.DataTable dtscale = new System.Data.DataTable();
                                                dtscale = Public.DBManagement.MainAction.PublicSelect(@"select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1 + " and products.code= " + SqlNumber(grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                                if (dtscale.Rows.Count > 0)
                                                {
                                                    double converted = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dtscale.Rows[0]["littleScale"]);
                                                    quantity = converted;
                                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = converted * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                }
                                                dtscale.Dispose();
                                            }
                                        }



                                    }
                                    else
                                    {
                                        // When the little quantity is "0", a non-zero big quantity
                                        // is converted through the scale. When both are "0", quan
                                        // and the total come from the little quantity Tag, which
                                        // is 0 unless that Tag holds another number.
                                        if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                        {
                                            System.Data.DataTable dtscale = new System.Data.DataTable();
                                            dtscale = Public.DBManagement.MainAction.PublicSelect(@"select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + fpCode1 + " and products.code= " + SqlNumber(grid1["product", grid1.CurrentCell.RowIndex].Tag));
                                            if (dtscale.Rows.Count > 0)
                                            {
                                                double converted = Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dtscale.Rows[0]["littleScale"]);
                                                converted += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                                quantity = converted;
                                                grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = converted * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                                grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                            }
                                            dtscale.Dispose();
                                        }
                                        else
                                        {
                                            quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                            grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                            grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                        }
                                    }
                                }
                            }
                            catch { }

                            // For car-fix invoices quan copies the littleUnitQuantity Tag into
                            // both its Tag and Value when that Tag is above 0, replacing the
                            // scale-based quan.
                            if (factorType.ToLower() == "bkhadamatcarfix")
                            {
                                if (Convert.ToInt64(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) > 0)
                                {
                                    grid1["quan", grid1.CurrentCell.RowIndex].Tag = grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag;
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag;
                                }
                            }

                            // The negative-stock check runs in its own try. It applies to
                            // "foroosh" and "bkharid" when the quantity or price cell is left and
                            // noPermitMojoodiManfi is "1"; the stock is CardexQuick for the row's
                            // warehouse and product plus GetRHProductCount for the same pair.
                            try
                            {
                                #region mojoodi menfi
                                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                                {
                                    if (factorType == "foroosh" || factorType == "bkharid")
                                    {
                                        if (status == "new")
                                        {
                                            if (tblSettingSelleTra.Rows[0]["noPermitMojoodiManfi"].ToString() == "1") //if true
                                            {
                                                bool mojoodi = false;
                                                // For a new invoice the stock covers the full span
                                                // of the two fixed date strings. If stock minus quan
                                                // is below 0, the message shows and both quantity
                                                // cells are zeroed in Value and Tag; for example
                                                // stock 4 and quan 6 give -2.
                                                double moj = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", fpCode1)
                                                    + GetRHProductCount(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value));

                                                if (moj - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) < 0)
                                                {
                                                    mojoodi = true;
                                                    System.Windows.Forms.MessageBox.Show("موجودی این کالا منفی می شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                }
                                                if (tblSettingSelleTra.Rows.Count < 1) { }
                                                else
                                                {
                                                    if (mojoodi == true)
                                                    {
                                                        // Only the quantity cells are zeroed here; quan and
                                                        // totalPrice1 keep the values computed above during
                                                        // this pass.
                                                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                                        grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                                        grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                                                        grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                                                    }
                                                }
                                            }
                                        }
                                        // In edit mode the stock is taken up to the invoice date,
                                        // and the row's oldQuantity is added back before quan is
                                        // subtracted, so only the change against the stored amount
                                        // counts. For example stock 3, oldQuantity 5 and quan 10
                                        // give -2, which zeroes the quantities, while quan 7 gives
                                        // 1 and passes.
                                        if (status == "edit")
                                        {
                                            if (tblSettingSelleTra.Rows[0]["noPermitMojoodiManfi"].ToString() == "1") //if true
                                            {
                                                bool mojoodi = false;
                                                double moj = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", calendar2.GetDate(), fpCode1)
                                                    + GetRHProductCount(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value));

                                                if (moj + Convert.ToDouble(grid1["oldQuantity", grid1.CurrentCell.RowIndex].Value) - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) < 0)
                                                {
                                                    mojoodi = true;
                                                    System.Windows.Forms.MessageBox.Show("موجودی این کالا منفی می شود ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                }
                                                if (tblSettingSelleTra.Rows.Count < 1) { }
                                                else
                                                {
                                                    if (mojoodi == true)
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
                                }
                                #endregion
                            }
                            catch { }

                            // A second reorder check for "foroosh" and "bkharid" uses the ns table
                            // per product and warehouse. When the stock from CardexQuickWithFPCode
                            // minus quan is strictly below the stored quantity a message shows;
                            // for example stock 20, quan 12 and threshold 10 give 8, which warns,
                            // while a threshold of 8 would not. With no ns row there is no check.
                            if (factorType == "foroosh" || factorType == "bkharid")
                            {
                                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                                {
                                    if (grid1["quan", grid1.CurrentCell.RowIndex].Value != null)
                                    {
                                        if (tblSettingSelleTra.Rows.Count < 1) { }
                                        else
                                        {
                                            if (tblSettingSelleTra.Rows[0]["mojoodiLesThanNS"].ToString() == "1") //if true
                                            {
                                                System.Data.DataTable dtns = new System.Data.DataTable();
                                                dtns = Public.DBManagement.MainAction.PublicSelect(@"select quantity from ns where productpk = " + SqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and depopk = " + SqlNumber(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value) + "  and fpCode = " + fpCode1);
                                                if (dtns.Rows.Count < 1) { }
                                                else
                                                {
                                                    if (Reports.Cardex.Cardex.CardexQuickWithFPCode(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), fpCode1, Public.PublicVars.publicConString) - Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) < Convert.ToDouble(dtns.Rows[0]["quantity"]))
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("کاربر گرامی ، موجودی کالا از مقدار نقطه سفارش که تعداد " + dtns.Rows[0]["quantity"].ToString() + " می باشد ، کمتر شده است؛ لذا نسبت به سفارش و تهیه این کالا اقدام فرمائید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    }
                                                }
                                                dtns.Dispose();
                                            }
                                        }
                                    }
                                }
                            }

                            // For "foroosh" and "pishfactorforoosh" with priceLesAvg set to 1,
                            // leaving the price cell compares it with the average uniqPrice of
                            // factorBody lines on "kharid" invoices for this product dated on or
                            // before the invoice date. A price below that average only warns.
                            if (factorType == "foroosh" || factorType == "pishfactorforoosh")
                            {
                                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                                {
                                    if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value != null)
                                    {
                                        if (tblSettingSelleTra.Rows.Count < 1) { }
                                        else
                                        {
                                            if (Convert.ToInt16(tblSettingSelleTra.Rows[0]["priceLesAvg"]) == 1)
                                            {
                                                System.Data.DataTable dtns = new System.Data.DataTable();
                                                // The date is compared as text in SQL, and
                                                // apostrophes in it are doubled so they stay inside
                                                // the quoted literal.
                                                dtns = Public.DBManagement.MainAction.PublicSelect("select avg(uniqPrice) as average from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                    " where factorHeader.fpCode = " + fpCode1 + " and (factorHeader.factorType = 'kharid') and factorBody.productPK = " + SqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and factorHeader.date <='" + calendar2.GetDate().Replace("'", "''") + "'");
                                                if (dtns.Rows.Count < 1) { }
                                                else
                                                {
                                                    // With no matching lines AVG still returns one row
                                                    // holding NULL, which the DBNull test skips.
                                                    if (dtns.Rows[0]["average"] != DBNull.Value)
                                                    {
                                                        if (Convert.ToDouble(dtns.Rows[0]["average"]) > Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag))
                                                        {
                                                            System.Windows.Forms.MessageBox.Show("مبلغ واحد از فی میانگین خرید کمتر است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                        }
                                                    }
                                                }
                                                dtns.Dispose();
                                            }
                                        }
                                    }
                                }
                            }
                            // Discount step: totalPrice2 is totalPrice1 less the discount. Type
                            // "1" subtracts an amount and type "2" a percentage; for example
                            // totalPrice1 50000 with type "2" and 10 gives 45000, and with type
                            // "1" and 3000 gives 47000. A discount Tag of "0" copies totalPrice1
                            // as is, and a null Tag also resets the discount to "0".
                            try
                            {
                                if (grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value == null)
                                {
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = "0";
                                    grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = "0";
                                }
                                // The typed discount has its commas stripped and becomes the Tag
                                // only when it is numeric; a percentage already shown as "10 % "
                                // fails IsNumber, so the Tag from the earlier pass is kept.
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
                                        // A type other than "1" or "2" with a non-zero discount
                                        // Tag leaves totalPrice2 as it was.
                                        if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                                        {
                                            grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) - Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag);
                                            grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag.ToString());
                                        }
                                        if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "2")
                                        {
                                            // The percentage is taken of totalPrice1 and
                                            // subtracted from it, with no rounding at this stage.
                                            double per = Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag) / 100;
                                            grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag) - per;
                                            grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag.ToString());
                                        }
                                    }
                                    else
                                    {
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
                            catch { }

                            // A row with no discount type gets "-1" in Tag and Value; "-1" matches
                            // none of the branches below, so the discount text stays as typed.
                            if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Tag == null)
                            {
                                grid1["takhfifType", e.RowIndex].Tag = "-1";
                                grid1["takhfifType", e.RowIndex].Value = "-1";
                            }
                            if (grid1["takhfifPrice", e.RowIndex].Value != null)
                            {
                                // A percentage discount above 100 is reset to "0". The Tag goes
                                // through Convert.ToInt16, so a Tag that is not a whole number in
                                // Int16 range throws into the empty catch.
                                if (grid1["takhfifType", e.RowIndex].Value.ToString() == "2")//darsad
                                {
                                    if (Convert.ToInt16(grid1["takhfifPrice", e.RowIndex].Tag) > 100)
                                    {
                                        grid1["takhfifPrice", e.RowIndex].Tag = "0";
                                        grid1["takhfifPrice", e.RowIndex].Value = "0";
                                    }
                                }

                                // Type "0" clears the discount in both forms.
                                if (grid1["takhfifType", e.RowIndex].Value.ToString() == "0")//none
                                {
                                    grid1["takhfifPrice", e.RowIndex].Value = "0";
                                    grid1["takhfifPrice", e.RowIndex].Tag = "0";
                                }


                                // Amount discounts are formatted once: text without a comma is
                                // treated as raw, copied to the Tag and shown through money, and
                                // text that already has a comma is taken as formatted and left
                                // alone.
                                if (grid1["takhfifType", e.RowIndex].Value.ToString() == "1")//mablagh
                                {
                                    if (!grid1["takhfifPrice", e.RowIndex].Value.ToString().Contains(","))
                                    {
                                        grid1["takhfifPrice", e.RowIndex].Tag = grid1["takhfifPrice", e.RowIndex].Value;
                                        grid1["takhfifPrice", e.RowIndex].Value = Public.Class1.money(grid1["takhfifPrice", e.RowIndex].Tag.ToString());
                                    }
                                }
                                // Percentage discounts keep the raw number in the Tag and show it
                                // followed by " % ", which is why the discount step above keeps
                                // the earlier Tag once the text is no longer numeric.
                                if (grid1["takhfifType", e.RowIndex].Value.ToString() == "2")//percent
                                {
                                    if (Public.Class1.IsNumber(grid1["takhfifPrice", e.RowIndex].Value.ToString()))
                                    {
                                        grid1["takhfifPrice", e.RowIndex].Tag = grid1["takhfifPrice", e.RowIndex].Value;
                                        grid1["takhfifPrice", e.RowIndex].Value = grid1["takhfifPrice", e.RowIndex].Value.ToString() + " % ";
                                    }
                                }

                            }

                            // hazineh defaults to 0 because totalPrice3 adds its Tag.
                            if (grid1["hazineh", grid1.CurrentCell.RowIndex].Tag == null) { grid1["hazineh", grid1.CurrentCell.RowIndex].Tag = 0; grid1["hazineh", grid1.CurrentCell.RowIndex].Value = "0"; }

                            // The af step sets totalPrice25 and totalPrice3. A null af cell zeroes
                            // the af percentages and makes totalPrice25 equal totalPrice2, and
                            // totalPrice3 is then the rounded sum of totalPrice25 and hazineh; for
                            // example totalPrice2 45000 and hazineh 500 give 45500.
                            if (grid1["af", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                try
                                {
                                    grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Tag = "0";
                                    grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Tag = "0";
                                    grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag;
                                    grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag) + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag));
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                                catch { }
                            }
                            else
                            {
                                // When af holds the label the af step writes for a flagged
                                // product, the rate comes from afpercent if it is non-zero. If it
                                // is "0" or null, the product's afMaliat and afavarez are used, or
                                // part1 and part2 of the af table when both product values are
                                // "0". afPart1Percent gets the first part, afPart2Percent the
                                // second, and their sum is the rate.
                                if (grid1["af", grid1.CurrentCell.RowIndex].Value.ToString() == "محاسبه شود")
                                {
                                    double averageAfPRC = 0;
                                    if (grid1["afpercent", grid1.CurrentCell.RowIndex].Value != null)
                                    {
                                        if (grid1["afpercent", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                                        {
                                            // DataRow column lookups ignore case here, so afavarez
                                            // and afAvarez name the same column of tbl. With no
                                            // product row, Rows[0] throws into the empty catch.
                                            if (tbl.Rows[0]["afavarez"].ToString() == "0" && tbl.Rows[0]["afMaliat"].ToString() == "0")
                                            {
                                                System.Data.DataTable dtaf = new System.Data.DataTable();
                                                // The af table is read through Rows[0] directly; an
                                                // af table with no row for fpCode1 throws into the
                                                // empty catch and the totals keep their old values.
                                                dtaf = Public.DBManagement.MainAction.PublicSelect(@"select part1,part2 from af where fpCode = " + fpCode1);
                                                grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dtaf.Rows[0]["part1"]);
                                                grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dtaf.Rows[0]["part2"]);
                                                averageAfPRC = Convert.ToDouble(dtaf.Rows[0]["part1"]) + Convert.ToDouble(dtaf.Rows[0]["part2"]);
                                                dtaf.Dispose();
                                            }
                                            else
                                            {
                                                grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(tbl.Rows[0]["afMaliat"]);
                                                grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(tbl.Rows[0]["afAvarez"]);
                                                averageAfPRC = Convert.ToDouble(tbl.Rows[0]["afMaliat"]) + Convert.ToDouble(tbl.Rows[0]["afAvarez"]);
                                            }
                                        }
                                        else
                                            averageAfPRC = Convert.ToDouble(grid1["afpercent", grid1.CurrentCell.RowIndex].Value);
                                    }
                                    else
                                    {
                                        if (tbl.Rows[0]["afavarez"].ToString() == "0" && tbl.Rows[0]["afMaliat"].ToString() == "0")
                                        {
                                            System.Data.DataTable dtaf = new System.Data.DataTable();
                                            dtaf = Public.DBManagement.MainAction.PublicSelect(@"select part1,part2 from af where fpCode = " + fpCode1);
                                            grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dtaf.Rows[0]["part1"]);
                                            grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(dtaf.Rows[0]["part2"]);
                                            averageAfPRC = Convert.ToDouble(dtaf.Rows[0]["part1"]) + Convert.ToDouble(dtaf.Rows[0]["part2"]);
                                            dtaf.Dispose();
                                        }
                                        else
                                        {
                                            grid1["afPart1Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(tbl.Rows[0]["afMaliat"]);
                                            grid1["afPart2Percent", grid1.CurrentCell.RowIndex].Value = Convert.ToDouble(tbl.Rows[0]["afAvarez"]);
                                            averageAfPRC = Convert.ToDouble(tbl.Rows[0]["afMaliat"]) + Convert.ToDouble(tbl.Rows[0]["afAvarez"]);
                                        }
                                    }

                                    // A positive rate sets afPrice to totalPrice2 × rate / 100,
                                    // totalPrice25 to totalPrice2 plus that amount, and
                                    // totalPrice3 to the rounded sum with hazineh. For example
                                    // 45000 at 9 with hazineh 500 gives afPrice 4050, totalPrice25
                                    // 49050 and totalPrice3 49550. A rate of 0 leaves all three as
                                    // they were.
                                    if (averageAfPRC > 0)
                                    {
                                        double afpr1ce = Convert.ToDouble(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag) * averageAfPRC / 100;
                                        grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = afpr1ce;
                                        grid1["afPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(afpr1ce.ToString());
                                        grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag) + afpr1ce;
                                        grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag.ToString());
                                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag) + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag));
                                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                        // The rate used is written back to afpercent, so the next
                                        // pass takes it from there instead of querying again.
                                        grid1["afpercent", grid1.CurrentCell.RowIndex].Value = averageAfPRC;
                                    }
                                }
                                else
                                {
                                    // Any other af text clears the af amount and rate and rebuilds
                                    // the totals without them.
                                    grid1["afpercent", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["afPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                    grid1["afPrice", grid1.CurrentCell.RowIndex].Value = "0";
                                    grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice2", grid1.CurrentCell.RowIndex].Tag;
                                    grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag) + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag));
                                    grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                            }

                            // totalPrice3 defaults to 0 when the steps above left its Tag null,
                            // for example after an exception in the af step.
                            if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag == null)
                            {
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = 0;
                                grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = "0";
                            }

                            // For "foroosh" with the forooshPercentLastKharid setting at 1,
                            // leaving the price cell warns when the price gives less than the
                            // product's forooshPercentLastKharid percentage over the last purchase
                            // price from GetPriceLastKharid. For example a last purchase of 1000
                            // and 20 percent need at least 1200, so a price of 1100 warns. The
                            // price is left unchanged.
                            if (factorType == "foroosh")
                            {

                                #region Zarib Khariad

                                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                                {
                                    if (tblSettingSelleTra.Rows.Count > 0)
                                    {
                                        if (Convert.ToInt64(tblSettingSelleTra.Rows[0]["forooshPercentLastKharid"]) == 1)
                                        {
                                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() != string.Empty)
                                            {
                                                if (calendar2.GetDate() != string.Empty)
                                                {
                                                    if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                                    {
                                                        // The first element returned by GetPriceLastKharid
                                                        // is taken as the last purchase price for this
                                                        // product up to the invoice date.
                                                        double LastKharid = Convert.ToDouble(Public.Class1.GetPriceLastKharid(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), calendar2.GetDate())[0]);
                                                        double temp = Convert.ToDouble(tbl.Rows[0]["forooshPercentLastKharid"]) * LastKharid / 100;
                                                        if (temp + LastKharid > Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag))
                                                        {
                                                            System.Windows.Forms.MessageBox.Show("سود مبلغ فروشی که وارد کرده اید نسبت به آخرین خرید کمتر از " + tbl.Rows[0]["forooshPercentLastKharid"] + " درصد است");
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion
                            }

                            // Changes to hazineh, afPrice or the discount call CalCBTUniqPrice
                            // after the totals above are rebuilt.
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "hazineh" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "afprice" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice")
                            {
                                CalCBTUniqPrice();
                            }

                            // Leaving totalPrice3 with a totalPrice25 that is not positive
                            // restores totalPrice3 from totalPrice25 and hazineh, unless the row
                            // may be saved at a zero price, in which case only an empty total is
                            // set to "0". The formatted Value of totalPrice25 is what gets
                            // converted in this test.
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                            {
                                if (Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Value) > 0)
                                {

                                }
                                else
                                {
                                    if (grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                                    {

                                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = Math.Round(Convert.ToDouble(grid1["totalPrice25", grid1.CurrentCell.RowIndex].Tag) + Convert.ToDouble(grid1["hazineh", grid1.CurrentCell.RowIndex].Tag));
                                        grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString());
                                    }
                                    else
                                    {
                                        if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag == null || grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag.ToString() == string.Empty)
                                        {
                                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = "0";
                                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = "0";
                                        }
                                    }
                                }
                            }
                            #region min foroosh price
                            // The minimum-sale-price rules read minForooshPriceState, a form field
                            // last set by GetProductForooshPrice; it keeps its value between
                            // calls.
                            if (minForooshPriceState)
                            {
                                if (factorType == "foroosh" || factorType == "pishfactorforoosh")
                                {
                                    if (status == "new")
                                    {
                                        // On a new invoice the floor is the feature's
                                        // minForooshPrice when positive, else the product's, and a
                                        // price below it shows a message. For a user not cleared
                                        // by UserAuthorizedMinForooshPrice, the price,
                                        // minForooshPrice and mabnaUniqPrice are set to the floor;
                                        // a cleared user keeps the price unless it is 0.
                                        // CalcTPrice then runs.
                                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                                        {
                                            if (tbl.Rows.Count < 1) { }
                                            else
                                            {
                                                // The tables hold minforooshPrice columns, read here
                                                // as minForooshPrice; DataRow lookups ignore case,
                                                // so both spellings reach the same column.
                                                if (Convert.ToDouble(tbl.Rows[0]["minForooshPrice"]) > 0 || (tblProductFeatures.Rows.Count > 0 && Convert.ToDouble(tblProductFeatures.Rows[0]["minForooshPrice"]) > 0))
                                                {
                                                    try
                                                    {
                                                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag == null)
                                                        { grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0"; }
                                                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == "")
                                                        { grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0"; }
                                                        double minPriceFoo = 0;
                                                        if (tblProductFeatures.Rows.Count > 0 && Convert.ToDouble(tblProductFeatures.Rows[0]["minForooshPrice"]) > 0)
                                                        {
                                                            minPriceFoo = Convert.ToDouble(tblProductFeatures.Rows[0]["minForooshPrice"]);

                                                        }
                                                        else
                                                        {
                                                            minPriceFoo = Convert.ToDouble(tbl.Rows[0]["minForooshPrice"]);

                                                        }

                                                        if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < minPriceFoo)
                                                        {
                                                            System.Windows.Forms.MessageBox.Show("حداقل قیمت فروش " + minPriceFoo + " می باشد ");
                                                            if (!Public.Class1.UserAuthorizedMinForooshPrice(Convert.ToInt64(Public.PublicVars.userPK), fpCode1))
                                                            {

                                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = minPriceFoo;
                                                                grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value = minPriceFoo;
                                                                grid1["mabnaUniqPrice", grid1.CurrentCell.RowIndex].Value = minPriceFoo;
                                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                            }
                                                            else
                                                            {
                                                                // For a cleared user only a price of 0 is replaced;
                                                                // for example with a floor of 900 a price of 0
                                                                // becomes 900 while 850 stays.
                                                                if (Convert.ToInt64(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) == 0)
                                                                {
                                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = minPriceFoo;
                                                                    grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value = minPriceFoo;
                                                                    grid1["mabnaUniqPrice", grid1.CurrentCell.RowIndex].Value = minPriceFoo;
                                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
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

                                    // In edit mode CalCBTUniqPrice runs whichever cell was left,
                                    // and the floor is the row's minForooshPrice cell rather than
                                    // the product tables.
                                    if (status == "edit")
                                    {
                                        CalCBTUniqPrice();
                                        if (Convert.ToDouble(grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value) > 0)
                                        {
                                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null)
                                            {
                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = "0";
                                            }
                                            if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString() == "")
                                            { grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = "0"; }

                                            // A price below the floor warns. For a user who is not
                                            // cleared, the price is set to the floor and continue
                                            // restarts the handler from the top, so the quantity,
                                            // discount, af and total steps run again with the new
                                            // price; on that second pass the price equals the
                                            // floor, the test fails and the loop ends. A cleared
                                            // user keeps the lower price without a restart.
                                            if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < Convert.ToDouble(grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value))
                                            {
                                                System.Windows.Forms.MessageBox.Show("حداقل قیمت فروش " + grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value + " می باشد ");
                                                if (!Public.Class1.UserAuthorizedMinForooshPrice(Convert.ToInt64(Public.PublicVars.userPK), fpCode1))
                                                {
                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value;
                                                    grid1["mabnaUniqPrice", grid1.CurrentCell.RowIndex].Value = grid1["minForooshPrice", grid1.CurrentCell.RowIndex].Value;

                                                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                                                    continue;
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                            #endregion


                            // If the price Value is null but a Tag exists, the Value is rebuilt
                            // from the Tag through money.
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                            {
                                if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value == null && grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag != null)
                                { grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString()); }
                            }


                            // user, sherkatPercent and tamirkarPercent default to "0" in both
                            // forms; the car-fix code below calls ToString on their Tags.
                            if (grid1["user", grid1.CurrentCell.RowIndex].Value == null) { grid1["user", grid1.CurrentCell.RowIndex].Tag = "0"; grid1["user", grid1.CurrentCell.RowIndex].Value = "0"; }
                            if (grid1["user", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty) { grid1["user", grid1.CurrentCell.RowIndex].Tag = "0"; grid1["user", grid1.CurrentCell.RowIndex].Value = "0"; }

                            if (grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Value == null) { grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Tag = "0"; grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Value = "0"; }
                            if (grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty) { grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Tag = "0"; grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Value = "0"; }
                            if (grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Value == null) { grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Tag = "0"; grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Value = "0"; }
                            if (grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty) { grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Tag = "0"; grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Value = "0"; }
                            // For car-fix invoices, leaving the user or product cell while both
                            // share percentages are "0" loads sahmSherkat into sherkatPercent and
                            // sahmPeymankar into tamirkarPercent from the product row; a product
                            // with no row leaves them at "0".
                            if (factorType.ToLower() == "bkhadamatcarfix")
                            {
                                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "user" || grid1.Columns[e.ColumnIndex].Name.ToLower() == "product")
                                {
                                    if (grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Tag.ToString() == "0" && grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                                    {
                                        System.Data.DataTable temp = new System.Data.DataTable();
                                        temp = Public.DBManagement.MainAction.PublicSelect("select sahmPeymankar,sahmSherkat from products where pk = " + SqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + fpCode1);
                                        if (temp.Rows.Count > 0)
                                        {
                                            grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Tag = temp.Rows[0]["sahmSherkat"];
                                            grid1["sherkatPercent", grid1.CurrentCell.RowIndex].Value = temp.Rows[0]["sahmSherkat"];
                                            grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Tag = temp.Rows[0]["sahmPeymankar"];
                                            grid1["tamirkarPercent", grid1.CurrentCell.RowIndex].Value = temp.Rows[0]["sahmPeymankar"];
                                        }
                                        temp.Dispose();
                                    }
                                }
                                // Leaving the user cell while its Tag is "0" opens TamirkarList
                                // with the caller key "bkhadamatcarfixuser", false and 0; a
                                // non-zero Tag opens nothing.
                                if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "user")
                                {
                                    if (grid1["user", grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                                    {
                                        if (Convert.ToInt64(grid1["user", grid1.CurrentCell.RowIndex].Tag) > 0)
                                        {
                                            CyleNia.TamirkarList tamirkar = new CyleNia.TamirkarList("bkhadamatcarfixuser", false, Convert.ToInt64(grid1["user", grid1.CurrentCell.RowIndex].Tag));
                                            tamirkar.ShowDialog();
                                            tamirkar.Dispose();
                                        }
                                        else
                                        {
                                            CyleNia.TamirkarList tamirkar = new CyleNia.TamirkarList("bkhadamatcarfixuser", false, 0);
                                            tamirkar.ShowDialog();
                                            tamirkar.Dispose();
                                        }
                                    }
                                }
                            }

                            // canSaveZeroPrice defaults to "0". When it is "1", a null or empty
                            // price becomes "0" in both forms, so the row shows a zero price
                            // instead of a blank.
                            if (grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value = "0";
                            }

                            if (grid1["canSaveZeroPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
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
                            }


                            // A null visitor Value becomes empty text so the visitor step can call
                            // ToString on it.
                            if (grid1["visitor", grid1.CurrentCell.RowIndex].Value == null)
                            {
                                grid1["visitor", grid1.CurrentCell.RowIndex].Value = string.Empty;
                            }
                            #region Set Visitor
                            // The visitor step has its own try: a missing tbl row, a null kalaPK
                            // or an empty visitors result ends just this step.
                            try
                            {
                                // For "foroosh" in new or edit status, leaving the price cell of a
                                // row that has a product and no visitor fills the visitor from the
                                // product's visitorType, "one" or "many".
                                if (status == "new" || status == "edit")
                                {
                                    if (factorType == "foroosh")
                                    {
                                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                                        {
                                            if (grid1["visitor", grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty)
                                            {
                                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                                                {
                                                    if (tbl.Rows[0]["visitorType"].ToString() != string.Empty)
                                                    {
                                                        // For "one", several visitors open VisitorsList with
                                                        // a table of their userPK values; exactly one is
                                                        // stored directly, with the Tag
                                                        // "userPK-visitorCalcType-visitorPriceType-visitorPrice"
                                                        // and the user's name as Value, for example Tag
                                                        // "7-1-2-500". With no visitors the cell stays
                                                        // empty.
                                                        if (tbl.Rows[0]["visitorType"].ToString() == "one")
                                                        {
                                                            System.Data.DataTable dtVisitor = new System.Data.DataTable();
                                                            dtVisitor = Public.DBManagement.MainAction.PublicSelect(@"select * from visitors where productPk = " + SqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + fpCode1);
                                                            if (dtVisitor.Rows.Count > 1)
                                                            {
                                                                System.Data.DataTable resultTable = new System.Data.DataTable();
                                                                // resultTable has one long column, visitorPK, with
                                                                // one row per visitor in query order.
                                                                resultTable.Columns.Add("visitorPK", typeof(long));
                                                                for (int i = 0; i < dtVisitor.Rows.Count; i++)
                                                                {
                                                                    System.Data.DataRow r1 = resultTable.NewRow();
                                                                    r1["visitorPK"] = Convert.ToInt64(dtVisitor.Rows[i]["userPK"]);
                                                                    resultTable.Rows.Add(r1);
                                                                }
                                                                VisitorsList list = new VisitorsList(resultTable, "MainFormFactor");
                                                                list.ShowDialog();
                                                                list.Dispose();
                                                                resultTable.Dispose();
                                                            }
                                                            else if (dtVisitor.Rows.Count == 1)
                                                            {
                                                                grid1["visitor", grid1.CurrentCell.RowIndex].Tag = dtVisitor.Rows[0]["userPK"] + "-" + dtVisitor.Rows[0]["visitorCalcType"] + "-" + dtVisitor.Rows[0]["visitorPriceType"] + "-" + dtVisitor.Rows[0]["visitorPrice"];
                                                                grid1["visitor", grid1.CurrentCell.RowIndex].Value = Class1.GetUserName(Convert.ToInt64(dtVisitor.Rows[0]["userPK"]), Public.PublicVars.publicConString);
                                                            }
                                                            dtVisitor.Dispose();
                                                        }
                                                        // For "many" with several rows, the Tag is "%" then each
                                                        // visitor's entry followed by "%", and the Value lists their
                                                        // names ending in "-". A single row is stored as for "one".
                                                        // Having no rows throws into the catch.
                                                        if (tbl.Rows[0]["visitorType"].ToString() == "many")
                                                        {
                                                            string ch1 = string.Empty;
                                                            string n1 = string.Empty;
                                                            string ch2 = string.Empty;

                                                            System.Data.DataTable dtVisitor = new System.Data.DataTable();
                                                            dtVisitor = Public.DBManagement.MainAction.PublicSelect(@"select * from visitors where productPk = " + SqlNumber(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + fpCode1);
                                                            if (dtVisitor.Rows.Count > 1)
                                                            {
                                                                ch1 = "%";
                                                                ch2 = "%";
                                                                // For example, two visitors with userPK 7 and 9 give
                                                                // a Tag such as "%7-1-2-500%9-1-1-300%", and the
                                                                // Value holds both names, each followed by "-".
                                                                for (int z = 0; z < dtVisitor.Rows.Count; z++)
                                                                {
                                                                    ch1 = ch1 + dtVisitor.Rows[z]["userPK"] + "-" + dtVisitor.Rows[z]["visitorCalcType"] + "-" + dtVisitor.Rows[z]["visitorPriceType"] + "-" + dtVisitor.Rows[z]["visitorPrice"] + "%";
                                                                    n1 = n1 + Class1.GetUserName(Convert.ToInt64(dtVisitor.Rows[z]["userPK"]), Public.PublicVars.publicConString) + "-";
                                                                }
                                                                grid1["visitor", grid1.CurrentCell.RowIndex].Tag = ch1;
                                                                grid1["visitor", grid1.CurrentCell.RowIndex].Value = n1;
                                                            }
                                                            else
                                                            {
                                                                grid1["visitor", grid1.CurrentCell.RowIndex].Tag = dtVisitor.Rows[0]["userPK"] + "-" + dtVisitor.Rows[0]["visitorCalcType"] + "-" + dtVisitor.Rows[0]["visitorPriceType"] + "-" + dtVisitor.Rows[0]["visitorPrice"];
                                                           
                                                                grid1["visitor", grid1.CurrentCell.RowIndex].Value =  Class1.GetUserName(Convert.ToInt64(dtVisitor.Rows[0]["userPK"]), Public.PublicVars.publicConString);
                                                            }
                                                            dtVisitor.Dispose();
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

                            // A null visitor Tag becomes empty text, so code reading it finds text
                            // rather than null.
                            if (grid1["visitor", grid1.CurrentCell.RowIndex].Tag == null)
                            {
                                grid1["visitor", grid1.CurrentCell.RowIndex].Tag = string.Empty;
                            }


                            #endregion

                            // The tahvil checkbox colours the whole row: checked gives a yellow
                            // background and unchecked white. Convert.ToBoolean treats null as
                            // false.
                            if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "tahvil")
                            {
                                if (Convert.ToBoolean(grid1["tahvil", grid1.CurrentCell.RowIndex].Value))
                                    grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                                else
                                    grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                            }

                            // CalculateTotalPrice runs last in a pass that reaches this point,
                            // after the row's own totals are settled.
                            CalculateTotalPrice();



                        }
                        catch
                        { }
                    }
                    // The two lookup tables are disposed once the pass has finished with them.
                    tbl.Dispose();
                    tblProductFeatures.Dispose();
                }
                catch (Exception e5)
                {
                    // Only exceptions raised outside the inner block's empty catch reach this
                    // message, such as a failed feature query.
                    MessageBox.Show(e5.Message);
                }
                // Leaves the loop after a pass, including one that ended in an exception.
                break;
            }
        }
        #endregion
    }
}
