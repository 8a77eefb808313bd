/*
 * Shows a read-only grid of sales invoices and sales pre-invoices that smhistory marks as sent,
 * with their codes, dates, send dates and customer names. The host calls StartGetInfo to run one
 * query and refill the grid. The search box then hides the rows that do not match the typed text,
 * and the toolbar button passes the grid to an Excel export helper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace WindowsFormsControlLibrary1.KF.Reports1
{
    public class FactorsSentBySM : System.Windows.Forms.UserControl
    {
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx4;
        private PanelEx panelEx3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton4;
        private ToolStripLabel toolStripButton5;
        private ToolStripTextBox searchBoxTxt;
        private ToolStripSeparator toolStripSeparator1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private DataGridViewTextBoxColumn sanadCode;
        private DataGridViewTextBoxColumn factorType;
        private DataGridViewTextBoxColumn customer;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn ersalDate;
        private DataGridViewTextBoxColumn pk;
        private System.ComponentModel.IContainer components = null;



        public FactorsSentBySM()
        {
            InitializeComponent();
        }
        private void searchBoxTxt_Enter(object sender, System.EventArgs e)
        {
            searchBoxTxt.BackColor = System.Drawing.Color.Yellow;
        }
        /// <summary>
        /// Public entry point for loading. Each call queries again and rewrites the grid. GetInfo
        /// sets control properties directly, so callers should be on the control's UI thread.
        /// </summary>
        public void StartGetInfo()
        {
            GetInfo();
        }
        private void GetInfo()
        {
            try
            {
                DataTable dt = new DataTable();
                Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
                // The inner join keeps only history rows that have a matching invoice header. The
                // left join keeps invoices that have no contact, and for those the name columns
                // come back as DBNull.
                dt = mainAction.PublicSelectThread("select factorHeader.code as factorCode,factorHeader.date ,smhistory.ersalDate,smhistory.sanadType,factorHeader.pk,contacts.haname,contacts.honame,contacts.hafamily from smhistory inner join factorHeader on factorHeader.pk = smhistory.sanadPK left join contacts on contacts.pk = factorHeader.customerPK where sent = 1 and (sanadType = 'foroosh' or sanadType = 'pishfactorforoosh') order by factorHeader.code ", Public.PublicVars.publicConString);
                // When the result is empty the grid is not cleared. Only the progress bar is
                // hidden.
                if (dt.Rows.Count > 0)
                {
                    progressBar1.Visible = true;
                    progressBar1.Maximum = dt.Rows.Count;
                    // Clears the grid, then adds one empty row per result before filling them by
                    // index.
                    grid1.Rows.Clear();
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        grid1["pk", i].Value = dt.Rows[i]["PK"];
                        // The WHERE clause admits just these two sanadType values, so each row
                        // gets one of the two labels. The comparisons are exact and
                        // case-sensitive.
                        if (dt.Rows[i]["sanadType"].ToString() == "foroosh")
                        {
                            grid1["factorType", i].Value = "فروش";
                        }
                        if (dt.Rows[i]["sanadType"].ToString() == "pishfactorforoosh")
                        {
                            grid1["factorType", i].Value = "پیش فاکتور فروش";
                        }
                        grid1["date", i].Value = dt.Rows[i]["date"];
                        grid1["ersaldate", i].Value = dt.Rows[i]["ersaldate"];
                        // Storing an Int64 lets the column's N0 format add digit grouping, so 1234
                        // is shown as "1,234". A DBNull code would throw here and land in the
                        // catch below.
                        grid1["sanadCode", i].Value = Convert.ToInt64(dt.Rows[i]["factorCode"]);
                        // A DBNull field is not null, so ?. does not skip it, and its ToString
                        // gives an empty string. Trim then removes the spaces at the ends left by
                        // missing family or first names.
                        grid1["customer", i].Value = (dt.Rows[i]["haFamily"]?.ToString() + " " + dt.Rows[i]["haName"]?.ToString() + " " + dt.Rows[i]["hoName"]?.ToString()).Trim();

                    }
                }
                dt.Dispose();
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                // Any failure in the query or the fill loop only shows its message, and rows
                // filled before the failure stay in the grid.
                MessageBox.Show(ex.Message);
            }
        }

        private void searchBoxTxt_Leave(object sender, System.EventArgs e)
        {
            searchBoxTxt.BackColor = System.Drawing.Color.White;
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        private void searchBoxTxt_TextChanged(object sender, System.EventArgs e)
        {
            // Clearing the search box shows every row again.
            if (searchBoxTxt.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the Persian yeh, every Persian yeh in the box
                // becomes the Arabic form. Setting Text raises TextChanged again, and that nested
                // call ends in "ي", so it only filters.
                if (searchBoxTxt.Text.Substring(searchBoxTxt.Text.Length - 1, 1) == "ی")
                {
                    searchBoxTxt.Text = searchBoxTxt.Text.Replace("ی", "ي");
                    // Assigning Text moves the caret, so this puts it back at the end for
                    // continued typing.
                    searchBoxTxt.Select(searchBoxTxt.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // The match is a case-sensitive substring test on the trimmed text against
                    // five visible columns. The hidden pk column is not searched. sanadCode holds
                    // a raw Int64, so "1234" matches but "1,234" does not.
                    if (Convert.ToString(grid1["sanadCode", i].Value).Contains(searchBoxTxt.Text.Trim()) || Convert.ToString(grid1["factorType", i].Value).Contains(searchBoxTxt.Text.Trim()) || Convert.ToString(grid1["date", i].Value).Contains(searchBoxTxt.Text.Trim()) || Convert.ToString(grid1["ersalDate", i].Value).Contains(searchBoxTxt.Text.Trim()) || Convert.ToString(grid1["customer", i].Value).Contains(searchBoxTxt.Text.Trim()))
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
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when the designer adds
            // none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorsSentBySM));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            panelEx1 = new PanelEx();
            panelEx4 = new PanelEx();
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            panelEx3 = new PanelEx();
            statusStrip1 = new StatusStrip();
            progressBar1 = new ToolStripProgressBar();
            panelEx2 = new PanelEx();
            toolStrip1 = new ToolStrip();
            toolStripButton2 = new ToolStripButton();
            toolStripButton4 = new ToolStripSeparator();
            toolStripButton5 = new ToolStripLabel();
            searchBoxTxt = new ToolStripTextBox();
            toolStripSeparator1 = new ToolStripSeparator();
            sanadCode = new DataGridViewTextBoxColumn();
            factorType = new DataGridViewTextBoxColumn();
            customer = new DataGridViewTextBoxColumn();
            date = new DataGridViewTextBoxColumn();
            ersalDate = new DataGridViewTextBoxColumn();
            pk = new DataGridViewTextBoxColumn();
            panelEx1.SuspendLayout();
            panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            panelEx3.SuspendLayout();
            statusStrip1.SuspendLayout();
            panelEx2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(panelEx4);
            panelEx1.Controls.Add(panelEx3);
            panelEx1.Controls.Add(panelEx2);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new System.Drawing.Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(429, 465);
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
            // panelEx4
            // 
            panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx4.Controls.Add(grid1);
            panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx4.Dock = DockStyle.Fill;
            panelEx4.Location = new System.Drawing.Point(0, 42);
            panelEx4.Name = "panelEx4";
            panelEx4.Size = new System.Drawing.Size(429, 401);
            panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx4.Style.GradientAngle = 90;
            panelEx4.TabIndex = 8;
            panelEx4.Text = "panelEx4";
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[] { sanadCode, factorType, customer, date, ersalDate, pk });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle3;
            grid1.Dock = DockStyle.Fill;
            grid1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            grid1.Location = new System.Drawing.Point(0, 0);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            grid1.RowHeadersVisible = false;
            grid1.Size = new System.Drawing.Size(429, 401);
            grid1.TabIndex = 0;
            // 
            // panelEx3
            // 
            panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx3.Controls.Add(statusStrip1);
            panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx3.Dock = DockStyle.Bottom;
            panelEx3.Location = new System.Drawing.Point(0, 443);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new System.Drawing.Size(429, 22);
            panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx3.Style.GradientAngle = 90;
            panelEx3.TabIndex = 4;
            panelEx3.Text = "panelEx3";
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = (System.Drawing.Image)resources.GetObject("statusStrip1.BackgroundImage");
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Dock = DockStyle.Fill;
            statusStrip1.Items.AddRange(new ToolStripItem[] { progressBar1 });
            statusStrip1.Location = new System.Drawing.Point(0, 0);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(429, 22);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(200, 16);
            progressBar1.Visible = false;
            // 
            // panelEx2
            // 
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx2.Controls.Add(toolStrip1);
            panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx2.Dock = DockStyle.Top;
            panelEx2.Location = new System.Drawing.Point(0, 0);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(429, 42);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 0;
            panelEx2.Text = "panelEx2";
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = (System.Drawing.Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton2, toolStripButton4, toolStripButton5, searchBoxTxt, toolStripSeparator1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new System.Drawing.Size(429, 42);
            toolStrip1.TabIndex = 54;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton2.ForeColor = System.Drawing.Color.Black;
            toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(67, 39);
            toolStripButton2.Text = "اکسل";
            toolStripButton2.ToolTipText = "Ctrl + E";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // toolStripButton4
            // 
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripButton5
            // 
            toolStripButton5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton5.ForeColor = System.Drawing.Color.Black;
            toolStripButton5.Image = (System.Drawing.Image)resources.GetObject("toolStripButton5.Image");
            toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new System.Drawing.Size(69, 39);
            toolStripButton5.Text = "جستجو";
            // 
            // searchBoxTxt
            // 
            searchBoxTxt.BorderStyle = BorderStyle.FixedSingle;
            searchBoxTxt.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            searchBoxTxt.Name = "searchBoxTxt";
            searchBoxTxt.Size = new System.Drawing.Size(200, 42);
            searchBoxTxt.TextBoxTextAlign = HorizontalAlignment.Center;
            searchBoxTxt.Enter += searchBoxTxt_Enter;
            searchBoxTxt.Leave += searchBoxTxt_Leave;
            searchBoxTxt.TextChanged += searchBoxTxt_TextChanged;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // sanadCode
            // 
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            sanadCode.DefaultCellStyle = dataGridViewCellStyle1;
            sanadCode.FillWeight = 15F;
            sanadCode.HeaderText = "شماره فاکتور";
            sanadCode.Name = "sanadCode";
            sanadCode.ReadOnly = true;
            // 
            // factorType
            // 
            factorType.FillWeight = 15F;
            factorType.HeaderText = "نوع فاکتور";
            factorType.Name = "factorType";
            factorType.ReadOnly = true;
            // 
            // customer
            // 
            customer.FillWeight = 30F;
            customer.HeaderText = "نام مشتری";
            customer.Name = "customer";
            customer.ReadOnly = true;
            // 
            // date
            // 
            date.FillWeight = 20F;
            date.HeaderText = "تاریخ فاکتور";
            date.Name = "date";
            date.ReadOnly = true;
            // 
            // ersalDate
            // 
            ersalDate.FillWeight = 20F;
            ersalDate.HeaderText = "تاریخ ارسال";
            ersalDate.Name = "ersalDate";
            ersalDate.ReadOnly = true;
            // 
            // pk
            // 
            pk.HeaderText = "pk";
            pk.Name = "pk";
            pk.ReadOnly = true;
            pk.Visible = false;
            // 
            // FactorsSentBySM
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelEx1);
            Name = "FactorsSentBySM";
            Size = new System.Drawing.Size(429, 465);
            panelEx1.ResumeLayout(false);
            panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            panelEx3.ResumeLayout(false);
            panelEx3.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);

        }
        #endregion
    }
}
