/*
 * Copies opening balances into the current fiscal year (PublicVars.fpCode) from an earlier year
 * picked in a chosen database. Loading fills a database list and a grid of years. Picking a row
 * stores that year's code in sourceFP, and the start button runs Transport on the UI thread.
 * Transport walks the ticked sections in a fixed order (cash boxes, banks, received cheques,
 * consignment goods, paid cheques, product stock, contact balances, open accounts), matching each
 * source record to the current year by code or name, and then rebuilds the opening document.
 * SubmitProduct and HesabhayeBaz write single stock and account lines, and the Find methods turn
 * account codes into current-year keys.
 */
using Ionic.Zip;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// A wizard on three tabs whose headers are hidden, so only the buttons move between them:
    /// tabItem1 picks the database and year, tabItem3 picks the sections to run, and tabItem2 shows
    /// progress while Transport works.
    /// </summary>
    public class GetEftetahiyehData1 : Form
    {
        /// <summary>
        /// Filled by Grid1_Refresh with one row per companyFP record; only the company, Name and fp
        /// columns receive values.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private Label label1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        /// <summary>
        /// checkBox2 to checkBox8 and checkBox18 sit on the progress tab and are ticked by
        /// Transport as each section ends: checkBox2 cash boxes, checkBox3 banks, checkBox4
        /// received cheques, checkBox5 paid cheques, checkBox6 products, checkBox7 contact
        /// balances, checkBox8 open accounts, checkBox18 consignment goods.
        /// </summary>
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Shared by every section: its Maximum is reset to that section's row count and Value
        /// follows the loop index, so each section ends one step short of full.
        /// </summary>
        private ToolStripProgressBar progressBar1;
        private CheckBox checkBox7;
        private CheckBox checkBox6;
        /// <summary>
        /// A wait notice made visible by buttonX1_Click before Transport starts and hidden again
        /// once Transport reaches its last steps.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel1;
        private CheckBox checkBox8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private Label label2;
        private CheckBox checkBox10;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private CheckBox checkBox16;
        private CheckBox checkBox15;
        private CheckBox checkBox14;
        private CheckBox checkBox13;
        private CheckBox checkBox11;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// checkBox1, checkBox15, checkBox10, checkBox17, checkBox13, checkBox11, checkBox14 and
        /// checkBox9 on the options tab choose which Transport sections run; all start ticked, and
        /// Transport reads them in that order.
        /// </summary>
        private CheckBox checkBox1;
        private DataGridViewTextBoxColumn company;
        private DataGridViewTextBoxColumn FromDate;
        private DataGridViewTextBoxColumn ToDate;
        /// <summary>
        /// This field hides the inherited Control.Name, so inside this class this.Name refers to
        /// the grid column, as the assignments in InitializeComponent show.
        /// </summary>
        private DataGridViewTextBoxColumn Name;
        private DataGridViewTextBoxColumn pkcompany;
        /// <summary>
        /// Hidden column holding the fiscal year's Code from companyFP; buttonX2_Click converts it
        /// to long for sourceFP.
        /// </summary>
        private DataGridViewTextBoxColumn fp;
        /// <summary>
        /// Holds the database names from combo2_Refresh; its selected item becomes the database
        /// part of the SQL Server connection string built in Grid1_Refresh and Transport.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private Label label4;
        private CheckBox checkBox9;
        private CheckBox checkBox12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// radioButton1 and radioButton2 form the negative-stock choice; while radioButton2 is
        /// checked, which is the default, product rows with a negative quantity are not
        /// transferred.
        /// </summary>
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        /// <summary>
        /// radioButton3, radioButton4 and radioButton5 choose how SubmitProduct fills the currency
        /// fields: average rate, last purchase rate, or none; radioButton5 is checked by default,
        /// which leaves the currency values at their starting zeros.
        /// </summary>
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private RadioButton radioButton5;
        public GetEftetahiyehData1()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Code of the fiscal year to copy from; 0 until buttonX2_Click sets it from the grid, then
        /// read by Transport and SubmitProduct when building their queries.
        /// </summary>
        private long sourceFP = 0;
        /// <summary>
        /// Shown in a message box ahead of the exception text when Transport fails.
        /// </summary>
        private int wich = 0;
        /// <summary>
        /// Container for designer-created components such as the tab items; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// KeyPreview is on, so Escape closes the form whichever control has focus; while Transport
        /// runs it holds the UI thread, so no key is handled until it returns.
        /// </summary>
        private void GetEftetahiyehData1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Builds a connection string for the database picked in comboBoxEx2 and lists every fiscal
        /// year in it with its company name. A databaseType matching neither branch leaves the
        /// string empty. Any failure is shown in a message box.
        /// </summary>
        private void Grid1_Refresh()
        {
            try
            {
                string PublicConstring = String.Empty;
                if (PublicVars.databaseType.ToLower() == "microsoft sql express 2005")
                {
                    // The Express string attaches a fixed local .mdf file with Windows
                    // authentication, so the combo box selection has no effect for Express.
                    PublicConstring = @"Server=.\SQLExpress;AttachDbFilename=c:\JalvabexDatabase\sg.mdf;Database=sg.mdf;Trusted_Connection=Yes";
                }
                if (PublicVars.databaseType.ToLower() == "microsoft sql server 2005")
                {
                    PublicConstring =
                        "password = " + Public.Properties.Settings.Default.serverPassword + " ;" +
                        "User ID=" + Public.Properties.Settings.Default.serverUserName + ";" +
                        "database= " + comboBoxEx2.SelectedItem + ";" +
                        "server=" + Public.Properties.Settings.Default.serverName;
                }

                // Cleared first so that years from a previously picked database do not remain
                // after a database change.
                grid1.Rows.Clear();
                DataTable temp = new DataTable();
                temp = DBManagement.MainAction.PublicSelectWithConString("select company.name as companyName ,company.pk as companyPK,companyFP.name as fpName,companyFP.Code from companyFP inner join company on companyFP.companyID = company.pk", PublicConstring);
                if (temp.Rows.Count < 1)
                {

                    grid1.Rows.Clear();
                }
                else
                {
                    // Rows.Add(count) creates all rows at once and row i is then filled from table
                    // row i; the hidden pkcompany, FromDate and ToDate columns stay empty.
                    grid1.Rows.Add(temp.Rows.Count);
                    for (int i = 0; i < temp.Rows.Count; i++)
                    {
                        grid1["company", i].Value = temp.Rows[i]["companyName"].ToString();
                        grid1["Name", i].Value = temp.Rows[i]["fpName"].ToString();
                        grid1["fp", i].Value = temp.Rows[i]["Code"].ToString();
                    }
                }
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message);
            }
        }
        /// <summary>
        /// Moves from year selection to the options tab; the code of the highlighted row's year
        /// goes into sourceFP, and the other two tabs are hidden so that only tabItem3 can be
        /// reached.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is off, so a count below 1 means the query found no years; a
            // notice is shown and the wizard stays on the first tab.
            if (grid1.Rows.Count < 1)
            {
                MessageBox.Show("هیچ سال مالی وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                sourceFP = Convert.ToInt64(grid1["fp", grid1.CurrentCell.RowIndex].Value);
                tabControl1.SelectedTab = tabControl1.Tabs["tabItem3"];
                tabItem3.Visible = true;
                tabItem1.Visible = false;
                tabItem2.Visible = false;
            }
        }
        /// <summary>
        /// Writes the opening stock of one product in one depot for the current year from a BTSCalc
        /// result. index is one past the row to read, so tblRet row index-1 supplies product, depot
        /// and averagePrice. Source product and depot keys are translated to current-year keys by
        /// matching codes in the four lookup tables, and when no current-year product matches,
        /// nothing is written. Otherwise it records a history row, a ProductsAvvaleDore row and an
        /// opening-stock invoice line, all with the same quantity, price and currency values.
        /// </summary>
        private void SubmitProduct(DataTable tblRet, int index, double mojoodi, DataTable productSource, DataTable productDest, DataTable depoSource, DataTable depoDest, string sourceFPName, string sourceConstring,DataTable tArz)
        {
            Class1 cls = new Class1();
            Public.DBManagement.MainAction MainAction = new DBManagement.MainAction();
            long sourceProductPK = 0;
            long destProductPK = 0;
            // Source pk to code: the first productSource row whose pk equals the row's product
            // gives the shared code; with no match sourceProductPK stays 0.
            for (int i = 0; i < productSource.Rows.Count; i++)
            {
                if (productSource.Rows[i]["pk"].ToString() == tblRet.Rows[index - 1]["product"].ToString())
                {
                    sourceProductPK = Convert.ToInt64(productSource.Rows[i]["code"]);
                    break;
                }
            }
            // Code to current-year pk; a missing code leaves destProductPK at 0, which the check
            // below uses to skip the product.
            for (int i = 0; i < productDest.Rows.Count; i++)
            {
                if (Convert.ToInt64(productDest.Rows[i]["code"]) == sourceProductPK)
                {
                    destProductPK = Convert.ToInt64(productDest.Rows[i]["pk"]); break;
                }
            }
            long sourceDepoPK = 0; long destDepoPK = 0;
            // Depots are translated the same way through their code; destDepoPK stays 0 when no
            // current-year depot has the code.
            for (int i = 0; i < depoSource.Rows.Count; i++)
            {
                if (depoSource.Rows[i]["pk"].ToString() == tblRet.Rows[index - 1]["depo"].ToString())
                {
                    sourceDepoPK = Convert.ToInt64(depoSource.Rows[i]["code"]);
                    break;
                }
            }
            for (int i = 0; i < depoDest.Rows.Count; i++)
            {
                if (Convert.ToInt64(depoDest.Rows[i]["code"]) == sourceDepoPK)
                {
                    destDepoPK = Convert.ToInt64(depoDest.Rows[i]["pk"]); break;
                }
            }
            // Only a product that exists in the current year is written.
            if (destProductPK > 0)
            {
                double avePrice = 0;
                double arzPrice = 0;
                double uniqPrice = 0;
                // arzC is kept as text and converted with Convert.ToInt64 when written, so it must
                // stay a numeric string; it starts as "0", which is what gets written when no
                // currency name is matched.
                string arzC = "0";
                string lastArzName = string.Empty;
                DataTable tArzPrice = new DataTable();
                double realPrice;
                // With radioButton5 checked this block is skipped, so arzC stays "0" and both
                // currency prices are stored as 0.
                if (!radioButton5.Checked)
                {
                    if (radioButton3.Checked)
                    {
                        // Average mode: the rate is the mean arzPrice over source-year lines of
                        // the kharid, bforoosh and avaledore invoice types for this product,
                        // ignoring lines without a positive rate. AVG over no rows still returns
                        // one row holding NULL, which the DBNull check below catches.
                        tArzPrice = Public.DBManagement.MainAction.PublicSelectWithConString("select avg(arzPrice) as arzPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorHeader.fpCode =  " + sourceFP + " and factorBody.arzPrice > 0 and factorBody.productPK =" + tblRet.Rows[index - 1]["product"].ToString() + " and (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'bforoosh' or factorHeader.factorType = 'avaledore')", sourceConstring);

                        if (tArzPrice.Rows.Count > 0)
                        {
                            if (tArzPrice.Rows[0]["arzPrice"] != DBNull.Value)
                            {
                                arzPrice = Convert.ToDouble(tArzPrice.Rows[0]["arzPrice"]);
                                // The currency is named by element 1 of
                                // GetProductLastArzInfoInFactors and matched by name in the
                                // current year's arz table; the loop has no break, so with
                                // duplicate names the last match sets arzC.
                                lastArzName = cls.GetProductLastArzInfoInFactors(Convert.ToInt64(tblRet.Rows[index - 1]["product"]), sourceFP)[1];
                                for (int j = 0; j < tArz.Rows.Count; j++)
                                {
                                    if (tArz.Rows[j]["name"].ToString() == lastArzName)
                                    {
                                        arzC = tArz.Rows[j]["pk"].ToString();
                                    }
                                }
                                // uniqPrice is the rounded average foreign purchase price over the
                                // fixed date span; Math.Round rounds halves to even, so 12.5
                                // becomes 12 and 13.5 becomes 14.
                                uniqPrice = Math.Round(Convert.ToDouble(Class1.GetAveragePriceKharidArzi(Convert.ToInt64(tblRet.Rows[index - 1]["product"]), "1300/01/01", "1450/01/01", sourceFP)));
                                if (uniqPrice > 0 && arzPrice > 0)
                                {
                                    avePrice = uniqPrice * arzPrice;
                                }
                            }
                        }
                    }
                    // Last-purchase mode: lines are ordered by invoice date, so the last row is
                    // the most recent currency purchase, and its currency and foreign unit price
                    // are used. The rate is the last arzPrice entry for that currency name by
                    // date. Example: a last line at 15 per unit with a latest rate of 40000 gives
                    // uniqPrice 15 and arzPrice 40000.
                    if (radioButton4.Checked)
                    {
                        DataTable tt2 = new DataTable();
                        tt2 = MainAction.PublicSelectThread("select factorBody.uniqPriceArzi,arz.name,factorBody.arzPK,factorBody.arzPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk left join arz on arz.pk = factorBody.arzPK where (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'bforoosh' or factorHeader.factorType = 'avaledore') and factorBody.arzpk <> 0 and factorBody.productPK = " + tblRet.Rows[index - 1]["product"].ToString() + " and factorHeader.fpCode = " + sourceFP + " order by factorHeader.date", sourceConstring);
                        if (tt2.Rows.Count > 0)
                        {
                            for (int j = 0; j < tArz.Rows.Count; j++)
                            {
                                if (tArz.Rows[j]["name"].ToString() == tt2.Rows[tt2.Rows.Count - 1]["name"].ToString())
                                {
                                    arzC = tArz.Rows[j]["pk"].ToString();
                                }
                            }
                            uniqPrice = Convert.ToDouble(tt2.Rows[tt2.Rows.Count - 1]["uniqPriceArzi"]);
                            DataTable arzPrices = new DataTable();
                            // The currency name is trimmed and its single quotes doubled so it
                            // stays inside the SQL literal; with no rate rows arzPrice stays 0.
                            arzPrices = MainAction.PublicSelectThread("select price from arzPrice inner join arz on arz.pk = arzPrice.arzPK where arz.name = '" + tt2.Rows[tt2.Rows.Count - 1]["name"].ToString().Trim().Replace("'", "''") + "' order by arzPrice.date", sourceConstring);
                            if (arzPrices.Rows.Count > 0)
                            {
                                arzPrice = Convert.ToDouble(arzPrices.Rows[arzPrices.Rows.Count - 1]["price"]);
                            }
                            avePrice = uniqPrice * arzPrice;
                        }
                    }
                }
                // realPrice is the rounded unit cost from the BTSCalc row, forced positive: -2.6
                // rounds to -3 and is stored as 3, while 0.4 rounds to 0 and is stored as 1.
                realPrice = Convert.ToInt64(Math.Round(Convert.ToDouble(tblRet.Rows[index - 1]["averagePrice"])));
                if (realPrice == 0)
                {
                    realPrice = 1;
                }
                realPrice = Math.Abs(realPrice);
                // Each insert reuses the object under DBManagement.MainDB, so the order is Reset,
                // assign every field, then Insert on PublicVars.publicConString.
                DBManagement.MainDB.AvaleDoreQuantityHistory.Reset();
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_date = Class1.GetCurrentDate();
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_depoPK = destDepoPK;
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_description = "انتقالی از " + sourceFPName;
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_fpCode = PublicVars.fpCode;
                // The history row takes the price as a whole number and the quantity as text;
                // ProductsAvvaleDore below receives the same rounded price as a double and the
                // quantity as a number.
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_price = Convert.ToInt64(realPrice);
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_productPK = destProductPK;
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_quantity = mojoodi.ToString();
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_arzPK = Convert.ToInt64(arzC);
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_uniqPriceArzi = uniqPrice;
                DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_arzPrice = arzPrice;
                DBManagement.MainDB.AvaleDoreQuantityHistory.Insert(PublicVars.publicConString);
                // The same quantity, price and currency values go into the current year's
                // ProductsAvvaleDore row.
                DBManagement.MainDB.ProductsAvvaleDore.Reset();
                DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_depoPK = destDepoPK;
                DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_fpCode = PublicVars.fpCode;
                DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_price = realPrice;
                DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_productPK = destProductPK;
                DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_arzPrice = arzPrice;
                DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_uniqPriceArzi = uniqPrice;
                DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_quantity = mojoodi;
                DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_arzPK = Convert.ToInt64(arzC);
                DBManagement.MainDB.ProductsAvvaleDore.Insert(PublicVars.publicConString);
                // The good's scale's small unit, and the carried quantity at its cost made the year's
                // opening-stock line, as the product card makes it.
                DataTable ttScale = new DataTable();
                // toProductCode was read with its scale column, and Select on pk cannot come back
                // empty because destProductPK came from that table; the first unit row gives the
                // small unit's pk passed to CreateFactor.
                ttScale = DBManagement.MainAction.PublicSelect("select productsUnits.pk as unitPK,* from productsScale inner join productsUnits on productsScale.littleUnit = productsUnits.pk where productsScale.pk = " + productDest.Select("pk = " + destProductPK)[0]["scale"] + " and productsUnits.fpCode = " + PublicVars.fpCode);
                CreateAvaleDoreFactor.CreateFactor(destProductPK, destDepoPK, mojoodi, realPrice, Convert.ToInt64(ttScale.Rows[0]["unitPK"]), uniqPrice, arzPrice, Convert.ToInt64(arzC));
            }
        }
        /// <summary>
        /// Runs each ticked section against the source year and writes the results into the current
        /// year, then rebuilds the opening document. Source rows come through PublicConstring,
        /// while current-year reads and writes use PublicVars.publicConString or the PublicSelect
        /// and PublicIUD calls that take no connection string. Record-level mapping failures go
        /// into errors and are listed in a dialog at the end.
        /// </summary>
        private void Transport()
        {
            try
            {
                DataTable errorTable = new DataTable();
                errorTable.Columns.Add("name", typeof(string));
                errorTable.Columns.Add("serial", typeof(string));
                errorTable.Columns.Add("depo", typeof(string));
                errorTable.Columns.Add("mojoodi", typeof(double));

                Class1 cls = new Class1();
                Public.DBManagement.MainAction MainAction = new DBManagement.MainAction();
                ArrayList errors = new ArrayList();
                DataTable sourceTable = new DataTable();
                double result;
                string PublicConstring = String.Empty;
                // Same connection string as Grid1_Refresh, rebuilt from the database now selected
                // in comboBoxEx2.
                if (PublicVars.databaseType.ToLower() == "microsoft sql express 2005")
                {
                    PublicConstring = @"Server=.\SQLExpress;AttachDbFilename=c:\JalvabexDatabase\sg.mdf;Database=sg.mdf;Trusted_Connection=Yes";
                }
                if (PublicVars.databaseType.ToLower() == "microsoft sql server 2005")
                {
                    PublicConstring =
                        "password = " + Public.Properties.Settings.Default.serverPassword + " ;" +
                        "User ID=" + Public.Properties.Settings.Default.serverUserName + ";" +
                        "database= " + comboBoxEx2.SelectedItem + ";" +
                        "server=" + Public.Properties.Settings.Default.serverName;
                }
                // Cash boxes: the balance of each source-year evbera row comes from
                // GetEvberaMojoodiWithFPCode on the source connection, and the current-year box
                // with the same code receives it; a code with no match adds a message to errors
                // instead.
                if (checkBox1.Checked) // موجودی صندوقها
                {
                    sourceTable = Public.DBManagement.MainAction.PublicSelectWithConString("select * from evbera where fpCode = " + sourceFP, PublicConstring);
                    progressBar1.Maximum = sourceTable.Rows.Count;
                    for (int i = 0; i < sourceTable.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        result = Class1.GetEvberaMojoodiWithFPCode(Convert.ToInt64(sourceTable.Rows[i]["pk"]), sourceFP, PublicConstring);
                        DataTable dest = new DataTable();
                        // The source query passes PublicConstring, while this lookup uses
                        // PublicSelect without one and filters on the current fpCode.
                        dest = Public.DBManagement.MainAction.PublicSelect("select * from evbera where code = " + sourceTable.Rows[i]["code"] + " and fpCode = " + PublicVars.fpCode);
                        if (dest.Rows.Count < 1)
                        {
                            errors.Add("صندوق " + sourceTable.Rows[i]["name"].ToString() + " در مقصد یافت نشد");
                        }
                        else
                        {
                            string status = string.Empty;
                            // The sign of the balance picks the side and the amount is stored
                            // unsigned. Money held is a debit: 800 is stored as 800 with status
                            // "bed", -2500 as 2500 with "bes", and 0 as 0 with an empty status.
                            if (result == 0) { status = ""; }
                            if (result > 0) { status = "bed"; }
                            if (result < 0) { status = "bes"; }
                            Public.DBManagement.MainAction.PublicIUD("update evbera set avaledorePrice = " + Math.Abs(result) + ",avaledoreStatus = '" + status + "' where code = " + dest.Rows[0]["code"] + " and fpCode= " + PublicVars.fpCode);
                        }
                    }
                    // Ticking the matching progress box and calling Refresh repaints the progress
                    // tab now; Transport holds the UI thread, so without these calls nothing would
                    // be redrawn until it returns.
                    checkBox2.Checked = true;
                    checkBox2.Refresh();
                    this.Refresh();
                }
                // Banks follow the cash-box pattern with GetBank1MojoodiWithFPCode; the update
                // matches on the source row's code, which equals the code of the current-year row
                // just found.
                if (checkBox15.Checked) //موجودی بانک ها
                {
                    sourceTable = Public.DBManagement.MainAction.PublicSelectWithConString("select * from bank1 where fpCode = " + sourceFP, PublicConstring);
                    progressBar1.Maximum = sourceTable.Rows.Count;
                    for (int i = 0; i < sourceTable.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        result = Class1.GetBank1MojoodiWithFPCode(Convert.ToInt64(sourceTable.Rows[i]["pk"]), sourceFP, PublicConstring);
                        DataTable dest = new DataTable();
                        dest = Public.DBManagement.MainAction.PublicSelect("select * from bank1 where code = " + sourceTable.Rows[i]["code"] + " and fpCode = " + PublicVars.fpCode);
                        if (dest.Rows.Count < 1)
                        {
                            errors.Add("بانک " + sourceTable.Rows[i]["name"].ToString() + " در مقصد یافت نشد");
                        }
                        else
                        {
                            string status = string.Empty;
                            if (result == 0) { status = ""; }
                            if (result > 0) { status = "bed"; }
                            if (result < 0) { status = "bes"; }
                            Public.DBManagement.MainAction.PublicIUD("update bank1 set avaledorePrice = " + Math.Abs(result) + ",avaledoreStatus = '" + status + "' where code = " + sourceTable.Rows[i]["code"] + " and fpCode= " + PublicVars.fpCode);
                        }
                    }
                    checkBox3.Checked = true;
                    checkBox3.Refresh();
                    this.Refresh();
                }
                // Received cheques still open in the source year, meaning a payer (dahandeh) is
                // set and state is 1 or 2, are each copied as a new current-year cheque in state 1
                // with source avaledore and then posted with DaryaftChequeAvaleDore. An empty
                // source table does nothing, but the step is still marked done.
                if (checkBox10.Checked)//چکهای دریافتی باز
                {
                    sourceTable = Public.DBManagement.MainAction.PublicSelectWithConString("select * from cheque where dahandeh > 0 and (state = 1 or state = 2) and fpcode = " + sourceFP, PublicConstring);
                    if (sourceTable.Rows.Count < 1) { }
                    else
                    {
                        progressBar1.Maximum = sourceTable.Rows.Count;
                        for (int i = 0; i < sourceTable.Rows.Count; i++)
                        {
                            progressBar1.Value = i;
                            try
                            {
                                Public.DBManagement.MainDB.Cheque.Reset();
                                DataTable t = new DataTable();
                                // The bank is matched across years by its bank2 name and the payer
                                // by contact code; if either has no current-year row, Rows[0]
                                // throws and the catch records this cheque in errors while the
                                // loop goes on to the next one.
                                t = Public.DBManagement.MainAction.PublicSelectWithConString("select * from bank2 where pk = " + sourceTable.Rows[i]["bank"] + " and fpCode= " + sourceFP, PublicConstring);
                                DataTable t2 = new DataTable();
                                t2 = Public.DBManagement.MainAction.PublicSelect("select pk from bank2 where name = '" + t.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + PublicVars.fpCode);
                                Public.DBManagement.MainDB.Cheque.Cheque_bank = Convert.ToInt64(t2.Rows[0]["pk"]);
                                t = Public.DBManagement.MainAction.PublicSelectWithConString("select * from contacts where pk = " + sourceTable.Rows[i]["dahandeh"] + " and fpCode= " + sourceFP, PublicConstring);
                                t2 = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where code = " + t.Rows[0]["code"] + " and fpcode = " + PublicVars.fpCode);
                                Public.DBManagement.MainDB.Cheque.Cheque_dahandeh = Convert.ToInt64(t2.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.Cheque.Cheque_fpCode = PublicVars.fpCode;
                                Public.DBManagement.MainDB.Cheque.Cheque_girandeh = 0;
                                Public.DBManagement.MainDB.Cheque.Cheque_hesab = sourceTable.Rows[i]["hesab"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_number = sourceTable.Rows[i]["number"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_poshtNo = sourceTable.Rows[i]["poshtno"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_price = Convert.ToDouble(sourceTable.Rows[i]["price"]);
                                Public.DBManagement.MainDB.Cheque.Cheque_sarresidDate = sourceTable.Rows[i]["sarresidDate"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_shobe = sourceTable.Rows[i]["shobe"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_source = "avaledore";
                                Public.DBManagement.MainDB.Cheque.Cheque_sourcePK = 0;
                                Public.DBManagement.MainDB.Cheque.Cheque_state = "1";
                                Public.DBManagement.MainDB.Cheque.Insert(PublicVars.publicConString);
                                // Insert's result is not used; the pk passed for posting is
                                // derived from maxNumber on the pk column for the current year,
                                // minus one.
                                long tMaxPK = cls.maxNumber("pk", "cheque", PublicVars.fpCode, PublicVars.publicConString);
                                SodooreAsnad.DaryaftChequeAvaleDore(tMaxPK - 1, PublicVars.fpCode);
                            }
                            catch
                            {
                                errors.Add("انتقال چک با شماره " + sourceTable.Rows[i]["number"] + " و شماره حساب " + sourceTable.Rows[i]["hesab"] + " با مشکل مواجه شد");
                            }
                        }
                    }
                    checkBox4.Checked = true;
                    checkBox4.Refresh();
                    this.Refresh();
                }
                // Consignment goods: the current year's amaniAvaleDore rows are deleted first, so
                // a second run replaces them rather than adding to them. Each distinct customer,
                // product and depot seen on damani or pamani invoices of the source year gets at
                // most one net row.
                if (checkBox17.Checked) // موجودی کالاهای امانی
                {
                    MainAction.PublicIUDThread("delete from amaniAvaleDore where fpCode = " + PublicVars.fpCode, PublicVars.publicConString);
                    sourceTable = Public.DBManagement.MainAction.PublicSelectWithConString("select distinct factorHeader.customerPK,factorBody.productPK,factorBody.depoPK,depo.Code as depoCode,contacts.code as contactCode,products.code as productCode  from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join contacts on contacts.pk = factorHeader.customerPK inner join products on products.pk = factorBody.productPK inner join depo on depo.pk = factorBody.depoPK where factorHeader.fpcode = " + sourceFP + " and (factorHeader.factorType = 'damani' or factorHeader.factorType = 'pamani')", PublicConstring);
                    if (sourceTable.Rows.Count > 0)
                    {
                        double damani = 0;
                        double pamani = 0;
                        DataTable quantities = new DataTable();
                        for (int i = 0; i < sourceTable.Rows.Count; i++)
                        {
                            // All damani and pamani quantities for this customer, product and
                            // depot are read and summed by type.
                            quantities = Public.DBManagement.MainAction.PublicSelectWithConString("select factorBody.Quantity,factorHeader.factorType from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorBody.fpcode = " + sourceFP + " and (factorHeader.factorType = 'damani' or factorHeader.factorType = 'pamani') and factorBody.productPK = " + sourceTable.Rows[i]["productPK"] + " and factorBody.depoPK = " + sourceTable.Rows[i]["depoPK"] + " and factorHeader.customerPK =" + sourceTable.Rows[i]["customerPK"], PublicConstring);
                            if (quantities.Rows.Count > 0)
                            {
                                for (int j = 0; j < quantities.Rows.Count; j++)
                                {
                                    if (quantities.Rows[j]["factorType"].ToString() == "damani")
                                    {
                                        damani += Convert.ToDouble(quantities.Rows[j]["quantity"]);
                                    }
                                    if (quantities.Rows[j]["factorType"].ToString() == "pamani")
                                    {
                                        pamani += Convert.ToDouble(quantities.Rows[j]["quantity"]);
                                    }
                                }
                                // The net is stored unsigned with the larger side as status.
                                // Example: damani 10 and pamani 4 give 6 with status damani, 3 and
                                // 7 give 4 with pamani, and equal sums give 0, so no row is
                                // written.
                                double remain = Math.Abs(damani - pamani);
                                string status = string.Empty;
                                if (damani > pamani) { status = "damani"; }
                                if (damani == pamani) { status = ""; }
                                if (damani < pamani) { status = "pamani"; }
                                if (remain > 0)
                                {
                                    Public.DBManagement.MainDB.AmaniAvaleDore amani = new Public.DBManagement.MainDB.AmaniAvaleDore();
                                    // Keys are translated by code: the contact through
                                    // GetCustomerPK, and the product and depot for the current
                                    // fpCode; the row is dated at the current year's start and
                                    // carries price 0.
                                    amani.contactPK = Class1.GetCustomerPK(Convert.ToInt64(sourceTable.Rows[i]["contactCode"]));
                                    amani.date = cls.GetFPStartDate(PublicVars.fpCode);
                                    amani.fpCode = PublicVars.fpCode;
                                    amani.price = 0;
                                    amani.productPK = Class1.GetProductPK(Convert.ToInt64(sourceTable.Rows[i]["productCode"]), PublicVars.fpCode);
                                    amani.quantity = remain;
                                    amani.status = status;
                                    amani.depoPK = Class1.GetDepoPK(Convert.ToInt64(sourceTable.Rows[i]["depoCode"]), PublicVars.fpCode);
                                    amani.Insert(PublicVars.publicConString);
                                }
                                // The totals are declared outside the loop, so they are zeroed
                                // here before the next tuple; when a tuple has no quantity rows
                                // nothing was added and they are still 0.
                                damani = 0;
                                pamani = 0;
                            }
                        }
                    }
                    checkBox18.Checked = true;
                    checkBox18.Refresh();
                }
                // Paid cheques still open in the source year have a receiver (girandeh), no payer
                // and state 6, and they are copied in state 6. Unlike received cheques, the bank
                // is looked up in bank1 and matched by code, and the contact comes from girandeh.
                if (checkBox13.Checked) //چکهای پرداختی باز
                {
                    sourceTable = Public.DBManagement.MainAction.PublicSelectWithConString("select * from cheque where girandeh > 0 and dahandeh = 0 and state = 6 and fpcode = " + sourceFP, PublicConstring);
                    if (sourceTable.Rows.Count < 1) { }
                    else
                    {
                        progressBar1.Maximum = sourceTable.Rows.Count;
                        for (int i = 0; i < sourceTable.Rows.Count; i++)
                        {
                            progressBar1.Value = i;
                            try
                            {
                                Public.DBManagement.MainDB.Cheque.Reset();
                                DataTable t = new DataTable();
                                t = Public.DBManagement.MainAction.PublicSelectWithConString("select * from bank1 where pk = " + sourceTable.Rows[i]["bank"] + " and fpCode= " + sourceFP, PublicConstring);
                                DataTable t2 = new DataTable();
                                t2 = Public.DBManagement.MainAction.PublicSelect("select pk from bank1 where code = " + t.Rows[0]["code"] + " and fpcode = " + PublicVars.fpCode);
                                Public.DBManagement.MainDB.Cheque.Cheque_bank = Convert.ToInt64(t2.Rows[0]["pk"]);
                                t = Public.DBManagement.MainAction.PublicSelectWithConString("select * from contacts where pk = " + sourceTable.Rows[i]["girandeh"] + " and fpCode= " + sourceFP, PublicConstring);
                                t2 = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where code = " + t.Rows[0]["code"] + " and fpcode = " + PublicVars.fpCode);
                                Public.DBManagement.MainDB.Cheque.Cheque_girandeh = Convert.ToInt64(t2.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.Cheque.Cheque_fpCode = PublicVars.fpCode;
                                Public.DBManagement.MainDB.Cheque.Cheque_dahandeh = 0;
                                Public.DBManagement.MainDB.Cheque.Cheque_hesab = sourceTable.Rows[i]["hesab"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_number = sourceTable.Rows[i]["number"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_poshtNo = sourceTable.Rows[i]["poshtno"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_price = Convert.ToDouble(sourceTable.Rows[i]["price"]);
                                Public.DBManagement.MainDB.Cheque.Cheque_sarresidDate = sourceTable.Rows[i]["sarresidDate"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_shobe = sourceTable.Rows[i]["shobe"].ToString();
                                Public.DBManagement.MainDB.Cheque.Cheque_source = "avaledore";
                                Public.DBManagement.MainDB.Cheque.Cheque_sourcePK = 0;
                                Public.DBManagement.MainDB.Cheque.Cheque_state = "6";
                                Public.DBManagement.MainDB.Cheque.Insert(PublicVars.publicConString);
                                long tMaxPK = cls.maxNumber("pk", "cheque", PublicVars.fpCode, PublicVars.publicConString);
                                SodooreAsnad.DaryaftChequeAvaleDore(tMaxPK - 1, PublicVars.fpCode);
                            }
                            catch
                            {
                                errors.Add("انتقال چک با شماره " + sourceTable.Rows[i]["number"] + " و شماره حساب " + sourceTable.Rows[i]["hesab"] + " با مشکل مواجه شد");
                            }
                        }
                    }
                    checkBox5.Checked = true;
                    checkBox5.Refresh();
                    this.Refresh();
                }
                // Product opening stock is rebuilt. ProductsAvvaleDore and the lines of the opening-stock
                // invoice are cleared for the current year before any inserts.
                if (checkBox11.Checked) //موجودی کالاها
                {
                    DBManagement.MainAction.PublicIUD("delete from ProductsAvvaleDore where fpCode = " + PublicVars.fpCode);
                    ParamSql.Execute("delete from factorBody where fpCode = @p0 and headerCode in (select pk from factorHeader where factorType = 'avaledore' and fpCode = @p0)", PublicVars.fpCode);
                    DataTable tArz = new DataTable();
                    // tArz holds the current year's currencies, which SubmitProduct searches by
                    // name to set arzC.
                    tArz = MainAction.PublicSelectThread("select * from arz where fpCode = " + PublicVars.fpCode, PublicVars.publicConString);
                    // Unlike the rest of Transport, this section reads the source year's name,
                    // products, depots and stock through PublicVars.publicConString rather than
                    // PublicConstring, so the source fiscal year is read from the current
                    // database; only SubmitProduct's currency queries use the picked one.
                    string sourceFPName = cls.GetFPName(sourceFP, PublicVars.publicConString);
                    DataTable fromProductCode = new DataTable();
                    // Only type 1 products take part in the code mapping; the current-year table
                    // also brings scale for the unit lookup in SubmitProduct.
                    fromProductCode = MainAction.PublicSelectThread("select pk,code from products where type = 1 and fpCode =" + sourceFP, PublicVars.publicConString);
                    DataTable toProductCode = new DataTable();
                    toProductCode = MainAction.PublicSelectThread("select pk,code,scale from products where type = 1 and fpCode =" + PublicVars.fpCode, PublicVars.publicConString);
                    DataTable fromDepotCode = new DataTable();
                    fromDepotCode = MainAction.PublicSelectThread("select pk,code from depo where fpCode =" + sourceFP, PublicVars.publicConString);
                    DataTable toDepotCode = new DataTable();
                    toDepotCode = MainAction.PublicSelectThread("select pk,code from depo where fpCode =" + PublicVars.fpCode, PublicVars.publicConString);
                    // Source-year products whose code also exists in the current year; a product
                    // found only in the source year is never passed to BTSCalc.
                    sourceTable = MainAction.PublicSelectThread("SELECT code,pk,scale FROM Products WHERE(fpCode = " + sourceFP + ") AND(code IN (SELECT code FROM Products AS Products_1  WHERE(fpCode = " + PublicVars.fpCode + ")))", PublicVars.publicConString);
                    if (sourceTable.Rows.Count > 0)
                    {
                        DataTable tDepo = new DataTable();
                        tDepo = MainAction.PublicSelectThread("select pk,name from depo where fpCode = " + sourceFP, PublicVars.publicConString);

                        if (tDepo.Rows.Count > 0)
                        {
                            DataTable tSource = new DataTable();
                            tSource.Columns.Add("productPK", typeof(long));
                            tSource.Columns.Add("depoPK", typeof(long));
                            tSource.Columns.Add("btsType", typeof(string));
                            // tSource pairs every source depot with every such product, each with
                            // an empty btsType; 3 depots and 40 products give 120 rows.
                            for (int i = 0; i < tDepo.Rows.Count; i++)
                            {
                                for (int p = 0; p < sourceTable.Rows.Count; p++)
                                {
                                    DataRow dr = tSource.NewRow();
                                    dr["productPK"] = sourceTable.Rows[p]["PK"];
                                    dr["depoPK"] = tDepo.Rows[i]["PK"];
                                    dr["btsType"] = string.Empty;
                                    tSource.Rows.Add(dr);
                                }
                            }
                            DataTable tt = new DataTable();
                            Reports.BTS.BTS hesab = new Reports.BTS.BTS();
                            hesab.calcAnbarToAnbar = true;
                            hesab.calcRH = true;
                            hesab.calcTolid = true;
                            hesab.allProductsAndDepoesSelected = true;
                            // BTSCalc runs for the source year over the fixed span 1300/01/01 to
                            // 1450/01/01 with average costing, with depot-to-depot, calcRH and
                            // production calculations on and all products and depots flagged as
                            // selected.
                            tt = hesab.BTSCalc(tSource, "1300/01/01", "1450/01/01", sourceFP, "average", PublicVars.publicConString);
                            progressBar1.Maximum = tt.Rows.Count;
                            progressBar1.Visible = true;
                            if (tt.Rows.Count > 0)
                            {
                                double mojoodi = 0;
                                // The result is read in runs of one depot and product. When row i
                                // starts a new run, row i-1 carries the quantity to transfer, and
                                // SubmitProduct receives i so that it reads row i-1. Rows whose
                                // quantity is 0, or negative when radioButton2 is checked, are
                                // skipped by advancing i, but not past the final row, which the
                                // final-row block below carries.
                                for (int i = 0; i < tt.Rows.Count; i++)
                                {
                                    bool productChanged = false;
                                    // Example with rows A/D1 qty 5, A/D1 qty 8 and B/D1 qty 3: at
                                    // i 0 and i 1 the run has not changed, so nothing is sent; at
                                    // i 2 the product changes, mojoodi is 8 from row 1 and
                                    // SubmitProduct gets 2; since i 2 is also the final row, the
                                    // block below then sends 3 with index 3.
                                    while (true)
                                    {
                                        progressBar1.Value = i;
                                        mojoodi = 0;
                                        if (i == 0 || tt.Rows[i]["product"].ToString() == tt.Rows[i - 1]["product"].ToString() && tt.Rows[i]["depo"].ToString() == tt.Rows[i - 1]["depo"].ToString())
                                        {
                                            break;
                                        }
                                        mojoodi = Convert.ToDouble(tt.Rows[i - 1]["realQuantity"]);
                                        // After a skip, i moves on and the loop compares the new
                                        // pair; if the new row belongs to the same run, the while
                                        // ends with productChanged false and nothing is sent for
                                        // it.
                                        if ((mojoodi < 0 && radioButton2.Checked == true) || mojoodi == 0)
                                        { if (i == tt.Rows.Count - 1) { break; } i++; }
                                        else
                                        {
                                            productChanged = true;
                                            break;
                                        }
                                    }
                                    if (productChanged)
                                    {
                                        SubmitProduct(tt, i, mojoodi, fromProductCode, toProductCode, fromDepotCode, toDepotCode, sourceFPName, PublicConstring,tArz);
                                    }
                                    // The final row is never followed by a change, so its
                                    // quantity is submitted here, from that row itself (i + 1), under
                                    // the same zero and negative rules.
                                    if (i == tt.Rows.Count - 1)
                                    {
                                        mojoodi = Convert.ToDouble(tt.Rows[i]["realQuantity"]);
                                        if (mojoodi < 0 && radioButton2.Checked == true)
                                        { break; }
                                        if (mojoodi == 0) { break; }
                                        SubmitProduct(tt, i + 1, mojoodi, fromProductCode, toProductCode, fromDepotCode, toDepotCode, sourceFPName, PublicConstring,tArz);
                                    }
                                }
                            }
                        }
                    }
                    checkBox6.Checked = true;
                    checkBox6.Refresh();
                    this.Refresh();
                }
                // Contact balances: every current-year contact's avaleDorePrice is zeroed first,
                // so contacts with no source balance end at 0. Balances for all source contacts
                // come from one BedBesQuickFromRoot call, returned as a Hashtable keyed by contact
                // pk.
                if (checkBox14.Checked) //مانده حساب مشتریان و بدهکاران و طلبکاران
                {
                    int cp = 0;
                    Public.DBManagement.MainAction.PublicIUD("update contacts set avaleDorePrice = 0 where fpcode = " + PublicVars.fpCode);
                    DataTable tHesabs = new DataTable();
                    tHesabs = Public.DBManagement.MainAction.PublicSelectWithConString("select code,pk,HAFamily,HAName,HOName from contacts where (type = 'customer' or type = 'hazineh' or type = 'shoraka' or type = 'daramad') and fpCode = " + sourceFP, PublicConstring);
                    Hashtable contactBalances = new Hashtable();
                    contactBalances = cls.BedBesQuickFromRoot(0, sourceFP, PublicConstring, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                    for (int i = 0; i < tHesabs.Rows.Count; i++)
                    {
                        DataTable temp = new DataTable();
                        // Contacts are matched by code; a code missing from the current year is
                        // reported with the person's joined names instead of being written.
                        temp = Public.DBManagement.MainAction.PublicSelect("select code,pk,HAFamily,HAName,HOName from contacts where code = " + tHesabs.Rows[i]["code"].ToString() + " and fpCode = " + PublicVars.fpCode);
                        if (temp.Rows.Count < 1)
                        {
                            errors.Add("شخص " + (tHesabs.Rows[i]["HAFamily"].ToString() + " " + tHesabs.Rows[i]["HAName"].ToString() + " " + tHesabs.Rows[i]["HOName"].ToString()).ToString().Trim() + " در مبداء یافت نشد");
                        }
                        else
                        {
                            cp = 0;
                            if (Convert.ToDouble(contactBalances[Convert.ToInt64(tHesabs.Rows[i]["pk"])]) > 0) { cp = 1; }
                            if (Convert.ToDouble(contactBalances[Convert.ToInt64(tHesabs.Rows[i]["pk"])]) < 0) { cp = 2; }
                            // The unsigned amount is formatted with the invariant culture so the
                            // SQL text uses a dot as the decimal separator; -1250.5 is written as
                            // 1250.5 with avaleDoreMahiat 2.
                            DBManagement.MainAction.PublicIUD("update contacts set avaleDorePrice = " + Math.Abs(Convert.ToDouble(contactBalances[Convert.ToInt64(tHesabs.Rows[i]["pk"])])).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,avaleDoreMahiat = " + cp + " where pk = " + temp.Rows[0]["pk"].ToString());
                        }
                    }
                    checkBox7.Checked = true;
                    checkBox7.Refresh();
                    this.Refresh();
                }
                // Open accounts: the current year's EftetahiyehHesabdari rows are deleted, then
                // each distinct kol, moeen and tafsili combination is examined that appears in
                // source-year documents with status above 1 on body lines of type 1, or of type 41
                // whose description starts with the six-character prefix in the query.
                if (checkBox9.Checked) // حسابهای باز
                {
                    Public.DBManagement.MainAction.PublicIUD("delete from EftetahiyehHesabdari where fpCode = " + PublicVars.fpCode);
                    sourceTable = Public.DBManagement.MainAction.PublicSelectWithConString("select distinct kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from shbody inner join shheader on shheader.pk = shbody.headerPK where shheader.fpCode = " + sourceFP + " and shheader.status> 1 and (shbody.type = 1 or (shbody.type = 41 and substring(shbody.description,1,6) = 'انتقال'))", PublicConstring);
                    if (sourceTable.Rows.Count > 0)
                    {
                        DataTable tSource = new DataTable();
                        tSource = Public.DBManagement.MainAction.PublicSelectWithConString("select name from companyfp where code = " + sourceFP, PublicConstring);
                        progressBar1.Maximum = sourceTable.Rows.Count;
                        DataTable temp = new DataTable();
                        for (int i = 0; i < sourceTable.Rows.Count; i++)
                        {
                            progressBar1.Value = i;
                            // A combination belonging to a source-year contact, bank1 or evbera
                            // row sets b to false and is skipped; those are the kinds of balances
                            // the contact, bank and cash-box sections carry.
                            bool b = true;
                            DataTable t = new DataTable();
                            t = Public.DBManagement.MainAction.PublicSelectWithConString("select pk from contacts where kol = " + sourceTable.Rows[i]["kol"] + " and moeen = " + sourceTable.Rows[i]["moeen"] + " and tafsili1 = " + sourceTable.Rows[i]["tafsili1"] + " and tafsili2 = " + sourceTable.Rows[i]["tafsili2"] + " and tafsili3 = " + sourceTable.Rows[i]["tafsili3"] + " and tafsili4 = " + sourceTable.Rows[i]["tafsili4"] + " and fpCode = " + sourceFP, PublicConstring);
                            if (t.Rows.Count > 0)
                            {
                                b = false;
                            }
                            t = Public.DBManagement.MainAction.PublicSelectWithConString("select pk from bank1 where kol = " + sourceTable.Rows[i]["kol"] + " and moeen = " + sourceTable.Rows[i]["moeen"] + " and tafsili1 = " + sourceTable.Rows[i]["tafsili1"] + " and tafsili2 = " + sourceTable.Rows[i]["tafsili2"] + " and tafsili3 = " + sourceTable.Rows[i]["tafsili3"] + " and tafsili4 = " + sourceTable.Rows[i]["tafsili4"] + " and fpCode = " + sourceFP, PublicConstring);
                            if (t.Rows.Count > 0)
                            {
                                b = false;
                            }
                            t = Public.DBManagement.MainAction.PublicSelectWithConString("select pk from evbera where kol = " + sourceTable.Rows[i]["kol"] + " and moeen = " + sourceTable.Rows[i]["moeen"] + " and tafsili1 = " + sourceTable.Rows[i]["tafsili1"] + " and tafsili2 = " + sourceTable.Rows[i]["tafsili2"] + " and tafsili3 = " + sourceTable.Rows[i]["tafsili3"] + " and tafsili4 = " + sourceTable.Rows[i]["tafsili4"] + " and fpCode = " + sourceFP, PublicConstring);
                            if (t.Rows.Count > 0)
                            {
                                b = false;
                            }
                            if (b == true)
                            {
                                // The balance is credits minus debits over every status above 1
                                // line of that combination, whatever its type; bedSum 700 and
                                // besSum 1000 give 300, which HesabhayeBaz stores as a credit, and
                                // a zero balance is not written.
                                temp = Public.DBManagement.MainAction.PublicSelectWithConString("select sum(bedehkar) as bedSum,sum(bestankar) as besSum from shbody inner join shheader on shheader.pk = shbody.headerpk where kol = " + sourceTable.Rows[i]["kol"] + " and moeen = " + sourceTable.Rows[i]["moeen"] + " and tafsili1 = " + sourceTable.Rows[i]["tafsili1"] + " and tafsili2 = " + sourceTable.Rows[i]["tafsili2"] + " and tafsili3 = " + sourceTable.Rows[i]["tafsili3"] + " and tafsili4 = " + sourceTable.Rows[i]["tafsili4"] + " and shheader.fpCode = " + sourceFP + " and shheader.status > 1", PublicConstring);
                                result = Convert.ToDouble(temp.Rows[0]["BesSum"]) - Convert.ToDouble(temp.Rows[0]["bedsum"]);
                                if (result < 0 || result > 0)
                                {
                                    // Source keys are turned into codes for the source year with
                                    // the Class1 code helpers, and HesabhayeBaz maps those codes
                                    // to current-year keys.
                                    HesabhayeBaz(Convert.ToInt64(Class1.GetKolCode(Convert.ToInt64(sourceTable.Rows[i]["kol"]), sourceFP)), Convert.ToInt64(Class1.GetMoeenCode(Convert.ToInt64(sourceTable.Rows[i]["moeen"]), sourceFP)), Convert.ToInt64(Class1.GetTafsili1Code(Convert.ToInt64(sourceTable.Rows[i]["tafsili1"]), sourceFP)), Convert.ToInt64(Class1.GetTafsili2Code(Convert.ToInt64(sourceTable.Rows[i]["tafsili2"]), sourceFP)), Convert.ToInt64(Class1.GetTafsili3Code(Convert.ToInt64(sourceTable.Rows[i]["tafsili3"]), sourceFP)), Convert.ToInt64(Class1.GetTafsili4Code(Convert.ToInt64(sourceTable.Rows[i]["tafsili4"]), sourceFP)), result, tSource.Rows[0]["name"].ToString());
                                }
                            }
                        }
                    }
                    checkBox8.Checked = true;
                    checkBox8.Refresh();
                    this.Refresh();
                }
                // These steps run whether or not any section was ticked: current-year type 41
                // document bodies are deleted before their headers, then SodooreAsnad.Eftetahiyeh
                // runs for the current year after every section has written its rows.
                DBManagement.MainAction.PublicIUD("delete from shbody where type = 41 and fpCode = " + PublicVars.fpCode);
                DBManagement.MainAction.PublicIUD("delete from shheader where type = 41 and fpCode = " + PublicVars.fpCode);
                SodooreAsnad.Eftetahiyeh(PublicVars.fpCode, true);
                toolStripStatusLabel1.Visible = false;
                Class1.SuccessMessage();
                // errors gathers the unmatched cash boxes, banks, cheques and contacts, listed in
                // one dialog after the success message.
                if (errors.Count > 0)
                {
                    GetEftetahiyehDataErrors tt2 = new GetEftetahiyehDataErrors(errors);
                    tt2.ShowDialog();
                }
                if (errorTable.Rows.Count > 0)
                {
                    GetEftetahiyehDataMojoodiManfi tt = new GetEftetahiyehDataMojoodiManfi(errorTable);
                    tt.ShowDialog();
                }
                // AvaleDore.refresh is set and the form closes only when every step above
                // succeeded; the catch below leaves the form open.
                AvaleDore.refresh = true;
                Close();
            }
            catch (Exception rr)
            {
                // An exception outside the per-cheque handlers ends the run here: later sections,
                // the opening document and Close are skipped, and rows already written stay in the
                // database.
                MessageBox.Show(wich.ToString());
                MessageBox.Show(rr.Message);
            }
        }
        /// <summary>
        /// Writes one EftetahiyehHesabdari line for the current year from a source balance given as
        /// credit minus debit. A positive result becomes a credit (bes) and a negative one a debit
        /// (bed), both as whole numbers, and 0 writes nothing. The old codes are mapped down the
        /// hierarchy: moeen under the new kol, tafsili2 under the new tafsili1, and so on.
        /// </summary>
        private void HesabhayeBaz(long oldKolCode, long oldMoeenCode, long oldTafsili1Code, long oldTafsili2Code, long oldTafsili3Code, long oldTafsili4Code, double result, string lastFPName)
        {
            if (result > 0)
            {
                // A parent that is not found yields 0, and its child is then searched under parent
                // pk 0.
                long newKolCode = FindKol(oldKolCode);
                long newMoeenCode = FindMoeen(oldMoeenCode, newKolCode);
                long newTafsili1Code = FindTafsili1(oldTafsili1Code);
                long newTafsili2Code = FindTafsili2(oldTafsili2Code, newTafsili1Code);
                long newTafsili3Code = FindTafsili3(oldTafsili3Code, newTafsili2Code);
                long newTafsili4Code = FindTafsili4(oldTafsili4Code, newTafsili3Code);
                DBManagement.MainDB.EftetahiyehHesabdari.Reset();
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_bed = 0;
                // Convert.ToInt64 rounds to the nearest whole number with halves to even before
                // Math.Abs, so 300.5 becomes 300.
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_bes = Math.Abs(Convert.ToInt64(result));
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_description = "انتقال از " + lastFPName;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_fpCode = PublicVars.fpCode;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_kol = newKolCode;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_moeen = newMoeenCode;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_tafsili1 = newTafsili1Code;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_tafsili2 = newTafsili2Code;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_tafsili3 = newTafsili3Code;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_tafsili4 = newTafsili4Code;
                DBManagement.MainDB.EftetahiyehHesabdari.Insert(PublicVars.publicConString);
            }
            // The debit branch repeats the same mapping and fills bed instead of bes; -301.5 is
            // stored as 302.
            if (result < 0)
            {
                long newKolCode = FindKol(oldKolCode);
                long newMoeenCode = FindMoeen(oldMoeenCode, newKolCode);
                long newTafsili1Code = FindTafsili1(oldTafsili1Code);
                long newTafsili2Code = FindTafsili2(oldTafsili2Code, newTafsili1Code);
                long newTafsili3Code = FindTafsili3(oldTafsili3Code, newTafsili2Code);
                long newTafsili4Code = FindTafsili4(oldTafsili4Code, newTafsili3Code);
                DBManagement.MainDB.EftetahiyehHesabdari.Reset();
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_bed = Math.Abs(Convert.ToInt64(result));
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_bes = 0;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_description = "انتقال از " + lastFPName;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_fpCode = PublicVars.fpCode;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_kol = newKolCode;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_moeen = newMoeenCode;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_tafsili1 = newTafsili1Code;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_tafsili2 = newTafsili2Code;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_tafsili3 = newTafsili3Code;
                DBManagement.MainDB.EftetahiyehHesabdari.EftetahiyehHesabdari_tafsili4 = newTafsili4Code;
                DBManagement.MainDB.EftetahiyehHesabdari.Insert(PublicVars.publicConString);
            }
        }
        /// <summary>
        /// Returns the current year's tafsili1 pk for a code, or 0 when there is none; tafsili1 has
        /// no parent, so the code alone is matched.
        /// </summary>
        private long FindTafsili1(long oldTafsili1Code)
        {
            long result = 0;
            DataTable temp = new DataTable();
            temp = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where code = " + oldTafsili1Code + " and fpCode = " + PublicVars.fpCode);
            if (temp.Rows.Count > 0)
            {
                result = Convert.ToInt64(temp.Rows[0]["pk"]);
            }
            else
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Matches the code only beneath the given current-year tafsili1 pk, so the same code under
        /// another parent is not returned; 0 when absent.
        /// </summary>
        private long FindTafsili2(long oldCode, long newTafsili1PK)
        {
            long result = 0;
            DataTable temp = new DataTable();
            temp = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where tafsili1PK = " + newTafsili1PK + " and code = " + oldCode + " and fpCode = " + PublicVars.fpCode);
            if (temp.Rows.Count > 0)
            {
                result = Convert.ToInt64(temp.Rows[0]["pk"]);
            }
            else
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Same lookup one level down under a tafsili2 pk; when that parent was not found the
        /// caller passes 0 here.
        /// </summary>
        private long FindTafsili3(long oldCode, long newTafsili2PK)
        {
            long result = 0;
            DataTable temp = new DataTable();
            temp = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where tafsili2PK = " + newTafsili2PK + " and code = " + oldCode + " and fpCode = " + PublicVars.fpCode);
            if (temp.Rows.Count > 0)
            {
                result = Convert.ToInt64(temp.Rows[0]["pk"]);
            }
            else
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Bottom level of the chain, searched under the tafsili3 pk found before it; if several
        /// rows match, the first one is returned.
        /// </summary>
        private long FindTafsili4(long oldCode, long newTafsili3PK)
        {
            long result = 0;
            DataTable temp = new DataTable();
            temp = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where tafsili3PK = " + newTafsili3PK + " and code = " + oldCode + " and fpCode = " + PublicVars.fpCode);
            if (temp.Rows.Count > 0)
            {
                result = Convert.ToInt64(temp.Rows[0]["pk"]);
            }
            else
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Finds the moeen with this code under the current year's kol pk, returning 0 when there
        /// is none.
        /// </summary>
        private long FindMoeen(long oldCode, long newKolPK)
        {
            long result = 0;
            DataTable temp = new DataTable();
            temp = DBManagement.MainAction.PublicSelect("select pk from moeen where kolPK = " + newKolPK + " and code = " + oldCode + " and fpCode = " + PublicVars.fpCode);
            if (temp.Rows.Count > 0)
            {
                result = Convert.ToInt64(temp.Rows[0]["pk"]);
            }
            else
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Top of the chain: the kol pk for a code in the current year, or 0 when missing; its
        /// result feeds FindMoeen.
        /// </summary>
        private long FindKol(long oldKolCode)
        {
            long result = 0;
            DataTable temp = new DataTable();
            temp = DBManagement.MainAction.PublicSelect("select pk from kol where code = " + oldKolCode + " and fpCode = " + PublicVars.fpCode);
            if (temp.Rows.Count > 0)
            {
                result = Convert.ToInt64(temp.Rows[0]["pk"]);
            }
            else
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Lists user databases on the server: sysdatabases entries with dbid above 4, which leaves
        /// out the four system databases, except one named sgback.mdf in any letter case. The entry
        /// equal to PublicVars.publicDBName, compared with case, is then selected, which raises
        /// SelectedIndexChanged and reloads grid1 for it; with no match nothing is selected.
        /// </summary>
        private void combo2_Refresh()
        {
            comboBoxEx2.Items.Clear();
            DataTable temp = new DataTable();
            temp = DBManagement.MainAction.PublicSelect("select name FROM master.dbo.sysdatabases WHERE dbid > 4 order by name");
            if (temp.Rows.Count < 1)
            {

            }
            else
            {
                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    if (temp.Rows[i]["name"].ToString().ToLower() != "sgback.mdf")
                    {
                        comboBoxEx2.Items.Add(temp.Rows[i]["name"]);
                    }
                }
            }
            if (comboBoxEx2.Items.Count > 0)
            {
                for (int i = 0; i < comboBoxEx2.Items.Count; i++)
                {
                    if (comboBoxEx2.Items[i].ToString() == PublicVars.publicDBName)
                    {
                        comboBoxEx2.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The title gets the current year and user names appended. Grid1_Refresh runs before
        /// combo2_Refresh has filled the combo box, so its first query uses whatever string can be
        /// built with no selection; selecting the current database in combo2_Refresh then triggers
        /// a second refresh for that database.
        /// </summary>
        private void GetEftetahiyehData1_Load(object sender, EventArgs e)
        {
            Class1 cls = new Class1();
            cls.GridTemplate(grid1, "public");
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            tabControl1.SelectedTab = tabControl1.Tabs["tabItem1"];
            Grid1_Refresh();
            combo2_Refresh();
        }
        /// <summary>
        /// Shows the progress tab and wait label and calls Refresh so they are painted before
        /// Transport, which runs on this thread and blocks repainting until it returns or calls
        /// Refresh itself.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.Tabs["tabItem2"];
            tabItem2.Visible = true;
            tabItem1.Visible = false;
            tabItem3.Visible = false;
            toolStripStatusLabel1.Visible = true;
            this.Refresh();
            Transport();
        }
        /// <summary>
        /// Back to the year list; sourceFP keeps its value until buttonX2_Click runs again.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.Tabs["tabItem1"];
            tabItem1.Visible = true;
            tabItem3.Visible = false;
            tabItem2.Visible = false;
        }

        /// <summary>
        /// A change of database reloads the year list; this also fires when combo2_Refresh selects
        /// the current database.
        /// </summary>
        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1_Refresh();
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing,
        /// and the base form then disposes its controls.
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
        /// Designer layout. The tab headers are hidden, so tabs change only through the button
        /// handlers. On tabItem3 every operation box starts ticked, checkBox16 is hidden, and
        /// radioButton5 and radioButton2 are the default choices. On the progress tab, checkBox8
        /// and checkBox12 are hidden. The pkcompany and fp grid columns are hidden, and KeyPreview
        /// enables the Escape handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.company = new DataGridViewTextBoxColumn();
            this.FromDate = new DataGridViewTextBoxColumn();
            this.ToDate = new DataGridViewTextBoxColumn();
            this.Name = new DataGridViewTextBoxColumn();
            this.pkcompany = new DataGridViewTextBoxColumn();
            this.fp = new DataGridViewTextBoxColumn();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.checkBox17 = new CheckBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.radioButton5 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.checkBox9 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.checkBox16 = new CheckBox();
            this.checkBox15 = new CheckBox();
            this.checkBox14 = new CheckBox();
            this.checkBox13 = new CheckBox();
            this.checkBox11 = new CheckBox();
            this.label2 = new Label();
            this.checkBox10 = new CheckBox();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.checkBox18 = new CheckBox();
            this.checkBox12 = new CheckBox();
            this.checkBox8 = new CheckBox();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.checkBox7 = new CheckBox();
            this.checkBox6 = new CheckBox();
            this.checkBox5 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label4 = new Label();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new Label();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = Color.Gainsboro;
            this.grid1.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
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
            this.company,
            this.FromDate,
            this.ToDate,
            this.Name,
            this.pkcompany,
            this.fp});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(4, 111);
            this.grid1.MultiSelect = false;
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
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(815, 397);
            this.grid1.TabIndex = 23;
            // 
            // company
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.company.DefaultCellStyle = dataGridViewCellStyle5;
            this.company.HeaderText = "نام شرکت";
            this.company.Name = "company";
            this.company.ReadOnly = true;
            this.company.Width = 350;
            // 
            // FromDate
            // 
            dataGridViewCellStyle6.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.FromDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.FromDate.HeaderText = "از تاریخ";
            this.FromDate.Name = "FromDate";
            this.FromDate.ReadOnly = true;
            this.FromDate.Visible = false;
            this.FromDate.Width = 130;
            // 
            // ToDate
            // 
            dataGridViewCellStyle7.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.ToDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.ToDate.HeaderText = "تا تاریخ";
            this.ToDate.Name = "ToDate";
            this.ToDate.ReadOnly = true;
            this.ToDate.Visible = false;
            this.ToDate.Width = 130;
            // 
            // Name
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Name.DefaultCellStyle = dataGridViewCellStyle8;
            this.Name.HeaderText = "نام مستعار";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            this.Name.Width = 450;
            // 
            // pkcompany
            // 
            this.pkcompany.HeaderText = "pk";
            this.pkcompany.Name = "pkcompany";
            this.pkcompany.Visible = false;
            // 
            // fp
            // 
            this.fp.HeaderText = "FP";
            this.fp.Name = "fp";
            this.fp.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = Color.FromArgb(192, 192, 255);
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new Size(822, 589);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Document;
            this.tabControl1.TabIndex = 24;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.TabsVisible = false;
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.groupPanel2);
            this.tabControlPanel3.Controls.Add(this.checkBox17);
            this.tabControlPanel3.Controls.Add(this.groupPanel1);
            this.tabControlPanel3.Controls.Add(this.checkBox9);
            this.tabControlPanel3.Controls.Add(this.checkBox1);
            this.tabControlPanel3.Controls.Add(this.buttonX3);
            this.tabControlPanel3.Controls.Add(this.buttonX1);
            this.tabControlPanel3.Controls.Add(this.checkBox16);
            this.tabControlPanel3.Controls.Add(this.checkBox15);
            this.tabControlPanel3.Controls.Add(this.checkBox14);
            this.tabControlPanel3.Controls.Add(this.checkBox13);
            this.tabControlPanel3.Controls.Add(this.checkBox11);
            this.tabControlPanel3.Controls.Add(this.label2);
            this.tabControlPanel3.Controls.Add(this.checkBox10);
            this.tabControlPanel3.DisabledBackColor = Color.Empty;
            this.tabControlPanel3.Dock = DockStyle.Fill;
            this.tabControlPanel3.Location = new Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new Padding(1);
            this.tabControlPanel3.Size = new Size(822, 564);
            this.tabControlPanel3.Style.BackColor1.Color = Color.FromArgb(244, 242, 232);
            this.tabControlPanel3.Style.BackColor2.Color = Color.White;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = Color.FromArgb(172, 168, 153);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = Color.Transparent;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.radioButton1);
            this.groupPanel2.Controls.Add(this.radioButton2);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Font = new Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel2.Location = new Point(12, 161);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(282, 98);
            this.groupPanel2.Style.BackColor = Color.White;
            this.groupPanel2.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 38;
            this.groupPanel2.Text = "موجودی کالاهای منفی";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(181, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = RightToLeft.Yes;
            this.radioButton1.Size = new Size(79, 25);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "منتقل شود";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new Point(176, 34);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.RightToLeft = RightToLeft.Yes;
            this.radioButton2.Size = new Size(84, 25);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "منتقل نشود";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.BackColor = Color.Transparent;
            this.checkBox17.Checked = true;
            this.checkBox17.CheckState = CheckState.Checked;
            this.checkBox17.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox17.Location = new Point(301, 104);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.RightToLeft = RightToLeft.Yes;
            this.checkBox17.Size = new Size(264, 42);
            this.checkBox17.TabIndex = 37;
            this.checkBox17.Text = "انتقال موجودی کالاهای امانی";
            this.checkBox17.UseVisualStyleBackColor = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.radioButton5);
            this.groupPanel1.Controls.Add(this.radioButton4);
            this.groupPanel1.Controls.Add(this.radioButton3);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Font = new Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel1.Location = new Point(12, 23);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(282, 132);
            this.groupPanel1.Style.BackColor = Color.White;
            this.groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 36;
            this.groupPanel1.Text = "انتقال ارزی کالاها";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new Point(136, 6);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.RightToLeft = RightToLeft.Yes;
            this.radioButton5.Size = new Size(125, 25);
            this.radioButton5.TabIndex = 3;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "نرخ ارز  منتقل نشود";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new Point(11, 71);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.RightToLeft = RightToLeft.Yes;
            this.radioButton4.Size = new Size(249, 25);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.Text = "نرخ ارز به صورت آخرین نرخ خرید منتقل شود";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(54, 40);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.RightToLeft = RightToLeft.Yes;
            this.radioButton3.Size = new Size(207, 25);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.Text = "نرخ ارز به صورت میانگین  منتقل شود";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.BackColor = Color.Transparent;
            this.checkBox9.Checked = true;
            this.checkBox9.CheckState = CheckState.Checked;
            this.checkBox9.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox9.Location = new Point(237, 392);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.RightToLeft = RightToLeft.Yes;
            this.checkBox9.Size = new Size(328, 42);
            this.checkBox9.TabIndex = 35;
            this.checkBox9.Text = "انتقال حسابهای باز(اسناد حسابداری)";
            this.checkBox9.UseVisualStyleBackColor = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Transparent;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox1.Location = new Point(324, 344);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = RightToLeft.Yes;
            this.checkBox1.Size = new Size(241, 42);
            this.checkBox1.TabIndex = 34;
            this.checkBox1.Text = "انتقال موجودی صندوق ها";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Location = new Point(12, 491);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(170, 37);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX3.TabIndex = 33;
            this.buttonX3.Text = "صفحه قبل";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Location = new Point(620, 491);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(170, 37);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 32;
            this.buttonX1.Text = "شروع عملیات";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.BackColor = Color.Transparent;
            this.checkBox16.Checked = true;
            this.checkBox16.CheckState = CheckState.Checked;
            this.checkBox16.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox16.Location = new Point(599, 275);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.RightToLeft = RightToLeft.Yes;
            this.checkBox16.Size = new Size(191, 42);
            this.checkBox16.TabIndex = 31;
            this.checkBox16.Text = "صدور سند افتتاحیه";
            this.checkBox16.UseVisualStyleBackColor = false;
            this.checkBox16.Visible = false;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.BackColor = Color.Transparent;
            this.checkBox15.Checked = true;
            this.checkBox15.CheckState = CheckState.Checked;
            this.checkBox15.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox15.Location = new Point(346, 296);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.RightToLeft = RightToLeft.Yes;
            this.checkBox15.Size = new Size(219, 42);
            this.checkBox15.TabIndex = 30;
            this.checkBox15.Text = "انتقال موجودی بانک ها";
            this.checkBox15.UseVisualStyleBackColor = false;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.BackColor = Color.Transparent;
            this.checkBox14.Checked = true;
            this.checkBox14.CheckState = CheckState.Checked;
            this.checkBox14.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox14.Location = new Point(300, 248);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.RightToLeft = RightToLeft.Yes;
            this.checkBox14.Size = new Size(265, 42);
            this.checkBox14.TabIndex = 29;
            this.checkBox14.Text = "انتقال مانده حساب مشتریان";
            this.checkBox14.UseVisualStyleBackColor = false;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.BackColor = Color.Transparent;
            this.checkBox13.Checked = true;
            this.checkBox13.CheckState = CheckState.Checked;
            this.checkBox13.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox13.Location = new Point(335, 200);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.RightToLeft = RightToLeft.Yes;
            this.checkBox13.Size = new Size(230, 42);
            this.checkBox13.TabIndex = 28;
            this.checkBox13.Text = "انتقال چکهای پرداختی باز";
            this.checkBox13.UseVisualStyleBackColor = false;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.BackColor = Color.Transparent;
            this.checkBox11.Checked = true;
            this.checkBox11.CheckState = CheckState.Checked;
            this.checkBox11.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox11.Location = new Point(380, 56);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.RightToLeft = RightToLeft.Yes;
            this.checkBox11.Size = new Size(185, 42);
            this.checkBox11.TabIndex = 26;
            this.checkBox11.Text = "انتقال موجودی کالا";
            this.checkBox11.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("B Titr", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = Color.FromArgb(0, 0, 192);
            this.label2.Location = new Point(614, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(176, 33);
            this.label2.TabIndex = 25;
            this.label2.Text = "چه عملیاتی انجام شود ؟";
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.BackColor = Color.Transparent;
            this.checkBox10.Checked = true;
            this.checkBox10.CheckState = CheckState.Checked;
            this.checkBox10.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox10.Location = new Point(336, 152);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.RightToLeft = RightToLeft.Yes;
            this.checkBox10.Size = new Size(229, 42);
            this.checkBox10.TabIndex = 2;
            this.checkBox10.Text = "انتقال چکهای دریافتی باز";
            this.checkBox10.UseVisualStyleBackColor = false;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "tabItem3";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.checkBox18);
            this.tabControlPanel2.Controls.Add(this.checkBox12);
            this.tabControlPanel2.Controls.Add(this.checkBox8);
            this.tabControlPanel2.Controls.Add(this.statusStrip1);
            this.tabControlPanel2.Controls.Add(this.checkBox7);
            this.tabControlPanel2.Controls.Add(this.checkBox6);
            this.tabControlPanel2.Controls.Add(this.checkBox5);
            this.tabControlPanel2.Controls.Add(this.checkBox4);
            this.tabControlPanel2.Controls.Add(this.checkBox3);
            this.tabControlPanel2.Controls.Add(this.checkBox2);
            this.tabControlPanel2.DisabledBackColor = Color.Empty;
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Location = new Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new Padding(1);
            this.tabControlPanel2.Size = new Size(822, 564);
            this.tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(244, 242, 232);
            this.tabControlPanel2.Style.BackColor2.Color = Color.White;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(172, 168, 153);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.BackColor = Color.Transparent;
            this.checkBox18.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox18.Location = new Point(490, 325);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.RightToLeft = RightToLeft.Yes;
            this.checkBox18.Size = new Size(264, 42);
            this.checkBox18.TabIndex = 38;
            this.checkBox18.Text = "انتقال موجودی کالاهای امانی";
            this.checkBox18.UseVisualStyleBackColor = false;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.BackColor = Color.Transparent;
            this.checkBox12.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox12.Location = new Point(103, 357);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.RightToLeft = RightToLeft.Yes;
            this.checkBox12.Size = new Size(191, 42);
            this.checkBox12.TabIndex = 9;
            this.checkBox12.Text = "صدور سند افتتاحیه";
            this.checkBox12.UseVisualStyleBackColor = false;
            this.checkBox12.Visible = false;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.BackColor = Color.Transparent;
            this.checkBox8.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox8.Location = new Point(433, 421);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.RightToLeft = RightToLeft.Yes;
            this.checkBox8.Size = new Size(321, 42);
            this.checkBox8.TabIndex = 8;
            this.checkBox8.Text = "انتقال حسابهای باز(سند حسابداری)";
            this.checkBox8.UseVisualStyleBackColor = false;
            this.checkBox8.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.progressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(1, 534);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(820, 29);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(250, 23);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripStatusLabel1.ForeColor = Color.FromArgb(192, 0, 0);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(420, 24);
            this.toolStripStatusLabel1.Text = "لطفا تا زمان ظاهر شدن پیغام صبر کنید. ممکن است زمان زیادی به طول بیانجامد";
            this.toolStripStatusLabel1.Visible = false;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.BackColor = Color.Transparent;
            this.checkBox7.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox7.Location = new Point(489, 373);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.RightToLeft = RightToLeft.Yes;
            this.checkBox7.Size = new Size(265, 42);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "انتقال مانده حساب مشتریان";
            this.checkBox7.UseVisualStyleBackColor = false;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.BackColor = Color.Transparent;
            this.checkBox6.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox6.Location = new Point(551, 276);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.RightToLeft = RightToLeft.Yes;
            this.checkBox6.Size = new Size(203, 42);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.Text = "انتقال موجودی کالاها";
            this.checkBox6.UseVisualStyleBackColor = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.BackColor = Color.Transparent;
            this.checkBox5.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox5.Location = new Point(519, 228);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.RightToLeft = RightToLeft.Yes;
            this.checkBox5.Size = new Size(235, 42);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "انتقال چکهای دریافتنی باز";
            this.checkBox5.UseVisualStyleBackColor = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.BackColor = Color.Transparent;
            this.checkBox4.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox4.Location = new Point(518, 180);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.RightToLeft = RightToLeft.Yes;
            this.checkBox4.Size = new Size(236, 42);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "انتقال چکهای پرداختنی باز";
            this.checkBox4.UseVisualStyleBackColor = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.BackColor = Color.Transparent;
            this.checkBox3.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox3.Location = new Point(556, 132);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.RightToLeft = RightToLeft.Yes;
            this.checkBox3.Size = new Size(198, 42);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "انتقال مانده بانک ها";
            this.checkBox3.UseVisualStyleBackColor = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = Color.Transparent;
            this.checkBox2.Font = new Font("B Traffic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox2.Location = new Point(534, 84);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.RightToLeft = RightToLeft.Yes;
            this.checkBox2.Size = new Size(220, 42);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "انتقال مانده صندوق ها";
            this.checkBox2.UseVisualStyleBackColor = false;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "tabItem2";
            this.tabItem2.Visible = false;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.comboBoxEx2);
            this.tabControlPanel1.Controls.Add(this.label4);
            this.tabControlPanel1.Controls.Add(this.buttonX2);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.grid1);
            this.tabControlPanel1.DisabledBackColor = Color.Empty;
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Location = new Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new Padding(1);
            this.tabControlPanel1.Size = new Size(822, 564);
            this.tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(244, 242, 232);
            this.tabControlPanel1.Style.BackColor2.Color = Color.White;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(172, 168, 153);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 21;
            this.comboBoxEx2.Location = new Point(616, 35);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.RightToLeft = RightToLeft.Yes;
            this.comboBoxEx2.Size = new Size(194, 27);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.comboBoxEx2.TabIndex = 28;
            this.comboBoxEx2.SelectedIndexChanged += new EventHandler(this.comboBoxEx2_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(712, 3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(98, 29);
            this.label4.TabIndex = 27;
            this.label4.Text = "بانک اطلاعاتی";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Location = new Point(578, 514);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(232, 37);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 26;
            this.buttonX2.Text = "صفحه بعد";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(444, 79);
            this.label1.Name = "label1";
            this.label1.Size = new Size(366, 29);
            this.label1.TabIndex = 24;
            this.label1.Text = "اطلاعات اول دوره را از کدام سال مالی می خواهید بگیرید ؟";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            this.tabItem1.Visible = false;
            // 
            // GetEftetahiyehData1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 192, 255);
            this.ClientSize = new Size(822, 589);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گرفتن اطلاعات اول دوره از یک سال مالی دیگر";
            this.Load += new EventHandler(this.GetEftetahiyehData1_Load);
            this.KeyDown += new KeyEventHandler(this.GetEftetahiyehData1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
