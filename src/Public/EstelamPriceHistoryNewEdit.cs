/*
 * Shows a dialog that adds or changes one row of estelamPriceHistory, a price for a product and
 * customer. In "new" mode the user types or picks a product in textBox1 from the grid3 dropdown,
 * types or picks a customer in textBox2 from the grid4 dropdown, enters a price, and the button
 * inserts a row, creating a product first if none was picked. In "edit" mode Load fills the fields
 * from the stored row and locks product and customer, and the button updates only the price. The
 * picked product and customer keys are kept in the Tag of their text boxes: selection handlers set
 * them and the save handler reads them.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Public.DBManagement;
using Public.DBManagement.MainDB;

#endregion

namespace Public
{
    public class EstelamPriceHistoryNewEdit : Form
    {
        /// <summary>
        /// Key of the row being edited; used only when status is "edit".
        /// </summary>
        private long estelamPK;

        /// <summary>
        /// Copied unchanged into the new row's dateMain field.
        /// </summary>
        private string dateMain = string.Empty;

        private System.ComponentModel.IContainer components;

        private TextBox textBox1;

        private TextBox textBox2;

        private Label label1;

        private Label label2;

        private Label label3;

        private NumericTextBox.NTextBox nTextBox1;

        private DevComponents.DotNetBar.ButtonX buttonX1;

        private DataGridViewX grid3;

        private DataGridViewX grid4;

        private DataGridViewTextBoxColumn code4;
        private DataGridViewTextBoxColumn name4;
        private DataGridViewTextBoxColumn tel4;
        private DataGridViewTextBoxColumn pk4;


        private DataGridViewTextBoxColumn code3;

        private DataGridViewTextBoxColumn name3;

        private DataGridViewTextBoxColumn serial3;

        private DataGridViewTextBoxColumn pk3;

        private long productCode;

        /// <summary>
        /// Product to preselect in "new" mode; 0 means none, so the user starts in textBox1.
        /// </summary>
        private long productPK;

        /// <summary>
        /// Either "new" or "edit". The button inserts only for "new" and updates only for "edit".
        /// </summary>
        private string status = string.Empty;

        /// <summary>
        /// The fields are set before InitializeComponent, and Load reads them later.
        /// </summary>
        public EstelamPriceHistoryNewEdit(string status, long productPK, string dateMain,long estelamPK)
        {
            this.estelamPK = estelamPK;
            this.dateMain = dateMain;
            this.status = status;
            this.productPK = productPK;
            InitializeComponent();
        }

        private void EstelamPriceHistoryNewEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void EstelamPriceHistoryNewEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key goes to the application-wide hotkey handler first. KeyPreview is set, so
            // the form sees keys before the focused control does.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
            // Disabled in edit mode, so the product dropdown never opens there. The grid's design
            // height is 18, so it is enlarged here.
            if (textBox1.Enabled)
            {
                grid3.Visible = true;
                grid3.Left = textBox1.Left;
                grid3.Top = textBox1.Top + textBox1.Height;
                grid3.Height = 180;
            }
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
            // grid4 has no Enter or Leave handlers of its own. It is hidden here, in
            // nTextBox1_Enter and in Grid4_Select.
            grid3.Visible = false;
            grid4.Visible = true;
            grid4.Left = textBox2.Left;
            grid4.Top = textBox2.Top + textBox2.Height;
            grid4.Height = 180;
        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
            grid4.Visible = false;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves down the field chain, product to customer to price to button; Down
            // moves into the dropdown.
            if (e.KeyCode == Keys.Return) textBox2.Focus();
            if (e.KeyCode == Keys.Down) grid3.Focus();
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) nTextBox1.Focus();
            if (e.KeyCode == Keys.Down) grid4.Focus();
        }

        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) buttonX1.Focus();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // The product name and the price are required; each failure focuses the empty
                // field and saves nothing.
                if (textBox1.Text == string.Empty)
                {
                    MessageBox.Show("لطفا نام کالا را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    textBox1.Focus();
                    return;
                }

                if (nTextBox1.Text == string.Empty)
                {
                    MessageBox.Show("لطفا مبلغ کالا را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox1.Focus();
                    return;
                }

                if (status == "new")
                {
                    try
                    {
                        // A Tag that is null, empty or "0" means no existing product was picked. A
                        // product is then created from the typed name, and its pk becomes the Tag.
                        if (textBox1.Tag == null)
                            textBox1.Tag = SubmitNewProduct(textBox1.Text.Trim());
                        else if (textBox1.Tag.ToString() == string.Empty || textBox1.Tag.ToString() == "0")
                            textBox1.Tag = SubmitNewProduct(textBox1.Text.Trim());
                        DBManagement.MainDB.EstelamPriceHistory estelamPriceHistory = new DBManagement.MainDB.EstelamPriceHistory();
                        estelamPriceHistory.customerName = textBox2.Text.Trim();
                        // With no picked contact, customerPK is stored as 0 and only the typed
                        // name is kept. Load's edit path relies on this 0 to show customerName.
                        if (textBox2.Tag == null)
                            estelamPriceHistory.customerPK = 0;
                        else if (textBox2.Tag.ToString() == string.Empty)
                            estelamPriceHistory.customerPK = 0;
                        else
                            estelamPriceHistory.customerPK = Convert.ToInt64(textBox2.Tag);
                        // Timestamp of the entry itself, separate from dateMain passed in by the
                        // caller.
                        estelamPriceHistory.date = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
                        estelamPriceHistory.dateMain = dateMain;
                        estelamPriceHistory.fpCode = PublicVars.fpCode;
                        // The price is read from SimpleText rather than Text.
                        estelamPriceHistory.price = Convert.ToDouble(nTextBox1.SimpleText);
                        estelamPriceHistory.productName = textBox1.Text.Trim();
                        estelamPriceHistory.productPK = Convert.ToInt64(textBox1.Tag);
                        estelamPriceHistory.Insert(PublicVars.publicConString);
                    }
                    catch (Exception r)
                    {
                        // Returning here skips the success message and Close, so the form stays
                        // open with its input.
                        MessageBox.Show(r.Message);
                        return;
                    }
                }
                
                if (status == "edit")
                {
                    MainAction mainAction = new MainAction();
                    // Only the price changes in edit mode; product and customer are locked by
                    // Load.
                    mainAction.PublicIUDThread("update estelamPriceHistory set price  = " + nTextBox1.SimpleText + " where pk = " + estelamPK.ToString(), PublicVars.publicConString);
                }
                Class1.SuccessMessage();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private long SubmitNewProduct(string productName)
        {
            Class1 class1 = new Class1();
            // Inserts the product under the typed name, with fixed default values for everything
            // else.
            class1.SubmitProduct(productName, "", "", "", "", 0.0, "", 0L, 0.0, 0, 1L, 3L, 0.0, PublicVars.fpCode, false);
            // The new pk is taken as the value from maxNumberWithoutFPCode for products.pk, minus
            // one. For example, a result of 101 gives pk 100.
            return class1.maxNumberWithoutFPCode("pk", "products", PublicVars.publicConString) - 1L;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Enabled)
            {
                // Typed text names no product until one is picked from the list again.
                textBox1.Tag = null;
                grid3.Visible = true;
                Grid3_Refresh(textBox1.Text.Trim());
            }
        }

        private void grid3_Enter(object sender, EventArgs e)
        {
            grid3.Visible = true;
        }

        private void grid3_Leave(object sender, EventArgs e)
        {
            grid3.Visible = false;
        }

        /// <summary>
        /// Fills the product dropdown with products whose name or serialNo contains the text. Those
        /// are type 1 products in the current fpCode and type 3 products in any fpCode. An empty
        /// value becomes '%%' and matches every such product.
        /// </summary>
        private void Grid3_Refresh(string value)
        {
            // Single quotes are doubled so the text stays inside the SQL string literal.
            value = (value ?? string.Empty).Replace("'", "''");
            grid3.Rows.Clear();
            DataTable dataTable = new DataTable();
            MainAction mainAction = new MainAction();
            dataTable = mainAction.PublicSelectThread("select * from products where  ((name like('%" + value + "%') or serialNo like('%" + value + "%')) and fpCode = " + PublicVars.fpCode + " and type = 1 ) or  ((name like('%" + value + "%') or serialNo like('%" + value + "%')) and type = 3)",
                PublicVars.publicConString);
            if (dataTable.Rows.Count > 0)
            {
                // All rows are added in one call and then filled by index.
                grid3.Rows.Add(dataTable.Rows.Count);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    grid3["pk3", i].Value = dataTable.Rows[i]["pk"].ToString();
                    grid3["code3", i].Value = dataTable.Rows[i]["code"].ToString();
                    grid3["name3", i].Value = dataTable.Rows[i]["name"].ToString();
                    grid3["serial3", i].Value = dataTable.Rows[i]["serialNo"].ToString();
                }
            }

            // With no matches the dropdown hides, unlike grid4, which stays visible when empty.
            if (grid3.Rows.Count == 0) 
                grid3.Visible = false;
        }

        private void Grid4_Select()
        {
            // With no current cell there is nothing to select, and the grid stays as it is.
            if (grid4.CurrentCell == null) return;
            DataTable dataTable = new DataTable();
            dataTable = MainAction.PublicSelect("select * from contacts where pk = " + 
                grid4["pk4", grid4.CurrentCell.RowIndex].Value?.ToString());
            if (dataTable.Rows.Count > 0)
            {
                // The text here is haName haFamily hoName, the reverse of the grid's name4 order.
                // The Tag holds the pk as a string.
                textBox2.Text = (dataTable.Rows[0]["haName"] + " " + dataTable.Rows[0]["haFamily"] +
                                 " " + dataTable.Rows[0]["hoName"]).Trim();
                textBox2.Tag = dataTable.Rows[0]["pk"].ToString();
            }

            grid4.Visible = false;
        }

        /// <summary>
        /// Refills the customer dropdown with contacts of the current fpCode whose type is customer
        /// or shenasaee. The list is ordered by hoName, HAFamily and haName.
        /// </summary>
        private void Grid4_Refresh()
        {
            string filter = textBox2.Text.Trim().Replace("'", "''");
            // For filter "ali" the condition becomes "(  haname like('%ali%')  or haFamily
            // like('%ali%')  or honame like('%ali%') )".
            string nameCondition = "( ";
            if (filter != string.Empty)
                nameCondition = nameCondition + " haname like('%" + filter + "%')  or haFamily like('%" + filter +
                       "%')  or honame like('%" + filter + "%') ";
            nameCondition += ")";
            // An empty filter leaves "( )", which is dropped so that no name condition is added.
            if (nameCondition == "()" || nameCondition == "( )") nameCondition = string.Empty;
            grid4.Rows.Clear();
            DataTable dataTable = new DataTable();
            MainAction mainAction = new MainAction();
            dataTable = mainAction.PublicSelectThread("select * from contacts where fpCode = " + PublicVars.fpCode + (nameCondition == string.Empty ? string.Empty : " and " + nameCondition) + " and (type ='customer' or type = 'shenasaee') order by hoName,HAFamily,haName",
                PublicVars.publicConString);
            if (dataTable.Rows.Count > 0)
            {
                grid4.Rows.Add(dataTable.Rows.Count);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    grid4["pk4", i].Value = dataTable.Rows[i]["pk"];
                    grid4["code4", i].Value = dataTable.Rows[i]["code"];
                    grid4["name4", i].Value = (dataTable.Rows[i]["hoName"]?.ToString() + " " + dataTable.Rows[i]["haFamily"]?.ToString() + " " + dataTable.Rows[i]["haName"]?.ToString()).Trim();
                    grid4["tel4", i].Value = (dataTable.Rows[i]["HAHomeTel"]?.ToString() + " " + dataTable.Rows[i]["HAMobile"]?.ToString() + " " + dataTable.Rows[i]["HAWorkTel"]?.ToString() + " " + dataTable.Rows[i]["HOMainOfficeeTel"]?.ToString()).Trim();
                }
            }

            dataTable.Dispose();
            // Shown even with zero rows.
            grid4.Visible = true;
        }

        private void Grid3_Select()
        {
            if (grid3.Rows.Count > 0)
            {
                // Text is set before Tag, because textBox1_TextChanged clears the Tag.
                textBox1.Text = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                productCode = Convert.ToInt64(grid3["code3", grid3.CurrentCell.RowIndex].Value);
                textBox1.Tag = grid3["pk3", grid3.CurrentCell.RowIndex].Value;
                grid3.Visible = false;
                textBox1.Focus();
            }
        }

        private void EstelamPriceHistoryNewEdit_Load(object sender, EventArgs e)
        {
            Class1 class1 = new Class1();
            if (status == "new")
            {
                // A preselected product fills textBox1 and focus skips to the customer. Setting
                // Text clears the Tag, so the Tag is set after it.
                if (productPK != 0L)
                {
                    textBox1.Text = Class1.GetProductName(productPK);
                    textBox1.Tag = productPK;
                    textBox2.Focus();
                }
                else
                {
                    textBox1.Focus();
                }
            }

            if (status != "edit") return;
            try
            {
                DataTable dataTable = new DataTable();
                MainAction mainAction = new MainAction();
                // Rows[0] throws when no row has this pk; the catch below shows the message and
                // leaves the fields empty.
                dataTable = mainAction.PublicSelectThread("select * from estelamPriceHistory where pk = " + estelamPK, PublicVars.publicConString);
                textBox1.Text = Class1.GetProductName(Convert.ToInt64(dataTable.Rows[0]["productPK"]));
                textBox1.Tag = dataTable.Rows[0]["productPK"];
                // customerPK 0 marks a typed customer name, as saved by the button, so the stored
                // name is shown instead of a contact lookup.
                if (dataTable.Rows[0]["customerPK"].ToString() == "0")
                {
                    textBox2.Text = dataTable.Rows[0]["customerName"].ToString();
                }
                else
                {
                    textBox2.Text = class1.GetCustomerName(Convert.ToInt64(dataTable.Rows[0]["customerPK"]), PublicVars.publicConString);
                    textBox2.Tag = dataTable.Rows[0]["customerPK"];
                }

                nTextBox1.Text = dataTable.Rows[0]["price"].ToString();
                // Setting textBox2.Text above ran Grid4_Refresh and showed grid4, so both grids
                // are hidden afterwards.
                grid3.Visible = false;
                grid4.Visible = false;
                // Disabling these also makes textBox1's TextChanged and Enter skip the dropdown.
                textBox1.Enabled = false;
                textBox2.Enabled = false;
                nTextBox1.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change, including text set by code, such as in Load and the grid4
            // selection handlers.
            Grid4_Refresh();
        }

        private void grid3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid3_Select();
        }

        private void grid3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Name before pk for the same reason as in Grid3_Select. The pk is stored as a
                    // string, which the save handler converts.
                    textBox1.Text = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();
                    textBox1.Tag = grid3["pk3", grid3.CurrentCell.RowIndex].Value.ToString();
                    textBox1.Focus();
                }

                // Up on the first row returns focus to the text box.
                if (e.KeyCode == Keys.Up)
                    if (grid3.CurrentCell.RowIndex == 0)
                        textBox1.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grid4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid4_Select();
        }

        private void grid4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Here the Tag is set before the Text; textBox2's TextChanged does not clear
                    // it.
                    textBox2.Tag = grid4["pk4", grid4.CurrentCell.RowIndex].Value.ToString();
                    textBox2.Text = grid4["name4", grid4.CurrentCell.RowIndex].Value.ToString();
                    textBox2.Focus();
                }

                if (e.KeyCode == Keys.Up)
                    if (grid4.CurrentCell.RowIndex == 0)
                        textBox2.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both grids start hidden at height 18 and are sized and placed by the
        /// text boxes' Enter handlers. The pk3 and pk4 columns are hidden and only carry keys.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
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
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            label1 = new Label();
            textBox1 = new TextBox();
            label2 = new Label();
            textBox2 = new TextBox();
            label3 = new Label();
            nTextBox1 = new NumericTextBox.NTextBox();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            grid3 = new DataGridViewX();
            code3 = new DataGridViewTextBoxColumn();
            name3 = new DataGridViewTextBoxColumn();
            serial3 = new DataGridViewTextBoxColumn();
            pk3 = new DataGridViewTextBoxColumn();
            grid4 = new DataGridViewX();
            code4 = new DataGridViewTextBoxColumn();
            name4 = new DataGridViewTextBoxColumn();
            tel4 = new DataGridViewTextBoxColumn();
            pk4 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)grid3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid4).BeginInit();
            SuspendLayout();
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point,
                178);
            label1.Location = new Point(389, 60);
            label1.Name = "label1";
            label1.Size = new Size(35, 24);
            label1.TabIndex = 58;
            label1.Text = "کالا";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            textBox1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            textBox1.Location = new Point(12, 87);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(412, 36);
            textBox1.TabIndex = 59;
            textBox1.TextAlign = HorizontalAlignment.Center;
            textBox1.TextChanged += textBox1_TextChanged;
            textBox1.Enter += textBox1_Enter;
            textBox1.KeyDown += textBox1_KeyDown;
            textBox1.Leave += textBox1_Leave;
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point,
                178);
            label2.Location = new Point(371, 150);
            label2.Name = "label2";
            label2.Size = new Size(53, 24);
            label2.TabIndex = 60;
            label2.Text = "مشتری";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            textBox2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            textBox2.Location = new Point(12, 177);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(412, 36);
            textBox2.TabIndex = 61;
            textBox2.TextAlign = HorizontalAlignment.Center;
            textBox2.TextChanged += textBox2_TextChanged;
            textBox2.Enter += textBox2_Enter;
            textBox2.KeyDown += textBox2_KeyDown;
            textBox2.Leave += textBox2_Leave;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point,
                178);
            label3.Location = new Point(371, 244);
            label3.Name = "label3";
            label3.Size = new Size(53, 24);
            label3.TabIndex = 62;
            label3.Text = "قیمت";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            ((System.Windows.Forms.Control)nTextBox1).Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ((System.Windows.Forms.Control)nTextBox1).Font = new Font("B Traffic", 12f, FontStyle.Bold,
                GraphicsUnit.Point, 178);
            ((System.Windows.Forms.Control)nTextBox1).ForeColor = Color.Navy;
            ((System.Windows.Forms.Control)nTextBox1).Location = new Point(243, 271);
            nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.IntegerPositive;
            ((System.Windows.Forms.Control)nTextBox1).Name = "nTextBox1";
            ((System.Windows.Forms.Control)nTextBox1).Size = new Size(181, 36);
            ((System.Windows.Forms.Control)nTextBox1).TabIndex = 63;
            ((TextBox)nTextBox1).TextAlign = HorizontalAlignment.Center;
            ((System.Windows.Forms.Control)nTextBox1).Enter += nTextBox1_Enter;
            ((System.Windows.Forms.Control)nTextBox1).KeyDown += nTextBox1_KeyDown;
            ((System.Windows.Forms.Control)nTextBox1).Leave += nTextBox1_Leave;
            ((System.Windows.Forms.Control)buttonX1).AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ((System.Windows.Forms.Control)buttonX1).Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            ((System.Windows.Forms.Control)buttonX1).Location = new Point(167, 347);
            ((System.Windows.Forms.Control)buttonX1).Name = "buttonX1";
            ((System.Windows.Forms.Control)buttonX1).Size = new Size(111, 37);
            ((DevComponents.DotNetBar.PopupItemControl)buttonX1).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ((System.Windows.Forms.Control)buttonX1).TabIndex = 64;
            ((System.Windows.Forms.Control)buttonX1).Text = "ثبت";
            ((System.Windows.Forms.Control)buttonX1).Click += buttonX1_Click;
            ((DataGridView)grid3).AllowUserToAddRows = false;
            ((DataGridView)grid3).AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = Color.WhiteSmoke;
            ((DataGridView)grid3).AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            ((System.Windows.Forms.Control)grid3).Anchor =
                AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ((DataGridView)grid3).AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 8.25f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            ((DataGridView)grid3).ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            ((DataGridView)grid3).ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ((DataGridView)grid3).Columns.AddRange(code3, name3, serial3, pk3);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("B Traffic", 8.25f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            ((DataGridView)grid3).DefaultCellStyle = dataGridViewCellStyle3;
            ((DataGridView)grid3).EnableHeadersVisualStyles = false;
            ((DataGridView)grid3).GridColor = Color.FromArgb(169, 181, 229);
            ((System.Windows.Forms.Control)grid3).Location = new Point(12, 129);
            ((System.Windows.Forms.Control)grid3).Name = "grid3";
            ((System.Windows.Forms.Control)grid3).RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("B Traffic", 8.25f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            ((DataGridView)grid3).RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            ((DataGridView)grid3).RowHeadersWidth = 4;
            ((DataGridView)grid3).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ((System.Windows.Forms.Control)grid3).Size = new Size(412, 18);
            ((System.Windows.Forms.Control)grid3).TabIndex = 87;
            ((System.Windows.Forms.Control)grid3).Visible = false;
            ((System.Windows.Forms.Control)grid3).Enter += grid3_Enter;
            ((System.Windows.Forms.Control)grid3).KeyDown += grid3_KeyDown;
            ((System.Windows.Forms.Control)grid3).Leave += grid3_Leave;
            ((System.Windows.Forms.Control)grid3).MouseDoubleClick += grid3_MouseDoubleClick;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("B Traffic", 9.75f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            code3.DefaultCellStyle = dataGridViewCellStyle5;
            code3.FillWeight = 8f;
            code3.HeaderText = "کد";
            code3.Name = "code3";
            code3.ReadOnly = true;
            dataGridViewCellStyle6.Font = new Font("B Traffic", 9.75f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            name3.DefaultCellStyle = dataGridViewCellStyle6;
            name3.FillWeight = 62f;
            name3.HeaderText = "نام";
            name3.Name = "name3";
            name3.ReadOnly = true;
            dataGridViewCellStyle7.Font = new Font("B Traffic", 9.75f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            serial3.DefaultCellStyle = dataGridViewCellStyle7;
            serial3.FillWeight = 30f;
            serial3.HeaderText = "شماره فنی";
            serial3.Name = "serial3";
            serial3.ReadOnly = true;
            pk3.HeaderText = "Column1";
            pk3.Name = "pk3";
            pk3.Visible = false;
            ((DataGridView)grid4).AllowUserToAddRows = false;
            ((DataGridView)grid4).AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = Color.WhiteSmoke;
            ((DataGridView)grid4).AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            ((DataGridView)grid4).AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("B Traffic", 8.25f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            ((DataGridView)grid4).ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            ((DataGridView)grid4).ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ((DataGridView)grid4).Columns.AddRange(code4, name4, tel4, pk4);
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("B Traffic", 8.25f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            ((DataGridView)grid4).DefaultCellStyle = dataGridViewCellStyle10;
            ((DataGridView)grid4).EnableHeadersVisualStyles = false;
            ((DataGridView)grid4).GridColor = Color.FromArgb(169, 181, 229);
            ((System.Windows.Forms.Control)grid4).Location = new Point(12, 219);
            ((System.Windows.Forms.Control)grid4).Name = "grid4";
            ((System.Windows.Forms.Control)grid4).RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Control;
            dataGridViewCellStyle11.Font = new Font("B Traffic", 8.25f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            ((DataGridView)grid4).RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            ((DataGridView)grid4).RowHeadersWidth = 4;
            ((DataGridView)grid4).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ((System.Windows.Forms.Control)grid4).Size = new Size(348, 18);
            ((System.Windows.Forms.Control)grid4).TabIndex = 88;
            ((System.Windows.Forms.Control)grid4).Visible = false;
            ((System.Windows.Forms.Control)grid4).KeyDown += grid4_KeyDown;
            ((System.Windows.Forms.Control)grid4).MouseDoubleClick += grid4_MouseDoubleClick;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new Font("B Traffic", 9.75f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            code4.DefaultCellStyle = dataGridViewCellStyle12;
            code4.FillWeight = 10f;
            code4.HeaderText = "کد";
            code4.Name = "code4";
            code4.ReadOnly = true;
            dataGridViewCellStyle13.Font = new Font("B Traffic", 9.75f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            name4.DefaultCellStyle = dataGridViewCellStyle13;
            name4.FillWeight = 60f;
            name4.HeaderText = "نام";
            name4.Name = "name4";
            name4.ReadOnly = true;
            dataGridViewCellStyle14.Font = new Font("B Traffic", 9.75f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            tel4.DefaultCellStyle = dataGridViewCellStyle14;
            tel4.FillWeight = 30f;
            tel4.HeaderText = "تلفن";
            tel4.Name = "tel4";
            tel4.ReadOnly = true;
            pk4.HeaderText = "pk4";
            pk4.Name = "pk4";
            pk4.Visible = false;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(438, 403);
            Controls.Add(grid4);
            Controls.Add(grid3);
            Controls.Add(buttonX1);
            Controls.Add(nTextBox1);
            Controls.Add(label3);
            Controls.Add(textBox2);
            Controls.Add(label2);
            Controls.Add(textBox1);
            Controls.Add(label1);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EstelamPriceHistoryNewEdit";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "قیمت کالا";
            Load += EstelamPriceHistoryNewEdit_Load;
            KeyDown += EstelamPriceHistoryNewEdit_KeyDown;
            KeyPress += EstelamPriceHistoryNewEdit_KeyPress;
            ((System.ComponentModel.ISupportInitialize)grid3).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid4).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
