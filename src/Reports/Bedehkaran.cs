/*
 * A Windows Forms picker lists the customers of the current fiscal period that the user may report
 * on, lets the user tick some of them, and opens a debtor or creditor grid for the ticked contacts
 * over a date range. Grid1_Refresh fills the grid when the form is first shown, and every row is
 * then ticked. The check box column holds the selection. The hidden pk column carries each
 * contact's key to the report grid and to the history dialogs. The side field, set by the
 * constructor, decides which report grid buttonX1_Click opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace Reports
{
    public class Bedehkaran : Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private Label label1;
        private Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Panel panel2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton3;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// Check box column; buttonX1_Click reads its values to decide which keys go to the report.
        /// </summary>
        private DataGridViewCheckBoxColumn tik;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator eToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem ثبتتاریخچهجدیدToolStripMenuItem;
        private ToolStripMenuItem مشاهدهتاریخچهToolStripMenuItem;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        /// <summary>
        /// Hidden column that holds the contact key as text; readers turn it back into a long with
        /// Convert.ToInt64.
        /// </summary>
        private DataGridViewTextBoxColumn pk;
        private ToolStripSeparator toolStripButton5;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Owns contextMenuStrip1, which InitializeComponent creates with this container, so
        /// Dispose releases the menu with it.
        /// </summary>
        IContainer components = null;

        // "bedehkaran" (debtors) or "bestankaran" (creditors): picks the grid the report opens.
        private string side = "bedehkaran";

        public Bedehkaran()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before Text is changed.
        /// Bedehkaran_Load later appends the period and user names to whichever title is set here.
        /// </summary>
        public Bedehkaran(string side) : this()
        {
            this.side = side;
            if (side == "bestankaran")
            {
                this.Text = "لیست بستانکاران";
            }
        }

        /// <summary>
        /// Ticks every row, doing the same as toolStripButton2_Click.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = true;
            }
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid from contacts of type customer in the current fpCode, sorted by family
        /// name, name and HOName. A row is added only when DetermineAccessCustomers returns "allow"
        /// for that pk with "report". For family "A", name "B" and HOName "C", the name cell
        /// becomes "A B C". If no row passes, the grid stays empty.
        /// </summary>
        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            Public.Class1 cs = new Public.Class1();
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,HOName,pk,code from contacts where type = 'customer' and fpCode = " +
                Public.PublicVars.fpCode + " order by HAFamily,HAName,HOName");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (cs.DetermineAccessCustomers(Convert.ToInt64(dt.Rows[i]["pk"]), "report") == "allow")
                    {
                        grid1.Rows.Add();
                        grid1["name", grid1.Rows.Count - 1].Value = dt.Rows[i]["HAFamily"].ToString() + " " + dt.Rows[i]["HAName"].ToString() + " " +
                            dt.Rows[i]["HOName"].ToString();
                        grid1["code", grid1.Rows.Count - 1].Value = dt.Rows[i]["code"].ToString();
                        grid1["pk", grid1.Rows.Count - 1].Value = dt.Rows[i]["pk"].ToString();
                    }
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// Runs before Shown, so the grid template and the context menu are in place before
        /// Grid1_Refresh adds rows.
        /// </summary>
        private void Bedehkaran_Load(object sender, EventArgs e)
        {
            Public.Class1 t = new Public.Class1();
            t.GridTemplate(grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            grid1.ContextMenuStrip = contextMenuStrip1;
            buttonX1.Focus();
            buttonX1.Select();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = true;
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = false;
            }
        }

        /// <summary>
        /// The grid uses full row selection, so Selected marks whole rows. Only those rows get
        /// ticked, and the other rows keep their state.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Selected))
                {
                    grid1["tik", i].Value = true;
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Selected))
                {
                    grid1["tik", i].Value = false;
                }
            }
        }

        /// <summary>
        /// An empty calendar falls back to a fixed early or late bound. The time suffixes stretch
        /// the range over both whole days, so two empty calendars give "1300/01/01 00:00:01" to
        /// "1450/01/01 23:59:59". The current row is ticked before the keys are collected, so it is
        /// always part of the report. With no rows, nothing opens. The report grid opens modally
        /// and is disposed once it closes.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (calendar1.GetDate() == string.Empty) calendar1.SetDate("1300/01/01");
            if (calendar2.GetDate() == string.Empty) calendar2.SetDate("1450/01/01");
            if (grid1.Rows.Count > 0)
            {
                grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                List<long> cb = new List<long>();
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid1["tik", i].Value))
                    {
                        cb.Add(Convert.ToInt64(grid1["pk", i].Value));
                    }
                }
                if (side == "bestankaran")
                {
                    BestankararanGrid b = new BestankararanGrid(calendar1.GetDate() + " 00:00:01", calendar2.GetDate() + " 23:59:59", cb);
                    b.ShowDialog();
                    b.Dispose();
                    return;
                }
                BedehkararanGrid p = new BedehkararanGrid(calendar1.GetDate() + " 00:00:01", calendar2.GetDate() + " 23:59:59", cb);
                p.ShowDialog();
                p.Dispose();
            }
        }

        private void Bedehkaran_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this handler sees every key before the focused control does.
            // Each key goes first to the application-wide hot keys, then Escape closes the form
            // and F2 runs the report as if the button were clicked.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
        }

        /// <summary>
        /// Enter moves from the start date to the end date. calendar2_KeyDown then moves on to the
        /// grid.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                calendar2.Focus();
            }
        }

        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Space flips the tick on the current row and moves the cursor: to column 1 of the next
        /// row, or, on the last row, to column 2 of the same row. Errors while moving are ignored.
        /// Other errors show their message.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == false)
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                        }
                        else
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                        }
                        try
                        {
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            {
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
            }
        }

        /// <summary>
        /// Loading the data here, rather than in Load, fills the grid once the form is visible.
        /// PerformClick on toolStripButton2 then ticks every loaded row, so by default the report
        /// covers all permitted customers.
        /// </summary>
        private void Bedehkaran_Shown(object sender, EventArgs e)
        {
            Grid1_Refresh();
            this.toolStripButton2.PerformClick();
            buttonX1.Focus();
            buttonX1.Select();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

        private void ثبتتاریخچهجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null) return;
            // Opens the history entry dialog modally for the contact key of the current row.
            Public.CustomersHistory.HistorySubmit lktf = new Public.CustomersHistory.HistorySubmit(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
            lktf.ShowDialog();
            lktf.Dispose();
        }

        private void مشاهدهتاریخچهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null) return;
            Hashtable ht = new Hashtable();
            // Passes two things to the history dialog: the keys that GetCustomerPKsInSomeFpCodes
            // returns for this contact's public code and key, given a new empty Hashtable, and the
            // contact's own key.
            Public.CustomersHistory.CustomerHistory f = new Public.CustomersHistory.CustomerHistory(Public.Class1.GetCustomerPKsInSomeFpCodes(Public.Class1.GetPublicCode(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value)), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), ht)
                , Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
            f.ShowDialog();
            f.Dispose();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The right-to-left grid has a narrow tick column, read-only code and
        /// name columns, and the hidden pk column. The two calendars sit in groupPanel1, which is
        /// created hidden. The toolbar and context menu are wired to the tick and untick handlers,
        /// the history handlers and the Excel export.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Bedehkaran));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label2 = new Label();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.label1 = new Label();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new DataGridViewCheckBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.panel2 = new Panel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.eToolStripMenuItem = new ToolStripSeparator();
            this.ثبتتاریخچهجدیدToolStripMenuItem = new ToolStripMenuItem();
            this.مشاهدهتاریخچهToolStripMenuItem = new ToolStripMenuItem();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.calendar2);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.calendar1);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Location = new Point(26, 680);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(18, 18);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(166, 27);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(56, 29);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاریخ";
            // 
            // calendar2
            // 
            this.calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = Color.Transparent;
            this.calendar2.Location = new Point(32, 9);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new Size(128, 47);
            this.calendar2.TabIndex = 2;
            this.calendar2.KeyDown += new KeyEventHandler(this.calendar2_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(385, 27);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(57, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "از تاریخ";
            // 
            // calendar1
            // 
            this.calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = Color.Transparent;
            this.calendar1.Location = new Point(251, 9);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new Size(128, 47);
            this.calendar1.TabIndex = 0;
            this.calendar1.KeyDown += new KeyEventHandler(this.calendar1_KeyDown);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.tik,
            this.code,
            this.name,
            this.pk});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(0, 30);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.RowTemplate.Height = 28;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(470, 617);
            this.grid1.TabIndex = 5;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            // 
            // tik
            // 
            this.tik.FillWeight = 8F;
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            this.tik.Resizable = DataGridViewTriState.True;
            this.tik.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // code
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code.DefaultCellStyle = dataGridViewCellStyle4;
            this.code.FillWeight = 22F;
            this.code.HeaderText = "کد";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // name
            // 
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle5;
            this.name.FillWeight = 70F;
            this.name.HeaderText = "نام";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // pk
            // 
            this.pk.HeaderText = "Column1";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Location = new Point(0, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(470, 24);
            this.panel2.TabIndex = 44;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton1});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(470, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 22);
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Location = new Point(154, 653);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(163, 35);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 45;
            this.buttonX1.Text = "(F2)  مشاهده";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.eToolStripMenuItem,
            this.ثبتتاریخچهجدیدToolStripMenuItem,
            this.مشاهدهتاریخچهToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(200, 168);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(196, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem1.Image = ((Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(199, 38);
            this.toolStripMenuItem1.Text = "تیک گذاشتن";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem2.Image = ((Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(199, 38);
            this.toolStripMenuItem2.Text = "برداشتن تیک";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // eToolStripMenuItem
            // 
            this.eToolStripMenuItem.Name = "eToolStripMenuItem";
            this.eToolStripMenuItem.Size = new Size(196, 6);
            // 
            // ثبتتاریخچهجدیدToolStripMenuItem
            // 
            this.ثبتتاریخچهجدیدToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.ثبتتاریخچهجدیدToolStripMenuItem.Name = "ثبتتاریخچهجدیدToolStripMenuItem";
            this.ثبتتاریخچهجدیدToolStripMenuItem.Size = new Size(199, 38);
            this.ثبتتاریخچهجدیدToolStripMenuItem.Text = "ثبت تاریخچه جدید";
            this.ثبتتاریخچهجدیدToolStripMenuItem.Click += new EventHandler(this.ثبتتاریخچهجدیدToolStripMenuItem_Click);
            // 
            // مشاهدهتاریخچهToolStripMenuItem
            // 
            this.مشاهدهتاریخچهToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.مشاهدهتاریخچهToolStripMenuItem.Name = "مشاهدهتاریخچهToolStripMenuItem";
            this.مشاهدهتاریخچهToolStripMenuItem.Size = new Size(199, 38);
            this.مشاهدهتاریخچهToolStripMenuItem.Text = "مشاهده تاریخچه";
            this.مشاهدهتاریخچهToolStripMenuItem.Click += new EventHandler(this.مشاهدهتاریخچهToolStripMenuItem_Click);
            // 
            // Bedehkaran
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(471, 694);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Name = "Bedehkaran";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست بدهکاران";
            this.Load += new EventHandler(this.Bedehkaran_Load);
            this.Shown += new EventHandler(this.Bedehkaran_Shown);
            this.KeyDown += new KeyEventHandler(this.Bedehkaran_KeyDown);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
