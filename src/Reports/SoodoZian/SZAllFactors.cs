/*
 * A Windows Forms report that lists every sales invoice line (factorType 'foroosh') dated inside a
 * chosen range for the current fpCode. For each line it shows an average cost price, the quantity
 * costed at that price, the sale price and sale total, and a profit or loss figure. The view
 * button fills any empty calendar with a wide default date and then calls GetInfo. GetInfo queries
 * the joined invoice, warehouse, contact and product rows, then calls BTS.BTSCalc and
 * Class1.SZCalc once per line. It keeps a running total in label2.Tag and shows that total in
 * label2.Text with a profit, loss or break-even word.
 */
using Public;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Reports.SoodoZian
{
    public class SZAllFactors : Form
    {
        private ToolStripButton toolStripButton5;

        private DevComponents.DotNetBar.PanelEx panelEx6;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

        private ToolStrip toolStrip1;

        private ToolStripProgressBar progressBar1;

        private StatusStrip statusStrip1;

        private Label label2;

        private Label label3;

        private DevComponents.DotNetBar.PanelEx panelEx5;

        private DevComponents.DotNetBar.PanelEx panelEx4;

        private DevComponents.DotNetBar.PanelEx panelEx3;

        private DevComponents.DotNetBar.PanelEx panelEx2;

        private DevComponents.DotNetBar.PanelEx panelEx1;

        private Label label4;

        private WindowsFormsControlLibrary1.Calendar calendar2;

        private Label label1;

        private WindowsFormsControlLibrary1.Calendar calendar1;

        private DevComponents.DotNetBar.ButtonX buttonX1;

        private DataGridViewTextBoxColumn date;

        private DataGridViewTextBoxColumn factorCode;

        private DataGridViewTextBoxColumn customer;

        private DataGridViewTextBoxColumn product;

        private DataGridViewTextBoxColumn quantity;

        private DataGridViewTextBoxColumn bts;

        private DataGridViewTextBoxColumn kbts;

        private DataGridViewTextBoxColumn forooshPrice;

        private DataGridViewTextBoxColumn forooshTotal;

        private DataGridViewTextBoxColumn depo;

        private DataGridViewTextBoxColumn sz;

        private DataGridViewTextBoxColumn factorPK;

        private System.ComponentModel.IContainer components = null;

        public SZAllFactors()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pressing Enter in the start-date calendar moves focus to the end-date calendar, and
        /// Enter there moves it to the view button, so keyboard entry runs start date, end date,
        /// then button.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar2.Focus();
            }
        }

        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }

        private void GetInfo()
        {
            try
            {
                // This one-row table is what BTS.BTSCalc is given. The loop clears and refills it
                // for each invoice line, so every call prices only that line's product and depo
                // pair with btsType "average".
                DataTable productsList = new DataTable();
                productsList.Columns.Add("productPK", typeof(long));
                productsList.Columns.Add("depoPK", typeof(long));
                productsList.Columns.Add("btsType", typeof(string));

                Class1 SoodOZian = new Class1();

                Reports.BTS.BTS BTS = new Reports.BTS.BTS();

                DataTable forooshLines = new DataTable();

                DBManagement.MainAction ma = new DBManagement.MainAction();

                // The time suffixes cover whole days. For example, 1400/01/01 to 1400/01/31
                // becomes '1400/01/01 00:00:00' through '1400/01/31 23:59:59'. Rows come back
                // ordered by date, and the grid keeps that order.
                forooshLines = ma.PublicSelectThread(@"select products.name as productName,factorHeader.code as factorCode,factorHeader.date as factorDate,contacts.pk as contactPK, factorHeader.pk as factorPK,depo.name as depoName,* from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode left join depo on factorBody.depoPK = depo.pk left join contacts on factorHeader.customerPK = contacts.pk left join products on products.pk = factorBody.productPK where factorHeader.date >= '" + QuoteLiteral(calendar1.GetDate()) + @" 00:00:00' and factorHeader.date <= '" + QuoteLiteral(calendar2.GetDate()) + @" 23:59:59' and factorHeader.factorType = 'foroosh' and factorHeader.fpCode = " + Public.PublicVars.fpCode + @" order by factorHeader.date", Public.PublicVars.publicConString);
                grid1.Rows.Clear();
                label2.Tag = "0";
                label2.Text = "0";
                // When there are no rows, the grid is left empty and label2 shows 0.
                if (forooshLines.Rows.Count > 0)
                {
                    progressBar1.Visible = true;
                    progressBar1.Maximum = forooshLines.Rows.Count;
                    // All grid rows are created up front so that the loop can address cells by row
                    // index i.
                    grid1.Rows.Add(forooshLines.Rows.Count);

                    label2.Tag = "0";
                    label2.Text = "0";

                    for (int i = 0; i < forooshLines.Rows.Count; i++)
                    {
                        // The bar's value only reaches Maximum minus one on the last row, and the
                        // bar is hidden once the loop ends.
                        progressBar1.Value = i;

                        productsList.Rows.Clear();
                        var productRow = productsList.NewRow();
                        productRow["productPK"] = forooshLines.Rows[i]["productPK"];
                        productRow["depoPK"] = forooshLines.Rows[i]["depoPK"];
                        productRow["btsType"] = "average";
                        productsList.Rows.Add(productRow);

                        //***************************************Grids
                        grid1["factorPK", i].Value = forooshLines.Rows[i]["factorPK"].ToString();
                        grid1["factorCode", i].Value = forooshLines.Rows[i]["factorCode"].ToString();

                        grid1["product", i].Value = forooshLines.Rows[i]["productName"].ToString();

                        grid1["customer", i].Tag = forooshLines.Rows[i]["contactPK"].ToString();
                        // The three name parts are joined with spaces and then trimmed, so empty
                        // parts leave no spaces at the edges: "", "", "X" gives "X".
                        grid1["customer", i].Value = (forooshLines.Rows[i]["haFamily"].ToString() + " " + forooshLines.Rows[i]["haName"].ToString() + " " + forooshLines.Rows[i]["hoName"].ToString()).Trim();

                        grid1["depo", i].Value = forooshLines.Rows[i]["depoName"].ToString();

                        grid1["date", i].Value = forooshLines.Rows[i]["date"].ToString();

                        grid1["quantity", i].Tag = forooshLines.Rows[i]["quantity"].ToString();
                        grid1["quantity", i].Value = forooshLines.Rows[i]["quantity"].ToString();

                        // The cost lookup runs from "1300/01/01" up to this line's date, and only
                        // the last returned row's averagePrice is read. If the result has no rows,
                        // the index is -1, and the exception goes to the catch below.
                        var fPriceAverage = BTS.BTSCalc(productsList, "1300/01/01", forooshLines.Rows[i]["date"].ToString(), Public.PublicVars.fpCode, "", Public.PublicVars.publicConString);

                        grid1["bts", i].Tag = fPriceAverage.Rows[fPriceAverage.Rows.Count - 1]["averagePrice"];
                        grid1["bts", i].Value = fPriceAverage.Rows[fPriceAverage.Rows.Count - 1]["averagePrice"];

                        // kbts is quantity times average price, for example 5 × 1,200 = 6,000. Tag
                        // and Value hold the same number.
                        grid1["kbts", i].Tag = Convert.ToDouble(forooshLines.Rows[i]["quantity"]) * Convert.ToDouble(fPriceAverage.Rows[fPriceAverage.Rows.Count - 1]["averagePrice"]);
                        grid1["kbts", i].Value = Convert.ToDouble(forooshLines.Rows[i]["quantity"]) * Convert.ToDouble(fPriceAverage.Rows[fPriceAverage.Rows.Count - 1]["averagePrice"]);

                        grid1["forooshPrice", i].Tag = forooshLines.Rows[i]["uniqPrice"];
                        grid1["forooshPrice", i].Value = forooshLines.Rows[i]["uniqPrice"];
                        // forooshTotal is uniqPrice times quantity, for example 1,500 × 5 = 7,500.
                        grid1["forooshTotal", i].Tag = Convert.ToDouble(forooshLines.Rows[i]["uniqPrice"]) * Convert.ToDouble(forooshLines.Rows[i]["quantity"]);
                        grid1["forooshTotal", i].Value = Convert.ToDouble(forooshLines.Rows[i]["uniqPrice"]) * Convert.ToDouble(forooshLines.Rows[i]["quantity"]);

                        // SZCalc receives the line's depo, product, quantity, totalPrice2, date
                        // and factorType. The sign of its result chooses the cell's label and
                        // colour below.
                        var total = Class1.SZCalc(false, Convert.ToInt64(forooshLines.Rows[i]["depoPK"]),
                            Convert.ToInt64(forooshLines.Rows[i]["productPK"]), Convert.ToDouble(forooshLines.Rows[i]["quantity"])
                            , Convert.ToDouble(forooshLines.Rows[i]["totalPrice2"]), forooshLines.Rows[i]["date"].ToString(), forooshLines.Rows[i]["factorType"].ToString());

                        // The total builds up as a double. Lines of 300 and -100 leave Tag at 200,
                        // which the label then shows as profit.
                        label2.Tag = Convert.ToDouble(label2.Tag) + total;
                        if (total > 0)
                        {
                            grid1["sz", i].Value = Class1.money(total.ToString()) + " سود";
                            grid1["sz", i].Style.ForeColor = Color.Green;
                        }

                        if (total == 0)
                        {
                            // A zero profit is passed through Class1.money with its label and
                            // gets no colour.
                            grid1["sz", i].Value = Class1.money(total.ToString()) + " بدون سود و زیان";
                        }

                        if (total < 0)
                        {
                            grid1["sz", i].Value = Class1.money(total.ToString()) + " زیان";
                            grid1["sz", i].Style.ForeColor = Color.Red;
                        }

                    }

                    // The sign of the summed Tag chooses the label2 word in the same way as the
                    // per-line cells, but label2 gets no colour.
                    progressBar1.Visible = false;

                    if (Convert.ToDouble(label2.Tag) < 0)
                    {
                        label2.Text = Class1.money(label2.Tag.ToString()) + " زیان";
                    }

                    if (Convert.ToDouble(label2.Tag) == 0)
                    {
                        label2.Text = Class1.money(label2.Tag.ToString()) + " بدون سود و زیان";
                    }

                    if (Convert.ToDouble(label2.Tag) > 0)
                    {
                        label2.Text = Class1.money(label2.Tag.ToString()) + " سود";
                    }

                }


            }
            catch (Exception exception)
            {
                // Any exception stops the fill and shows only its message, for example one from
                // the query, from a conversion of a null field, or from an empty cost result. Rows
                // already created stay in the grid, with only the cells set so far filled in.
                MessageBox.Show(exception.Message);
            }


        }


        /// <summary>
        /// Doubling single quotes keeps a calendar string inside its SQL literal, and null is
        /// returned unchanged.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// A blank calendar is set to "1300/01/01" or "1450/01/01" before the query runs, which
        /// leaves that side of the range effectively open. The filled-in default stays visible in
        /// the calendar afterwards.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (calendar1.GetDate() == "")
            {
                calendar1.SetDate("1300/01/01");
            }
            if (calendar2.GetDate() == "")
            {
                calendar2.SetDate("1450/01/01");
            }
            GetInfo();
        }

        /// <summary>
        /// The export takes grid1 as it stands, meaning whatever the last GetInfo run filled in.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Each key pressed on the form is passed as its integer key code to
        /// MainForm.CallHotWideKey.
        /// </summary>
        private void SZAllFactors_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        /// <summary>
        /// Class1.GridTemplate is applied to grid1 with the "public" template when the form loads,
        /// before any data is shown.
        /// </summary>
        private void SZAllFactors_Load(object sender, EventArgs e)
        {
            var _class = new Class1();
            _class.GridTemplate(grid1, "public");



        }

        /// <summary>
        /// The designer container is disposed only when disposing is true, and base disposal always
        /// runs afterwards.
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
        /// This builds a toolbar, a date panel, the grid, a total panel and a status strip. GetInfo
        /// looks cells up by each column's Name, so renaming a column breaks those lookups. The
        /// factorPK column is hidden, and the quantity and money columns display with format N0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SZAllFactors));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle factorCodeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle customerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle productStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle quantityStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle btsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle kbtsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle forooshPriceStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle forooshTotalStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle depoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle szStyle = new DataGridViewCellStyle();
            toolStripButton5 = new ToolStripButton();
            panelEx6 = new DevComponents.DotNetBar.PanelEx();
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            date = new DataGridViewTextBoxColumn();
            factorCode = new DataGridViewTextBoxColumn();
            customer = new DataGridViewTextBoxColumn();
            product = new DataGridViewTextBoxColumn();
            quantity = new DataGridViewTextBoxColumn();
            bts = new DataGridViewTextBoxColumn();
            kbts = new DataGridViewTextBoxColumn();
            forooshPrice = new DataGridViewTextBoxColumn();
            forooshTotal = new DataGridViewTextBoxColumn();
            depo = new DataGridViewTextBoxColumn();
            sz = new DataGridViewTextBoxColumn();
            factorPK = new DataGridViewTextBoxColumn();
            toolStrip1 = new ToolStrip();
            progressBar1 = new ToolStripProgressBar();
            statusStrip1 = new StatusStrip();
            label2 = new Label();
            label3 = new Label();
            panelEx5 = new DevComponents.DotNetBar.PanelEx();
            panelEx4 = new DevComponents.DotNetBar.PanelEx();
            panelEx3 = new DevComponents.DotNetBar.PanelEx();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            label4 = new Label();
            calendar2 = new WindowsFormsControlLibrary1.Calendar();
            label1 = new Label();
            calendar1 = new WindowsFormsControlLibrary1.Calendar();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            panelEx5.SuspendLayout();
            panelEx4.SuspendLayout();
            panelEx3.SuspendLayout();
            panelEx2.SuspendLayout();
            panelEx1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripButton5
            // 
            toolStripButton5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton5.ForeColor = Color.Black;
            toolStripButton5.Image = (Image)resources.GetObject("toolStripButton5.Image");
            toolStripButton5.ImageTransparentColor = Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new Size(43, 62);
            toolStripButton5.Text = "اکسل";
            toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton5.ToolTipText = "Ctrl + E";
            toolStripButton5.Click += new EventHandler(toolStripButton5_Click);
            // 
            // panelEx6
            // 
            panelEx6.CanvasColor = SystemColors.Control;
            panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx6.Controls.Add(grid1);
            panelEx6.DisabledBackColor = Color.Empty;
            panelEx6.Dock = DockStyle.Fill;
            panelEx6.Location = new Point(0, 120);
            panelEx6.Name = "panelEx6";
            panelEx6.Size = new Size(1008, 479);
            panelEx6.Style.Alignment = StringAlignment.Center;
            panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx6.Style.GradientAngle = 90;
            panelEx6.TabIndex = 25;
            panelEx6.Text = "panelEx6";
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.BackgroundColor = Color.Gainsboro;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[] { date, factorCode, customer, product, quantity, bts, kbts, forooshPrice, forooshTotal, depo, sz, factorPK });
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.ControlText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = defaultStyle;
            grid1.Dock = DockStyle.Fill;
            grid1.GridColor = Color.FromArgb(208, 215, 229);
            grid1.Location = new Point(0, 0);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            grid1.RowHeadersVisible = false;
            grid1.Size = new Size(1008, 479);
            grid1.TabIndex = 0;
            // 
            // date
            // 
            dateStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            date.DefaultCellStyle = dateStyle;
            date.FillWeight = 8F;
            date.HeaderText = "تاریخ";
            date.Name = "date";
            date.ReadOnly = true;
            // 
            // factorCode
            // 
            factorCodeStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            factorCodeStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            factorCode.DefaultCellStyle = factorCodeStyle;
            factorCode.FillWeight = 8F;
            factorCode.HeaderText = "شماره فاکتور";
            factorCode.Name = "factorCode";
            factorCode.ReadOnly = true;
            // 
            // customer
            // 
            customerStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            customer.DefaultCellStyle = customerStyle;
            customer.FillWeight = 10F;
            customer.HeaderText = "مشتری";
            customer.Name = "customer";
            customer.ReadOnly = true;
            // 
            // product
            // 
            productStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            product.DefaultCellStyle = productStyle;
            product.FillWeight = 9F;
            product.HeaderText = "کالا";
            product.Name = "product";
            product.ReadOnly = true;
            // 
            // quantity
            // 
            quantityStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            quantityStyle.Format = "N0";
            quantityStyle.NullValue = null;
            quantity.DefaultCellStyle = quantityStyle;
            quantity.FillWeight = 8F;
            quantity.HeaderText = "مقدار";
            quantity.Name = "quantity";
            quantity.ReadOnly = true;
            // 
            // bts
            // 
            btsStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            btsStyle.Format = "N0";
            btsStyle.NullValue = null;
            bts.DefaultCellStyle = btsStyle;
            bts.FillWeight = 8F;
            bts.HeaderText = "بهای تمام شده";
            bts.Name = "bts";
            bts.ReadOnly = true;
            // 
            // kbts
            // 
            kbtsStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            kbtsStyle.Format = "N0";
            kbtsStyle.NullValue = null;
            kbts.DefaultCellStyle = kbtsStyle;
            kbts.FillWeight = 8F;
            kbts.HeaderText = "خرید بر اساس بهای تمام شده";
            kbts.Name = "kbts";
            kbts.ReadOnly = true;
            // 
            // forooshPrice
            // 
            forooshPriceStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            forooshPriceStyle.Format = "N0";
            forooshPriceStyle.NullValue = null;
            forooshPrice.DefaultCellStyle = forooshPriceStyle;
            forooshPrice.FillWeight = 8F;
            forooshPrice.HeaderText = "فی فروش";
            forooshPrice.Name = "forooshPrice";
            forooshPrice.ReadOnly = true;
            // 
            // forooshTotal
            // 
            forooshTotalStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            forooshTotalStyle.Format = "N0";
            forooshTotalStyle.NullValue = null;
            forooshTotal.DefaultCellStyle = forooshTotalStyle;
            forooshTotal.FillWeight = 12F;
            forooshTotal.HeaderText = "مبلغ فروش";
            forooshTotal.Name = "forooshTotal";
            forooshTotal.ReadOnly = true;
            // 
            // depo
            // 
            depoStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            depo.DefaultCellStyle = depoStyle;
            depo.FillWeight = 8F;
            depo.HeaderText = "انبار خروجی";
            depo.Name = "depo";
            depo.ReadOnly = true;
            // 
            // sz
            // 
            szStyle.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            sz.DefaultCellStyle = szStyle;
            sz.FillWeight = 13F;
            sz.HeaderText = "سود و زیان";
            sz.Name = "sz";
            sz.ReadOnly = true;
            // 
            // factorPK
            // 
            factorPK.HeaderText = "factorPK";
            factorPK.Name = "factorPK";
            factorPK.Visible = false;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton5 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new Size(1008, 65);
            toolStrip1.TabIndex = 49;
            toolStrip1.Text = "toolStrip1";
            // 
            // progressBar1
            // 
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(200, 14);
            progressBar1.Visible = false;
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = (Image)resources.GetObject("statusStrip1.BackgroundImage");
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Dock = DockStyle.Fill;
            statusStrip1.Items.AddRange(new ToolStripItem[] { progressBar1 });
            statusStrip1.Location = new Point(0, 0);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1008, 20);
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = "statusStrip1";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label2.BackColor = Color.Transparent;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label2.Location = new Point(3, 6);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.Yes;
            label2.Size = new Size(179, 28);
            label2.TabIndex = 67;
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label3.Location = new Point(188, 7);
            label3.Name = "label3";
            label3.Size = new Size(40, 28);
            label3.TabIndex = 66;
            label3.Text = "جمع";
            // 
            // panelEx5
            // 
            panelEx5.CanvasColor = SystemColors.Control;
            panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx5.Controls.Add(label2);
            panelEx5.Controls.Add(label3);
            panelEx5.DisabledBackColor = Color.Empty;
            panelEx5.Dock = DockStyle.Bottom;
            panelEx5.Location = new Point(0, 599);
            panelEx5.Name = "panelEx5";
            panelEx5.Size = new Size(1008, 42);
            panelEx5.Style.Alignment = StringAlignment.Center;
            panelEx5.Style.BackColor1.Color = Color.White;
            panelEx5.Style.BackColor2.Color = Color.FromArgb(222, 234, 255);
            panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx5.Style.GradientAngle = 90;
            panelEx5.TabIndex = 12;
            // 
            // panelEx4
            // 
            panelEx4.CanvasColor = SystemColors.Control;
            panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx4.Controls.Add(statusStrip1);
            panelEx4.DisabledBackColor = Color.Empty;
            panelEx4.Dock = DockStyle.Bottom;
            panelEx4.Location = new Point(0, 641);
            panelEx4.Name = "panelEx4";
            panelEx4.Size = new Size(1008, 20);
            panelEx4.Style.Alignment = StringAlignment.Center;
            panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx4.Style.GradientAngle = 90;
            panelEx4.TabIndex = 8;
            panelEx4.Text = "panelEx4";
            // 
            // panelEx3
            // 
            panelEx3.CanvasColor = SystemColors.Control;
            panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx3.Controls.Add(buttonX1);
            panelEx3.Controls.Add(label4);
            panelEx3.Controls.Add(calendar2);
            panelEx3.Controls.Add(label1);
            panelEx3.Controls.Add(calendar1);
            panelEx3.DisabledBackColor = Color.Empty;
            panelEx3.Dock = DockStyle.Top;
            panelEx3.Location = new Point(0, 65);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new Size(1008, 55);
            panelEx3.Style.Alignment = StringAlignment.Center;
            panelEx3.Style.BackColor1.Color = Color.White;
            panelEx3.Style.BackColor2.Color = Color.FromArgb(222, 234, 255);
            panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx3.Style.GradientAngle = 90;
            panelEx3.TabIndex = 4;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX1.Location = new Point(313, 14);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(163, 35);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            buttonX1.TabIndex = 2;
            buttonX1.Text = "مشاهده";
            buttonX1.Click += new EventHandler(buttonX1_Click);
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label4.Location = new Point(680, 23);
            label4.Name = "label4";
            label4.RightToLeft = RightToLeft.Yes;
            label4.Size = new Size(56, 29);
            label4.TabIndex = 5;
            label4.Text = "تا تاریخ";
            // 
            // calendar2
            // 
            calendar2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar2.BackColor = Color.Transparent;
            calendar2.Location = new Point(522, 5);
            calendar2.Name = "calendar2";
            calendar2.Size = new Size(161, 47);
            calendar2.TabIndex = 1;
            calendar2.KeyDown += new KeyEventHandler(calendar2_KeyDown);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(910, 23);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new Size(57, 29);
            label1.TabIndex = 3;
            label1.Text = "از تاریخ";
            // 
            // calendar1
            // 
            calendar1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar1.BackColor = Color.Transparent;
            calendar1.Location = new Point(751, 5);
            calendar1.Name = "calendar1";
            calendar1.Size = new Size(164, 47);
            calendar1.TabIndex = 0;
            calendar1.KeyDown += new KeyEventHandler(calendar1_KeyDown);
            // 
            // panelEx2
            // 
            panelEx2.CanvasColor = SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx2.Controls.Add(toolStrip1);
            panelEx2.DisabledBackColor = Color.Empty;
            panelEx2.Dock = DockStyle.Top;
            panelEx2.Location = new Point(0, 0);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new Size(1008, 65);
            panelEx2.Style.Alignment = StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 0;
            panelEx2.Text = "panelEx2";
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(panelEx6);
            panelEx1.Controls.Add(panelEx5);
            panelEx1.Controls.Add(panelEx4);
            panelEx1.Controls.Add(panelEx3);
            panelEx1.Controls.Add(panelEx2);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(1008, 661);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 4;
            panelEx1.Text = "panelEx1";
            // 
            // SZAllFactors
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1008, 661);
            Controls.Add(panelEx1);
            Name = "SZAllFactors";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "سود زیان تمام فاکتورها";
            Load += new EventHandler(SZAllFactors_Load);
            KeyDown += new KeyEventHandler(SZAllFactors_KeyDown);
            panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panelEx5.ResumeLayout(false);
            panelEx4.ResumeLayout(false);
            panelEx4.PerformLayout();
            panelEx3.ResumeLayout(false);
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            panelEx1.ResumeLayout(false);
            ResumeLayout(false);
        }


    }
}
