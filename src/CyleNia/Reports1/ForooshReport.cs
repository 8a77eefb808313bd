/*
 * Builds a per-product sales report for a date range and shows it in a grid that can be searched,
 * printed or exported. The constructor stores the two date strings, Load shows them, and Shown
 * runs GetInfo. GetInfo lists the products sold in the range, computes each product's sale totals,
 * stock, last purchase price, average purchase price and last purchase-request prices, and loads
 * all of it into grid1. Each numeric cell keeps its raw number in Tag and its formatted text in
 * Value. PrintA4 reads the Tags of the visible rows back into a table for the report, and a
 * double-click or Enter opens the stock card for the current row.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using Stimulsoft.Report;
using Public;

namespace CyleNia.Reports1
{
    public partial class ForooshReport : Form
    {

        /// <summary>
        /// Start and end of the report range. They are used as text in every date comparison in the
        /// SQL below and are passed to the printed report.
        /// </summary>
        string date1;
        string date2;

        /// <summary>
        /// Takes the range as given; nothing here checks it. The fields are set before
        /// InitializeComponent so Load can show them.
        /// </summary>
        public ForooshReport(string date1, string date2)
        {
            this.date1 = date1;
            this.date2 = date2;
            InitializeComponent();
        }

        private void ForooshReport_Load(object sender, EventArgs e)
        {
            // Applies the shared grid styling and appends the fiscal period and user name to the
            // window title before the dates are shown.
            Public.Class1 Function = new Public.Class1();
            Function.GridTemplate(grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            label2.Text = date1;
            label3.Text = date2;
        }

        /// <summary>
        /// Prints only rows that are still visible, so the current search filter decides what is
        /// printed. type picks the report layout: "withSood" or "noSood".
        /// </summary>
        private void PrintA4(string type)
        {
            try
            {
                // The column names must match the fields the report layouts use; rows are copied
                // from grid1 into this table.
                DataTable printTable1 = new DataTable();
                printTable1.Columns.Add("serial", typeof(string));
                printTable1.Columns.Add("name", typeof(string));
                printTable1.Columns.Add("BarCode1", typeof(string));
                printTable1.Columns.Add("minForooshPrice", typeof(double));
                printTable1.Columns.Add("lastPriceForooshUntilDate", typeof(double));
                printTable1.Columns.Add("lastPriceForoosh", typeof(double));
                printTable1.Columns.Add("forooshQuantity", typeof(double));
                printTable1.Columns.Add("forooshTotalPrice", typeof(double));
                printTable1.Columns.Add("lastKharidPrice", typeof(double));
                printTable1.Columns.Add("totalPriceKharid", typeof(double));
                printTable1.Columns.Add("averageKharidPrice", typeof(double));
                printTable1.Columns.Add("totalKharidAverage", typeof(double));
                printTable1.Columns.Add("sz", typeof(string));
                printTable1.Columns.Add("mojoodiNow", typeof(string));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1.Rows[i].Visible)
                    {
                        DataRow row1 = printTable1.NewRow();
                        row1["serial"] = grid1["serial", i].Value.ToString();
                        // Uses only the first barcode returned for the product's pk, which is read
                        // from the hidden pk column.
                        var barcodes = Class1.GetProoductBarcodes(Convert.ToInt64(grid1["pk", i].Value));
                        row1["BarCode1"] = barcodes[0];
                        row1["name"] = grid1["name", i].Value.ToString();
                        // Numbers come from the cell Tag, which holds the raw value; Value holds
                        // the formatted text and would not convert back cleanly.
                        row1["forooshQuantity"] = Convert.ToDouble(grid1["forooshQuantity", i].Tag);
                        row1["minForooshPrice"] = Convert.ToDouble(grid1["minForooshPrice", i].Tag);
                        row1["lastPriceForooshUntilDate"] = Convert.ToDouble(grid1["lastPriceForooshUntilDate", i].Tag);
                        row1["lastPriceForoosh"] = Convert.ToDouble(grid1["lastPriceForoosh", i].Tag);
                        row1["forooshTotalPrice"] = Convert.ToDouble(grid1["forooshTotalPrice", i].Tag);
                        row1["lastKharidPrice"] = Convert.ToDouble(grid1["lastKharidPrice", i].Tag);
                        row1["totalPriceKharid"] = Convert.ToDouble(grid1["totalPriceKharid", i].Tag);
                        row1["averageKharidPrice"] = Convert.ToDouble(grid1["averageKharidPrice", i].Tag);
                        row1["totalKharidAverage"] = Convert.ToDouble(grid1["totalKharidAverage", i].Tag);
                        // The profit column and the current stock are printed as their display
                        // text, so the formatting from GetInfo is kept.
                        row1["sz"] = grid1["soodLastKF", i].Value.ToString();
                        row1["mojoodiNow"] = grid1["mojoodiNow", i].Value.ToString();
                        printTable1.Rows.Add(row1);
                    }
                }
                // The table is registered before a layout is loaded, and the date variables are
                // set only after Compile. A type other than the two known ones loads no layout
                // file.
                StiReport rep = new StiReport();
                rep.RegData(printTable1);
                Stimulsoft.Report.Viewer.StiViewerControl pre = new Stimulsoft.Report.Viewer.StiViewerControl();
                pre.Report = rep;
                if (type == "withSood")
                {
                    rep.Load(Application.StartupPath + @"\print\cylenia\forooshReport1.mrt");
                }
                if (type == "noSood")
                {
                    rep.Load(Application.StartupPath + @"\print\cylenia\ForooshReport1NoSZ.mrt");
                }
                rep.Compile();
                // The report returned here is the one that gets the date variables; the preview
                // shows the report it was given before this line.
                rep = Class1.SetBarcodeType(rep, "BarCode1");
                rep["date1"] = date1;
                rep["date2"] = date2;
                pre.Report.Show(this);

            }
            catch (Exception ex)
            {

                // Any failure, such as a missing layout file or an empty cell, is shown as a plain
                // message and stops the print.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the stock card for the product in the current row, but only if the user has the
        /// named access right. An empty grid does nothing.
        /// </summary>
        private void GotoNextLevel()
        {
            if (grid1.Rows.Count > 0)
            {
                if (Class1.HasAccess("SoorathesabeAshkhas"))
                {
                    DataTable dtContacts = new DataTable();
                    // Collects the pk of every contact in the current fiscal period and hands them
                    // to the stock card along with the product.
                    dtContacts = DBManagement.MainAction.PublicSelect("select pk from contacts where  fpCode = " + PublicVars.fpCode);

                    ArrayList list = new ArrayList();
                    for (int i = 0; i < dtContacts.Rows.Count; i++)
                    {
                        list.Add(dtContacts.Rows[i]["pk"]);
                    }
                    DataTable tolid = new DataTable();
                    // The fixed dates span the whole range used across this code, so the card
                    // shows the product's full history and ignores the report range.
                    Reports.SelleTra.CardexOneProductGrid cardex = new Reports.SelleTra.CardexOneProductGrid(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString())
                    , "1300/01/01", "1450/01/01", list, true, tolid, true);
                    cardex.ShowDialog();
                }
                else
                {
                    // Shown when the user lacks the access right; the card is not opened.
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Fills grid1 in two passes. First it builds one dtGrid row per product, with several
        /// queries per product. Then it copies dtGrid into the grid, putting raw values in Tag and
        /// formatted text in Value.
        /// </summary>
        private void GetInfo()
        {
            // Kept outside the try so the catch can report the index of the product being
            // processed when an error occurs.
            int i = 0;
            try
            {
                Public.Class1 Function = new Public.Class1();
                // Computed once and passed to every per-product call to proccessNoDepo, so the
                // count is not read again for each product.
                long TolidCount = Function.TolidRowsCount();
                DataTable dtGrid = new DataTable();
                dtGrid.Columns.Add("pk", typeof(string));
                dtGrid.Columns.Add("serial", typeof(string));
                dtGrid.Columns.Add("minForooshPrice", typeof(double));
                dtGrid.Columns.Add("lastPriceForoosh", typeof(double));
                dtGrid.Columns.Add("name", typeof(string));
                dtGrid.Columns.Add("forooshQuantity", typeof(double));
                dtGrid.Columns.Add("forooshTotalPrice", typeof(double));
                dtGrid.Columns.Add("lastPriceForooshUntilDate", typeof(double));
                dtGrid.Columns.Add("lastKharidPrice", typeof(double));
                dtGrid.Columns.Add("totalPriceKharid", typeof(double));
                dtGrid.Columns.Add("averageKharidPrice", typeof(double));
                // This column is named totalKaridAverage, without the h; the copy into the grid's
                // totalKharidAverage column must use this spelling.
                dtGrid.Columns.Add("totalKaridAverage", typeof(double));
                dtGrid.Columns.Add("mojoodiNow", typeof(double));
                dtGrid.Columns.Add("mojoodiToReport", typeof(double));
                dtGrid.Columns.Add("lastMinForooshTime", typeof(string));
                dtGrid.Columns.Add("soodLastKF", typeof(string));
                dtGrid.Columns.Add("lastEstelam", typeof(double));
                dtGrid.Columns.Add("lastEstelamDate", typeof(string));
                dtGrid.Columns.Add("lastEstelamSZ", typeof(string));
                dtGrid.Columns.Add("lastEstelamMinPrice", typeof(double));
                dtGrid.Columns.Add("lastEstelamMinPriceSZ", typeof(string));

                progressBar1.Visible = true;
                // The progress bar is shown during the loop and hidden on every normal exit,
                // including when no product was sold.
                DataTable dt = new DataTable();
                // Lists each type-1 product that appears on a sale invoice ('foroosh' or 'cylenia')
                // within the range, once per product and ordered by name. Every later column is
                // computed per product from this list.
                dt = DBManagement.MainAction.PublicSelect("select distinct(productPK) as productPK,products.name,products.serialNo,products.minForooshPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join products on products.pk = factorBody.productPK where factorHeader.date >= '" + SqlLiteral(date1) + "' and factorHeader.date <= '" + SqlLiteral(date2) + "' and factorHeader.fpCode = " + PublicVars.fpCode + " and products.type = 1 and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia') order by name");
                if (dt.Rows.Count < 1)
                {
                    progressBar1.Visible = false;
                    return;
                }
                // One step per product; Value is set to the index before the product is processed,
                // so it never reaches Maximum.
                progressBar1.Maximum = dt.Rows.Count;
                DataTable dt1 = new DataTable();
                DataTable dt2 = new DataTable();
                DataTable dt3 = new DataTable();
                for (int count = 0; count < dt.Rows.Count; count++)
                {
                    i = count;
                    progressBar1.Value = count;
                    DataRow drDtGrid = dtGrid.NewRow();
                    drDtGrid["serial"] = dt.Rows[count]["serialNo"].ToString();
                    drDtGrid["pk"] = dt.Rows[count]["productPK"].ToString();
                    drDtGrid["name"] = dt.Rows[count]["name"].ToString();
                    drDtGrid["minForooshPrice"] = dt.Rows[count]["minForooshPrice"].ToString();
                    // Last sale price at any time, unlike the next value, which only counts sales
                    // up to the report end date.
                    drDtGrid["lastPriceForoosh"] = Class1.GetPriceLastForoosh(Convert.ToInt64(dt.Rows[count]["productPK"]), PublicVars.fpCode)[0];
                    drDtGrid["lastPriceForooshUntilDate"] = Class1.GetPriceLastForooshUntilDate(Convert.ToInt64(dt.Rows[count]["productPK"]), PublicVars.fpCode, date2);
                    // Current stock across the full date range, without splitting it by depot.
                    drDtGrid["mojoodiNow"] = Reports.Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(dt.Rows[count]["productPK"]), "1300/01/01", "1450/01/01", PublicVars.fpCode);
                    DataView dvMojoodiDate2 = new DataView();
                    // The stock balance on the report end date is taken from the running balance
                    // in the last row of the processed stock card.
                    dvMojoodiDate2 = Reports.Cardex.Cardex.proccessNoDepo(Convert.ToInt64(dt.Rows[count]["productPK"]), "1300/01/01", date2,PublicVars.fpCode,TolidCount);
                    drDtGrid["mojoodiToReport"] = dvMojoodiDate2[dvMojoodiDate2.Count - 1]["mandehquantity"];
                    DataTable maxTime = new DataTable();
                    // The newest history row is taken to be the one with the largest pk. Its date
                    // and time become the time of the last minimum-price change, or an empty
                    // string if there is no such row.
                    maxTime = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from ProductsMinForooshPriceHistory where productPK =  " + dt.Rows[count]["productPK"] + " and fpCode = " + PublicVars.fpCode);
                    if (maxTime.Rows.Count > 0)
                    {
                        DataTable maxTime1 = new DataTable();
                        maxTime1 = DBManagement.MainAction.PublicSelect("select date,time from ProductsMinForooshPriceHistory where fpCode = " + PublicVars.fpCode + " and pk = " + maxTime.Rows[0]["maxPK"]);
                        if (maxTime1.Rows.Count > 0)
                            drDtGrid["lastMinForooshTime"] = maxTime1.Rows[0]["date"] + " " + maxTime1.Rows[0]["time"];
                        else
                            drDtGrid["lastMinForooshTime"] = "";
                    }
                    else
                        drDtGrid["lastMinForooshTime"] = "";
                    dt1.Rows.Clear();
                    dt2.Rows.Clear();
                    dt3.Rows.Clear();
                    // Total sold quantity and amount for the product within the range, counting
                    // only the two sale invoice types.
                    dt1 = DBManagement.MainAction.PublicSelect("select sum(quantity) as quantity,sum(totalPrice2) as totalPriceForoosh from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorHeader.date >= '" + SqlLiteral(date1) + "' and factorHeader.date <= '" + SqlLiteral(date2) + "' and factorHeader.fpCode = " + PublicVars.fpCode + " and productPK = " + dt.Rows[count]["productPK"] + " and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia')");
                    // With no matching rows, the sums come back as DBNull, and those values go
                    // into the row as they are.
                    drDtGrid["forooshQuantity"] = dt1.Rows[0]["quantity"];
                    drDtGrid["forooshTotalPrice"] = dt1.Rows[0]["totalPriceForoosh"];
                    double totalPriceKharid = 0;
                    // Finds the latest purchase or opening-stock invoice date on or before the end
                    // date, then dt3 reads the lines from that date. Only dt3's first row is used.
                    dt2 = DBManagement.MainAction.PublicSelect("select max(factorHeader.date) as maxDate from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorHeader.date <= '" + SqlLiteral(date2) + "' and factorHeader.fpCode = " + PublicVars.fpCode + " and productPK = " + dt.Rows[count]["productPK"] + " and (factorHeader.factorType = 'kharid' or factorHeader.factorType ='avaledore')");
                    dt3 = DBManagement.MainAction.PublicSelect("select factorBody.quantity,factorBody.totalPrice2,factorBody.uniqPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorHeader.date <= '" + SqlLiteral(date2) + "' and factorHeader.fpCode = " + PublicVars.fpCode + " and factorHeader.date = '" + SqlLiteral(dt2.Rows[0]["maxDate"].ToString()) + "' and (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'avaledore') and factorBody.productPK = " + dt.Rows[count]["productPK"] + "");

                    // With no purchase line, the last purchase price and its total are both 0.
                    if (dt3.Rows.Count < 1)
                    {
                        totalPriceKharid = 0;
                        drDtGrid["lastKharidPrice"] = 0;
                        drDtGrid["totalPriceKharid"] = 0;
                    }
                    else
                    {
                        totalPriceKharid = Convert.ToDouble(dt3.Rows[0]["totalPrice2"]);
                        // The unit cost is the line total divided by its quantity. For example,
                        // 1,200,000 over 10 gives 120,000, and with 3 sold the purchase total is 3
                        // × 120,000 = 360,000.
                        drDtGrid["lastKharidPrice"] = Math.Round(Convert.ToDouble(dt3.Rows[0]["totalPrice2"]) / Convert.ToDouble(dt3.Rows[0]["quantity"]));
                        drDtGrid["totalPriceKharid"] = Math.Round(Convert.ToDouble(dt1.Rows[0]["quantity"]) * (Convert.ToDouble(dt3.Rows[0]["totalPrice2"]) / Convert.ToDouble(dt3.Rows[0]["quantity"])));
                    }
                    // Profit is (last sale price up to the end date − last purchase price) ×
                    // quantity sold, followed by the markup percent. For example, 150,000 and
                    // 120,000 with 3 sold give 90,000 and 150,000×100/120,000−100 = 25%.
                    drDtGrid["soodLastKF"] = Class1.money(Convert.ToString((Convert.ToDouble(drDtGrid["lastPriceForooshUntilDate"]) - Convert.ToDouble(drDtGrid["lastKharidPrice"])) * Convert.ToDouble(drDtGrid["forooshQuantity"]))) + " (" + Math.Round((Convert.ToDouble(drDtGrid["lastPriceForooshUntilDate"]) * 100) / (double)Convert.ToDouble(drDtGrid["lastKharidPrice"]) - 100) + "%)";
                    // Average purchase price from the earliest date up to the report end date,
                    // rounded; it is then multiplied by the quantity sold.
                    drDtGrid["averageKharidPrice"] = Math.Round(Class1.GetAveragePriceKharid(true, 0, Convert.ToInt64(dt.Rows[count]["productPK"]), "1300/01/01", date2, PublicVars.fpCode));
                    drDtGrid["totalKaridAverage"] = Math.Round(Convert.ToDouble(dt1.Rows[0]["quantity"]) * Convert.ToDouble(drDtGrid["averageKharidPrice"]));
                    //گزارش آخرین استعلام
                    double lastEstelamprice = 0;
                    string lastdate = string.Empty;
                    double lastMinPrice = 0;

                    // Reads the manager-chosen price, the request date and the lowest offered
                    // price from the latest purchase request. Each is 0 or empty when nothing is
                    // found.
                    GetLastEstelam(Convert.ToInt64(dt.Rows[count]["productPK"]), out lastEstelamprice, out lastdate, out lastMinPrice);
                    drDtGrid["lastEstelam"] = lastEstelamprice;
                    drDtGrid["lastEstelamDate"] = lastdate;
                    drDtGrid["lastEstelamMinPrice"] = lastMinPrice;
                    // The same profit and percent formula as soodLastKF, with the manager's
                    // request price in place of the last purchase price.
                    drDtGrid["lastEstelamSZ"] = Class1.money(Convert.ToString((Convert.ToDouble(drDtGrid["lastPriceForooshUntilDate"]) - Convert.ToDouble(drDtGrid["lastEstelam"])) * Convert.ToDouble(drDtGrid["forooshQuantity"]))) + " (" + Math.Round((Convert.ToDouble(drDtGrid["lastPriceForooshUntilDate"]) * 100) / (double)Convert.ToDouble(drDtGrid["lastEstelam"]) - 100) + "%)";
                    // The same formula again, using the lowest offered price from the latest
                    // request.
                    drDtGrid["lastEstelamMinPriceSZ"] = Class1.money(Convert.ToString((Convert.ToDouble(drDtGrid["lastPriceForooshUntilDate"]) - Convert.ToDouble(drDtGrid["lastEstelamMinPrice"])) * Convert.ToDouble(drDtGrid["forooshQuantity"]))) + " (" + Math.Round((Convert.ToDouble(drDtGrid["lastPriceForooshUntilDate"]) * 100) / (double)Convert.ToDouble(drDtGrid["lastEstelamMinPrice"]) - 100) + "%)";
                    dtGrid.Rows.Add(drDtGrid);
                }
                if (dtGrid.Rows.Count > 0)
                {
                    // Adds all rows in one call, then fills them by index; grid row count equals
                    // dtGrid row index from here on.
                    grid1.Rows.Add(dtGrid.Rows.Count);
                }
                for (int count = 0; count < dtGrid.Rows.Count; count++)
                {
                    grid1["serial", count].Value = dtGrid.Rows[count]["serial"].ToString();
                    grid1["pk", count].Value = dtGrid.Rows[count]["pk"].ToString();
                    grid1["name", count].Value = dtGrid.Rows[count]["name"].ToString();
                    // Each numeric cell gets the raw text in Tag for printing and the
                    // money-formatted text in Value for display.
                    grid1["minForooshPrice", count].Tag = dtGrid.Rows[count]["minForooshPrice"].ToString();
                    grid1["minForooshPrice", count].Value = Class1.money(dtGrid.Rows[count]["minForooshPrice"].ToString());
                    grid1["forooshQuantity", count].Tag = dtGrid.Rows[count]["forooshQuantity"].ToString();
                    grid1["forooshQuantity", count].Value = Class1.money(dtGrid.Rows[count]["forooshQuantity"].ToString());
                    grid1["forooshTotalPrice", count].Tag = dtGrid.Rows[count]["forooshTotalPrice"].ToString();
                    grid1["forooshTotalPrice", count].Value = Class1.money(dtGrid.Rows[count]["forooshTotalPrice"].ToString());
                    grid1["lastPriceForooshUntilDate", count].Tag = dtGrid.Rows[count]["lastPriceForooshUntilDate"].ToString();
                    grid1["lastPriceForooshUntilDate", count].Value = Class1.money(dtGrid.Rows[count]["lastPriceForooshUntilDate"].ToString());
                    grid1["lastKharidPrice", count].Tag = dtGrid.Rows[count]["lastKharidPrice"].ToString();
                    grid1["lastKharidPrice", count].Value = Class1.money(dtGrid.Rows[count]["lastKharidPrice"].ToString());
                    grid1["totalPriceKharid", count].Tag = dtGrid.Rows[count]["totalPriceKharid"].ToString();
                    grid1["totalPriceKharid", count].Value = Class1.money(dtGrid.Rows[count]["totalPriceKharid"].ToString());
                    grid1["averageKharidPrice", count].Tag = dtGrid.Rows[count]["averageKharidPrice"].ToString();
                    grid1["averageKharidPrice", count].Value = Class1.money(dtGrid.Rows[count]["averageKharidPrice"].ToString());
                    grid1["totalKharidAverage", count].Tag = dtGrid.Rows[count]["totalKaridAverage"].ToString();
                    grid1["totalKharidAverage", count].Value = Class1.money(dtGrid.Rows[count]["totalKaridAverage"].ToString());
                    grid1["lastPriceForoosh", count].Tag = dtGrid.Rows[count]["lastPriceForoosh"].ToString();
                    grid1["lastPriceForoosh", count].Value = Class1.money(dtGrid.Rows[count]["lastPriceForoosh"].ToString());
                    grid1["mojoodiNow", count].Tag = dtGrid.Rows[count]["mojoodiNow"].ToString();
                    grid1["mojoodiNow", count].Value = Class1.money(dtGrid.Rows[count]["mojoodiNow"].ToString());
                    grid1["mojoodiToReport", count].Tag = dtGrid.Rows[count]["mojoodiToReport"].ToString();
                    grid1["mojoodiToReport", count].Value = Class1.money(dtGrid.Rows[count]["mojoodiToReport"].ToString());
                    grid1["soodLastKF", count].Tag = dtGrid.Rows[count]["soodLastKF"].ToString();
                    grid1["soodLastKF", count].Value = dtGrid.Rows[count]["soodLastKF"].ToString();
                    // The time of the last minimum-price change is stored as text only and has no
                    // Tag.
                    grid1["lastMinForooshTime", count].Value = dtGrid.Rows[count]["lastMinForooshTime"].ToString();

                    // When no request price was found, the cell shows a plain "0" and the profit
                    // column shows "0" instead of the computed text.
                    if (dtGrid.Rows[count]["lastEstelam"].ToString() != "0")
                    {
                        grid1["lastEstelam", count].Tag = dtGrid.Rows[count]["lastEstelam"].ToString();
                        grid1["lastEstelam", count].Value = Class1.money(dtGrid.Rows[count]["lastEstelam"].ToString());
                        grid1["lastEstelamSZ", count].Value = dtGrid.Rows[count]["lastEstelamSZ"].ToString();
                    }
                    else
                    {
                        grid1["lastEstelam", count].Tag = "0";
                        grid1["lastEstelam", count].Value = "0";
                        grid1["lastEstelamSZ", count].Value = "0";
                    }

                    if (dtGrid.Rows[count]["lastEstelamMinPrice"].ToString() != "0")
                    {
                        grid1["lastEstelamMinPrice", count].Tag = dtGrid.Rows[count]["lastEstelamMinPrice"].ToString();
                        grid1["lastEstelamMinPrice", count].Value = Class1.money(dtGrid.Rows[count]["lastEstelamMinPrice"].ToString());
                        grid1["lastEstelamMinPriceSZ", count].Value = dtGrid.Rows[count]["lastEstelamMinPriceSZ"].ToString();
                    }
                    else
                    {
                        grid1["lastEstelamMinPrice", count].Tag = "0";
                        grid1["lastEstelamMinPrice", count].Value = "0";
                        grid1["lastEstelamMinPriceSZ", count].Value = "0";
                    }
                    // The request date is shown as it is, even when empty.
                    grid1["lastEstelamdate", count].Value = dtGrid.Rows[count]["lastEstelamDate"].ToString();

                    //گزارش آخرین استعلام

                    if ((Convert.ToDouble(dtGrid.Rows[count]["lastEstelamMinPrice"]) < Convert.ToDouble(dtGrid.Rows[count]["lastKharidPrice"]) && Convert.ToDouble(dtGrid.Rows[count]["lastEstelamMinPrice"]) != 0) || (Convert.ToDouble(dtGrid.Rows[count]["lastEstelam"]) < Convert.ToDouble(dtGrid.Rows[count]["lastKharidPrice"]) && Convert.ToDouble(dtGrid.Rows[count]["lastEstelam"]) != 0))
                    {
                        // A row turns light green when either nonzero request price is below the
                        // last purchase price. For example, a lowest offer of 110,000 against a
                        // last purchase of 120,000 marks the row.
                        grid1.Rows[count].DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                }
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                // A second message gives the index of the product being processed when the error
                // occurred; the progress bar stays visible after an error.
                MessageBox.Show(ex.Message);
                MessageBox.Show(i.ToString());
            }
        }


        /// <summary>
        /// Finds the purchase request with the latest date on or before the report end date, and
        /// within that date the line with the latest time. It returns that line's manager-column
        /// price and the lowest price offered on the same request. The return value is always 0;
        /// results come through the out parameters.
        /// </summary>
        private long GetLastEstelam(long productPK, out double lastPrice, out string lastdate, out double lastMinPrice)
        {
            double price = 0;
            string date = string.Empty;
            double minPrice = 0;
            DataTable dtMaxdate = new DataTable();
            dtMaxdate = DBManagement.MainAction.PublicSelect("select max(date) as maxdate from dkheader inner join dkbody on dkheader.pk = dkbody.headerPK where dkbody.productPK = " + productPK + " and date <= '" + SqlLiteral(date2) + "' and dkheader.fpCode = " + PublicVars.fpCode);
            // A max query without grouping returns one row even when nothing matches, so this
            // branch runs anyway, with a null maxdate that becomes empty text.
            if (dtMaxdate.Rows.Count > 0)
            {
                DataTable dtMaxTime = new DataTable();
                // Ordering by time descending and taking the first row picks the latest request
                // line on that date, along with its body and header keys.
                dtMaxTime = DBManagement.MainAction.PublicSelect("select max(time) as maxTime, dkbody.pk as bodyPK,dkheader.pk as headerPK from dkheader inner join dkbody on dkheader.pk = dkbody.headerPK where dkheader.date = '" + SqlLiteral(dtMaxdate.Rows[0]["maxdate"].ToString()) + "' and dkbody.productPK = " + productPK + " and dkheader.fpCode = "+PublicVars.fpCode+" group by time,dkbody.pk,dkheader.pk order by time desc");
                if (dtMaxTime.Rows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    dt = DBManagement.MainAction.PublicSelect("select * from dkbody where pk = " + dtMaxTime.Rows[0]["bodypk"] + " and dkbody.fpCode =  " + PublicVars.fpCode + " and dkbody.productPK = " + productPK);
                    if (dt.Rows.Count > 0)
                    {
                        // The manager price is read only when the line names a manager column.
                        // That column's price row on the same request is used, and otherwise the
                        // price stays 0.
                        if (dt.Rows[0]["managerCol"].ToString() != string.Empty)
                        {
                            DataTable dtPrice = new DataTable();
                            dtPrice = DBManagement.MainAction.PublicSelect("select * from DarkhastKharidCols where colPK = " + dt.Rows[0]["managerCol"] + " and productPK = " + productPK + " and sanadPK = " + dtMaxTime.Rows[0]["headerPK"] + " and fpCode = " + PublicVars.fpCode);
                            price = Convert.ToDouble(dtPrice.Rows[0]["price"]);
                        }

                        DataTable dtMinPrice = new DataTable();
                        // The lowest price offered for this product across all columns of the same
                        // request; a null minimum becomes 0.
                        dtMinPrice = DBManagement.MainAction.PublicSelect("select min(price) as minPrice from DarkhastKharidCols where  productPK = " + productPK + " and sanadPK = " + dtMaxTime.Rows[0]["headerPK"] + " and fpCode = " + PublicVars.fpCode);
                        if (dtMinPrice.Rows.Count > 0)
                        {
                            if (dtMinPrice.Rows[0]["minPrice"] == DBNull.Value)
                                minPrice = 0;
                            else
                                minPrice = Convert.ToDouble(dtMinPrice.Rows[0]["minPrice"]);
                        }
                        else
                        {
                            minPrice = 0;
                        }
                    }
                }
                // The date is taken from the first query even if the later lookups found no line.
                date = dtMaxdate.Rows[0]["maxDate"].ToString();
            }
            lastPrice = price;
            lastdate = date;
            lastMinPrice = minPrice;
            return 0;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL text literal; null becomes
        /// an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The report is built on Shown, not Load, so the form and its progress bar are already on
        /// screen while the queries run.
        /// </summary>
        private void ForooshReport_Shown(object sender, EventArgs e)
        {
            GetInfo();
        }

        /// <summary>
        /// Printing goes through the two drop-down items; clicking the button itself does nothing.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Filters rows by the search text: a row stays visible when its serial or name contains
        /// the trimmed text. An empty box shows every row.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                try
                {
                    // When the last character typed is one yeh form, every occurrence is swapped
                    // for the other form, so the search matches the form the grid text uses.
                    // Setting Text raises this handler again; on that second run the last
                    // character no longer matches, so the handler does not repeat.
                    if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                    {
                        textBox1.Text = textBox1.Text.Replace("ی", "ي");
                        // Setting Text moves the caret to the start, so this puts it back at the
                        // end for further typing.
                        textBox1.Select(textBox1.Text.Length, 1);
                    }
                }
                catch (Exception)
                {

                }
                for (int count = 0; count < grid1.Rows.Count; count++)
                {
                    // The match is a plain case-sensitive Contains on the display text of the two
                    // cells.
                    if (grid1["serial", count].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["name", count].Value.ToString().Contains(textBox1.Text.Trim()))
                        grid1.Rows[count].Visible = true;
                    else
                        grid1.Rows[count].Visible = false;
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Exports grid1 as it is shown, using the shared helper.
            Public.Class1.ExportToExcel(grid1);
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GotoNextLevel();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the same stock card as a double-click.
            if (e.KeyCode == Keys.Return)
            {
                GotoNextLevel();
            }
        }

        private void باستونسودToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the layout that includes the profit column.
            PrintA4("withSood");
        }

        private void بدونستونسودToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the layout without the profit column.
            PrintA4("noSood");
        }

        private void ForooshReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so every key pressed on the form is passed to the main form's
            // shortcut handler as an integer key code.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }
    }
}
