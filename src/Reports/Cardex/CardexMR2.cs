/*
 * Shows, for one depot, date range and list of selected products, each product's opening stock,
 * receipts, issues and closing balance as quantities and values in a grid, with totals below it.
 * The constructor only stores its inputs, Load restores the grid template and saved form size, and
 * Shown does the work: it applies saved column visibility, fills the depot label, calls getInfo,
 * adds invoice sales sums per row and calls CalcTotal. getInfo collects product keys from six
 * tables, runs BTS.BTSCalc once for all of them, and folds the sorted result rows into per-product
 * fields that SubmitResult turns into one grid row each. Each numeric grid cell keeps its raw
 * number in Tag and formatted text in Value, and the totals, print and search code read the Tags.
 * Setting the static refresh flag makes the next activated instance reload its data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using Public;
using Public.DBManagement;

namespace Reports.Cardex
{
    /// <summary>
    /// A single instance is bound to the depot, dates and product table given to its constructor;
    /// reloading through getInfo rebuilds the grid from those same values.
    /// </summary>
    public class CardexMR2 : Form
    {
        private double mInput = 0;
        private double mOutput = 0;
        private double mMandeh = 0;
        private double rInput = 0;
        private double rMandeh = 0;
        /// <summary>
        /// inQuantity through adTotalPrice are running totals for the product getInfo is currently
        /// folding. They are zeroed when the product key changes and after the last report row,
        /// added to as each row of that product is read, and copied into the staging row by
        /// SubmitResult.
        /// </summary>
        private double inQuantity = 0;
        private double inUniqPrice = 0;
        private double inTotalPrice = 0;
        private double outQuantity = 0;
        private double outUniqPrice = 0;
        private double outTotalPrice = 0;
        private double manQuantity = 0;
        private double manUniqPrice = 0;
        private double manTotalPrice = 0;
        private double forooshArziPrice = 0;
        private double adQuantity = 0;
        private double adUniqPrice = 0;
        private double adTotalPrice = 0;
        /// <summary>
        /// arzName and forooshArziPrice, like productCode, productName, serialNo and barCode below,
        /// are overwritten from every report row, so SubmitResult writes the values from the last
        /// row read for that product.
        /// </summary>
        private string arzName = string.Empty;

        long productCode = 0;
        long pPK = 0;
        /// <summary>
        /// getInfo sets this to 0 for every report row, so the kharidAverage cell starts at 0 until
        /// the purchase-average menu item fills the column.
        /// </summary>
        double kharidAverage1 = 0;
        string barCode = string.Empty;
        string productName = string.Empty;
        string serialNo = string.Empty;
        string brand1 = string.Empty;
        string group1 = string.Empty;
        /// <summary>
        /// Text form of the current report row's product key; getInfo reads the descriptive fields
        /// only when it is not empty.
        /// </summary>
        string productPK = string.Empty;
        /// <summary>
        /// One-row staging table. getInfo gives it a fresh schema on every run, SubmitResult adds a
        /// row and reads it back through Rows[0], and getInfo clears it after each SubmitResult so
        /// Rows[0] is always the row just added.
        /// </summary>
        DataTable tbl = new DataTable();
        /// <summary>
        /// Candidate product keys for getInfo. Its only column is added once in CardexMR2_Shown,
        /// keys may repeat because several source tables can name the same product, and getInfo
        /// removes the repeats before calling BTSCalc.
        /// </summary>
        DataTable list = new DataTable();
        /// <summary>
        /// Both dates are passed unchanged to BTSCalc, to the purchase-average lookup and to
        /// CardexMR3; the Shown query compares them with factorHeader.date as quoted text.
        /// </summary>
        string firstDate;
        string secondDate;
        /// <summary>
        /// Kept as text; every SQL string built here passes it through ToSqlNumber, and it is
        /// copied into the depoPK column of the tables handed to BTSCalc.
        /// </summary>
        string depoPK;
        /// <summary>
        /// Stays false while InitializeComponent builds the form, so size and column-width events
        /// raised then are not saved; Load sets it to true before restoring the saved form size.
        /// </summary>
        private bool doChangeColWidth = false;

        /// <summary>
        /// Supplied by the caller; only its "pk" column is read. A product is reported only if its
        /// key appears here and in at least one of the source tables getInfo queries.
        /// </summary>
        private DataTable productsList = new DataTable();
        /// <summary>
        /// Consignment totals taken from the BTS object after BTSCalc; CalcTotal shows them, along
        /// with the remaining quantity and value, in the second group panel.
        /// </summary>
        double amaniInQuantity = 0;
        double amaniInPrice = 0;
        double amaniOutQuantity = 0;
        double amaniOutPrice = 0;

        /// <summary>
        /// Only stores the report parameters; no data is loaded until the form is shown, so the
        /// caller must pass a productsList that has a "pk" column.
        /// </summary>
        public CardexMR2(string firstDate, string secondDate, string depoPK, DataTable productsList)
        {
            this.productsList = productsList;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.depoPK = depoPK;
            InitializeComponent();
        }

        /// <summary>
        /// Turns any text into a whole number for SQL. " 42" becomes "42", while "4a", an empty
        /// string or null become "0", which only selects rows whose key is 0.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "0";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// For message 0x0005 with a WParam of 2 or 0, the current width and height are saved
        /// through Class1.SaveFormSize before default handling, without checking doChangeColWidth.
        /// base.WndProc runs for every message, so the form's normal behaviour is kept.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == (int)0x0005)
            {
                if ((int)m.WParam == (int)0x00000002)
                {
                    Class1.SaveFormSize(this, this.Width, this.Height);
                }
                else if ((int)m.WParam == (int)0x00000000)
                {
                    Class1.SaveFormSize(this, this.Width, this.Height);
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Opens the per-product detail form for the selected row, passing the same dates and depot
        /// plus that row's hidden pk value. Both the double-click and Enter handlers call it.
        /// </summary>
        void grid1Click()
        {
            try
            {
                if (this.grid1.Rows.Count > 0)
                {
                    // Rows whose pk cell is an empty string open nothing.
                    if (this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value.ToString() == string.Empty) return;
                    CardexMR3 Viewer = new CardexMR3(this.firstDate, this.secondDate, this.depoPK, this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value.ToString());
                    // ShowDialog is modal, so this form waits until the detail form closes. Any
                    // exception here, for example when no cell is current, is caught and ignored.
                    Viewer.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the depot's name within the current fpCode, or an empty string when no depot
        /// matches; a non-numeric key becomes 0 through ToSqlNumber.
        /// </summary>
        public static string GetDepoName(string depoPK)
        {
            DataTable tbl = new DataTable();
            tbl = MainAction.PublicSelect("select name from depo where pk = " + ToSqlNumber(depoPK) + " and fpcode = " + PublicVars.fpCode.ToString());
            if (tbl.Rows.Count < 1) return "";
            else
            {
                return tbl.Rows[0]["name"].ToString();
            }
        }

        /// <summary>
        /// Same lookup as GetDepoName but returns the code column; CardexMR2_Shown joins code and
        /// name into label2.
        /// </summary>
        public static string GetDepoCode(string depoPK)
        {
            DataTable tbl = new DataTable();
            tbl = MainAction.PublicSelect("select code from depo where pk = " + ToSqlNumber(depoPK) + " and fpcode = " + PublicVars.fpCode.ToString());
            if (tbl.Rows.Count < 1) return "";
            else
            {
                return tbl.Rows[0]["code"].ToString();
            }
        }

        /// <summary>
        /// Applies the column choices saved for this user, this form and this fpCode. With no saved
        /// rows it changes nothing, so the designer's visibility stays in effect.
        /// </summary>
        void SetColsVisible()
        {
            DataTable tbl = new DataTable();
            tbl = MainAction.PublicSelect("select * from colsVisible where userPK = " + PublicVars.userPK + " and source = 'CardexMR2' and fpCode = " + PublicVars.fpCode.ToString());
            if (tbl.Rows.Count > 0)
            {
                // Every column is hidden first, so only the saved column names end up visible.
                for (int i = 0; i < this.grid1.Columns.Count; i++)
                {
                    grid1.Columns[i].Visible = false;
                }

                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    for (int j = 0; j < this.grid1.Columns.Count; j++)
                    {
                        // Names are compared without regard to case, and the inner loop stops at
                        // the first match; a saved name that matches no grid column is ignored.
                        if (tbl.Rows[i]["colName"].ToString().ToLower() == this.grid1.Columns[j].Name.ToLower())
                        {
                            this.grid1.Columns[j].Visible = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the shared grid template and appends the fiscal-period and user names to the
        /// title. It then turns on doChangeColWidth before restoring the saved size, so resizes and
        /// width changes from then on are stored.
        /// </summary>
        void CardexMR1_Load(object sender, EventArgs e)
        {
            Class1 class1 = new Class1();
            class1.GridTemplate(this.grid1, "public");

            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;

            doChangeColWidth = true;
            if (doChangeColWidth)
            {
                // The user key is converted to Int64 here, so a non-numeric PublicVars.userPK
                // throws during Load.
                class1.GetFormSize(this, Convert.ToInt64(PublicVars.userPK), PublicVars.fpCode, this.Name);
            }
        }

        /// <summary>
        /// Returns the product's name within the current fpCode, or an empty string when nothing
        /// matches.
        /// </summary>
        public static string GetProductName(string productPK)
        {
            DataTable tbl = new DataTable();
            tbl = MainAction.PublicSelect("select name from products where pk = " + ToSqlNumber(productPK) + " and fpcode = " + PublicVars.fpCode.ToString());
            if (tbl.Rows.Count < 1) return "";
            else
            {
                return tbl.Rows[0]["name"].ToString();
            }
        }

        /// <summary>
        /// Returns the product's code within the current fpCode, or an empty string when nothing
        /// matches.
        /// </summary>
        public static string GetProductCode(string productPK)
        {
            DataTable tbl = new DataTable();
            tbl = MainAction.PublicSelect("select code from products where pk = " + ToSqlNumber(productPK) + " and fpcode = " + PublicVars.fpCode.ToString());
            if (tbl.Rows.Count < 1) return "";
            else
            {
                return tbl.Rows[0]["code"].ToString();
            }
        }

        /// <summary>
        /// Writes the per-product fields into a new staging row and then copies that row into a new
        /// grid row. Because it reads tbl.Rows[0], the caller must clear tbl after each call;
        /// getInfo does this on a product change and after the last report row.
        /// </summary>
        private void SubmitResult()
        {
            DataRow row = tbl.NewRow();
            row["productPK"] = pPK;
            // DataTable column lookup ignores case when no exact name matches, so barCode here and
            // Arz further down reach the barcode and arz columns defined in getInfo.
            row["productCode"] = productCode;
            row["productName"] = productName;
            row["barCode"] = barCode;
            row["serial"] = serialNo;
            row["kharidAverage"] = kharidAverage1;
            row["brand"] = brand1;
            row["group"] = group1;
            row["adQuantity"] = adQuantity;
            row["adUniqPrice"] = adUniqPrice;
            row["adTotalPrice"] = adTotalPrice;
            row["inQuantity"] = inQuantity;
            row["inUniqPrice"] = inUniqPrice;
            row["inTotalPrice"] = inTotalPrice;
            row["outQuantity"] = outQuantity;
            row["outUniqPrice"] = outUniqPrice;
            row["outTotalPrice"] = outTotalPrice;
            row["manQuantity"] = manQuantity;
            row["manUniqPrice"] = manUniqPrice;
            row["manTotalPrice"] = manTotalPrice;
            row["forooshArzPrice"] = forooshArziPrice;
            row["arz"] = arzName;
            tbl.Rows.Add(row);

            // The new grid row is the last one, so every cell below is addressed with Rows.Count -
            // 1.
            this.grid1.Rows.Add();
            this.grid1["pk", this.grid1.Rows.Count - 1].Value = tbl.Rows[0]["productPK"].ToString();
            this.grid1["code", this.grid1.Rows.Count - 1].Value = Convert.ToInt64(tbl.Rows[0]["productCode"]);
            this.grid1["name", this.grid1.Rows.Count - 1].Value = tbl.Rows[0]["productName"].ToString();
            // Tag keeps the unformatted number as text for CalcTotal, printing and export, while
            // Value holds the Class1.money display form.
            this.grid1["adQuantity_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["adQuantity"].ToString();
            this.grid1["adQuantity_1", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["adQuantity"].ToString());
            this.grid1["adUniqPrice_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["adUniqPrice"].ToString();
            this.grid1["adUniqPrice_1", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["adUniqPrice"].ToString());
            this.grid1["adTotalPrice_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["adTotalPrice"].ToString();
            this.grid1["adTotalPrice_1", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["adTotalPrice"].ToString());
            this.grid1["inQuantity_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["inQuantity"].ToString();
            this.grid1["inQuantity_1", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["inQuantity"].ToString());
            this.grid1["inUniqPrice_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["inUniqPrice"].ToString();
            this.grid1["inUniqPrice_1", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["inUniqPrice"].ToString());
            this.grid1["inTotalPrice_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["inTotalPrice"].ToString();
            // Only the displayed total is rounded; the Tag keeps the full value, so CalcTotal adds
            // unrounded amounts and rounds once at the end.
            this.grid1["inTotalPrice_1", this.grid1.Rows.Count - 1].Value = Class1.money(Math.Round(Convert.ToDouble(tbl.Rows[0]["inTotalPrice"])).ToString());
            this.grid1["outQuantity_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["outQuantity"].ToString();
            this.grid1["outQuantity_1", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["outQuantity"].ToString());
            // For the outgoing unit price, the Tag is also rounded to a whole number, unlike the
            // other Tags.
            this.grid1["outUniqPrice_1", this.grid1.Rows.Count - 1].Tag = Math.Round(Convert.ToDouble(tbl.Rows[0]["outUniqPrice"])).ToString();
            this.grid1["outUniqPrice_1", this.grid1.Rows.Count - 1].Value = Class1.money(Math.Round(Convert.ToDouble(tbl.Rows[0]["outUniqPrice"])).ToString());
            this.grid1["outTotalPrice_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["outTotalPrice"].ToString();
            this.grid1["outTotalPrice_1", this.grid1.Rows.Count - 1].Value = Class1.money(Math.Round(Convert.ToDouble(tbl.Rows[0]["outTotalPrice"])).ToString());
            this.grid1["manQuantity_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["manQuantity"].ToString();
            this.grid1["manQuantity_1", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["manQuantity"].ToString());
            this.grid1["manUniqPrice_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["inUniqPrice"].ToString();
            this.grid1["manUniqPrice_1", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["inUniqPrice"].ToString());
            this.grid1["manTotalPrice_1", this.grid1.Rows.Count - 1].Tag = tbl.Rows[0]["manTotalPrice"].ToString();
            this.grid1["manTotalPrice_1", this.grid1.Rows.Count - 1].Value = Class1.money(Math.Round(Convert.ToDouble(tbl.Rows[0]["manTotalPrice"])).ToString());
            this.grid1["serial", this.grid1.Rows.Count - 1].Value = tbl.Rows[0]["serial"].ToString();
            this.grid1["brand", this.grid1.Rows.Count - 1].Value = tbl.Rows[0]["brand"].ToString();
            this.grid1["group", this.grid1.Rows.Count - 1].Value = tbl.Rows[0]["group"].ToString();
            // Shows the kharidAverage1 value, which getInfo leaves at 0 until the purchase-average
            // menu item replaces the cell.
            this.grid1["kharidAverage", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["kharidAverage"].ToString());
            this.grid1["forooshArzPrice", this.grid1.Rows.Count - 1].Value = Class1.money(tbl.Rows[0]["forooshArzPrice"].ToString());
            this.grid1["arz", this.grid1.Rows.Count - 1].Value = tbl.Rows[0]["Arz"].ToString();
        }

        /// <summary>
        /// Makes the kharidAverage column visible and fills it row by row with
        /// Class1.GetAveragePriceKharid for that product over the report dates, showing progress
        /// meanwhile.
        /// </summary>
        private void میانگینخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Columns["kharidAverage"].Visible = true;
            ProgressBar1.Visible = true;
            // The bar's maximum is the row count while values run from 0 to count - 1, so it never
            // shows full before it is hidden.
            ProgressBar1.Maximum = this.grid1.Rows.Count;
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                ProgressBar1.Value = i;
                // The Tag keeps the rounded average and Value its money-formatted text; a pk cell
                // that is not numeric throws out of this handler.
                this.grid1["kharidAverage", i].Tag = Math.Round(Class1.GetAveragePriceKharid(true, 0, Convert.ToInt64(this.grid1["pk", i].Value), firstDate, secondDate, PublicVars.fpCode));
                this.grid1["kharidAverage", i].Value = Class1.money(this.grid1["kharidAverage", i].Tag.ToString());
            }
            ProgressBar1.Visible = false;
        }

        /// <summary>
        /// Makes the group column visible and fills each row with the product's group path from
        /// Class1.GetProductGroup.
        /// </summary>
        private void دستهکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Columns["group"].Visible = true;
            ProgressBar1.Visible = true;
            ProgressBar1.Maximum = this.grid1.Rows.Count;
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                ProgressBar1.Value = i;
                ArrayList group = Class1.GetProductGroup(Convert.ToInt64(this.grid1["pk", i].Value));
                string g = string.Empty;
                // The list is read from last to first, with two spaces before each entry and a
                // final Trim; for ["A","B","C"] the cell shows "C  B  A", and a null entry adds
                // only spaces.
                for (int j = group.Count - 1; j >= 0; j--)
                {
                    g = g + "  " + group[j]?.ToString();
                }
                this.grid1["group", i].Value = g.Trim();
            }
            ProgressBar1.Visible = false;
        }

        /// <summary>
        /// For each grid row, runs BTSCalc for that single product and depot, sums outRemain over
        /// its foroosh and bkharid rows into the bts column, and finally shows the grand total in a
        /// message box.
        /// </summary>
        private void بهایتمامشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grid1.Columns["bts"].Visible = true;
            ProgressBar1.Visible = true;
            ProgressBar1.Maximum = this.grid1.Rows.Count;
            double resultSumBTS = 0;
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                ProgressBar1.Value = i;
                // A new one-row input table is built for each product, so each BTSCalc call sees
                // only that product.
                DataTable tbl2 = new DataTable();
                tbl2.Columns.Add("productPK", typeof(long));
                tbl2.Columns.Add("depoPK", typeof(long));
                tbl2.Columns.Add("btsType", typeof(string));

                DataRow tRow2 = tbl2.NewRow();
                tRow2["productPK"] = this.grid1["pk", i].Value;
                tRow2["depoPK"] = depoPK;
                tRow2["btsType"] = string.Empty;
                tbl2.Rows.Add(tRow2);

                Reports.BTS.BTS btsClass = new Reports.BTS.BTS();
                DataTable tblReport = btsClass.BTSCalc(tbl2, this.firstDate, this.secondDate, PublicVars.fpCode, "", PublicVars.publicConString);

                double amountFroosh = 0;
                for (int j = 0; j < tblReport.Rows.Count; j++)
                {
                    // Only these two factorType values count; every other row type is left out of
                    // the sum.
                    if (tblReport.Rows[j]["factorType"].ToString() == "foroosh" || tblReport.Rows[j]["factorType"].ToString() == "bkharid")
                    {
                        amountFroosh += Convert.ToDouble(tblReport.Rows[j]["outRemain"]);
                    }
                }
                resultSumBTS += amountFroosh;
                // The Tag keeps the unrounded sum, while the cell text and the message box show
                // rounded values.
                this.grid1["bts", i].Tag = amountFroosh;
                this.grid1["bts", i].Value = Class1.money(Math.Round(amountFroosh).ToString());
            }

            MessageBox.Show("جمع : " + Class1.money(Math.Round(resultSumBTS).ToString()), "بهای تمام شده کالای فروش رفته", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            ProgressBar1.Visible = false;
        }

        /// <summary>
        /// Opens the column chooser with every grid column except pk and the three unit-price
        /// columns, then reapplies the saved choices through SetColsVisible.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            List<string> colsName = new List<string>();
            List<string> colsHeader = new List<string>();
            for (int i = 0; i < this.grid1.Columns.Count; i++)
            {
                // Names are lowered before comparing, so these four columns are left out whatever
                // their case.
                if (this.grid1.Columns[i].Name.ToLower() != "pk" && this.grid1.Columns[i].Name.ToLower() != "inuniqprice_1" && this.grid1.Columns[i].Name.ToLower() != "outuniqprice_1" && this.grid1.Columns[i].Name.ToLower() != "manuniqprice_1")
                {
                    colsName.Add(this.grid1.Columns[i].Name);
                    colsHeader.Add(this.grid1.Columns[i].HeaderText);
                }
            }

            // ShowDialog blocks until the chooser closes, so SetColsVisible reads the choices only
            // after they are saved.
            ColsVisible frm = new ColsVisible("CardexMR2", colsHeader, colsName);
            frm.ShowDialog();
            SetColsVisible();
        }

        private void سودزیانناخالصToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the grid from scratch: it collects candidate product keys, runs BTSCalc once
        /// for all of them, and folds the sorted result into one grid row per product. Any
        /// exception stops the load and is shown with the index of the report row being processed.
        /// </summary>
        private void getInfo()
        {
            // Set to the current report row inside the folding loop; it stays 0 if the failure
            // happens earlier.
            int gridIndex = 0;
            try
            {
                // These columns are added on every call. The Activated handler can call this
                // method again when refresh is set, so earlier results are cleared first.
                tbl = new DataTable();
                // Clearing the candidate list and the grid prevents a reload from repeating
                // products; the list column itself is added only once, in CardexMR2_Shown.
                list.Rows.Clear();
                this.grid1.Rows.Clear();
                amaniInPrice = 0;
                amaniInQuantity = 0;
                amaniOutPrice = 0;
                amaniOutQuantity = 0;
                // These column names must match those SubmitResult writes and reads; a missing
                // name throws when the staging row is filled.
                tbl.Columns.Add("productPK", typeof(long));
                tbl.Columns.Add("productCode", typeof(long));
                tbl.Columns.Add("productName", typeof(string));
                tbl.Columns.Add("adQuantity", typeof(double));
                tbl.Columns.Add("adUniqPrice", typeof(double));
                tbl.Columns.Add("adTotalPrice", typeof(double));
                tbl.Columns.Add("inQuantity", typeof(double));
                tbl.Columns.Add("inUniqPrice", typeof(double));
                tbl.Columns.Add("inTotalPrice", typeof(double));
                tbl.Columns.Add("outQuantity", typeof(double));
                tbl.Columns.Add("outUniqPrice", typeof(double));
                tbl.Columns.Add("outTotalPrice", typeof(double));
                tbl.Columns.Add("manQuantity", typeof(double));
                tbl.Columns.Add("manUniqPrice", typeof(double));
                tbl.Columns.Add("manTotalPrice", typeof(double));
                tbl.Columns.Add("serial", typeof(string));
                tbl.Columns.Add("barcode", typeof(string));
                tbl.Columns.Add("brand", typeof(string));
                tbl.Columns.Add("group", typeof(string));
                tbl.Columns.Add("kharidAverage", typeof(double));
                tbl.Columns.Add("sz", typeof(double));
                tbl.Columns.Add("forooshArzPrice", typeof(double));
                tbl.Columns.Add("arz", typeof(string));
                
                //Create the dataview
                DataView productDataView = new DataView();

                //Create the list datatable
                DataTable productList = new DataTable();

                //Get the all products exchanging with this store from the factorBody
                productList = MainAction.PublicSelect("select productPK from factorBody where factorBody.fpCode = " + PublicVars.fpCode.ToString() + " and depoPk = " + ToSqlNumber(depoPK));
                // The same filter runs over each source table: a row is added to list only when
                // its productPK is in productsList, which makes each source O(source rows ×
                // selected products).
                if (productList.Rows.Count > 0)
                {
                    bool isExistProduct = false;
                    for (int i = 0; i < productList.Rows.Count; i++)
                    {
                        // Reset for each source row so a match for one row cannot carry over to
                        // the next.
                        isExistProduct = false;
                        for (int j = 0; j < this.productsList.Rows.Count; j++)
                        {
                            //only the products selected for this report are added to the product list
                            if (Convert.ToInt64(this.productsList.Rows[j]["pk"]) == Convert.ToInt64(productList.Rows[i]["productPK"]))
                            {
                                isExistProduct = true;
                                break;
                            }
                        }

                        // Matching keys are added as often as they occur in the source; duplicates
                        // are removed later with ToTable(true).
                        if (isExistProduct)
                        {
                            DataRow newProductListRow = list.NewRow();
                            newProductListRow["productPK"] = Convert.ToInt64(productList.Rows[i]["productPK"]);
                            list.Rows.Add(newProductListRow);
                        }
                    }
                }

                // Transfers count when this depot is either the source or the destination.
                productList = MainAction.PublicSelect("select productPK from AnbarToAnbar where fpCode = " + PublicVars.fpCode.ToString() + " and (depoSource = " + ToSqlNumber(depoPK) + " or depoDestination = " + ToSqlNumber(depoPK) + ")");
                if (productList.Rows.Count > 0)
                {
                    bool isExistProduct = false;
                    for (int i = 0; i < productList.Rows.Count; i++)
                    {
                        isExistProduct = false;
                        for (int j = 0; j < this.productsList.Rows.Count; j++)
                        {
                            isExistProduct = false;
                            if (Convert.ToInt64(this.productsList.Rows[j]["pk"]) == Convert.ToInt64(productList.Rows[i]["productPK"]))
                            {
                                isExistProduct = true;
                                break;
                            }
                        }

                        if (isExistProduct)
                        {
                            DataRow newProductListRow = list.NewRow();
                            newProductListRow["productPK"] = Convert.ToInt64(productList.Rows[i]["productPK"]);
                            list.Rows.Add(newProductListRow);
                        }
                    }
                }

                // Products with opening consignment records in this depot are included even if
                // they have no invoice lines.
                productList = MainAction.PublicSelect("select productPK from AmaniAvaleDore where fpCode = " + PublicVars.fpCode.ToString() + " and depopk = " + ToSqlNumber(depoPK));
                if (productList.Rows.Count > 0)
                {
                    bool isExistProduct = false;
                    for (int i = 0; i < productList.Rows.Count; i++)
                    {
                        isExistProduct = false;
                        for (int j = 0; j < this.productsList.Rows.Count; j++)
                        {
                            isExistProduct = false;
                            if (Convert.ToInt64(this.productsList.Rows[j]["pk"]) == Convert.ToInt64(productList.Rows[i]["productPK"]))
                            {
                                isExistProduct = true;
                                break;
                            }
                        }

                        if (isExistProduct)
                        {
                            DataRow newProductListRow = list.NewRow();
                            newProductListRow["productPK"] = Convert.ToInt64(productList.Rows[i]["productPK"]);
                            list.Rows.Add(newProductListRow);
                        }
                    }
                }

                // Invoice lines that name this depot in depo2Pk are collected as well as those in
                // depoPk.
                productList = MainAction.PublicSelect("select productPK from factorBody where factorBody.fpCode = " + PublicVars.fpCode.ToString() + " and depo2Pk = " + ToSqlNumber(depoPK));
                if (productList.Rows.Count > 0)
                {
                    bool isExistProduct = false;
                    for (int i = 0; i < productList.Rows.Count; i++)
                    {
                        isExistProduct = false;
                        for (int j = 0; j < this.productsList.Rows.Count; j++)
                        {
                            if (Convert.ToInt64(this.productsList.Rows[j]["pk"]) == Convert.ToInt64(productList.Rows[i]["productPK"]))
                            {
                                isExistProduct = true;
                                break;
                            }
                        }

                        if (isExistProduct)
                        {
                            DataRow newProductListRow = list.NewRow();
                            newProductListRow["productPK"] = Convert.ToInt64(productList.Rows[i]["productPK"]);
                            list.Rows.Add(newProductListRow);
                        }
                    }
                }

                //Get the all products of the production orders of this store from the TolidDastoorHeader table
                productList = MainAction.PublicSelect("select productPK from TolidDastoorHeader where TolidDastoorHeader.depoPK = " + ToSqlNumber(depoPK) + " and TolidDastoorHeader.fpCode = " + PublicVars.fpCode.ToString());
                // Products whose production orders name this depot in the order header.
                if (productList.Rows.Count > 0)
                {
                    bool isExistProduct = false;
                    for (int i = 0; i < productList.Rows.Count; i++)
                    {
                        isExistProduct = false;
                        for (int j = 0; j < this.productsList.Rows.Count; j++)
                        {
                            if (Convert.ToInt64(this.productsList.Rows[j]["pk"]) == Convert.ToInt64(productList.Rows[i]["productPK"]))
                            {
                                isExistProduct = true;
                                break;
                            }
                        }

                        if (isExistProduct)
                        {
                            DataRow newProductListRow = list.NewRow();
                            newProductListRow["productPK"] = Convert.ToInt64(productList.Rows[i]["productPK"]);
                            list.Rows.Add(newProductListRow);
                        }
                    }
                }

                //Get the all products transactions with "دستور تولید" in this report from the TolidDastoorBody table
                productList = MainAction.PublicSelect("select productPK from TolidDastoorBody where TolidDastoorBody.depoPK = " + ToSqlNumber(depoPK) + " and TolidDastoorBody.fpCode = " + PublicVars.fpCode.ToString());
                if (productList.Rows.Count > 0)
                {
                    bool isExistProduct = false;
                    for (int i = 0; i < productList.Rows.Count; i++)
                    {
                        isExistProduct = false;
                        for (int j = 0; j < this.productsList.Rows.Count; j++)
                        {
                            if (Convert.ToInt64(this.productsList.Rows[j]["pk"]) == Convert.ToInt64(productList.Rows[i]["productPK"]))
                            {
                                isExistProduct = true;
                                break;
                            }
                        }

                        if (isExistProduct)
                        {
                            DataRow newProductListRow = list.NewRow();
                            newProductListRow["productPK"] = Convert.ToInt64(productList.Rows[i]["productPK"]);
                            list.Rows.Add(newProductListRow);
                        }
                    }
                }

                // Read once per load and handed to BTSCalc, which then includes inter-depot
                // transfers, RH entries and production according to the fiscal period's settings.
                Class1 cls = new Class1();
                bool calcRH = cls.HasRH(PublicVars.fpCode);
                bool calcAToA = cls.HasAnbarToAnbar(PublicVars.fpCode);
                bool calcWarehouseProduction = cls.HasTolid(PublicVars.fpCode);

                productDataView = new DataView(list);

                // ToTable with distinct set to true keeps one row per productPK; for keys 5, 7, 5
                // it yields 5 and 7, so each product is passed to BTSCalc once.
                DataTable productListTotal = productDataView.ToTable(true, new string[] { "productPK" });
                // With no candidate products BTSCalc is not called, the grid stays empty and the
                // consignment totals stay at zero.
                if (productListTotal.Rows.Count > 0)
                {
                    // BTSCalc's input needs productPK, depoPK and btsType for every product;
                    // btsType is left empty for all of them.
                    DataTable productFactor = new DataTable();
                    productFactor.Columns.Add("productPK", typeof(long));
                    productFactor.Columns.Add("depoPK", typeof(long));
                    productFactor.Columns.Add("btsType", typeof(string));
                    for (int i = 0; i < productListTotal.Rows.Count; i++)
                    {
                        DataRow newProductFactorRow = productFactor.NewRow();
                        newProductFactorRow["productPK"] = productListTotal.Rows[i]["productPK"];
                        newProductFactorRow["depoPK"] = depoPK;
                        newProductFactorRow["btsType"] = string.Empty;
                        productFactor.Rows.Add(newProductFactorRow);
                    }

                    DataTable tblReport = new DataTable();
                    Reports.BTS.BTS btsClass = new Reports.BTS.BTS();
                    btsClass.calcAnbarToAnbar = calcAToA;
                    btsClass.calcRH = calcRH;
                    btsClass.calcTolid = calcWarehouseProduction;
                    // The empty fifth argument and the shared connection string are passed as
                    // given; the returned table has one row per movement, with product, date,
                    // factorType, in/out/mandeh amounts and product details.
                    tblReport = btsClass.BTSCalc(productFactor, this.firstDate, this.secondDate, PublicVars.fpCode, "", PublicVars.publicConString);

                    // Consignment totals are accumulated with += from the zero set at the start
                    // of this method, so a second run replaces the earlier figures.
                    amaniInPrice += btsClass.amaniInPrice;
                    amaniInQuantity += btsClass.amaniInQuantity;
                    amaniOutPrice += btsClass.amaniOutPrice;
                    amaniOutQuantity += btsClass.amaniOutQuantity;

                    // Sorting by product and then date puts each product's rows together and in
                    // date order, which the change-of-key grouping below and the use of the last
                    // row's balance both depend on.
                    tblReport.DefaultView.Sort = "product asc, date asc";
                    tblReport = tblReport.DefaultView.ToTable();

                    bool isFirstLoop = false;
                    // Starts at 0, so the first report row does not trigger SubmitResult; a
                    // product whose key is 0 would never trigger a change-of-key submit either.
                    long lastProductPK = 0;
                    ProgressBar1.Visible = true;
                    // The progress bar counts report rows, not products.
                    ProgressBar1.Maximum = tblReport.Rows.Count;
                    for (int i = 0; i < tblReport.Rows.Count; i++)
                    {
                        gridIndex = i;
                        // A new key means the previous product's rows are finished.
                        if (lastProductPK != Convert.ToInt64(tblReport.Rows[i]["product"]))
                        {
                            if (lastProductPK != 0)
                            {
                                // SubmitResult runs before any field is overwritten from the
                                // current row, so it still holds the previous product's code, name
                                // and totals.
                                SubmitResult();
                                tbl.Rows.Clear();
                            }

                            // Zeroing here makes the totals start fresh for the new product before
                            // the current row is added.
                            isFirstLoop = true;
                            adQuantity = 0;
                            adUniqPrice = 0;
                            adTotalPrice = 0;
                            inQuantity = 0;
                            inUniqPrice = 0;
                            inTotalPrice = 0;
                            outQuantity = 0;
                            outUniqPrice = 0;
                            outTotalPrice = 0;
                            manQuantity = 0;
                            manUniqPrice = 0;
                            manTotalPrice = 0;
                        }

                        ProgressBar1.Value = i;
                        // Opening-stock rows go only to the ad totals; every other row type goes
                        // to the in and out totals.
                        if (tblReport.Rows[i]["factorType"].ToString() == "avaledore")
                        {
                            adQuantity += Convert.ToDouble(tblReport.Rows[i]["inQuantity"]);
                            adUniqPrice += Convert.ToDouble(tblReport.Rows[i]["inPrice"]);
                            // The opening value is quantity times price per row; rows of 10 at 100
                            // and 5 at 120 give adQuantity 15 and adTotalPrice 1600, while
                            // adUniqPrice simply adds the prices, giving 220.
                            adTotalPrice += Convert.ToDouble(tblReport.Rows[i]["inQuantity"]) * Convert.ToDouble(tblReport.Rows[i]["inPrice"]);
                            productPK = tblReport.Rows[i]["product"].ToString();
                        }
                        else
                        {
                            inQuantity += Convert.ToDouble(tblReport.Rows[i]["inQuantity"]);
                            inUniqPrice += Convert.ToDouble(tblReport.Rows[i]["inPrice"]);
                            // Incoming value comes from inRemain, not from quantity times price.
                            inTotalPrice += Convert.ToDouble(tblReport.Rows[i]["inRemain"]);

                            outQuantity += Convert.ToDouble(tblReport.Rows[i]["outQuantity"]);
                            // A null out price or outRemain is skipped, so any sum built up
                            // earlier for the same product is kept.
                            if (tblReport.Rows[i]["outPrice"] != DBNull.Value)
                            {
                                outUniqPrice += Convert.ToDouble(tblReport.Rows[i]["outPrice"]);
                            }

                            if (tblReport.Rows[i]["outRemain"] != DBNull.Value)
                            {
                                // Math.Abs makes outgoing values add up as positive numbers; rows
                                // with outRemain -330 and 150 give outTotalPrice 480.
                                outTotalPrice += Math.Abs(Convert.ToDouble(tblReport.Rows[i]["outRemain"]));
                            }
                        }

                        // The balance is overwritten rather than added to, so after the date sort
                        // the product's last row supplies the closing quantity; a null value sets
                        // it to 0.
                        if (tblReport.Rows[i]["mandehQuantity"] == DBNull.Value) manQuantity = 0;
                        else
                        {
                            manQuantity = Convert.ToDouble(tblReport.Rows[i]["mandehQuantity"]);
                        }
                        manUniqPrice += (outUniqPrice - inUniqPrice) + adUniqPrice;
                        // The closing value follows the same rule as the quantity: taken from the
                        // last row read, with null becoming 0.
                        if (tblReport.Rows[i]["mandehRemain"] == DBNull.Value) manTotalPrice = 0;
                        else
                        {
                            manTotalPrice = Convert.ToDouble(tblReport.Rows[i]["mandehRemain"]);
                        }

                        // Taken from every row, both opening and movement rows, so the descriptive
                        // fields below are refreshed each time.
                        productPK = tblReport.Rows[i]["product"].ToString();
                        double hasNullTypePrice = 0;
                        DataRow tRow = tbl.NewRow();
                        if (productPK != string.Empty)
                        {
                            pPK = Convert.ToInt64(tblReport.Rows[i]["product"]);
                            if (hasNullTypePrice == -1)
                            {
                                hasNullTypePrice = -1;
                            }
                            else
                            {
                                kharidAverage1 = 0;
                            }

                            // A null productCode or forooshArzPrice makes the conversions throw,
                            // and the load stops in the catch with the row index.
                            productCode = Convert.ToInt64(tblReport.Rows[i]["productCode"]);
                            productName = tblReport.Rows[i]["productName"].ToString();
                            serialNo = tblReport.Rows[i]["productSerial"].ToString();
                            barCode = tblReport.Rows[i]["productBarcode"].ToString();
                            arzName = tblReport.Rows[i]["arzName"].ToString();
                            forooshArziPrice = Convert.ToDouble(tblReport.Rows[i]["forooshArzPrice"]);
                            if (isFirstLoop)
                            {
                                isFirstLoop = false;
                            }

                        }

                        // Remembered after processing, so the next row's key is compared against
                        // the product just handled.
                        lastProductPK = Convert.ToInt64(tblReport.Rows[i]["product"]);

                        // The last row has no following key change, so its product is written
                        // here, and all totals are zeroed and the staging table cleared for a
                        // later run.
                        if (i == tblReport.Rows.Count - 1)
                        {
                            SubmitResult();
                            isFirstLoop = true;
                            adQuantity = 0;
                            adUniqPrice = 0;
                            adTotalPrice = 0;
                            inQuantity = 0;
                            inUniqPrice = 0;
                            inTotalPrice = 0;
                            outQuantity = 0;
                            outUniqPrice = 0;
                            outTotalPrice = 0;
                            manQuantity = 0;
                            manUniqPrice = 0;
                            manTotalPrice = 0;
                            tbl.Rows.Clear();
                        }
                    }
                }

                // Hidden here as well, covering the case where the folding loop never ran.
                ProgressBar1.Visible = false;

                //shw count rows for name column header
                this.grid1.Columns["name"].HeaderText = "نام کالا  (" + this.grid1.Rows.Count.ToString() + " خط)";
            }
            catch (Exception ex)
            {
                // Shows the exception text with the report row index; rows already added to the
                // grid before the failure remain.
                MessageBox.Show(ex.Message + System.Environment.NewLine + gridIndex.ToString());
            }
        }

        /// <summary>
        /// Double-clicking anywhere on the grid opens the detail form for the current row.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            grid1Click();
        }

        /// <summary>
        /// Enter on the grid opens the same detail form as a double-click.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grid1Click();
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Every key is
        /// passed to the application-wide hot-key handler first; Escape closes the form, Ctrl+P
        /// prints and Ctrl+E exports through the buttons' PerformClick.
        /// </summary>
        private void CardexMR2_KeyDown(object sender, KeyEventArgs e)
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
        /// Builds a print table from every grid row, hidden ones included, using the raw Tag
        /// values, and opens it in the Stimulsoft viewer with the dates, today's date and the depot
        /// label as report variables.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            DataTable tbl = new DataTable();
            tbl.Columns.Add("code", typeof(string));
            tbl.Columns.Add("name", typeof(string));
            tbl.Columns.Add("minput", typeof(double));
            tbl.Columns.Add("moutput", typeof(double));
            tbl.Columns.Add("mmandeh", typeof(double));
            tbl.Columns.Add("rinput", typeof(double));
            tbl.Columns.Add("routput", typeof(double));
            tbl.Columns.Add("rmandeh", typeof(double));
            tbl.Columns.Add("adQuantity", typeof(double));
            tbl.Columns.Add("adTotalPrice", typeof(double));

            // Rows are read regardless of the search filter, so printing shows all products even
            // when the grid is filtered.
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                DataRow tRow = tbl.NewRow();
                tRow["code"] = this.grid1["code", i].Value.ToString();
                tRow["name"] = this.grid1["name", i].Value.ToString();
                tRow["minput"] = Convert.ToDouble(this.grid1["inQuantity_1", i].Tag);
                tRow["moutput"] = Convert.ToDouble(this.grid1["outQuantity_1", i].Tag);
                tRow["mmandeh"] = Convert.ToDouble(this.grid1["manQuantity_1", i].Tag);
                tRow["rinput"] = Convert.ToDouble(this.grid1["inTotalPrice_1", i].Tag);
                tRow["routput"] = Convert.ToDouble(this.grid1["outTotalPrice_1", i].Tag);
                tRow["rmandeh"] = Convert.ToDouble(this.grid1["manTotalPrice_1", i].Tag);
                tRow["adQuantity"] = Convert.ToDouble(this.grid1["adQuantity_1", i].Tag);
                tRow["adTotalPrice"] = Convert.ToDouble(this.grid1["adTotalPrice_1", i].Tag);
                tbl.Rows.Add(tRow);
            }

            try
            {
                StiReport report = new StiReport();
                // The data is registered before the template file is loaded from the
                // print\reports\cardex folder under the startup path, and the report is compiled
                // before its variables are set.
                report.RegData(tbl);
                StiViewerControl viewer = new StiViewerControl();
                viewer.Report = report;
                report.Load(Application.StartupPath + @"\print\reports\cardex\cardexmr2.mrt");
                report.Compile();

                // These names must match variables defined in the cardexmr2.mrt template.
                report["firstDate"] = this.firstDate;
                report["secondDate"] = this.secondDate;
                report["dateNow"] = Class1.GetCurrentDate();
                report["depo"] = label2.Text.Trim();
                
                // Any failure while loading, compiling or showing the report appears as a message
                // box; the table built above is not affected.
                viewer.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs once when the form is first shown. The list column must exist before getInfo fills
        /// it. After the grid is built, each row gets its invoice sales total from foroosh,
        /// bkharid, cylenia and evbera invoices within the date range.
        /// </summary>
        private void CardexMR2_Shown(object sender, EventArgs e)
        {
            // Adding the column here, before getInfo, ties it to the single Shown event, so a
            // reload through Activated does not add it again.
            list.Columns.Add("productPK", typeof(long));

            // Column visibility is applied before the grid is filled, so the rows appear with the
            // saved layout.
            SetColsVisible();
            // The label shows code then name, and its text is later passed to the printed report
            // as the depot.
            label2.Text = GetDepoCode(depoPK) + " " + GetDepoName(depoPK);
            this.getInfo();
            if (this.grid1.Rows.Count > 0)
            {
                // One query per grid row runs through PublicSelectThread on this MainAction
                // instance with the shared connection string.
                MainAction mainClass = new MainAction();
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    DataTable tbl = new DataTable();
                    // Sums totalPrice3 on invoice lines of this depot and product whose header
                    // date is within the range and whose type is foroosh, bkharid, cylenia or
                    // evbera; the dates are compared as quoted text.
                    tbl = mainClass.PublicSelectThread("select sum(totalPrice3) as totalPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorBody.fpCode = " + PublicVars.fpCode.ToString() + " and factorheader.date >= '" + ToSqlText(this.firstDate) + "' and factorHeader.date <= '" + ToSqlText(this.secondDate) + "' and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'bkharid' or factorHeader.factorType = 'cylenia' or factorHeader.factorType = 'evbera') and factorBody.depopk =" + ToSqlNumber(this.depoPK) + " and factorBody.productPK = " + this.grid1["pk", i].Value, PublicVars.publicConString);
                    if (tbl.Rows.Count > 0)
                    {
                        // A sum over no matching lines comes back as DBNull, so the outPrice cell
                        // stays empty rather than showing 0.
                        if (tbl.Rows[0]["totalPrice"] != DBNull.Value)
                        {
                            this.grid1["outPrice", i].Value = Class1.money(tbl.Rows[0]["totalPrice"].ToString());
                        }
                    }
                }
            }
            
            //shw count rows for name column header
            this.grid1.Columns["name"].HeaderText = "نام کالا  (" + this.grid1.Rows.Count.ToString() + " خط)";

            // Totals are computed last, after both getInfo and the sales sums have filled the
            // grid.
            this.CalcTotal();
        }

        /// <summary>
        /// Sums the raw Tag values of visible rows into the summary labels, derives the closing
        /// figures, and refreshes the consignment panel; the search filter calls it after every
        /// change.
        /// </summary>
        void CalcTotal()
        {
            // Tags are reset to 0 first, so repeated calls do not add to earlier sums.
            label3.Tag = 0;
            label4.Tag = 0;
            label5.Tag=0;
            label6.Tag=0;
            label7.Tag=0;
            label8.Tag=0;
            label16.Tag = 0;
            label18.Tag = 0;

            //calc the count of products in this report
            int countProduct = 0;
            // Everything below runs only when the grid has rows.
            if (this.grid1.Rows.Count > 0)
            {
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    // Rows hidden by the search box are left out, so the totals follow the filter.
                    if (this.grid1.Rows[i].Visible)
                    {
                        countProduct++;
                        label3.Tag = Convert.ToDouble(label3.Tag) + Convert.ToDouble(this.grid1["outTotalPrice_1", i].Tag);
                        label4.Tag = Convert.ToDouble(label4.Tag) + Convert.ToDouble(this.grid1["outQuantity_1", i].Tag);
                        label5.Tag = Convert.ToDouble(label5.Tag) + Convert.ToDouble(this.grid1["inTotalPrice_1", i].Tag);
                        label6.Tag = Convert.ToDouble(label6.Tag) + Convert.ToDouble(this.grid1["inQuantity_1", i].Tag);
                        label7.Tag = Convert.ToDouble(label7.Tag) + Convert.ToDouble(this.grid1["adTotalPrice_1", i].Tag);
                        label8.Tag = Convert.ToDouble(label8.Tag) + Convert.ToDouble(this.grid1["adQuantity_1", i].Tag);
                    }
                }
                // The consignment figures come from fields set by getInfo and are the same
                // whatever rows are visible.
                amaniInPriceTxt.Tag = amaniInPrice;
                amaniInPriceTxt.Text = Class1.money(Math.Round(amaniInPrice).ToString());
                amaniInQuantityTxt.Tag = amaniInQuantity;
                amaniInQuantityTxt.Text = Class1.money(Math.Round(amaniInQuantity).ToString());
                amaniOutPriceTxt.Tag = amaniOutPrice;
                amaniOutPriceTxt.Text = Class1.money(Math.Round(amaniOutPrice).ToString());
                amaniOutQuantityTxt.Tag = amaniOutQuantity;
                amaniOutQuantityTxt.Text = Class1.money(Math.Round(amaniOutQuantity).ToString());
                // Remaining consignment equals incoming minus outgoing: 40 in and 15 out show 25.
                amaniRemainQuantityTxt.Tag = amaniInQuantity - amaniOutQuantity;
                amaniRemainQuantityTxt.Text = Class1.money(Math.Round(Convert.ToDouble(amaniRemainQuantityTxt.Tag)).ToString());
                amaniRemainPriceTxt.Tag = amaniInPrice - amaniOutPrice;
                amaniRemainPriceTxt.Text = Class1.money(Math.Round(Convert.ToDouble(amaniRemainPriceTxt.Tag)).ToString());

                // Closing quantity is incoming plus opening minus outgoing, for example 4 + 10 - 3
                // = 11; label18 does the same with values.
                label16.Tag = Convert.ToDouble(label6.Tag) + Convert.ToDouble(label8.Tag) - Convert.ToDouble(label4.Tag);
                label18.Tag = Convert.ToDouble(label5.Tag) + Convert.ToDouble(label7.Tag) - Convert.ToDouble(label3.Tag);

                // Value labels are rounded before formatting, while the quantity labels and label7
                // format the raw sums.
                label3.Text = Class1.money(Math.Round(Convert.ToDouble(label3.Tag)).ToString());
                label4.Text = Class1.money(label4.Tag.ToString());
                label5.Text = Class1.money(Math.Round(Convert.ToDouble(label5.Tag)).ToString());
                label6.Text = Class1.money(label6.Tag.ToString());
                label7.Text = Class1.money(label7.Tag.ToString());
                label8.Text = Class1.money(label8.Tag.ToString());
                label16.Text = Class1.money(label16.Tag.ToString());
                label18.Text = Class1.money(Math.Round(Convert.ToDouble(label18.Tag)).ToString());

                //shw count rows for name column header
                this.grid1.Columns["name"].HeaderText = "نام کالا  (" + countProduct.ToString() + " خط)";
            }
        }

        /// <summary>
        /// The search box turns yellow while it has focus and white again when it loses it.
        /// </summary>
        private void texBox1_Enter(object sender, EventArgs e)
        {
            texBox1.BackColor = Color.Yellow;
        }

        private void texBox1_Leave(object sender, EventArgs e)
        {
            texBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Filters rows by the search text and then recomputes the totals for the rows that stay
        /// visible.
        /// </summary>
        private void texBox1_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box shows every row again.
            if (this.texBox1.Text == string.Empty)
            {
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    this.grid1.Rows[i].Visible = true;
                }

                //shw count rows for name column header
                this.grid1.Columns["name"].HeaderText = "نام کالا  (" + this.grid1.Rows.Count.ToString() + " خط)";
            }
            else
            {
                // When the last typed character is ی, every occurrence of it in the box is
                // replaced with ي and the caret moves to the end. Setting Text raises TextChanged
                // again, but by then the last character no longer matches, so the handler does not
                // repeat.
                if (this.texBox1.Text.Substring(this.texBox1.Text.Length - 1, 1) == "ی")
                {
                    this.texBox1.Text = this.texBox1.Text.Replace("ی", "ي");
                    this.texBox1.Select(this.texBox1.Text.Length, 1);
                }

                int countProduct = 0;
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    // A row stays visible when the trimmed text occurs in its code, name, serial
                    // or brand; Contains compares with case.
                    if (this.grid1["code", i].Value.ToString().Contains(this.texBox1.Text.Trim()) || this.grid1["name", i].Value.ToString().Contains(this.texBox1.Text.Trim()) || this.grid1["serial", i].Value.ToString().Contains(this.texBox1.Text.Trim()) || this.grid1["brand", i].Value.ToString().Contains(this.texBox1.Text.Trim()))
                    {
                        countProduct++;
                        this.grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        this.grid1.Rows[i].Visible = false;
                    }
                }

                //shw count rows for name column header
                this.grid1.Columns["name"].HeaderText = "نام کالا  (" + countProduct.ToString() + " خط)";
            }
            // Runs after both branches, so the summary labels always match the visible rows.
            this.CalcTotal();
        }

        /// <summary>
        /// Reapplies saved column widths on every activation and reloads the data only when the
        /// static refresh flag is set.
        /// </summary>
        private void CardexMR2_Activated(object sender, EventArgs e)
        {
            SetColsWidth();
            // The flag is cleared after the reload, so only the first instance activated after it
            // is set reloads.
            if (refresh)
            {
                this.getInfo();
                this.CalcTotal();
                refresh = false;
            }
        }

        /// <summary>
        /// Static, so it is shared by all open instances of this form; any code can set it to
        /// request a reload on the next activation.
        /// </summary>
        public static bool refresh = false;

        /// <summary>
        /// Down arrow moves focus from the search box to the grid.
        /// </summary>
        private void texBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.grid1.Focus();
            }
        }

        /// <summary>
        /// Exports the grid through Class1.ExportToExcel; Ctrl+E also runs this through
        /// PerformClick.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Saves the new size only after Load has turned on doChangeColWidth.
        /// </summary>
        private void CardexMR2_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        /// <summary>
        /// Saves the size again when a drag-resize ends, under the same flag.
        /// </summary>
        private void CardexMR2_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        /// <summary>
        /// Applies the widths saved for this form and grid; columns with no saved width keep their
        /// current width.
        /// </summary>
        void SetColsWidth()
        {
            DataTable tbl = new DataTable();
            tbl = Class1.GetColsWidth("CardexMR2", this.grid1.Name);
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                for (int j = 0; j < this.grid1.Columns.Count; j++)
                {
                    // Unlike SetColsVisible, this comparison uses case, so a saved name must match
                    // the column name exactly.
                    if (this.grid1.Columns[j].Name == tbl.Rows[i]["colName"].ToString())
                    {
                        // The saved size goes through Convert.ToInt16, so it must fit in a short.
                        this.grid1.Columns[this.grid1.Columns[j].Name].Width = Convert.ToInt16(tbl.Rows[i]["size"]);
                    }
                }
            }
        }


        /// <summary>
        /// Every width change, including those made by SetColsWidth, is saved once doChangeColWidth
        /// is on.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (doChangeColWidth)
            {
                Class1.SaveColsWidth("CardexMR2", this.grid1);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its controls.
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
        /// Creates the controls and wires their handlers. The grid column Name values set here are
        /// the strings the code uses to index cells, so renaming a column breaks those lookups; the
        /// form's Activated, Load, Shown, resize and key events are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardexMR2));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            this.grid1 = new DataGridViewX();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripLabel();
            this.texBox1 = new ToolStripTextBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripDropDownButton();
            this.میانگینخریدToolStripMenuItem = new ToolStripMenuItem();
            this.بهایتمامشدهToolStripMenuItem = new ToolStripMenuItem();
            this.دستهکالاToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.ProgressBar1 = new ToolStripProgressBar();
            this.groupPanel1 = new GroupPanel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label16 = new Label();
            this.label18 = new Label();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.panel1 = new Panel();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.groupPanel3 = new GroupPanel();
            this.amaniRemainPriceTxt = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.amaniOutPriceTxt = new Label();
            this.amaniOutQuantityTxt = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.amaniInPriceTxt = new Label();
            this.label30 = new Label();
            this.amaniRemainQuantityTxt = new Label();
            this.amaniInQuantityTxt = new Label();
            this.label34 = new Label();
            this.groupPanel2 = new GroupPanel();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label17 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.panel2 = new Panel();
            this.pk = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.adQuantity_1 = new DataGridViewTextBoxColumn();
            this.adUniqPrice_1 = new DataGridViewTextBoxColumn();
            this.adTotalPrice_1 = new DataGridViewTextBoxColumn();
            this.inQuantity_1 = new DataGridViewTextBoxColumn();
            this.inUniqPrice_1 = new DataGridViewTextBoxColumn();
            this.inTotalPrice_1 = new DataGridViewTextBoxColumn();
            this.outQuantity_1 = new DataGridViewTextBoxColumn();
            this.outUniqPrice_1 = new DataGridViewTextBoxColumn();
            this.outTotalPrice_1 = new DataGridViewTextBoxColumn();
            this.manQuantity_1 = new DataGridViewTextBoxColumn();
            this.manUniqPrice_1 = new DataGridViewTextBoxColumn();
            this.manTotalPrice_1 = new DataGridViewTextBoxColumn();
            this.outPrice = new DataGridViewTextBoxColumn();
            this.kharidAverage = new DataGridViewTextBoxColumn();
            this.bts = new DataGridViewTextBoxColumn();
            this.serial = new DataGridViewTextBoxColumn();
            this.brand = new DataGridViewTextBoxColumn();
            this.group = new DataGridViewTextBoxColumn();
            this.forooshArzPrice = new DataGridViewTextBoxColumn();
            this.arz = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.pk,
            this.code,
            this.name,
            this.adQuantity_1,
            this.adUniqPrice_1,
            this.adTotalPrice_1,
            this.inQuantity_1,
            this.inUniqPrice_1,
            this.inTotalPrice_1,
            this.outQuantity_1,
            this.outUniqPrice_1,
            this.outTotalPrice_1,
            this.manQuantity_1,
            this.manUniqPrice_1,
            this.manTotalPrice_1,
            this.outPrice,
            this.kharidAverage,
            this.bts,
            this.serial,
            this.brand,
            this.group,
            this.forooshArzPrice,
            this.arz});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.RowTemplate.Height = 28;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(1018, 396);
            this.grid1.TabIndex = 0;
            this.grid1.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.grid1_ColumnWidthChanged);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(24, 24);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.texBox1,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.toolStripButton4,
            this.toolStripButton6,
            this.toolStripSeparator2,
            this.toolStripButton7});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(1018, 55);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(37, 52);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 55);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(48, 52);
            this.toolStripButton2.Text = "جستجو ";
            // 
            // texBox1
            // 
            this.texBox1.BorderStyle = BorderStyle.FixedSingle;
            this.texBox1.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.texBox1.Name = "texBox1";
            this.texBox1.Size = new Size(150, 55);
            this.texBox1.Enter += new EventHandler(this.texBox1_Enter);
            this.texBox1.Leave += new EventHandler(this.texBox1_Leave);
            this.texBox1.KeyDown += new KeyEventHandler(this.texBox1_KeyDown);
            this.texBox1.TextChanged += new EventHandler(this.texBox1_TextChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 55);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = Color.Black;
            this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(43, 52);
            this.toolStripButton5.Text = "اکسل";
            this.toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton5.ToolTipText = "Ctrl + E";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 55);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DropDownItems.AddRange(new ToolStripItem[] {
            this.میانگینخریدToolStripMenuItem,
            this.بهایتمامشدهToolStripMenuItem,
            this.دستهکالاToolStripMenuItem});
            this.toolStripButton6.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton6.ForeColor = Color.Black;
            this.toolStripButton6.Image = ((Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(130, 52);
            this.toolStripButton6.Text = "نمایش سایر اطلاعات";
            this.toolStripButton6.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton6.ToolTipText = "Ctrl + E";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // میانگینخریدToolStripMenuItem
            // 
            this.میانگینخریدToolStripMenuItem.Name = "میانگینخریدToolStripMenuItem";
            this.میانگینخریدToolStripMenuItem.Size = new Size(250, 28);
            this.میانگینخریدToolStripMenuItem.Text = "میانگین خرید";
            this.میانگینخریدToolStripMenuItem.Click += new EventHandler(this.میانگینخریدToolStripMenuItem_Click);
            // 
            // بهایتمامشدهToolStripMenuItem
            // 
            this.بهایتمامشدهToolStripMenuItem.Name = "بهایتمامشدهToolStripMenuItem";
            this.بهایتمامشدهToolStripMenuItem.Size = new Size(250, 28);
            this.بهایتمامشدهToolStripMenuItem.Text = "بهای تمام شده کالای فروش رفته";
            this.بهایتمامشدهToolStripMenuItem.Click += new EventHandler(this.بهایتمامشدهToolStripMenuItem_Click);
            // 
            // دستهکالاToolStripMenuItem
            // 
            this.دستهکالاToolStripMenuItem.Name = "دستهکالاToolStripMenuItem";
            this.دستهکالاToolStripMenuItem.Size = new Size(250, 28);
            this.دستهکالاToolStripMenuItem.Text = "دسته کالا";
            this.دستهکالاToolStripMenuItem.Click += new EventHandler(this.دستهکالاToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 55);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton7.ForeColor = Color.Black;
            this.toolStripButton7.Image = ((Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(98, 52);
            this.toolStripButton7.Text = "ستونهای گزارش";
            this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.ImageScalingSize = new Size(20, 20);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.ProgressBar1});
            this.statusStrip1.Location = new Point(0, 685);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 22);
            this.statusStrip1.TabIndex = 48;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(200, 16);
            this.ProgressBar1.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(1018, 40);
            this.groupPanel1.Style.BackColor = Color.WhiteSmoke;
            this.groupPanel1.Style.BackColor2 = Color.WhiteSmoke;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 49;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(9, 2);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(949, 29);
            this.label2.TabIndex = 3;
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(964, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(43, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "انبار :";
            // 
            // label3
            // 
            this.label3.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(257, 29);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(128, 29);
            this.label3.TabIndex = 50;
            this.label3.Text = "0";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(385, 29);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new Size(120, 29);
            this.label4.TabIndex = 51;
            this.label4.Text = "0";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(505, 29);
            this.label5.Name = "label5";
            this.label5.RightToLeft = RightToLeft.Yes;
            this.label5.Size = new Size(120, 29);
            this.label5.TabIndex = 52;
            this.label5.Text = "0";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(625, 29);
            this.label6.Name = "label6";
            this.label6.RightToLeft = RightToLeft.Yes;
            this.label6.Size = new Size(120, 29);
            this.label6.TabIndex = 53;
            this.label6.Text = "0";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(745, 29);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.Yes;
            this.label7.Size = new Size(127, 29);
            this.label7.TabIndex = 54;
            this.label7.Text = "0";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(872, 29);
            this.label8.Name = "label8";
            this.label8.RightToLeft = RightToLeft.Yes;
            this.label8.Size = new Size(129, 29);
            this.label8.TabIndex = 55;
            this.label8.Text = "0";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label16.BorderStyle = BorderStyle.FixedSingle;
            this.label16.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(129, 29);
            this.label16.Name = "label16";
            this.label16.RightToLeft = RightToLeft.Yes;
            this.label16.Size = new Size(128, 29);
            this.label16.TabIndex = 62;
            this.label16.Text = "0";
            this.label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label18.BorderStyle = BorderStyle.FixedSingle;
            this.label18.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label18.ForeColor = Color.Black;
            this.label18.Location = new Point(1, 29);
            this.label18.Name = "label18";
            this.label18.RightToLeft = RightToLeft.Yes;
            this.label18.Size = new Size(128, 29);
            this.label18.TabIndex = 64;
            this.label18.Text = "0";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1018, 630);
            this.panel1.TabIndex = 66;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grid1);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 40);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1018, 396);
            this.panel4.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupPanel3);
            this.panel3.Controls.Add(this.groupPanel2);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 436);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1018, 194);
            this.panel3.TabIndex = 1;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.amaniRemainPriceTxt);
            this.groupPanel3.Controls.Add(this.label21);
            this.groupPanel3.Controls.Add(this.label22);
            this.groupPanel3.Controls.Add(this.amaniOutPriceTxt);
            this.groupPanel3.Controls.Add(this.amaniOutQuantityTxt);
            this.groupPanel3.Controls.Add(this.label26);
            this.groupPanel3.Controls.Add(this.label27);
            this.groupPanel3.Controls.Add(this.amaniInPriceTxt);
            this.groupPanel3.Controls.Add(this.label30);
            this.groupPanel3.Controls.Add(this.amaniRemainQuantityTxt);
            this.groupPanel3.Controls.Add(this.amaniInQuantityTxt);
            this.groupPanel3.Controls.Add(this.label34);
            this.groupPanel3.DisabledBackColor = Color.Empty;
            this.groupPanel3.Font = new Font("B Traffic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel3.Location = new Point(3, 4);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(1012, 90);
            this.groupPanel3.Style.BackColor = Color.White;
            this.groupPanel3.Style.BackColor2 = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel3.TabIndex = 67;
            this.groupPanel3.Text = "کالاهای امانی";
            // 
            // amaniRemainPriceTxt
            // 
            this.amaniRemainPriceTxt.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.amaniRemainPriceTxt.BorderStyle = BorderStyle.FixedSingle;
            this.amaniRemainPriceTxt.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.amaniRemainPriceTxt.ForeColor = Color.Black;
            this.amaniRemainPriceTxt.Location = new Point(1, 28);
            this.amaniRemainPriceTxt.Name = "amaniRemainPriceTxt";
            this.amaniRemainPriceTxt.RightToLeft = RightToLeft.Yes;
            this.amaniRemainPriceTxt.Size = new Size(128, 29);
            this.amaniRemainPriceTxt.TabIndex = 64;
            this.amaniRemainPriceTxt.Text = "0";
            this.amaniRemainPriceTxt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BackColor = Color.Transparent;
            this.label21.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label21.ForeColor = Color.Black;
            this.label21.Location = new Point(20, -1);
            this.label21.Name = "label21";
            this.label21.RightToLeft = RightToLeft.Yes;
            this.label21.Size = new Size(86, 29);
            this.label21.TabIndex = 65;
            this.label21.Text = "قیمت مانده";
            // 
            // label22
            // 
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label22.ForeColor = Color.Black;
            this.label22.Location = new Point(648, -1);
            this.label22.Name = "label22";
            this.label22.RightToLeft = RightToLeft.Yes;
            this.label22.Size = new Size(73, 29);
            this.label22.TabIndex = 58;
            this.label22.Text = "تعداد وارده";
            // 
            // amaniOutPriceTxt
            // 
            this.amaniOutPriceTxt.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.amaniOutPriceTxt.BorderStyle = BorderStyle.FixedSingle;
            this.amaniOutPriceTxt.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.amaniOutPriceTxt.ForeColor = Color.Black;
            this.amaniOutPriceTxt.Location = new Point(257, 28);
            this.amaniOutPriceTxt.Name = "amaniOutPriceTxt";
            this.amaniOutPriceTxt.RightToLeft = RightToLeft.Yes;
            this.amaniOutPriceTxt.Size = new Size(128, 29);
            this.amaniOutPriceTxt.TabIndex = 50;
            this.amaniOutPriceTxt.Text = "0";
            this.amaniOutPriceTxt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // amaniOutQuantityTxt
            // 
            this.amaniOutQuantityTxt.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.amaniOutQuantityTxt.BorderStyle = BorderStyle.FixedSingle;
            this.amaniOutQuantityTxt.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.amaniOutQuantityTxt.ForeColor = Color.Black;
            this.amaniOutQuantityTxt.Location = new Point(385, 28);
            this.amaniOutQuantityTxt.Name = "amaniOutQuantityTxt";
            this.amaniOutQuantityTxt.RightToLeft = RightToLeft.Yes;
            this.amaniOutQuantityTxt.Size = new Size(120, 29);
            this.amaniOutQuantityTxt.TabIndex = 51;
            this.amaniOutQuantityTxt.Text = "0";
            this.amaniOutQuantityTxt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.BackColor = Color.Transparent;
            this.label26.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label26.ForeColor = Color.Black;
            this.label26.Location = new Point(515, -1);
            this.label26.Name = "label26";
            this.label26.RightToLeft = RightToLeft.Yes;
            this.label26.Size = new Size(86, 29);
            this.label26.TabIndex = 59;
            this.label26.Text = "قیمت وارده";
            // 
            // label27
            // 
            this.label27.BackColor = Color.Transparent;
            this.label27.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label27.ForeColor = Color.Black;
            this.label27.Location = new Point(145, -1);
            this.label27.Name = "label27";
            this.label27.RightToLeft = RightToLeft.Yes;
            this.label27.Size = new Size(86, 29);
            this.label27.TabIndex = 63;
            this.label27.Text = "تعداد مانده";
            // 
            // amaniInPriceTxt
            // 
            this.amaniInPriceTxt.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.amaniInPriceTxt.BorderStyle = BorderStyle.FixedSingle;
            this.amaniInPriceTxt.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.amaniInPriceTxt.ForeColor = Color.Black;
            this.amaniInPriceTxt.Location = new Point(505, 28);
            this.amaniInPriceTxt.Name = "amaniInPriceTxt";
            this.amaniInPriceTxt.RightToLeft = RightToLeft.Yes;
            this.amaniInPriceTxt.Size = new Size(120, 29);
            this.amaniInPriceTxt.TabIndex = 52;
            this.amaniInPriceTxt.Text = "0";
            this.amaniInPriceTxt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.BackColor = Color.Transparent;
            this.label30.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label30.ForeColor = Color.Black;
            this.label30.Location = new Point(401, -1);
            this.label30.Name = "label30";
            this.label30.RightToLeft = RightToLeft.Yes;
            this.label30.Size = new Size(86, 29);
            this.label30.TabIndex = 60;
            this.label30.Text = "تعداد خروجی";
            // 
            // amaniRemainQuantityTxt
            // 
            this.amaniRemainQuantityTxt.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.amaniRemainQuantityTxt.BorderStyle = BorderStyle.FixedSingle;
            this.amaniRemainQuantityTxt.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.amaniRemainQuantityTxt.ForeColor = Color.Black;
            this.amaniRemainQuantityTxt.Location = new Point(129, 28);
            this.amaniRemainQuantityTxt.Name = "amaniRemainQuantityTxt";
            this.amaniRemainQuantityTxt.RightToLeft = RightToLeft.Yes;
            this.amaniRemainQuantityTxt.Size = new Size(128, 29);
            this.amaniRemainQuantityTxt.TabIndex = 62;
            this.amaniRemainQuantityTxt.Text = "0";
            this.amaniRemainQuantityTxt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // amaniInQuantityTxt
            // 
            this.amaniInQuantityTxt.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.amaniInQuantityTxt.BorderStyle = BorderStyle.FixedSingle;
            this.amaniInQuantityTxt.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.amaniInQuantityTxt.ForeColor = Color.Black;
            this.amaniInQuantityTxt.Location = new Point(625, 28);
            this.amaniInQuantityTxt.Name = "amaniInQuantityTxt";
            this.amaniInQuantityTxt.RightToLeft = RightToLeft.Yes;
            this.amaniInQuantityTxt.Size = new Size(120, 29);
            this.amaniInQuantityTxt.TabIndex = 53;
            this.amaniInQuantityTxt.Text = "0";
            this.amaniInQuantityTxt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label34.ForeColor = Color.Black;
            this.label34.Location = new Point(275, -1);
            this.label34.Name = "label34";
            this.label34.RightToLeft = RightToLeft.Yes;
            this.label34.Size = new Size(86, 29);
            this.label34.TabIndex = 61;
            this.label34.Text = "قیمت خروجی";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.label11);
            this.groupPanel2.Controls.Add(this.label12);
            this.groupPanel2.Controls.Add(this.label13);
            this.groupPanel2.Controls.Add(this.label14);
            this.groupPanel2.Controls.Add(this.label15);
            this.groupPanel2.Controls.Add(this.label17);
            this.groupPanel2.Controls.Add(this.label19);
            this.groupPanel2.Controls.Add(this.label20);
            this.groupPanel2.Controls.Add(this.label18);
            this.groupPanel2.Controls.Add(this.label3);
            this.groupPanel2.Controls.Add(this.label4);
            this.groupPanel2.Controls.Add(this.label8);
            this.groupPanel2.Controls.Add(this.label5);
            this.groupPanel2.Controls.Add(this.label16);
            this.groupPanel2.Controls.Add(this.label7);
            this.groupPanel2.Controls.Add(this.label6);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Font = new Font("B Traffic", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel2.Location = new Point(3, 100);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(1012, 90);
            this.groupPanel2.Style.BackColor = Color.White;
            this.groupPanel2.Style.BackColor2 = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 66;
            this.groupPanel2.Text = "مانده نهایی";
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(732, 0);
            this.label11.Name = "label11";
            this.label11.RightToLeft = RightToLeft.Yes;
            this.label11.Size = new Size(139, 29);
            this.label11.TabIndex = 67;
            this.label11.Text = "قیمت موجودی اول دوره";
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point(20, 0);
            this.label12.Name = "label12";
            this.label12.RightToLeft = RightToLeft.Yes;
            this.label12.Size = new Size(86, 29);
            this.label12.TabIndex = 73;
            this.label12.Text = "قیمت مانده";
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(648, 0);
            this.label13.Name = "label13";
            this.label13.RightToLeft = RightToLeft.Yes;
            this.label13.Size = new Size(73, 29);
            this.label13.TabIndex = 68;
            this.label13.Text = "تعداد وارده";
            // 
            // label14
            // 
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new Point(867, 0);
            this.label14.Name = "label14";
            this.label14.RightToLeft = RightToLeft.Yes;
            this.label14.Size = new Size(142, 29);
            this.label14.TabIndex = 66;
            this.label14.Text = "تعداد موجودی اول دوره";
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new Point(515, 0);
            this.label15.Name = "label15";
            this.label15.RightToLeft = RightToLeft.Yes;
            this.label15.Size = new Size(86, 29);
            this.label15.TabIndex = 69;
            this.label15.Text = "قیمت وارده";
            // 
            // label17
            // 
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label17.ForeColor = Color.Black;
            this.label17.Location = new Point(145, 0);
            this.label17.Name = "label17";
            this.label17.RightToLeft = RightToLeft.Yes;
            this.label17.Size = new Size(86, 29);
            this.label17.TabIndex = 72;
            this.label17.Text = "تعداد مانده";
            // 
            // label19
            // 
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label19.ForeColor = Color.Black;
            this.label19.Location = new Point(401, 0);
            this.label19.Name = "label19";
            this.label19.RightToLeft = RightToLeft.Yes;
            this.label19.Size = new Size(86, 29);
            this.label19.TabIndex = 70;
            this.label19.Text = "تعداد خروجی";
            // 
            // label20
            // 
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label20.ForeColor = Color.Black;
            this.label20.Location = new Point(275, 0);
            this.label20.Name = "label20";
            this.label20.RightToLeft = RightToLeft.Yes;
            this.label20.Size = new Size(86, 29);
            this.label20.TabIndex = 71;
            this.label20.Text = "قیمت خروجی";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupPanel1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1018, 40);
            this.panel2.TabIndex = 0;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // code
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.code.DefaultCellStyle = dataGridViewCellStyle4;
            this.code.HeaderText = "کد کالا";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 80;
            // 
            // name
            // 
            dataGridViewCellStyle5.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle5;
            this.name.HeaderText = "نام کالا";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 205;
            // 
            // adQuantity_1
            // 
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.adQuantity_1.DefaultCellStyle = dataGridViewCellStyle6;
            this.adQuantity_1.HeaderText = "تعداد موجودی اول دوره";
            this.adQuantity_1.Name = "adQuantity_1";
            this.adQuantity_1.ReadOnly = true;
            this.adQuantity_1.Width = 120;
            // 
            // adUniqPrice_1
            // 
            dataGridViewCellStyle7.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.adUniqPrice_1.DefaultCellStyle = dataGridViewCellStyle7;
            this.adUniqPrice_1.HeaderText = "فی موجودی اول دوره";
            this.adUniqPrice_1.Name = "adUniqPrice_1";
            this.adUniqPrice_1.ReadOnly = true;
            this.adUniqPrice_1.Visible = false;
            this.adUniqPrice_1.Width = 120;
            // 
            // adTotalPrice_1
            // 
            dataGridViewCellStyle8.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.adTotalPrice_1.DefaultCellStyle = dataGridViewCellStyle8;
            this.adTotalPrice_1.HeaderText = "قیمت موجودی اول دوره";
            this.adTotalPrice_1.Name = "adTotalPrice_1";
            this.adTotalPrice_1.ReadOnly = true;
            this.adTotalPrice_1.Width = 120;
            // 
            // inQuantity_1
            // 
            dataGridViewCellStyle9.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.inQuantity_1.DefaultCellStyle = dataGridViewCellStyle9;
            this.inQuantity_1.HeaderText = "تعداد وارده";
            this.inQuantity_1.Name = "inQuantity_1";
            this.inQuantity_1.ReadOnly = true;
            this.inQuantity_1.Width = 120;
            // 
            // inUniqPrice_1
            // 
            dataGridViewCellStyle10.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.inUniqPrice_1.DefaultCellStyle = dataGridViewCellStyle10;
            this.inUniqPrice_1.HeaderText = "فی وارده";
            this.inUniqPrice_1.Name = "inUniqPrice_1";
            this.inUniqPrice_1.ReadOnly = true;
            this.inUniqPrice_1.Visible = false;
            this.inUniqPrice_1.Width = 120;
            // 
            // inTotalPrice_1
            // 
            dataGridViewCellStyle11.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.inTotalPrice_1.DefaultCellStyle = dataGridViewCellStyle11;
            this.inTotalPrice_1.HeaderText = "جمع قیمت وارده";
            this.inTotalPrice_1.Name = "inTotalPrice_1";
            this.inTotalPrice_1.ReadOnly = true;
            this.inTotalPrice_1.Width = 120;
            // 
            // outQuantity_1
            // 
            dataGridViewCellStyle12.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle12.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.outQuantity_1.DefaultCellStyle = dataGridViewCellStyle12;
            this.outQuantity_1.HeaderText = "تعداد خروجی";
            this.outQuantity_1.Name = "outQuantity_1";
            this.outQuantity_1.ReadOnly = true;
            this.outQuantity_1.Width = 120;
            // 
            // outUniqPrice_1
            // 
            dataGridViewCellStyle13.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle13.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.outUniqPrice_1.DefaultCellStyle = dataGridViewCellStyle13;
            this.outUniqPrice_1.HeaderText = "فی خروجی ب.ت.ش";
            this.outUniqPrice_1.Name = "outUniqPrice_1";
            this.outUniqPrice_1.ReadOnly = true;
            this.outUniqPrice_1.Visible = false;
            this.outUniqPrice_1.Width = 120;
            // 
            // outTotalPrice_1
            // 
            dataGridViewCellStyle14.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle14.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.outTotalPrice_1.DefaultCellStyle = dataGridViewCellStyle14;
            this.outTotalPrice_1.HeaderText = "جمع قیمت خروجی ب.ت.ش";
            this.outTotalPrice_1.Name = "outTotalPrice_1";
            this.outTotalPrice_1.ReadOnly = true;
            this.outTotalPrice_1.Width = 120;
            // 
            // manQuantity_1
            // 
            dataGridViewCellStyle15.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle15.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.manQuantity_1.DefaultCellStyle = dataGridViewCellStyle15;
            this.manQuantity_1.HeaderText = "تعداد مانده";
            this.manQuantity_1.Name = "manQuantity_1";
            this.manQuantity_1.ReadOnly = true;
            this.manQuantity_1.Width = 120;
            // 
            // manUniqPrice_1
            // 
            dataGridViewCellStyle16.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle16.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.manUniqPrice_1.DefaultCellStyle = dataGridViewCellStyle16;
            this.manUniqPrice_1.HeaderText = "فی مانده";
            this.manUniqPrice_1.Name = "manUniqPrice_1";
            this.manUniqPrice_1.ReadOnly = true;
            this.manUniqPrice_1.Visible = false;
            this.manUniqPrice_1.Width = 120;
            // 
            // manTotalPrice_1
            // 
            dataGridViewCellStyle17.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle17.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.manTotalPrice_1.DefaultCellStyle = dataGridViewCellStyle17;
            this.manTotalPrice_1.HeaderText = "قیمت مانده";
            this.manTotalPrice_1.Name = "manTotalPrice_1";
            this.manTotalPrice_1.ReadOnly = true;
            this.manTotalPrice_1.Width = 120;
            // 
            // outPrice
            // 
            dataGridViewCellStyle18.Font = new Font("B Mitra", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.outPrice.DefaultCellStyle = dataGridViewCellStyle18;
            this.outPrice.HeaderText = "مبلغ فروش (فاکتورها)";
            this.outPrice.Name = "outPrice";
            this.outPrice.ReadOnly = true;
            // 
            // kharidAverage
            // 
            dataGridViewCellStyle19.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.kharidAverage.DefaultCellStyle = dataGridViewCellStyle19;
            this.kharidAverage.HeaderText = "میانگین خرید";
            this.kharidAverage.Name = "kharidAverage";
            this.kharidAverage.ReadOnly = true;
            // 
            // bts
            // 
            dataGridViewCellStyle20.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.bts.DefaultCellStyle = dataGridViewCellStyle20;
            this.bts.HeaderText = "بهای تمام شده کالای فروش رفته";
            this.bts.Name = "bts";
            this.bts.ReadOnly = true;
            this.bts.Width = 120;
            // 
            // serial
            // 
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.serial.DefaultCellStyle = dataGridViewCellStyle21;
            this.serial.HeaderText = "سریال";
            this.serial.Name = "serial";
            this.serial.ReadOnly = true;
            // 
            // brand
            // 
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.brand.DefaultCellStyle = dataGridViewCellStyle22;
            this.brand.HeaderText = "برند";
            this.brand.Name = "brand";
            this.brand.ReadOnly = true;
            // 
            // group
            // 
            dataGridViewCellStyle23.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.group.DefaultCellStyle = dataGridViewCellStyle23;
            this.group.HeaderText = "دسته";
            this.group.Name = "group";
            this.group.ReadOnly = true;
            // 
            // forooshArzPrice
            // 
            dataGridViewCellStyle24.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.forooshArzPrice.DefaultCellStyle = dataGridViewCellStyle24;
            this.forooshArzPrice.HeaderText = "نرخ فروش ارزی";
            this.forooshArzPrice.Name = "forooshArzPrice";
            this.forooshArzPrice.ReadOnly = true;
            // 
            // arz
            // 
            dataGridViewCellStyle25.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.arz.DefaultCellStyle = dataGridViewCellStyle25;
            this.arz.HeaderText = "ارز";
            this.arz.Name = "arz";
            this.arz.ReadOnly = true;
            // 
            // CardexMR2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 707);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "CardexMR2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کاردکس مقداری ریالی - مشاهده کالاها";
            this.Activated += new EventHandler(this.CardexMR2_Activated);
            this.Load += new EventHandler(this.CardexMR1_Load);
            this.Shown += new EventHandler(this.CardexMR2_Shown);
            this.ResizeEnd += new EventHandler(this.CardexMR2_ResizeEnd);
            this.SizeChanged += new EventHandler(this.CardexMR2_SizeChanged);
            this.KeyDown += new KeyEventHandler(this.CardexMR2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each product row holds raw values in cell Tags and formatted text in cell Values.
        /// </summary>
        private DataGridViewX grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar ProgressBar1;
        private GroupPanel groupPanel1;
        private Label label2;
        private Label label1;
        /// <summary>
        /// label3 to label8 show outgoing, incoming and opening totals; their Tags hold the
        /// unrounded sums that CalcTotal recomputes.
        /// </summary>
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        /// <summary>
        /// label16 and label18 show the derived closing quantity and value.
        /// </summary>
        private Label label16;
        private Label label18;
        private ToolStripLabel toolStripButton2;
        private ToolStripTextBox texBox1;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton5;
        private PageSetupDialog pageSetupDialog1;
        private Panel panel1;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton toolStripButton6;
        private ToolStripMenuItem میانگینخریدToolStripMenuItem;
        private ToolStripMenuItem بهایتمامشدهToolStripMenuItem;
        private ToolStripMenuItem دستهکالاToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton7;
        private GroupPanel groupPanel2;
        private GroupPanel groupPanel3;
        /// <summary>
        /// These labels show the consignment totals held in the amani fields; their Tags keep the
        /// unrounded numbers.
        /// </summary>
        private Label amaniRemainPriceTxt;
        private Label label21;
        private Label label22;
        private Label amaniOutPriceTxt;
        private Label amaniOutQuantityTxt;
        private Label label26;
        private Label label27;
        private Label amaniInPriceTxt;
        private Label label30;
        private Label amaniRemainQuantityTxt;
        private Label amaniInQuantityTxt;
        private Label label34;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label17;
        private Label label19;
        private Label label20;
        /// <summary>
        /// Hidden column holding the product key as text; the detail form and the per-row queries
        /// read it.
        /// </summary>
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn adQuantity_1;
        private DataGridViewTextBoxColumn adUniqPrice_1;
        private DataGridViewTextBoxColumn adTotalPrice_1;
        private DataGridViewTextBoxColumn inQuantity_1;
        private DataGridViewTextBoxColumn inUniqPrice_1;
        private DataGridViewTextBoxColumn inTotalPrice_1;
        private DataGridViewTextBoxColumn outQuantity_1;
        private DataGridViewTextBoxColumn outUniqPrice_1;
        private DataGridViewTextBoxColumn outTotalPrice_1;
        private DataGridViewTextBoxColumn manQuantity_1;
        private DataGridViewTextBoxColumn manUniqPrice_1;
        private DataGridViewTextBoxColumn manTotalPrice_1;
        /// <summary>
        /// Filled only in CardexMR2_Shown from the invoice sales query, so a reload through
        /// Activated leaves it empty.
        /// </summary>
        private DataGridViewTextBoxColumn outPrice;
        /// <summary>
        /// Filled by the purchase-average menu item; until then it shows the 0 written by
        /// SubmitResult.
        /// </summary>
        private DataGridViewTextBoxColumn kharidAverage;
        /// <summary>
        /// Empty until the cost-of-goods-sold menu item fills it.
        /// </summary>
        private DataGridViewTextBoxColumn bts;
        private DataGridViewTextBoxColumn serial;
        private DataGridViewTextBoxColumn brand;
        private DataGridViewTextBoxColumn group;
        private DataGridViewTextBoxColumn forooshArzPrice;
        private DataGridViewTextBoxColumn arz;
    }
}
