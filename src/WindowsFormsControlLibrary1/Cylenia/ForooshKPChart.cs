/*
 * Builds a user control that reports monthly sales figures for one chosen year as a 13-row grid
 * and a 12-series chart. GetInfoLoad fills the brand list through RC1_Refresh and the year list
 * from the fiscal period's start and end; picking a brand past the two fixed scope items fills the
 * model checklist through RC2_Refresh. The view button passes the chosen year to GetInfo, which
 * runs SQL through MainAction.PublicSelect for each month according to scope, measure and price
 * column, and stores a raw value in each cell's Tag and formatted text in its Value. GetInfo then
 * calls SetChart, which reads those Tags and the khadamatTotal and productsTotal fields back, so
 * it needs all twelve months to have finished. The two tool buttons hand the grid or the chart to
 * helpers in Public.Class1.
 */
using System;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using Public;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Drawing;
using Telerik.WinControls.UI;
using WindowsFormsControlLibrary1.Cylenia;
using Public.DBManagement;
namespace WindowsFormsControlLibrary1.Cylenia
{
    public partial class ForooshKPChart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Only lays out the controls. The year list, the brand items after the two fixed scope
        /// entries and the model checklist stay empty until GetInfoLoad and a brand selection fill
        /// them.
        /// </summary>
        public ForooshKPChart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Running sum of the services figure over the months GetInfo has finished so far. It is a
        /// field, not a local, because SetChart reads it for the chart title after the month loop
        /// ends. GetInfo zeroes it at the start of each run.
        /// </summary>
        double khadamatTotal = 0;
        /// <summary>
        /// Running sum of the parts sales figure, kept and reset like khadamatTotal; SetChart uses
        /// it for the title of measure 3.
        /// </summary>
        double productsTotal = 0;
        /// <summary>
        /// Appends one item per carbrand row of the current fpCode to radDropDownList1, after the
        /// two designer items, with the description as text and the pk, as a string, in Tag. The
        /// list is not cleared first, so a second call adds the same brands again. Because brands
        /// start at index 2, GetInfo and radDropDownList1_SelectedIndexChanged treat any index
        /// above 1 as a brand.
        /// </summary>
        void RC1_Refresh()
        {
            DataTable dt = new DataTable();
            // The empty DataTable made above is simply replaced by the one PublicSelect returns;
            // fpCode is spliced into the SQL text as a bare value.
            dt = MainAction.PublicSelect("select * from carbrand where fpCode = " + PublicVars.fpCode);
            // The count check only skips the loop; with no brands the list keeps just the two
            // fixed scope items.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    RadListDataItem item = new RadListDataItem();
                    item.Text = dt.Rows[i]["description"].ToString();
                    // RC2_Refresh reads this Tag back to find the brand's models, so every brand
                    // item carries its pk here.
                    item.Tag = dt.Rows[i]["pk"].ToString();

                    // A new bold 10-point font is made for each item, so each brand item holds its
                    // own Font object.
                    Font FONTB14 = new Font("b traffic", 10, System.Drawing.FontStyle.Bold);
                    item.Font = FONTB14;
                    radDropDownList1.Items.Add(item);
                }
            }
        }
        /// <summary>
        /// Rebuilds the model checklist for the brand selected in radDropDownList1. Clearing first
        /// means switching brands replaces the models instead of merging them. It reads
        /// Items[SelectedIndex].Tag, which only brand items added by RC1_Refresh carry, so it needs
        /// a selected index above 1; on a fixed item the Tag is null and ToString throws.
        /// </summary>
        void RC2_Refresh()
        {
            radDropDownList2.Items.Clear();
            DataTable dt = new DataTable();
            // brandPK is matched against the brand pk text from the Tag, and the rows are limited
            // to the same fpCode as the brands.
            dt = MainAction.PublicSelect("select * from carModel " + 
                " where brandPK = " + radDropDownList1.Items[radDropDownList1.SelectedIndex].Tag.ToString() + 
                " and fpCode = " + PublicVars.fpCode);
            // An empty result leaves the checklist empty; GetInfo then builds its model filter
            // from no items.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Checked items let the user tick several models; GetInfo reads Checked,
                    // CheckedItems and Tag from these to build its OR-list of models.
                    RadCheckedListDataItem item = new RadCheckedListDataItem();
                    item.Text = dt.Rows[i]["description"].ToString();
                    // Tag holds the model pk as text; GetInfo turns it back into a long with
                    // Convert.ToInt64 before putting it into the SQL.
                    item.Tag = dt.Rows[i]["pk"].ToString();

                    // As in RC1_Refresh, each model item gets its own new bold 10-point font.
                    Font FONTB14 = new Font("b traffic", 10, System.Drawing.FontStyle.Bold);
                    item.Font = FONTB14;
                    radDropDownList2.Items.Add(item);
                }
            }
        }
        /// <summary>
        /// Prepares the selectors: brands first, then the year list. Years come from the first four
        /// characters of the fiscal period's dateStart and dateEnd text. Any exception, for example
        /// a date text shorter than four characters or not starting with digits, is swallowed and
        /// leaves whatever was added before it.
        /// </summary>
        public void GetInfoLoad()
        {
            try
            {
                // Brands load even when the period lookup below finds no row, since this call
                // comes first.
                RC1_Refresh();
                DataTable dt = new DataTable();
                // companyFP is looked up by code equal to fpCode; only the first returned row is
                // used.
                dt = MainAction.PublicSelect("select dateStart,dateEnd from companyFP where code = " + PublicVars.fpCode);
                // With no period row the year list stays empty, and the view button then returns
                // at once because no year can be selected.
                if (dt.Rows.Count < 1) return;
                // Substring(0, 4) takes the leading year digits of the stored date text.
                // Convert.ToInt16 throws on non-digits or on a value above 32767, and the empty
                // catch below hides that.
                int dtFrom = Convert.ToInt16(dt.Rows[0]["dateStart"].ToString().Substring(0, 4));
                int dtTo = Convert.ToInt16(dt.Rows[0]["dateEnd"].ToString().Substring(0, 4));
                // Same start and end year: a single string item is added and the method returns
                // without dropping the list down.
                if (dtFrom == dtTo)
                {
                    comboBoxEx1.Items.Add(dtFrom.ToString());
                    return;
                }
                else
                {
                    // con runs in step with a, so each added value equals the loop counter. For a
                    // period whose years are N and N+2 the list gets N, N+1 and N+2, three items,
                    // in rising order.
                    int con = dtFrom;
                    for (int a = dtFrom; a < dtTo + 1; a++)
                    {
                        // Here the items are boxed ints, while the single-year branch adds a
                        // string; buttonX47_Click calls SelectedItem.ToString(), which gives the
                        // same digits in both cases.
                        comboBoxEx1.Items.Add(con);
                        con++;
                    }
                    // Opens the list so the user picks a year; no item is preselected, so the view
                    // button does nothing until one is chosen.
                    comboBoxEx1.DroppedDown = true;
                }
            }
            catch { }
        }
        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// This fills the grid with one row per month for the given year (12 rows) plus a totals
        /// row, then draws the chart. Three selectors decide the query. radDropDownList1 is the
        /// scope: 0 means all invoices, 1 means only invoices joined to a car reception, and 2 or
        /// more means only the models ticked in radDropDownList2, or all when none is ticked.
        /// radDropDownList3 is the measure:
        /// 0 is services, 1 is company share, 2 is technician share, 3 is parts sales, 4 is parts
        /// profit. radDropDownList4 gives the Tag of the price column to sum. Any exception leaves
        /// the grid partly filled and is ignored.
        /// </summary>
        void GetInfo(string date)
        {
            // One try covers the whole run. When a month throws, the loop stops, SetChart is not
            // called so the chart keeps its previous content, and the progress bar can stay
            // visible because the line hiding it is skipped.
            try
            {
                // sztot is the parts-profit figure of the current month; szTotal is its running
                // sum. szTotal is a local because the only later reader of the profit values is
                // SetChart, and it reads them from the grid Tags.
                double sztot = 0;
                double szTotal = 0;
                // The bar is shown once here; the profit branch hides and shows it again on its
                // own.
                progressBar1.Visible = true;
                progressBar1.Maximum = 12;
                // Clearing and then adding 13 blank rows gives fixed slots: rows 0 to 11 for the
                // months in order and row 12 for totals, so later writes index the rows directly
                // instead of adding them.
                grid1.Rows.Clear();
                grid1.Rows.Add(13);
                string date1 = string.Empty;
                string date2 = string.Empty;
                // Both fields are reset here so a second run does not add onto the previous run's
                // totals, which SetChart would otherwise show in the title.
                khadamatTotal = 0;
                productsTotal = 0;
                // i runs from 1 to 12, and month i is written to grid row i - 1.
                for (int i = 1; i < 13; i++)
                {
 // Zeroed per month so a non-profit measure shows 0 in the profit column and a profit month does
 // not carry the previous month's amount.
 sztot = 0;
                    // Maximum is set back to 12 every month because the profit branch resizes it
                    // to that month's line count. If that count was larger, WinForms lowers Value
                    // to the new Maximum on this set, and the next line puts Value back to the
                    // month step.
                    progressBar1.Maximum = 12;
                    progressBar1.Value = i;
                    // Each of these twelve branches builds the month's bounds as year + "/MM/01"
                    // and year + "/MM/31". For date "Y" and i = 2 that is "Y/02/01" to "Y/02/31".
                    // The bounds are sent as quoted literals, so when the date column holds
                    // yyyy/MM/dd text every day 01 to 31 of that month falls between them.
                    if (i == 1)
                    {
                        date1 = date + "/01/01";
                        date2 = date + "/01/31";
                    }
                    if (i == 2)
                    {
                        date1 = date + "/02/01";
                        date2 = date + "/02/31";
                    }
                    if (i == 3)
                    {
                        date1 = date + "/03/01";
                        date2 = date + "/03/31";
                    }
                    if (i == 4)
                    {
                        date1 = date + "/04/01";
                        date2 = date + "/04/31";
                    }
                    if (i == 5)
                    {
                        date1 = date + "/05/01";
                        date2 = date + "/05/31";
                    }
                    if (i == 6)
                    {
                        date1 = date + "/06/01";
                        date2 = date + "/06/31";
                    }
                    if (i == 7)
                    {
                        date1 = date + "/07/01";
                        date2 = date + "/07/31";
                    }
                    if (i == 8)
                    {
                        date1 = date + "/08/01";
                        date2 = date + "/08/31";
                    }
                    if (i == 9)
                    {
                        date1 = date + "/09/01";
                        date2 = date + "/09/31";
                    }
                    if (i == 10)
                    {
                        date1 = date + "/10/01";
                        date2 = date + "/10/31";
                    }
                    if (i == 11)
                    {
                        date1 = date + "/11/01";
                        date2 = date + "/11/31";
                    }
                    if (i == 12)
                    {
                        date1 = date + "/12/01";
                        date2 = date + "/12/31";
                    }
                    // dt1 carries the services result under the alias totalKhadamat and dt the
                    // parts result under totalProducts. Both start empty every month; a branch
                    // that fills neither leaves them empty, and the reads after the branches then
                    // throw inside their own small try blocks, which gives 0.
                    DataTable dt1 = new DataTable();
                    DataTable dt = new DataTable();
                    // tot adds up the per-invoice share amounts of measures 1 and 2; the other
                    // measures leave it at 0 and do not read it.
                    double tot = 0;
                    double khadamat;
                    double products;

                    // Scope 0: every invoice of type foroosh or cylenia counts, with no car
                    // reception link required.
                    if (radDropDownList1.SelectedIndex == 0)
                    {
                        // Measure 0, services: one SUM query over the month's service lines,
                        // recordType 'khadamat', using the price column named by the Tag of the
                        // item chosen in radDropDownList4. The four branches differ only in that
                        // column; a Tag outside the four leaves dt1 empty and the month's services
                        // at 0.
                        if (radDropDownList3.SelectedIndex == 0)
                        {
                            // SelectedItem is null when nothing is chosen in radDropDownList4;
                            // reading .Tag then throws and the outer catch ends the run before the
                            // chart is drawn.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                            {
                                // SUM over no matching rows still returns one row, holding NULL,
                                // which the DBNull check after the branches turns into 0.
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice1) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Same query as above, summing totalPrice2 instead of totalPrice1.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                            {
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Same query summing totalPrice23, the column behind the designer's
                            // third price item.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                            {
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice23) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Same query summing totalPrice3, the column behind the designer's
                            // fourth price item.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                            {
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice3) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                        }
                        // Measure 1, company share: each service product carries its own
                        // percentage in sahmsherkat from the products table. The share is applied
                        // product by product and invoice by invoice, and each piece is added into
                        // tot instead of being summed in one query.
                        if (radDropDownList3.SelectedIndex == 1)
                        {
                            DataTable dtt = new DataTable();
                            DataTable dtp = new DataTable();
                            // distinct over productPK with both share columns gives one row per
                            // service product sold in the month, as long as each product has a
                            // single pair of share values.
                            dtp = MainAction.PublicSelect("select distinct productPK,sahmsherkat,sahmpeymankar from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk  inner join products on products.pk = factorbody.productPK " + 
                                " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                "and factorBody.recordType = 'khadamat' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            // For each product, the next query finds the month's invoices that
                            // contain it; no rows means nothing is added for that product.
                            for (int w = 0; w < dtp.Rows.Count; w++)
                            {
                                // distinct returns each invoice pk once even when the invoice has
                                // several lines of that product, so no line is counted twice.
                                dtt = MainAction.PublicSelect("select distinct factorheader.pk from factorHeader inner join factorBody " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' " +
                                    " and factorBody.fpCode = " + PublicVars.fpCode + " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString());
                                // Per invoice, that product's lines are summed and scaled by the
                                // share. Example: sahmsherkat 30 on lines totalling 200000 gives
                                // (30 * 200000) / 100 = 60000 added to tot.
                                for (int r = 0; r < dtt.Rows.Count; r++)
                                {
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                                    {
                                        // The percentage is pasted into the SQL as text from the
                                        // products row, and the division by 100 happens in SQL,
                                        // not in C#.
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString() + " * sum(factorBody.totalPrice1))  / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Same share query on totalPrice2.
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString() + " * sum(factorBody.totalPrice2)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Same share query on totalPrice23.
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString() + " * sum(factorBody.totalPrice23)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Same share query on totalPrice3.
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString() + " * sum(factorBody.totalPrice3)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    tot += Convert.ToDouble(dt1.Rows[0]["totalKhadamat"]);
                                }
                            }
                        }
                        // Measure 2, technician share: the same product-then-invoice walk as
                        // measure 1, scaled by sahmpeymankar instead of sahmsherkat.
                        if (radDropDownList3.SelectedIndex == 2)
                        {
                            DataTable dtt = new DataTable();
                            DataTable dtp = new DataTable();
                            // Product rows with both share columns, same as in measure 1; only
                            // sahmpeymankar is used below.
                            dtp = MainAction.PublicSelect("select distinct productPK,sahmsherkat,sahmpeymankar from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk " + 
                                " inner join products on products.pk = factorbody.productPK " + 
                                " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                " and factorBody.recordType = 'khadamat' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            // One invoice lookup per product, then one share query per invoice, so
                            // the number of queries grows with products times invoices in the
                            // month.
                            for (int w = 0; w < dtp.Rows.Count; w++)
                            {
                                dtt = MainAction.PublicSelect("select distinct factorheader.pk from factorHeader inner join factorBody " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' " +
                                    " and factorBody.fpCode = " + PublicVars.fpCode + " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString());
                                for (int r = 0; r < dtt.Rows.Count; r++)
                                {
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                                    {
                                        // Example: sahmpeymankar 70 on lines totalling 200000
                                        // gives (70 * 200000) / 100 = 140000 added to tot.
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice1))  / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Technician share on totalPrice2.
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice2)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Technician share on totalPrice23.
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice23)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Technician share on totalPrice3.
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice3)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Adds this invoice's technician share; the same NULL and
                                    // empty-table behaviour as in measure 1 applies.
                                    tot += Convert.ToDouble(dt1.Rows[0]["totalKhadamat"]);
                                }
                            }
                        }
                        // Measure 3, parts sales: one SUM over lines with recordType 'factor',
                        // read into dt under totalProducts. dt1 stays empty, so the services cell
                        // of the month ends at 0.
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                            {
 // Parts total on totalPrice1 for the month's foroosh and cylenia invoices of the current fpCode.
 dt = MainAction.PublicSelect("select sum(factorBody.totalPrice1) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " +
                                " and factorBody.recordType = 'factor' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Parts total on totalPrice2.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                            {
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " +
                                " and factorBody.recordType = 'factor' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Parts total on totalPrice23.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                            {
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice23) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " +
                                " and factorBody.recordType = 'factor' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Parts total on totalPrice3.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                            {
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice3) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " +
                                " and factorBody.recordType = 'factor' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                        }
                        // Measure 4, parts profit: every parts line of the month is fetched and
                        // Public.Class1.SZCalc returns a figure per line, which is added into
                        // sztot. The price column selector plays no part here, since totalPrice2
                        // is passed for every line; radDropDownList3_SelectedIndexChanged disables
                        // radDropDownList4 for this measure to match.
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            DataTable dtppp = new DataTable();
                            // One row per parts line, not grouped, with the store key, product
                            // key, quantity, totalPrice2, invoice date and invoice type that
                            // SZCalc takes.
                            dtppp = MainAction.PublicSelect("select factorBody.depoPK, factorBody.productPK,factorBody.quantity,factorBody.totalPrice2," +
                                " factorHeader.date,factorHeader.factorType from factorBody " +
                                " inner join factorHeader on factorBody.headerCode = factorHeader.pk where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " +
                                " and factorBody.recordType = 'factor' and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' and factorBody.fpCode = " + PublicVars.fpCode);
                            // With no lines the month's profit stays at 0 and the bar is not
                            // resized.
                            if (dtppp.Rows.Count > 0)
                            {
                                sztot = 0;
                                progressBar1.Visible = true;
                                // The bar switches to one step per line for this month; the next
                                // month sets it back to 12 before showing the month step.
                                progressBar1.Maximum = dtppp.Rows.Count;
                                for (int y = 0; y < dtppp.Rows.Count; y++)
                                {
                                    progressBar1.Value = y;
                                    // Arguments are, in order, false, depoPK, productPK, quantity,
                                    // totalPrice2, the invoice date text and its factorType, all
                                    // from the fetched row. A NULL in any of the four converted
                                    // fields makes Convert throw and ends the run.
                                    sztot += Public.Class1.SZCalc(false, Convert.ToInt64(dtppp.Rows[y]["depoPK"]), Convert.ToInt64(dtppp.Rows[y]["productPK"]),
                                        Convert.ToDouble(dtppp.Rows[y]["quantity"]), Convert.ToDouble(dtppp.Rows[y]["totalPrice2"]),
                                        dtppp.Rows[y]["date"].ToString(), dtppp.Rows[y]["factorType"].ToString());
                                }
                            }
                            // The bar is hidden after each profit month; the next month shows it
                            // again only if it has lines.
                            progressBar1.Visible = false;
                        }
                    }
                    // Scope 1: the inner join on carreception keeps only invoices whose
                    // carreceptionPK matches a car reception row; invoices without one drop out.
                    if (radDropDownList1.SelectedIndex == 1)
                    {
                        // Measure 0 under scope 1, the same four price variants as scope 0 plus
                        // the carreception join.
                        if (radDropDownList3.SelectedIndex == 0)
                        {
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                            {
                                // Services total on totalPrice1 for reception-linked invoices
                                // only.
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice1) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Services total on totalPrice2 for reception-linked invoices.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                            {
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Services total on totalPrice23 for reception-linked invoices.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                            {
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice23) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Services total on totalPrice3 for reception-linked invoices.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                            {
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice3) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                        }
                        // Measure 1 under scope 1. The product, invoice and share queries here
                        // carry no carreception join, so for the same month these figures equal
                        // the scope 0 ones.
                        if (radDropDownList3.SelectedIndex == 1)
                        {
                            DataTable dtt = new DataTable();
                            DataTable dtp = new DataTable();
                            // Same product list as scope 0: distinct product keys with their
                            // shares, no reception condition.
                            dtp = MainAction.PublicSelect("select distinct productPK,sahmsherkat,sahmpeymankar from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk  inner join products on products.pk = factorbody.productPK " + 
                                " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                "and factorBody.recordType = 'khadamat' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            // One invoice lookup per product, as in scope 0.
                            for (int w = 0; w < dtp.Rows.Count; w++)
                            {
                                // Invoice pks containing this product in the month, again without
                                // the carreception join.
                                dtt = MainAction.PublicSelect("select distinct factorheader.pk from factorHeader inner join factorBody " + 
                                    "on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' " +
                                    " and factorBody.fpCode = " + PublicVars.fpCode + " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString());
                                // One share query per invoice; the result is added to tot after
                                // the branches.
                                for (int r = 0; r < dtt.Rows.Count; r++)
                                {
                                    // Company share on totalPrice1, written across two string
                                    // pieces but the same SQL as scope 0.
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString()
                                            + " * sum(factorBody.totalPrice1))  / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString()
                                            + " * sum(factorBody.totalPrice2)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString()
                                            + " * sum(factorBody.totalPrice23)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString()
                                            + " * sum(factorBody.totalPrice3)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Adds this invoice's company share; a NULL or empty result
                                    // throws and ends the run.
                                    tot += Convert.ToDouble(dt1.Rows[0]["totalKhadamat"]);
                                }
                            }
                        }
                        // Measure 2 under scope 1; like measure 1 here, its queries have no
                        // carreception join.
                        if (radDropDownList3.SelectedIndex == 2)
                        {
                            DataTable dtt = new DataTable();
                            DataTable dtp = new DataTable();
                            // Product rows with shares for the technician split.
                            dtp = MainAction.PublicSelect("select distinct productPK,sahmsherkat,sahmpeymankar from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk inner join products on products.pk = factorbody.productPK " + 
                                " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                " and factorBody.recordType = 'khadamat' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            // Walks each product and its invoices as in the other share branches.
                            for (int w = 0; w < dtp.Rows.Count; w++)
                            {
                                dtt = MainAction.PublicSelect("select distinct factorheader.pk from factorHeader inner join factorBody "
                                    + "on factorBody.headerCode = factorHeader.pk " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' " +
                                    " and factorBody.fpCode = " + PublicVars.fpCode + " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString());
                                for (int r = 0; r < dtt.Rows.Count; r++)
                                {
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                                    {
                                        // Technician share on totalPrice1 for one invoice and one
                                        // product.
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice1))  / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice2)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice23)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice3)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " "
                                            + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Adds this invoice's technician share into tot.
                                    tot += Convert.ToDouble(dt1.Rows[0]["totalKhadamat"]);
                                }
                            }
                        }
                        // Measure 3 under scope 1: parts sales with the carreception join, so only
                        // reception-linked invoices count.
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                            {
                                // Parts total on totalPrice1 for reception-linked invoices.
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice1) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'factor' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Parts total on totalPrice2 for reception-linked invoices.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                            {
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'factor' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Parts total on totalPrice23 for reception-linked invoices.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                            {
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice23) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'factor' " 
                                    +" and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            // Parts total on totalPrice3 for reception-linked invoices.
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                            {
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice3) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and factorBody.recordType = 'factor' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                        }
                        // Measure 4 under scope 1: parts profit limited to invoices tied to a car
                        // reception; per-line handling is the same as in scope 0.
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            DataTable dtppp = new DataTable();
                            // The extra inner join on carreception is the only difference from the
                            // scope 0 line query.
                            dtppp = MainAction.PublicSelect("select factorBody.depoPK,factorBody.productPK,factorBody.quantity,factorBody.totalPrice2," +
                                " factorHeader.date,factorHeader.factorType from factorBody " +
                                " inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join carreception on carreception.pk " +
                                " = factorHeader.carreceptionPK where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " +
                                " and factorBody.recordType = 'factor' and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' and factorBody.fpCode = " + PublicVars.fpCode);
                            // No lines leaves the month's profit at 0.
                            if (dtppp.Rows.Count > 0)
                            {
                                sztot = 0;
                                progressBar1.Visible = true;
                                progressBar1.Maximum = dtppp.Rows.Count;
                                for (int y = 0; y < dtppp.Rows.Count; y++)
                                {
                                    progressBar1.Value = y;
                                    // Same SZCalc call and argument order as in scope 0, summed
                                    // into sztot.
                                    sztot += Public.Class1.SZCalc(false, Convert.ToInt64(dtppp.Rows[y]["depoPK"]), Convert.ToInt64(dtppp.Rows[y]["productPK"]),
                                        Convert.ToDouble(dtppp.Rows[y]["quantity"]), Convert.ToDouble(dtppp.Rows[y]["totalPrice2"]),
                                        dtppp.Rows[y]["date"].ToString(), dtppp.Rows[y]["factorType"].ToString());
                                }
                            }
                            // Hidden again after the month's profit lines are done.
                            progressBar1.Visible = false;
                        }
                    }
                    // Indexes 2 and up are the brands that RC1_Refresh appends after the two fixed
                    // items. The filter itself uses the models ticked in radDropDownList2, not the
                    // brand key; with none ticked, every model of the brand.
                    if (radDropDownList1.SelectedIndex > 1)
                    {
                        // brand collects the SQL OR-list of model keys; despite its name it
                        // filters on carreception.modelPK, not on a brand key.
                        string brand = string.Empty;
                        List<long> li = new List<long>();
                        // A model goes into li when it is ticked, or when nothing is ticked at
                        // all. Example: models with Tags 7, 9 and 12 and only 9 ticked give li =
                        // [9]; with none ticked li = [7, 9, 12].
                        for (int i1 = 0; i1 < radDropDownList2.Items.Count; i1++)
                        {
                            if (radDropDownList2.Items[i1].Checked || radDropDownList2.CheckedItems.Count == 0)
                            {
                                li.Add(Convert.ToInt64(radDropDownList2.Items[i1].Tag));
                            }
                        }
                        // Builds one parenthesised OR condition from li. For li = [7, 9]:
                        // "(carreception.modelPK = 7 or carreception.modelPK = 9)".
                        for (int t = 0; t < li.Count; t++)
                        {
                            if (t == 0)
                            {
                                // The first key opens the parenthesis and gives the first
                                // comparison.
                                brand = "(carreception.modelPK = " + li[0];
                            }
                            else
                            {
                                // Each later key adds an or-comparison to the same group.
                                brand = brand + " or carreception.modelPK = " + li[t];
                            }
                        }
                        // The closing parenthesis is added after the loop, so one model gives
                        // "(carreception.modelPK = 7)". When radDropDownList2 has no items, li is
                        // empty and brand is only ")".
                        brand = brand + ")";
                        // Measure 0 with the model filter: the carreception join supplies modelPK,
                        // and brand is spliced between two "and" words in the WHERE clause.
                        if (radDropDownList3.SelectedIndex == 0)
                        {
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                            {
                                // Services total on totalPrice1 for invoices of the chosen models.
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice1) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and " + brand + " and " +
                                    "factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                            {
                                // Services total on totalPrice2 for the chosen models.
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and " + brand + " and " +
                                    "factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                            {
                                // Services total on totalPrice23 for the chosen models.
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice23) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and " + brand + " and " +
                                    "factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                            {
                                // Services total on totalPrice3 for the chosen models.
                                dt1 = MainAction.PublicSelect("select sum(factorBody.totalPrice3) as totalKhadamat " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and " + brand + " and " +
                                    "factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                        }
                        // Measure 1 with the model filter. Unlike scope 1, every query here, down
                        // to the per-invoice share query, carries the carreception join and the
                        // model condition.
                        if (radDropDownList3.SelectedIndex == 1)
                        {
                            DataTable dtt = new DataTable();
                            DataTable dtp = new DataTable();
                            // Distinct service products with their shares, sold in the month on
                            // invoices of the chosen models.
                            dtp = MainAction.PublicSelect("select distinct productPK,sahmsherkat,sahmpeymankar from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk " + 
                                " inner join products on products.pk = factorbody.productPK" +
                                "  inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                " and " + brand + " and " +
                                "factorBody.recordType = 'khadamat' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            // For each such product, the invoices of the chosen models that
                            // contain it.
                            for (int w = 0; w < dtp.Rows.Count; w++)
                            {
                                // Invoice pks are limited by both the product and the model list,
                                // so an invoice of another model never enters the share sum.
                                dtt = MainAction.PublicSelect("select distinct factorheader.pk from factorHeader inner join factorBody " + 
                                    "on factorBody.headerCode = factorHeader.pk " + 
                                    " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    "and " + brand + " and " +
                                    "factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' " +
                                    " and factorBody.fpCode = " + PublicVars.fpCode + " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString());
                                // One company-share query per invoice, added into tot below.
                                for (int r = 0; r < dtt.Rows.Count; r++)
                                {
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                                    {
                                        // Company share on totalPrice1, with the model condition
                                        // repeated inside the per-invoice query.
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString() + " * sum(factorBody.totalPrice1))  / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            "and " + brand + " and " +
                                            " factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString() + " * sum(factorBody.totalPrice2)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            "and " + brand + " and " +
                                            " factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString() + " * sum(factorBody.totalPrice23))  / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            "and " + brand + " and " +
                                            " factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmsherkat"].ToString() + " * sum(factorBody.totalPrice3)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            "and " + brand + " and " +
                                            " factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Adds this invoice's company share; a NULL sum throws and
                                    // ends the run.
                                    tot += Convert.ToDouble(dt1.Rows[0]["totalKhadamat"]);
                                }
                            }
                        }
                        // Measure 2 with the model filter, scaled by sahmpeymankar.
                        if (radDropDownList3.SelectedIndex == 2)
                        {
                            DataTable dtt = new DataTable();
                            DataTable dtp = new DataTable();
                            // Product rows with shares for invoices of the chosen models.
                            dtp = MainAction.PublicSelect("select distinct productPK,sahmsherkat,sahmpeymankar from factorBody inner join factorHeader " +
                                " on factorBody.headerCode = factorHeader.pk inner join products on products.pk = factorbody.productPK " + 
                                " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                " and " + brand + " and " +
                                "factorBody.recordType = 'khadamat' " + 
                                " and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' "
                                + " and factorBody.fpCode = " + PublicVars.fpCode);
                            for (int w = 0; w < dtp.Rows.Count; w++)
                            {
                                // Invoice pks of the chosen models containing this product in the
                                // month.
                                dtt = MainAction.PublicSelect("select distinct factorheader.pk from factorHeader inner join factorBody " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and " + brand + " and " +
                                    "factorBody.recordType = 'khadamat' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' " +
                                    " and factorBody.fpCode = " + PublicVars.fpCode + " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString());
                                for (int r = 0; r < dtt.Rows.Count; r++)
                                {
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                                    {
                                        // Technician share on totalPrice1 for one invoice, one
                                        // product and the chosen models.
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice1))  / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and " + brand + " and " +
                                            " factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice2)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and " + brand + " and " +
                                            " factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice23)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and " + brand + " and " +
                                            " factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                                    {
                                        dt1 = MainAction.PublicSelect("select (" + dtp.Rows[w]["sahmpeymankar"].ToString() + " * sum(factorBody.totalPrice3)) / 100  as totalKhadamat " + 
                                            " from factorBody inner join factorHeader " +
                                            " on factorBody.headerCode = factorHeader.pk " + 
                                            " INNER JOIN CarReception ON CarReception.pk = FactorHeader.carReceptionPK " + 
                                            " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                            " and " + brand + " and " +
                                            " factorBody.recordType = 'khadamat' " + 
                                            " and factorHeader.pk = " + dtt.Rows[r]["pk"].ToString() + 
                                            " and factorBody.productPK = " + dtp.Rows[w]["productPK"].ToString() + " and factorBody.fpCode = " + PublicVars.fpCode);
                                    }
                                    // Adds this invoice's technician share into tot.
                                    tot += Convert.ToDouble(dt1.Rows[0]["totalKhadamat"]);
                                }
                            }
                        }
                        // Measure 3 with the model filter: parts sales of the chosen models into
                        // dt.
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice1")
                            {
                                // Parts total on totalPrice1 for the chosen models.
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice1) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and " + brand + " and " +
                                    "factorBody.recordType = 'factor' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice2")
                            {
                                // Parts total on totalPrice2 for the chosen models.
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and " + brand + " and " +
                                    "factorBody.recordType = 'factor' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice23")
                            {
                                // Parts total on totalPrice23 for the chosen models.
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice23) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " 
                                    + " and " + brand + " and " +
                                    "factorBody.recordType = 'factor' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                            if (radDropDownList4.SelectedItem.Tag.ToString() == "totalprice3")
                            {
                                // Parts total on totalPrice3 for the chosen models.
                                dt = MainAction.PublicSelect("select sum(factorBody.totalPrice3) as totalProducts " + 
                                    " from factorBody inner join factorHeader " +
                                    " on factorBody.headerCode = factorHeader.pk " + 
                                    " inner join carreception on carreception.pk = factorHeader.carreceptionPK " + 
                                    " where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + 
                                    " and " + brand + " and " +
                                    "factorBody.recordType = 'factor' " + 
                                    " and factorHeader.date >= '" + date1 + "' " +
                                    " and factorHeader.date <= '" + date2 + "' "
                                    + " and factorBody.fpCode = " + PublicVars.fpCode);
                            }
                        }
                        // Measure 4 with the model filter: profit of the parts lines on invoices
                        // of the chosen models.
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            DataTable dtppp = new DataTable();
                            // Same line query as the other profit branches, with the carreception
                            // join and the model condition added.
                            dtppp = MainAction.PublicSelect("select factorBody.depoPK,factorBody.productPK,factorBody.quantity,factorBody.totalPrice2," +
                                " factorHeader.date,factorHeader.factorType from factorBody " +
                                " inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join carreception on carreception.pk " +
                                " = factorHeader.carreceptionPK where (factorheader.factorType = 'foroosh' or factorheader.factorType = 'cylenia') " + " and " + brand + " and " +
                                 "factorBody.recordType = 'factor' and factorHeader.date >= '" + date1 + "' " +
                                " and factorHeader.date <= '" + date2 + "' and factorBody.fpCode = " + PublicVars.fpCode);
                            if (dtppp.Rows.Count > 0)
                            {
                                sztot = 0;
                                progressBar1.Visible = true;
                                progressBar1.Maximum = dtppp.Rows.Count;
                                for (int y = 0; y < dtppp.Rows.Count; y++)
                                {
                                    progressBar1.Value = y;
                                    // Same SZCalc call and argument order as in scope 0.
                                    sztot += Public.Class1.SZCalc(false, Convert.ToInt64(dtppp.Rows[y]["depoPK"]), Convert.ToInt64(dtppp.Rows[y]["productPK"]),
                                        Convert.ToDouble(dtppp.Rows[y]["quantity"]), Convert.ToDouble(dtppp.Rows[y]["totalPrice2"]),
                                        dtppp.Rows[y]["date"].ToString(), dtppp.Rows[y]["factorType"].ToString());
                                }
                            }
                            // Hidden after the month's lines, as in the other profit branches.
                            progressBar1.Visible = false;
                        }
                    }
                    // The month's services and parts values start at 0; each try below leaves its
                    // value at 0 when its table is empty or the read throws.
                    khadamat = 0;
                    products = 0;
                    try
                    {
                        // The share measures take tot directly, since after their loops dt1 holds
                        // only the last invoice's share and not the month's total.
                        if (radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            khadamat = tot;
                        }
                        else
                        {
                            // For the other measures dt1 holds the single SUM row; NULL means no
                            // matching lines, and for measures 3 and 4 dt1 is empty, so Rows[0]
                            // throws and the catch keeps 0.
                            if (dt1.Rows[0]["totalKhadamat"] == DBNull.Value)
                            {
                                khadamat = 0;
                            }
                            else
                            {
                                khadamat = Convert.ToDouble(dt1.Rows[0]["totalKhadamat"]);
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        // Same for dt: for measures 0, 1, 2 and 4 dt is empty, Rows[0] throws and
                        // products stays 0.
                        if (dt.Rows[0]["totalProducts"] == DBNull.Value)
                        {
                            products = 0;
                        }
                        else
                        {
                            // The parts SUM read as a double, unrounded.
                            products = Convert.ToDouble(dt.Rows[0]["totalProducts"]);
                        }
                    }
                    catch { }
                    // Totals are updated before the rows are written so the totals row shows the
                    // sum through the current month.
                    khadamatTotal += khadamat;
                    productsTotal += products;
                    szTotal += sztot;
                    // Month i goes to row i - 1 with that month's Persian month name. Tag keeps
                    // the raw double, which SetChart converts back; Value gets the text from
                    // Public.Class1.money. Only the services value is rounded before formatting,
                    // while its Tag keeps the unrounded amount.
                    if (i == 1)
                    {
                        grid1["name", 0].Value = "فروردین";
                        grid1["khadamat", 0].Tag = khadamat;
                        grid1["khadamat", 0].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 0].Tag = products;
                        grid1["products", 0].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 0].Tag = sztot;
                        grid1["sz", 0].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Second month into row 1, written the same way.
                    if (i == 2)
                    {
                        grid1["name", 1].Value = "اردیبهشت";
                        grid1["khadamat", 1].Tag = khadamat;
                        grid1["khadamat", 1].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 1].Tag = products;
                        grid1["products", 1].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 1].Tag = sztot;
                        grid1["sz", 1].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Third month into row 2.
                    if (i == 3)
                    {
                        grid1["name", 2].Value = "خرداد";
                        grid1["khadamat", 2].Tag = khadamat;
                        grid1["khadamat", 2].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 2].Tag = products;
                        grid1["products", 2].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 2].Tag = sztot;
                        grid1["sz", 2].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Fourth month into row 3.
                    if (i == 4)
                    {
                        grid1["name", 3].Value = "تیر";
                        grid1["khadamat", 3].Tag = khadamat;
                        grid1["khadamat", 3].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 3].Tag = products;
                        grid1["products", 3].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 3].Tag = sztot;
                        grid1["sz", 3].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Fifth month into row 4.
                    if (i == 5)
                    {
                        grid1["name", 4].Value = "مرداد";
                        grid1["khadamat", 4].Tag = khadamat;
                        grid1["khadamat", 4].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 4].Tag = products;
                        grid1["products", 4].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 4].Tag = sztot;
                        grid1["sz", 4].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Sixth month into row 5.
                    if (i == 6)
                    {
                        grid1["name", 5].Value = "شهریور";
                        grid1["khadamat", 5].Tag = khadamat;
                        grid1["khadamat", 5].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 5].Tag = products;
                        grid1["products", 5].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 5].Tag = sztot;
                        grid1["sz", 5].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Seventh month into row 6.
                    if (i == 7)
                    {
                        grid1["name", 6].Value = "مهر";
                        grid1["khadamat", 6].Tag = khadamat;
                        grid1["khadamat", 6].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 6].Tag = products;
                        grid1["products", 6].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 6].Tag = sztot;
                        grid1["sz", 6].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Eighth month into row 7.
                    if (i == 8)
                    {
                        grid1["name", 7].Value = "آبان";
                        grid1["khadamat", 7].Tag = khadamat;
                        grid1["khadamat", 7].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 7].Tag = products;
                        grid1["products", 7].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 7].Tag = sztot;
                        grid1["sz", 7].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Ninth month into row 8.
                    if (i == 9)
                    {
                        grid1["name", 8].Value = "آذر";
                        grid1["khadamat", 8].Tag = khadamat;
                        grid1["khadamat", 8].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 8].Tag = products;
                        grid1["products", 8].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 8].Tag = sztot;
                        grid1["sz", 8].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Tenth month into row 9.
                    if (i == 10)
                    {
                        grid1["name", 9].Value = "دی";
                        grid1["khadamat", 9].Tag = khadamat;
                        grid1["khadamat", 9].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 9].Tag = products;
                        grid1["products", 9].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 9].Tag = sztot;
                        grid1["sz", 9].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Eleventh month into row 10.
                    if (i == 11)
                    {
                        grid1["name", 10].Value = "بهمن";
                        grid1["khadamat", 10].Tag = khadamat;
                        grid1["khadamat", 10].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 10].Tag = products;
                        grid1["products", 10].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 10].Tag = sztot;
                        grid1["sz", 10].Value = Public.Class1.money(sztot.ToString());
                    }
                    // Twelfth month into row 11, the last month row before the totals.
                    if (i == 12)
                    {
                        grid1["name", 11].Value = "اسفند";
                        grid1["khadamat", 11].Tag = khadamat;
                        grid1["khadamat", 11].Value = Public.Class1.money(Math.Round(khadamat).ToString());
                        grid1["products", 11].Tag = products;
                        grid1["products", 11].Value = Public.Class1.money(products.ToString());
                        grid1["sz", 11].Tag = sztot;
                        grid1["sz", 11].Value = Public.Class1.money(sztot.ToString());
                    }
                    // The totals row is rewritten every month, so if a later month throws it still
                    // matches the months that finished. Its name cell is never set and stays
                    // blank.
                    grid1["khadamat", 12].Tag = khadamatTotal;
                    grid1["khadamat", 12].Value = Public.Class1.money(Math.Round(khadamatTotal).ToString());
                    grid1["products", 12].Tag = productsTotal;
                    grid1["products", 12].Value = Public.Class1.money(productsTotal.ToString());
                    grid1["sz", 12].Tag = szTotal;
                    grid1["sz", 12].Value = Public.Class1.money(szTotal.ToString());
                }

                // Reached only after all twelve months succeed, which SetChart needs because it
                // reads every month row's Tag.
                SetChart();
                // Hides the bar at the end of a complete run; skipped when an exception ends the
                // run.
                progressBar1.Visible = false;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Rebuilds chart1 from grid rows 0 to 11: one series per month, each with a single point,
        /// so the legend lists the month names and the chart gives each month its own series
        /// colour. The measure in radDropDownList3 picks the column read (khadamat for 0 to 2,
        /// products for 3, sz for 4), radDropDownList5 picks the chart type, and measures 0 to 3
        /// get a title with the total. Any exception is shown in a message box.
        /// </summary>
        private void SetChart()
        {
            try
            {
                // Clears the earlier series and areas so repeated runs do not stack series on top
                // of each other.
                chart1.ResetAutoValues();
                chart1.ResetText();
                chart1.Series.Clear();
                // The designer's chart area is removed too and replaced with a fresh one with a
                // transparent background.
                chart1.ChartAreas.Clear();
                Font b12 = new Font("B Traffic", 12, System.Drawing.FontStyle.Regular);

                System.Windows.Forms.DataVisualization.Charting.ChartArea CA = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
                CA.BackColor = System.Drawing.Color.Transparent;
                // IsMarginVisible false drops the padding at both ends of the X axis.
                CA.AxisX.IsMarginVisible = false;
                chart1.ChartAreas.Add(CA);
                chart1.BackColor = System.Drawing.Color.Transparent;
                // Legends[0] is the designer's Legend1, which is never cleared, so this line needs
                // it to still exist.
                chart1.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
                chart1.Legends[0].Font = b12;
                chart1.Legends[0].BackColor = System.Drawing.Color.Transparent;
                // The Y and X axis labels of the new area use the regular 12-point font made
                // above.
                chart1.ChartAreas[0].AxisY.LabelStyle.Font = b12;

                chart1.ChartAreas[0].AxisX.LabelStyle.Font = b12;

                // Twelve series, S for the first month through S11 for the twelfth, each later
                // holding one point.
                System.Windows.Forms.DataVisualization.Charting.Series S = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S1 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S2 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S3 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S4 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S5 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S6 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S7 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S8 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S9 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S10 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Series S11 = new System.Windows.Forms.DataVisualization.Charting.Series();

                Font b8 = new Font("b traffic", 8, System.Drawing.FontStyle.Bold);

                // a is the grid row and picks the series: row 0 goes to S, row 1 to S1 and so on
                // up to row 11 to S11; the totals row 12 is not charted.
                for (int a = 0; a < 12; a++)
                {
                    if (a == 0)
                    {
                        // Measures 0, 1 and 2 all chart the services column; with no measure
                        // selected none of the three tests match and the series stays empty.
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            // Points[0] is the point just added, as each series holds one point;
                            // the label is turned to vertical.
                            S.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            // Measure 3 charts the parts sales column instead.
                            S.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            // Measure 4 charts the profit column.
                            S.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S.Points[0].LabelAngle = 90;
                        }
                    }
                    // Second month row into S1, with the same column choice.
                    if (a == 1)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S1.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S1.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S1.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S1.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S1.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S1.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S1.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S1.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S1.Points[0].LabelAngle = 90;
                        }
                    }
                    // Third month row into S2.
                    if (a == 2)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S2.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S2.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S2.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S2.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S2.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S2.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S2.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S2.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S2.Points[0].LabelAngle = 90;
                        }
                    }
                    // Fourth month row into S3.
                    if (a == 3)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S3.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S3.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S3.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S3.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S3.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S3.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S3.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S3.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S3.Points[0].LabelAngle = 90;
                        }
                    }
                    // Fifth month row into S4.
                    if (a == 4)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S4.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S4.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S4.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S4.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S4.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S4.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S4.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S4.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S4.Points[0].LabelAngle = 90;
                        }
                    }
                    // Sixth month row into S5.
                    if (a == 5)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S5.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S5.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S5.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S5.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S5.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S5.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S5.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S5.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S5.Points[0].LabelAngle = 90;
                        }
                    }
                    // Seventh month row into S6.
                    if (a == 6)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S6.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S6.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S6.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S6.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S6.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S6.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S6.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S6.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S6.Points[0].LabelAngle = 90;
                        }
                    }
                    // Eighth month row into S7.
                    if (a == 7)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S7.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S7.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S7.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S7.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S7.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S7.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S7.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S7.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S7.Points[0].LabelAngle = 90;
                        }
                    }
                    // Ninth month row into S8.
                    if (a == 8)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S8.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S8.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S8.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S8.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S8.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S8.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S8.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S8.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S8.Points[0].LabelAngle = 90;
                        }
                    }
                    // Tenth month row into S9.
                    if (a == 9)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S9.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S9.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S9.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S9.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S9.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S9.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S9.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S9.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S9.Points[0].LabelAngle = 90;
                        }
                    }
                    // Eleventh month row into S10.
                    if (a == 10)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S10.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S10.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S10.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S10.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S10.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S10.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S10.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S10.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S10.Points[0].LabelAngle = 90;
                        }
                    }
                    // Twelfth month row into S11.
                    if (a == 11)
                    {
                        if (radDropDownList3.SelectedIndex == 0 || radDropDownList3.SelectedIndex == 1 || radDropDownList3.SelectedIndex == 2)
                        {
                            S11.Points.Add(new double[] { Convert.ToDouble(grid1["khadamat", a].Tag) });
                            S11.Points[0].Label = Public.Class1.money(grid1["khadamat", a].Tag.ToString());
                            S11.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 3)
                        {
                            S11.Points.Add(new double[] { Convert.ToDouble(grid1["products", a].Tag) });
                            S11.Points[0].Label = Public.Class1.money(grid1["products", a].Tag.ToString());
                            S11.Points[0].LabelAngle = 90;
                        }
                        if (radDropDownList3.SelectedIndex == 4)
                        {
                            S11.Points.Add(new double[] { Convert.ToDouble(grid1["sz", a].Tag) });
                            S11.Points[0].Label = Public.Class1.money(grid1["sz", a].Tag.ToString());
                            S11.Points[0].LabelAngle = 90;
                        }
                    }
                }

                // The chart type starts as Point. Each test compares the lowercased text of the
                // selected type item, so "StackedColumn100" matches "stackedcolumn100"; a text
                // that matches no test leaves Point. A null SelectedItem throws on .Text and ends
                // in the message box.
                System.Windows.Forms.DataVisualization.Charting.SeriesChartType k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

                // Tests are independent ifs, not else-ifs, so each one is checked; the names are
                // distinct, so at most one matches.
                if (radDropDownList5.SelectedItem.Text.ToLower() == "area")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;


                // "Bar" from the designer list matches here.
                if (radDropDownList5.SelectedItem.Text.ToLower() == "bar")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "boxplot")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.BoxPlot;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "bubble")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bubble;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "candlestick")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Candlestick;


                // "Column" from the designer list matches here.
                if (radDropDownList5.SelectedItem.Text.ToLower() == "column")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "doughnut")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "errorbar")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.ErrorBar;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "fastline")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "fastpoint")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "funnel")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Funnel;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "kagi")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Kagi;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "line")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "pie")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;


                // "Point" sets the same value the default already holds.
                if (radDropDownList5.SelectedItem.Text.ToLower() == "point")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "pointandfigure")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.PointAndFigure;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "polar")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Polar;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "pyramid")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pyramid;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "radar")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Radar;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "range")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Range;


                // "RangeBar" from the designer list matches here.
                if (radDropDownList5.SelectedItem.Text.ToLower() == "rangebar")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.RangeBar;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "rangecolumn")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.RangeColumn;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "renko")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Renko;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "spline")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "splinearea")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "splinerange")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineRange;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "stackedarea")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedArea;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "stackedarea100")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedArea100;


                // "StackedBar" and "StackedBar100" are different strings, so each matches only its
                // own test.
                if (radDropDownList5.SelectedItem.Text.ToLower() == "stackedbar")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "stackedbar100")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar100;


                // "StackedColumn" and "StackedColumn100" likewise match only their own tests.
                if (radDropDownList5.SelectedItem.Text.ToLower() == "stackedcolumn")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "stackedcolumn100")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn100;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "stepline")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "stock")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Stock;


                if (radDropDownList5.SelectedItem.Text.ToLower() == "threelinebreak")
                    k = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.ThreeLineBreak;

                // Legend text per series is the month name, in the same order as the grid rows;
                // every series gets the chosen type and a black border.
                S.LegendText = "فروردین";
                S.BorderColor = System.Drawing.Color.Black;
                S.ChartType = k;
                S1.LegendText = "اردیبهشت";
                S1.BorderColor = System.Drawing.Color.Black;
                S1.ChartType = k;
                S2.LegendText = "خرداد";
                S2.BorderColor = System.Drawing.Color.Black;
                S2.ChartType = k;
                S3.LegendText = "تیر";
                S3.BorderColor = System.Drawing.Color.Black;
                S3.ChartType = k;
                S4.LegendText = "مرداد";
                S4.BorderColor = System.Drawing.Color.Black;
                S4.ChartType = k;
                S5.LegendText = "شهریور";
                S5.BorderColor = System.Drawing.Color.Black;
                S5.ChartType = k;
                S6.LegendText = "مهر";
                S6.BorderColor = System.Drawing.Color.Black;
                S6.ChartType = k;
                S7.LegendText = "آبان";
                S7.BorderColor = System.Drawing.Color.Black;
                S7.ChartType = k;
                S8.LegendText = "آذر";
                S8.BorderColor = System.Drawing.Color.Black;
                S8.ChartType = k;
                S9.LegendText = "دی";
                S9.BorderColor = System.Drawing.Color.Black;
                S9.ChartType = k;
                S10.LegendText = "بهمن";
                S10.BorderColor = System.Drawing.Color.Black;
                S10.ChartType = k;
                S11.LegendText = "اسفند";
                S11.BorderColor = System.Drawing.Color.Black;
                S11.ChartType = k;
                // Series are added in month order, which keeps the legend and the drawn points in
                // calendar order.
                chart1.Series.Add(S);
                chart1.Series.Add(S1);
                chart1.Series.Add(S2);
                chart1.Series.Add(S3);
                chart1.Series.Add(S4);
                chart1.Series.Add(S5);
                chart1.Series.Add(S6);
                chart1.Series.Add(S7);
                chart1.Series.Add(S8);
                chart1.Series.Add(S9);
                chart1.Series.Add(S10);
                chart1.Series.Add(S11);

                // Titles from the previous run are removed before adding the one for this run.
                chart1.Titles.Clear();
                // Measures 0, 1 and 2 show the services total from khadamatTotal under different
                // captions; measure 3 shows productsTotal; measure 4 gets no title.
                if (radDropDownList3.SelectedIndex == 0)
                {
                    Font fnt = new Font("b traffic", 14, System.Drawing.FontStyle.Bold);

                    System.Windows.Forms.DataVisualization.Charting.Title ttl = new System.Windows.Forms.DataVisualization.Charting.Title();
                    ttl.Font = fnt;
                    // khadamatTotal is formatted unrounded here, unlike the rounded services cells
                    // in the grid.
                    ttl.Text = "جمع خدمات : " + Public.Class1.money(khadamatTotal.ToString());
                    chart1.Titles.Add(ttl);
                }
                if (radDropDownList3.SelectedIndex == 1)
                {
                    Font fnt = new Font("b traffic", 14, System.Drawing.FontStyle.Bold);

                    System.Windows.Forms.DataVisualization.Charting.Title ttl = new System.Windows.Forms.DataVisualization.Charting.Title();
                    ttl.Font = fnt;
                    ttl.Text = "جمع خدمات(سهم شرکت) : " + Public.Class1.money(khadamatTotal.ToString());
                    chart1.Titles.Add(ttl);
                }
                if (radDropDownList3.SelectedIndex == 2)
                {
                    Font fnt = new Font("b traffic", 14, System.Drawing.FontStyle.Bold);

                    System.Windows.Forms.DataVisualization.Charting.Title ttl = new System.Windows.Forms.DataVisualization.Charting.Title();
                    ttl.Font = fnt;
                    ttl.Text = "جمع خدمات(سهم تکنسین) : " + Public.Class1.money(khadamatTotal.ToString());
                    chart1.Titles.Add(ttl);
                }
                if (radDropDownList3.SelectedIndex == 3)
                {
                    Font fnt = new Font("b traffic", 14, System.Drawing.FontStyle.Bold);

                    System.Windows.Forms.DataVisualization.Charting.Title ttl = new System.Windows.Forms.DataVisualization.Charting.Title();
                    ttl.Font = fnt;
                    // The parts title uses productsTotal, which GetInfo filled only when measure 3
                    // was chosen.
                    ttl.Text = "جمع قطعات : " + Public.Class1.money(productsTotal.ToString());
                    chart1.Titles.Add(ttl);
                }
                // Bold 12-point font for the X axis title built below.
                Font FONTB14 = new Font("b traffic", 12, System.Drawing.FontStyle.Bold);
                string b1 = string.Empty;
                string b2 = string.Empty;
                string b3 = string.Empty;
                string b4 = string.Empty;
                // Each part is read in its own try, so a missing selection leaves that part empty
                // instead of stopping the chart.
                try
                {
                    b1 = radDropDownList1.SelectedItem.Text;
                }
                catch { }
                try
                {
                    b2 = radDropDownList3.SelectedItem.Text;
                }
                catch { }
                try
                {
                    b3 = radDropDownList4.SelectedItem.Text;
                }
                catch { }
                try
                {
                    b4 = comboBoxEx1.Text;
                }
                catch { }
                // Example: brand text A, measure text B, price text C and year text D give
                // "A-B-C-D"; with nothing chosen in radDropDownList4 the title reads "A-B--D".
                chart1.ChartAreas[0].AxisX.Title = b1 + "-" + b2 + "-" + b3 + "-" + b4;
                chart1.ChartAreas[0].AxisX.TitleFont = FONTB14;
            }
            catch (Exception exc)
            {
                // Shows only the message text; the chart keeps whatever was built before the
                // failure.
                MessageBox.Show(exc.Message);
            }
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Measure 4 reads totalPrice2 for every line, so the price column choice is disabled for
        /// it; any other measure enables it again.
        /// </summary>
        private void radDropDownList3_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (radDropDownList3.SelectedIndex == 4)
            {
                radDropDownList4.Enabled = false;
            }
            else
            {
                radDropDownList4.Enabled = true;
            }
        }

        /// <summary>
        /// The only place GetInfo starts from; picking a year or another selector alone does not
        /// refresh the grid or chart.
        /// </summary>
        private void buttonX47_Click(object sender, EventArgs e)
        {
            // No year chosen, for example when the period lookup found no row, means nothing
            // happens.
            if (comboBoxEx1.SelectedItem == null)
                return;
            // ToString gives the year digits whether the item is a string or a boxed int, and
            // GetInfo uses them as the date prefix.
            GetInfo(comboBoxEx1.SelectedItem.ToString());
        }

        /// <summary>
        /// Indexes 0 and 1 are the fixed scope items and need no models, so the model list is
        /// disabled; above 1 it is enabled and reloaded for that brand.
        /// </summary>
        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (radDropDownList1.SelectedIndex == 0)
            {
                // The old model items are left in place, but GetInfo does not read them for this
                // scope.
                radDropDownList2.Enabled = false;
            }
            if (radDropDownList1.SelectedIndex == 1)
            {
                radDropDownList2.Enabled = false;
            }
            if (radDropDownList1.SelectedIndex > 1)
            {
                radDropDownList2.Enabled = true;
                // Reloads the models each time a brand is picked; ticks made for an earlier brand
                // go with its cleared items.
                RC2_Refresh();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Hands grid1 as it stands to Public.Class1.ExportToExcel; run the view first to get
            // current figures.
            Public.Class1.ExportToExcel(grid1);
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // Hands chart1 to Public.Class1.GetControlImageJPEG; the chart only holds data after a
            // complete run of the view button.
            Public.Class1.GetControlImageJPEG(chart1, "", "");
        }
    }
}
