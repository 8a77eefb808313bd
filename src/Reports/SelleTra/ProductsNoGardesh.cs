/*
 * Lists the products from the supplied table that have no factor rows except those of type
 * 'avaledore' and no anbartoanbar rows in the current fpCode, each with its summed 'avaledore'
 * quantity and price and a per-depot breakdown. The constructor stores the table, Load styles the
 * grid and extends the title, and Shown fills the grid through GetInfo. After that the user can
 * filter rows by typing, tick rows, delete ticked products, print the visible rows, export the
 * grid to Excel or open a product's cardex. The grid is the only state the actions share, and each
 * one reads it by the column names set up in InitializeComponent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public.DBManagement;

namespace Reports.SelleTra
{
    public class ProductsNoGardesh : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripButton1;
        private ToolStripLabel toolStripButton2;
        private ToolStripTextBox textBox1;
        private ToolStripSeparator toolStripButton5;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private ToolStripButton toolStripSplitButton1;
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator2;
        private Panel panel4;
        private Label label2;
        private Label label1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton8;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn serialNo;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn totalPrice;
        private DataGridViewTextBoxColumn totalPriceText;
        /// <summary>
        /// Product rows supplied by the caller. GetInfo reads the pk, name and serialNo columns of
        /// every row.
        /// </summary>
        DataTable products = new DataTable();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The table is stored before the form is built and is only read later, when Shown calls
        /// GetInfo.
        /// </summary>
        public ProductsNoGardesh(DataTable products)
        {
            this.products = products;
            InitializeComponent();
        }

        /// <summary>
        /// Builds temp with one row per product that passes both checks, sorts it by name, then
        /// copies it cell by cell into grid1. It costs two queries per product plus one inventory
        /// query shared by all of them.
        /// </summary>
        void GetInfo()
        {
            DataTable temp = new DataTable();
            temp.Columns.Add("pk", typeof(Int64));
            temp.Columns.Add("name", typeof(string));
            temp.Columns.Add("serialNo", typeof(string));
            temp.Columns.Add("quantity", typeof(Double));
            temp.Columns.Add("totalPrice", typeof(Double));
            temp.Columns.Add("totalPriceText", typeof(string));

            // جدول موجودی اولیه
            DataTable inventory = new DataTable();
            // Loaded once, outside the product loop: each 'avaledore' factor line in the current
            // fpCode with its depot name. It is scanned again for every product.
            inventory = MainAction.PublicSelect("select depo.Name,factorBody.productPK,factorBody.quantity,factorBody.totalPrice3 from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join depo on depo.pk = factorBody.depoPK where factorheader.factorType = 'avaledore' and factorBody.fpCode = " + Public.PublicVars.fpCode.ToString());
            bool isExistAnbartoanbar = false;
            bool isExistFactor = false;
            // برای تمام کالاها
            progressBar1.Visible = true;
            progressBar1.Maximum = products.Rows.Count;
            for (int i = 0; i < products.Rows.Count; i++)
            {
                Double quantity = 0;
                Double totalPrice = 0;
                string totalPriceText = string.Empty;
                // Maximum equals the row count, so the bar tops out at Count - 1 and never reaches
                // full.
                progressBar1.Value = i;
                isExistAnbartoanbar = false;
                isExistFactor = false;

                // وجود یا عدم وجود تراز بین انبارها
                DataTable tbl = new DataTable();
                // The query already leaves out 'avaledore' headers, so any returned row sets
                // isExistFactor.
                tbl = MainAction.PublicSelect("select factorBody.productPK,factorBody.quantity,factorBody.totalPrice3,factorHeader.factorType,factorBody.pk from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorHeader.factorType <> 'avaledore' and factorBody.productPK = " + products.Rows[i]["pk"].ToString() + " and factorBody.fpCode = " + Public.PublicVars.fpCode.ToString());
                if (tbl.Rows.Count > 0)
                {
                    for (int y = 0; y < tbl.Rows.Count; y++)
                    {
                        if (tbl.Rows[y]["factorType"].ToString() != "avaledore")
                            isExistFactor = true;
                    }
                }
                // tbl is reassigned here, and the Dispose at the end of the loop releases only
                // this second result.
                tbl = MainAction.PublicSelect("select productPK from anbartoanbar where productPK = " + products.Rows[i]["pk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                if (tbl.Rows.Count > 0)
                    isExistAnbartoanbar = true;

                // گرفتن موجودی کالا
                for (int j = 0; j < inventory.Rows.Count; j++)
                {
                    // Keys are compared as strings, so an Int64 pk of 42 matches a productPK of 42
                    // whatever the column types are.
                    if (inventory.Rows[j]["productPK"].ToString() == products.Rows[i]["pk"].ToString())
                    {
                        totalPrice += Convert.ToDouble(inventory.Rows[j]["totalPrice3"]);
                        quantity += Convert.ToDouble(inventory.Rows[j]["quantity"]);
                        // Each matching line appends one segment, for example " | (depot - 5 -
                        // formatted price)". A product held in two depots gets two segments, and
                        // its quantity and price are summed across both.
                        totalPriceText += " | (" + inventory.Rows[j]["name"].ToString() + " - " + inventory.Rows[j]["quantity"].ToString() + " - " + Public.Class1.money(inventory.Rows[j]["totalPrice3"].ToString()) + ")";
                    }
                }
                // ثبت کالاهای بدون گردش
                if (isExistAnbartoanbar == false && isExistFactor == false)
                {
                    DataRow drow = temp.NewRow();
                    drow["pk"] = products.Rows[i]["pk"];
                    drow["name"] = products.Rows[i]["name"];
                    drow["serialNo"] = products.Rows[i]["serialNo"];
                    drow["quantity"] = quantity;
                    drow["totalPriceText"] = totalPriceText;
                    drow["totalPrice"] = Public.Class1.money(totalPrice.ToString());
                    temp.Rows.Add(drow);
                }

                // پاکسازی منابع
                tbl.Dispose();
            }
            DataView dv = new DataView(temp);
            dv.Sort = "name asc";
            // ToTable(true) keeps the name sort and drops rows that are identical in every column.
            DataTable temp2 = dv.ToTable(true);

            // درج سطر در گرید
            progressBar1.Visible = true;
            if (temp2.Rows.Count > 0)
                grid1.Rows.Add(temp2.Rows.Count);
            for (int i = 0; i < temp2.Rows.Count; i++)
            {
                progressBar1.Value = i;
                grid1["name", i].Value = temp2.Rows[i]["name"].ToString();
                grid1["serialNo", i].Value = temp2.Rows[i]["serialNo"].ToString();
                grid1["pk", i].Value = temp2.Rows[i]["pk"].ToString();
                grid1["quantity", i].Value = Convert.ToDouble(temp2.Rows[i]["quantity"]);
                grid1["totalPrice", i].Value = Convert.ToDouble(temp2.Rows[i]["totalPrice"]);
                grid1["totalPriceText", i].Value = temp2.Rows[i]["totalPriceText"].ToString();
            }
            // Tag holds the raw count and Text holds the money-formatted version of it.
            label2.Tag = grid1.Rows.Count;
            label2.Text = Public.Class1.money(label2.Tag.ToString());
            progressBar1.Visible = false;
        }

        /// <summary>
        /// Opens the cardex for the current row's pk, with every contact pk in the fpCode and fixed
        /// date bounds. It does nothing when the grid is empty.
        /// </summary>
        void Grid_Select()
        {
            if (grid1.Rows.Count > 0)
            {
                DataTable tbl = new DataTable();
                tbl = MainAction.PublicSelect("select pk from contacts where fpCode = " + Public.PublicVars.fpCode.ToString());
                System.Collections.ArrayList contactPKList = new System.Collections.ArrayList();
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    contactPKList.Add(tbl.Rows[i]["pk"].ToString());
                }

                DataTable dtblRemain = new DataTable();
                CardexOneProductGrid cardex = new CardexOneProductGrid(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value),"1300/01/01 00:00:01","1450/01/01 23:59:59",contactPKList,true,dtblRemain,true);
                cardex.ShowDialog();
            }
        }
        private void ProductsNoGardesh_Load(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            cls.GridTemplate(grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
        }

        private void toolStripSplitButton1_Click(object sender, EventArgs e)
        {
            // Deletion needs the "productsDel" permission. Without it the user only sees a
            // message.
            if (!Public.Class1.HasAccessIUD("productsDel"))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام عمل حذف نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The default button is No, so pressing Enter by accident does not delete
                // anything.
                DialogResult dr = MessageBox.Show("آیا مطمئن هستید که می خواهید این کالاها را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                if (dr == DialogResult.Yes)
                {
                    progressBar1.Visible = true;
                    progressBar1.Maximum = grid1.Rows.Count;
                    if (grid1.CurrentCell != null)
                        grid1.CurrentCell = grid1["name", grid1.CurrentCell.RowIndex];
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        if (Convert.ToBoolean(grid1.Rows[i].Cells["tik"].Value))
                        {
                            Boolean result = false;
                            result = Public.Class1.DeleteProduct(Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value));
                            if (result == true)
                            {
                                // The following rows shift up one place, and i-- makes the loop
                                // check the row that now sits at index i. Rows whose delete fails
                                // stay in the grid, still ticked.
                                grid1.Rows.RemoveAt(i);
                                i--;
                            }
                        }
                    }
                    progressBar1.Visible = false;
                    // Shows the plain count. label2.Tag still holds the count from loading.
                    label2.Text = grid1.Rows.Count.ToString();
                }
            }
        }

        private void ProductsNoGardesh_Shown(object sender, EventArgs e)
        {
            // Runs after the form is visible, so the progress bar can be seen while the slow
            // queries run.
            GetInfo();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].Cells["tik"].Value = true;
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].Cells["tik"].Value = false;
            }
        }

        /// <summary>
        /// Shows only the rows whose name or serialNo contains the trimmed search text, compared
        /// case-sensitively. Empty text shows every row again.
        /// </summary>
        private void toolStripButton4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text == string.Empty)
                    for (int i = 0; i < grid1.Rows.Count; i++)
                        grid1.Rows[i].Visible = true;
                else
                {
                    // The empty case is handled above, so the text has at least one character
                    // here.
                    if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                    {
                        // Setting Text raises TextChanged again. On that nested call the last
                        // character no longer matches, so it just filters. The Select call moves
                        // the caret back to the end.
                        textBox1.Text = textBox1.Text.Replace("ی", "ي");
                        textBox1.Select(textBox1.Text.Length, 1);
                    }
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (grid1.Rows[i].Cells["name"].Value.ToString().Contains(textBox1.Text.Trim()) || grid1.Rows[i].Cells["serialNo"].Value.ToString().Contains(textBox1.Text.Trim()))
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid_Select();
        }

        /// <summary>
        /// Enter opens the cardex. Space toggles the tick on the current row and then moves the
        /// cursor on.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Grid_Select();
            }
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value) == false)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value = true;
                        }
                        else
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value = false;
                        }
                        try
                        {
                            // Column 0 is tik, 1 is name and 2 is serialNo. On the last row the
                            // cursor moves to serialNo in the same row; on other rows it moves to
                            // name in the next row. Any failure while moving is ignored.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            else
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Only rows left visible by the search filter are printed. DataTable and grid column
        /// lookups ignore case, so "Name" resolves to the name column.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtbl = new DataTable();
                dtbl.Columns.Add("name", typeof(string));
                dtbl.Columns.Add("serialNo", typeof(string));
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1.Rows[i].Visible)
                    {
                        DataRow rw = dtbl.NewRow();
                        rw["Name"] = grid1.Rows[i].Cells["Name"].Value.ToString();
                        rw["serialNo"] = grid1.Rows[i].Cells["serialNo"].Value.ToString();
                        dtbl.Rows.Add(rw);
                    }
                }
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.RegData(dtbl);

                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = report;
                // The template path is relative to the application's startup folder. The date
                // variable is assigned after Compile, on the compiled report.
                report.Load(System.Windows.Forms.Application.StartupPath + @"\print\reports\SelleTra\ProductsNoGardesh.mrt");
                report.Compile();
                report["date"] = Public.Class1.GetCurrentDate();
                viewer.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                grid1.Focus();
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        private void ProductsNoGardesh_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so every key reaches this handler before the focused control and
            // is forwarded to the main form's shortcut handling.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        /// <summary>
        /// This is the grid KeyDown handler wired in InitializeComponent. It handles only Space,
        /// toggling the tick and moving the cursor the same way as grid1_KeyDown.
        /// </summary>
        private void grid1_KeyDown_1(object sender, KeyEventArgs e)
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
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            else
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // After a cell is validated, the row's background turns yellow if it is ticked and
            // white if it is not.
            if (Convert.ToBoolean(grid1["tik", e.RowIndex].Value))
            {
                grid1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
            }
            else
            {
                grid1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, status strip, nested panels and grid, and wires every event. The
        /// column order tik, name, serialNo is what the index-based cursor moves in the key
        /// handlers rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductsNoGardesh));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSplitButton1 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripLabel();
            this.textBox1 = new ToolStripTextBox();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton8 = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new DataGridViewCheckBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.serialNo = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.quantity = new DataGridViewTextBoxColumn();
            this.totalPrice = new DataGridViewTextBoxColumn();
            this.totalPriceText = new DataGridViewTextBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSplitButton1,
            this.toolStripButton5,
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.textBox1,
            this.toolStripButton4,
            this.toolStripButton8});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(1018, 63);
            this.toolStrip1.TabIndex = 56;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripSplitButton1.ForeColor = Color.Black;
            this.toolStripSplitButton1.Image = ((Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new Size(43, 60);
            this.toolStripSplitButton1.Text = "حذف";
            this.toolStripSplitButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripSplitButton1.ToolTipText = "Ctrl + P";
            this.toolStripSplitButton1.Click += new EventHandler(this.toolStripSplitButton1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(6, 63);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(37, 60);
            this.toolStripButton3.Text = "چاپ";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + P";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 63);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(77, 60);
            this.toolStripButton2.Text = "جستجو";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.White;
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(150, 63);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.TextChanged += new EventHandler(this.toolStripButton4_TextChanged);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 63);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton8.ForeColor = Color.Black;
            this.toolStripButton8.Image = ((Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(43, 60);
            this.toolStripButton8.Text = "اکسل";
            this.toolStripButton8.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton8.ToolTipText = "Ctrl + E";
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.progressBar1});
            this.statusStrip1.Location = new Point(0, 685);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(200, 17);
            this.progressBar1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1018, 622);
            this.panel1.TabIndex = 58;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1018, 592);
            this.panel3.TabIndex = 59;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panelEx1);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1018, 592);
            this.panel4.TabIndex = 58;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1018, 592);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 58;
            this.panelEx1.Text = "panelEx1";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.grid1);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.Location = new Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1018, 553);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 62;
            this.panelEx3.Text = "panelEx3";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.tik,
            this.name,
            this.serialNo,
            this.pk,
            this.quantity,
            this.totalPrice,
            this.totalPriceText});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.Size = new Size(1018, 553);
            this.grid1.TabIndex = 0;
            this.grid1.CellValidated += new DataGridViewCellEventHandler(this.grid1_CellValidated);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown_1);
            // 
            // tik
            // 
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            this.tik.Width = 20;
            // 
            // name
            // 
            dataGridViewCellStyle3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle3;
            this.name.HeaderText = "نام کالا";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Resizable = DataGridViewTriState.True;
            this.name.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name.Width = 300;
            // 
            // serialNo
            // 
            dataGridViewCellStyle4.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.serialNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.serialNo.HeaderText = "شماره فنی";
            this.serialNo.Name = "serialNo";
            this.serialNo.ReadOnly = true;
            this.serialNo.Resizable = DataGridViewTriState.True;
            this.serialNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.serialNo.Width = 150;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // quantity
            // 
            dataGridViewCellStyle5.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.quantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.quantity.HeaderText = "تعداد";
            this.quantity.Name = "quantity";
            this.quantity.ReadOnly = true;
            // 
            // totalPrice
            // 
            dataGridViewCellStyle6.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.totalPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.totalPrice.HeaderText = "مبلغ اول دوره";
            this.totalPrice.Name = "totalPrice";
            this.totalPrice.ReadOnly = true;
            this.totalPrice.Width = 150;
            // 
            // totalPriceText
            // 
            dataGridViewCellStyle7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.totalPriceText.DefaultCellStyle = dataGridViewCellStyle7;
            this.totalPriceText.HeaderText = "انبار - تعداد - مبلغ";
            this.totalPriceText.Name = "totalPriceText";
            this.totalPriceText.ReadOnly = true;
            this.totalPriceText.Width = 300;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Dock = DockStyle.Bottom;
            this.panelEx2.Location = new Point(0, 553);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1018, 39);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = Color.White;
            this.panelEx2.Style.BackColor2.Color = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 58;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label2.BackColor = Color.Transparent;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(843, 5);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(114, 29);
            this.label2.TabIndex = 3;
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(949, 5);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(57, 29);
            this.label1.TabIndex = 2;
            this.label1.Text = "تعداد";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1018, 30);
            this.panel2.TabIndex = 58;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripSeparator1,
            this.toolStripButton7,
            this.toolStripSeparator2});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(1018, 30);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(23, 27);
            this.toolStripButton6.Text = "toolStripButton2";
            this.toolStripButton6.ToolTipText = "تیک زدن گزینه ها";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 30);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(23, 27);
            this.toolStripButton7.Text = "toolStripButton4";
            this.toolStripButton7.ToolTipText = "برداشتن تیک ها";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 30);
            // 
            // ProductsNoGardesh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 707);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "ProductsNoGardesh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کالاهای بدون گردش";
            this.Load += new EventHandler(this.ProductsNoGardesh_Load);
            this.Shown += new EventHandler(this.ProductsNoGardesh_Shown);
            this.KeyDown += new KeyEventHandler(this.ProductsNoGardesh_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
