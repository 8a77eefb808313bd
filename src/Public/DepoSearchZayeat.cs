/*
 * Shows a searchable list of depots flagged zayeat = 1, with one product's stock in each and that
 * product's average purchase price below the list. On Load the grid is styled and filled from the
 * database, respecting the current user's depot access rows. Typing filters the visible rows, and
 * the arrow keys move focus between the text box and the grid. In "zayeat" mode, Enter or a
 * double-click copies the current row's depot into static fields on Selletra.Zayeat and closes the
 * form.
 */
namespace Public
{
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Picker listing depots flagged zayeat = 1 with one product's stock in each; in "zayeat" mode
    /// the chosen depot is written to Selletra.Zayeat on Enter or double-click.
    /// </summary>
    public class DepoSearchZayeat : Form
    {
        /// <summary>
        /// Mode string: "zayeat" lets a pick be returned, and "MojoodiOneProduct" changes the
        /// title; any other value only lists depots.
        /// </summary>
        private string wichForm;
        private long productPK;
        private DataGridViewX grid1;
        private TextBox textBox1;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn quantity;
        private Label label18;
        private Label label1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both fields are stored before InitializeComponent so the Load and Shown handlers can
        /// read them.
        /// </summary>
        public DepoSearchZayeat(string wichForm, long productPK)
        {
            this.productPK = productPK;
            this.wichForm = wichForm;
            this.InitializeComponent();
        }

        /// <summary>
        /// Rows come from one of two paths. If the user has no accessdepoUsers rows, every zayeat
        /// depot gets a pre-added row filled by index i. Otherwise only depots whose pk matches an
        /// access row's depoPK are appended.
        /// </summary>
        private void grid_Refresh()
        {
            DataTable table = new DataTable();
            DataTable table2 = new DataTable();
            DataTable table3 = new DataTable();
            table3 = DBManagement.MainAction.PublicSelect("select * from accessdepoUsers where userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode);
            // This query is used only for its row count, to choose the sort order below.
            table2 = DBManagement.MainAction.PublicSelect("select pk from depo where priority > 0 and fpCode = " + PublicVars.fpCode);
            // If no depot has priority > 0, the list is sorted by name; otherwise it is sorted by
            // priority.
            if (table2.Rows.Count == 0)
            {
                table = DBManagement.MainAction.PublicSelect("select code,name,pk from Depo where zayeat = 1 and fpCode = " + PublicVars.fpCode + " order by name");
            }
            else
            {
                table = DBManagement.MainAction.PublicSelect("select code,name,pk from Depo where zayeat = 1 and fpCode = " + PublicVars.fpCode + " order by priority");
            }
            // Rows are pre-added here so the else branch can write straight into row i.
            if (table3.Rows.Count == 0 && table.Rows.Count > 0)
            {
                this.grid1.Rows.Add(table.Rows.Count);
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (table3.Rows.Count > 0)
                {
                    for (int j = 0; j < table3.Rows.Count; j++)
                    {
                        // The break means a depot matched by several access rows is still added
                        // only once.
                        if (Convert.ToInt64(table3.Rows[j]["depoPK"]) == Convert.ToInt64(table.Rows[i]["pk"]))
                        {
                            this.grid1.Rows.Add(new object[0]);
                            // The Tag keeps the raw CardexQuick result and the Value shows it
                            // formatted by Class1.money.
                            this.grid1["quantity", this.grid1.Rows.Count - 1].Tag = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(table.Rows[i]["pk"]), this.productPK, "1300/01/01", "1450/01/01", PublicVars.fpCode);
                            this.grid1["quantity", this.grid1.Rows.Count - 1].Value = Class1.money(this.grid1["quantity", this.grid1.Rows.Count - 1].Tag.ToString());
                            // The code cell's Tag carries the depot pk that grid_Select hands
                            // back.
                            this.grid1["code", this.grid1.Rows.Count - 1].Tag = table.Rows[i]["pk"].ToString();
                            this.grid1["code", this.grid1.Rows.Count - 1].Value = table.Rows[i]["code"].ToString();
                            this.grid1["name", this.grid1.Rows.Count - 1].Value = table.Rows[i]["name"].ToString();
                            break;
                        }
                    }
                }
                else
                {
                    this.grid1["quantity", i].Tag = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(table.Rows[i]["pk"]), this.productPK, "1300/01/01", "1450/01/01", PublicVars.fpCode);
                    this.grid1["quantity", i].Value = Class1.money(this.grid1["quantity", i].Tag.ToString());
                    this.grid1["code", i].Tag = table.Rows[i]["pk"].ToString();
                    this.grid1["code", i].Value = table.Rows[i]["code"].ToString();
                    this.grid1["name", i].Value = table.Rows[i]["name"].ToString();
                }
            }
            table.Dispose();
            table2.Dispose();
            table3.Dispose();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// An empty box shows every row; otherwise a row stays visible when its name or code
        /// contains the trimmed text. For example, "12" keeps codes "120" and "312".
        /// Whitespace-only text trims to an empty string, which every value contains, so all rows
        /// show.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                if (this.textBox1.Text == string.Empty)
                {
                    this.grid1.Rows[i].Visible = true;
                }
                else if (this.grid1["name", i].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["code", i].Value.ToString().Contains(this.textBox1.Text.Trim()))
                {
                    this.grid1.Rows[i].Visible = true;
                }
                else
                {
                    this.grid1.Rows[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// The Down arrow hands focus from the search box to the grid.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.grid1.Focus();
                this.grid1.Select();
            }
        }

        /// <summary>
        /// Enter triggers a pick. Pressing Up while on the first row (RowIndex 0) sends focus back
        /// to the search box.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grid_Select();
            }
            if (this.grid1.Rows.Count != 0)
            {
                if (this.grid1.CurrentCell.RowIndex == 0)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        this.textBox1.Focus();
                        this.textBox1.Select();
                    }
                }
            }
        }

        /// <summary>
        /// With KeyPreview on, the form sees every key first and passes it to the app-wide hotkey
        /// handler before Escape closes the form.
        /// </summary>
        private void DepoSearch1_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// The grid template is applied before grid_Refresh fills it.
        /// </summary>
        private void DepoSearch1_Load(object sender, EventArgs e)
        {
            Class1 gridHelper = new Class1();
            gridHelper.GridTemplate(this.grid1, "public");
            this.grid_Refresh();
            if (this.wichForm == "MojoodiOneProduct")
            {
                this.Text = "موجودی " + Class1.GetProductName(this.productPK) + " در انبارها";
            }
            // The fiscal period name and user name are appended in every mode, after the
            // mode-specific title.
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        /// <summary>
        /// This does nothing outside "zayeat" mode or when no cell is current. The pk is read from
        /// the code cell's Tag, not its text.
        /// </summary>
        private void grid_Select()
        {
            if (this.wichForm == "zayeat" && this.grid1.CurrentCell != null)
            {
                Selletra.Zayeat.depo2Code = this.grid1["code", this.grid1.CurrentCell.RowIndex].Value.ToString();
                Selletra.Zayeat.depo2Name = this.grid1["name", this.grid1.CurrentCell.RowIndex].Value.ToString();
                Selletra.Zayeat.depo2Pk = this.grid1["code", this.grid1.CurrentCell.RowIndex].Tag.ToString();
                base.Close();
            }
        }

        private void grid1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.grid_Select();
        }

        private void DepoSearch1_Shown(object sender, EventArgs e)
        {
            // The average purchase price is calculated once the form is visible. It is stored raw
            // in the Tag and shown formatted.
            this.label1.Tag = Class1.GetAveragePriceKharid(true, 0L, this.productPK, "1300/01/01", "1450/01/01", PublicVars.fpCode);
            this.label1.Text = Class1.money(this.label1.Tag.ToString());
        }

        /// <summary>
        /// Releases designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values "code", "name" and "quantity" are the keys used by the grid
        /// indexers above. Code and name are read-only; quantity is not.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle codeCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle quantityCellStyle = new DataGridViewCellStyle();
            this.grid1 = new DataGridViewX();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.quantity = new DataGridViewTextBoxColumn();
            this.textBox1 = new TextBox();
            this.label18 = new Label();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.grid1).BeginInit();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            alternatingCellStyle.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.grid1.BackgroundColor = Color.WhiteSmoke;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.code, this.name, this.quantity });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = defaultCellStyle;
            this.grid1.GridColor = Color.FromArgb(169, 181, 229);
            this.grid1.Location = new Point(0, 54);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(607, 363);
            this.grid1.TabIndex = 0;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.KeyPress += new KeyPressEventHandler(this.grid1_KeyPress);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // code
            // 
            codeCellStyle.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.code.DefaultCellStyle = codeCellStyle;
            this.code.HeaderText = "کد انبار";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // name
            // 
            nameCellStyle.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.name.DefaultCellStyle = nameCellStyle;
            this.name.HeaderText = "نام انبار";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 340;
            // 
            // quantity
            // 
            quantityCellStyle.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.quantity.DefaultCellStyle = quantityCellStyle;
            this.quantity.HeaderText = "موجودی انبار";
            this.quantity.Name = "quantity";
            this.quantity.Width = 150;
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.textBox1.Location = new Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(583, 36);
            this.textBox1.TabIndex = 2;
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label18.Location = new Point(510, 420);
            this.label18.Name = "label18";
            this.label18.Size = new Size(96, 29);
            this.label18.TabIndex = 79;
            this.label18.Text = "میانگین خرید";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label1.Location = new Point(362, 420);
            this.label1.Name = "label1";
            this.label1.Size = new Size(142, 29);
            this.label1.TabIndex = 80;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // DepoSearchZayeat
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(607, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepoSearchZayeat";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجوی انبار";
            this.Load += new EventHandler(this.DepoSearch1_Load);
            this.Shown += new EventHandler(this.DepoSearch1_Shown);
            this.KeyDown += new KeyEventHandler(this.DepoSearch1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.grid1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
