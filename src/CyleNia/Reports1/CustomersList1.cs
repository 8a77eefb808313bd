/*
 * Builds a per-customer report of service receptions between two date strings and shows it in a
 * grid that can be filtered, exported to Excel, printed through a Stimulsoft report, or drilled
 * into. The constructor stores the range. Load styles the grid and shows the range in the header
 * labels. Shown runs GetInfo, which queries the database one customer at a time, sums that
 * customer's invoices into one staging row, and then copies every staging row into grid1. Money
 * cells keep the raw number in Tag and a formatted string in Value, so PrintA4 reads Tags while
 * the search box matches Values and hides rows that PrintA4 then skips. Every query is also
 * restricted to PublicVars.fpCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Public;
namespace CyleNia.Reports1
{
    /// <summary>
    /// Report form whose state is the two range strings plus the grid contents, which GetInfo fills
    /// once when the form is first shown.
    /// </summary>
    public class CustomersList1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Start of the range exactly as the caller passed it. It is shown in label2 and sent to
        /// the printed report. Its first ten characters are used in the SQL comparisons, so a
        /// string shorter than ten characters makes Substring throw inside GetInfo's catch.
        /// </summary>
        private string date1;
        /// <summary>
        /// End of the range, under the same rules as date1. It is used as the upper bound in the
        /// &lt;= comparisons against pdate and against the payment date.
        /// </summary>
        private string date2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripLabel toolStripButton5;
        /// <summary>
        /// Search box. Every text change recomputes the visibility of every grid row.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox textBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Visible only while GetInfo runs. Its Maximum is the number of customers found.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Main result grid. Cells are always addressed by column-name strings, so renaming a
        /// column in the designer breaks GetInfo, PrintA4 and the search filter at run time rather
        /// than at compile time.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// Holds the joined invoice codes. For a customer with no matching invoice it holds a
        /// reception code followed by the "پ" suffix, and that suffix drives the tooleTamirat text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn factorNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn factorDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn model;
        private System.Windows.Forms.DataGridViewTextBoxColumn tamirkar;
        private System.Windows.Forms.DataGridViewTextBoxColumn productsPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn khadamatPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifat;
        private System.Windows.Forms.DataGridViewTextBoxColumn af;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn daryaft;
        private System.Windows.Forms.DataGridViewTextBoxColumn daryaftTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn pardakhtEzafi;
        private System.Windows.Forms.DataGridViewTextBoxColumn pardakhtKasri;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn inDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn outDate;
        /// <summary>
        /// Text column filled last in GetInfo from factorNo, status, and two reception lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn tooleTamirat;
        /// <summary>
        /// Hidden column holding a reception key. GetInfo parses it as Int64 for the QC and car-out
        /// lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionPK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The range fields are set before InitializeComponent. They are only read later, by the
        /// Load and Shown handlers.
        /// </summary>
        public CustomersList1(string date1, string date2)
        {
            this.date1 = date1;
            this.date2 = date2;
            InitializeComponent();
        }
        /// <summary>
        /// Runs before Shown, so the grid template and the title are in place before GetInfo adds
        /// rows. The title gets the fpName and userName values appended, separated by "-".
        /// </summary>
        private void ForooshReport_Load(object sender, System.EventArgs e)
        {
            Public.Class1 cls = new Class1();
            cls.GridTemplate(grid1,"public");
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            label2.Text = date1;
            label3.Text = date2;
        }
        /// <summary>
        /// Opens the contact history form for the current row's customer. Does nothing when the
        /// grid has no rows or no current cell.
        /// </summary>
        private void GoToNextPage()
        {
            if (grid1.Rows.Count > 0 && grid1.CurrentCell != null)
            {
                // The customer key comes from the customerName cell's Tag, set in GetInfo. The
                // fixed wide bounds are passed instead of date1/date2, so the history is not
                // limited to this report's range.
                Reports.ContactActionHistory frm = new Reports.ContactActionHistory(grid1["customerName", grid1.CurrentCell.RowIndex].Tag.ToString(), "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                frm.Show();
            }
        }
        /// <summary>
        /// Copies the visible grid rows into a DataTable and registers it with a report. It loads
        /// the template from print\cylenia\customersList1.mrt under the startup folder, compiles
        /// it, sets the date1/date2 report variables, and shows the viewer.
        /// </summary>
        private void PrintA4()
        {
            try
            {
                // This table is all the report receives. The grid's takhfifat, inDate, outDate,
                // tooleTamirat and receptionPK columns are not copied into it.
                DataTable dt = new DataTable();
                dt.Columns.Add("factorNo", typeof(string));
                dt.Columns.Add("factorDate", typeof(string));
                dt.Columns.Add("customerName", typeof(string));
                dt.Columns.Add("model", typeof(string));
                dt.Columns.Add("tamirkar", typeof(string));
                dt.Columns.Add("productsPrice", typeof(double));
                dt.Columns.Add("khadamatPrice", typeof(double));
                dt.Columns.Add("af", typeof(double));
                dt.Columns.Add("totalPrice", typeof(double));
                dt.Columns.Add("takhfif", typeof(double));
                dt.Columns.Add("daryaft", typeof(double));
                dt.Columns.Add("daryaftTakhfif", typeof(double));
                dt.Columns.Add("pardakhtEzafi", typeof(double));
                dt.Columns.Add("pardakhtKasri", typeof(double));
                dt.Columns.Add("status", typeof(string));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // Rows hidden by the search box are skipped, so the printout follows the
                    // current filter.
                    if (grid1.Rows[i].Visible == true)
                    {
                        DataRow dr = dt.NewRow();
                        // Text columns copy the displayed Value. factorNo and factorDate are
                        // forced to string, and the others are stored as the cell object.
                        dr["factorNo"] = grid1["factorNo", i].Value.ToString();
                        dr["factorDate"] = grid1["factorDate", i].Value.ToString();
                        dr["customerName"] = grid1["customerName", i].Value;
                        dr["model"] = grid1["model", i].Value;
                        dr["tamirkar"] = grid1["tamirkar", i].Value;
                        // Money columns read Tag, which GetInfo filled with the plain number
                        // string, because Value holds the money-formatted text. The Int64 result
                        // is stored in a double column.
                        dr["productsPrice"] = Convert.ToInt64(grid1["productsPrice", i].Tag);
                        dr["khadamatPrice"] = Convert.ToInt64(grid1["khadamatPrice", i].Tag);
                        dr["af"] = Convert.ToInt64(grid1["af", i].Tag);
                        dr["totalPrice"] = Convert.ToInt64(grid1["totalPrice", i].Tag);
                        dr["takhfif"] = Convert.ToInt64(grid1["takhfif", i].Tag);
                        dr["daryaft"] = Convert.ToInt64(grid1["daryaft", i].Tag);
                        dr["daryaftTakhfif"] = Convert.ToInt64(grid1["daryaftTakhfif", i].Tag);
                        dr["pardakhtEzafi"] = Convert.ToInt64(grid1["pardakhtEzafi", i].Tag);
                        dr["pardakhtKasri"] = Convert.ToInt64(grid1["pardakhtKasri", i].Tag);
                        dr["status"] = grid1["status", i].Value;
                        dt.Rows.Add(dr);
                    }
                }
                // The viewer control exists only to host the report for Show. The data table is
                // registered before the template is loaded.
                Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                stireport.RegData(dt);
                Stimulsoft.Report.Viewer.StiViewerControl viewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewerControl.Report = stireport;
                stireport.Load(System.Windows.Forms.Application.StartupPath + @"\print\cylenia\customersList1.mrt");
                // The variables are assigned after Compile, on the compiled report object, so the
                // values set here are the ones the shown report uses.
                stireport.Compile();
                stireport["date1"] = date1;
                stireport["date2"] = date2;
                viewerControl.Report.Show(this);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing template file or a Tag that cannot be converted,
                // only shows the exception message.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// First selects each customer with a reception in the range. For each customer it builds
        /// one staging row: the if branch aggregates that customer's invoices, and the else branch
        /// builds a placeholder from the first reception. It then appends all staging rows to the
        /// grid and derives tooleTamirat. The grid is not cleared first, and Shown is the only
        /// caller.
        /// </summary>
        private void GetInfo()
        {
            // Index of the customer currently being processed. On failure it is shown in a second
            // message box to locate the row that failed.
            int tCount = 0;
            try
            {
                // Staging table with one row per customer, in the order the customer query returns
                // them. The money columns are double but are filled from long values.
                DataTable dtAll = new DataTable();
                dtAll.Columns.Add("factorNo", typeof(string));
                dtAll.Columns.Add("factorDate", typeof(string));
                dtAll.Columns.Add("customerName", typeof(string));
                dtAll.Columns.Add("customerPK", typeof(string));
                dtAll.Columns.Add("receptionPK", typeof(string));
                dtAll.Columns.Add("model", typeof(string));
                dtAll.Columns.Add("tamirkar", typeof(string));
                dtAll.Columns.Add("productsPrice", typeof(double));
                dtAll.Columns.Add("khadamatPrice", typeof(double));
                dtAll.Columns.Add("af", typeof(double));
                dtAll.Columns.Add("totalPrice", typeof(double));
                dtAll.Columns.Add("takhfif", typeof(double));
                dtAll.Columns.Add("takhfifat", typeof(double));
                dtAll.Columns.Add("daryaft", typeof(double));
                dtAll.Columns.Add("daryaftTakhfif", typeof(double));
                dtAll.Columns.Add("pardakhtEzafi", typeof(double));
                dtAll.Columns.Add("pardakhtKasri", typeof(double));
                dtAll.Columns.Add("status", typeof(string));
                dtAll.Columns.Add("inDate", typeof(string));
                dtAll.Columns.Add("outDate", typeof(string));
                dtAll.Columns.Add("tooleTamirat", typeof(string));
                // The bar is hidden again on the early return and after the grid is filled.
                progressBar1.Visible = true;
                DataTable dt = new DataTable();
                // Each date bound is the first ten characters of date1/date2 with single quotes
                // doubled for the SQL literal. distinct(customerPK) yields each customer once,
                // together with the three name parts used later for display.
                dt = Public.DBManagement.MainAction.PublicSelect("select distinct(customerPK),haName,haFamily,hoName from carreception inner join contacts on contacts.pk = carreception.customerPK where carreception.pdate >= '" + date1.Substring(0, 10).Replace("'", "''") + "' and carreception.pdate <= '" + date2.Substring(0, 10).Replace("'", "''") + "' and carreception.fpCode = " + PublicVars.fpCode.ToString());
                // No customers in range: returns before the grid is touched, leaving it empty.
                if (dt.Rows.Count < 1)
                {
                    progressBar1.Visible = false;
                    return;
                }
                // Value runs from 0 to count-1, so the bar stops one step short before it is
                // hidden.
                progressBar1.Maximum = dt.Rows.Count;
                // These tables are reused across iterations. Each PublicSelect result replaces the
                // previous contents.
                DataTable dtCarReception = new DataTable();
                DataTable dtTamirkar = new DataTable();
                DataTable dtFactorHeader = new DataTable();
                DataTable dtAfPrice = new DataTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    tCount = i;
                    // The accumulators below restart for every customer. Text values gather one
                    // piece per invoice joined by "%", and money values sum over all of this
                    // customer's invoices.
                    DataRow dr = dtAll.NewRow();
                    string modelName = string.Empty;
                    string factorDate = string.Empty;
                    string inDate = string.Empty;
                    string factorNo = string.Empty;
                    string tamirkar = string.Empty;
                    string receptionPK = string.Empty;
                    long productsPrice = 0;
                    long khadamatPrice = 0;
                    long totalPrice = 0;
                    long takhfif = 0;
                    long af = 0;
                    long daryaftAll = 0;
                    long takhfifat = 0;
                    long daryaftTakhfifAll = 0;
                    string status = string.Empty;
                    string outDate = string.Empty;
                    // Taken from the distinct customer query, so each staging row carries its
                    // customer key for GoToNextPage.
                    dr["customerPK"] = dt.Rows[i]["customerPK"];
                    // Loads every factorHeader tied to this customer's receptions in the range,
                    // limited to the 'foroosh' and 'cylenia' factor types. A customer whose
                    // receptions have no such invoice takes the else branch at 484 and gets a
                    // placeholder row.
                    dtCarReception = Public.DBManagement.MainAction.PublicSelect("select carreception.Pk as receptionPK,* from factorHeader inner join carreception on carreception.pk = factorHeader.carreceptionPK where carreception.pdate >= '" + date1.Substring(0, 10).Replace("'", "''") + "' and carreception.pdate <= '" + date2.Substring(0, 10).Replace("'", "''") + "' and carreception.customerPK = " + dt.Rows[i]["customerPK"].ToString() + " and carreception.fpCode = " + PublicVars.fpCode.ToString() + " and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia')");
                    // Each j is one invoice row. Its amounts are added to this customer's totals.
                    if (dtCarReception.Rows.Count > 0)
                    {
                        for (int j = 0; j < dtCarReception.Rows.Count; j++)
                        {
                            // Overwritten per invoice, so only the last invoice's reception key
                            // reaches the grid and its QC and car-out lookups.
                            receptionPK = dtCarReception.Rows[j]["receptionPK"].ToString();
                            // The first value sets the string and later values are appended after
                            // "%". Example: codes 101 then 102 give "101%102", shown as "101-102"
                            // after the later Replace.
                            if (factorDate == string.Empty)
                            {
                                factorDate = dtCarReception.Rows[j]["date"].ToString();
                                inDate = dtCarReception.Rows[j]["date"].ToString();
                            }
                            else
                            {
                                factorDate = factorDate + "%" + dtCarReception.Rows[j]["date"].ToString();
                                inDate = inDate + "%" + dtCarReception.Rows[j]["date"].ToString();
                            }
                            if (factorNo == string.Empty)
                            {
                                factorNo = dtCarReception.Rows[j]["code"].ToString();
                            }
                            else
                            {
                                factorNo = factorNo + "%" + dtCarReception.Rows[j]["code"].ToString();
                            }
                            // Looks up the car model of the invoice's reception through its
                            // carreceptionPK. With no match, "نقد" is joined in place of a model
                            // name. With a match, outDate takes that reception's pdate and is
                            // overwritten by each later invoice.
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select carmodel.description as modelName,* from  CarReception INNER JOIN CarModel ON CarReception.modelPK = CarModel.pk INNER JOIN CarBrand ON CarModel.brandPK = CarBrand.pk where carreception.pk = " + dtCarReception.Rows[j]["carreceptionPK"]?.ToString() + " and carreception.fpCode = " + PublicVars.fpCode.ToString());
                            if (dtTamirkar.Rows.Count < 1)
                            {
                                if (modelName == string.Empty)
                                {
                                    modelName = "نقد";
                                }
                                else
                                {
                                    modelName += "%نقد";
                                }
                            }
                            else
                            {
                                outDate = dtTamirkar.Rows[0]["pdate"].ToString();
                                if (modelName == string.Empty)
                                {
                                    modelName = dtTamirkar.Rows[0]["modelName"].ToString();
                                }
                                else
                                {
                                    modelName = modelName + "%" + dtTamirkar.Rows[0]["modelName"].ToString();
                                }
                            }
                            // Collects the distinct technician names on this invoice's lines.
                            // exist turns false when the full name is already in arr, so each name
                            // is added once, and the names are then joined with "-" into tamirkar.
                            // Example: lines by "A B", "C D", "A B" give "A B-C D". arr is new for
                            // each invoice, so a name can repeat across invoices of one customer.
                            System.Collections.ArrayList arr = new System.Collections.ArrayList();
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select users.name,users.family from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join users on users.pk = factorBody.cyleniaUserPK  where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.pk= " + dtCarReception.Rows[j]["pk"]?.ToString());
                            if (dtTamirkar.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                arr.Clear();
                                bool exist = true;
                                string name = string.Empty;
                                for (int x = 0; x < dtTamirkar.Rows.Count; x++)
                                {
                                    exist = true;
                                    for (int y = 0; y < arr.Count; y++)
                                    {
                                        if (arr[y].ToString() == dtTamirkar.Rows[x]["name"]?.ToString() + " " + dtTamirkar.Rows[x]["family"]?.ToString())
                                        {
                                            exist = false;
                                        }
                                    }
                                    name = dtTamirkar.Rows[x]["name"]?.ToString() + " " + dtTamirkar.Rows[x]["family"]?.ToString();
                                    if (exist == true)
                                    {
                                        arr.Add(name);
                                    }
                                }
                                for (int x = 0; x < arr.Count; x++)
                                {
                                    if (tamirkar == string.Empty)
                                    {
                                        tamirkar = arr[x].ToString();
                                    }
                                    else
                                    {
                                        tamirkar = tamirkar + "-" + arr[x].ToString();
                                    }
                                }
                            }
                            // Sum of totalPrice1 over lines whose product has type 1, added to
                            // productsPrice. A NULL sum, which happens when there are no such
                            // lines, adds nothing.
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as totalPrice from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and products.type = 1 and factorHeader.pk= " + dtCarReception.Rows[j]["pk"]?.ToString());
                            if (dtTamirkar.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                if (dtTamirkar.Rows[0]["totalPrice"] != DBNull.Value)
                                {
                                    productsPrice += Convert.ToInt64(dtTamirkar.Rows[0]["totalPrice"]);
                                }
                            }
                            // Same as above for product type 2, added to khadamatPrice.
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as totalPrice from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and products.type = 2 and factorHeader.pk= " + dtCarReception.Rows[j]["pk"]?.ToString());
                            if (dtTamirkar.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                if (dtTamirkar.Rows[0]["totalPrice"] != DBNull.Value)
                                {
                                    khadamatPrice += Convert.ToInt64(dtTamirkar.Rows[0]["totalPrice"]);
                                }
                            }
                            // Line discounts for lines with takhfifType > 0. Type 1 adds
                            // takhfifPrice as an amount. Type 2 adds takhfifPrice percent of
                            // totalPrice1, rounded with Math.Round, which rounds halves to even.
                            // Example: 24690 at 5 gives 1234.5, which becomes 1234. Other type
                            // values add nothing.
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select totalPrice1, takhfifType,takhfifPrice from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorBody.takhfifType > 0 and factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.pk = " + dtCarReception.Rows[j]["pk"]?.ToString());
                            if (dtTamirkar.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                for (int x = 0; x < dtTamirkar.Rows.Count; x++)
                                {
                                    if (Convert.ToInt16(dtTamirkar.Rows[x]["takhfifType"]) == 1)
                                    {
                                        takhfif += Convert.ToInt64(dtTamirkar.Rows[x]["takhfifPrice"]);
                                    }
                                    if (Convert.ToInt16(dtTamirkar.Rows[x]["takhfifType"]) == 2)
                                    {
                                        takhfif += (Convert.ToInt64(Math.Round((Convert.ToDouble(dtTamirkar.Rows[x]["totalPrice1"]) * Convert.ToDouble(dtTamirkar.Rows[x]["takhfifPrice"])) / 100)));
                                    }
                                }
                            }
                            // dtAfPrice sums totalPrice1 only for an invoice that carries an
                            // invoice-wide discount, and serves as the percentage base below. The
                            // takhfifat sum across the joined rows is added to takhfifat unless it
                            // is NULL.
                            dtAfPrice = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as totalPrice1 from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorHeader.takhfifTypeAll > 0 and factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.pk = " + dtCarReception.Rows[j]["pk"]?.ToString());
                            dtFactorHeader = Public.DBManagement.MainAction.PublicSelect("select sum(takhfifat) as takhfifat from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.pk = " + dtCarReception.Rows[j]["pk"]?.ToString());
                            if (dtFactorHeader.Rows.Count > 0)
                            {
                                if (dtFactorHeader.Rows[0]["takhfifat"] != DBNull.Value)
                                {
                                    takhfifat += (Convert.ToInt64(dtFactorHeader.Rows[0]["takhfifat"]));
                                }
                            }
                            // The invoice-wide discount is read from the first returned row only,
                            // and only when the invoice has takhfifTypeAll > 0. Type 1
                            // adds takhfifPriceAll as a fixed amount. Type 2 adds takhfifPriceAll
                            // percent of the dtAfPrice sum. Example: 1000000 at 5 gives 50000.
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select takhfifTypeAll,takhfifPriceAll from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where factorHeader.takhfifTypeAll > 0 and factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.pk = " + dtCarReception.Rows[j]["pk"]?.ToString());
                            if (dtTamirkar.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                if (Convert.ToInt16(dtTamirkar.Rows[0]["takhfifTypeAll"]) == 1)
                                {
                                    takhfif += Convert.ToInt64(dtTamirkar.Rows[0]["takhfifPriceAll"]);
                                }
                                if (Convert.ToInt16(dtTamirkar.Rows[0]["takhfifTypeAll"]) == 2)
                                {
                                    takhfif += (Convert.ToInt64(Math.Round((Convert.ToDouble(dtAfPrice.Rows[0]["totalPrice1"]) * Convert.ToDouble(dtTamirkar.Rows[0]["takhfifPriceAll"])) / 100)));
                                }
                            }
                            // af gets two additions. The first is the header afPrice sum,
                            // converted without a NULL check. The second is the sum of line
                            // afPrice over lines with af > 0, skipped when NULL.
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select sum(factorHeader.afPrice) as af from factorHeader where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.pk = " + dtCarReception.Rows[j]["pk"]?.ToString());
                            if (dtTamirkar.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                af += Convert.ToInt64(dtTamirkar.Rows[0]["af"]);
                            }
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select sum(factorBody.afPrice) as af from factorHeader inner join factorBody on factorBody.headerCode = factorHeader.pk where factorBody.af > 0 and factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.pk = " + dtCarReception.Rows[j]["pk"]?.ToString());
                            if (dtTamirkar.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                if (dtTamirkar.Rows[0]["af"] != DBNull.Value)
                                {
                                    af += Convert.ToInt64(dtTamirkar.Rows[0]["af"]);
                                }
                            }
                            // totalPrice accumulates the sum of line totalPrice3. This is the
                            // total that payments are compared against below.
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select sum(factorBody.totalPrice3) as totalPrice3 from factorHeader inner join factorBody on factorBody.headerCode = factorHeader.pk where factorHeader.fpCode = " + PublicVars.fpCode.ToString() + " and factorHeader.pk = " + dtCarReception.Rows[j]["pk"]?.ToString());
                            if (dtTamirkar.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                if (dtTamirkar.Rows[0]["totalPrice3"] != DBNull.Value)
                                {
                                    totalPrice += Convert.ToInt64(dtTamirkar.Rows[0]["totalPrice3"]);
                                }
                            }
                            // Payment totals for the whole customer within the range, not for this
                            // invoice. The query reruns for every invoice and its results are
                            // assigned rather than added, so daryaftAll and daryaftTakhfifAll end
                            // the same for one invoice or many. Cash, document and bank sums form
                            // daryaftAll, and takhfifPrice forms daryaftTakhfifAll. A NULL sum
                            // counts as zero.
                            dtTamirkar = Public.DBManagement.MainAction.PublicSelect("select sum(naqd) as naqdPrice,sum(asnad) as asnadPrice ,sum(bankPrice) as bankPrice,sum(takhfifPrice) as takhfifPrice from daryaft where fpCode = " + PublicVars.fpCode.ToString() + " and date >= '" + date1.Substring(0, 10).Replace("'", "''") + "' and date <= '" + date2.Substring(0, 10).Replace("'", "''") + "' and customerPK = " + dt.Rows[i]["customerPK"]?.ToString());
                            if (dtCarReception.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                long naqdPrice = 0, asnadPrice = 0, bankPrice = 0, takhfifPrice = 0;
                                if (dtTamirkar.Rows[0]["naqdPrice"] != DBNull.Value)
                                {
                                    naqdPrice = Convert.ToInt64(dtTamirkar.Rows[0]["naqdPrice"]);
                                }
                                else
                                {
                                    naqdPrice = 0;
                                }
                                if (dtTamirkar.Rows[0]["asnadPrice"] != DBNull.Value)
                                {
                                    asnadPrice = Convert.ToInt64(dtTamirkar.Rows[0]["asnadPrice"]);
                                }
                                else
                                {
                                    asnadPrice = 0;
                                }
                                if (dtTamirkar.Rows[0]["bankPrice"] != DBNull.Value)
                                {
                                    bankPrice = Convert.ToInt64(dtTamirkar.Rows[0]["bankPrice"]);
                                }
                                else
                                {
                                    bankPrice = 0;
                                }
                                if (dtTamirkar.Rows[0]["takhfifPrice"] != DBNull.Value)
                                {
                                    takhfifPrice = Convert.ToInt64(dtTamirkar.Rows[0]["takhfifPrice"]);
                                }
                                else
                                {
                                    takhfifPrice = 0;
                                }
                                daryaftAll = naqdPrice + bankPrice + asnadPrice;
                                daryaftTakhfifAll = takhfifPrice;
                                try
                                {
                                    Public.Class1 cls = new Public.Class1();
                                    System.Collections.Hashtable ht = cls.BedBesQuickFromRoot(Convert.ToInt64(dt.Rows[i]["customerPK"]), PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                                    if (Convert.ToDouble(ht[Convert.ToInt64(dt.Rows[i]["customerPK"])]) < 0)
                                    {
                                        status = Public.Class1.money(Math.Abs(Convert.ToDouble(ht[Convert.ToInt64(dt.Rows[i]["customerPK"])])).ToString()) + " بس";
                                    }
                                    if (Convert.ToDouble(ht[Convert.ToInt64(dt.Rows[i]["customerPK"])]) == 0)
                                    {
                                        status = "تسویه";
                                    }
                                    if (Convert.ToDouble(ht[Convert.ToInt64(dt.Rows[i]["customerPK"])]) > 0)
                                    {
                                        status = Public.Class1.money(Convert.ToDouble(ht[Convert.ToInt64(dt.Rows[i]["customerPK"])]).ToString()) + " بد";
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        // The three name parts are joined with spaces and trimmed, so empty parts
                        // leave no outer spaces.
                        dr["customerName"] = (dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim();
                        // The "%" separators collected above are shown as "-".
                        dr["model"] = modelName.Replace("%", "-");
                        dr["factordate"] = factorDate.Replace("%", "-");
                        dr["factorNo"] = factorNo.Replace("%", "-");
                        dr["tamirkar"] = tamirkar;
                        dr["receptionPK"] = receptionPK;
                        dr["productsPrice"] = productsPrice;
                        dr["khadamatPrice"] = khadamatPrice;
                        dr["takhfif"] = takhfif;
                        dr["takhfifat"] = takhfifat;
                        dr["af"] = af;
                        dr["totalPrice"] = totalPrice;
                        dr["daryaft"] = daryaftAll;
                        dr["daryaftTakhfif"] = daryaftTakhfifAll;
                        // Payments plus the payment discount are compared with totalPrice. A
                        // surplus goes to pardakhtEzafi and a shortfall to pardakhtKasri, and the
                        // other is zero. Example: 700000 + 50000 against 800000 gives
                        // pardakhtKasri 50000. The lowercase "pardakhtkasri" still reaches that
                        // column because DataTable column lookup falls back to a case-insensitive
                        // match.
                        if ((daryaftAll + daryaftTakhfifAll) > totalPrice)
                        {
                            dr["pardakhtEzafi"] = daryaftAll + daryaftTakhfifAll - totalPrice;
                            dr["pardakhtkasri"] = 0;
                        }
                        if ((daryaftAll + daryaftTakhfifAll) == totalPrice)
                        {
                            dr["pardakhtEzafi"] = 0;
                            dr["pardakhtkasri"] = 0;
                        }
                        if ((daryaftAll + daryaftTakhfifAll) < totalPrice)
                        {
                            dr["pardakhtEzafi"] = 0;
                            dr["pardakhtkasri"] = Math.Abs(daryaftAll + daryaftTakhfifAll - totalPrice);
                        }
                        dr["status"] = status;
                        // The staging inDate column receives the reception pdate gathered in
                        // outDate. The staging outDate column receives the invoice dates gathered
                        // in inDate, still separated by "%". The comparison at the end of GetInfo
                        // reads these columns as stored.
                        dr["inDate"] = outDate;
                        dr["outDate"] = inDate;
                        dtAll.Rows.Add(dr);
                    }
                    else
                    {
                        // Builds the placeholder row from the first reception returned. Amounts
                        // are zero and text fields empty. factorNo is the reception pCode plus
                        // "پ", and inDate is the reception pDate. model is set only when the model
                        // join finds a row and otherwise stays DBNull, which displays as empty.
                        DataTable newDt = new DataTable();
                        newDt = Public.DBManagement.MainAction.PublicSelect("select * from carreception where carreception.pdate >= '" + date1.Substring(0, 10).Replace("'", "''") + "' and carreception.pdate <= '" + date2.Substring(0, 10).Replace("'", "''") + "' and carreception.customerPK = " + dt.Rows[i]["customerPK"].ToString() + " and carreception.fpCode = " + PublicVars.fpCode.ToString());
                        DataRow dr2 = dtAll.NewRow();
                        dr2["customerPK"] = newDt.Rows[0]["customerPK"];
                        dr2["customerName"] = (dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HOName"].ToString()).Trim();
                        dr2["factorDate"] = "";
                        dr2["receptionPK"] = newDt.Rows[0]["pk"];
                        dr2["inDate"] = newDt.Rows[0]["pDate"];
                        dr2["factorNo"] = newDt.Rows[0]["pCode"]?.ToString() + "پ";
                        dr2["productsPrice"] = 0;
                        dr2["khadamatPrice"] = 0;
                        dr2["tamirkar"] = "";
                        dr2["takhfif"] = 0;
                        dr2["takhfifat"] = 0;
                        dr2["af"] = 0;
                        dr2["totalPrice"] = 0;
                        dr2["daryaft"] = 0;
                        dr2["daryaftTakhfif"] = 0;
                        dr2["pardakhtEzafi"] = 0;
                        dr2["pardakhtkasri"] = 0;
                        dr2["status"] = "";
                        dr2["outDate"] = "";
                        DataTable tamirkarDt = new DataTable();
                        tamirkarDt = Public.DBManagement.MainAction.PublicSelect("select carmodel.description as modelName from  CarReception INNER JOIN CarModel ON CarReception.modelPK = CarModel.pk INNER JOIN CarBrand ON CarModel.brandPK = CarBrand.pk where carreception.pk = " + newDt.Rows[0]["PK"]?.ToString() + " and carreception.fpCode = " + PublicVars.fpCode.ToString());
                        if (tamirkarDt.Rows.Count < 1)
                        {
                        }
                        else
                        {
                            dr2["model"] = tamirkarDt.Rows[0]["modelName"].ToString();
                        }
                        dtAll.Rows.Add(dr2);
                    }
                }
                // Rows.Add(int) appends that many empty rows, and the loop fills rows by index
                // from 0. The indexes match the appended rows only while the grid starts empty.
                if (dtAll.Rows.Count > 0)
                {
                    grid1.Rows.Add(dtAll.Rows.Count);
                }
                for (int i = 0; i < dtAll.Rows.Count; i++)
                {
                    grid1["receptionPK", i].Value = dtAll.Rows[i]["receptionPK"].ToString();
                    grid1["customerName", i].Value = dtAll.Rows[i]["customerName"].ToString();
                    // The customer key kept in Tag is what GoToNextPage and the history form use.
                    grid1["customerName", i].Tag = dtAll.Rows[i]["customerPK"].ToString();
                    grid1["model", i].Value = dtAll.Rows[i]["model"].ToString();
                    grid1["tamirkar", i].Value = dtAll.Rows[i]["tamirkar"].ToString();
                    grid1["factordate", i].Value = dtAll.Rows[i]["factorDate"].ToString();
                    grid1["factorNo", i].Value = dtAll.Rows[i]["factorNo"].ToString();
                    // Every money column gets the same pair: Tag holds the plain number string for
                    // PrintA4, and Value holds the text formatted by Public.Class1.money for
                    // display and search.
                    grid1["productsPrice", i].Tag = dtAll.Rows[i]["productsPrice"].ToString();
                    grid1["productsPrice", i].Value = Public.Class1.money(dtAll.Rows[i]["productsPrice"].ToString());
                    grid1["khadamatPrice", i].Tag = dtAll.Rows[i]["khadamatPrice"].ToString();
                    grid1["khadamatPrice", i].Value = Public.Class1.money(dtAll.Rows[i]["khadamatPrice"].ToString());
                    grid1["takhfif", i].Tag = dtAll.Rows[i]["takhfif"].ToString();
                    grid1["takhfif", i].Value = Public.Class1.money(dtAll.Rows[i]["takhfif"].ToString());
                    grid1["takhfifat", i].Tag = dtAll.Rows[i]["takhfifat"].ToString();
                    grid1["takhfifat", i].Value = Public.Class1.money(dtAll.Rows[i]["takhfifat"].ToString());
                    grid1["af", i].Tag = dtAll.Rows[i]["af"].ToString();
                    grid1["af", i].Value = Public.Class1.money(dtAll.Rows[i]["af"].ToString());
                    grid1["totalPrice", i].Tag = dtAll.Rows[i]["totalPrice"].ToString();
                    grid1["totalPrice", i].Value = Public.Class1.money(dtAll.Rows[i]["totalPrice"].ToString());
                    grid1["daryaft", i].Tag = dtAll.Rows[i]["daryaft"].ToString();
                    grid1["daryaft", i].Value = Public.Class1.money(dtAll.Rows[i]["daryaft"].ToString());
                    grid1["daryaftTakhfif", i].Tag = dtAll.Rows[i]["daryaftTakhfif"].ToString();
                    grid1["daryaftTakhfif", i].Value = Public.Class1.money(dtAll.Rows[i]["daryaftTakhfif"].ToString());
                    grid1["pardakhtEzafi", i].Tag = dtAll.Rows[i]["pardakhtEzafi"].ToString();
                    grid1["pardakhtEzafi", i].Value = Public.Class1.money(dtAll.Rows[i]["pardakhtEzafi"].ToString());
                    grid1["pardakhtKasri", i].Tag = dtAll.Rows[i]["pardakhtKasri"].ToString();
                    grid1["pardakhtKasri", i].Value = Public.Class1.money(dtAll.Rows[i]["pardakhtKasri"].ToString());
                    grid1["status", i].Value = dtAll.Rows[i]["status"].ToString();
                    grid1["inDate", i].Value = dtAll.Rows[i]["inDate"].ToString();
                    grid1["outDate", i].Value = dtAll.Rows[i]["outDate"].ToString();
                    // A "پ" in factorNo marks a placeholder row, and GetReceptionHasQC then
                    // chooses between two texts. For invoice rows, a status containing "بد" or
                    // "تسویه" is combined with GetReceptionHasCarOut to choose one of four texts.
                    // Rows whose status has neither, such as a " بس" balance or an empty status,
                    // get no text from this chain.
                    if (grid1["factorNo", i].Value.ToString().Contains("پ") && Public.Class1.GetReceptionHasQC(Convert.ToInt64(grid1["receptionPK", i].Value)))
                    {
                        grid1["tooleTamirat", i].Value = "در انتظار صدور فاکتور";
                    }
                    else if (grid1["factorNo", i].Value.ToString().Contains("پ") && !Public.Class1.GetReceptionHasQC(Convert.ToInt64(grid1["receptionPK", i].Value)))
                    {
                        grid1["tooleTamirat", i].Value = "در حال تعمیر";
                    }
                    else if (!grid1["factorNo", i].Value.ToString().Contains("پ") && grid1["status", i].Value.ToString().Contains("بد") && !Public.Class1.GetReceptionHasCarOut(Convert.ToInt64(grid1["receptionPK", i].Value)))
                    {
                        grid1["tooleTamirat", i].Value = "در انتظار پرداخت";
                    }
                    else if (!grid1["factorNo", i].Value.ToString().Contains("پ") && grid1["status", i].Value.ToString().Contains("بد") && Public.Class1.GetReceptionHasCarOut(Convert.ToInt64(grid1["receptionPK", i].Value)))
                    {
                        grid1["tooleTamirat", i].Value = "خروج بدون تسویه";
                    }
                    else if (!grid1["factorNo", i].Value.ToString().Contains("پ") && grid1["status", i].Value.ToString().Contains("تسویه") && !Public.Class1.GetReceptionHasCarOut(Convert.ToInt64(grid1["receptionPK", i].Value)))
                    {
                        grid1["tooleTamirat", i].Value = "در انتظار ترخیص";
                    }
                    else if (!grid1["factorNo", i].Value.ToString().Contains("پ") && grid1["status", i].Value.ToString().Contains("تسویه") && Public.Class1.GetReceptionHasCarOut(Convert.ToInt64(grid1["receptionPK", i].Value)))
                    {
                        grid1["tooleTamirat", i].Value = "خروج و تسویه";
                    }
                    // When the staging outDate text does not contain its inDate text, the suffix
                    // is appended to whatever tooleTamirat holds, with null treated as empty. Trim
                    // removes whitespace only. Example: a row with no chain text becomes "-طول
                    // تعمیرات", with the leading dash kept.
                    if (dtAll.Rows[i]["outDate"].ToString().Contains(dtAll.Rows[i]["inDate"].ToString()))
                    {
                    }
                    else
                    {
                        if (grid1["tooleTamirat", i].Value == null)
                        {
                            grid1["tooleTamirat", i].Value = "";
                        }
                        grid1["tooleTamirat", i].Value = (grid1["tooleTamirat", i].Value.ToString() + "-طول تعمیرات").Trim();
                    }
                }
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                // Shows the exception message, then the index of the customer being processed. The
                // progress bar is not hidden on this path.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                System.Windows.Forms.MessageBox.Show(tCount.ToString());
            }
        }
        private void label2_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Running GetInfo on Shown lets the window and progress bar appear before the queries
        /// start. The queries then run on the UI thread until GetInfo returns.
        /// </summary>
        private void ForooshReport_Shown(object sender, System.EventArgs e)
        {
            GetInfo();
        }
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            PrintA4();
        }
        /// <summary>
        /// Empty text shows every row. Otherwise, if the last character is ی, every ی becomes ي and
        /// the caret moves to the end. Assigning Text raises this handler again, which filters with
        /// the new text, and then this call filters once more. A row stays visible when the trimmed
        /// text is an ordinal, case-sensitive substring of its factorNo, factorDate, customerName,
        /// model or tamirkar Value.
        /// </summary>
        private void textBox1_TextChanged(object sender, System.EventArgs e)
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
                    if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                    {
                        textBox1.Text = textBox1.Text.Replace("ی", "ي");
                        textBox1.Select(textBox1.Text.Length, 1);
                    }
                }
                catch
                {
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["factorNo", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["factorDate", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["customerName", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["model", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["tamirkar", i].Value.ToString().Contains(textBox1.Text.Trim()))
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
        /// <summary>
        /// Exports grid1 through the shared helper. Hidden rows are handled however that helper
        /// handles them.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }
        /// <summary>
        /// Enter on the grid and a double-click both open the same history form for the current
        /// row.
        /// </summary>
        private void grid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GoToNextPage();
            }
        }
        private void grid1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            GoToNextPage();
        }
        /// <summary>
        /// KeyPreview is set, so the form sees each key before its controls do. Every key code is
        /// forwarded as an int to the main form's global hotkey handler.
        /// </summary>
        private void CustomersList1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomersList1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripLabel();
            this.textBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.factorNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.factorDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tamirkar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productsPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.khadamatPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.takhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.takhfifat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.af = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daryaft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daryaftTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pardakhtEzafi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pardakhtKasri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tooleTamirat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton5,
            this.textBox1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(1008, 65);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(37, 62);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 65);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(43, 62);
            this.toolStripButton2.Text = "اکسل";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Ctrl + E";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(6, 65);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new System.Drawing.Font("B Traffic", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(77, 62);
            this.toolStripButton5.Text = "جستجو";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("B Traffic", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 65);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 27);
            this.statusStrip1.TabIndex = 54;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(250, 21);
            this.progressBar1.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("B Traffic", 12F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(745, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 29);
            this.label2.TabIndex = 59;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Traffic", 12F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(942, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 29);
            this.label1.TabIndex = 58;
            this.label1.Text = "از تاریخ ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("B Traffic", 12F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(665, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 29);
            this.label4.TabIndex = 60;
            this.label4.Text = "تا تاریخ ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("B Traffic", 12F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(468, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(191, 29);
            this.label3.TabIndex = 61;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Traffic", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.factorNo,
            this.factorDate,
            this.customerName,
            this.model,
            this.tamirkar,
            this.productsPrice,
            this.khadamatPrice,
            this.takhfif,
            this.takhfifat,
            this.af,
            this.totalPrice,
            this.daryaft,
            this.daryaftTakhfif,
            this.pardakhtEzafi,
            this.pardakhtKasri,
            this.status,
            this.inDate,
            this.outDate,
            this.tooleTamirat,
            this.receptionPK});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle10;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(1008, 559);
            this.grid1.TabIndex = 0;
            this.grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // factorNo
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.factorNo.DefaultCellStyle = dataGridViewCellStyle12;
            this.factorNo.HeaderText = "شماره فاکتور";
            this.factorNo.Name = "factorNo";
            this.factorNo.ReadOnly = true;
            // 
            // factorDate
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.factorDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.factorDate.HeaderText = "تاریخ فاکتور";
            this.factorDate.Name = "factorDate";
            this.factorDate.ReadOnly = true;
            this.factorDate.Width = 130;
            // 
            // customerName
            // 
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customerName.DefaultCellStyle = dataGridViewCellStyle14;
            this.customerName.HeaderText = "نام مالک";
            this.customerName.Name = "customerName";
            this.customerName.ReadOnly = true;
            this.customerName.Width = 150;
            // 
            // model
            // 
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.model.DefaultCellStyle = dataGridViewCellStyle15;
            this.model.HeaderText = "نوع خودرو";
            this.model.Name = "model";
            this.model.ReadOnly = true;
            this.model.Width = 150;
            // 
            // tamirkar
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tamirkar.DefaultCellStyle = dataGridViewCellStyle16;
            this.tamirkar.HeaderText = "نام تکنسین";
            this.tamirkar.Name = "tamirkar";
            this.tamirkar.ReadOnly = true;
            this.tamirkar.Width = 150;
            // 
            // productsPrice
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.productsPrice.DefaultCellStyle = dataGridViewCellStyle17;
            this.productsPrice.HeaderText = "بهای قطعات";
            this.productsPrice.Name = "productsPrice";
            this.productsPrice.ReadOnly = true;
            this.productsPrice.Width = 130;
            // 
            // khadamatPrice
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.khadamatPrice.DefaultCellStyle = dataGridViewCellStyle18;
            this.khadamatPrice.HeaderText = "بهای خدمات";
            this.khadamatPrice.Name = "khadamatPrice";
            this.khadamatPrice.ReadOnly = true;
            this.khadamatPrice.Width = 130;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx5);
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1008, 692);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 62;
            this.panelEx1.Text = "panelEx1";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.grid1);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 106);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1008, 559);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 4;
            this.panelEx5.Text = "panelEx5";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.statusStrip1);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 665);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1008, 27);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 3;
            this.panelEx4.Text = "panelEx4";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.label3);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Controls.Add(this.label4);
            this.panelEx3.Controls.Add(this.label2);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 65);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1008, 41);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 2;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.toolStrip1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1008, 65);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            this.panelEx2.Text = "panelEx2";
            // 
            // takhfif
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.takhfif.DefaultCellStyle = dataGridViewCellStyle19;
            this.takhfif.HeaderText = "تخفیف فاکتور";
            this.takhfif.Name = "takhfif";
            this.takhfif.ReadOnly = true;
            // 
            // takhfifat
            // 
            dataGridViewCellStyle20.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.takhfifat.DefaultCellStyle = dataGridViewCellStyle20;
            this.takhfifat.HeaderText = "تخفیفات";
            this.takhfifat.Name = "takhfifat";
            this.takhfifat.ReadOnly = true;
            // 
            // af
            // 
            dataGridViewCellStyle21.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.af.DefaultCellStyle = dataGridViewCellStyle21;
            this.af.HeaderText = "مالیات و عوارض";
            this.af.Name = "af";
            this.af.ReadOnly = true;
            // 
            // totalPrice
            // 
            dataGridViewCellStyle22.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPrice.DefaultCellStyle = dataGridViewCellStyle22;
            this.totalPrice.HeaderText = "جمع کل";
            this.totalPrice.Name = "totalPrice";
            this.totalPrice.ReadOnly = true;
            // 
            // daryaft
            // 
            dataGridViewCellStyle23.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.daryaft.DefaultCellStyle = dataGridViewCellStyle23;
            this.daryaft.HeaderText = "دریافت";
            this.daryaft.Name = "daryaft";
            this.daryaft.ReadOnly = true;
            // 
            // daryaftTakhfif
            // 
            dataGridViewCellStyle24.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.daryaftTakhfif.DefaultCellStyle = dataGridViewCellStyle24;
            this.daryaftTakhfif.HeaderText = "دریافت تخفیف";
            this.daryaftTakhfif.Name = "daryaftTakhfif";
            this.daryaftTakhfif.ReadOnly = true;
            // 
            // pardakhtEzafi
            // 
            dataGridViewCellStyle25.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pardakhtEzafi.DefaultCellStyle = dataGridViewCellStyle25;
            this.pardakhtEzafi.HeaderText = "پرداخت اضافی مشتری";
            this.pardakhtEzafi.Name = "pardakhtEzafi";
            this.pardakhtEzafi.ReadOnly = true;
            // 
            // pardakhtKasri
            // 
            dataGridViewCellStyle26.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pardakhtKasri.DefaultCellStyle = dataGridViewCellStyle26;
            this.pardakhtKasri.HeaderText = "کسری پرداخت مشتری";
            this.pardakhtKasri.Name = "pardakhtKasri";
            this.pardakhtKasri.ReadOnly = true;
            // 
            // status
            // 
            dataGridViewCellStyle27.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.status.DefaultCellStyle = dataGridViewCellStyle27;
            this.status.HeaderText = "وضعیت مشتری";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            // 
            // inDate
            // 
            dataGridViewCellStyle28.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.inDate.DefaultCellStyle = dataGridViewCellStyle28;
            this.inDate.HeaderText = "تاریخ ورود";
            this.inDate.Name = "inDate";
            this.inDate.ReadOnly = true;
            // 
            // outDate
            // 
            dataGridViewCellStyle29.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.outDate.DefaultCellStyle = dataGridViewCellStyle29;
            this.outDate.HeaderText = "تاریخ خروج";
            this.outDate.Name = "outDate";
            this.outDate.ReadOnly = true;
            // 
            // tooleTamirat
            // 
            dataGridViewCellStyle30.Font = new System.Drawing.Font("B Mitra", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tooleTamirat.DefaultCellStyle = dataGridViewCellStyle30;
            this.tooleTamirat.HeaderText = "توضیحات";
            this.tooleTamirat.Name = "tooleTamirat";
            this.tooleTamirat.ReadOnly = true;
            // 
            // receptionPK
            // 
            this.receptionPK.HeaderText = "receptionPK";
            this.receptionPK.Name = "receptionPK";
            this.receptionPK.Visible = false;
            // 
            // CustomersList1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1008, 692);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "CustomersList1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست مراجعین";
            this.Load += new System.EventHandler(this.ForooshReport_Load);
            this.Shown += new System.EventHandler(this.ForooshReport_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomersList1_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
