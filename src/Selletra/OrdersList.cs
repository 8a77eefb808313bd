/*
 * Shows a pickable list of orders from factorHeader, filtered by a date range, an exType/exPK pair
 * and an optional set of customer keys. The constructor stores the filters and builds the
 * controls. The Shown event runs Grid1_Refresh, which queries the database and fills the grid.
 * Enter or a double-click runs Grid1_Select, which hands the chosen order's key to the open Order
 * form and closes this one, but only when source is "order". Clicking a column header renumbers
 * the row-number column.
 */
using Public.DBManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Selletra
{
    public class OrdersList : Form
    {
        private string date1;
        private string date2;
        private string source;
        private string exType;
        private long exPK;
        /// <summary>
        /// Replaced by the constructor argument, which must not be null: Grid1_Refresh reads its
        /// Count. An empty list means no customer filter.
        /// </summary>
        private List<long> customerPK = new List<long>();

        private IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewTextBoxColumn radif;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn customer;
        private DataGridViewTextBoxColumn pk;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton3;
        

        public OrdersList(List<long> customerPK , string date1, string date2, string source
            , string exType , long exPK)
        {
            this.exType = exType;
            this.exPK = exPK;
            this.customerPK = customerPK;
            this.date1 = date1;
            this.date2 = date2;
            this.source = source;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null value passes through and concatenates as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void Grid1_Refresh()
        {
            // Builds an OR clause over the customer keys. For keys [5, 9] it yields " and (
            // customerPK = 5 or customerPK = 9)".
            string customerCode = string.Empty;
            customerCode = " and (";
            for (int m = 0; m < customerPK.Count; m++)
            {
                // The first key is detected by the string still equaling the bare prefix, so only
                // later keys get "or".
                if (customerCode == " and (")
                    customerCode = customerCode + " customerPK = " + customerPK[m].ToString();
                else
                    customerCode = customerCode + " or customerPK = " + customerPK[m].ToString();
            }

            // With no keys the prefix alone would leave a dangling "and (", so it is dropped.
            if (customerCode == " and (")
                customerCode = string.Empty;
            else
                customerCode += ")";

            // Clears rows from any earlier fill so a re-query does not append duplicates.
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            MainAction ma = new MainAction();
            // exPK is numeric and goes in unquoted. The text filters go through SqlText. The
            // aliases orderPK, orderDate and orderCode keep the header's columns apart from the
            // same-named columns in contacts that "*" also returns.
            dt = ma.PublicSelectThread("select factorHeader.pk as orderPK,factorHeader.date as orderDate,factorHeader.code as orderCode,* from factorHeader inner join contacts on contacts.pk = factorHeader.customerPK where factorType ='order' and factorHeader.date >= '" + SqlText(date1) + "' and factorHeader.extype = '" + SqlText(exType) + "' and factorHeader.expk = " + exPK.ToString() + " and factorHeader.date <= '" + SqlText(date2) + "' " + customerCode, Public.PublicVars.publicConString);

            if (dt.Rows.Count > 0)
            {
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Visible = true;

                // Adds all blank rows at once, then fills them by index.
                grid1.Rows.Add(dt.Rows.Count);
                for (int m = 0; m < dt.Rows.Count; m++)
                {
                    // Value runs from 0 to Count-1, within the Maximum set above.
                    progressBar1.Value = m;
                    grid1["radif", m].Value = m + 1;

                    grid1["pk", m].Value = dt.Rows[m]["orderPK"].ToString();
                    grid1["date", m].Value = dt.Rows[m]["orderDate"].ToString();
                    grid1["code", m].Value = dt.Rows[m]["orderCode"].ToString();
                    // Joins the name parts, and Trim drops the spaces left when outer parts are
                    // empty.
                    grid1["customer", m].Value = (dt.Rows[m]["haFamily"].ToString() + " " + dt.Rows[m]["haNAme"].ToString() + " " + dt.Rows[m]["hoName"].ToString()).Trim();
                    grid1["customer", m].Tag = dt.Rows[m]["customerPK"].ToString();
                }

                progressBar1.Visible = false;
            }
        }

        private void Grid1_Select()
        {
            if (source == "order")
            {
                // No current cell, for example on an empty grid, means there is nothing to pick.
                if (grid1.CurrentCell == null)
                    return;
                // The hidden pk column holds the order key as text, which is parsed back to a
                // long.
                WindowsFormsControlLibrary1.KF.Order._instance.PutOrder(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                this.Close();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        private void OrdersList_Load(object sender, EventArgs e)
        {
            Public.Class1 cs = new Public.Class1();
            cs.GridTemplate(grid1, "public");
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Grid1_Select();
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        private void OrdersList_Activated(object sender, EventArgs e)
        {
        }

        private void SetRadif()
        {
            // Renumbers by display position, so the numbers follow the current row order after a
            // header click reorders rows.
            for (int m = 0; m < grid1.Rows.Count; m++)
                grid1["radif", m].Value = m + 1;
        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SetRadif();
        }

        /// <summary>
        /// Loading on Shown runs the query once the form and grid exist and are visible.
        /// </summary>
        private void OrdersList_Shown(object sender, EventArgs e)
        {
            Grid1_Refresh();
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
        /// Builds the layout. The pk column is hidden, rows cannot be added or deleted by the user,
        /// and the grid and form events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OrdersList));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.radif = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.date = new DataGridViewTextBoxColumn();
            this.customer = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripSeparator();
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(579, 543);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.grid1);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Dock = DockStyle.Fill;
            this.panelEx4.Location = new Point(0, 46);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(579, 476);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 8;
            this.panelEx4.Text = "panelEx4";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.radif,
            this.code,
            this.date,
            this.customer,
            this.pk});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(0, 0);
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
            this.grid1.RowHeadersVisible = false;
            this.grid1.Size = new Size(579, 476);
            this.grid1.TabIndex = 0;
            this.grid1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid1_ColumnHeaderMouseClick);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // radif
            // 
            dataGridViewCellStyle5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radif.DefaultCellStyle = dataGridViewCellStyle5;
            this.radif.FillWeight = 10F;
            this.radif.HeaderText = "ردیف";
            this.radif.Name = "radif";
            this.radif.ReadOnly = true;
            // 
            // code
            // 
            dataGridViewCellStyle6.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code.DefaultCellStyle = dataGridViewCellStyle6;
            this.code.FillWeight = 20F;
            this.code.HeaderText = "شماره";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // date
            // 
            dataGridViewCellStyle7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.date.DefaultCellStyle = dataGridViewCellStyle7;
            this.date.FillWeight = 20F;
            this.date.HeaderText = "تاریخ";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // customer
            // 
            dataGridViewCellStyle8.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.customer.DefaultCellStyle = dataGridViewCellStyle8;
            this.customer.FillWeight = 50F;
            this.customer.HeaderText = "مشتری";
            this.customer.Name = "customer";
            this.customer.ReadOnly = true;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.statusStrip1);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Dock = DockStyle.Bottom;
            this.panelEx3.Location = new Point(0, 522);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(579, 21);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 4;
            this.panelEx3.Text = "panelEx3";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Dock = DockStyle.Fill;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.progressBar1});
            this.statusStrip1.Location = new Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(579, 21);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(150, 15);
            this.progressBar1.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.toolStrip2);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(579, 46);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            this.panelEx2.Text = "panelEx2";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(579, 46);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(59, 43);
            this.toolStripButton2.Text = "اکسل";
            this.toolStripButton2.ToolTipText = "تیک زدن گزینه ها";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(6, 46);
            // 
            // OrdersList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(579, 543);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "OrdersList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست سفارشات";
            this.Activated += new EventHandler(this.OrdersList_Activated);
            this.Load += new EventHandler(this.OrdersList_Load);
            this.Shown += new EventHandler(this.OrdersList_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
