/*
 * Shows a pick list of arz rows and hands the chosen one back to a caller. On Load, grid1 gets a
 * fixed first row whose Tag is 0, then one row per arz record for the current PublicVars.fpCode.
 * Each record's pk goes in the Tag of its "name" cell. Enter in the grid or a double-click runs
 * Grid1_Select, which writes that row's Tag and Value into static arzPK and arzName fields on the
 * class named by source, then closes. Escape closes without writing anything, so the target fields
 * keep their earlier values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Public
{
    public class ArzSelect : Form
    {
        private DataGridViewX grid1;
        private Panel panel1;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn pk2;
        /// <summary>
        /// Only "mainformfactor" and "productsavaledore" are acted on; any other value makes a
        /// selection do nothing, and the form stays open.
        /// </summary>
        private string source = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public ArzSelect(string source)
        {
            this.source = source;
            InitializeComponent();
        }

        private void Grid1_Select()
        {
            // After Load the grid holds at least the fixed first row.
            if (grid1.Rows.Count > 0)
            {
                if (source == "mainformfactor")
                {
                    // Convert.ToInt64 accepts both the int 0 Tag of the fixed row and the pk
                    // strings of database rows.
                    Selletra.MainFormFactor.arzPK = Convert.ToInt64(grid1["name", grid1.CurrentCell.RowIndex].Tag);
                    Selletra.MainFormFactor.arzName = Convert.ToString(grid1["name", grid1.CurrentCell.RowIndex].Value);
                    Close();
                }
                if(source == "productsavaledore")
                {
                    Dossiers.Product.Products.arzPK= Convert.ToInt64(grid1["name", grid1.CurrentCell.RowIndex].Tag);
                    Dossiers.Product.Products.arzName = Convert.ToString(grid1["name", grid1.CurrentCell.RowIndex].Value);
                    Close();
                }
            }
        }

        private void Bedehkaran_Load(object sender, EventArgs e)
        {
            Class1 class1 = new Class1();
            class1.GridTemplate(grid1,"public");

            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;

            // This row is added before the query runs, so choosing it yields arzPK 0 even when the
            // table has no matching rows.
            grid1.Rows.Add();
            grid1["name", 0].Value ="بدون ارز"; 
            grid1["name", 0].Tag = 0;

            var dt = new DataTable();
            dt = MainAction.PublicSelect("select * from arz where fpCode = "+ PublicVars.fpCode.ToString());
            if (dt.Rows.Count > 0)
            {
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = dt.Rows[i]["name"].ToString();
                    // The pk is kept as text here; Grid1_Select parses it back with
                    // Convert.ToInt64.
                    grid1["name", grid1.Rows.Count - 1].Tag = dt.Rows[i]["pk"].ToString();
                }
            }
            dt.Dispose();
        }

        private void ArzSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so every key reaches CallHotWideKey before the Escape check.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode)); 
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Grid1_Select();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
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
        /// The pk2 column stays hidden; the pk travels in the name cell's Tag instead.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            this.grid1 = new DataGridViewX();
            this.name = new DataGridViewTextBoxColumn();
            this.pk2 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = Color.WhiteSmoke;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.WindowText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.name,
            this.pk2});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.ForeColor = SystemColors.WindowText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.WindowText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = defaultStyle;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.WindowText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(288, 338);
            this.grid1.TabIndex = 6;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // name
            // 
            nameStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = nameStyle;
            this.name.HeaderText = "نام ارز";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // pk2
            // 
            this.pk2.HeaderText = "pk";
            this.pk2.Name = "pk2";
            this.pk2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grid1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(288, 338);
            this.panel1.TabIndex = 46;
            // 
            // ArzSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(288, 338);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArzSelect";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتخاب ارز";
            this.Load += new EventHandler(this.Bedehkaran_Load);
            this.KeyDown += new KeyEventHandler(this.ArzSelect_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
