/*
 * Shows a dialog listing the alternative units of one product and passes the chosen one back
 * through static fields of TolidFormule. On Load, when a product key is given, three queries join
 * Products to ProductsScale and ProductsUnits. The little and third units fill grid rows 0 and 1,
 * and the big unit fills the labels across the top. Double-clicking a row or pressing Enter in the
 * grid calls Grid1_Select. It copies that row and the big-unit labels into the TolidFormule field
 * set chosen by the source string, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MainForm;
using Tolid;

namespace Public
{
    public class UnitsSelect : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn scale;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Chooses which TolidFormule field set Grid1_Select writes. It is compared lower-cased, so
        /// "TolidFormule1" and "tolidformule1" both match the first set.
        /// </summary>
        string source = string.Empty;
        /// <summary>
        /// Zero skips every query in UnitsSelect_Load, which leaves the grid with no rows and the
        /// labels blank.
        /// </summary>
        long productPK = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both values are stored before InitializeComponent, so they are in place when the Load
        /// event reads them later.
        /// </summary>
        public UnitsSelect(string source, long productPK)
        {
            this.source = source;
            this.productPK = productPK;
            InitializeComponent();
        }
        
        private void Grid1_Select()
        {
            if (source.ToLower() == "tolidformule1")
            {
                TolidFormule.unitName1 = Convert.ToString(grid1["unit", grid1.CurrentCell.RowIndex].Value);
                TolidFormule.unitPK1 = Convert.ToInt64(grid1["unit", grid1.CurrentCell.RowIndex].Tag);
                TolidFormule.unitScale1 = Convert.ToDouble(grid1["scale", grid1.CurrentCell.RowIndex].Value);
                TolidFormule.unitType1 = Convert.ToString(grid1["name", grid1.CurrentCell.RowIndex].Value);

                TolidFormule.unitNameBig1 = label1.Text.Trim();
                TolidFormule.unitPKBig1 = Convert.ToInt64(label1.Tag);
                TolidFormule.unitScaleBig1 = label2.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(label2.Text.Trim());
                TolidFormule.unitTypeBig1 = label4.Text.Trim();

                Close();
            }
            // Same copy as the branch above, into the second field set, where the key, scale and
            // type fields carry the _2 suffix.
            if (source.ToLower() == "tolidformule2")
            {
                TolidFormule.unitName2 = Convert.ToString(grid1["unit", grid1.CurrentCell.RowIndex].Value);
                TolidFormule.unitPK2_2 = Convert.ToInt64(grid1["unit", grid1.CurrentCell.RowIndex].Tag);
                TolidFormule.unitScale2_2 = Convert.ToDouble(grid1["scale", grid1.CurrentCell.RowIndex].Value);
                TolidFormule.unitType2_2 = Convert.ToString(grid1["name", grid1.CurrentCell.RowIndex].Value);

                TolidFormule.unitNameBig2 = label1.Text.Trim();
                TolidFormule.unitPKBig2 = Convert.ToInt64(label1.Tag);
                TolidFormule.unitScaleBig2 = label2.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(label2.Text.Trim());
                TolidFormule.unitTypeBig2 = label4.Text.Trim();

                Close();
            }
        }
                
        private void UnitsSelect_Load(object sender, System.EventArgs e)
        {
            Class1 cls = new Class1();
            cls.GridTemplate(grid1, "public");

            if (productPK != 0)
            {
                // Both rows are added first, so the cell writes below have targets even when a
                // query returns no row; such a row stays blank.
                grid1.Rows.Add(2);
                DataTable dt = new DataTable();
                // The inner join on ProductsScale returns nothing for a product with no scale
                // record. The left join to ProductsUnits still returns the product when littleUnit
                // matches no unit, with unitName and unitPK null. Rows are also limited to
                // PublicVars.fpCode.
                dt = Public.DBManagement.MainAction.PublicSelect(@"select ProductsUnits.pk as unitPK,ProductsUnits.name as unitName, * 
from Products inner join ProductsScale on products.scale = ProductsScale.pk left join ProductsUnits on ProductsUnits.pk = ProductsScale.littleUnit where products.pk = " + productPK + " and products.fpCode = " + PublicVars.fpCode);
                
                if (dt.Rows.Count > 0)
                {
                    grid1["name", 0].Value = "واحد2";
                    grid1["unit", 0].Value = dt.Rows[0]["unitName"];
                    // DBNull becomes null because Grid1_Select passes this Tag to Convert.ToInt64,
                    // which returns 0 for null but cannot convert DBNull.
                    grid1["unit", 0].Tag = dt.Rows[0].IsNull("unitPK") ? null : dt.Rows[0]["unitPK"];
                    grid1["scale", 0].Value = dt.Rows[0]["littleScale"];
                }

                // Same query joined on thirdUnit, filling row 1 with thirdScale.
                dt = Public.DBManagement.MainAction.PublicSelect(@"select ProductsUnits.pk as unitPK,ProductsUnits.name as unitName, * 
from Products inner join ProductsScale on products.scale = ProductsScale.pk left join ProductsUnits on ProductsUnits.pk = ProductsScale.thirdUnit where products.pk = " + productPK + " and products.fpCode = " + PublicVars.fpCode);

                if (dt.Rows.Count > 0)
                {
                    grid1["name", 1].Value = "واحد3";
                    grid1["unit", 1].Value = dt.Rows[0]["unitName"];
                    grid1["unit", 1].Tag = dt.Rows[0].IsNull("unitPK") ? null : dt.Rows[0]["unitPK"];
                    grid1["scale", 1].Value = dt.Rows[0]["thirdScale"];
                }

                // The big unit goes into label1, with its key kept as a string in the Tag, and
                // into label2 instead of the grid. It cannot be picked as a row, but it is copied
                // out on every selection.
                dt = Public.DBManagement.MainAction.PublicSelect(@"select ProductsUnits.pk as unitPK,ProductsUnits.name as unitName, * 
from Products inner join ProductsScale on products.scale = ProductsScale.pk left join ProductsUnits on ProductsUnits.pk = ProductsScale.bigUnit where products.pk = " + productPK + " and products.fpCode = " + PublicVars.fpCode);

                if (dt.Rows.Count > 0)
                {
                    label1.Text = dt.Rows[0]["unitName"].ToString();
                    label1.Tag = dt.Rows[0]["unitPK"].ToString();
                    label2.Text = dt.Rows[0]["bigScale"].ToString();
                }
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Grid1_Select();
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so keys pressed anywhere in the dialog reach
        /// this handler before the focused control, and their codes go to MainForm.CallHotWideKey.
        /// </summary>
        private void UnitsSelect_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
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
        /// The scale column uses the N0 format, so a ratio such as 1000.4 shows with no decimals
        /// while the cell Value read by Grid1_Select keeps the full number. The pk column is
        /// hidden; unit keys live in the unit cells' Tag instead.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.unit,
            this.scale,
            this.pk});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new System.Drawing.Point(0, 40);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(482, 143);
            this.grid1.TabIndex = 5;
            this.grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid1_KeyDown);
            this.grid1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid1_KeyUp);
            this.grid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // name
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle5;
            this.name.HeaderText = "";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // unit
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.unit.DefaultCellStyle = dataGridViewCellStyle6;
            this.unit.HeaderText = "واحد";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 200;
            // 
            // scale
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.scale.DefaultCellStyle = dataGridViewCellStyle7;
            this.scale.HeaderText = "نسبت";
            this.scale.Name = "scale";
            this.scale.ReadOnly = true;
            this.scale.Width = 150;
            // 
            // pk
            // 
            this.pk.HeaderText = "Column1";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(374, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 29);
            this.label4.TabIndex = 19;
            this.label4.Text = "واحد اول";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(177, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 29);
            this.label1.TabIndex = 20;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(0, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 29);
            this.label2.TabIndex = 21;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UnitsSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(482, 183);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnitsSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب واحد";
            this.Load += new System.EventHandler(this.UnitsSelect_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnitsSelect_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
