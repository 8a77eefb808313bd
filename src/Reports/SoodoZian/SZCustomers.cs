/*
 * Shows a purchase and sale summary per customer for the current fiscal code, with one grid row
 * for each customer that passes a report access check. When the form is shown, GetInfo reads the
 * customer keys from invoice headers. It then runs one contact query and two total queries for
 * each customer. Each total is written twice: as a raw double in the cell Tag and as a formatted
 * string in the cell Value. The footer labels then add up those Tags. The hidden pk column is the
 * shared key that every drill-down, print, export, search and last-time action reads from the
 * selected row or from each row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;

namespace Reports.SoodoZian
{
    /// <summary>
    /// A Windows Forms window. The designer code in InitializeComponent builds the controls and
    /// wires every event handler used below.
    /// </summary>
    public class SZCustomers : Form
    {
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem چهتعداداینکالارااماToolStripMenuItem;
        private ToolStripMenuItem نتToolStripMenuItem;
        private ToolStripProgressBar progressBar1;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        private ToolStripDropDownButton toolStripButton2;
        private ToolStripMenuItem چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1;
        private ToolStripMenuItem چهتعداداینکالاراامانتدادهایمToolStripMenuItem;
        /// <summary>
        /// Search box. Its text filters the grid by hiding rows whose displayed cells do not
        /// contain it.
        /// </summary>
        private TextBox textBox4;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Result grid with one row per allowed customer. Only GetInfo adds rows, since
        /// AllowUserToAddRows is false.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private Label label5;
        private Label label3;
        private Label label4;
        /// <summary>
        /// label2, label3, label4 and label6 hold the footer totals for purchase quantity, purchase
        /// amount, sale quantity and sale amount, in that order. After GetInfo, each keeps the raw
        /// sum in Tag and the formatted sum in Text.
        /// </summary>
        private Label label6;
        private ToolStripMenuItem سودیکهاینمشتریبهماToolStripMenuItem;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripButton6;
        private ToolStripButton toolStripButton7;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn tel;
        private DataGridViewTextBoxColumn buyQuantity;
        private DataGridViewTextBoxColumn buyPrice;
        private DataGridViewTextBoxColumn saleQuantity;
        private DataGridViewTextBoxColumn salePrice;
        private DataGridViewTextBoxColumn kharidLastTime;
        private DataGridViewTextBoxColumn forooshLastTime;
        /// <summary>
        /// Hidden column holding the customer key. Every drill-down and the last-time lookup read
        /// the key from here rather than from a separate list.
        /// </summary>
        private DataGridViewTextBoxColumn pk;
        private IContainer components = null;

        public SZCustomers()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the grid and the footer totals. A failing query, or a customer key with no
        /// matching contacts row (Rows[0] then throws), ends the whole method in the catch. Only
        /// the exception message is shown, and any rows already added stay in the grid.
        /// </summary>
        private void GetInfo()
        {
            try
            {
                DataTable customers = new DataTable();
                // The customer list comes from invoice headers of types 'kharid', 'cylenia' or
                // 'foroosh'. A customer with no such invoice in this fiscal code never appears.
                customers =
                    MainAction.PublicSelect(
                        "select distinct customerPK from factorHeader where (factorType = 'kharid' or factorHeader.factorType = 'cylenia' or factorType = 'foroosh') and fpCode = " +
                        PublicVars.fpCode);
                // With no customers, the progress bar is hidden and the grid and totals are left
                // as they were.
                if (customers.Rows.Count < 1)
                {
                    this.progressBar1.Visible = false;
                    return;
                }
                this.progressBar1.Visible = true;
                this.progressBar1.Maximum = customers.Rows.Count;
                this.grid1.Rows.Clear();
                Class1 class1 = new Class1();
                for (int i = 0; i < customers.Rows.Count; i++)
                {
                    // Customers whose access check does not return exactly "allow" get no row. The
                    // grid can therefore hold fewer rows than the progress maximum, and the
                    // progress value only moves for allowed customers.
                    if (class1.DetermineAccessCustomers(Convert.ToInt64(customers.Rows[i]["customerPK"]), "report") ==
                        "allow")
                    {
                        // The new row is always the last one, so every cell write below addresses
                        // it with Rows.Count - 1.
                        this.grid1.Rows.Add();
                        DataTable contactRow = new DataTable();
                        contactRow =
                            MainAction.PublicSelect(
                                "select distinct haname,hafamily,honame,HAHomeTel,HAMobile,HAWorkTel,HOMainOfficeeTel from contacts where pk = " +
                                customers.Rows[i]["customerPK"] + " and fpCode = " + PublicVars.fpCode);
                        this.progressBar1.Value = i;
                        DataTable kharidTotals = new DataTable();
                        kharidTotals =
                            MainAction.PublicSelect(
                                "select sum(quantity) as buyQuantity,sum(totalPrice3) as buyPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.factorType = 'kharid' and factorHeader.customerPK = " +
                                customers.Rows[i]["customerPK"] + " and factorHeader.fpCode = " + PublicVars.fpCode);
                        DataTable forooshTotals = new DataTable();
                        // The sale totals count only products of type 1 or 4, on 'foroosh' and
                        // 'cylenia' invoices, so sale and purchase figures are not filtered alike.
                        forooshTotals =
                            MainAction.PublicSelect(
                                "select sum(quantity) as saleQuantity,sum(totalPrice3) as salePrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode  inner join products on factorBody.productPK = products.pk where (products.type = 1 or products.type = 4) and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia') and factorHeader.customerPK = " +
                                customers.Rows[i]["customerPK"] + " and factorHeader.fpCode = " + PublicVars.fpCode);
                        // Each total falls back to 0 when its query returns no row or a NULL sum.
                        // SUM gives NULL when the customer has no matching invoice lines.
                        double kharidQuantity;
                        double kharidPrice;
                        double forooshQuantity;
                        double forooshPrice = 0.0;
                        if (kharidTotals.Rows.Count < 1)
                        {
                            kharidQuantity = 0;
                            kharidPrice = 0;
                        }
                        else
                        {
                            if (kharidTotals.Rows[0]["buyQuantity"] == DBNull.Value)
                            {
                                kharidQuantity = 0;
                            }
                            else
                            {
                                kharidQuantity = Convert.ToDouble(kharidTotals.Rows[0]["buyQuantity"]);
                            }
                            if (kharidTotals.Rows[0]["buyPrice"] == DBNull.Value)
                            {
                                kharidPrice = 0;
                            }
                            else
                            {
                                kharidPrice = Convert.ToDouble(kharidTotals.Rows[0]["buyPrice"]);
                            }
                        }
                        if (forooshTotals.Rows.Count < 1)
                        {
                            forooshQuantity = 0;
                            forooshPrice = 0.0;
                        }
                        else
                        {
                            if (forooshTotals.Rows[0]["saleQuantity"] == DBNull.Value)
                            {
                                forooshQuantity = 0;
                            }
                            else
                            {
                                forooshQuantity = Convert.ToDouble(forooshTotals.Rows[0]["saleQuantity"]);
                            }
                            if (forooshTotals.Rows[0]["salePrice"] == DBNull.Value)
                            {
                                forooshPrice = 0.0;
                            }
                            else
                            {
                                forooshPrice = Convert.ToDouble(forooshTotals.Rows[0]["salePrice"]);
                            }
                        }
                        // Name parts and phone parts are each joined with spaces and then trimmed.
                        // A NULL part becomes an empty string in the concatenation, so inner
                        // double spaces can remain: name "A", NULL family and office "B" give "A
                        // B".
                        this.grid1["pk", this.grid1.Rows.Count - 1].Value = customers.Rows[i]["customerPK"];
                        this.grid1["name", this.grid1.Rows.Count - 1].Value = (contactRow.Rows[0]["haname"] + " " + contactRow.Rows[0]["hafamily"] + " " + contactRow.Rows[0]["honame"]).Trim();
                        this.grid1["tel", this.grid1.Rows.Count - 1].Value = (contactRow.Rows[0]["HAMobile"] + " " + contactRow.Rows[0]["HOMainOfficeeTel"] + " " + contactRow.Rows[0]["HAHomeTel"] + " " + contactRow.Rows[0]["HAWorkTel"]).Trim();
                        // Tag keeps the raw double and Value the formatted text. The footer loop
                        // sums the Tags, so it never parses formatted strings. For example, a
                        // purchase quantity of 12.5 is stored as Tag 12.5 whatever text
                        // Class1.money returns.
                        this.grid1["buyQuantity", this.grid1.Rows.Count - 1].Tag = kharidQuantity;
                        this.grid1["buyQuantity", this.grid1.Rows.Count - 1].Value = Class1.money(kharidQuantity.ToString());
                        this.grid1["buyPrice", this.grid1.Rows.Count - 1].Tag = kharidPrice;
                        this.grid1["buyPrice", this.grid1.Rows.Count - 1].Value = Class1.money(kharidPrice.ToString());
                        this.grid1["saleQuantity", this.grid1.Rows.Count - 1].Tag = forooshQuantity;
                        this.grid1["saleQuantity", this.grid1.Rows.Count - 1].Value = Class1.money(forooshQuantity.ToString());
                        this.grid1["salePrice", this.grid1.Rows.Count - 1].Tag = forooshPrice;
                        this.grid1["salePrice", this.grid1.Rows.Count - 1].Value = Class1.money(forooshPrice.ToString());
                    }
                }
                // Adds each column's Tags over all grid rows, hidden or not, starting from each
                // label's current text (0 from the designer). With purchase quantities of 3 and
                // 4.5, label2 goes 0, 3, 7.5.
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    this.label2.Text = Convert.ToString(Convert.ToDouble(this.label2.Text) + Convert.ToDouble(this.grid1["buyQuantity", i].Tag));
                    this.label3.Text = Convert.ToString(Convert.ToDouble(this.label3.Text) + Convert.ToDouble(this.grid1["buyPrice", i].Tag));
                    this.label4.Text = Convert.ToString(Convert.ToDouble(this.label4.Text) + Convert.ToDouble(this.grid1["saleQuantity", i].Tag));
                    this.label6.Text = Convert.ToString(Convert.ToDouble(this.label6.Text) + Convert.ToDouble(this.grid1["salePrice", i].Tag));
                }
                // The raw total is saved in Tag before Text is replaced by its formatted form.
                this.label2.Tag = this.label2.Text;
                this.label2.Text = Class1.money(this.label2.Tag.ToString());
                this.label3.Tag = this.label3.Text;
                this.label3.Text = Class1.money(this.label3.Tag.ToString());
                this.label4.Tag = this.label4.Text;
                this.label4.Text = Class1.money(this.label4.Tag.ToString());
                this.label6.Tag = this.label6.Text;
                this.label6.Text = Class1.money(this.label6.Tag.ToString());
                this.progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the contact history of the selected customer when the user has the
        /// SoorathesabeAshkhas access. Without that access, a notice that the page may not be
        /// entered is shown instead.
        /// </summary>
        private void GotoNextLevel()
        {
            if (Class1.HasAccess("SoorathesabeAshkhas"))
            {
                // With an empty grid or no current cell nothing opens and no message is shown.
                if (this.grid1.Rows.Count > 0 && this.grid1.CurrentCell != null)
                {
                    // The history window gets the key as a string plus fixed from and to bounds,
                    // not a range chosen on this form. ShowDialog blocks until that window closes.
                    new ContactActionHistory(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value.ToString(), "1300/01/01 00:00:00", "1450/01/01 23:59:59").ShowDialog();
                    return;
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The grid template is applied on Load, before Shown triggers the data load, so the
        /// styling is in place before any rows are added.
        /// </summary>
        private void SZCustomers_Load(object sender, EventArgs e)
        {
            Class1 class1 = new Class1();
            class1.GridTemplate(this.grid1, "public");
        }

        /// <summary>
        /// Loading in Shown rather than Load lets the window appear before the per-customer queries
        /// run. The queries still run on the UI thread.
        /// </summary>
        private void SZCustomers_Shown(object sender, EventArgs e)
        {
            this.GetInfo();
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.GotoNextLevel();
        }

        /// <summary>
        /// Pressing Enter on the grid opens the same history as a double-click.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.GotoNextLevel();
            }
        }

        /// <summary>
        /// Opens the list of products sold to the current customer. This needs a current cell, so
        /// with no current cell nothing opens.
        /// </summary>
        private void چهتعداداینکالاراامانتدادهایمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentCell == null) return;
            new ProductSaleCustomer(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01").ShowDialog();
        }

        /// <summary>
        /// Prints the grid through a Stimulsoft report. It builds a DataTable from each grid row's
        /// displayed values, registers it as report data and loads the SZCustomers.mrt template
        /// from the print folder under the startup path. It then compiles the report and sets its
        /// date variable before showing the preview. Any failure, including a missing template
        /// file, is shown as a message.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("name", typeof(string));
                dataTable.Columns.Add("tel", typeof(string));
                dataTable.Columns.Add("buyquantity", typeof(double));
                dataTable.Columns.Add("buyPrice", typeof(double));
                dataTable.Columns.Add("saleQuantity", typeof(double));
                dataTable.Columns.Add("salePrice", typeof(double));
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    DataRow dataRow = dataTable.NewRow();
                    dataRow["name"] = this.grid1["name", i].Value.ToString();
                    dataRow["tel"] = this.grid1["tel", i].Value.ToString();
                    dataRow["buyquantity"] = Convert.ToDouble(this.grid1["buyquantity", i].Value);
                    dataRow["buyPrice"] = Convert.ToDouble(this.grid1["buyPrice", i].Value);
                    dataRow["salequantity"] = Convert.ToDouble(this.grid1["salequantity", i].Value);
                    dataRow["salePrice"] = Convert.ToDouble(this.grid1["salePrice", i].Value);
                    dataTable.Rows.Add(dataRow);
                }
                StiReport stiReport = new StiReport();
                stiReport.RegData(dataTable);
                StiViewerControl stiViewerControl = new StiViewerControl();
                stiViewerControl.Report = stiReport;
                stiReport.Load(Application.StartupPath + "\\print\\reports\\SoodoZian\\SZCustomers.mrt");
                // The date variable is assigned after Compile, on the compiled report.
                stiReport.Compile();
                stiReport["date"] = Class1.GetCurrentDate();
                stiViewerControl.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the list of products bought from the current customer, with the same fixed date
        /// bounds. Nothing opens without a current cell.
        /// </summary>
        private void چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentCell == null) return;
            new ProductBuyCustomer(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01").ShowDialog();
        }

        /// <summary>
        /// Asks Class1.SZCustomer for the current customer's profit and reports it by sign. A value
        /// of 0 gives a no-profit-or-loss notice, a positive value a profit message and a negative
        /// value a loss message, each amount passed through Class1.money. For example, -2500 takes
        /// the last branch.
        /// </summary>
        private void szCust()
        {
            if (this.grid1.CurrentCell == null) return;
            double profit = Class1.SZCustomer(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value));
            if (profit == 0.0)
            {
                MessageBox.Show("این مشتری هیچ سود یا زیانی به ما نداده است", "توجه",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (profit > 0.0)
            {
                MessageBox.Show("این مشتری مبلغ " + Class1.money(profit.ToString()) + "  به ما سود داده است", "توجه",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (profit < 0.0)
            {
                MessageBox.Show("این مشتری مبلغ " + Class1.money(profit.ToString()) + "  به ما ضرر داده است", "توجه",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void سودیکهاینمشتریبهماToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.szCust();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(this.grid1);
        }

        /// <summary>
        /// KeyPreview is set, so this runs for keys pressed anywhere on the form. Every key first
        /// goes to MainForm's hot-key handler. Ctrl+P then triggers print and Ctrl+E the Excel
        /// export through PerformClick, so the same click handlers run.
        /// </summary>
        private void SZCustomers_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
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
        /// Filters the grid as the search text changes. A row stays visible when its name, its
        /// phone or any of its four formatted total cells contains the trimmed text.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // With empty text every row is made visible. The Substring call below then throws
                // and the empty catch ends the handler, so all rows stay shown.
                if (this.textBox4.Text == string.Empty)
                {
                    for (int i = 0; i < this.grid1.Rows.Count; i++)
                    {
                        this.grid1.Rows[i].Visible = true;
                    }
                }
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    // A trailing Persian yeh is rewritten to the Arabic yeh before matching, and
                    // the caret moves to the end. Setting Text raises TextChanged again inside
                    // this handler; the nested run sees no trailing Persian yeh and filters the
                    // rows. This check only runs when the grid has at least one row.
                    if (this.textBox4.Text.Substring(this.textBox4.Text.Length - 1, 1) == "ی")
                    {
                        this.textBox4.Text = this.textBox4.Text.Replace("ی", "ي");
                        this.textBox4.Select(this.textBox4.Text.Length, 1);
                    }
                    if (this.grid1["name", i].Value.ToString().Contains(this.textBox4.Text.Trim()) || this.grid1["tel", i].Value.ToString().Contains(this.textBox4.Text.Trim()) || this.grid1["buyquantity", i].Value.ToString().Contains(this.textBox4.Text.Trim()) || this.grid1["buyprice", i].Value.ToString().Contains(this.textBox4.Text.Trim()) || this.grid1["salequantity", i].Value.ToString().Contains(this.textBox4.Text.Trim()) || this.grid1["saleprice", i].Value.ToString().Contains(this.textBox4.Text.Trim()))
                    {
                        this.grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        this.grid1.Rows[i].Visible = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the last-purchase and last-sale time columns for every row, visible or hidden,
        /// with one pair of lookups per customer key. These columns stay empty until this button is
        /// used.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            Class1 class1 = new Class1();
            this.progressBar1.Maximum = this.grid1.Rows.Count;
            this.progressBar1.Visible = true;
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                this.progressBar1.Value = i;
                this.grid1["kharidLastTime", i].Value = class1.GetCustomerLastKharidTime(Convert.ToInt64(this.grid1["pk", i].Value));
                this.grid1["forooshLastTime", i].Value = class1.GetCustomerLastForooshTime(Convert.ToInt64(this.grid1["pk", i].Value));
            }
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            this.textBox4.BackColor = Color.Yellow;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            this.textBox4.BackColor = Color.White;
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true, that is, when called from
        /// Dispose rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It builds the toolbar, footer labels, search box and grid columns,
        /// hiding the pk column. It wires the form's Load, Shown and KeyDown handlers plus the
        /// grid, search-box and toolbar click handlers. It also sets KeyPreview to true, which
        /// SZCustomers_KeyDown depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SZCustomers));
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
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.چهتعداداینکالارااماToolStripMenuItem = new ToolStripMenuItem();
            this.نتToolStripMenuItem = new ToolStripMenuItem();
            this.progressBar1 = new ToolStripProgressBar();
            this.statusStrip1 = new StatusStrip();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripDropDownButton();
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1 = new ToolStripMenuItem();
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem = new ToolStripMenuItem();
            this.سودیکهاینمشتریبهماToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.textBox4 = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.name = new DataGridViewTextBoxColumn();
            this.tel = new DataGridViewTextBoxColumn();
            this.buyQuantity = new DataGridViewTextBoxColumn();
            this.buyPrice = new DataGridViewTextBoxColumn();
            this.saleQuantity = new DataGridViewTextBoxColumn();
            this.salePrice = new DataGridViewTextBoxColumn();
            this.kharidLastTime = new DataGridViewTextBoxColumn();
            this.forooshLastTime = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label6 = new Label();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.grid1).BeginInit();
            this.SuspendLayout();
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.چهتعداداینکالارااماToolStripMenuItem, this.نتToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(313, 72);
            // چهتعداداینکالارااماToolStripMenuItem
            this.چهتعداداینکالارااماToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.چهتعداداینکالارااماToolStripMenuItem.Name = "چهتعداداینکالارااماToolStripMenuItem";
            this.چهتعداداینکالارااماToolStripMenuItem.Size = new Size(312, 34);
            this.چهتعداداینکالارااماToolStripMenuItem.Text = "چه تعداد این کالا را امانت داده ایم ?";
            // نتToolStripMenuItem
            this.نتToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.نتToolStripMenuItem.Name = "نتToolStripMenuItem";
            this.نتToolStripMenuItem.Size = new Size(312, 34);
            this.نتToolStripMenuItem.Text = "چه تعداد این کالا را امانت گرفته ایم ?";
            // progressBar1
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(200, 17);
            // statusStrip1
            this.statusStrip1.BackgroundImage = (Image)resources.GetObject("statusStrip1.BackgroundImage");
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.progressBar1 });
            this.statusStrip1.Location = new Point(0, 699);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 23);
            this.statusStrip1.TabIndex = 70;
            this.statusStrip1.Text = "statusStrip1";
            // toolStrip1
            this.toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton1, this.toolStripButton2, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(1018, 68);
            this.toolStrip1.TabIndex = 69;
            this.toolStrip1.Text = "toolStrip1";
            // toolStripButton3
            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(37, 65);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // toolStripButton1
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 68);
            // toolStripButton2
            this.toolStripButton2.DropDownItems.AddRange(new ToolStripItem[] { this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1, this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem, this.سودیکهاینمشتریبهماToolStripMenuItem });
            this.toolStripButton2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(111, 65);
            this.toolStripButton2.Text = "سایر اطلاعات";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            // چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1.Name = "چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1";
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1.Size = new Size(482, 34);
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1.Text = "لیست کالاهایی که از این مشتری خریده ایم";
            this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1.Click += new EventHandler(this.چقدرتخفیفرویاینکالاگرفتهایمToolStripMenuItem1_Click);
            // چهتعداداینکالاراامانتدادهایمToolStripMenuItem
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem.Name = "چهتعداداینکالاراامانتدادهایمToolStripMenuItem";
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem.Size = new Size(482, 34);
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem.Text = "لیست کالاهایی که به این مشتری فروخته ایم";
            this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem.Click += new EventHandler(this.چهتعداداینکالاراامانتدادهایمToolStripMenuItem_Click);
            // سودیکهاینمشتریبهماToolStripMenuItem
            this.سودیکهاینمشتریبهماToolStripMenuItem.Name = "سودیکهاینمشتریبهماToolStripMenuItem";
            this.سودیکهاینمشتریبهماToolStripMenuItem.Size = new Size(482, 34);
            this.سودیکهاینمشتریبهماToolStripMenuItem.Text = "سودی که این مشتری به ما داده است (از روی فاکتورهای فروش)";
            this.سودیکهاینمشتریبهماToolStripMenuItem.Click += new EventHandler(this.سودیکهاینمشتریبهماToolStripMenuItem_Click);
            // toolStripButton4
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 68);
            // toolStripButton5
            this.toolStripButton5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripButton5.ForeColor = Color.Black;
            this.toolStripButton5.Image = (Image)resources.GetObject("toolStripButton5.Image");
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(43, 65);
            this.toolStripButton5.Text = "اکسل";
            this.toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton5.ToolTipText = "Ctrl + E";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // toolStripButton6
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(6, 68);
            // toolStripButton7
            this.toolStripButton7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.toolStripButton7.ForeColor = Color.Black;
            this.toolStripButton7.Image = (Image)resources.GetObject("toolStripButton7.Image");
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(121, 65);
            this.toolStripButton7.Text = "نمایش اطلاعات دیگر";
            this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton7.ToolTipText = "Ctrl + E";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            // textBox4
            this.textBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox4.BackColor = Color.White;
            this.textBox4.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.textBox4.Location = new Point(614, 71);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(327, 27);
            this.textBox4.TabIndex = 73;
            this.textBox4.TextAlign = HorizontalAlignment.Right;
            this.textBox4.TextChanged += new EventHandler(this.textBox4_TextChanged);
            this.textBox4.Enter += new EventHandler(this.textBox4_Enter);
            this.textBox4.Leave += new EventHandler(this.textBox4_Leave);
            // label2
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.BackColor = Color.Gainsboro;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(504, 671);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(162, 28);
            this.label2.TabIndex = 72;
            this.label2.Text = "0";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // label1
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label1.Location = new Point(672, 671);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 28);
            this.label1.TabIndex = 71;
            this.label1.Text = "جمع";
            // grid1
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.name, this.tel, this.buyQuantity, this.buyPrice, this.saleQuantity, this.salePrice, this.kharidLastTime, this.forooshLastTime, this.pk });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(169, 181, 229);
            this.grid1.Location = new Point(0, 101);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(1018, 567);
            this.grid1.TabIndex = 68;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // name
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.name.DefaultCellStyle = dataGridViewCellStyle5;
            this.name.HeaderText = "نام مشتری";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 200;
            // tel
            dataGridViewCellStyle6.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.tel.DefaultCellStyle = dataGridViewCellStyle6;
            this.tel.HeaderText = "تلفن";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            this.tel.Width = 200;
            // buyQuantity
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.buyQuantity.DefaultCellStyle = dataGridViewCellStyle7;
            this.buyQuantity.HeaderText = "خرید مقداری";
            this.buyQuantity.Name = "buyQuantity";
            this.buyQuantity.ReadOnly = true;
            this.buyQuantity.Width = 150;
            // buyPrice
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.buyPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.buyPrice.HeaderText = "خرید ریالی";
            this.buyPrice.Name = "buyPrice";
            this.buyPrice.ReadOnly = true;
            this.buyPrice.Width = 150;
            // saleQuantity
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.saleQuantity.DefaultCellStyle = dataGridViewCellStyle9;
            this.saleQuantity.HeaderText = "فروش مقداری";
            this.saleQuantity.Name = "saleQuantity";
            this.saleQuantity.ReadOnly = true;
            this.saleQuantity.Width = 150;
            // salePrice
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.salePrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.salePrice.HeaderText = "فروش ریالی";
            this.salePrice.Name = "salePrice";
            this.salePrice.ReadOnly = true;
            this.salePrice.Width = 150;
            // kharidLastTime
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.kharidLastTime.DefaultCellStyle = dataGridViewCellStyle11;
            this.kharidLastTime.HeaderText = "زمان آخرین خرید";
            this.kharidLastTime.Name = "kharidLastTime";
            this.kharidLastTime.ReadOnly = true;
            this.kharidLastTime.Width = 120;
            // forooshLastTime
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.forooshLastTime.DefaultCellStyle = dataGridViewCellStyle12;
            this.forooshLastTime.HeaderText = "زمان آخرین فروش";
            this.forooshLastTime.Name = "forooshLastTime";
            this.forooshLastTime.ReadOnly = true;
            this.forooshLastTime.Width = 120;
            // pk
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // label5
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label5.Location = new Point(947, 69);
            this.label5.Name = "label5";
            this.label5.Size = new Size(57, 29);
            this.label5.TabIndex = 74;
            this.label5.Text = "جستجو";
            // label3
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.BackColor = Color.Gainsboro;
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(336, 671);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(162, 28);
            this.label3.TabIndex = 75;
            this.label3.Text = "0";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // label4
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.BackColor = Color.Gainsboro;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(168, 671);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new Size(162, 28);
            this.label4.TabIndex = 76;
            this.label4.Text = "0";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // label6
            this.label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label6.BackColor = Color.Gainsboro;
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(0, 671);
            this.label6.Name = "label6";
            this.label6.RightToLeft = RightToLeft.Yes;
            this.label6.Size = new Size(162, 28);
            this.label6.TabIndex = 77;
            this.label6.Text = "0";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // SZCustomers
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 722);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.Name = "SZCustomers";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "آمار خرید و فروش مشتریان";
            this.Load += new EventHandler(this.SZCustomers_Load);
            this.Shown += new EventHandler(this.SZCustomers_Shown);
            this.KeyDown += new KeyEventHandler(this.SZCustomers_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.grid1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
