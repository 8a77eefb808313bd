/*
 * Shows a filterable report of factor body lines joined with their headers, products, depots,
 * reception records and contacts. The filter tab feeds GetInfo: calendar1 and calendar2,
 * radCheckedDropDownList1, the three ComboBoxPublic pickers, the radio buttons and tShenavar1.
 * GetInfo builds one SQL string, runs it through PublicSelectThread, fills grid1 row by row and
 * sums quantities into two totals. The toolbar then works on the filled grid: stock lookup,
 * marking rows linked in factorRH, text search, Excel export, and editing the per-user column set
 * that SetVisibleCols applies. The later actions rely on the column names and on the Tag values
 * GetInfo stores in the product and rhCode cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PanelEx = DevComponents.DotNetBar.PanelEx;

namespace Reports.SelleTra
{
    /// <summary>
    /// The form has no state of its own beyond its controls; every action reads its inputs from the
    /// controls or from the rows already in grid1.
    /// </summary>
    public class RHReport1 : Form
    {
        // Fields
        private System.ComponentModel.IContainer? components = null;
        private PanelEx panelEx1;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private PanelEx panelEx5;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripButton5;
        /// <summary>
        /// Typing here hides grid rows in place. It does not query again, so it only filters what
        /// the last GetInfo loaded.
        /// </summary>
        private ToolStripTextBox searchBox;
        private ToolStripSeparator toolStripButton8;
        private Label label33;
        private Label label4;
        /// <summary>
        /// Upper bound of the date range; GetInfo compares the text from GetDate against
        /// factorHeader.date.
        /// </summary>
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label3;
        /// <summary>
        /// Lower bound of the date range, used with calendar2 in the same where clause.
        /// </summary>
        private WindowsFormsControlLibrary1.Calendar calendar1;
        /// <summary>
        /// GetInfo reads the two items by index, so their order in InitializeComponent decides
        /// which factorType values each item adds to the filter.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Filled only by GetInfo; the other handlers address its cells by column name and by row
        /// index.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Shown around each long loop and hidden again at its end.
        /// </summary>
        private ToolStripProgressBar progressBar1;
        private Label label2;
        private Label label1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private PanelEx panelEx2;
        private PanelEx panelEx7;
        private PanelEx panelEx6;
        /// <summary>
        /// Its GetData table supplies group and pk pairs that GetInfo turns into shenavar like
        /// conditions.
        /// </summary>
        private WindowsFormsControlLibrary1.TShenavar tShenavar1;
        private Label label7;
        /// <summary>
        /// Product picker; only its ticked items become a productPK filter.
        /// </summary>
        private WindowsFormsControlLibrary1.ComboBoxPublic comboBoxPublic3;
        private Label label6;
        /// <summary>
        /// Customer picker; only its ticked items become a customerPK filter on the header.
        /// </summary>
        private WindowsFormsControlLibrary1.ComboBoxPublic comboBoxPublic2;
        private Label label5;
        /// <summary>
        /// Depot picker; only its ticked items become a depoPK filter on the body line.
        /// </summary>
        private WindowsFormsControlLibrary1.ComboBoxPublic comboBoxPublic1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private Label label10;
        private Label label11;
        private Label label8;
        private Label label9;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// Checked means only headers with active = 0; radioButton1 adds no condition at all.
        /// </summary>
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton22;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem کاردکسیککالاToolStripMenuItem;
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn factorType;
        /// <summary>
        /// Each cell's Tag holds the header pk, which toolStripButton4 matches against
        /// factorRH.rhPK.
        /// </summary>
        private DataGridViewTextBoxColumn rhCode;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn customer;
        private DataGridViewTextBoxColumn code;
        /// <summary>
        /// Each cell's Tag holds the productPK, which the stock button and the context menu convert
        /// to long.
        /// </summary>
        private DataGridViewTextBoxColumn product;
        private DataGridViewTextBoxColumn serial;
        private DataGridViewTextBoxColumn depo;
        private DataGridViewTextBoxColumn input;
        private DataGridViewTextBoxColumn output;
        private DataGridViewTextBoxColumn receptionCode;
        private DataGridViewTextBoxColumn model;
        private DataGridViewTextBoxColumn pelak;
        private DataGridViewTextBoxColumn heram;
        /// <summary>
        /// Empty until toolStripButton3 fills it from Cardex.
        /// </summary>
        private DataGridViewTextBoxColumn mojoodi;
        /// <summary>
        /// Empty until toolStripButton4 finds a linked factor for the row.
        /// </summary>
        private DataGridViewTextBoxColumn factorCode;

        // Methods
        public RHReport1()
        {
            // Builds every control and wires the handlers, so it must run before Load or any
            // handler touches a control.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the filter tab and the grid once, when the form loads; no report data is read
        /// here.
        /// </summary>
        private void RHReport1_Load(object sender, EventArgs e)
        {
            Public.Class1 tools = new();
            // Applies the shared "public" look to grid1 before SetVisibleCols, which at the end
            // may hide columns.
            tools.GridTemplate(grid1, "public");
            calendar1.HideCaptions();
            calendar2.HideCaptions();
            comboBoxPublic2.startLoadInfo("contacts");
            comboBoxPublic1.startLoadInfo("depo");
            // The product type is set before startLoadInfo so the product list loads with that
            // type in place.
            comboBoxPublic3.SetProductType("product");
            comboBoxPublic3.startLoadInfo("products");
            // Applies the saved column choice for this user before any data is shown.
            SetVisibleCols();
        }

        /// <summary>
        /// Runs the report. It clears the grid, builds one where clause from every filter control,
        /// queries, fills grid1 and the two totals, and shows the line count. Any exception goes to
        /// a message box.
        /// </summary>
        private void GetInfo()
        {
            try
            {
                ((DataGridView)grid1).Rows.Clear();
                label8.Text = string.Empty;
                label10.Text = string.Empty;
                // An empty date is replaced with a fixed bound and written back into the calendar,
                // so the query always has both limits and the user sees the value used.
                if (calendar1.GetDate() == string.Empty)
                {
                    calendar1.SetDate("1300/01/01");
                }

                if (calendar2.GetDate() == string.Empty)
                {
                    calendar2.SetDate("1450/01/01");
                }

                // Example: ticked products 5 and 9 give " and ( factorbody.productPK = 5 or
                // factorbody.productPK = 9) ". With nothing ticked the string stays empty and
                // every product passes.
                string productFilter = string.Empty;
                // The list is read only when the picker reports a ticked item, and the clause is
                // added only when that list is non-empty.
                if (comboBoxPublic3.GridHasTik())
                {
                    List<long> productList = [];
                    productList = comboBoxPublic3.GetSelectedItems();
                    if (productList.Count > 0)
                    {
                        productFilter = " and (";
                        for (int i = 0; i < productList.Count; i++)
                        {
                            if (i == 0)
                            {
                                productFilter = productFilter + " factorbody.productPK = " + productList[i];
                            }
                            else
                            {
                                productFilter = productFilter + " or factorbody.productPK = " + productList[i];
                            }
                        }

                        productFilter += ") ";
                    }
                }

                // Same shape as the product filter, ORing depoPK values of the body line.
                string depoFilter = string.Empty;
                if (comboBoxPublic1.GridHasTik())
                {
                    List<long> depoList = [];
                    depoList = comboBoxPublic1.GetSelectedItems();
                    if (depoList.Count > 0)
                    {
                        depoFilter = " and (";
                        for (int i = 0; i < depoList.Count; i++)
                        {
                            if (i == 0)
                            {
                                depoFilter = depoFilter + " factorbody.depoPK = " + depoList[i];
                            }
                            else
                            {
                                depoFilter = depoFilter + " or factorbody.depoPK = " + depoList[i];
                            }
                        }

                        depoFilter += ") ";
                    }
                }

                // Same shape again, but on factorHeader.customerPK, so it limits whole documents
                // and not single lines.
                string customerFilter = string.Empty;
                if (comboBoxPublic2.GridHasTik())
                {
                    List<long> customerList = [];
                    customerList = comboBoxPublic2.GetSelectedItems();
                    if (customerList.Count > 0)
                    {
                        customerFilter = " and (";
                        for (int i = 0; i < customerList.Count; i++)
                        {
                            if (i == 0)
                            {
                                customerFilter = customerFilter + " factorHeader.customerPK = " + customerList[i];
                            }
                            else
                            {
                                customerFilter = customerFilter + " or factorHeader.customerPK = " + customerList[i];
                            }
                        }

                        customerFilter += ") ";
                    }
                }

                // Item 0 adds the 'resid' type and item 1 adds both 'havaleh' types. With both
                // checked the result is " and (... = 'resid' or ... = 'havaleh' or ... =
                // 'havalehcarfix') ". With neither checked no condition is added and every type is
                // returned.
                string typeFilter = string.Empty;
                if (radCheckedDropDownList1.Items[0].Checked)
                {
                    typeFilter = " and (factorHeader.factorType = 'resid'";
                }

                if (radCheckedDropDownList1.Items[1].Checked)
                {
                    if (typeFilter == string.Empty)
                    {
                        typeFilter = " and (factorHeader.factorType = 'havaleh' or factorHeader.factorType = 'havalehcarfix'";
                    }
                    else
                    {
                        typeFilter += " or factorHeader.factorType = 'havaleh' or factorHeader.factorType = 'havalehcarfix'";
                    }
                }

                // The closing parenthesis is added only when one of the two items opened the
                // group.
                if (typeFilter != string.Empty)
                {
                    typeFilter += ") ";
                }

                // The radio buttons are exclusive, so at most one of these two assignments
                // applies. When radioButton1 is checked, activeFilter stays empty.
                string activeFilter = string.Empty;
                if (radioButton2.Checked)
                {
                    activeFilter = " and factorHeader.active = 1";
                }

                if (radioButton3.Checked)
                {
                    activeFilter = " and factorHeader.active = 0";
                }

                // Unlike the pickers, these rows are joined with and, so a line must match every
                // chosen pair. A row with group G and pk 7 adds shenavar like('%G^7^%').
                DataTable shenavarTable = new();
                shenavarTable = tShenavar1.GetData();
                string shenavarFilter = string.Empty;
                if (shenavarTable.Rows.Count > 0)
                {
                    shenavarFilter = " and (";
                    for (int i = 0; i < shenavarTable.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            shenavarFilter = shenavarFilter + " shenavar like('%" + shenavarTable.Rows[i]["group"] + "^" + shenavarTable.Rows[i]["pk"] + "^%')";
                        }
                        else
                        {
                            shenavarFilter = shenavarFilter + " and shenavar like('%" + shenavarTable.Rows[i]["group"] + "^" + shenavarTable.Rows[i]["pk"] + "^%')";
                        }
                    }

                    shenavarFilter += ") ";
                }

                DataTable result = new();
                Public.DBManagement.MainAction action = new();
                // The inner join gives one result row per body line. The left joins keep lines
                // whose product, depot, reception or contact is missing. The trailing * appends
                // every joined column, which is where factorType and quantity come from. Dates are
                // compared as text, and rows are limited to the current fpCode and ordered by
                // date.
                result = action.PublicSelectThread("select products.pk as productPK,factorHeader.pk as rhPK,factorHeader.code as rhCode,CarReception.heramNo,contacts.haname,contacts.honame,contacts.hafamily,CarReception.pelakIran,CarReception.pelakSayer,CarModel.description as modelName,CarBrand.description as brandName,factorHeader.date as rhDate ,factorHeader.time as rhTime, CarReception.pcode as receptionCode,products.code as productCode, products.name as productName,products.serialNo ,depo.name as depoName,* from factorHeader inner join factorbody on factorHeader.pk = factorbody.headerCode left join products on factorbody.productPK = products.pk left join depo on factorbody.depoPK = depo.pk left join CarReception on CarReception.pk = factorHeader.relatedfactor left join carBrand on CarReception.brandPK = carBrand.pk left join carModel on CarReception.modelPk = carModel.PK left join contacts on contacts.pk = factorHeader.customerPK where factorHeader.date >= '" + calendar1.GetDate() + "' and factorHeader.date <= '" + calendar2.GetDate() + "' " + typeFilter + productFilter + depoFilter + customerFilter + activeFilter + shenavarFilter + " and factorHeader.fpCode = " + Public.PublicVars.fpCode + " order by factorHeader.date", Public.PublicVars.publicConString);
                if (result.Rows.Count > 0)
                {
                    double inputSum = 0.0;
                    double outputSum = 0.0;
                    // The bar's maximum is the row count; inside the loop Value goes from 0 to
                    // Count - 1.
                    progressBar1.Maximum = result.Rows.Count;
                    progressBar1.Visible = true;
                    ((DataGridView)grid1).Rows.Add(result.Rows.Count);
                    for (int row = 0; row < result.Rows.Count; row++)
                    {
                        // Besides the visible text, the product cell keeps productPK and the
                        // rhCode cell keeps the header pk in their Tag, for the later toolbar
                        // actions.
                        progressBar1.Value = row;
                        ((DataGridView)grid1)["code", row].Value = result.Rows[row]["productCode"];
                        ((DataGridView)grid1)["product", row].Value = result.Rows[row]["productName"];
                        ((DataGridView)grid1)["product", row].Tag = result.Rows[row]["productPK"];
                        ((DataGridView)grid1)["serial", row].Value = result.Rows[row]["serialNo"];
                        ((DataGridView)grid1)["depo", row].Value = result.Rows[row]["depoName"];
                        ((DataGridView)grid1)["receptionCode", row].Value = result.Rows[row]["receptionCode"];
                        ((DataGridView)grid1)["date", row].Value = result.Rows[row]["rhDate"]?.ToString() + " " + result.Rows[row]["rhTime"];
                        ((DataGridView)grid1)["model", row].Value = result.Rows[row]["brandName"]?.ToString() + " " + result.Rows[row]["modelName"];
                        ((DataGridView)grid1)["pelak", row].Value = (result.Rows[row]["pelakIran"]?.ToString() + " " + result.Rows[row]["pelakSayer"]).Trim();
                        ((DataGridView)grid1)["customer", row].Value = (result.Rows[row]["haname"]?.ToString() + " " + result.Rows[row]["haFamily"] + " " + result.Rows[row]["honame"]).Trim();
                        ((DataGridView)grid1)["heram", row].Value = result.Rows[row]["heramNo"];
                        ((DataGridView)grid1)["rhCode", row].Value = result.Rows[row]["rhCode"];
                        ((DataGridView)grid1)["rhCode", row].Tag = result.Rows[row]["rhpk"];
                        // Only 'resid' lines count as input. Every other type, including both
                        // 'havaleh' types, goes to the output column and outputSum. Each line
                        // fills just one of the two columns.
                        if (result.Rows[row]["factorType"].ToString() == "resid")
                        {
                            ((DataGridView)grid1)["input", row].Value = result.Rows[row]["quantity"];
                            inputSum += Convert.ToDouble(result.Rows[row]["quantity"]);
                            ((DataGridView)grid1)["factorType", row].Value = "رسید";
                        }
                        else
                        {
                            ((DataGridView)grid1)["output", row].Value = result.Rows[row]["quantity"];
                            outputSum += Convert.ToDouble(result.Rows[row]["quantity"]);
                            ((DataGridView)grid1)["factorType", row].Value = "حواله";
                        }
                    }

                    // Both sums are formatted through Class1.money as text, so the labels show
                    // formatted numbers rather than raw doubles.
                    label8.Text = Public.Class1.money(inputSum.ToString());
                    label10.Text = Public.Class1.money(outputSum.ToString());
                }

                // Set whether or not the query returned rows, so an empty report shows 0.
                label2.Text = ((DataGridView)grid1).Rows.Count.ToString();
                progressBar1.Visible = false;
                result.Dispose();
            }

            catch (Exception ex)
            {
                // Any failure while building, querying or filling is reported only by its message;
                // rows already written stay in the grid.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Switches to the result tab first, so the grid is visible while it fills.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.Tabs["tabItem2"];
            GetInfo();
        }

        /// <summary>
        /// Exports grid1 through the shared helper.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// A live filter over rows already loaded. An empty box shows every row again; otherwise a
        /// row stays visible when its code, serial, customer or product text contains the trimmed
        /// search text.
        /// </summary>
        private void searchBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (searchBox.Text == string.Empty)
                {
                    for (int i = 0; i < ((DataGridView)grid1).Rows.Count; i++)
                    {
                        ((DataGridView)grid1).Rows[i].Visible = true;
                    }
                }
                else
                {
                    // The else branch guarantees at least one character. When the last character
                    // typed is the first letter, every occurrence is replaced with the second and
                    // the caret moves to the end. Setting Text raises this handler again, but then
                    // the last character no longer matches, so it runs only twice.
                    if (searchBox.Text.Substring(searchBox.Text.Length - 1, 1) == "ی")
                    {
                        searchBox.Text = searchBox.Text.Replace("ی", "ي");
                        searchBox.Select(searchBox.Text.Length, 1);
                    }

                    // Contains is an ordinal, case-sensitive match, and all four columns are tried
                    // for each row.
                    for (int i = 0; i < ((DataGridView)grid1).Rows.Count; i++)
                    {
                        if ((((DataGridView)grid1)["code", i].Value.ToString().Contains(searchBox.Text.Trim()) || ((DataGridView)grid1)["serial", i].Value.ToString().Contains(searchBox.Text.Trim()) || ((DataGridView)grid1)["customer", i].Value.ToString().Contains(searchBox.Text.Trim())) || ((DataGridView)grid1)["product", i].Value.ToString().Contains(searchBox.Text.Trim()))
                        {
                            ((DataGridView)grid1).Rows[i].Visible = true;
                        }
                        else
                        {
                            ((DataGridView)grid1).Rows[i].Visible = false;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Yellow while the box has focus, white again in searchBox_Leave.
        /// </summary>
        private void searchBox_Enter(object sender, EventArgs e)
        {
            searchBox.BackColor = System.Drawing.Color.Yellow;
        }

        private void searchBox_Leave(object sender, EventArgs e)
        {
            searchBox.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Fills mojoodi for each grid row from CardexQuickNoDepo. It passes the product Tag, a
        /// fixed start date and the row's own date cell text as the end. The stock is therefore as
        /// of that line's document time, across all depots.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            _ = new Public.Class1();
            progressBar1.Visible = true;
            progressBar1.Maximum = ((DataGridView)grid1).Rows.Count;
            for (int i = 0; i < ((DataGridView)grid1).Rows.Count; i++)
            {
                // Depends on GetInfo having set the product Tag and the date cell for every row.
                progressBar1.Value = i;
                ((DataGridView)grid1)["mojoodi", i].Value = Cardex.Cardex.CardexQuickNoDepo(Convert.ToInt64(((DataGridView)grid1)["product", i].Tag), "1300/01/01", ((DataGridView)grid1)["date", i].Value.ToString(), Public.PublicVars.fpCode);
            }

            progressBar1.Visible = false;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees each key first. Every key
        /// code is forwarded to MainForm.CallHotWideKey, and Escape also closes the form.
        /// </summary>
        private void RHReport1_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Marks lines whose document is linked to a factor. Every row is reset to white, all
        /// factorRH links for this fpCode are read, and each link is compared with the rhCode Tag
        /// of every row. Matches get the factor code and a light green background.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < ((DataGridView)grid1).Rows.Count; i++)
                {
                    ((DataGridView)grid1).Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }

                DataTable factors = new();
                Public.DBManagement.MainAction action = new();
                factors = action.PublicSelectThread("select factorHeader.code,factorHeader.pk,factorRH.rhPK from factorHeader inner join factorRH on factorRH.factorPK = factorHeader.pk where factorHeader.fpcode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                if (factors.Rows.Count > 0)
                {
                    progressBar1.Visible = true;
                    progressBar1.Maximum = factors.Rows.Count;
                    for (int i = 0; i < factors.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        // The cost is links × rows. If two links share one rhPK, the later link's
                        // code overwrites the earlier one in factorCode.
                        for (int j = 0; j < ((DataGridView)grid1).Rows.Count; j++)
                        {
                            if (((DataGridView)grid1)["rhCode", j].Tag.ToString() == factors.Rows[i]["rhPK"].ToString())
                            {
                                ((DataGridView)grid1)["factorCode", j].Value = factors.Rows[i]["code"].ToString();
                                ((DataGridView)grid1).Rows[j].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                            }
                        }
                    }

                    // Hidden only inside this branch, because the bar was only shown here.
                    progressBar1.Visible = false;
                }

                factors.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns to the filter tab without clearing the current result.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.Tabs["tabItem1"];
        }

        /// <summary>
        /// Passes every column name and header, in grid order, to ColsVisible under the source key
        /// "RHReport1", then reapplies the saved choice. The key must stay equal to the one
        /// SetVisibleCols queries.
        /// </summary>
        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            List<string> names = [];
            List<string> headers = [];

            int i = 0;
            while (i < ((DataGridView)grid1).Columns.Count)
            {
                names.Add(((DataGridView)grid1).Columns[i].Name);
                headers.Add(((DataGridView)grid1).Columns[i].HeaderText);
                i++;
            }

            Public.ColsVisible colsForm = new("RHReport1", headers, names);
            colsForm.ShowDialog();
            colsForm.Dispose();
            SetVisibleCols();
        }

        /// <summary>
        /// Reads this user's saved columns for "RHReport1" and the current fpCode. With no saved
        /// rows the designer visibility is kept. Otherwise every column is hidden and each saved
        /// name shows the first column whose name matches, ignoring case. Names with no match are
        /// skipped.
        /// </summary>
        private void SetVisibleCols()
        {
            DataTable table = new();
            table = Public.DBManagement.MainAction.PublicSelect("select * from colsVisible where userPK = " + Public.PublicVars.userPK + " and source = 'RHReport1' and fpCode = " + Public.PublicVars.fpCode);
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < ((DataGridView)grid1).Columns.Count; i++)
                {
                    ((DataGridView)grid1).Columns[i].Visible = false;
                }

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    for (int j = 0; j < ((DataGridView)grid1).Columns.Count; j++)
                    {
                        if (table.Rows[i]["colName"].ToString().ToLower() == ((DataGridView)grid1).Columns[j].Name.ToLower())
                        {
                            ((DataGridView)grid1).Columns[j].Visible = true;
                            break;
                        }
                    }
                }
            }

            table.Dispose();
        }

        /// <summary>
        /// Opens the single-product Cardex for the product in the current cell's row, over a wide
        /// fixed date range with an empty list and table. Any exception, such as having no current
        /// cell, is swallowed.
        /// </summary>
        private void کاردکسیککالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList list = [];
                DataTable table = new();
                CardexOneProductGrid cardexForm = new(Convert.ToInt64(((DataGridView)grid1)["product", ((DataGridView)grid1).CurrentCell.RowIndex].Tag), "1300/01/01 00:00:00", "1450/01/01 23:59:59", list, true, table, true);
                cardexForm.ShowDialog();
                cardexForm.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Standard pattern: the components container is disposed only on an explicit Dispose, then
        /// the base form cleans up the controls.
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
        /// Layout and wiring. The type list gets item 0 tagged resid and item 1 tagged havaleh,
        /// both checked, matching the index order GetInfo reads. radioButton1 starts checked. grid1
        /// gets its seventeen named columns and the context menu. Load and KeyDown are hooked here,
        /// and KeyPreview is turned on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new(typeof(RHReport1));
            Telerik.WinControls.UI.RadCheckedListDataItem radCheckedListDataItem1 = new();
            Telerik.WinControls.UI.RadCheckedListDataItem radCheckedListDataItem2 = new();
            DataGridViewCellStyle dataGridViewCellStyle1 = new();
            DataGridViewCellStyle dataGridViewCellStyle2 = new();
            DataGridViewCellStyle dataGridViewCellStyle3 = new();
            DataGridViewCellStyle dataGridViewCellStyle4 = new();
            DataGridViewCellStyle dataGridViewCellStyle5 = new();
            DataGridViewCellStyle dataGridViewCellStyle6 = new();
            DataGridViewCellStyle dataGridViewCellStyle7 = new();
            DataGridViewCellStyle dataGridViewCellStyle8 = new();
            DataGridViewCellStyle dataGridViewCellStyle9 = new();
            DataGridViewCellStyle dataGridViewCellStyle10 = new();
            DataGridViewCellStyle dataGridViewCellStyle11 = new();
            DataGridViewCellStyle dataGridViewCellStyle12 = new();
            DataGridViewCellStyle dataGridViewCellStyle13 = new();
            DataGridViewCellStyle dataGridViewCellStyle14 = new();
            DataGridViewCellStyle dataGridViewCellStyle15 = new();
            DataGridViewCellStyle dataGridViewCellStyle16 = new();
            DataGridViewCellStyle dataGridViewCellStyle17 = new();
            DataGridViewCellStyle dataGridViewCellStyle18 = new();
            DataGridViewCellStyle dataGridViewCellStyle19 = new();
            panelEx1 = new PanelEx();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton5 = new ToolStripLabel();
            searchBox = new ToolStripTextBox();
            toolStripButton8 = new ToolStripSeparator();
            toolStripButton3 = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripButton4 = new ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton22 = new ToolStripButton();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            label4 = new Label();
            calendar2 = new WindowsFormsControlLibrary1.Calendar();
            label3 = new Label();
            calendar1 = new WindowsFormsControlLibrary1.Calendar();
            radCheckedDropDownList1 = new Telerik.WinControls.UI.RadCheckedDropDownList();
            label33 = new Label();
            panelEx3 = new PanelEx();
            statusStrip1 = new StatusStrip();
            progressBar1 = new ToolStripProgressBar();
            panelEx4 = new PanelEx();
            label10 = new Label();
            label11 = new Label();
            label8 = new Label();
            label9 = new Label();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            label2 = new Label();
            label1 = new Label();
            panelEx5 = new PanelEx();
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            factorType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rhCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            depo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            input = new System.Windows.Forms.DataGridViewTextBoxColumn();
            output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            receptionCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pelak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            heram = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mojoodi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            factorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            کاردکسیککالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tabControl1 = new DevComponents.DotNetBar.TabControl();
            tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            tabItem2 = new DevComponents.DotNetBar.TabItem(components);
            tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            panelEx2 = new PanelEx();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            radioButton3 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            radioButton1 = new System.Windows.Forms.RadioButton();
            label7 = new Label();
            comboBoxPublic3 = new WindowsFormsControlLibrary1.ComboBoxPublic();
            label6 = new Label();
            comboBoxPublic2 = new WindowsFormsControlLibrary1.ComboBoxPublic();
            label5 = new Label();
            comboBoxPublic1 = new WindowsFormsControlLibrary1.ComboBoxPublic();
            panelEx7 = new PanelEx();
            tShenavar1 = new WindowsFormsControlLibrary1.TShenavar();
            panelEx6 = new PanelEx();
            tabItem1 = new DevComponents.DotNetBar.TabItem(components);
            panelEx1.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radCheckedDropDownList1)).BeginInit();
            panelEx3.SuspendLayout();
            statusStrip1.SuspendLayout();
            panelEx4.SuspendLayout();
            panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grid1)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tabControl1)).BeginInit();
            tabControl1.SuspendLayout();
            tabControlPanel2.SuspendLayout();
            tabControlPanel1.SuspendLayout();
            panelEx2.SuspendLayout();
            groupPanel1.SuspendLayout();
            panelEx7.SuspendLayout();
            panelEx6.SuspendLayout();
            SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(toolStrip1);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Dock = DockStyle.Top;
            panelEx1.Location = new System.Drawing.Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(1008, 53);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 0;
            panelEx1.Text = "panelEx1";
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(22, 22);
            toolStrip1.Items.AddRange([toolStripButton1, toolStripSeparator2, toolStripButton2, toolStripSeparator1, toolStripButton5, searchBox, toolStripButton8, toolStripButton3, toolStripSeparator3, toolStripButton4, toolStripSeparator4, toolStripButton22]);
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new System.Drawing.Size(1008, 53);
            toolStrip1.TabIndex = 49;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton1.ForeColor = System.Drawing.Color.Black;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(37, 50);
            toolStripButton1.Text = "چاپ";
            toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton1.ToolTipText = "Ctrl + E";
            toolStripButton1.Visible = false;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 53);
            toolStripSeparator2.Visible = false;
            // 
            // toolStripButton2
            // 
            toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton2.ForeColor = System.Drawing.Color.Black;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(43, 50);
            toolStripButton2.Text = "اکسل";
            toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton2.ToolTipText = "Ctrl + E";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 53);
            // 
            // toolStripButton5
            // 
            toolStripButton5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton5.ForeColor = System.Drawing.Color.Black;
            toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new System.Drawing.Size(67, 50);
            toolStripButton5.Text = "جستجو";
            // 
            // searchBox
            // 
            searchBox.BackColor = System.Drawing.Color.White;
            searchBox.BorderStyle = BorderStyle.FixedSingle;
            searchBox.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            searchBox.Name = "searchBox";
            searchBox.Size = new System.Drawing.Size(120, 53);
            searchBox.Enter += searchBox_Enter;
            searchBox.Leave += searchBox_Leave;
            searchBox.TextChanged += searchBox_TextChanged;
            // 
            // toolStripButton8
            // 
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new System.Drawing.Size(6, 53);
            toolStripButton8.Visible = false;
            // 
            // toolStripButton3
            // 
            toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton3.ForeColor = System.Drawing.Color.Black;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(57, 50);
            toolStripButton3.Text = "موجودی";
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.ToolTipText = "Ctrl + E";
            toolStripButton3.Click += toolStripButton3_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 53);
            // 
            // toolStripButton4
            // 
            toolStripButton4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton4.ForeColor = System.Drawing.Color.Black;
            toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(209, 50);
            toolStripButton4.Text = "رسید و حواله هایی که فاکتور شده اند";
            toolStripButton4.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton4.ToolTipText = "Ctrl + E";
            toolStripButton4.Click += toolStripButton4_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 53);
            // 
            // toolStripButton22
            // 
            toolStripButton22.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton22.ForeColor = System.Drawing.Color.Black;
            toolStripButton22.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton22.Image")));
            toolStripButton22.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton22.Name = "toolStripButton22";
            toolStripButton22.Size = new System.Drawing.Size(89, 50);
            toolStripButton22.Text = "ستونهای جدول";
            toolStripButton22.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton22.Click += toolStripButton22_Click;
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            buttonX2.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonX2.ImageFixedSize = new System.Drawing.Size(18, 20);
            buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonX2.ImageTextSpacing = 10;
            buttonX2.Location = new System.Drawing.Point(11, 4);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(96, 28);
            buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            buttonX2.TabIndex = 149;
            buttonX2.Text = "مشاهده";
            buttonX2.Tooltip = "مشاهده";
            buttonX2.Click += buttonX2_Click;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label4.Location = new System.Drawing.Point(688, 46);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(51, 24);
            label4.TabIndex = 148;
            label4.Text = "تا تاریخ";
            // 
            // calendar2
            // 
            calendar2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            calendar2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            calendar2.BackColor = System.Drawing.Color.Transparent;
            calendar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            calendar2.Location = new System.Drawing.Point(530, 24);
            calendar2.Margin = new Padding(5, 6, 5, 6);
            calendar2.Name = "calendar2";
            calendar2.Size = new System.Drawing.Size(156, 46);
            calendar2.TabIndex = 146;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label3.Location = new System.Drawing.Point(924, 46);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(52, 24);
            label3.TabIndex = 147;
            label3.Text = "از تاریخ";
            // 
            // calendar1
            // 
            calendar1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            calendar1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            calendar1.BackColor = System.Drawing.Color.Transparent;
            calendar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            calendar1.Location = new System.Drawing.Point(764, 24);
            calendar1.Margin = new Padding(5, 6, 5, 6);
            calendar1.Name = "calendar1";
            calendar1.Size = new System.Drawing.Size(155, 46);
            calendar1.TabIndex = 145;
            // 
            // radCheckedDropDownList1
            // 
            radCheckedDropDownList1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            radCheckedDropDownList1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            radCheckedListDataItem1.Checked = true;
            radCheckedListDataItem1.Font = null;
            radCheckedListDataItem1.Tag = "resid";
            radCheckedListDataItem1.Text = "رسید";
            radCheckedListDataItem2.Checked = true;
            radCheckedListDataItem2.Font = null;
            radCheckedListDataItem2.Tag = "havaleh";
            radCheckedListDataItem2.Text = "حواله";
            radCheckedDropDownList1.Items.Add(radCheckedListDataItem1);
            radCheckedDropDownList1.Items.Add(radCheckedListDataItem2);
            radCheckedDropDownList1.Location = new System.Drawing.Point(651, 99);
            radCheckedDropDownList1.Name = "radCheckedDropDownList1";
            radCheckedDropDownList1.RightToLeft = RightToLeft.Yes;
            radCheckedDropDownList1.Size = new System.Drawing.Size(268, 20);
            radCheckedDropDownList1.TabIndex = 144;
            radCheckedDropDownList1.Text = "رسید;حواله;";
            // 
            // label33
            // 
            label33.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label33.BackColor = System.Drawing.Color.Transparent;
            label33.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label33.Location = new System.Drawing.Point(925, 95);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(56, 29);
            label33.TabIndex = 143;
            label33.Text = "نوع سند";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx3
            // 
            panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx3.Controls.Add(statusStrip1);
            panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx3.Dock = DockStyle.Bottom;
            panelEx3.Location = new System.Drawing.Point(0, 640);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new System.Drawing.Size(1008, 21);
            panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx3.Style.GradientAngle = 90;
            panelEx3.TabIndex = 8;
            panelEx3.Text = "panelEx3";
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Dock = DockStyle.Fill;
            statusStrip1.Items.AddRange([progressBar1]);
            statusStrip1.Location = new System.Drawing.Point(0, 0);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1008, 21);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(200, 15);
            progressBar1.Visible = false;
            // 
            // panelEx4
            // 
            panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx4.Controls.Add(label10);
            panelEx4.Controls.Add(label11);
            panelEx4.Controls.Add(label8);
            panelEx4.Controls.Add(label9);
            panelEx4.Controls.Add(buttonX1);
            panelEx4.Controls.Add(label2);
            panelEx4.Controls.Add(label1);
            panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx4.Dock = DockStyle.Bottom;
            panelEx4.Location = new System.Drawing.Point(0, 511);
            panelEx4.Name = "panelEx4";
            panelEx4.Size = new System.Drawing.Size(1006, 41);
            panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(222, 234, 255);
            panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx4.Style.GradientAngle = 90;
            panelEx4.TabIndex = 12;
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.BorderStyle = BorderStyle.FixedSingle;
            label10.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label10.Location = new System.Drawing.Point(252, 10);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(95, 24);
            label10.TabIndex = 154;
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label11.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label11.Location = new System.Drawing.Point(353, 10);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(107, 24);
            label11.TabIndex = 153;
            label11.Text = "جمع تعداد خروجی";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label8.Location = new System.Drawing.Point(480, 10);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(95, 24);
            label8.TabIndex = 152;
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label9.Location = new System.Drawing.Point(581, 10);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(107, 24);
            label9.TabIndex = 151;
            label9.Text = "جمع تعداد ورودی";
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            buttonX1.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonX1.ImageFixedSize = new System.Drawing.Size(18, 20);
            buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonX1.ImageTextSpacing = 10;
            buttonX1.Location = new System.Drawing.Point(899, 6);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(96, 28);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            buttonX1.TabIndex = 150;
            buttonX1.Text = "فیلتر ها";
            buttonX1.Tooltip = "مشاهده";
            buttonX1.Click += buttonX1_Click;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(716, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(95, 24);
            label2.TabIndex = 14;
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(817, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 24);
            label1.TabIndex = 13;
            label1.Text = "تعداد خط";
            // 
            // panelEx5
            // 
            panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx5.Controls.Add(grid1);
            panelEx5.Controls.Add(panelEx4);
            panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx5.Dock = DockStyle.Fill;
            panelEx5.Location = new System.Drawing.Point(1, 1);
            panelEx5.Name = "panelEx5";
            panelEx5.Size = new System.Drawing.Size(1006, 552);
            panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx5.Style.GradientAngle = 90;
            panelEx5.TabIndex = 16;
            panelEx5.Text = "panelEx5";
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange([tik, factorType, rhCode, date, customer, code, product, serial, depo, input, output, receptionCode, model, pelak, heram, mojoodi, factorCode]);
            grid1.ContextMenuStrip = contextMenuStrip1;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle12;
            grid1.Dock = DockStyle.Fill;
            grid1.EnableHeadersVisualStyles = false;
            grid1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            grid1.Location = new System.Drawing.Point(0, 0);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            grid1.RowHeadersVisible = false;
            grid1.Size = new System.Drawing.Size(1006, 511);
            grid1.TabIndex = 1;
            // 
            // tik
            // 
            tik.FillWeight = 0.02611914F;
            tik.HeaderText = "";
            tik.Name = "tik";
            tik.Width = 20;
            // 
            // factorType
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            factorType.DefaultCellStyle = dataGridViewCellStyle2;
            factorType.FillWeight = 0.2401458F;
            factorType.HeaderText = "نوع سند";
            factorType.Name = "factorType";
            factorType.ReadOnly = true;
            // 
            // rhCode
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            rhCode.DefaultCellStyle = dataGridViewCellStyle3;
            rhCode.HeaderText = "شماره سند";
            rhCode.Name = "rhCode";
            rhCode.ReadOnly = true;
            // 
            // date
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            date.DefaultCellStyle = dataGridViewCellStyle4;
            date.HeaderText = "زمان";
            date.Name = "date";
            date.ReadOnly = true;
            // 
            // customer
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            customer.DefaultCellStyle = dataGridViewCellStyle5;
            customer.HeaderText = "مشتری";
            customer.Name = "customer";
            customer.ReadOnly = true;
            // 
            // code
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            code.DefaultCellStyle = dataGridViewCellStyle6;
            code.FillWeight = 0.4626342F;
            code.HeaderText = "کد کالا";
            code.Name = "code";
            code.ReadOnly = true;
            // 
            // product
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            product.DefaultCellStyle = dataGridViewCellStyle7;
            product.FillWeight = 3.880563F;
            product.HeaderText = "کالا";
            product.Name = "product";
            product.ReadOnly = true;
            product.Width = 250;
            // 
            // serial
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            serial.DefaultCellStyle = dataGridViewCellStyle8;
            serial.FillWeight = 7.297339F;
            serial.HeaderText = "فنی";
            serial.Name = "serial";
            serial.ReadOnly = true;
            serial.Width = 120;
            // 
            // depo
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            depo.DefaultCellStyle = dataGridViewCellStyle9;
            depo.FillWeight = 12.32522F;
            depo.HeaderText = "انبار";
            depo.Name = "depo";
            depo.ReadOnly = true;
            // 
            // input
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            input.DefaultCellStyle = dataGridViewCellStyle10;
            input.FillWeight = 25.00656F;
            input.HeaderText = "تعداد ورودی";
            input.Name = "input";
            input.ReadOnly = true;
            // 
            // output
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            output.DefaultCellStyle = dataGridViewCellStyle11;
            output.FillWeight = 50.76143F;
            output.HeaderText = "تعداد خروجی";
            output.Name = "output";
            output.ReadOnly = true;
            // 
            // receptionCode
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            receptionCode.DefaultCellStyle = dataGridViewCellStyle14;
            receptionCode.HeaderText = "شماره پذیرش";
            receptionCode.Name = "receptionCode";
            receptionCode.ReadOnly = true;
            // 
            // model
            // 
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            model.DefaultCellStyle = dataGridViewCellStyle15;
            model.HeaderText = "مدل";
            model.Name = "model";
            model.ReadOnly = true;
            // 
            // pelak
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            pelak.DefaultCellStyle = dataGridViewCellStyle16;
            pelak.HeaderText = "پلاک";
            pelak.Name = "pelak";
            pelak.ReadOnly = true;
            // 
            // heram
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            heram.DefaultCellStyle = dataGridViewCellStyle17;
            heram.HeaderText = "شماره هرم";
            heram.Name = "heram";
            heram.ReadOnly = true;
            // 
            // mojoodi
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            mojoodi.DefaultCellStyle = dataGridViewCellStyle18;
            mojoodi.HeaderText = "موجودی";
            mojoodi.Name = "mojoodi";
            mojoodi.ReadOnly = true;
            // 
            // factorCode
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            factorCode.DefaultCellStyle = dataGridViewCellStyle19;
            factorCode.HeaderText = "شماره فاکتور";
            factorCode.Name = "factorCode";
            factorCode.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange([کاردکسیککالاToolStripMenuItem]);
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new System.Drawing.Size(164, 32);
            // 
            // کاردکسیککالاToolStripMenuItem
            // 
            کاردکسیککالاToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            کاردکسیککالاToolStripMenuItem.Name = "کاردکسیککالاToolStripMenuItem";
            کاردکسیککالاToolStripMenuItem.Size = new System.Drawing.Size(163, 28);
            کاردکسیککالاToolStripMenuItem.Text = "کاردکس یک کالا";
            کاردکسیککالاToolStripMenuItem.Click += کاردکسیککالاToolStripMenuItem_Click;
            // 
            // tabControl1
            // 
            tabControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            tabControl1.CanReorderTabs = true;
            tabControl1.Controls.Add(tabControlPanel1);
            tabControl1.Controls.Add(tabControlPanel2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tabControl1.Location = new System.Drawing.Point(0, 53);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeft = RightToLeft.Yes;
            tabControl1.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tabControl1.SelectedTabIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1008, 587);
            tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            tabControl1.TabIndex = 32;
            tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            tabControl1.Tabs.Add(tabItem1);
            tabControl1.Tabs.Add(tabItem2);
            // 
            // tabControlPanel2
            // 
            tabControlPanel2.Controls.Add(panelEx5);
            tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel2.Dock = DockStyle.Fill;
            tabControlPanel2.Location = new System.Drawing.Point(0, 33);
            tabControlPanel2.Name = "tabControlPanel2";
            tabControlPanel2.Padding = new Padding(1);
            tabControlPanel2.Size = new System.Drawing.Size(1008, 554);
            tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel2.Style.GradientAngle = 90;
            tabControlPanel2.TabIndex = 5;
            tabControlPanel2.TabItem = tabItem2;
            // 
            // tabItem2
            // 
            tabItem2.AttachedControl = tabControlPanel2;
            tabItem2.Name = "tabItem2";
            tabItem2.Text = "مشاهده گزارش";
            // 
            // tabControlPanel1
            // 
            tabControlPanel1.Controls.Add(panelEx2);
            tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel1.Dock = DockStyle.Fill;
            tabControlPanel1.Location = new System.Drawing.Point(0, 33);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new Padding(1);
            tabControlPanel1.Size = new System.Drawing.Size(1008, 554);
            tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabIndex = 1;
            tabControlPanel1.TabItem = tabItem1;
            // 
            // panelEx2
            // 
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx2.Controls.Add(groupPanel1);
            panelEx2.Controls.Add(label7);
            panelEx2.Controls.Add(comboBoxPublic3);
            panelEx2.Controls.Add(label6);
            panelEx2.Controls.Add(comboBoxPublic2);
            panelEx2.Controls.Add(label5);
            panelEx2.Controls.Add(comboBoxPublic1);
            panelEx2.Controls.Add(panelEx7);
            panelEx2.Controls.Add(panelEx6);
            panelEx2.Controls.Add(calendar2);
            panelEx2.Controls.Add(label33);
            panelEx2.Controls.Add(radCheckedDropDownList1);
            panelEx2.Controls.Add(label3);
            panelEx2.Controls.Add(calendar1);
            panelEx2.Controls.Add(label4);
            panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx2.Dock = DockStyle.Fill;
            panelEx2.Location = new System.Drawing.Point(1, 1);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(1006, 552);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(222, 234, 255);
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 150;
            // 
            // groupPanel1
            // 
            groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(radioButton3);
            groupPanel1.Controls.Add(radioButton2);
            groupPanel1.Controls.Add(radioButton1);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel1.Location = new System.Drawing.Point(651, 250);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(298, 134);
            groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 173;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.Location = new System.Drawing.Point(47, 83);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(218, 28);
            radioButton3.TabIndex = 2;
            radioButton3.Text = "غیر فعال (در فاکتورها ریالی شده اند)";
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(99, 49);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(166, 28);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "فعال (هنوز ریالی نشده اند)";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(215, 15);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(50, 28);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "همه";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label7.Location = new System.Drawing.Point(924, 187);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 29);
            label7.TabIndex = 166;
            label7.Text = "کالا";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxPublic3
            // 
            comboBoxPublic3._instance = null;
            comboBoxPublic3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBoxPublic3.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            comboBoxPublic3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            comboBoxPublic3.Location = new System.Drawing.Point(651, 188);
            comboBoxPublic3.Margin = new Padding(5, 6, 5, 6);
            comboBoxPublic3.Name = "comboBoxPublic3";
            comboBoxPublic3.Size = new System.Drawing.Size(268, 28);
            comboBoxPublic3.TabIndex = 165;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label6.Location = new System.Drawing.Point(584, 139);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(56, 29);
            label6.TabIndex = 164;
            label6.Text = "مشتری";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxPublic2
            // 
            comboBoxPublic2._instance = null;
            comboBoxPublic2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBoxPublic2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            comboBoxPublic2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            comboBoxPublic2.Location = new System.Drawing.Point(346, 139);
            comboBoxPublic2.Margin = new Padding(5, 6, 5, 6);
            comboBoxPublic2.Name = "comboBoxPublic2";
            comboBoxPublic2.Size = new System.Drawing.Size(230, 28);
            comboBoxPublic2.TabIndex = 163;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label5.Location = new System.Drawing.Point(924, 138);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(56, 29);
            label5.TabIndex = 162;
            label5.Text = "انبار";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxPublic1
            // 
            comboBoxPublic1._instance = null;
            comboBoxPublic1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBoxPublic1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            comboBoxPublic1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            comboBoxPublic1.Location = new System.Drawing.Point(651, 139);
            comboBoxPublic1.Margin = new Padding(5, 6, 5, 6);
            comboBoxPublic1.Name = "comboBoxPublic1";
            comboBoxPublic1.Size = new System.Drawing.Size(268, 28);
            comboBoxPublic1.TabIndex = 161;
            // 
            // panelEx7
            // 
            panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx7.Controls.Add(tShenavar1);
            panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx7.Dock = DockStyle.Left;
            panelEx7.Location = new System.Drawing.Point(0, 0);
            panelEx7.Name = "panelEx7";
            panelEx7.Size = new System.Drawing.Size(300, 516);
            panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx7.Style.GradientAngle = 90;
            panelEx7.TabIndex = 154;
            panelEx7.Text = "panelEx7";
            // 
            // tShenavar1
            // 
            tShenavar1.Dock = DockStyle.Fill;
            tShenavar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            tShenavar1.Location = new System.Drawing.Point(0, 0);
            tShenavar1.Margin = new Padding(5, 6, 5, 6);
            tShenavar1.Name = "tShenavar1";
            tShenavar1.Size = new System.Drawing.Size(300, 516);
            tShenavar1.TabIndex = 0;
            // 
            // panelEx6
            // 
            panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx6.Controls.Add(buttonX2);
            panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx6.Dock = DockStyle.Bottom;
            panelEx6.Location = new System.Drawing.Point(0, 516);
            panelEx6.Name = "panelEx6";
            panelEx6.Size = new System.Drawing.Size(1006, 36);
            panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx6.Style.BackColor1.Color = System.Drawing.Color.White;
            panelEx6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(222, 234, 255);
            panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx6.Style.GradientAngle = 90;
            panelEx6.TabIndex = 150;
            // 
            // tabItem1
            // 
            tabItem1.AttachedControl = tabControlPanel1;
            tabItem1.Name = "tabItem1";
            tabItem1.Text = "فیلتر های گزارش";
            // 
            // RHReport1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(1008, 661);
            Controls.Add(tabControl1);
            Controls.Add(panelEx3);
            Controls.Add(panelEx1);
            KeyPreview = true;
            Name = "RHReport1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گزارش رسید و حواله";
            Load += RHReport1_Load;
            KeyDown += RHReport1_KeyDown;
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(radCheckedDropDownList1)).EndInit();
            panelEx3.ResumeLayout(false);
            panelEx3.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panelEx4.ResumeLayout(false);
            panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grid1)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tabControl1)).EndInit();
            tabControl1.ResumeLayout(false);
            tabControlPanel2.ResumeLayout(false);
            tabControlPanel1.ResumeLayout(false);
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            panelEx7.ResumeLayout(false);
            panelEx6.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
