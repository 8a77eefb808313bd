/*
 * Builds a read-only reconciliation form with four grids, filled from the database by the refresh
 * methods. Grid1_Refresh and Grid3_Refresh list invoices whose tasviyehDate lies between calendar1
 * and calendar2, each in its own set of factorType values. For each invoice they compute a net
 * amount after the header-level takhfif and compare it with the summed daryaft or pardakht rows
 * tied to it. Grid2_Refresh and Grid4_Refresh list cheques due on or before calendar2, filtered by
 * state, and total their prices. Every refresh shares progressBar1 and stores numeric totals in a
 * label's Tag, with the formatted text in the label's Text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
    public partial class Naqdinegi : Form
    {
        private Label label1;

        /// <summary>
        /// Start of the date range; Grid1_Refresh and Grid3_Refresh compare tasviyehDate against it
        /// as text and fill a fixed start date when it is empty.
        /// </summary>
        private WindowsFormsControlLibrary1.Calendar calendar1;

        private Label label2;

        /// <summary>
        /// Invoice grid filled by Grid1_Refresh; each amount cell keeps its numeric value in Tag,
        /// and that Tag is used for totals and the colour test.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

        /// <summary>
        /// Holds the balance of grid1 in Tag as a double (net minus received) and its
        /// money-formatted text; reset to "0" at the start of each Grid1_Refresh.
        /// </summary>
        private Label label4;

        private Label label3;

        /// <summary>
        /// Receives the cheque total from Grid2_Refresh, as a double in Tag and formatted in Text.
        /// </summary>
        private Label label5;

        private Label label6;

        /// <summary>
        /// Cheque grid filled by Grid2_Refresh, one row per cheque whose state is 1 or 2.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;

        private Label label7;

        private Label label8;

        private Label label9;

        private DevComponents.DotNetBar.ButtonX buttonX1;

        /// <summary>
        /// End of the date range; the invoice refreshes default it to the current date, and both
        /// cheque refreshes use it as the latest due date.
        /// </summary>
        private WindowsFormsControlLibrary1.Calendar calendar2;

        private DataGridViewTextBoxColumn factorCode;

        private DataGridViewTextBoxColumn customer;

        private DataGridViewTextBoxColumn date;

        /// <summary>
        /// Cell Tag holds the net invoice amount after the discount; cell Value shows the same
        /// number.
        /// </summary>
        private DataGridViewTextBoxColumn price;

        /// <summary>
        /// Cell Tag holds the summed payment parts recorded against the invoice.
        /// </summary>
        private DataGridViewTextBoxColumn priceDP;

        private DataGridViewTextBoxColumn factorType;

        private DevComponents.DotNetBar.PanelEx panelEx1;

        private ToolStrip toolStrip1;

        private ToolStripButton toolStripButton3;

        private ToolStripSeparator toolStripButton1;

        private DevComponents.DotNetBar.TabControl tabControl1;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;

        private DevComponents.DotNetBar.TabItem tabItem2;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;

        private DevComponents.DotNetBar.TabItem tabItem1;

        private DevComponents.DotNetBar.TabControl tabControl2;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;

        private DevComponents.DotNetBar.PanelEx panelEx2;

        private DevComponents.DotNetBar.PanelEx panelEx5;

        private DevComponents.DotNetBar.PanelEx panelEx4;

        private DevComponents.DotNetBar.PanelEx panelEx3;

        private DevComponents.DotNetBar.TabItem tabItem3;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;

        private DevComponents.DotNetBar.TabItem tabItem4;

        private DevComponents.DotNetBar.PanelEx panelEx6;

        private ToolStrip toolStrip2;

        private ToolStripButton toolStripButton7;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripLabel toolStripLabel1;

        private ToolStripTextBox toolStripTextBox1;

        private DevComponents.DotNetBar.PanelEx panelEx7;

        private DevComponents.DotNetBar.PanelEx panelEx11;

        private DevComponents.DotNetBar.PanelEx panelEx10;

        private DevComponents.DotNetBar.PanelEx panelEx9;

        private DevComponents.DotNetBar.PanelEx panelEx8;

        private ToolStrip toolStrip3;

        private ToolStripButton toolStripButton9;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripLabel toolStripLabel2;

        private ToolStripTextBox toolStripTextBox2;

        private DevComponents.DotNetBar.PanelEx panelEx12;

        private StatusStrip statusStrip1;

        /// <summary>
        /// Shared by all four refresh methods, which show it while looping and hide it when done,
        /// so two refreshes must not run interleaved.
        /// </summary>
        private ToolStripProgressBar progressBar1;

        private DevComponents.DotNetBar.TabControl tabControl3;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;

        private DevComponents.DotNetBar.PanelEx panelEx18;

        private DevComponents.DotNetBar.PanelEx panelEx19;

        /// <summary>
        /// Invoice grid filled by Grid3_Refresh, with the same cell Tag convention as grid1 but
        /// matched against pardakht rows.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;

        private DevComponents.DotNetBar.PanelEx panelEx20;

        private Label label14;

        private DevComponents.DotNetBar.PanelEx panelEx21;

        /// <summary>
        /// Holds the grid3 balance (net minus paid) in Tag and its formatted text, reset to "0" at
        /// the start of Grid3_Refresh.
        /// </summary>
        private Label label15;

        private Label label16;

        private DevComponents.DotNetBar.PanelEx panelEx22;

        private ToolStrip toolStrip5;

        private ToolStripButton toolStripButton13;

        private ToolStripSeparator toolStripSeparator8;

        private ToolStripLabel toolStripLabel4;

        private ToolStripTextBox toolStripTextBox4;

        private DevComponents.DotNetBar.TabItem tabItem6;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;

        private DevComponents.DotNetBar.PanelEx panelEx13;

        private DevComponents.DotNetBar.PanelEx panelEx14;

        /// <summary>
        /// Cheque grid filled by Grid4_Refresh, one row per cheque with state 6.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;

        private DevComponents.DotNetBar.PanelEx panelEx15;

        /// <summary>
        /// Receives the cheque total from Grid4_Refresh, as a double in Tag and formatted in Text.
        /// </summary>
        private Label label11;

        private Label label12;

        private DevComponents.DotNetBar.PanelEx panelEx16;

        private Label label13;

        private DevComponents.DotNetBar.PanelEx panelEx17;

        private ToolStrip toolStrip4;

        private ToolStripButton toolStripButton11;

        private ToolStripSeparator toolStripSeparator6;

        private ToolStripLabel toolStripLabel3;

        private ToolStripTextBox toolStripTextBox3;

        private DevComponents.DotNetBar.TabItem tabItem5;

        private DataGridViewTextBoxColumn factorCode3;

        private DataGridViewTextBoxColumn customer3;

        private DataGridViewTextBoxColumn date3;

        private DataGridViewTextBoxColumn price3;

        private DataGridViewTextBoxColumn priceDP3;

        private DataGridViewTextBoxColumn factorType3;

        private Label label17;

        private Label label18;

        private Label label19;

        private Label label20;

        private DataGridViewTextBoxColumn chequeNo2;

        private DataGridViewTextBoxColumn sarresid2;

        private DataGridViewTextBoxColumn dahandeh2;

        private DataGridViewTextBoxColumn status2;

        private DataGridViewTextBoxColumn price2;

        private DataGridViewTextBoxColumn chequeNo4;

        private DataGridViewTextBoxColumn sarresid4;

        private DataGridViewTextBoxColumn girandeh4;

        private DataGridViewTextBoxColumn status4;

        private DataGridViewTextBoxColumn price4;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;

        private DevComponents.DotNetBar.PanelEx panelEx24;

        private Label label21;

        private DevComponents.DotNetBar.PanelEx panelEx23;

        private ToolStrip toolStrip6;

        private ToolStripButton toolStripButton2;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripLabel toolStripLabel5;

        private ToolStripTextBox toolStripTextBox5;

        private DevComponents.DotNetBar.TabItem tabItem7;

        private DevComponents.DotNetBar.PanelEx panelEx26;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid5;

        private DevComponents.DotNetBar.PanelEx panelEx25;

        private Label label22;

        private Label label23;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;

        private DevComponents.DotNetBar.PanelEx panelEx30;

        private DevComponents.DotNetBar.PanelEx panelEx29;

        private DevComponents.DotNetBar.PanelEx panelEx28;

        private Label label24;

        private DevComponents.DotNetBar.PanelEx panelEx27;

        private ToolStrip toolStrip7;

        private ToolStripButton toolStripButton4;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripLabel toolStripLabel6;

        private ToolStripTextBox toolStripTextBox6;

        private DevComponents.DotNetBar.TabItem tabItem9;

        private DevComponents.DotNetBar.TabItem tabItem8;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid6;

        private Label label25;

        private Label label26;

        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;

        private ToolStripButton toolStripButton6;

        private ToolStripSeparator toolStripSeparator7;

        private ToolStripButton toolStripButton5;

        private ToolStripSeparator toolStripSeparator5;

        private CheckBox checkBox1;

        private CheckBox checkBox2;

        private DataGridViewCheckBoxColumn tik5;

        private DataGridViewTextBoxColumn code5;

        private DataGridViewTextBoxColumn name5;

        private DataGridViewTextBoxColumn price5;

        private DataGridViewTextBoxColumn pk5;

        private DataGridViewCheckBoxColumn tik6;

        private DataGridViewTextBoxColumn code6;

        private DataGridViewTextBoxColumn name6;

        private DataGridViewTextBoxColumn price6;

        private DataGridViewTextBoxColumn pk6;

        private ToolStripButton toolStripButton8;

        private ToolStripButton toolStripButton10;

        private ToolStripSeparator toolStripSeparator9;

        private ToolStripButton toolStripButton14;

        private ToolStripButton toolStripButton12;

        private ToolStripSeparator toolStripSeparator10;

        private Label label10;

        /// <summary>
        /// Container for components created by the designer setup, so they are disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public Naqdinegi()
        {
            // Creates and lays out every control declared above; the handlers and refresh methods
            // touch these fields, so nothing may run before this call.
            this.InitializeComponent();
        }

        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the start date moves focus to the end date, so both dates can be typed one
            // after the other from the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                this.calendar2.Focus();
            }
        }

        /// <summary>
        /// Rebuilds grid1 with one row per matching invoice and sets label4 to the overall
        /// difference between net amounts and amounts received. Each invoice costs two more
        /// queries, one for its body total and one for its daryaft rows, so the time grows with the
        /// number of invoices in range. Any exception stops the fill part-way and is shown in a
        /// message box. Rows already written stay in the grid, and label4 keeps "0".
        /// </summary>
        private void Grid1_Refresh()
        {
            try
            {
                this.grid1.Rows.Clear();
                // Reset before querying, so an empty result or an early exception leaves a zero
                // balance instead of the previous one.
                this.label4.Tag = "0";
                this.label4.Text = "0";
                var mainAction = new Public.DBManagement.MainAction();
                // Fills an empty start date before the query, because the date text is placed
                // straight into the SQL comparison.
                if (this.calendar1.GetDate() == string.Empty)
                {
                    this.calendar1.SetDate("1400/01/01");
                }
                if (this.calendar2.GetDate() == string.Empty)
                {
                    this.calendar2.SetDate(Public.Class1.GetCurrentDate());
                }
                var factors = new System.Data.DataTable();
                // The alias factorPK keeps the header key under its own name, because the star
                // also returns contacts.pk. The inner join drops invoices whose customerPK has no
                // contacts row. Quotes in the dates are doubled so the text stays inside its SQL
                // literal, and the dates are compared as strings.
                factors = mainAction.PublicSelectThread("select factorHeader.pk as factorPK,* from factorHeader inner join contacts on contacts.pk = factorHeader.customerPK where  factorHeader.fpCode = " + Public.PublicVars.fpCode + " and tasviyehDate >= '" + this.calendar1.GetDate().Replace("'", "''") + "' and tasviyehDate <= '" + this.calendar2.GetDate().Replace("'", "''") + "' and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'bkharid') order by factorHeader.code ", Public.PublicVars.publicConString);
                this.grid1.Rows.Clear();
                if (factors.Rows.Count > 0)
                {
                    this.progressBar1.Visible = true;
                    // Value is set to i below, so the bar runs from 0 to Count - 1 over the loop.
                    this.progressBar1.Maximum = factors.Rows.Count;
                    double totalNet = 0.0;
                    double totalDaryaft = 0.0;
                    // All rows are created in one call before the loop. This lets every cell be
                    // set by row index i, which must match the row index of factors.
                    this.grid1.Rows.Add(factors.Rows.Count);
                    for (int i = 0; i < factors.Rows.Count; i++)
                    {
                        // Shows progress; the same index i addresses both the DataTable row and
                        // the grid row.
                        this.progressBar1.Value = i;
                        this.grid1["factorCode", i].Value = Convert.ToInt64(factors.Rows[i]["code"]);
                        // The query returns only 'foroosh' and 'bkharid' rows, so here only those
                        // two branches can set the type text.
                        if (factors.Rows[i]["factorType"].ToString() == "foroosh")
                        {
                            this.grid1["factorType", i].Value = "فروش";
                        }
                        if (factors.Rows[i]["factorType"].ToString() == "kharid")
                        {
                            this.grid1["factorType", i].Value = "خرید";
                        }
                        if (factors.Rows[i]["factorType"].ToString() == "bforoosh")
                        {
                            this.grid1["factorType", i].Value = "برگشت از فروش";
                        }
                        if (factors.Rows[i]["factorType"].ToString() == "bkharid")
                        {
                            this.grid1["factorType", i].Value = "برگشت از خرید";
                        }
                        // Joins the three name parts with spaces and trims them, so a missing part
                        // leaves no space at either end.
                        this.grid1["customer", i].Value = (factors.Rows[i]["haName"] + " " + factors.Rows[i]["haFamily"] + " " + factors.Rows[i]["hoName"]).ToString().Trim();
                        this.grid1["Date", i].Value = Convert.ToString(factors.Rows[i]["tasviyehdate"]);
                        double takhfif = 0.0;
                        var factorTotal = new System.Data.DataTable();
                        // Sums the line prices of this invoice's body, using the same fpCode. When
                        // the invoice has no body rows, SUM gives NULL and the Price cell stays
                        // unset.
                        factorTotal = mainAction.PublicSelectThread("select sum(totalPrice3) as totalPrice from factorBody  where headerCode = " + factors.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                        if (factorTotal.Rows.Count > 0 && factorTotal.Rows[0]["totalPrice"] != DBNull.Value)
                        {
                            this.grid1["Price", i].Value = Convert.ToDouble(factorTotal.Rows[0]["totalPrice"]);
                        }
                        // takhfifTypeAll "1" takes takhfifPriceAll as a fixed amount. For "2" it
                        // is a percent of the body total: a total of 1,000,000 with
                        // takhfifPriceAll 10 gives takhfif 100,000.
                        if (factors.Rows[i]["takhfifTypeAll"].ToString() == "1")
                        {
                            takhfif = Convert.ToDouble(factors.Rows[i]["takhfifPriceAll"]);
                        }
                        if (factors.Rows[i]["takhfifTypeAll"].ToString() == "2" && factorTotal.Rows[0]["totalPrice"] != DBNull.Value)
                        {
                            takhfif = Convert.ToDouble(factors.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(factorTotal.Rows[0]["totalPrice"]) / 100.0;
                        }
                        this.grid1["Price", i].Tag = Convert.ToDouble(this.grid1["Price", i].Value) - takhfif;
                        this.grid1["Price", i].Value = this.grid1["Price", i].Tag;
                        double daryaftNaqd = 0.0;
                        double daryaftAsnad = 0.0;
                        double daryaftBankPrice = 0.0;
                        var daryaftRows = new System.Data.DataTable();
                        // Loads every daryaft row linked to this invoice through relatedFactorPK;
                        // the aliases give the three payment parts distinct names.
                        daryaftRows = mainAction.PublicSelectThread("select *,daryaft.naqd as daryaftNaqd,daryaft.asnad as daryaftAsnad,daryaft.bankPrice as daryaftBankPrice from daryaft where  daryaft.relatedFactorPK = " + factors.Rows[i]["factorPK"], Public.PublicVars.publicConString);
                        if (daryaftRows.Rows.Count > 0)
                        {
                            for (int j = 0; j < daryaftRows.Rows.Count; j++)
                            {
                                // Each part is added only when it is not NULL, so a row may carry
                                // any mix of the three parts.
                                if (daryaftRows.Rows[j]["daryaftNaqd"] != DBNull.Value)
                                {
                                    daryaftNaqd += Convert.ToDouble(daryaftRows.Rows[j]["daryaftNaqd"]);
                                }
                                if (daryaftRows.Rows[j]["daryaftAsnad"] != DBNull.Value)
                                {
                                    daryaftAsnad += Convert.ToDouble(daryaftRows.Rows[j]["daryaftAsnad"]);
                                }
                                if (daryaftRows.Rows[j]["daryaftBankPrice"] != DBNull.Value)
                                {
                                    daryaftBankPrice += Convert.ToDouble(daryaftRows.Rows[j]["daryaftBankPrice"]);
                                }
                            }
                        }
                        // Total received for the invoice. For example, naqd 500,000 plus asnad
                        // 400,000 plus bankPrice 0 gives 900,000.
                        this.grid1["PriceDP", i].Tag = daryaftNaqd + daryaftAsnad + daryaftBankPrice;
                        this.grid1["PriceDP", i].Value = this.grid1["PriceDP", i].Tag;
                        // Compares the two doubles by their string form, so only an exact match
                        // turns the Price cell green. In the example 900,000 against 900,000 is
                        // green; a difference of a fraction of a unit is orange.
                        if (this.grid1["Price", i].Tag.ToString() != this.grid1["priceDP", i].Tag.ToString())
                        {
                            this.grid1["price", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            this.grid1["price", i].Style.BackColor = Color.Green;
                        }
                        totalNet += Convert.ToDouble(this.grid1["Price", i].Tag);
                        totalDaryaft += Convert.ToDouble(this.grid1["PriceDP", i].Tag);
                    }
                    // Balance over all listed invoices: the sum of net amounts minus the sum
                    // received; zero when every row is green.
                    this.label4.Tag = totalNet - totalDaryaft;
                    this.label4.Text = Public.Class1.money(this.label4.Tag.ToString());
                }
                // Runs also after an empty result, so the bar is hidden whether or not rows were
                // added.
                this.progressBar1.Visible = false;
                factors.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same procedure as Grid1_Refresh, but for factorType 'bforoosh' and 'kharid', matched
        /// against pardakht rows, with results in grid3 and label15. Each invoice again costs two
        /// extra queries. An exception leaves the rows written so far and shows a message.
        /// </summary>
        private void Grid3_Refresh()
        {
            try
            {
                this.grid3.Rows.Clear();
                this.label15.Tag = "0";
                this.label15.Text = "0";
                var mainAction = new Public.DBManagement.MainAction();
                // Applies the same date defaults as Grid1_Refresh, so either invoice refresh can
                // run first.
                if (this.calendar1.GetDate() == string.Empty)
                {
                    this.calendar1.SetDate("1400/01/01");
                }
                if (this.calendar2.GetDate() == string.Empty)
                {
                    this.calendar2.SetDate(Public.Class1.GetCurrentDate());
                }
                var factors = new System.Data.DataTable();
                // Same query as Grid1_Refresh; only the factorType filter differs.
                factors = mainAction.PublicSelectThread("select factorHeader.pk as factorPK,* from factorHeader inner join contacts on contacts.pk = factorHeader.customerPK where  factorHeader.fpCode = " + Public.PublicVars.fpCode + " and tasviyehDate >= '" + this.calendar1.GetDate().Replace("'", "''") + "' and tasviyehDate <= '" + this.calendar2.GetDate().Replace("'", "''") + "' and (factorHeader.factorType = 'bforoosh' or factorHeader.factorType = 'kharid') order by factorHeader.code ", Public.PublicVars.publicConString);
                this.grid3.Rows.Clear();
                if (factors.Rows.Count > 0)
                {
                    this.progressBar1.Visible = true;
                    this.progressBar1.Maximum = factors.Rows.Count;
                    double totalNet = 0.0;
                    double totalPardakht = 0.0;
                    // Adds all rows at once so that grid row i matches data row i in the loop.
                    this.grid3.Rows.Add(factors.Rows.Count);
                    for (int i = 0; i < factors.Rows.Count; i++)
                    {
                        this.progressBar1.Value = i;
                        this.grid3["factorCode3", i].Value = Convert.ToInt64(factors.Rows[i]["code"]);
                        // Only these two type texts can apply here, matching the query filter.
                        if (factors.Rows[i]["factorType"].ToString() == "kharid")
                        {
                            this.grid3["factorType3", i].Value = "خرید";
                        }
                        if (factors.Rows[i]["factorType"].ToString() == "bforoosh")
                        {
                            this.grid3["factorType3", i].Value = "برگشت از فروش";
                        }
                        this.grid3["customer3", i].Value = (factors.Rows[i]["haName"] + " " + factors.Rows[i]["haFamily"] + " " + factors.Rows[i]["hoName"]).ToString().Trim();
                        this.grid3["Date3", i].Value = Convert.ToString(factors.Rows[i]["tasviyehdate"]);
                        double takhfif = 0.0;
                        var factorTotal = new System.Data.DataTable();
                        // Sums the body lines of the invoice; when there are none, Price3 stays
                        // unset and is read as 0 below.
                        factorTotal = mainAction.PublicSelectThread("select sum(totalPrice3) as totalPrice from factorBody  where headerCode = " + factors.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                        if (factorTotal.Rows.Count > 0 && factorTotal.Rows[0]["totalPrice"] != DBNull.Value)
                        {
                            this.grid3["Price3", i].Value = Convert.ToDouble(factorTotal.Rows[0]["totalPrice"]);
                        }
                        // The discount rule is the same as in Grid1_Refresh: type "1" is a fixed
                        // amount, and type "2" is a percent of the body total.
                        if (factors.Rows[i]["takhfifTypeAll"].ToString() == "1")
                        {
                            takhfif = Convert.ToDouble(factors.Rows[i]["takhfifPriceAll"]);
                        }
                        if (factors.Rows[i]["takhfifTypeAll"].ToString() == "2" && factorTotal.Rows[0]["totalPrice"] != DBNull.Value)
                        {
                            takhfif = Convert.ToDouble(factors.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(factorTotal.Rows[0]["totalPrice"]) / 100.0;
                        }
                        this.grid3["Price3", i].Tag = Convert.ToDouble(this.grid3["Price3", i].Value) - takhfif;
                        this.grid3["Price3", i].Value = this.grid3["Price3", i].Tag;
                        double pardakhtNaqd = 0.0;
                        double pardakhtAsnad1 = 0.0;
                        double pardakhtAsnad2 = 0.0;
                        double pardakhtBankPrice = 0.0;
                        var pardakhtRows = new System.Data.DataTable();
                        // Loads the pardakht rows for this invoice; here payment has four parts,
                        // since asnad is split into asnad1 and asnad2.
                        pardakhtRows = mainAction.PublicSelectThread("select *,pardakht.naqd as pardakhtNaqd,pardakht.asnad1 as pardakhtAsnad1,pardakht.asnad2 as pardakhtAsnad2,pardakht.bankPrice as pardakhtBankPrice from pardakht where  pardakht.relatedFactorPK = " + factors.Rows[i]["factorPK"], Public.PublicVars.publicConString);
                        if (pardakhtRows.Rows.Count > 0)
                        {
                            // Adds each non-NULL part across all linked rows; for example, naqd
                            // 200,000 plus asnad1 300,000 plus asnad2 0 plus bankPrice 100,000
                            // gives 600,000.
                            for (int j = 0; j < pardakhtRows.Rows.Count; j++)
                            {
                                if (pardakhtRows.Rows[j]["pardakhtNaqd"] != DBNull.Value)
                                {
                                    pardakhtNaqd += Convert.ToDouble(pardakhtRows.Rows[j]["pardakhtNaqd"]);
                                }
                                if (pardakhtRows.Rows[j]["pardakhtAsnad1"] != DBNull.Value)
                                {
                                    pardakhtAsnad1 += Convert.ToDouble(pardakhtRows.Rows[j]["pardakhtAsnad1"]);
                                }
                                if (pardakhtRows.Rows[j]["pardakhtAsnad2"] != DBNull.Value)
                                {
                                    pardakhtAsnad2 += Convert.ToDouble(pardakhtRows.Rows[j]["pardakhtAsnad2"]);
                                }
                                if (pardakhtRows.Rows[j]["pardakhtBankPrice"] != DBNull.Value)
                                {
                                    pardakhtBankPrice += Convert.ToDouble(pardakhtRows.Rows[j]["pardakhtBankPrice"]);
                                }
                            }
                        }
                        this.grid3["PriceDP3", i].Tag = ((pardakhtNaqd + pardakhtAsnad1) + pardakhtAsnad2) + pardakhtBankPrice;
                        this.grid3["PriceDP3", i].Value = this.grid3["PriceDP3", i].Tag;
                        // Exact string comparison of the two doubles: green only when net and paid
                        // match exactly, otherwise orange.
                        if (this.grid3["Price3", i].Tag.ToString() != this.grid3["priceDP3", i].Tag.ToString())
                        {
                            this.grid3["price3", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            this.grid3["price3", i].Style.BackColor = Color.Green;
                        }
                        totalNet += Convert.ToDouble(this.grid3["Price3", i].Tag);
                        totalPardakht += Convert.ToDouble(this.grid3["PriceDP3", i].Tag);
                        // Releases this invoice's payment table before the next pass.
                        pardakhtRows.Dispose();
                    }
                    // Net minus paid over all listed invoices, kept as a double in Tag with
                    // formatted text for display.
                    this.label15.Tag = totalNet - totalPardakht;
                    this.label15.Text = Public.Class1.money(this.label15.Tag.ToString());
                }
                this.progressBar1.Visible = false;
                factors.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists the cheques whose state is 1 or 2 and whose sarresidDate is on or before
        /// calendar2, and totals their prices into label5. It does not fill an empty calendar2 as
        /// the invoice refreshes do; it uses whatever date is there. Any exception shows a message
        /// and leaves the grid part-filled.
        /// </summary>
        private void Grid2_Refresh()
        {
            try
            {
                this.grid2.Rows.Clear();
                var dataTable = new System.Data.DataTable();
                var mainAction = new Public.DBManagement.MainAction();
                double totalChequePrice = 0.0;
                // The left join keeps a cheque even when its dahandeh has no contact row; the name
                // parts are then empty and trimmed away. There is no lower date bound, so every
                // earlier due date is included.
                dataTable = mainAction.PublicSelectThread("select cheque.number,cheque.sarresidDate,cheque.state,cheque.price,contacts.haname,contacts.honame,contacts.hafamily from cheque left join contacts on contacts.pk = cheque.dahandeh where cheque.fpCode = " + Public.PublicVars.fpCode + " and sarresidDate <= '" + this.calendar2.GetDate().Replace("'", "''") + "' and (state = 1 or state = 2)", Public.PublicVars.publicConString);
                if (dataTable.Rows.Count > 0)
                {
                    // Rows are added only when there are results, so grid row i lines up with data
                    // row i.
                    this.grid2.Rows.Add(dataTable.Rows.Count);
                    this.progressBar1.Visible = true;
                    this.progressBar1.Maximum = dataTable.Rows.Count;
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        this.progressBar1.Value = i;
                        this.grid2["chequeNo2", i].Value = dataTable.Rows[i]["number"].ToString();
                        this.grid2["sarresid2", i].Value = dataTable.Rows[i]["sarresidDate"].ToString();
                        // The name here starts with haFamily, unlike the invoice grids, which
                        // start with haName.
                        this.grid2["dahandeh2", i].Value = (dataTable.Rows[i]["haFamily"] + " " + dataTable.Rows[i]["haname"] + " " + dataTable.Rows[i]["hoName"]).Trim();
                        // The query admits only states 1 and 2, so one of these two texts applies
                        // to every row.
                        if (dataTable.Rows[i]["state"].ToString() == "1")
                        {
                            this.grid2["status2", i].Value = "در صندوق است";
                        }
                        if (dataTable.Rows[i]["state"].ToString() == "2")
                        {
                            this.grid2["status2", i].Value = "به حساب گذاشته ایم";
                        }
                        // Price is converted straight to double; a NULL price would throw and end
                        // the fill through the catch.
                        this.grid2["price2", i].Value = Convert.ToDouble(dataTable.Rows[i]["price"]);
                        totalChequePrice += Convert.ToDouble(dataTable.Rows[i]["price"]);
                    }
                    // Set only when cheques were found; with none, label5 keeps whatever it showed
                    // before.
                    this.label5.Tag = totalChequePrice;
                    this.label5.Text = Public.Class1.money(totalChequePrice.ToString());
                }
                this.progressBar1.Visible = false;
                dataTable.Dispose();
            }
            catch (Exception ex)
            {
                // Shows the error text only; the progress bar may stay visible, since the hide
                // step is skipped on an exception.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same procedure as Grid2_Refresh, for cheques in state 6 joined to contacts by girandeh,
        /// with the total in label11. The due-date bound again comes only from calendar2, and an
        /// empty result leaves label11 unchanged.
        /// </summary>
        private void Grid4_Refresh()
        {
            try
            {
                this.grid4.Rows.Clear();
                var dataTable = new System.Data.DataTable();
                var mainAction = new Public.DBManagement.MainAction();
                double totalChequePrice = 0.0;
                // The left join on girandeh keeps cheques that have no matching contact; the state
                // filter admits only 6.
                dataTable = mainAction.PublicSelectThread("select cheque.number,cheque.sarresidDate,cheque.state,cheque.price,contacts.haname,contacts.honame,contacts.hafamily from cheque left join contacts on contacts.pk = cheque.girandeh where cheque.fpCode = " + Public.PublicVars.fpCode + " and sarresidDate <= '" + this.calendar2.GetDate().Replace("'", "''") + "' and (state = 6)", Public.PublicVars.publicConString);
                if (dataTable.Rows.Count > 0)
                {
                    this.grid4.Rows.Add(dataTable.Rows.Count);
                    this.progressBar1.Visible = true;
                    this.progressBar1.Maximum = dataTable.Rows.Count;
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        this.progressBar1.Value = i;
                        this.grid4["chequeNo4", i].Value = dataTable.Rows[i]["number"].ToString();
                        this.grid4["sarresid4", i].Value = dataTable.Rows[i]["sarresidDate"].ToString();
                        this.grid4["girandeh4", i].Value = (dataTable.Rows[i]["haFamily"] + " " + dataTable.Rows[i]["haname"] + " " + dataTable.Rows[i]["hoName"]).Trim();
                        // Every row passes the state 6 filter, so this text is set on all of them.
                        if (dataTable.Rows[i]["state"].ToString() == "6")
                        {
                            this.grid4["status4", i].Value = "چک را داده ایم";
                        }
                        this.grid4["price4", i].Value = Convert.ToDouble(dataTable.Rows[i]["price"]);
                        // Adds the same price shown in the row, so label11 equals the sum of the
                        // price4 column.
                        totalChequePrice += Convert.ToDouble(dataTable.Rows[i]["price"]);
                    }
                    // The double total goes into Tag for later arithmetic, and the money-formatted
                    // text into Text for display.
                    this.label11.Tag = totalChequePrice;
                    this.label11.Text = Public.Class1.money(totalChequePrice.ToString());
                }
                this.progressBar1.Visible = false;
                dataTable.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
