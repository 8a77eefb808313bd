/*
 * Lists sale invoice lines whose price per unit falls below the value GetAveragePriceKharid
 * returns for that product over the date range given to the constructor. On Shown, GetInfo first
 * queries the distinct products sold in the range, then each product's sale lines. It collects the
 * qualifying lines in a DataTable and copies them into grid1 in one pass. The grid then offers a
 * name filter, Excel export and a context menu that opens the product card or the invoice. Both
 * menu actions are keyed on values GetInfo stored in the hidden pk column and in the factor cell's
 * Tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Reports.SelleTra
{
    public class ForooshCompare1 : Form
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn radif;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn kharidAverage;
        private DataGridViewTextBoxColumn foroosh;
        private DataGridViewTextBoxColumn factor;
        private DataGridViewTextBoxColumn date;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripButton5;
        private ToolStripTextBox textBox1;
        private ToolStripSeparator toolStripButton9;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem hvnToolStripMenuItem;
        private ToolStripMenuItem sToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both bounds are placed as quoted literals and compared with &gt;= and &lt;=, so each end
        /// of the range is inclusive.
        /// </summary>
        string date1 = string.Empty;
        string date2 = string.Empty;

        /// <summary>
        /// The dates are stored before InitializeComponent and are read only later, when Shown
        /// triggers GetInfo.
        /// </summary>
        public ForooshCompare1(string date1, string date2)
        {
            this.date1 = date1;
            this.date2 = date2;
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null yields an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Works on the UI thread and fills the grid only after all queries finish, so an exception
        /// shown by the catch leaves the grid empty.
        /// </summary>
        void GetInfo()
        {
            try
            {
                DataTable dtInfo = new DataTable();
                dtInfo.Columns.Add("productPK", typeof(string));
                dtInfo.Columns.Add("product", typeof(string));
                dtInfo.Columns.Add("kharidAverage", typeof(double));
                dtInfo.Columns.Add("foroosh", typeof(double));
                dtInfo.Columns.Add("factor", typeof(long));
                dtInfo.Columns.Add("factorPK", typeof(long));
                dtInfo.Columns.Add("date", typeof(string));

                DataTable dt = new DataTable();
                // Distinct products on sale invoices in the range for the current fpCode; the
                // order by name fixes the row order of the grid.
                dt = Public.DBManagement.MainAction.PublicSelect(@"select Distinct factorBody.productPK,products.name from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode  INNER JOIN Products ON Products.pk = FactorBody.productPK where factorHeader.date >= '" + SqlText(date1) + @"' and factorHeader.date <= '" + SqlText(date2) + "' and factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.factorType = 'foroosh' order by name");
                if (dt.Rows.Count > 0)
                {
                    this.progressBar1.Visible = true;
                    // Value runs from 0 to Count - 1, so the bar never quite reaches Maximum
                    // before it is hidden.
                    this.progressBar1.Maximum = dt.Rows.Count;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.progressBar1.Value = i;
                        DataTable dtProduct = new DataTable();
                        // The header pk is aliased to headerPK because select * returns both
                        // tables' pk columns; that alias feeds the factorPK column and later the
                        // invoice menu.
                        dtProduct = Public.DBManagement.MainAction.PublicSelect("select factorHeader.pk as headerPK,* from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.date >= '" + SqlText(date1) + "' and factorHeader.date <= '" + SqlText(date2) + "' and factorHeader.factorType = 'foroosh' and factorBody.fpCode = " + Public.PublicVars.fpCode + " and factorBody.productPK = " + dt.Rows[i]["productPK"]);
                        if (dtProduct.Rows.Count > 0)
                        {
                            double averagePrice = 0;
                            for (int j = 0; j < dtProduct.Rows.Count; j++)
                            {
                                // Called with the product and the same date range and fpCode as
                                // the queries; the result does not depend on j.
                                averagePrice = Public.Class1.GetAveragePriceKharid(true, 0, Convert.ToInt64(dt.Rows[i]["productPK"]), date1, date2, Public.PublicVars.fpCode);
                                // totalPrice2 is the line's amount: its price a unit is set against
                                // the average. Only lines strictly below the average are kept; an
                                // equal price is not listed.
                                double forooshPrice = Convert.ToDouble(dtProduct.Rows[j]["totalPrice2"]) / Convert.ToDouble(dtProduct.Rows[j]["quantity"]);
                                // E.g. totalPrice2 1200 over quantity 4 gives 300, which is listed
                                // against an average of 320.
                                if (forooshPrice < averagePrice)
                                {
                                    DataRow rowInfo = dtInfo.NewRow();
                                    rowInfo["productPK"] = dt.Rows[i]["productPK"].ToString();
                                    rowInfo["product"] = dt.Rows[i]["name"].ToString();
                                    // Only the average is rounded; the unit sale price is kept
                                    // with its fraction.
                                    rowInfo["kharidAverage"] = Math.Round(averagePrice);
                                    rowInfo["foroosh"] = forooshPrice;
                                    rowInfo["factor"] = dtProduct.Rows[j]["code"];
                                    rowInfo["factorPK"] = dtProduct.Rows[j]["headerPK"];
                                    rowInfo["date"] = dtProduct.Rows[j]["date"];
                                    dtInfo.Rows.Add(rowInfo);
                                }
                            }
                        }
                    }
                    if (dtInfo.Rows.Count > 0)
                    {
                        // Adds all rows at once and fills them by index, which assumes the grid
                        // starts empty; GetInfo is only called from Shown.
                        this.grid1.Rows.Add(dtInfo.Rows.Count);
                        for (int i = 0; i < dtInfo.Rows.Count; i++)
                        {
                            this.grid1["radif", i].Value = i + 1;
                            this.grid1["pk", i].Value = dtInfo.Rows[i]["productPK"].ToString();
                            this.grid1["name", i].Value = dtInfo.Rows[i]["product"].ToString();
                            // Tag keeps the raw number while Value holds the money-formatted text
                            // shown to the user.
                            this.grid1["kharidAverage", i].Tag = dtInfo.Rows[i]["kharidAverage"];
                            this.grid1["kharidAverage", i].Value = Public.Class1.money(dtInfo.Rows[i]["kharidAverage"].ToString());
                            this.grid1["foroosh", i].Tag = dtInfo.Rows[i]["foroosh"].ToString();
                            this.grid1["foroosh", i].Value = Public.Class1.money(dtInfo.Rows[i]["foroosh"].ToString());
                            // The header pk in this Tag is what sToolStripMenuItem_Click converts
                            // to long to open the invoice.
                            this.grid1["factor", i].Tag = dtInfo.Rows[i]["factorPK"].ToString();
                            this.grid1["factor", i].Value = dtInfo.Rows[i]["factor"].ToString();
                            this.grid1["date", i].Value = dtInfo.Rows[i]["date"].ToString();
                        }
                    }
                }
                // Reached even when no product matched, so the bar is hidden in every non-failing
                // path.
                this.progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ForooshCompare1_Load(object sender, EventArgs e)
        {
            Public.Class1 cs = new Public.Class1();

            // The grid template is applied on Load, before Shown fills any rows.
            cs.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
        }

        private void ForooshCompare1_Shown(object sender, EventArgs e)
        {
            GetInfo();
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // An empty box makes every row visible again.
            if (textBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the Persian yeh, every Persian yeh in the text
                // is replaced by the Arabic yeh before matching. Setting Text raises this handler
                // again, but that second pass ends with the Arabic form and does not repeat the
                // replacement; Select puts the caret back at the end.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    textBox1.Select(textBox1.Text.Length, 1);
                }

                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // Matching is a substring test on the name column against the trimmed text;
                    // rows that do not contain it are hidden, not removed.
                    if (grid1["name", i].Value.ToString().Contains(textBox1.Text.Trim()))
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

        private void hvnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grid1.CurrentCell == null)
            {
                return;
            }
            // Gathers the pk of every contact of the current fpCode as strings; this list and an
            // empty DataTable are passed to the card form.
            DataTable grdInfo = new DataTable();
            grdInfo = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where fpCode = " + Public.PublicVars.fpCode);
            System.Collections.ArrayList tafsilisPK = new System.Collections.ArrayList();
            for (int i = 0; i < grdInfo.Rows.Count; i++)
            {
                tafsilisPK.Add(grdInfo.Rows[i]["pk"].ToString());
            }
            DataTable dtContactsKalaCart = new DataTable();
            // The wide date bounds cover all stored dates so the card shows the product's full
            // history; nothing opens if no cell is current.
            CardexOneProductGrid frm = new CardexOneProductGrid(Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["pk"].Value), "1300/01/01", "1450/01/01", tafsilisPK, true, dtContactsKalaCart, true);
            frm.ShowDialog();
        }

        private void sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            // The invoice opens only with the MainFormforoosh permission; otherwise an information
            // message is shown and nothing opens.
            if (Public.Class1.HasAccess("MainFormforoosh"))
            {
                Selletra.MainFormFactor frm = new Selletra.MainFormFactor(Convert.ToInt64(grid1["factor", grid1.CurrentCell.RowIndex].Tag), "foroosh");
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ForooshCompare1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so keys pressed inside the grid or the search box also reach this
            // handler.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle radifStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle kharidAverageStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle forooshStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle factorStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dateStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForooshCompare1));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pk = new DataGridViewTextBoxColumn();
            this.radif = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.kharidAverage = new DataGridViewTextBoxColumn();
            this.foroosh = new DataGridViewTextBoxColumn();
            this.factor = new DataGridViewTextBoxColumn();
            this.date = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.hvnToolStripMenuItem = new ToolStripMenuItem();
            this.sToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripLabel();
            this.textBox1 = new ToolStripTextBox();
            this.toolStripButton9 = new ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.FromArgb(192, 255, 255);
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid1.BackgroundColor = Color.WhiteSmoke;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.pk,
            this.radif,
            this.name,
            this.kharidAverage,
            this.foroosh,
            this.factor,
            this.date});
            this.grid1.ContextMenuStrip = this.contextMenuStrip1;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.WindowText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.WindowText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(0, 66);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("B Traffic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(1018, 631);
            this.grid1.TabIndex = 50;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // radif
            // 
            radifStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            radifStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radif.DefaultCellStyle = radifStyle;
            this.radif.HeaderText = "ردیف";
            this.radif.Name = "radif";
            this.radif.ReadOnly = true;
            this.radif.Width = 50;
            // 
            // name
            // 
            nameStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = nameStyle;
            this.name.HeaderText = "نام کالا";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 400;
            // 
            // kharidAverage
            // 
            kharidAverageStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.kharidAverage.DefaultCellStyle = kharidAverageStyle;
            this.kharidAverage.HeaderText = "میانگین خرید";
            this.kharidAverage.Name = "kharidAverage";
            this.kharidAverage.ReadOnly = true;
            this.kharidAverage.Width = 150;
            // 
            // foroosh
            // 
            forooshStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.foroosh.DefaultCellStyle = forooshStyle;
            this.foroosh.HeaderText = "فروش";
            this.foroosh.Name = "foroosh";
            this.foroosh.ReadOnly = true;
            this.foroosh.Width = 150;
            // 
            // factor
            // 
            factorStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            factorStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.factor.DefaultCellStyle = factorStyle;
            this.factor.HeaderText = "فاکتور";
            this.factor.Name = "factor";
            this.factor.ReadOnly = true;
            this.factor.Width = 150;
            // 
            // date
            // 
            dateStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dateStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.date.DefaultCellStyle = dateStyle;
            this.date.HeaderText = "تاریخ";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.hvnToolStripMenuItem,
            this.sToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(191, 72);
            // 
            // hvnToolStripMenuItem
            // 
            this.hvnToolStripMenuItem.Name = "hvnToolStripMenuItem";
            this.hvnToolStripMenuItem.Size = new Size(190, 34);
            this.hvnToolStripMenuItem.Text = "کاردکس یک کالا";
            this.hvnToolStripMenuItem.Click += new EventHandler(this.hvnToolStripMenuItem_Click);
            // 
            // sToolStripMenuItem
            // 
            this.sToolStripMenuItem.Name = "sToolStripMenuItem";
            this.sToolStripMenuItem.Size = new Size(190, 34);
            this.sToolStripMenuItem.Text = "فاکتور فروش";
            this.sToolStripMenuItem.Click += new EventHandler(this.sToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.progressBar1});
            this.statusStrip1.Location = new Point(0, 700);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 22);
            this.statusStrip1.TabIndex = 51;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(200, 19);
            this.progressBar1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.textBox1,
            this.toolStripButton9});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(1018, 63);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(43, 60);
            this.toolStripButton2.Text = "اکسل";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Ctrl + E";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 63);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = Color.Black;
            this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(77, 60);
            this.toolStripButton5.Text = "جستجو";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.FromArgb(255, 255, 128);
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(120, 63);
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new Size(6, 63);
            // 
            // ForooshCompare1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 192, 255);
            this.ClientSize = new Size(1018, 722);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ForooshCompare1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مغایرت فروش";
            this.Load += new EventHandler(this.ForooshCompare1_Load);
            this.Shown += new EventHandler(this.ForooshCompare1_Shown);
            this.KeyDown += new KeyEventHandler(this.ForooshCompare1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
