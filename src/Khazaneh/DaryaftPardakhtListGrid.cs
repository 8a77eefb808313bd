/*
 * Lists either receipts or payments for a date range and shows them in a grouped grid with a grand
 * total. The rows come from accounting entries posted against rows of the bank1 and evbera tables.
 * The constructor stores the mode and the dates. The Shown event calls GetInfo, which queries the
 * database, merges and sorts the rows, then fills grid1 and label2. The print menu items and the
 * Excel button read back from grid1, so they reflect what GetInfo loaded. Each price cell keeps
 * its raw amount in Tag and the text from Class1.money in Value, and the reports read Tag.
 */
namespace Khazaneh
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Public;
    using Stimulsoft.Report;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.UI;

    public class DaryaftPardakhtListGrid : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Mode selector compared against "daryaft" and "pardakht". With any other value GetInfo
        /// adds no rows and the title gets no prefix.
        /// </summary>
        private string source = string.Empty;
        /// <summary>
        /// date1 and date2 are inclusive bounds compared as strings against shheader.date in SQL.
        /// They are also passed unchanged to both reports.
        /// </summary>
        private string date1 = string.Empty;
        private string date2 = string.Empty;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Telerik.WinControls.UI.RadGridView grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripButton1;
        private ToolStripDropDownButton toolStripButton5;
        private ToolStripMenuItem گروهبندیشدهToolStripMenuItem;
        private ToolStripMenuItem سادهToolStripMenuItem;
        private Label label2;
        private Label label1;

        /// <summary>
        /// Only stores the arguments here; no data is read until the form is shown.
        /// </summary>
        public DaryaftPardakhtListGrid(string source, string date1, string date2)
        {
            this.source = source;
            this.date1 = date1;
            this.date2 = date2;
            this.InitializeComponent();
        }

        private void GetInfo()
        {
            DataTable entries = new DataTable();
            entries.Columns.Add("pk", typeof(long));
            entries.Columns.Add("groupName", typeof(string));
            entries.Columns.Add("date", typeof(string));
            entries.Columns.Add("description", typeof(string));
            entries.Columns.Add("price", typeof(long));
            // Doubling each single quote keeps the date inside its quoted SQL literal, so a value
            // like 1402'01 becomes 1402''01. A null date becomes an empty string.
            string safeDate1 = (this.date1 ?? string.Empty).Replace("'", "''");
            string safeDate2 = (this.date2 ?? string.Empty).Replace("'", "''");
            string bankFilter = string.Empty;
            // When this check returns false, the bank rows are narrowed to the accounts listed for
            // the current user. Otherwise bankFilter stays empty and every bank1 row of the fiscal
            // code is read.
            if (!Class1.UserHasBankAccess_NobodyHasAccessDefault())
            {
                ArrayList allowedBanks = new ArrayList();
                allowedBanks = Class1.UserHasBankAccess_BankList(Convert.ToInt64(PublicVars.userPK));
                if (allowedBanks.Count == 0)
                {
                    // With no granted account, no bank row is read.
                    bankFilter = " and 1 = 0";
                }
                else if (allowedBanks.Count == 1)
                {
                    // A single account gives a plain condition, e.g. " and pk = 5".
                    bankFilter = " and pk = " + allowedBanks[0];
                }
                else
                {
                    bankFilter = " and (";
                    for (int i = 0; i < allowedBanks.Count; i++)
                    {
                        bankFilter = ((i != 0) ? (bankFilter + " or pk = " + allowedBanks[i]) : (bankFilter + " pk = " + allowedBanks[i]));
                    }

                    bankFilter += ")";
                }
            }

            DataTable accounts = new DataTable();
            // The access filter is appended only to this bank1 query; the evbera query below has
            // no such filter.
            accounts = DBManagement.MainAction.PublicSelect("select * from bank1 where fpCode = " + PublicVars.fpCode + " " + bankFilter);
            if (accounts.Rows.Count >= 1)
            {
                for (int j = 0; j < accounts.Rows.Count; j++)
                {
                    if (this.source == "daryaft")
                    {
                        DataTable bankReceipts = new DataTable();
                        // Receipts are entry lines with bedehkar > 0 whose kol, moeen and tafsili1
                        // to tafsili4 all match this bank account, within the date range. The
                        // aliases headerPK and bodyDescription separate the header key and the
                        // line text from the like-named columns that * also returns.
                        bankReceipts = DBManagement.MainAction.PublicSelect("select shBody.description as bodyDescription, shheader.pk as headerPK,* from shbody inner join shheader on shheader.pk = shbody.headerPK where shheader.fpCode = " + PublicVars.fpCode + " and shheader.date>= '" + safeDate1 + "' and shheader.date <= '" + safeDate2 + "' and bedehkar > 0 and kol = " + accounts.Rows[j]["kol"]+" and moeen = "+accounts.Rows[j]["moeen"]+"" +
                            " and tafsili1 = " + accounts.Rows[j]["tafsili1"] + " and tafsili2 = "+accounts.Rows[j]["tafsili2"]+" and tafsili3 = "+accounts.Rows[j]["tafsili3"]+" and tafsili4 = "+accounts.Rows[j]["tafsili4"]+" order by shheader.date");
                        for (int k = 0; k < bankReceipts.Rows.Count; k++)
                        {
                            DataRow entry = entries.NewRow();
                            // The header key is stored in the hidden pk grid column. It is never
                            // read back in this form.
                            entry["pk"] = bankReceipts.Rows[k]["headerPK"];
                            entry["groupName"] = accounts.Rows[j]["name"].ToString();
                            entry["date"] = bankReceipts.Rows[k]["date"].ToString();
                            entry["description"] = bankReceipts.Rows[k]["bodyDescription"].ToString();
                            // The string is converted to the long column type on assignment, so a
                            // non-numeric amount would throw here.
                            entry["price"] = bankReceipts.Rows[k]["bedehkar"].ToString();
                            entries.Rows.Add(entry);
                        }
                    }

                    if (this.source == "pardakht")
                    {
                        DataTable dt = new DataTable();
                        // Payments use the same match but take lines with bestankar > 0 and report
                        // the bestankar amount.
                        dt = DBManagement.MainAction.PublicSelect("select shBody.description as bodyDescription, shheader.pk as headerPK,* from shbody inner join shheader on shheader.pk = shbody.headerPK where shheader.fpCode = " + PublicVars.fpCode + " and shheader.date>= '" + safeDate1 + "' and shheader.date <= '" + safeDate2 + "' and bestankar > 0 and kol = " + accounts.Rows[j]["kol"] + " and moeen = " + accounts.Rows[j]["moeen"] + "" +
                            " and tafsili1 = " + accounts.Rows[j]["tafsili1"] + " and tafsili2 = " + accounts.Rows[j]["tafsili2"] + " and tafsili3 = " + accounts.Rows[j]["tafsili3"] + " and tafsili4 = " + accounts.Rows[j]["tafsili4"] + " order by shheader.date");
                        for (int k = 0; k < dt.Rows.Count; k++)
                        {
                            DataRow entry = entries.NewRow();
                            entry["pk"] = dt.Rows[k]["headerPK"];
                            entry["groupName"] = accounts.Rows[j]["name"].ToString();
                            entry["date"] = dt.Rows[k]["date"].ToString();
                            entry["description"] = dt.Rows[k]["bodyDescription"].ToString();
                            entry["price"] = dt.Rows[k]["bestankar"].ToString();
                            entries.Rows.Add(entry);
                        }
                    }
                }
            }

            // The variable is reused for the evbera rows. These go through the same per-account
            // matching, so their entries join the bank entries in one list, grouped by each
            // account's name.
            accounts = DBManagement.MainAction.PublicSelect("select * from evbera where fpCode = " + PublicVars.fpCode);
            if (accounts.Rows.Count >= 1)
            {
                for (int l = 0; l < accounts.Rows.Count; l++)
                {
                    if (this.source == "daryaft")
                    {
                        DataTable cashReceipts = new DataTable();
                        cashReceipts = DBManagement.MainAction.PublicSelect("select shBody.description as bodyDescription, shheader.pk as headerPK,* from shbody inner join shheader on shheader.pk = shbody.headerPK where shheader.fpCode = " + PublicVars.fpCode + " and shheader.date>= '" + safeDate1 + "' and shheader.date <= '" + safeDate2 + "' and bedehkar > 0 and kol = " + accounts.Rows[l]["kol"] + " and moeen = " + accounts.Rows[l]["moeen"] + "" +
                                   " and tafsili1 = " + accounts.Rows[l]["tafsili1"] + " and tafsili2 = " + accounts.Rows[l]["tafsili2"] + " and tafsili3 = " + accounts.Rows[l]["tafsili3"] + " and tafsili4 = " + accounts.Rows[l]["tafsili4"] + " order by shheader.date");
                        for (int k = 0; k < cashReceipts.Rows.Count; k++)
                        {
                            DataRow entry = entries.NewRow();
                            entry["pk"] = cashReceipts.Rows[k]["headerPK"];
                            entry["groupName"] = accounts.Rows[l]["name"].ToString();
                            entry["date"] = cashReceipts.Rows[k]["date"].ToString();
                            entry["description"] = cashReceipts.Rows[k]["bodyDescription"].ToString();
                            entry["price"] = cashReceipts.Rows[k]["bedehkar"].ToString();
                            entries.Rows.Add(entry);
                        }
                    }

                    if (this.source == "pardakht")
                    {
                        DataTable dt = new DataTable();
                        dt = DBManagement.MainAction.PublicSelect("select shBody.description as bodyDescription, shheader.pk as headerPK,* from shbody inner join shheader on shheader.pk = shbody.headerPK where shheader.fpCode = " + PublicVars.fpCode + " and shheader.date>= '" + safeDate1 + "' and shheader.date <= '" + safeDate2 + "' and bestankar > 0 and kol = " + accounts.Rows[l]["kol"] + " and moeen = " + accounts.Rows[l]["moeen"] + "" +
                                                                  " and tafsili1 = " + accounts.Rows[l]["tafsili1"] + " and tafsili2 = " + accounts.Rows[l]["tafsili2"] + " and tafsili3 = " + accounts.Rows[l]["tafsili3"] + " and tafsili4 = " + accounts.Rows[l]["tafsili4"] + " order by shheader.date");
                        for (int k = 0; k < dt.Rows.Count; k++)
                        {
                            DataRow entry = entries.NewRow();
                            entry["pk"] = dt.Rows[k]["headerPK"];
                            entry["groupName"] = accounts.Rows[l]["name"].ToString();
                            entry["date"] = dt.Rows[k]["date"].ToString();
                            entry["description"] = dt.Rows[k]["bodyDescription"].ToString();
                            entry["price"] = dt.Rows[k]["bestankar"].ToString();
                            entries.Rows.Add(entry);
                        }
                    }
                }
            }

            // ToTable returns a new table in the view's order. date sorts as text, price sorts
            // numerically, then name. Two entries on one date therefore appear from smallest to
            // largest amount.
            entries.DefaultView.Sort = "date,price,groupName";
            entries = entries.DefaultView.ToTable();
            // With no rows the grid stays empty and label2 keeps its designer text "0".
            if (entries.Rows.Count > 0)
            {
                long totalPrice = 0L;
                for (int m = 0; m < entries.Rows.Count; m++)
                {
                    // Each AddNew appends one row, and index m addresses it. Cells are filled by
                    // column name, so column order in the designer does not matter.
                    grid1.Rows.AddNew();
                    grid1.Rows[m].Cells["pk"].Value = entries.Rows[m]["pk"];
                    grid1.Rows[m].Cells["groupName"].Value = entries.Rows[m]["groupName"];
                    grid1.Rows[m].Cells["date"].Value = entries.Rows[m]["date"];
                    grid1.Rows[m].Cells["description"].Value = entries.Rows[m]["description"];
                    // Tag keeps the unformatted amount for the reports, because Value is replaced
                    // by the display text from Class1.money.
                    grid1.Rows[m].Cells["price"].Tag = entries.Rows[m]["price"];
                    totalPrice += Convert.ToInt64(entries.Rows[m]["price"]);
                    grid1.Rows[m].Cells["price"].Value = Class1.money(entries.Rows[m]["price"].ToString());
                }

                // label2.Tag holds the numeric sum and Text its formatted form. For prices 1500
                // and 2500, Tag is 4500.
                label2.Tag = totalPrice;
                label2.Text = Class1.money(totalPrice.ToString());
            }
        }

        /// <summary>
        /// If source matches neither mode, Text keeps the designer value before the fiscal period
        /// and user names are appended.
        /// </summary>
        private void DaryaftPardakhtListGrid_Load(object sender, EventArgs e)
        {
            if (this.source == "daryaft")
            {
                Text = "لیست تمام دریافت ها";
            }

            if (this.source == "pardakht")
            {
                Text = "لیست تمام پرداخت ها";
            }

            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        /// <summary>
        /// Report data is built from grid1 rather than the database, so it matches what is on
        /// screen. Price comes from each cell's Tag and converts into the double column.
        /// </summary>
        private void PrintA4()
        {
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("groupName", typeof(string));
                dataTable.Columns.Add("date", typeof(string));
                dataTable.Columns.Add("description", typeof(string));
                dataTable.Columns.Add("price", typeof(double));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow dataRow = dataTable.NewRow();
                    dataRow["groupName"] = grid1.Rows[i].Cells["groupName"].Value;
                    dataRow["date"] = grid1.Rows[i].Cells["date"].Value;
                    dataRow["description"] = grid1.Rows[i].Cells["description"].Value;
                    dataRow["price"] = grid1.Rows[i].Cells["price"].Tag;
                    dataTable.Rows.Add(dataRow);
                }

                StiReport stiReport = new StiReport();
                stiReport.RegData(dataTable);
                Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
                stiViewerControl.Report = stiReport;
                // The template path is relative to the executable folder. A missing file throws
                // and is reported by the catch below.
                stiReport.Load(Application.StartupPath + "\\print\\khazaneh\\DaryaftPardakhtList.mrt");
                stiReport.Compile();
                // Report variables are set after Compile, on the compiled report, and just before
                // it is shown. The template is expected to define title, date1, date2 and date.
                stiReport["title"] = Text;
                stiReport["date1"] = this.date1;
                stiReport["date2"] = this.date2;
                stiReport["date"] = Class1.GetCurrentDate();
                stiViewerControl.Report.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as PrintA4 with another template. That template takes the group name in a column
        /// called source and the title in a variable called subject.
        /// </summary>
        private void PrintA4Simple()
        {
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("source", typeof(string));
                dataTable.Columns.Add("date", typeof(string));
                dataTable.Columns.Add("description", typeof(string));
                dataTable.Columns.Add("price", typeof(double));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow dataRow = dataTable.NewRow();
                    dataRow["source"] = grid1.Rows[i].Cells["groupName"].Value;
                    dataRow["date"] = grid1.Rows[i].Cells["date"].Value;
                    dataRow["description"] = grid1.Rows[i].Cells["description"].Value;
                    dataRow["price"] = grid1.Rows[i].Cells["price"].Tag;
                    dataTable.Rows.Add(dataRow);
                }

                StiReport stiReport = new StiReport();
                stiReport.RegData(dataTable);
                Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
                stiViewerControl.Report = stiReport;
                stiReport.Load(Application.StartupPath + "\\print\\khazaneh\\DaryaftPardakhtListSimple.mrt");
                stiReport.Compile();
                stiReport["subject"] = Text;
                stiReport["date1"] = this.date1;
                stiReport["date2"] = this.date2;
                stiReport["date"] = Class1.GetCurrentDate();
                stiViewerControl.Report.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DaryaftPardakhtListGrid_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loading on Shown lets the form appear before the queries run. Shown is raised only on
        /// the first display, so the grid is filled once.
        /// </summary>
        private void DaryaftPardakhtListGrid_Shown(object sender, EventArgs e)
        {
            GetInfo();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
        }

        private void گروهبندیشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintA4();
        }

        private void سادهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintA4Simple();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Exports the grid as displayed, so prices go out as the formatted cell values.
            Class1.ExportToExcelTelerik(grid1);
        }

        /// <summary>
        /// With KeyPreview on, every key pressed on the form reaches this handler first. Its key
        /// code is forwarded to the main form's shared shortcut handler.
        /// </summary>
        private void DaryaftPardakhtListGrid_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets up the grid with a hidden pk column and AllowAddNewRow off, so rows come only from
        /// GetInfo. It also adds a group descriptor and a sort on groupName, so the sorted rows are
        /// shown in per-account groups.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaryaftPardakhtListGrid));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor1 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor2 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripDropDownButton();
            this.گروهبندیشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سادهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.grid1 = new Telerik.WinControls.UI.RadGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripButton1,
            this.toolStripButton4});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(743, 57);
            this.toolStrip1.TabIndex = 38;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گروهبندیشدهToolStripMenuItem,
            this.سادهToolStripMenuItem});
            this.toolStripButton5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(46, 54);
            this.toolStripButton5.Text = "چاپ";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.ToolTipText = "Ctrl + P";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // گروهبندیشدهToolStripMenuItem
            // 
            this.گروهبندیشدهToolStripMenuItem.Name = "گروهبندیشدهToolStripMenuItem";
            this.گروهبندیشدهToolStripMenuItem.Size = new System.Drawing.Size(166, 28);
            this.گروهبندیشدهToolStripMenuItem.Text = "گروه بندی شده";
            this.گروهبندیشدهToolStripMenuItem.Click += new System.EventHandler(this.گروهبندیشدهToolStripMenuItem_Click);
            // 
            // سادهToolStripMenuItem
            // 
            this.سادهToolStripMenuItem.Name = "سادهToolStripMenuItem";
            this.سادهToolStripMenuItem.Size = new System.Drawing.Size(166, 28);
            this.سادهToolStripMenuItem.Text = "ساده";
            this.سادهToolStripMenuItem.Click += new System.EventHandler(this.سادهToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton4.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(43, 54);
            this.toolStripButton4.Text = "اکسل";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.ToolTipText = "Ctrl + D ";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // grid1
            // 
            this.grid1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grid1.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold);
            this.grid1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grid1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grid1.Location = new System.Drawing.Point(0, 0);
            // 
            // grid1.MasterTemplate
            // 
            this.grid1.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "pk";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "pk";
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.HeaderText = "تاریخ";
            gridViewTextBoxColumn2.Name = "date";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 107;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.HeaderText = "شرح";
            gridViewTextBoxColumn3.Name = "description";
            gridViewTextBoxColumn3.Width = 489;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.HeaderText = "مبلغ";
            gridViewTextBoxColumn4.Name = "price";
            gridViewTextBoxColumn4.Width = 123;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.HeaderText = "گروه";
            gridViewTextBoxColumn5.Name = "groupName";
            gridViewTextBoxColumn5.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            this.grid1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            sortDescriptor1.PropertyName = "groupName";
            groupDescriptor1.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.grid1.MasterTemplate.GroupDescriptors.AddRange(new Telerik.WinControls.Data.GroupDescriptor[] {
            groupDescriptor1});
            this.grid1.MasterTemplate.ShowRowHeaderColumn = false;
            sortDescriptor2.PropertyName = "groupName";
            this.grid1.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor2});
            this.grid1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid1.Size = new System.Drawing.Size(743, 631);
            this.grid1.TabIndex = 39;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(743, 665);
            this.panel1.TabIndex = 40;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grid1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(743, 631);
            this.panel3.TabIndex = 41;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 631);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(743, 34);
            this.panel2.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "0";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(182, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "جمع کل";
            // 
            // DaryaftPardakhtListGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(743, 722);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "DaryaftPardakhtListGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DaryaftPardakhtListGrid";
            this.Activated += new System.EventHandler(this.DaryaftPardakhtListGrid_Activated);
            this.Load += new System.EventHandler(this.DaryaftPardakhtListGrid_Load);
            this.Shown += new System.EventHandler(this.DaryaftPardakhtListGrid_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DaryaftPardakhtListGrid_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
