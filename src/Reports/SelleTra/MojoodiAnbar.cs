/*
 * Shows a stock grid for a caller-supplied product list across a caller-supplied set of depo rows,
 * then lets the user filter, search, export and print it. Load defines the columns of the working
 * table list and hides optional columns; Shown then runs getInfo, which needs those columns, adds
 * one grid column per depo, fills each product row and sums the footer totals. Numeric cells keep
 * their raw number in Tag and formatted text in Value, and the filter, total and print code read
 * Tag. Filters hide rows rather than remove them, and PrintDepo copies only visible rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;

namespace Reports.SelleTra
{
    public partial class MojoodiAnbar : Form
    {
        /// <summary>
        /// Being static, this list is shared by every instance of the form, and getInfo reads
        /// whatever it holds at the time. Only when showProductPlace is true does getInfo use it,
        /// turning the entries into OR filters on depopk (ProductToPlaceText) and on pk (depo).
        /// </summary>
        public static List<long> depoPlacePK = new List<long>();
        string date1 = "";
        string date2 = "";
        /// <summary>
        /// These four static flags decide which optional grid columns Load hides and which extra
        /// values getInfo looks up and totals. Because they are static, they apply to every open
        /// instance of the form.
        /// </summary>
        public static bool showProductPlace = false;
        public static bool showLastPriceKharid = false;
        public static bool showLastPriceKharidArzi = false;
        public static bool showLastPriceForoosh = false;
        /// <summary>
        /// When false, getInfo skips the BTSCalc step and sets each row's kharidAverage Tag to 0,
        /// so totalPrice is 0 for every row and lbl2 sums to 0; Load also hides both columns.
        /// </summary>
        bool withAverageKharid = false;
        /// <summary>
        /// Each row must supply pk and name. getInfo adds one grid column per row, named by the pk
        /// text and headed by the name. The row count also picks wichPrint, the report template and
        /// the customization template, and PrintDepo reads at most the first eight rows.
        /// </summary>
        DataTable depoList = new DataTable();
        /// <summary>
        /// Runs parallel to comboBox1.Items: the item at index n belongs to the depo whose pk is
        /// combo1PK[n]. Both are filled together in toolStripButton9_Click.
        /// </summary>
        long[] combo1PK;

        /// <summary>
        /// Key passed as sourceForm when PrintDepo looks for a stored layout in PrintCustomize.
        /// Load sets it from the depo count, and the print menu handlers overwrite it before
        /// calling PrintDepo.
        /// </summary>
        string wichPrint = "MojoodiAnbar";

        /// <summary>
        /// Read once in getInfo and appended after the arzPrice and totalPriceArzi2 cell text.
        /// </summary>
        string vahedPooli = string.Empty;

        /// <summary>
        /// Stays false until Load sets it, so the column-width and form-size handlers save nothing
        /// before that point.
        /// </summary>
        bool doChangeColWidth = false;
        /// <summary>
        /// Only the pk column of this caller's table is read, to build the products.pk filter in
        /// getInfo.
        /// </summary>
        DataTable products = new DataTable();

        /// <summary>
        /// Working table with one row per product found by getInfo. Its columns are added in Load,
        /// so getInfo must not run before Load.
        /// </summary>
        DataTable list = new DataTable();

        /// <summary>
        /// The arguments are stored before InitializeComponent, and no data is queried here;
        /// loading waits for the Shown event.
        /// </summary>
        public MojoodiAnbar(DataTable products, bool withAverageKharid, string date1, string date2, DataTable depoList)
        {
            this.depoList = depoList;
            this.withAverageKharid = withAverageKharid;
            this.products = products;
            this.date1 = date1;
            this.date2 = date2;
            InitializeComponent();
        }
        /// <summary>
        /// Does all the loading in one pass: it reads the product rows, builds list and its
        /// distinct copy, adds and fills one quantity column per depo, then computes the per-row
        /// totals and optional prices and writes the footer labels. Any exception stops the pass
        /// and is shown in a message box, leaving the grid as far as it got.
        /// </summary>
        void getInfo()
        {
            try
            {
                Public.Class1 cls = new Public.Class1();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                vahedPooli = cls.GetVahedPooli();

                // This count is passed unchanged to every Cardex.proccess call below.
                long TolidRowCount = cls.TolidRowsCount();
                // lastKharidPriceDate visibility is set here rather than in Load, together with
                // the other last-purchase columns.
                if (showLastPriceKharid)
                {
                    grid1.Columns["lastKharidPriceDate"].Visible = true;
                }
                else
                {
                    grid1.Columns["lastKharidPriceDate"].Visible = false;
                }
                
                // When showProductPlace is false this table stays empty, so the per-product
                // foreach below adds no text.
                DataTable productPlaceTable = new DataTable();
                if (showProductPlace)
                {
                    // Builds a parenthesised OR list; for depoPlacePK {3, 7} it yields "( depopk =
                    // 3 or depopk = 7)", which is then combined with the fpCode condition.
                    string s = string.Empty;
                    s = "(";
                    for (int i = 0; i < depoPlacePK.Count; i++)
                    {
                        if (i == 0)
                        {
                            s += " depopk = " + depoPlacePK[i].ToString();
                        }
                        else
                        {
                            s += " or depopk = " + depoPlacePK[i].ToString();
                        }
                    }
                    s += ")";
                    productPlaceTable = ma.PublicSelectThread("select * from ProductToPlaceText where " + s + " and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);

                }
                DataTable productList = new DataTable();

                // Same OR pattern over the caller's products; pks 5 and 9 give "( products.pk = 5
                // or products.pk = 9)".
                string queryPostAdd = string.Empty;
                queryPostAdd = "(";
                for (int i = 0; i < products.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        queryPostAdd += " products.pk = " + products.Rows[i]["pk"]?.ToString();
                    }
                    else
                    {
                        queryPostAdd += " or products.pk = " + products.Rows[i]["pk"]?.ToString();
                    }
                }
                queryPostAdd += ")";

                DataTable depoPKListt = new DataTable();
                if (showProductPlace)
                {
                    // Same OR pattern on depo.pk; the resulting pk list drives the per-depo place
                    // lookup inside the product loop.
                    string s2 = string.Empty;
                    s2 = "(";
                    for (int i = 0; i < depoPlacePK.Count; i++)
                    {
                        if (i == 0)
                        {
                            s2 += " pk = " + depoPlacePK[i].ToString();
                        }
                        else
                        {
                            s2 += " or pk = " + depoPlacePK[i].ToString();
                        }
                    }
                    s2 += ")";
                    depoPKListt = Public.DBManagement.MainAction.PublicSelect("select pk from depo where " + s2 + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                }

                // The inner join on brand keeps only products whose brandPK matches a brand row.
                // The left join on arz keeps products without one, and a missing arz name then
                // turns into an empty string through ToString. The order by name sets the row
                // order of the grid.
                productList = Public.DBManagement.MainAction.PublicSelect("select products.minForooshPriceArz,arz.name as arzName,products.description,brand.name as brandName,products.PK,products.name ,products.serialno,products.brandpk, products.code from products inner join brand on brand.pk = products.brandPK left join arz on arz.pk = products.arzPK where products.type = 1 and products.fpCode = " + Public.PublicVars.fpCode.ToString() + " and " + queryPostAdd + " order by products.name");

                #region محاسبات
                if (productList.Rows.Count > 0)
                {
                    // The bar's maximum equals the row count and its Value runs from 0 to Count-1,
                    // so it never reaches the end.
                    ProgressBar1.Visible = true;
                    ProgressBar1.Maximum = productList.Rows.Count;

                    for (int i = 0; i < productList.Rows.Count; i++)
                    {
                        ProgressBar1.Value = i;

                        // NewRow uses the columns Load added; the lower-case names used here
                        // resolve because DataColumnCollection falls back to a case-insensitive
                        // match, so "productcode" finds "productCode".
                        DataRow dr = list.NewRow();
                        
                        dr["productcode"] = Convert.ToInt64(productList.Rows[i]["code"]);
                        dr["productPK"] = Convert.ToInt64(productList.Rows[i]["PK"]);
                        dr["productname"] = productList.Rows[i]["name"].ToString();
                        dr["productDescription"] = productList.Rows[i]["description"].ToString();
                        dr["forooshArziPrice"] = Convert.ToDouble(productList.Rows[i]["minForooshPriceArz"]);
                        dr["arzName"] = productList.Rows[i]["arzName"].ToString();
                        DataTable br = new DataTable();

                        DataTable publicDT = new DataTable();
                        // The setting is read again for every product. brandShowType 1 takes the
                        // brand table name, 2 takes the brand2 name, and 3 joins both with
                        // brandCharacter, where the literal "space" means one blank; for example
                        // "A", "-" and "B" give "A-B". Any other type leaves brand unset.
                        publicDT = Public.DBManagement.MainAction.PublicSelect("select brandShowType,brandCharacter from SettingPublic1 where fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (publicDT.Rows.Count > 0)
                        {
                            if (Convert.ToInt16(publicDT.Rows[0]["brandShowType"]) == 1)
                            {
                                br = Public.DBManagement.MainAction.PublicSelect("select brand.name from brand inner join products on brand.pk = products.brandpk where products.pk = " + productList.Rows[i]["PK"]?.ToString() + " and products.fpCode = " + Public.PublicVars.fpCode.ToString());
                                dr["brand"] = br.Rows[0]["name"].ToString();
                            }
                            if (Convert.ToInt16(publicDT.Rows[0]["brandShowType"]) == 2)
                            {
                                br = Public.DBManagement.MainAction.PublicSelect("select brand2.name from brand2 inner join products on brand2.pk = products.brand2pk where products.pk = " + productList.Rows[i]["PK"]?.ToString() + " and products.fpCode = " + Public.PublicVars.fpCode.ToString());
                                dr["brand"] = br.Rows[0]["name"].ToString();
                            }
                            if (Convert.ToInt16(publicDT.Rows[0]["brandShowType"]) == 3)
                            {
                                DataTable br1 = new DataTable();
                                br1 = Public.DBManagement.MainAction.PublicSelect("select brand.name from brand inner join products on brand.pk = products.brandpk where products.pk = " + productList.Rows[i]["PK"]?.ToString() + " and products.fpCode = " + Public.PublicVars.fpCode.ToString());
                                DataTable br2 = new DataTable();
                                br2 = Public.DBManagement.MainAction.PublicSelect("select brand2.name from brand2 inner join products on brand2.pk = products.brand2pk where products.pk = " + productList.Rows[i]["PK"]?.ToString() + " and products.fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (publicDT.Rows[0]["brandCharacter"].ToString() == "space")
                                {
                                    dr["brand"] = br1.Rows[0]["name"].ToString() + " " + br2.Rows[0]["name"].ToString();
                                }
                                else
                                {
                                    dr["brand"] = br1.Rows[0]["name"].ToString() + publicDT.Rows[0]["brandCharacter"].ToString() + br2.Rows[0]["name"].ToString();
                                }
                            }
                        }
                        dr["serialNo"] = productList.Rows[i]["serialNo"].ToString();
                        if (showProductPlace)
                        {
                            // For each depo, the places returned for this product are appended
                            // with a "|" prefix. After each depo a leading "|" is stripped, so
                            // depo 1 returning X and Y, then depo 2 returning Z, gives "X|Y|Z". On
                            // failure the product pk is shown and the loop goes on.
                            try
                            {
                                ArrayList arl = new ArrayList();
                                arl.Clear();
                                string productPlaceT = string.Empty;
                                for (int j = 0; j < depoPKListt.Rows.Count; j++)
                                {
                                    arl = Public.Class1.GetProductPlaceInDepo(Convert.ToInt64(depoPKListt.Rows[j]["pk"]), Convert.ToInt64(productList.Rows[i]["pk"]), Public.PublicVars.fpCode);
                                    for (int k = 0; k < arl.Count; k++)
                                    {
                                        productPlaceT += "|" + arl[k].ToString();
                                    }

                                    if (productPlaceT.Length > 0)
                                    {
                                        if (productPlaceT.Substring(0, 1) == "|")
                                        {
                                            productPlaceT = productPlaceT.Substring(1, productPlaceT.Length - 1);
                                        }
                                    }
                                }
                                dr["productPlace"] = productPlaceT.Trim();
                            }
                            catch
                            {
                                MessageBox.Show(productList.Rows[i]["pk"].ToString());
                            }
                        }
                        else
                        {
                            dr["productPlace"] = "";
                        }
                        // Adds one line per ProductToPlaceText row of this product, in the form
                        // depo name, " : ", place. The trim on the next line drops the leading
                        // line break when the "|" part above is empty.
                        string productPlaceText = string.Empty;
                        foreach (DataRow rr in productPlaceTable.Rows)
                        {
                            if (productList.Rows[i]["pk"].ToString() == rr["productPK"].ToString())
                            {
                                productPlaceText += Environment.NewLine + Public.Class1.GetDepoName(Convert.ToInt64(rr["depoPK"])) + " : " + rr["place"].ToString();
                            }
                        }
                        dr["productPlace"] = (dr["productPlace"]?.ToString() + Environment.NewLine + productPlaceText).Trim();
                        list.Rows.Add(dr);
                    }
                }
                #endregion
                #region محاسبات
                // ToTable with distinct true removes only rows that match in every listed column.
                // Because productPK is among them, each product normally keeps one row, in the
                // order first seen, which is the order of productList.
                DataView dv = new DataView(list);
                DataTable uniqList = dv.ToTable(true, new string[] { "productPK", "productcode", "productname", "serialNo", "brand", "productPlace", "productDescription", "arzName", "forooshArziPrice" });
                ArrayList depoPKList = new ArrayList();
                Public.Class1 mpv = new Public.Class1();
                double totalLastPriceKharid = 0;
                double totalLastPriceForoosh = 0;
                double totalLastPriceArzi = 0;
                double totalLastPriceArzi2 = 0;
                // With no products the grid gets no rows and no depo columns, and the footer code
                // below only reports a count of zero.
                if (uniqList.Rows.Count < 1)
                {
                }
                else
                {
                    DataView xcvv = new DataView();
                    // Creates all blank rows at once; every later write addresses them by index.
                    grid1.Rows.Add(uniqList.Rows.Count);
                    DataTable factors = new DataTable();
                    // The factor rows and anbarToAnbar rows are fetched once and handed to each of
                    // the depo × product Cardex calls below. Types in the first group are taken
                    // regardless of active; resid, residcarfix, havaleh and havalehcarfix are
                    // taken only when active = 1.
                    factors = Public.DBManagement.MainAction.PublicSelect("select factorBody.mostarName,factorBody.description as bodyDescription,factorHeader.active,ProductsScale.thirdScale, factorHeader.customerPK,factorBody.depoPK,factorBody.depo2PK, factorHeader.iszayeatHazineh,factorHeader.factorType,factorHeader.time as factorTime,factorHeader.Code as factorCode,factorHeader.date as factorDate,factorHeader.pk as factorPK,factorBody.depopk,factorBody.productpk,factorBody.recordType,factorBody.quantity,factorBody.uniqprice,factorBody.btUniqPrice from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk inner join ProductsScale on ProductsScale.pk = products.scale where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and (factorType = 'avaledore' or factorType = 'cylenia' or factorType = 'kharid' or factorType = 'foroosh' or factorType = 'evbera' or factorType = 'bkharid' or factorType = 'bforoosh' or factorType = 'pamani' or factorType = 'damani' or factorType = 'zayeat' or ((factorType = 'resid' or factorType = 'residcarfix' or factorType = 'havaleh' or factorType = 'havalehcarfix') and active = 1))");
                    DataTable anbarToanbar = new DataTable();
                    anbarToanbar = Public.DBManagement.MainAction.PublicSelect("select * from anbarToAnbar where fpCode = " + Public.PublicVars.fpCode.ToString());
                    ProgressBar1.Maximum = uniqList.Rows.Count;
                    ProgressBar1.Visible = true;
                    // Depo in the outer loop, product in the inner loop. Each depo adds its own
                    // column keyed by the pk text, and the product attribute cells are written
                    // again on every pass with the same values.
                    for (int j = 0; j < depoList.Rows.Count; j++)
                    {
                        depoPKList.Add(depoList.Rows[j]["pk"]);
                        grid1.Columns.Add(depoList.Rows[j]["pk"].ToString(), depoList.Rows[j]["name"].ToString());
                        Font fnt1 = new Font("tahoma", 12, FontStyle.Bold);
                        grid1.Columns[depoList.Rows[j]["pk"].ToString()].DefaultCellStyle.Font = fnt1;
                        grid1.Columns[depoList.Rows[j]["pk"].ToString()].ReadOnly = true;
                        for (int i = 0; i < uniqList.Rows.Count; i++)
                        {
                            grid1.Rows[i].Height = 25;
                            ProgressBar1.Value = i;
                            // Cost grows with depos × products, since each cell makes its own call
                            // with the shared tables and the date range.
                            xcvv = Reports.Cardex.Cardex.proccess(Convert.ToInt64(depoList.Rows[j]["pk"]), Convert.ToInt64(uniqList.Rows[i]["productPK"]), date1, date2, factors, anbarToanbar, Public.PublicVars.fpCode, TolidRowCount);
                            grid1["code", i].Tag = uniqList.Rows[i]["productPK"];
                            grid1["code", i].Value = uniqList.Rows[i]["productCode"];
                            grid1["brand", i].Value = uniqList.Rows[i]["brand"];
                            grid1["name", i].Value = uniqList.Rows[i]["productname"];
                            grid1["arz", i].Value = uniqList.Rows[i]["arzName"];
                            grid1["forooshArziPrice", i].Value = Public.Class1.money(uniqList.Rows[i]["forooshArziPrice"].ToString());
                            grid1["productDescription", i].Value = uniqList.Rows[i]["productDescription"];
                            grid1["productPlace", i].Value = uniqList.Rows[i]["productPlace"];
                            grid1["serial", i].Value = uniqList.Rows[i]["serialNo"];
                            // A view with no rows counts as zero stock and also sets kharidAverage
                            // to "0". Otherwise the quantity comes from the mandehQuantity of the
                            // view's last row, kept raw in Tag and formatted in Value.
                            if (xcvv.Count == 0)
                            {
                                grid1[depoList.Rows[j]["pk"].ToString(), i].Tag = 0;
                                grid1[depoList.Rows[j]["pk"].ToString(), i].Value = "0";
                                grid1["kharidAverage", i].Tag = "0";
                                grid1["kharidAverage", i].Value = "0";
                            }
                            else
                            {
                                grid1[depoList.Rows[j]["pk"].ToString(), i].Tag = xcvv[xcvv.Count - 1]["mandehQuantity"];
                                grid1[depoList.Rows[j]["pk"].ToString(), i].Value = Public.Class1.money(xcvv[xcvv.Count - 1]["mandehQuantity"].ToString());
                            }
                        }
                    }
                    #region هزینه سرجمع

                    // Counts rows whose average Tag ends up above zero.
                    long mojoodiHardic = 0;
                    ProgressBar1.Maximum = grid1.Rows.Count;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        ProgressBar1.Value = i;
                        
                        // For each depo, a one-row table (product pk, depo pk, empty btsType) goes
                        // to BTSCalc, and the last result row feeds a quantity-weighted average.
                        // Depo A with 10 at 100 and depo B with 30 at 200 give priceHa 7000 and
                        // quantityHa 40, so the average is 175.
                        if (withAverageKharid)
                        {
                            try
                            {
                                double quantityHa = 0;
                                double priceHa = 0;
                                for (int j = 0; j < depoPKList.Count; j++)
                                {
                                    DataTable productssT = new DataTable();
                                    productssT.Columns.Add("productPK", typeof(long));
                                    productssT.Columns.Add("depoPK", typeof(long));
                                    productssT.Columns.Add("btsType", typeof(string));
                                    DataRow dr1 = productssT.NewRow();
                                    dr1["productPK"] = grid1["code", i].Tag;
                                    dr1["depoPK"] = depoPKList[j];
                                    dr1["btsType"] = string.Empty;
                                    productssT.Rows.Add(dr1);
                                    Reports.BTS.BTS bts = new Reports.BTS.BTS();
                                    DataTable dt = bts.BTSCalc(productssT, date1, date2, Public.PublicVars.fpCode, "", Public.PublicVars.publicConString);
                                    if (dt.Rows.Count > 0)
                                    {
                                        quantityHa += Convert.ToDouble(dt.Rows[dt.Rows.Count - 1]["mandehquantity"]);
                                        priceHa += Convert.ToDouble(dt.Rows[dt.Rows.Count - 1]["averagePrice"]) * Convert.ToDouble(dt.Rows[dt.Rows.Count - 1]["mandehquantity"]);
                                    }
                                }
                                // A zero quantity or a weighted sum that is not positive stores 0,
                                // which also avoids dividing by zero.
                                if (priceHa > 0 && quantityHa != 0)
                                {
                                    grid1["kharidAverage", i].Tag = (priceHa / quantityHa);
                                    grid1["kharidAverage", i].Value = Public.Class1.money(Math.Round((priceHa / quantityHa)).ToString());
                                }
                                else
                                {
                                    grid1["kharidAverage", i].Tag = 0;
                                    grid1["kharidAverage", i].Value = 0;
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            grid1["kharidAverage", i].Tag = 0;
                        }
                        // Runs for both branches and overwrites the Value written above with the
                        // rounded Tag, so the displayed average is always the rounded Tag.
                        grid1["kharidAverage", i].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["kharidAverage", i].Tag)).ToString());
                        if (Convert.ToDouble(grid1["kharidAverage", i].Tag) > 0)
                        {
                            mojoodiHardic++;
                        }
                        // totalDepo is the sum of this row's per-depo Tags, and totalPrice is
                        // average × totalDepo; with the example above, 175 × 40 gives 7000.
                        double jam = 0;
                        for (int j = 0; j < depoPKList.Count; j++)
                        {
                            jam += Convert.ToDouble(grid1[depoPKList[j].ToString(), i].Tag);
                        }
                        grid1["totalDepo", i].Tag = jam;
                        grid1["totalDepo", i].Value = Public.Class1.money(grid1["totalDepo", i].Tag.ToString());
                        grid1["totalPrice", i].Tag = Convert.ToDouble(grid1["kharidAverage", i].Tag) * Convert.ToDouble(grid1["totalDepo", i].Tag);
                        grid1["totalPrice", i].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["totalPrice", i].Tag)).ToString());


                        if (showLastPriceKharid)
                        {
                            // Element 0 of GetPriceLastKharid's result is used as the price and
                            // element 1 as the date; the call is made twice, once for each.
                            // totalLastPrice = lastPrice × totalDepo and is added into the label6
                            // total.
                            grid1["lastPrice", i].Tag = Public.Class1.GetPriceLastKharid(Convert.ToInt64(productList.Rows[i]["pk"]), Public.Class1.GetCurrentDate())[0];
                            grid1["lastPrice", i].Value = Public.Class1.money(grid1["lastPrice", i].Tag.ToString());
                            grid1["lastKharidPriceDate", i].Value = Public.Class1.GetPriceLastKharid(Convert.ToInt64(productList.Rows[i]["pk"]), Public.Class1.GetCurrentDate())[1];

                            grid1["totalLastPrice", i].Tag = Convert.ToDouble(grid1["lastPrice", i].Tag) * Convert.ToDouble(grid1["totalDepo", i].Tag);
                            grid1["totalLastPrice", i].Value = Public.Class1.money(grid1["totalLastPrice", i].Tag.ToString());
                            totalLastPriceKharid += Convert.ToDouble(grid1["totalLastPrice", i].Tag);
                        }

                        if (showLastPriceKharidArzi)
                        {
                            // Element 0 is the price, with null turned into 0; element 1 is the
                            // key passed to GetArzNewestPrice; element 2 is appended as the
                            // currency name. The hidden _price and _arzName columns hold the bare
                            // values next to the combined display text.
                            string[] arr = new string[3];
                            arr = Public.Class1.GetPriceLastKharidArzi(Convert.ToInt64(productList.Rows[i]["pk"]), Public.Class1.GetCurrentDate(), 0);
                            grid1["lastPriceKharidArzi", i].Tag = arr[0];
                            if (grid1["lastPriceKharidArzi", i].Tag == null)
                            {
                                grid1["lastPriceKharidArzi", i].Tag = 0;

                            }
                            grid1["lastPriceKharidArzi", i].Value = Public.Class1.money(grid1["lastPriceKharidArzi", i].Tag.ToString()) + " " + arr[2];
                            grid1["lastPriceKharidArzi_price", i].Value = grid1["lastPriceKharidArzi", i].Tag.ToString();
                            grid1["lastPriceKharidArzi_arzName", i].Value = arr[2];

                            // totalPriceArzi = totalDepo × last foreign price; for example 4 × 2.5
                            // gives 10, and this is added to the label12 total whether or not a
                            // rate is found.
                            grid1["totalPriceArzi", i].Tag = Convert.ToDouble(grid1["totalDepo", i].Tag) * Convert.ToDouble(grid1["lastPriceKharidArzi", i].Tag);
                            grid1["totalPriceArzi", i].Value = (Public.Class1.money(grid1["totalPriceArzi", i].Tag.ToString()) + " " + arr[2]).Trim();
                            grid1["totalPriceArzi_Price", i].Value = grid1["totalPriceArzi", i].Tag.ToString();

                            // A key of "0" or empty, or a rate result whose first element is null
                            // or empty, leaves arzPrice and totalPriceArzi2 blank and adds nothing
                            // to label10. Otherwise totalPriceArzi2 = totalPriceArzi × rate, so 10
                            // at a rate of 500000 gives 5000000.
                            if (arr[1] != "0")
                            {
                                string[] arr2 = new string[2];
                                if (arr[1] != String.Empty)
                                {
                                    arr2 = mpv.GetArzNewestPrice(Convert.ToInt64(arr[1]));
                                    if (arr2[0] != null)
                                    {
                                        if (arr2[0] != String.Empty)
                                        {
                                            grid1["arzPrice", i].Tag = arr2[1];
                                            grid1["arzPrice", i].Value = (Public.Class1.money(arr2[1]) + " " + vahedPooli).Trim();
                                            grid1["arzPrice_price", i].Value = arr2[1];
                                            grid1["totalPriceArzi2", i].Tag = Convert.ToDouble(grid1["totalPriceArzi", i].Tag) * Convert.ToDouble(grid1["arzPrice", i].Tag);
                                            grid1["totalPriceArzi2", i].Value = (Public.Class1.money(grid1["totalPriceArzi2", i].Tag.ToString()) + " " + vahedPooli).ToString();
                                            grid1["totalPriceArzi2_Price", i].Value = grid1["totalPriceArzi2", i].Tag;
                                            totalLastPriceArzi2 += Convert.ToDouble(grid1["totalPriceArzi2", i].Tag);
                                        }
                                    }

                                }
                            }
                            totalLastPriceArzi += Convert.ToDouble(grid1["totalPriceArzi", i].Tag);
                        }

                        if (showLastPriceForoosh)
                        {
                            // Element 0 of GetPriceLastForoosh's result is the price; the total is
                            // price × totalDepo and feeds label8.
                            grid1["lastForooshPrice", i].Tag = Public.Class1.GetPriceLastForoosh(Convert.ToInt64(productList.Rows[i]["pk"]), Public.PublicVars.fpCode)[0];

                            grid1["lastForooshPrice", i].Value = Public.Class1.money(grid1["lastForooshPrice", i].Tag.ToString());

                            grid1["totalLastPriceForoosh", i].Tag = Convert.ToDouble(grid1["lastForooshPrice", i].Tag) * Convert.ToDouble(grid1["totalDepo", i].Tag);
                            grid1["totalLastPriceForoosh", i].Value = Public.Class1.money(grid1["totalLastPriceForoosh", i].Tag.ToString());
                            totalLastPriceForoosh += Convert.ToDouble(grid1["totalLastPriceForoosh", i].Tag);
                        }
                    }
                    #endregion
                }
                #endregion
                ProgressBar1.Visible = false;
                // label1 gets the full row count. The money footers are written only for the
                // options that are on, and lbl1 and lbl2 are filled afterwards by the Shown
                // handler.
                label1.Text = grid1.Rows.Count.ToString();
                if (showLastPriceKharid)
                {
                    label6.Tag = totalLastPriceKharid;
                    label6.Text = Public.Class1.money(totalLastPriceKharid.ToString());
                }
                if (showLastPriceForoosh)
                {
                    label8.Tag = totalLastPriceForoosh;
                    label8.Text = Public.Class1.money(totalLastPriceForoosh.ToString());
                }
                if (showLastPriceKharidArzi)
                {
                    label10.Text = Public.Class1.money(totalLastPriceArzi2.ToString());
                    label12.Text = Public.Class1.money(totalLastPriceArzi.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the product card for the current row only when the grid has rows. It gathers every
        /// contact pk for the current fpCode as strings and passes the product pk stored in the
        /// code cell's Tag, fixed date strings as the range, and depoList. The dialog is modal.
        /// </summary>
        void Grid_Select()
        {
            if (grid1.Rows.Count > 0)
            {
                DataTable dtt = new DataTable();
                dtt = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where fpCode = " + Public.PublicVars.fpCode.ToString());
                ArrayList arl = new ArrayList();
                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    arl.Add(dtt.Rows[i]["pk"].ToString());
                }
                CardexOneProductGrid ee = new CardexOneProductGrid(Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag), "1300/01/01", "1450/01/01", arl, true, depoList, false);
                ee.ShowDialog();
            }
        }

        /// <summary>
        /// Applies the shared grid template, adds the fpName and user name to the title and
        /// restores a saved window size. It then picks wichPrint, hides optional columns and
        /// defines list's columns. These steps must finish before Shown calls getInfo.
        /// </summary>
        private void MojoodiAnbar_Load(object sender, EventArgs e)
        {
            Public.Class1 c = new Public.Class1();
            c.GridTemplate(grid1, "public");
            Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;

            // The flag is set just before the check, so the saved-size branch always runs, and
            // from here on size and width changes are saved.
            doChangeColWidth = true;
            if (doChangeColWidth)
            {
                #region سایز ستون ها
                DataTable dtt = new DataTable();
                // Only the first formSize row for this user, fpCode and source is used; the values
                // are read through Convert.ToInt16 and the form is re-centred after resizing.
                dtt = Public.DBManagement.MainAction.PublicSelect("select * from formSize where userPK = " + Public.PublicVars.userPK + " and fpCode = " + Public.PublicVars.fpCode.ToString() + " and source = 'MojoodiAnbar'");
                if (dtt.Rows.Count > 0)
                {
                    Width = Convert.ToInt16(dtt.Rows[0]["WIDTH"]);
                    Height = Convert.ToInt16(dtt.Rows[0]["height"]);
                    CenterToScreen();
                }
                #endregion
            }

            #region
            // Maps the depo count to the layout key: 1 gives "MojoodiAnbar", 2 to 7 give
            // "MojoodiAnbar" plus the count plus "DepCol", and 8 gives "MojoodiAnbarDepCol". Any
            // other count keeps the field's initial value.
            if (depoList.Rows.Count == 1)
            {
                wichPrint = "MojoodiAnbar";
            }
            if (depoList.Rows.Count == 2)
            {
                wichPrint = "MojoodiAnbar2DepCol";
            }
            if (depoList.Rows.Count == 3)
            {
                wichPrint = "MojoodiAnbar3DepCol";
            }
            if (depoList.Rows.Count == 4)
            {
                wichPrint = "MojoodiAnbar4DepCol";
            }
            if (depoList.Rows.Count == 5)
            {
                wichPrint = "MojoodiAnbar5DepCol";
            }
            if (depoList.Rows.Count == 6)
            {
                wichPrint = "MojoodiAnbar6DepCol";
            }
            if (depoList.Rows.Count == 7)
            {
                wichPrint = "MojoodiAnbar7DepCol";
            }
            if (depoList.Rows.Count == 8)
            {
                wichPrint = "MojoodiAnbarDepCol";
            }

            // Each flag that is off hides its columns; the hidden helper columns (_price,
            // _arzName) are already hidden by the designer.
            if (showProductPlace == false)
            {
                grid1.Columns["productPlace"].Visible = false;
            }
            if (showLastPriceKharidArzi == false)
            {
                grid1.Columns["lastPriceKharidArzi"].Visible = false;
                grid1.Columns["totalPriceArzi"].Visible = false;
                grid1.Columns["arzPrice"].Visible = false;
                grid1.Columns["totalPriceArzi2"].Visible = false;
            }
            if (showLastPriceKharid == false)
            {
                grid1.Columns["lastPrice"].Visible = false;
                grid1.Columns["totalLastPrice"].Visible = false;

            }
            if (showLastPriceForoosh == false)
            {
                grid1.Columns["lastForooshPrice"].Visible = false;
                grid1.Columns["totalLastPriceForoosh"].Visible = false;

            }
            if (withAverageKharid == false)
            {
                grid1.Columns["kharidAverage"].Visible = false;
                grid1.Columns["totalPrice"].Visible = false;

            }
            #endregion
            // These columns define list. getInfo fills them, and the distinct copy in getInfo
            // selects them by name, so a rename here must match there.
            list.Columns.Add("productPK", typeof(long));
            list.Columns.Add("productCode", typeof(long));
            list.Columns.Add("productName", typeof(string));
            list.Columns.Add("brand", typeof(string));
            list.Columns.Add("serialNo", typeof(string));
            list.Columns.Add("productPlace", typeof(string));
            list.Columns.Add("productDescription", typeof(string));
            list.Columns.Add("forooshArziPrice", typeof(double));
            list.Columns.Add("arzName", typeof(string));

            // Setting the index raises SelectedIndexChanged while the grid is still empty, so the
            // handler only resets the counters to zero.
            comboBox2.SelectedIndex = 0;
        }
        /// <summary>
        /// Loading runs on Shown so the form is already visible while the progress bar moves. The
        /// totals are then built as plain double text, so each step can parse the previous value,
        /// and they are formatted once at the end; lbl2 is rounded before formatting.
        /// </summary>
        private void MojoodiAnbar_Shown(object sender, EventArgs e)
        {
            getInfo();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                lbl1.Text = Convert.ToString(Convert.ToDouble(lbl1.Text) + Convert.ToDouble(grid1["totalDepo", i].Tag));
                lbl2.Text = Convert.ToString(Convert.ToDouble(lbl2.Text) + Convert.ToDouble(grid1["totalPrice", i].Tag));
            }
            lbl1.Text = Public.Class1.money(lbl1.Text);
            lbl2.Text = Public.Class1.money(Math.Round(Convert.ToDouble(lbl2.Text)).ToString());
        }

        /// <summary>
        /// Runs on every activation. For each saved colName it searches all grid columns by Name
        /// and applies the saved size through Convert.ToInt16. Per-depo columns are named by depo
        /// pk, so their saved widths follow the depo rather than the column's position.
        /// </summary>
        void SetColsWidth()
        {
            DataTable dt = new DataTable();
            dt = Public.Class1.GetColsWidth("MojoodiAnbar", grid1.Name);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Columns[j].Name == dt.Rows[i]["colName"].ToString())
                    {
                        grid1.Columns[grid1.Columns[j].Name].Width = Convert.ToInt16(dt.Rows[i]["size"]);
                    }
                }
            }
        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Recomputes lbl1 and lbl2 over every row, hidden ones included, unlike totalCalc, which
        /// counts only visible rows.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lbl1.Text = "0";
            lbl2.Text = "0";
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                lbl1.Text = Convert.ToString(Convert.ToDouble(lbl1.Text) + Convert.ToDouble(grid1["totalDepo", i].Tag));
                lbl2.Text = Convert.ToString(Convert.ToDouble(lbl2.Text) + Convert.ToDouble(grid1["totalPrice", i].Tag));
            }
            lbl1.Text = Public.Class1.money(lbl1.Text);
            lbl2.Text = Public.Class1.money(lbl2.Text);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty text shows every row. Otherwise a trailing "ی" makes the handler replace every "ی"
        /// with "ي" and move the caret to the end. Setting Text raises this handler again, and on
        /// the second pass the last character no longer matches.
        /// </summary>
        private void toolStripButton4_TextChanged(object sender, EventArgs e)
        {
            if (toolStripButton4.Text == String.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {

                    grid1.Rows[i].Visible = true;

                }
            }
            else
            {
                if (toolStripButton4.Text.Substring(toolStripButton4.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton4.Text = toolStripButton4.Text.Replace("ی", "ي");
                    toolStripButton4.Select(toolStripButton4.Text.Length, 1);
                }
                // A row stays visible when brand, code, name or serial contains the trimmed text.
                // This overrides any comboBox2 or depo filter and does not refresh the footer
                // totals.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["brand", i].Value.ToString().Contains(toolStripButton4.Text.Trim()) ||
                        grid1["code", i].Value.ToString().Contains(toolStripButton4.Text.Trim()) || grid1["name", i].Value.ToString().Contains(toolStripButton4.Text.Trim()) || grid1["serial", i].Value.ToString().Contains(toolStripButton4.Text.Trim()))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Each key code is first
        /// passed to the main form's hot-key handler. Ctrl+P clicks the print drop-down and Ctrl+E
        /// runs the Excel export. Escape closes the depo picker if it is open, and otherwise asks
        /// before closing the form.
        /// </summary>
        private void MojoodiAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
            if (e.KeyCode == Keys.P && e.Control)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.E && e.Control)
            {
                toolStripButton7.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (comboBox1.Visible == true)
                {
                    comboBox1.Visible = false;
                }
                else if (MessageBox.Show("آیا مطمئن هستید که می خواهید خارج شوید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    Close();
                }
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid_Select();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Grid_Select();
            }
        }

        private void comboBox2_Enter(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.Yellow;
        }

        private void comboBox2_Leave(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.White;
        }

        private void comboBox2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sums only visible rows, so the footer follows the current filter. Running text is parsed
        /// back at each step until the final money formatting.
        /// </summary>
        void totalCalc()
        {
            lbl1.Text = "0";
            lbl2.Text = "0";
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible == true)
                {
                    lbl1.Text = Convert.ToString(Convert.ToDouble(lbl1.Text) + Convert.ToDouble(grid1["totalDepo", i].Tag));
                    lbl2.Text = Convert.ToString(Convert.ToDouble(lbl2.Text) + Convert.ToDouble(grid1["totalPrice", i].Tag));
                }
            }
            lbl1.Text = Public.Class1.money(lbl1.Text);
            lbl2.Text = Public.Class1.money(lbl2.Text);
        }
        /// <summary>
        /// Each branch first makes every row visible, then keeps rows whose totalDepo text, with
        /// commas removed, is above zero (index 1), below zero (2) or equal to zero (3). For
        /// example "1,250" parses to 1250 and stays visible under index 1. label1 shows the full
        /// row count, not the visible count, and any parse error is swallowed.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox2.SelectedIndex == 0)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                }
                if (comboBox2.SelectedIndex == 1)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(grid1["totalDepo", i].Value.ToString().Replace(",", "")) > 0)
                        {
                            grid1.Rows[i].Visible = true;
                        }
                        else
                        {
                            grid1.Rows[i].Visible = false;
                        }
                    }
                }
                if (comboBox2.SelectedIndex == 2)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(grid1["totalDepo", i].Value.ToString().Replace(",", "")) < 0)
                        {
                            grid1.Rows[i].Visible = true;
                        }
                        else
                        {
                            grid1.Rows[i].Visible = false;
                        }
                    }
                }
                if (comboBox2.SelectedIndex == 3)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(grid1["totalDepo", i].Value.ToString().Replace(",", "")) == 0)
                        {
                            grid1.Rows[i].Visible = true;
                        }
                        else
                        {
                            grid1.Rows[i].Visible = false;
                        }
                    }
                }
                label1.Text = grid1.Rows.Count.ToString();
                totalCalc();
            }
            catch
            {
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // The static flag is set only for the duration of the ExportToExcel call and reset
            // right after it.
            Public.Class1.showHiddenColsInExcel = true;
            Public.Class1.ExportToExcel(grid1);
            Public.Class1.showHiddenColsInExcel = false;
        }

        private void toolStripButton4_Enter(object sender, EventArgs e)
        {
            toolStripButton4.BackColor = Color.Yellow;
        }

        private void toolStripButton4_Leave(object sender, EventArgs e)
        {
            toolStripButton4.BackColor = Color.White;
        }

        private void toolStripButton3_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a flat table with fixed columns for up to eight depo name and quantity pairs,
        /// fills it from the visible grid rows, loads a report layout and shows the Stimulsoft
        /// viewer. Any failure is reported in a message box.
        /// </summary>
        void PrintDepo()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("code", typeof(string));
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("brands", typeof(string));
                dt.Columns.Add("dep1Name", typeof(string));
                dt.Columns.Add("dep1Quantity", typeof(double));
                dt.Columns.Add("dep2Name", typeof(string));
                dt.Columns.Add("dep2Quantity", typeof(double));
                dt.Columns.Add("dep3Name", typeof(string));
                dt.Columns.Add("dep3Quantity", typeof(double));
                dt.Columns.Add("dep4Name", typeof(string));
                dt.Columns.Add("dep4Quantity", typeof(double));
                dt.Columns.Add("dep5Name", typeof(string));
                dt.Columns.Add("dep5Quantity", typeof(double));
                dt.Columns.Add("dep6Name", typeof(string));
                dt.Columns.Add("dep6Quantity", typeof(double));
                dt.Columns.Add("dep7Name", typeof(string));
                dt.Columns.Add("dep7Quantity", typeof(double));
                dt.Columns.Add("dep8Name", typeof(string));
                dt.Columns.Add("dep8Quantity", typeof(double));
                dt.Columns.Add("totalDepo", typeof(double));
                dt.Columns.Add("lastKharid", typeof(double));
                dt.Columns.Add("kharidAverage", typeof(double));
                dt.Columns.Add("totalPrice", typeof(double));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1.Rows[i].Visible)
                    {
                        DataRow dr = dt.NewRow();
                        dr["code"] = grid1["code", i].Value.ToString();
                        dr["brands"] = grid1["brand", i].Value.ToString();
                        // Name and serial share one cell separated by a newline; the trim removes
                        // the newline when serial is empty.
                        dr["name"] = (grid1["name", i].Value.ToString() + "\n" + grid1["serial", i].Value.ToString()).Trim();
                        dr["totalDepo"] = Convert.ToDouble(grid1["totalDepo", i].Tag);
                        dr["lastKharid"] = Convert.ToDouble(grid1["lastPrice", i].Tag);
                        dr["kharidAverage"] = Convert.ToDouble(grid1["kharidAverage", i].Tag);
                        dr["totalPrice"] = Convert.ToDouble(grid1["totalPrice", i].Tag);
                        // Each depo slot has its own try, so with fewer than eight depos the
                        // missing slots stay null while the rest are still filled; depos beyond
                        // the eighth are never printed.
                        try
                        {
                            dr["dep1Name"] = depoList.Rows[0]["name"].ToString();
                            dr["dep1Quantity"] = Convert.ToDouble(grid1[depoList.Rows[0]["pk"].ToString(), i].Tag);
                        }
                        catch
                        {
                        }
                        try
                        {
                            dr["dep2Name"] = depoList.Rows[1]["name"].ToString();
                            dr["dep2Quantity"] = Convert.ToDouble(grid1[depoList.Rows[1]["pk"].ToString(), i].Tag);
                        }
                        catch
                        {
                        }
                        try
                        {
                            dr["dep3Name"] = depoList.Rows[2]["name"].ToString();
                            dr["dep3Quantity"] = Convert.ToDouble(grid1[depoList.Rows[2]["pk"].ToString(), i].Tag);
                        }
                        catch
                        {
                        }
                        try
                        {
                            dr["dep4Name"] = depoList.Rows[3]["name"].ToString();
                            dr["dep4Quantity"] = Convert.ToDouble(grid1[depoList.Rows[3]["pk"].ToString(), i].Tag);
                        }
                        catch
                        {
                        }
                        try
                        {
                            dr["dep5Name"] = depoList.Rows[4]["name"].ToString();
                            dr["dep5Quantity"] = Convert.ToDouble(grid1[depoList.Rows[4]["pk"].ToString(), i].Tag);
                        }
                        catch
                        {
                        }
                        try
                        {
                            dr["dep6Name"] = depoList.Rows[5]["name"].ToString();
                            dr["dep6Quantity"] = Convert.ToDouble(grid1[depoList.Rows[5]["pk"].ToString(), i].Tag);
                        }
                        catch
                        {
                        }
                        try
                        {
                            dr["dep7Name"] = depoList.Rows[6]["name"].ToString();
                            dr["dep7Quantity"] = Convert.ToDouble(grid1[depoList.Rows[6]["pk"].ToString(), i].Tag);
                        }
                        catch
                        {
                        }
                        try
                        {
                            dr["dep8Name"] = depoList.Rows[7]["name"].ToString();
                            dr["dep8Quantity"] = Convert.ToDouble(grid1[depoList.Rows[7]["pk"].ToString(), i].Tag);
                        }
                        catch
                        {
                        }
                        dt.Rows.Add(dr);
                    }
                }
                DataTable dtCustome = new DataTable();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                // A stored layout for this wichPrint and the a4portrate pattern takes priority.
                // Its bytes are written to the temp folder and loaded from there; only the first
                // matching row is used.
                dtCustome = ma.PublicSelectThread("select * from PrintCustomize where sourceForm = '" + wichPrint + "' and sourcePattern = 'a4portrate' and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                StiReport rp = new StiReport();
                rp.RegData(dt);
                StiViewerControl viewerControl1 = new StiViewerControl();
                viewerControl1.Report = rp;
                if (dtCustome.Rows.Count > 0)
                {
                    Public.Class1.ConvertByteToFile(Application.StartupPath + @"\temp\", dtCustome.Rows[0]["sourcePattern"].ToString() + ".mrt", (byte[])dtCustome.Rows[0]["reportFile"]);
                    rp.Load(Application.StartupPath + @"\temp\" + dtCustome.Rows[0]["sourcePattern"].ToString() + ".mrt");
                }
                else
                {
                    // Without a stored layout, "MojoodiAnbar" loads the general template and any
                    // other key loads the per-depo template for 1 to 8 depos. Other counts load no
                    // file.
                    if (wichPrint == "MojoodiAnbar")
                    {
                        rp.Load(Application.StartupPath + @"\print\reports\SelleTra\MojoodiAnbar.mrt");
                    }
                    else
                    {
                        if (depoList.Rows.Count == 1)
                        {
                            rp.Load(Application.StartupPath + @"\print\reports\SelleTra\MojoodiAnbar1DepCol.mrt");
                        }
                        else if (depoList.Rows.Count == 2)
                        {
                            rp.Load(Application.StartupPath + @"\print\reports\SelleTra\MojoodiAnbar2DepCol.mrt");
                        }
                        else if (depoList.Rows.Count == 3)
                        {
                            rp.Load(Application.StartupPath + @"\print\reports\SelleTra\MojoodiAnbar3DepCol.mrt");
                        }
                        else if (depoList.Rows.Count == 4)
                        {
                            rp.Load(Application.StartupPath + @"\print\reports\SelleTra\MojoodiAnbar4DepCol.mrt");
                        }
                        else if (depoList.Rows.Count == 5)
                        {
                            rp.Load(Application.StartupPath + @"\print\reports\SelleTra\MojoodiAnbar5DepCol.mrt");
                        }
                        else if (depoList.Rows.Count == 6)
                        {
                            rp.Load(Application.StartupPath + @"\print\reports\SelleTra\MojoodiAnbar6DepCol.mrt");
                        }
                        else if (depoList.Rows.Count == 7)
                        {
                            rp.Load(Application.StartupPath + @"\print\reports\SelleTra\MojoodiAnbar7DepCol.mrt");
                        }
                        else if (depoList.Rows.Count == 8)
                        {
                            rp.Load(Application.StartupPath + @"\print\reports\SelleTra\MojoodiAnbar8DepCol.mrt");
                        }
                    }
                }
                Public.Class1.SetWMPic("MojoodiAnbar", "a4portrate", rp);
                Public.Class1.SetWMText("MojoodiAnbar", "a4portrate", rp);
                // The date, date1, date2 and us values are assigned after Compile. date1 and date2
                // keep only their first ten characters, so a shorter string throws and ends up in
                // the catch below.
                rp.Compile();
                rp["date"] = Public.Class1.GetCurrentDate();
                rp["date1"] = date1.Substring(0, 10);
                rp["date2"] = date2.Substring(0, 10);
                DataTable dtus = new DataTable();
                dtus = ma.PublicSelectThread("select * from us where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                if (dtus.Rows.Count > 0)
                {
                    rp["us"] = dtus.Rows[0]["name"].ToString();
                }
                viewerControl1.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تنظیمقلمToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves every column's width whenever one changes, once Load has enabled saving.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveColsWidth("MojoodiAnbar", grid1);
            }
        }

        /// <summary>
        /// Re-applies saved widths each time the form is activated, which includes returning from
        /// the dialogs this form opens.
        /// </summary>
        private void MojoodiAnbar_Activated(object sender, EventArgs e)
        {
            SetColsWidth();
        }

        /// <summary>
        /// Size is saved both on every SizeChanged and at the end of a drag resize.
        /// </summary>
        private void MojoodiAnbar_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, Width, Height);
            }
        }

        private void MojoodiAnbar_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, Width, Height);
            }
        }

        /// <summary>
        /// Adds the groups column only if no column of that name exists yet, so repeated clicks
        /// refill the same column. For each row the group list from GetProductGroup is read back to
        /// front and joined with two spaces, so [c, b, a] becomes "a  b  c". Errors are swallowed.
        /// </summary>
        private void مشاهدهدستهبندیهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool find = false;
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Columns[j].Name == "groups")
                    {
                        find = true;
                    }
                }
                if (!find)
                {
                    grid1.Columns.Add("groups", "گروه بندی");
                }
                Font fnt1 = new Font("b mitra", 12, FontStyle.Bold);
                grid1.Columns["groups"].DefaultCellStyle.Font = fnt1;
                grid1.Columns["groups"].ReadOnly = true;
                ProgressBar1.Visible = true;
                ProgressBar1.Maximum = grid1.Rows.Count;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    ProgressBar1.Value = i;
                    ArrayList ssas = Public.Class1.GetProductGroup(Convert.ToInt64(grid1["code", i].Tag));
                    string gp = string.Empty;
                    for (int j = ssas.Count - 1; j >= 0; j--)
                    {
                        gp += "  " + ssas[j]?.ToString();
                    }
                    grid1["groups", i].Value = gp.Trim();
                }
                ProgressBar1.Visible = false;
            }
            catch
            {

            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Lists every depo for the current fpCode, not only those in depoList, in the floating
        /// comboBox1 picker, and fills combo1PK in the same order.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            comboBox1.Visible = true;
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select pk,name from depo where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dt.Rows.Count < 1)
            {
            }
            else
            {
                combo1PK = new long[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    comboBox1.Items.Add(dt.Rows[i]["name"].ToString());
                    combo1PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
                }
            }
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.Yellow;
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.White;
        }

        private void comboBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// If the picked depo has no column in this grid, the handler returns and the picker stays
        /// open. Otherwise it closes the picker and shows only rows whose stock in that depo is not
        /// zero. For each shown row it adds the quantity to lbl1, quantity × average Tag to lbl2 (4
        /// × 175 adds 700), and 1 to label1.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex >= 0 && !grid1.Columns.Contains(combo1PK[comboBox1.SelectedIndex].ToString()))
            {
                return;
            }
            lbl1.Tag = 0;
            lbl1.Text = "0";
            lbl2.Tag = 0;
            lbl2.Text = "0";
            label1.Tag = 0;
            label1.Text = "0";
            comboBox1.Visible = false;
            ProgressBar1.Visible = true;
            ProgressBar1.Maximum = grid1.Rows.Count;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                ProgressBar1.Value = i;
                if (Convert.ToDouble(grid1[combo1PK[comboBox1.SelectedIndex].ToString(), i].Tag) == 0)
                {
                    grid1.Rows[i].Visible = false;
                }
                else
                {
                    grid1.Rows[i].Visible = true;
                    lbl2.Tag = Convert.ToDouble(lbl2.Tag) + Convert.ToDouble(grid1[combo1PK[comboBox1.SelectedIndex].ToString(), i].Tag) * Convert.ToDouble(grid1["kharidAverage", i].Tag);
                    lbl1.Tag = Convert.ToDouble(lbl1.Tag) + Convert.ToDouble(grid1[combo1PK[comboBox1.SelectedIndex].ToString(), i].Tag);
                    label1.Tag = Convert.ToInt64(label1.Tag) + 1;
                }
            }
            lbl1.Text = Public.Class1.money(lbl1.Tag.ToString());
            lbl2.Text = Public.Class1.money(lbl2.Tag.ToString());
            label1.Text = Public.Class1.money(label1.Tag.ToString());
            ProgressBar1.Visible = false;
        }

        private void toolStripButton4_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow in the search box moves focus to the grid so the rows can be browsed
            // without the mouse.
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Shows the product pk stored in the current row's code Tag; any error, such as having no
        /// current cell, is ignored.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString());
            }
            catch
            {

            }
        }

        private void معرفیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the product dossier for the current row only when the user has "Products"
            // access; otherwise a notice is shown. The designer also binds Ctrl+B to this item.
            if (Public.Class1.HasAccess("Products") == true)
            {
                Dossiers.Product.Products sss = new Dossiers.Product.Products(Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag));
                sss.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void شخصیسازیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the layout editor for the MojoodiAnbar / a4portrate pair, starting from the
            // general MojoodiAnbar.mrt template.
            Public.PrintCustomize.PCMain2 pp = new Public.PrintCustomize.PCMain2("MojoodiAnbar", "a4portrate", Application.StartupPath + @"\print\reports\SelleTra\", "MojoodiAnbar.mrt", 0);
            pp.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Edits the watermark for the same key pair that PrintDepo passes to SetWMPic and
            // SetWMText.
            Public.SettingPrintWatermark pp = new Public.SettingPrintWatermark("MojoodiAnbar", "a4portrate");
            pp.ShowDialog();
        }

        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fixing the key to "MojoodiAnbar" makes PrintDepo use the general layout whatever the
            // depo count.
            wichPrint = "MojoodiAnbar";
            PrintDepo();
        }

        private void چاپToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            wichPrint = "MojoodiAnbar2DepCol";
            PrintDepo();
        }

        private void شخصیسازیToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void چاپToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // With an empty key, PrintDepo looks for a stored layout under sourceForm '' and
            // otherwise picks the per-depo template by count. wichPrint stays empty afterwards,
            // and that is the value the per-depo customization handler then passes.
            wichPrint = "";
            PrintDepo();

        }

        private void شخصیسازیToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Opens the layout editor with the current wichPrint and the template matching the
            // depo count, using MojoodiAnbar.mrt for a single depo. Counts outside 1 to 8 open
            // nothing.
            if (depoList.Rows.Count == 1)
            {
                Public.PrintCustomize.PCMain2 pp = new Public.PrintCustomize.PCMain2(wichPrint, "a4portrate", Application.StartupPath + @"\print\reports\SelleTra\", "MojoodiAnbar.mrt", 0);
                pp.ShowDialog();
            }
            if (depoList.Rows.Count == 2)
            {
                Public.PrintCustomize.PCMain2 pp = new Public.PrintCustomize.PCMain2(wichPrint, "a4portrate", Application.StartupPath + @"\print\reports\SelleTra\", "MojoodiAnbar2DepCol.mrt", 0);
                pp.ShowDialog();
            }
            if (depoList.Rows.Count == 3)
            {
                Public.PrintCustomize.PCMain2 pp = new Public.PrintCustomize.PCMain2(wichPrint, "a4portrate", Application.StartupPath + @"\print\reports\SelleTra\", "MojoodiAnbar3DepCol.mrt", 0);
                pp.ShowDialog();
            }
            if (depoList.Rows.Count == 4)
            {
                Public.PrintCustomize.PCMain2 pp = new Public.PrintCustomize.PCMain2(wichPrint, "a4portrate", Application.StartupPath + @"\print\reports\SelleTra\", "MojoodiAnbar4DepCol.mrt", 0);
                pp.ShowDialog();
            }
            if (depoList.Rows.Count == 5)
            {
                Public.PrintCustomize.PCMain2 pp = new Public.PrintCustomize.PCMain2(wichPrint, "a4portrate", Application.StartupPath + @"\print\reports\SelleTra\", "MojoodiAnbar5DepCol.mrt", 0);
                pp.ShowDialog();
            }
            if (depoList.Rows.Count == 6)
            {
                Public.PrintCustomize.PCMain2 pp = new Public.PrintCustomize.PCMain2(wichPrint, "a4portrate", Application.StartupPath + @"\print\reports\SelleTra\", "MojoodiAnbar6DepCol.mrt", 0);
                pp.ShowDialog();
            }
            if (depoList.Rows.Count == 7)
            {
                Public.PrintCustomize.PCMain2 pp = new Public.PrintCustomize.PCMain2(wichPrint, "a4portrate", Application.StartupPath + @"\print\reports\SelleTra\", "MojoodiAnbar7DepCol.mrt", 0);
                pp.ShowDialog();
            }
            if (depoList.Rows.Count == 8)
            {
                Public.PrintCustomize.PCMain2 pp = new Public.PrintCustomize.PCMain2(wichPrint, "a4portrate", Application.StartupPath + @"\print\reports\SelleTra\", "MojoodiAnbar8DepCol.mrt", 0);
                pp.ShowDialog();
            }
        }
    }
}
