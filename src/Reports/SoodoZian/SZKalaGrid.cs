/*
 * Shows a grid of products, each with an sz figure summed over a date range, plus a total for all
 * of them, and offers per-product lookups and follow-up dialogs. The constructor stores the dates,
 * the product table and reportType. Load styles the grid, attaches the context menu and adds the
 * columns of the in-memory list table. Shown then calls GetInfo, which fills grid1 in one of two
 * ways chosen by reportType ("standard" or "orf") and keeps each row's numeric figure in its sz
 * cell's Tag. Every menu handler reads the hidden pk cell of the current row, and the print, Excel
 * and search features work directly on grid1's cells.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Reports.SoodoZian
{
    /// <summary>
    /// Report window built around grid1. Each grid row holds one product's code, name, brand and
    /// serial, its sz figure and a status cell, with the product key in the hidden pk column. The
    /// constructor's arguments are kept in fields, which GetInfo and the follow-up handlers read
    /// later.
    /// </summary>
    public class SZKalaGrid : Form
    {
        /// <summary>
        /// Both dates pass through SqlText into the quoted filters compared with factorHeader.date
        /// using &gt;= and &lt;=, so both ends of the range are included. They are also passed on
        /// to the detail dialogs and shown in the lookup message texts.
        /// </summary>
        private string firstDate;
        private string secondDate;
        private string firstDateYear;
        /// <summary>
        /// The rows to report on. Every path reads the pk column, and the orf path also reads code,
        /// name and serialNo from this table instead of querying products.
        /// </summary>
        private DataTable products;
        /// <summary>
        /// Chooses the branch in GetInfo and in the detail handler. Only "standard" and "orf" fill
        /// the grid; any other value leaves grid1 empty, while the status and total steps still run
        /// over no rows.
        /// </summary>
        private string reportType;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn brand;
        private DataGridViewTextBoxColumn serial;
        /// <summary>
        /// Displayed with format N0, so the cell shows a grouped, rounded number. The cell's Tag
        /// holds the value that the status colours, the total and the print table read.
        /// </summary>
        private DataGridViewTextBoxColumn sz;
        private DataGridViewTextBoxColumn status;
        /// <summary>
        /// Hidden column holding the product key. Every lookup handler converts the current row's
        /// pk cell with Convert.ToInt64, so each row must hold a numeric key here.
        /// </summary>
        private DataGridViewTextBoxColumn pk;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        /// <summary>
        /// Rows are never bound to a data source: every cell is written by code, which is why the
        /// filter, print and status loops read cells directly.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Advances through GetInfo's loops and is hidden once loading succeeds.
        /// </summary>
        private ToolStripProgressBar progressBar1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem;
        private ToolStripMenuItem لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem;
        private ToolStripMenuItem چهتعداداینکالارااماToolStripMenuItem;
        private ToolStripMenuItem نتToolStripMenuItem;
        private ToolStripMenuItem ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem;
        private ToolStripMenuItem لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem;
        private ToolStripMenuItem آمارفروشماهانهوفصلیToolStripMenuItem;
        private ToolStripMenuItem آمارخریدماهانهوفصلیToolStripMenuItem;
        private ToolStripMenuItem چقدرتخفیفرویاینکالادادهایمToolStripMenuItem;
        private ToolStripMenuItem چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem;
        private ToolStripDropDownButton toolStripButton2;
        private ToolStripMenuItem کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem;
        private ToolStripMenuItem لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1;
        private ToolStripMenuItem ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1;
        private ToolStripMenuItem لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1;
        private ToolStripMenuItem آمارفروشماهانهوفصلیToolStripMenuItem1;
        private ToolStripMenuItem آمارخریدماهانهوفصلیToolStripMenuItem1;
        private ToolStripMenuItem چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1;
        private ToolStripMenuItem چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1;
        private ToolStripMenuItem چهتعداداینکالاراامانتدادهایمToolStripMenuItem;
        private ToolStripMenuItem چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem;
        private ToolStripMenuItem ماهانهToolStripMenuItem;
        private ToolStripMenuItem فصلیToolStripMenuItem;
        private ToolStripMenuItem ماههToolStripMenuItem;
        private ToolStripMenuItem آمارفروشماهانهکالاToolStripMenuItem;
        /// <summary>
        /// During GetInfo this holds the running total as plain number text; afterwards it holds
        /// formatted text followed by a status word.
        /// </summary>
        private Label label2;
        private Label label1;
        /// <summary>
        /// Search box; its TextChanged handler shows or hides grid rows.
        /// </summary>
        private TextBox textBox4;
        private Label label5;
        private ToolStripMenuItem ماهانهToolStripMenuItem1;
        private ToolStripMenuItem فصلیToolStripMenuItem1;
        private ToolStripMenuItem ماههToolStripMenuItem1;
        private ToolStripMenuItem آمارفروشماهانهکالاToolStripMenuItem1;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripMenuItem ریزسودوزیانToolStripMenuItem1;
        private ToolStripMenuItem کاردکسمقداریریالیToolStripMenuItem;
        private ToolStripMenuItem سودوزیانتمامفاکتورهاToolStripMenuItem;
        /// <summary>
        /// Staging table for the standard path. Load gives it PK, code, name, brand, serial and
        /// szPrice columns. GetInfo adds one row per product and then reads the rows back through a
        /// sorted DataView to fill grid1.
        /// </summary>
        private DataTable list = new DataTable();
        /// <summary>
        /// Designer container for components such as contextMenuStrip1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the arguments and builds the controls. No query runs here; loading starts
        /// from the Shown event, after the form is displayed.
        /// </summary>
        public SZKalaGrid(string firstDate, string secondDate, string firstDateYear, DataTable products, string reportType)
        {
            this.reportType = reportType;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.firstDateYear = firstDateYear;
            this.products = products;
            this.InitializeComponent();
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each apostrophe: abc
        /// passes through unchanged and a'b becomes a''b. A null comes back as null, and string
        /// concatenation then inserts it as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Fills grid1 and the total label. The standard path computes each product's figure line
        /// by line through SZCalc and sorts the results through list. The orf path builds a
        /// product-by-depot table, hands it to BTSCalcOrf and sums each product's result rows with
        /// SZCalcProductTotalOrf. Both paths leave the figure in each sz cell's Tag, which the
        /// shared final loop uses for the status, the colour and the running total. Any exception
        /// ends the whole load with one message box and leaves whatever rows were already added.
        /// </summary>
        private void GetInfo()
        {
            // Position in products of the row being processed, shown in the error message. Only
            // the standard loop updates it, so a failure in the orf path reports 0.
            int index = 0;
            try
            {
                if (reportType == "standard")
                {
                    // Builds an OR condition over all product keys: keys 5 and 9 give "(
                    // products.pk = 5 or products.pk = 9)", and an empty products table gives
                    // "()".
                    string sPKs = String.Empty;
                    sPKs = "(";
                    for (int ik = 0; ik < products.Rows.Count; ik++)
                    {
                        if (ik == 0)
                        {
                            sPKs = sPKs + " products.pk = " + products.Rows[ik]["pk"].ToString() ;
                        }

                        else
                        {
                            sPKs = sPKs + " or products.pk = " + products.Rows[ik]["pk"].ToString();
                        }
                    }

                    sPKs = sPKs + ")";

                    DataTable tempDt2 = new DataTable(); ;
                    DataView dv2;
                    // With no products nothing is queried; the sort and fill below then see an
                    // empty list, and grid1 stays empty.
                    if (products.Rows.Count < 1)
                    {
                    }

                    else
                    {
                        // The bar advances once per product. Its Value runs from 0 to Count - 1,
                        // so it stays one step short of Maximum during the loop.
                        progressBar1.Maximum = products.Rows.Count;
                        for (int ik = 0; ik < products.Rows.Count; ik++)
                        {
                            index = ik;
                            progressBar1.Value = ik;
                            DataTable tempDt = new DataTable(); ;
                            // Loads every factor line for this product under the current fpCode
                            // whose header date falls inside the inclusive range and whose header
                            // type is foroosh, bkharid or cylenia, oldest first. Each line carries
                            // the depot, quantity, totalPrice2, date and type that SZCalc needs.
                            tempDt = Public.DBManagement.MainAction.PublicSelect(" select quantity,totalPrice2,date,depoPK,factorHeader.factorType from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " + products.Rows[ik]["pk"].ToString() + " and date >= '" + SqlText(firstDate) + "' and date <= '" + SqlText(secondDate) + "' and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'bkharid' or factorHeader.factorType = 'cylenia') order by date ");

                            // Running sum for this product. A product with no matching lines keeps
                            // 0, still gets a row, and later shows an empty status.
                            double totalPrice = 0;

                            for (int iu = 0; iu < tempDt.Rows.Count; iu++)
                            {
                                double price = Public.Class1.SZCalc(false, Convert.ToInt64(tempDt.Rows[iu]["depoPK"]), Convert.ToInt64(products.Rows[ik]["pk"]), Convert.ToDouble(tempDt.Rows[iu]["quantity"]), Convert.ToDouble(tempDt.Rows[iu]["totalPrice2"]), tempDt.Rows[iu]["date"].ToString(), tempDt.Rows[iu]["factorType"].ToString());
                                totalPrice = totalPrice + price;
                            }

                            // NewRow takes its columns from list, so Load must have added them
                            // before GetInfo runs. Shown fires after Load, which keeps that order.
                            DataRow newRow = list.NewRow();

                            DataTable productInformation = new DataTable();
                            // Fetches the product's display data. The left join keeps products
                            // without a brand; their brandName is DBNull and becomes an empty
                            // string through ToString. If the product is not found under this
                            // fpCode, Rows[0] throws and the catch reports the index.
                            productInformation = Public.DBManagement.MainAction.PublicSelect("select products.pk as productPK, brand.name as brandName,products.name as productName ,products.serialNo,products.code as productCode from products left join brand on products.brandPK = brand.pk where products.fpCode =  " + Public.PublicVars.fpCode.ToString() + " and products.pk = " + products.Rows[ik]["pk"].ToString());

                            newRow["pk"] = productInformation.Rows[0]["productPK"].ToString();

                            // A DataRow column lookup by name falls back to a case-insensitive
                            // match, so productcode here and SerialNo below find the productCode
                            // and serialNo aliases.
                            newRow["code"] = productInformation.Rows[0]["productcode"].ToString();

                            newRow["name"] = productInformation.Rows[0]["productName"].ToString();

                            newRow["serial"] = productInformation.Rows[0]["SerialNo"].ToString();

                            // Stored unrounded so the view sorts on the exact value; rounding
                            // happens only when the figure is copied into grid1.
                            newRow["szPrice"] = totalPrice;

                            newRow["brand"] = productInformation.Rows[0]["brandName"].ToString();

                            list.Rows.Add(newRow);
                        }
                    }

                    // Sorting the view leaves list itself in insertion order. For example, B at
                    // 900, A at 900 and C at -50 come out as A, B, C, because ties on szPrice fall
                    // back to name.
                    dv2 = new DataView(list);
                    dv2.Sort = "szPrice desc,name asc";

                    // Adding all rows in one call lets the loop below address cells by index. The
                    // guard is needed because Rows.Add with a count below 1 throws.
                    if (dv2.Count > 0)
                        grid1.Rows.Add(dv2.Count);
                    // The progress bar is reused for the copy pass.
                    progressBar1.Maximum = dv2.Count;
                    for (int ik = 0; ik < dv2.Count; ik++)
                    {
                        progressBar1.Value = ik;
                        // Row ik of grid1 takes view row ik, so the grid shows the sorted order.
                        // The pk cell carries the key that all later handlers read.
                        grid1["pk", ik].Value = dv2[ik]["pk"].ToString();
                        grid1["code", ik].Value = dv2[ik]["code"].ToString();
                        grid1["name", ik].Value = dv2[ik]["name"].ToString();
                        grid1["brand", ik].Value = dv2[ik]["brand"].ToString();
                        grid1["serial", ik].Value = dv2[ik]["serial"].ToString();
                        // Tag and Value get the same rounded number. Math.Round rounds halves to
                        // even here, so 2.5 becomes 2 and 3.5 becomes 4.
                        grid1["sz", ik].Tag = Math.Round(Convert.ToDouble(dv2[ik]["szPrice"]));
                        grid1["sz", ik].Value = Math.Round(Convert.ToDouble(dv2[ik]["szPrice"].ToString()));
                    }
                }

                // The orf path runs no per-line factor query here; it takes its figures from
                // BTSCalcOrf and SZCalcProductTotalOrf.
                if (reportType == "orf")
                {
                    // Input table for BTSCalcOrf, holding one row per product and depot.
                    DataTable allBTS = new DataTable();

                    System.Collections.Generic.List<Int64> listPKs = new System.Collections.Generic.List<long>();
                    Public.Class1 cls = new Public.Class1();
                    // Depot keys come from GetAllDepoPKs(true). An empty list gives an empty input
                    // table.
                    listPKs = cls.GetAllDepoPKs(true);

                    // The table was created just above and has no columns yet, so this always adds
                    // the three columns.
                    if (allBTS.Columns.Count == 0)
                    {
                        allBTS.Columns.Add("productPK", typeof(System.Int64));
                        allBTS.Columns.Add("depoPK", typeof(System.Int64));
                        allBTS.Columns.Add("btsType", typeof(System.String));
                    }


                    // Cross product of products and depots: 3 products and 4 depots give 12 rows,
                    // each with an empty btsType.
                    for (int i = 0; i < products.Rows.Count; i++)
                    {
                        for (int ik = 0; ik < listPKs.Count; ik++)
                        {
                            System.Data.DataRow newRow = allBTS.NewRow();
                            newRow["productPK"] = products.Rows[i]["pk"];
                            newRow["depoPK"] = listPKs[ik];
                            newRow["btsType"] = string.Empty;
                            allBTS.Rows.Add(newRow);
                        }
                      
                    }

                    Reports.BTS.BTS bts = new Reports.BTS.BTS();
                    DataTable btsResults = new DataTable();
                    // The result is read below by its product and radif columns. The rows selected
                    // for each product are handed on as a table to SZCalcProductTotalOrf.
                    btsResults = bts.BTSCalcOrf(allBTS);

                    // Clearing first makes the rows appended below the only ones in grid1.
                    grid1.Rows.Clear();
                    for (int i = 0; i < products.Rows.Count; i++)
                    {
                        DataRow[] drs;
                        // Picks this product's result rows in ascending radif order. The filter
                        // text is built from the key, for example "product =5".
                        drs = btsResults.Select("product =" + products.Rows[i]["pk"].ToString(), "radif ASC");
                        // A product with no result rows gets no grid row at all, whereas the
                        // standard path lists every product.
                        if (drs.Length != 0)
                        {
                            // CopyToDataTable throws on an empty array, which the length check
                            // above prevents. The copy is disposed once its total has been read.
                            DataTable tempTable = drs.CopyToDataTable();
                            double sumSZ = cls.SZCalcProductTotalOrf(tempTable);

                            // Each row is appended and then filled through the last index,
                            // Rows.Count - 1.
                            grid1.Rows.Add();
                            grid1["pk", grid1.Rows.Count - 1].Value = products.Rows[i]["pk"];
                            grid1["code", grid1.Rows.Count - 1].Value = products.Rows[i]["code"];
                            grid1["name", grid1.Rows.Count - 1].Value = products.Rows[i]["name"];
                            // This path has no brand lookup. The cell is set to an empty string
                            // instead of being left null, which the search filter's ToString call
                            // on brand cells needs.
                            grid1["brand", grid1.Rows.Count - 1].Value = "";
                            grid1["serial", grid1.Rows.Count - 1].Value = products.Rows[i]["serialNo"];
                            // Unlike the standard path, the figure is stored unrounded in both Tag
                            // and Value; the N0 format rounds only what is displayed.
                            grid1["sz", grid1.Rows.Count - 1].Tag = (sumSZ);
                            grid1["sz", grid1.Rows.Count - 1].Value = sumSZ;

                            tempTable.Dispose();
                        }
                    }

                    // Sorts on the sz cell values, largest first. Each row moves as a whole, so
                    // the Tags and hidden pk cells stay with their product.
                    grid1.Sort(grid1.Columns["sz"], System.ComponentModel.ListSortDirection.Descending);
                }

                // Shared by both paths. A positive Tag writes سود in green, a negative one writes
                // زیان in red, and exactly 0 leaves the status cell empty.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToDouble(grid1["sz", i].Tag) > 0)
                    {
                        grid1["status", i].Value = "سود";
                        grid1["status", i].Style.ForeColor = Color.Green;
                    }

                    if (Convert.ToDouble(grid1["sz", i].Tag) < 0)
                    {
                        grid1["status", i].Value = "زیان";
                        grid1["status", i].Style.ForeColor = Color.Red;
                    }

                    label2.Text = Convert.ToString(Convert.ToDouble(label2.Text) + Convert.ToDouble(grid1["sz", i].Tag));

                }

                string sStatus = string.Empty;
                // The overall sign chooses the total's colour and status word the same way as for
                // each row. A total of exactly 0 keeps black text and no word.
                if (Convert.ToDouble(label2.Text) > 0)
                {
                    sStatus = "سود";
                    label2.ForeColor = Color.Green;
                }

                if (Convert.ToDouble(label2.Text) < 0)
                {
                    sStatus = "زیان";
                    label2.ForeColor = Color.Red;
                }

                // From here on label2 holds display text: the money-formatted total followed by
                // the status word. The print handler passes this text to the report as totalPrice.
                label2.Text = Public.Class1.money(label2.Text) + "  " + sStatus;

                // The bar is hidden only on success; after an error it stays visible.
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                // The message joins the exception text and the product index.
                MessageBox.Show(ex.Message + "     " + index.ToString());
            }
        }

        /// <summary>
        /// Opens the single-product cardex for the selected row after an access check on
        /// CardexOneProduct. It passes fixed, wide date strings instead of the report's own dates.
        /// Without a current cell it returns before the check.
        /// </summary>
        private void GoToCardexOneProduct()
        {
            if (grid1.CurrentCell == null)
                return;
            ArrayList emptyList = new ArrayList();
            if (Public.Class1.HasAccess("CardexOneProduct"))
            {
                DataTable dt1 = new DataTable();

                // The list and table passed to the dialog are new and empty.
                Reports.SelleTra.CardexOneProductGrid f1 = new Reports.SelleTra.CardexOneProductGrid(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), @"1300/01/01", @"1450/01/01", emptyList, true, dt1, true);
                f1.ShowDialog();

            }

            else
            {
                // Shown when HasAccess refuses; nothing else happens.
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Totals the discount recorded on kharid factors for the selected product within the
        /// report's date range and shows it in one message. On takhfifType 1 lines, takhfifPrice is
        /// added as an amount. On takhfifType 2 lines, it is taken as a percentage of totalPrice1:
        /// 10 on 50000 adds 5000. The two sums are added before formatting.
        /// </summary>
        private void GetTakhfifProduct()
        {
            // Nothing happens on an empty grid; otherwise the selected row's pk drives both
            // queries.
            if (grid1.Rows.Count < 1)
            {

            }

            else
            {
                DataTable dt1 = new DataTable();
                dt1 = Public.DBManagement.MainAction.PublicSelect("select sum(factorBody.takhfifPrice) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.productPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString() + " and  factorBody.takhfifType = 1 and factorHeader.factorType = 'kharid' and factorHeader.date >= '" + SqlText(firstDate) + "' and factorHeader.date <= '" + SqlText(secondDate) + "'");
                DataTable dt2 = new DataTable();
                dt2 = Public.DBManagement.MainAction.PublicSelect("select sum((factorBody.takhfifPrice * factorBody.totalPrice1)/100) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.productPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString() + " and  factorBody.takhfifType = 2 and factorHeader.factorType = 'kharid' and factorHeader.date >= '" + SqlText(firstDate) + "' and factorHeader.date <= '" + SqlText(secondDate) + "'");

                Double res1;
                Double res2 = 0;

                // SQL SUM over no matching lines returns NULL, so both a missing row and a DBNull
                // value count as 0.
                if (dt1.Rows.Count < 1)
                {
                    res1 = 0;
                }

                else
                {
                    if (dt1.Rows[0]["price"] == DBNull.Value)
                    {
                        res1 = 0;
                    }

                    else
                    {
                        res1 = Convert.ToDouble(dt1.Rows[0]["price"]);
                    }

                }

                if (dt2.Rows.Count < 1)
                {
                    res2 = 0;
                }

                else
                {
                    if (dt2.Rows[0]["price"] == DBNull.Value)
                    {
                        res2 = 0;
                    }

                    else
                    {
                        res2 = Convert.ToDouble(dt2.Rows[0]["price"]);

                    }

                }

                MessageBox.Show("از تاریخ " + firstDate + " تا تاریخ " + secondDate + " مبلغ " + Public.Class1.money((res1 + res2).ToString()) + " تخفیف گرفته ایم", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Same two sums as GetTakhfifProduct, but over foroosh factors; only the message's closing
        /// words differ.
        /// </summary>
        private void SetTakhfifProduct()
        {
            if (grid1.Rows.Count < 1)
            {

            }

            else
            {
                DataTable dt1 = new DataTable();
                dt1 = Public.DBManagement.MainAction.PublicSelect("select sum(factorBody.takhfifPrice) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.productPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString() + " and  factorBody.takhfifType = 1 and factorHeader.factorType = 'foroosh' and factorHeader.date >= '" + SqlText(firstDate) + "' and factorHeader.date <= '" + SqlText(secondDate) + "'");
                DataTable dt2 = new DataTable();
                dt2 = Public.DBManagement.MainAction.PublicSelect("select sum((factorBody.takhfifPrice * factorBody.totalPrice1)/100) as price from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.productPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString() + " and  factorBody.takhfifType = 2 and factorHeader.factorType = 'foroosh' and factorHeader.date >= '" + SqlText(firstDate) + "' and factorHeader.date <= '" + SqlText(secondDate) + "'");

                Double res1;
                Double res2 = 0;

                // A missing row or a NULL sum gives 0, as in GetTakhfifProduct.
                if (dt1.Rows.Count < 1)
                {
                    res1 = 0;
                }

                else
                {
                    if (dt1.Rows[0]["price"] == DBNull.Value)
                    {
                        res1 = 0;
                    }

                    else
                    {
                        res1 = Convert.ToDouble(dt1.Rows[0]["price"]);
                    }

                }

                if (dt2.Rows.Count < 1)
                {
                    res2 = 0;
                }

                else
                {
                    if (dt2.Rows[0]["price"] == DBNull.Value)
                    {
                        res2 = 0;
                    }

                    else
                    {
                        res2 = Convert.ToDouble(dt2.Rows[0]["price"]);

                    }

                }

                MessageBox.Show("از تاریخ " + firstDate + " تا تاریخ " + secondDate + " مبلغ " + Public.Class1.money((res1 + res2).ToString()) + " تخفیف داده ایم", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Sums the quantity on pamani factors for the selected product within the date range and
        /// shows it. A sum over no lines is NULL and shows as 0.
        /// </summary>
        private void SetAmani()
        {
            if (grid1.Rows.Count < 1)
            {

            }

            else
            {
                DataTable dt1 = new DataTable();
                dt1 = Public.DBManagement.MainAction.PublicSelect("select sum(factorBody.quantity) as quantity from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.productPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString() + " and factorHeader.factorType = 'pamani' and factorHeader.date >= '" + SqlText(firstDate) + "' and factorHeader.date <= '" + SqlText(secondDate) + "'");

                Double res1;

                if (dt1.Rows.Count < 1)
                {
                    res1 = 0;
                }

                else
                {
                    if (dt1.Rows[0]["quantity"] == DBNull.Value)
                    {
                        res1 = 0;
                    }

                    else
                    {
                        res1 = Convert.ToDouble(dt1.Rows[0]["quantity"]);
                    }

                }

                // The quantity goes through the same money formatter that the amount messages use.
                MessageBox.Show("از تاریخ " + firstDate + " تا تاریخ " + secondDate + " مقدار " + Public.Class1.money(res1.ToString()) + " امانت داده ایم", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Same as SetAmani but over damani factors, with different closing words in the message.
        /// </summary>
        private void GetAmani()
        {
            if (grid1.Rows.Count < 1)
            {

            }

            else
            {
                DataTable dt1 = new DataTable();
                dt1 = Public.DBManagement.MainAction.PublicSelect("select sum(factorBody.quantity) as quantity from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorBody.productPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString() + " and factorHeader.factorType = 'damani' and factorHeader.date >= '" + SqlText(firstDate) + "' and factorHeader.date <= '" + SqlText(secondDate) + "'");

                Double res1;

                if (dt1.Rows.Count < 1)
                {
                    res1 = 0;
                }

                else
                {
                    if (dt1.Rows[0]["quantity"] == DBNull.Value)
                    {
                        res1 = 0;
                    }

                    else
                    {
                        res1 = Convert.ToDouble(dt1.Rows[0]["quantity"]);
                    }

                }

                MessageBox.Show("از تاریخ " + firstDate + " تا تاریخ " + secondDate + " مقدار " + Public.Class1.money(res1.ToString()) + " امانت گرفته ایم", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Load runs before Shown, so the GridTemplate styling, the context menu link and list's
        /// six columns are all in place before GetInfo runs.
        /// </summary>
        private void SZKalaGrid_Load(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            cls.GridTemplate(this.grid1, "public");
            // Right-clicking the grid opens contextMenuStrip1, whose items act on the current row.
            this.grid1.ContextMenuStrip = contextMenuStrip1;
            // Named PK here while GetInfo writes "pk"; the case-insensitive column lookup matches
            // the two.
            list.Columns.Add("PK", typeof(System.Int64));
            list.Columns.Add("code", typeof(System.String));
            list.Columns.Add("name", typeof(System.String));
            list.Columns.Add("brand", typeof(System.String));
            list.Columns.Add("serial", typeof(System.String));
            list.Columns.Add("szPrice", typeof(double));

        }

        /// <summary>
        /// GetInfo runs synchronously on the UI thread, so the form takes no input until the grid
        /// is filled.
        /// </summary>
        private void SZKalaGrid_Shown(object sender, EventArgs e)
        {
            GetInfo();
        }

        /// <summary>
        /// A double-click on the grid opens the cardex for the current row.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GoToCardexOneProduct();
        }

        /// <summary>
        /// Enter in the grid opens the same cardex as a double-click.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GoToCardexOneProduct();
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Every key code
        /// is first passed to MainForm.CallHotWideKey. Then Escape closes the form, and Ctrl+P and
        /// Ctrl+E trigger print and Excel export through PerformClick, so the shortcuts and the
        /// buttons run the same handlers.
        /// </summary>
        private void SZKalaGrid_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == Keys.P && e.Control)
            {
                this.toolStripButton3.PerformClick();
            }

            if (e.KeyCode == Keys.E && e.Control)
            {
                this.toolStripButton5.PerformClick();
            }

        }

        /// <summary>
        /// Copies code, name, serial and the Tag figure of every grid row, including rows hidden by
        /// the search filter, into a table for the Stimulsoft report. The report is loaded from
        /// print\reports\SoodoZian\SZKala.mrt under the startup folder and compiled. Its date and
        /// totalPrice variables are then set, totalPrice from label2's formatted text. Any failure
        /// shows only the exception message.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("code", typeof(string));
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("serial", typeof(string));
                dt.Columns.Add("sz", typeof(double));
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["code"] = this.grid1["code", i].Value.ToString();
                    newRow["name"] = this.grid1["name", i].Value.ToString();
                    newRow["serial"] = this.grid1["serial", i].Value.ToString();
                    // The Tag, not the Value, goes to the report, so orf figures arrive unrounded.
                    newRow["sz"] = Convert.ToDouble(this.grid1["sz", i].Tag);
                    dt.Rows.Add(newRow);

                }

                Stimulsoft.Report.StiReport r = new Stimulsoft.Report.StiReport();
                r.RegData(dt);
                Stimulsoft.Report.Viewer.StiViewerControl v = new Stimulsoft.Report.Viewer.StiViewerControl();
                v.Report = r;
                r.Load(Application.StartupPath + @"\print\reports\SoodoZian\SZKala.mrt");

                r.Compile();
                r["date"] = Public.Class1.GetCurrentDate();
                r["totalPrice"] = this.label2.Text.Trim();
                v.Report.Show(this);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Finds the customer of the largest single foroosh line for the selected product, across
        /// all dates under the current fpCode. Ties are broken by the latest date and then, on that
        /// date, by the latest time, and that factor's customerPK is read. A fifth query fetches
        /// the name of the product's littleUnit for the message. Any exception, including an empty
        /// result at a later step, falls to the catch and shows the not-found message.
        /// </summary>
        private void کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Class1 cls = new Public.Class1();
                if (grid1.Rows.Count < 1)
                {

                }

                else
                {
                    DataTable dt1 = new DataTable();
                    // Takes the largest quantity on one line, not a sum per customer: lines of 3,
                    // 7 and 7 give 7.
                    dt1 = Public.DBManagement.MainAction.PublicSelect("select max(quantity) as quantity from factorbody inner join factorHeader on factorBody.headercode = factorHeader.pk where factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and factorBody.fpcode = " + Public.PublicVars.fpCode.ToString() + " and factorHeader.factorType = 'foroosh'");

                    // An empty result shows nothing; a NULL max means the product has no foroosh
                    // lines.
                    if (dt1.Rows.Count < 1)
                    {

                    }

                    else
                    {
                        if (dt1.Rows[0]["quantity"] == DBNull.Value)
                        {
                            MessageBox.Show("موردی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        else
                        {
                            DataTable dt2 = new DataTable();
                            // Among lines with that quantity, the most recent date is kept.
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select max(factorHeader.date) as date from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and  factorHeader.factorType = 'foroosh' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());

                            DataTable dt3 = new DataTable();
                            // On that date, the latest time among the matching lines decides which
                            // factor is used.
                            dt3 = Public.DBManagement.MainAction.PublicSelect("select max(factorHeader.time) as time from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + "  and factorHeader.factorType = 'foroosh' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorHeader.date = '" + SqlText(dt2.Rows[0]["date"].ToString()) + "'");

                            DataTable dt4 = new DataTable();
                            // If several factors still match on date, time and quantity, the first
                            // row returned is used.
                            dt4 = Public.DBManagement.MainAction.PublicSelect("select factorHeader.customerPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorHeader.date = '" + SqlText(dt2.Rows[0]["date"].ToString()) + "' and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + "  and factorHeader.factorType = 'foroosh' and factorHeader.time = '" + SqlText(dt3.Rows[0]["time"].ToString()) + "' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());

                            DataTable dt5 = new DataTable();
                            // The unit name is reached through products.scale and
                            // productsScale.littleUnit. If there is no row, Rows[0] below throws
                            // and the not-found message appears.
                            dt5 = Public.DBManagement.MainAction.PublicSelect("select productsUnits.name from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where productsUnits.fpCode = " + Public.PublicVars.fpCode.ToString() + " and products.PK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());

                            MessageBox.Show(cls.GetCustomerName(Convert.ToInt64(dt4.Rows[0]["customerPK"]), Public.PublicVars.publicConString) + "  بیشترین خرید این کالا را به میزان  " + dt1.Rows[0]["quantity"].ToString() + " " + dt5.Rows[0]["name"].ToString() + "   داشته است ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }

                }

            }

            catch
            {
                MessageBox.Show("موردی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Opens CustomersBuyProduct for the selected product; an empty grid does nothing.
        /// </summary>
        private void لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (grid1.Rows.Count < 1) { }

            else
            {
                CustomersBuyProduct fa = new CustomersBuyProduct(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }

        }

        /// <summary>
        /// Same query chain and message as the context menu handler above. Its toolbar item is
        /// created with Visible false, so it does not appear in the drop-down.
        /// </summary>
        private void کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Class1 cls = new Public.Class1();
                if (grid1.Rows.Count < 1)
                {

                }

                else
                {
                    DataTable dt1 = new DataTable();
                    dt1 = Public.DBManagement.MainAction.PublicSelect("select max(quantity) as quantity from factorbody inner join factorHeader on factorBody.headercode = factorHeader.pk where factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and factorBody.fpcode = " + Public.PublicVars.fpCode.ToString() + " and factorHeader.factorType = 'foroosh'");

                    if (dt1.Rows.Count < 1)
                    {

                    }

                    else
                    {
                        if (dt1.Rows[0]["quantity"] == DBNull.Value)
                        {
                            MessageBox.Show("موردی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        else
                        {
                            DataTable dt2 = new DataTable();
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select max(factorHeader.date) as date from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and  factorHeader.factorType = 'foroosh' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                            DataTable dt3 = new DataTable();
                            dt3 = Public.DBManagement.MainAction.PublicSelect("select max(factorHeader.time) as time from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + "  and factorHeader.factorType = 'foroosh' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorHeader.date = '" + SqlText(dt2.Rows[0]["date"].ToString()) + "'");
                            DataTable dt4 = new DataTable();
                            dt4 = Public.DBManagement.MainAction.PublicSelect("select factorHeader.customerPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorHeader.date = '" + SqlText(dt2.Rows[0]["date"].ToString()) + "' and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + "  and factorHeader.factorType = 'foroosh' and factorHeader.time = '" + SqlText(dt3.Rows[0]["time"].ToString()) + "' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                            DataTable dt5 = new DataTable();
                            dt5 = Public.DBManagement.MainAction.PublicSelect("select productsUnits.name from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where productsUnits.fpCode = " + Public.PublicVars.fpCode.ToString() + " and products.PK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                            MessageBox.Show(cls.GetCustomerName(Convert.ToInt64(dt4.Rows[0]["customerPK"]), Public.PublicVars.publicConString) + "  بیشترین خرید این کالا را به میزان  " + dt1.Rows[0]["quantity"].ToString() + " " + dt5.Rows[0]["name"].ToString() + "   داشته است ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }

                }

            }

            catch
            {
                MessageBox.Show("موردی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        private void لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (grid1.Rows.Count < 1) { }

            else
            {
                CustomersBuyProduct fa = new CustomersBuyProduct(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }

        }

        /// <summary>
        /// Toolbar counterpart of the kharid lookup below, also created with Visible false. Any
        /// exception it raises shows the not-found message.
        /// </summary>
        private void ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Class1 cls = new Public.Class1();
                if (grid1.Rows.Count < 1)
                {

                }

                else
                {
                    DataTable dt1 = new DataTable();
                    dt1 = Public.DBManagement.MainAction.PublicSelect("select max(sum( quantity) as dd) as quantity from factorbody inner join factorHeader on factorBody.headercode = factorHeader.pk where factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and factorBody.fpcode = " + Public.PublicVars.fpCode.ToString() + " and factorHeader.factorType = 'kharid'");

                    if (dt1.Rows.Count < 1)
                    {

                    }

                    else
                    {
                        if (dt1.Rows[0]["quantity"] == DBNull.Value)
                        {
                            MessageBox.Show("موردی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }

                        else
                        {
                            DataTable dt2 = new DataTable();
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select max(factorHeader.date) as date from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and  factorHeader.factorType = 'kharid' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                            DataTable dt3 = new DataTable();
                            dt3 = Public.DBManagement.MainAction.PublicSelect("select max(factorHeader.time) as time from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + "  and factorHeader.factorType = 'kharid' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorHeader.date = '" + SqlText(dt2.Rows[0]["date"].ToString()) + "'");
                            DataTable dt4 = new DataTable();
                            dt4 = Public.DBManagement.MainAction.PublicSelect("select factorHeader.customerPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorHeader.date = '" + SqlText(dt2.Rows[0]["date"].ToString()) + "' and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + "  and factorHeader.factorType = 'kharid' and factorHeader.time = '" + SqlText(dt3.Rows[0]["time"].ToString()) + "' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                            DataTable dt5 = new DataTable();
                            dt5 = Public.DBManagement.MainAction.PublicSelect("select productsUnits.name from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where productsUnits.fpCode = " + Public.PublicVars.fpCode.ToString() + " and products.PK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                            MessageBox.Show("از " + cls.GetCustomerName(Convert.ToInt64(dt4.Rows[0]["customerPK"]), Public.PublicVars.publicConString) + "  بیشترین خرید این کالا را به میزان  " + dt1.Rows[0]["quantity"].ToString() + " " + dt5.Rows[0]["name"].ToString() + "   داشته ایم ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }

                }

            }

            catch
            {
                MessageBox.Show("موردی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Same chain as the foroosh lookup but over kharid factors: largest single line, then
        /// latest date, latest time and customerPK. The result is shown with the unit name and a
        /// message prefixed with از.
        /// </summary>
        private void ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                Public.Class1 cls = new Public.Class1();
                if (grid1.Rows.Count < 1)
                {

                }

                else
                {
                    DataTable dt1 = new DataTable();
                    // Largest quantity on a single kharid line for this product, across all dates.
                    dt1 = Public.DBManagement.MainAction.PublicSelect("select max(quantity) as quantity from factorbody inner join factorHeader on factorBody.headercode = factorHeader.pk where factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and factorBody.fpcode = " + Public.PublicVars.fpCode.ToString() + " and factorHeader.factorType = 'kharid'");

                    if (dt1.Rows.Count < 1)
                    {

                    }

                    else
                    {
                        if (dt1.Rows[0]["quantity"] == DBNull.Value)
                        {
                            MessageBox.Show("موردی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }

                        else
                        {
                            DataTable dt2 = new DataTable();
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select max(factorHeader.date) as date from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + " and  factorHeader.factorType = 'kharid' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                            DataTable dt3 = new DataTable();
                            dt3 = Public.DBManagement.MainAction.PublicSelect("select max(factorHeader.time) as time from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + "  and factorHeader.factorType = 'kharid' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorHeader.date = '" + SqlText(dt2.Rows[0]["date"].ToString()) + "'");
                            DataTable dt4 = new DataTable();
                            dt4 = Public.DBManagement.MainAction.PublicSelect("select factorHeader.customerPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorbody.quantity = " + dt1.Rows[0]["quantity"].ToString() + " and factorHeader.date = '" + SqlText(dt2.Rows[0]["date"].ToString()) + "' and factorBody.productPK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString() + "  and factorHeader.factorType = 'kharid' and factorHeader.time = '" + SqlText(dt3.Rows[0]["time"].ToString()) + "' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString());
                            DataTable dt5 = new DataTable();
                            dt5 = Public.DBManagement.MainAction.PublicSelect("select productsUnits.name from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where productsUnits.fpCode = " + Public.PublicVars.fpCode.ToString() + " and products.PK = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value?.ToString());
                            MessageBox.Show("از  " + cls.GetCustomerName(Convert.ToInt64(dt4.Rows[0]["customerPK"]), Public.PublicVars.publicConString) + "  بیشترین خرید این کالا را به میزان  " + dt1.Rows[0]["quantity"].ToString() + " " + dt5.Rows[0]["name"].ToString() + "   داشته ایم ", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }

                }

            }

            catch
            {
                MessageBox.Show("موردی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens CustomersSaleProduct for the selected product; an empty grid does nothing.
        /// </summary>
        private void لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                CustomersSaleProduct fa = new CustomersSaleProduct(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }

        }

        /// <summary>
        /// The period dialogs receive only the product key, so they do not inherit this report's
        /// date range.
        /// </summary>
        private void ماهانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                SZMahaneh fa = new SZMahaneh(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }

        }

        /// <summary>
        /// Opens SZFasliKala with the selected key only.
        /// </summary>
        private void فصلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                SZFasliKala fa = new SZFasliKala(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }

        }

        /// <summary>
        /// Opens SZNimsalKala with the selected key only.
        /// </summary>
        private void ماههToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                SZNimsalKala fa = new SZNimsalKala(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }

        }

        /// <summary>
        /// Opens KharidKalaMahaneh with the selected key.
        /// </summary>
        private void آمارخریدماهانهوفصلیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                KharidKalaMahaneh fa = new KharidKalaMahaneh(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }

        }

        /// <summary>
        /// Opens ForooshKalaMahaneh with the selected key.
        /// </summary>
        private void آمارفروشماهانهکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                ForooshKalaMahaneh fa = new ForooshKalaMahaneh(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }

        }

        /// <summary>
        /// Filters the rows as the search text changes. A row stays shown when its brand, sz, code,
        /// name or serial text contains the trimmed search text, and the match is case-sensitive.
        /// The sz text is the raw number, e.g. 12345 rather than 12,345, so searching 234 matches
        /// it. Exceptions are swallowed, leaving the rows as they stood at that point.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For empty text every row is shown. The loop below then throws on Substring of an
                // empty string, and the empty catch ends the handler, so all rows stay visible.
                if (textBox4.Text == string.Empty)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // A trailing ی causes every ی in the box to be replaced with ي and moves the
                    // caret to the end. Assigning Text raises TextChanged again, so a nested call
                    // runs the filter with the new text before this loop continues.
                    if (textBox4.Text.Substring(textBox4.Text.Length - 1, 1) == "ی")
                    {
                        textBox4.Text = textBox4.Text.Replace("ی", "ي");
                        textBox4.Select(textBox4.Text.Length, 1);
                    }

                    // Value.ToString throws on a null cell, which ends filtering for the remaining
                    // rows through the catch.
                    if (grid1["brand", i].Value.ToString().Contains(textBox4.Text.Trim()) || grid1["sz", i].Value.ToString().Contains(textBox4.Text.Trim()) || grid1["code", i].Value.ToString().Contains(textBox4.Text.Trim()) || grid1["name", i].Value.ToString().Contains(textBox4.Text.Trim()) || grid1["serial", i].Value.ToString().Contains(textBox4.Text.Trim()))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }

            catch
            {

            }
        }

        /// <summary>
        /// The toolbar items and their context menu copies call the same shared discount and
        /// deposit methods.
        /// </summary>
        private void چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GetTakhfifProduct();
        }

        private void چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SetTakhfifProduct();
        }

        private void چهتعداداینکالاراامانتدادهایمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAmani();
        }

        private void چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetAmani();
        }

        private void لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                CustomersSaleProduct fa = new CustomersSaleProduct(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }
        }

        private void ماهانهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                SZMahaneh fa = new SZMahaneh(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }
        }

        private void فصلیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                SZFasliKala fa = new SZFasliKala(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }
        }

        private void ماههToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                SZNimsalKala fa = new SZNimsalKala(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }
        }

        private void آمارفروشماهانهکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count < 1) { }

            else
            {
                ForooshKalaMahaneh fa = new ForooshKalaMahaneh(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                fa.ShowDialog();
            }
        }

        /// <summary>
        /// Context menu copy of the toolbar item, calling the same shared method.
        /// </summary>
        private void چقدرتخفیفرویاینکالادادهایمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetTakhfifProduct();
        }

        private void چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetTakhfifProduct();
        }

        private void چهتعداداینکالارااماToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAmani();
        }

        private void نتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetAmani();
        }

        /// <summary>
        /// Exports grid1 through ExportToExcel; reached from the toolbar button or Ctrl+E.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        private void ریزسودوزیانToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the per-product detail that matches reportType, SZOneProduct or SZOneProductOrf,
        /// with the selected key and this report's dates. With any other reportType nothing opens.
        /// </summary>
        private void ریزسودوزیانToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentCell == null)
                return;
            if (this.reportType == "standard")
            {
                SZOneProduct fa = new SZOneProduct(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value), firstDate, secondDate);
                fa.ShowDialog();

            }

            if (this.reportType == "orf")
            {
                SZOneProductOrf fa = new SZOneProductOrf(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value), firstDate, secondDate);
                fa.ShowDialog();

            }

        }

        /// <summary>
        /// Opens CardexMR1 for the selected product only. The key goes into a one-row table with a
        /// PK column, and all depots from GetAllDepos are passed together with the report's dates.
        /// </summary>
        private void کاردکسمقداریریالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentCell == null)
                return;
            DataTable productPKs = new DataTable();
            productPKs.Columns.Add("PK", typeof(System.Int64));
            DataRow newRow = productPKs.NewRow();
            newRow["PK"] = this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value;
            productPKs.Rows.Add(newRow);

            Public.Class1 cls = new Public.Class1();
            DataTable dt = cls.GetAllDepos();
            Reports.Cardex.CardexMR1 cardex = new Reports.Cardex.CardexMR1(this.firstDate, this.secondDate, productPKs, dt);
            cardex.ShowDialog();

        }

        /// <summary>
        /// Opens SZAllFactors without passing the selection or the dates, so it behaves the same on
        /// an empty grid.
        /// </summary>
        private void سودوزیانتمامفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SZAllFactors fa = new SZAllFactors();
            fa.ShowDialog();
        }

        /// <summary>
        /// Enter, Down and Page Down move focus from the search box into the grid, where Enter then
        /// opens the cardex.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                this.grid1.Focus();
            }
        }

        /// <summary>
        /// The search box turns yellow while focused and white again when focus leaves.
        /// </summary>
        private void textBox4_Enter(object sender, EventArgs e)
        {
            this.textBox4.BackColor = Color.Yellow;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            this.textBox4.BackColor = Color.White;
        }

        /// <summary>
        /// Releases the designer's components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. AllowUserToAddRows is false, so Rows.Count counts only the data rows
        /// that the loops index. KeyPreview lets the form handle shortcuts, label2 starts at "0"
        /// for the total, the sz column uses format N0 and pk is hidden. Two toolbar lookup items
        /// start hidden, and Load attaches the context menu to grid1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SZKalaGrid));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripDropDownButton();
            this.کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem = new ToolStripMenuItem();
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1 = new ToolStripMenuItem();
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1 = new ToolStripMenuItem();
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1 = new ToolStripMenuItem();
            this.آمارفروشماهانهوفصلیToolStripMenuItem1 = new ToolStripMenuItem();
            this.ماهانهToolStripMenuItem = new ToolStripMenuItem();
            this.فصلیToolStripMenuItem = new ToolStripMenuItem();
            this.ماههToolStripMenuItem = new ToolStripMenuItem();
            this.آمارخریدماهانهوفصلیToolStripMenuItem1 = new ToolStripMenuItem();
            this.آمارفروشماهانهکالاToolStripMenuItem = new ToolStripMenuItem();
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1 = new ToolStripMenuItem();
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1 = new ToolStripMenuItem();
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem = new ToolStripMenuItem();
            this.چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem = new ToolStripMenuItem();
            this.سودوزیانتمامفاکتورهاToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.ریزسودوزیانToolStripMenuItem1 = new ToolStripMenuItem();
            this.کاردکسمقداریریالیToolStripMenuItem = new ToolStripMenuItem();
            this.کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem = new ToolStripMenuItem();
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem = new ToolStripMenuItem();
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem = new ToolStripMenuItem();
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem = new ToolStripMenuItem();
            this.آمارفروشماهانهوفصلیToolStripMenuItem = new ToolStripMenuItem();
            this.ماهانهToolStripMenuItem1 = new ToolStripMenuItem();
            this.فصلیToolStripMenuItem1 = new ToolStripMenuItem();
            this.ماههToolStripMenuItem1 = new ToolStripMenuItem();
            this.آمارخریدماهانهوفصلیToolStripMenuItem = new ToolStripMenuItem();
            this.آمارفروشماهانهکالاToolStripMenuItem1 = new ToolStripMenuItem();
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem = new ToolStripMenuItem();
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem = new ToolStripMenuItem();
            this.چهتعداداینکالارااماToolStripMenuItem = new ToolStripMenuItem();
            this.نتToolStripMenuItem = new ToolStripMenuItem();
            this.label2 = new Label();
            this.label1 = new Label();
            this.textBox4 = new TextBox();
            this.label5 = new Label();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.brand = new DataGridViewTextBoxColumn();
            this.serial = new DataGridViewTextBoxColumn();
            this.sz = new DataGridViewTextBoxColumn();
            this.status = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton5});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(1018, 63);
            this.toolStrip1.TabIndex = 48;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(37, 60);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 63);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DropDownItems.AddRange(new ToolStripItem[] {
            this.کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem,
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1,
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1,
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1,
            this.آمارفروشماهانهوفصلیToolStripMenuItem1,
            this.آمارخریدماهانهوفصلیToolStripMenuItem1,
            this.آمارفروشماهانهکالاToolStripMenuItem,
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1,
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1,
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem,
            this.چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem,
            this.سودوزیانتمامفاکتورهاToolStripMenuItem});
            this.toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(93, 60);
            this.toolStripButton2.Text = "سایر اطلاعات";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem
            // 
            this.کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem.Name = "کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem";
            this.کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem.Size = new Size(460, 28);
            this.کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem.Text = "کدام مشتری بیشترین خرید تعدادی این کالا را داشته (فاکتورهای فروش) ؟";
            this.کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem.Visible = false;
            this.کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem.Click += new EventHandler(this.کداممشتریبیشترینخریدتعدادیاینکالاراداشتهفاکتورهایفروشToolStripMenuItem_Click);
            // 
            // لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1
            // 
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1.Name = "لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1";
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1.Size = new Size(460, 28);
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1.Text = "لیست مشتریانی که این کالا را خریده اند";
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1.Click += new EventHandler(this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem1_Click);
            // 
            // ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1
            // 
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1.Name = "ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1";
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1.Size = new Size(460, 28);
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1.Text = "از چه کسی بیشترین خرید این کالا را داشته ایم (فاکتورهای خرید) ؟";
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1.Visible = false;
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1.Click += new EventHandler(this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem1_Click);
            // 
            // لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1
            // 
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1.Name = "لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1";
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1.Size = new Size(460, 28);
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1.Text = "لیست کسانی که این کالا را از آنها خریده ایم";
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1.Click += new EventHandler(this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem1_Click);
            // 
            // آمارفروشماهانهوفصلیToolStripMenuItem1
            // 
            this.آمارفروشماهانهوفصلیToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            this.ماهانهToolStripMenuItem,
            this.فصلیToolStripMenuItem,
            this.ماههToolStripMenuItem});
            this.آمارفروشماهانهوفصلیToolStripMenuItem1.Name = "آمارفروشماهانهوفصلیToolStripMenuItem1";
            this.آمارفروشماهانهوفصلیToolStripMenuItem1.Size = new Size(460, 28);
            this.آمارفروشماهانهوفصلیToolStripMenuItem1.Text = "آمار سود ناخالص حاصله از کالا در بازهای زمانی مختلف";
            // 
            // ماهانهToolStripMenuItem
            // 
            this.ماهانهToolStripMenuItem.Name = "ماهانهToolStripMenuItem";
            this.ماهانهToolStripMenuItem.Size = new Size(115, 28);
            this.ماهانهToolStripMenuItem.Text = "ماهانه";
            this.ماهانهToolStripMenuItem.Click += new EventHandler(this.ماهانهToolStripMenuItem_Click);
            // 
            // فصلیToolStripMenuItem
            // 
            this.فصلیToolStripMenuItem.Name = "فصلیToolStripMenuItem";
            this.فصلیToolStripMenuItem.Size = new Size(115, 28);
            this.فصلیToolStripMenuItem.Text = "فصلی";
            this.فصلیToolStripMenuItem.Click += new EventHandler(this.فصلیToolStripMenuItem_Click);
            // 
            // ماههToolStripMenuItem
            // 
            this.ماههToolStripMenuItem.Name = "ماههToolStripMenuItem";
            this.ماههToolStripMenuItem.Size = new Size(115, 28);
            this.ماههToolStripMenuItem.Text = "6 ماهه";
            this.ماههToolStripMenuItem.Click += new EventHandler(this.ماههToolStripMenuItem_Click);
            // 
            // آمارخریدماهانهوفصلیToolStripMenuItem1
            // 
            this.آمارخریدماهانهوفصلیToolStripMenuItem1.Name = "آمارخریدماهانهوفصلیToolStripMenuItem1";
            this.آمارخریدماهانهوفصلیToolStripMenuItem1.Size = new Size(460, 28);
            this.آمارخریدماهانهوفصلیToolStripMenuItem1.Text = "آمار خرید ماهانه کالا";
            this.آمارخریدماهانهوفصلیToolStripMenuItem1.Click += new EventHandler(this.آمارخریدماهانهوفصلیToolStripMenuItem1_Click);
            // 
            // آمارفروشماهانهکالاToolStripMenuItem
            // 
            this.آمارفروشماهانهکالاToolStripMenuItem.Name = "آمارفروشماهانهکالاToolStripMenuItem";
            this.آمارفروشماهانهکالاToolStripMenuItem.Size = new Size(460, 28);
            this.آمارفروشماهانهکالاToolStripMenuItem.Text = "آمار فروش ماهانه کالا";
            this.آمارفروشماهانهکالاToolStripMenuItem.Click += new EventHandler(this.آمارفروشماهانهکالاToolStripMenuItem_Click);
            // 
            // چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1
            // 
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1.Name = "چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1";
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1.Size = new Size(460, 28);
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1.Text = "چقدر تخفیف روی این کالا داده ایم ?";
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1.Click += new EventHandler(this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem1_Click);
            // 
            // چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1
            // 
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1.Name = "چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1";
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1.Size = new Size(460, 28);
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1.Text = "چقدر تخفیف روی این کالا گرفته ایم ?";
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1.Click += new EventHandler(this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1_Click);
            // 
            // چهتعداداینکالاراامانتدادهایمToolStripMenuItem
            // 
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem.Name = "چهتعداداینکالاراامانتدادهایمToolStripMenuItem";
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem.Size = new Size(460, 28);
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem.Text = "چه تعداد این کالا را امانت داده ایم ?";
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem.Click += new EventHandler(this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem_Click);
            // 
            // چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem
            // 
            this.چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem.Name = "چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem";
            this.چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem.Size = new Size(460, 28);
            this.چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem.Text = "چه تعداد این کالا را امانت گرفته ایم ?";
            this.چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem.Click += new EventHandler(this.چهتعداداینکالاراامانتگرفتهایمToolStripMenuItem_Click);
            // 
            // سودوزیانتمامفاکتورهاToolStripMenuItem
            // 
            this.سودوزیانتمامفاکتورهاToolStripMenuItem.Name = "سودوزیانتمامفاکتورهاToolStripMenuItem";
            this.سودوزیانتمامفاکتورهاToolStripMenuItem.Size = new Size(460, 28);
            this.سودوزیانتمامفاکتورهاToolStripMenuItem.Text = "سود و زیان تمام فاکتورها";
            this.سودوزیانتمامفاکتورهاToolStripMenuItem.Click += new EventHandler(this.سودوزیانتمامفاکتورهاToolStripMenuItem_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 63);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = Color.Black;
            this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(43, 60);
            this.toolStripButton5.Text = "اکسل";
            this.toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton5.ToolTipText = "Ctrl + E";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.code,
            this.name,
            this.brand,
            this.serial,
            this.sz,
            this.status,
            this.pk});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(0, 107);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(1018, 561);
            this.grid1.TabIndex = 47;
            this.grid1.CellContentClick += new DataGridViewCellEventHandler(this.grid1_CellContentClick);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.progressBar1});
            this.statusStrip1.Location = new Point(0, 699);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 23);
            this.statusStrip1.TabIndex = 49;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(200, 17);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.ریزسودوزیانToolStripMenuItem1,
            this.کاردکسمقداریریالیToolStripMenuItem,
            this.کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem,
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem,
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem,
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem,
            this.آمارفروشماهانهوفصلیToolStripMenuItem,
            this.آمارخریدماهانهوفصلیToolStripMenuItem,
            this.آمارفروشماهانهکالاToolStripMenuItem1,
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem,
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem,
            this.چهتعداداینکالارااماToolStripMenuItem,
            this.نتToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(539, 446);
            // 
            // ریزسودوزیانToolStripMenuItem1
            // 
            this.ریزسودوزیانToolStripMenuItem1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.ریزسودوزیانToolStripMenuItem1.Name = "ریزسودوزیانToolStripMenuItem1";
            this.ریزسودوزیانToolStripMenuItem1.Size = new Size(538, 34);
            this.ریزسودوزیانToolStripMenuItem1.Text = "ریز سود و زیان";
            this.ریزسودوزیانToolStripMenuItem1.Click += new EventHandler(this.ریزسودوزیانToolStripMenuItem1_Click);
            // 
            // کاردکسمقداریریالیToolStripMenuItem
            // 
            this.کاردکسمقداریریالیToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.کاردکسمقداریریالیToolStripMenuItem.Name = "کاردکسمقداریریالیToolStripMenuItem";
            this.کاردکسمقداریریالیToolStripMenuItem.Size = new Size(538, 34);
            this.کاردکسمقداریریالیToolStripMenuItem.Text = "کاردکس مقداری ریالی";
            this.کاردکسمقداریریالیToolStripMenuItem.Click += new EventHandler(this.کاردکسمقداریریالیToolStripMenuItem_Click);
            // 
            // کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem
            // 
            this.کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem.Name = "کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem";
            this.کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem.Size = new Size(538, 34);
            this.کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem.Text = "کدام مشتری بیشترین خرید تعدادی این کالا را داشته (فاکتورهای فروش) ؟";
            this.کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem.Click += new EventHandler(this.کداممشتریبیشترینخریداینکالاراداشتهToolStripMenuItem_Click);
            // 
            // لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem
            // 
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem.Name = "لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem";
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem.Size = new Size(538, 34);
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem.Text = "لیست مشتریانی که این کالا را خریده اند";
            this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem.Click += new EventHandler(this.لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem_Click);
            // 
            // ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem
            // 
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem.Name = "ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem";
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem.Size = new Size(538, 34);
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem.Text = "از چه کسی بیشترین خرید این کالا را داشته ایم (فاکتورهای خرید) ؟";
            this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem.Click += new EventHandler(this.ازچهکسیبیشترینخریداینکالاراداشتهایمToolStripMenuItem_Click);
            // 
            // لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem
            // 
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem.Name = "لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem";
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem.Size = new Size(538, 34);
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem.Text = "لیست کسانی که این کالا را از آنها خریده ایم";
            this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem.Click += new EventHandler(this.لیستکسانیکهازآنهاخریدکردهایمToolStripMenuItem_Click);
            // 
            // آمارفروشماهانهوفصلیToolStripMenuItem
            // 
            this.آمارفروشماهانهوفصلیToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.ماهانهToolStripMenuItem1,
            this.فصلیToolStripMenuItem1,
            this.ماههToolStripMenuItem1});
            this.آمارفروشماهانهوفصلیToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.آمارفروشماهانهوفصلیToolStripMenuItem.Name = "آمارفروشماهانهوفصلیToolStripMenuItem";
            this.آمارفروشماهانهوفصلیToolStripMenuItem.Size = new Size(538, 34);
            this.آمارفروشماهانهوفصلیToolStripMenuItem.Text = "آمار سود ناخالص حاصله از کالا در بازهای زمانی مختلف";
            // 
            // ماهانهToolStripMenuItem1
            // 
            this.ماهانهToolStripMenuItem1.Name = "ماهانهToolStripMenuItem1";
            this.ماهانهToolStripMenuItem1.Size = new Size(129, 34);
            this.ماهانهToolStripMenuItem1.Text = "ماهانه";
            this.ماهانهToolStripMenuItem1.Click += new EventHandler(this.ماهانهToolStripMenuItem1_Click);
            // 
            // فصلیToolStripMenuItem1
            // 
            this.فصلیToolStripMenuItem1.Name = "فصلیToolStripMenuItem1";
            this.فصلیToolStripMenuItem1.Size = new Size(129, 34);
            this.فصلیToolStripMenuItem1.Text = "فصلی";
            this.فصلیToolStripMenuItem1.Click += new EventHandler(this.فصلیToolStripMenuItem1_Click);
            // 
            // ماههToolStripMenuItem1
            // 
            this.ماههToolStripMenuItem1.Name = "ماههToolStripMenuItem1";
            this.ماههToolStripMenuItem1.Size = new Size(129, 34);
            this.ماههToolStripMenuItem1.Text = "6 ماهه";
            this.ماههToolStripMenuItem1.Click += new EventHandler(this.ماههToolStripMenuItem1_Click);
            // 
            // آمارخریدماهانهوفصلیToolStripMenuItem
            // 
            this.آمارخریدماهانهوفصلیToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.آمارخریدماهانهوفصلیToolStripMenuItem.Name = "آمارخریدماهانهوفصلیToolStripMenuItem";
            this.آمارخریدماهانهوفصلیToolStripMenuItem.Size = new Size(538, 34);
            this.آمارخریدماهانهوفصلیToolStripMenuItem.Text = "آمار خرید ماهانه کالا";
            // 
            // آمارفروشماهانهکالاToolStripMenuItem1
            // 
            this.آمارفروشماهانهکالاToolStripMenuItem1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.آمارفروشماهانهکالاToolStripMenuItem1.Name = "آمارفروشماهانهکالاToolStripMenuItem1";
            this.آمارفروشماهانهکالاToolStripMenuItem1.Size = new Size(538, 34);
            this.آمارفروشماهانهکالاToolStripMenuItem1.Text = "آمار فروش ماهانه کالا";
            this.آمارفروشماهانهکالاToolStripMenuItem1.Click += new EventHandler(this.آمارفروشماهانهکالاToolStripMenuItem1_Click);
            // 
            // چقدرتخفیفرویاینکالادادهایمToolStripMenuItem
            // 
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem.Name = "چقدرتخفیفرویاینکالادادهایمToolStripMenuItem";
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem.Size = new Size(538, 34);
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem.Text = "چقدر تخفیف روی این کالا داده ایم ?";
            this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem.Click += new EventHandler(this.چقدرتخفیفرویاینکالادادهایمToolStripMenuItem_Click);
            // 
            // چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem
            // 
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem.Name = "چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem";
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem.Size = new Size(538, 34);
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem.Text = "چقدر تخفیف روی این کالا گرفته ایم ?";
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem.Click += new EventHandler(this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem_Click);
            // 
            // چهتعداداینکالارااماToolStripMenuItem
            // 
            this.چهتعداداینکالارااماToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.چهتعداداینکالارااماToolStripMenuItem.Name = "چهتعداداینکالارااماToolStripMenuItem";
            this.چهتعداداینکالارااماToolStripMenuItem.Size = new Size(538, 34);
            this.چهتعداداینکالارااماToolStripMenuItem.Text = "چه تعداد این کالا را امانت داده ایم ?";
            this.چهتعداداینکالارااماToolStripMenuItem.Click += new EventHandler(this.چهتعداداینکالارااماToolStripMenuItem_Click);
            // 
            // نتToolStripMenuItem
            // 
            this.نتToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.نتToolStripMenuItem.Name = "نتToolStripMenuItem";
            this.نتToolStripMenuItem.Size = new Size(538, 34);
            this.نتToolStripMenuItem.Text = "چه تعداد این کالا را امانت گرفته ایم ?";
            this.نتToolStripMenuItem.Click += new EventHandler(this.نتToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label2.BackColor = Color.Gainsboro;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0, 671);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(260, 28);
            this.label2.TabIndex = 65;
            this.label2.Text = "0";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(266, 671);
            this.label1.Name = "label1";
            this.label1.Size = new Size(172, 28);
            this.label1.TabIndex = 64;
            this.label1.Text = "جمع سود/زیان ناخالص";
            // 
            // textBox4
            // 
            this.textBox4.BackColor = Color.White;
            this.textBox4.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox4.Location = new Point(616, 71);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(327, 27);
            this.textBox4.TabIndex = 66;
            this.textBox4.TextAlign = HorizontalAlignment.Right;
            this.textBox4.TextChanged += new EventHandler(this.textBox4_TextChanged);
            this.textBox4.Enter += new EventHandler(this.textBox4_Enter);
            this.textBox4.KeyDown += new KeyEventHandler(this.textBox4_KeyDown);
            this.textBox4.Leave += new EventHandler(this.textBox4_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(949, 69);
            this.label5.Name = "label5";
            this.label5.Size = new Size(57, 29);
            this.label5.TabIndex = 67;
            this.label5.Text = "جستجو";
            // 
            // code
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code.DefaultCellStyle = dataGridViewCellStyle5;
            this.code.FillWeight = 12F;
            this.code.HeaderText = "کد کالا";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // name
            // 
            dataGridViewCellStyle6.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle6;
            this.name.FillWeight = 30F;
            this.name.HeaderText = "نام کالا";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // brand
            // 
            dataGridViewCellStyle7.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.brand.DefaultCellStyle = dataGridViewCellStyle7;
            this.brand.FillWeight = 12F;
            this.brand.HeaderText = "برند";
            this.brand.Name = "brand";
            this.brand.ReadOnly = true;
            // 
            // serial
            // 
            dataGridViewCellStyle8.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.serial.DefaultCellStyle = dataGridViewCellStyle8;
            this.serial.FillWeight = 12F;
            this.serial.HeaderText = "شماره فنی";
            this.serial.Name = "serial";
            this.serial.ReadOnly = true;
            // 
            // sz
            // 
            dataGridViewCellStyle9.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.sz.DefaultCellStyle = dataGridViewCellStyle9;
            this.sz.FillWeight = 16F;
            this.sz.HeaderText = "سود/زیان ناخالص";
            this.sz.Name = "sz";
            this.sz.ReadOnly = true;
            // 
            // status
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.status.DefaultCellStyle = dataGridViewCellStyle10;
            this.status.FillWeight = 16F;
            this.status.HeaderText = "سود یا زیان";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            // 
            // pk
            // 
            this.pk.HeaderText = "Column1";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // SZKalaGrid
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 722);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SZKalaGrid";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "سود و زیان ناخالص کالاها";
            this.Load += new EventHandler(this.SZKalaGrid_Load);
            this.Shown += new EventHandler(this.SZKalaGrid_Shown);
            this.KeyDown += new KeyEventHandler(this.SZKalaGrid_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
