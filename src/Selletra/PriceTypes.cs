/*
 * Shows a selection dialog listing the price types whose type matches a given filter for the
 * current fpCode, together with one product's price, discount amount and discount percent for
 * each. The constructor only stores the inputs. Load applies a shared grid template and adds
 * fpName and userName to the title. Shown first fills the grid with price type names and hidden
 * codes, then fills in the product's prices by matching on code, so the refresh must run first. A
 * double-click or Enter copies the current row's three values into static fields of the calling
 * form named by source, then closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections .Generic ;
using System.ComponentModel;
using Telerik.WinControls.UI;

namespace Selletra
{
    public class PriceTypes : Form
    {
        /// <summary>
        /// Product whose rows in productToPriceType supply the price cells in Shown.
        /// </summary>
        long productCode;
        /// <summary>
        /// Chooses which form's static fields receive the selection; a value other than
        /// "MainFormFactor" or "KhadamatFactor" makes selecting do nothing and leaves the dialog
        /// open.
        /// </summary>
        string source;
        /// <summary>
        /// Matched against priceType.type in the query that fills the grid.
        /// </summary>
        int type1 = 0;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewTextBoxColumn type;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn takhfifPercent;
        private DataGridViewTextBoxColumn takhfifPrice;
        private DataGridViewTextBoxColumn code;
        private System.ComponentModel.IContainer components = null;




        /// <summary>
        /// Only stores the inputs; no data is read until the form is shown.
        /// </summary>
        public PriceTypes(long productCode, string source,int type)
        {
            type1 = type;
            this.source = source;
            this.productCode = productCode;
            InitializeComponent();

        }

        /// <summary>
        /// Rebuilds the grid from priceType, ordered by name; if the query returns no rows the grid
        /// stays empty.
        /// </summary>
        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt1 = new DataTable();


            dt1 = Public.DBManagement.MainAction.PublicSelect("select * from priceType where type = " + type1 + " and fpCode = " + Public.PublicVars.fpCode + " order by name");
            if (dt1.Rows.Count < 1)
            {
                dt1.Dispose();
                return;
            }

            // Adding all rows in one call, then writing by index, keeps grid row i aligned with
            // query row i.
            grid1.Rows.Add(dt1.Rows.Count);


            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                


                grid1["type", i].Value = dt1.Rows[i]["name"].ToString();
                grid1["code", i].Value = dt1.Rows[i]["code"].ToString();

            }

            dt1.Dispose();

        }

        void grid1_select()
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }

            // An exact, case-sensitive string comparison against the caller tag.
            if (source == "MainFormFactor")
            {
                MainFormFactor.priceTypePrice = Convert.ToDouble(grid1["price", grid1.CurrentCell.RowIndex].Value);
                MainFormFactor.priceTypeTakhfifPrice = Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value);
                MainFormFactor.priceTypeTakhfifPercent = Convert.ToDouble(grid1["takhfifPercent", grid1.CurrentCell.RowIndex].Value);

                Close();

            }

            else if (source == "KhadamatFactor")
            {
                CyleNia.KhadamatFactor.priceTypePrice = Convert.ToDouble(grid1["price", grid1.CurrentCell.RowIndex].Value);
                CyleNia.KhadamatFactor.priceTypeTakhfifPrice = Convert.ToDouble(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value);
                CyleNia.KhadamatFactor.priceTypeTakhfifPercent = Convert.ToDouble(grid1["takhfifPercent", grid1.CurrentCell.RowIndex].Value);
                Close();
            }
        }

        private void PriceTypes_Load(object sender, EventArgs e)
        {
            Public.Class1 c = new Public.Class1();
            c.GridTemplate(grid1, "public");

            this.Text += "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;

        }

        /// <summary>
        /// For each productToPriceType row, scans the grid for the row with the same code and stops
        /// at the first match; Tag keeps the raw database value and Value shows text formatted by
        /// Public.Class1.money.
        /// </summary>
        void PriceTypes_Shown(object sender, EventArgs e)
        {
            Grid1_Refresh();

            DataTable dt1 = new DataTable();

            dt1 = Public.DBManagement.MainAction.PublicSelect("select * from productToPriceType where fpCode = " + Public.PublicVars.fpCode + " and productCode = " + productCode);

            // If the product has no prices, the names stay listed with empty price cells.
            if (dt1.Rows.Count < 1)
            {
                dt1.Dispose();
                return;
            }
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                for (int k = 0; k < grid1.Rows.Count; k++)
                {
                    // Compared as strings, because Grid1_Refresh stored each code with ToString.
                    if (dt1.Rows[i]["priceTypeCode"].ToString() == grid1["code", k].Value.ToString())
                    {
                        grid1["price", k].Tag = dt1.Rows[i]["price"];
                        grid1["price", k].Value = Public.Class1.money(dt1.Rows[i]["price"].ToString());

                        grid1["takhfifPrice", k].Tag = dt1.Rows[i]["takhfifprice"];
                        grid1["takhfifPrice", k].Value = Public.Class1.money(dt1.Rows[i]["takhfifPrice"].ToString());

                        grid1["takhfifPercent", k].Tag = dt1.Rows[i]["takhfifPercent"];
                        grid1["takhfifPercent", k].Value = Public.Class1.money(dt1.Rows[i]["takhfifPercent"].ToString());

                        break;
                    }
                }
            }
            dt1.Dispose();

        }

        /// <summary>
        /// Wired to the grid's MouseDoubleClick rather than the form's.
        /// </summary>
        private void PriceTypes_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            grid1_select();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grid; each key goes to CallHotWideKey
        /// first, and only Enter then selects the current row.
        /// </summary>
        private void PriceTypes_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Return)
            {
                grid1_select();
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
        /// The hidden code column is what Shown matches on, and the column names are the strings
        /// used by the grid indexers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.type = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.takhfifPercent = new DataGridViewTextBoxColumn();
            this.takhfifPrice = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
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
            this.type,
            this.price,
            this.takhfifPercent,
            this.takhfifPrice,
            this.code});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            cellStyle.ForeColor = SystemColors.WindowText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.WindowText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(169, 181, 229);
            this.grid1.Location = new Point(1, 3);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(776, 258);
            this.grid1.TabIndex = 126;
            // 
            // type
            // 
            this.type.FillWeight = 45F;
            this.type.HeaderText = "نوع قیمت";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            // 
            // price
            // 
            this.price.FillWeight = 15F;
            this.price.HeaderText = "قیمت";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            // 
            // takhfifPercent
            // 
            this.takhfifPercent.FillWeight = 15F;
            this.takhfifPercent.HeaderText = "درصد تخفیف";
            this.takhfifPercent.Name = "takhfifPercent";
            this.takhfifPercent.ReadOnly = true;
            // 
            // takhfifPrice
            // 
            this.takhfifPrice.FillWeight = 15F;
            this.takhfifPrice.HeaderText = "مبلغ تخفیف";
            this.takhfifPrice.Name = "takhfifPrice";
            this.takhfifPrice.ReadOnly = true;
            // 
            // code
            // 
            this.code.HeaderText = "code2";
            this.code.Name = "code";
            this.code.Visible = false;
            // 
            // PriceTypes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 192, 255);
            this.ClientSize = new Size(777, 263);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PriceTypes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتخاب قیمت";
            this.Load += new EventHandler(this.PriceTypes_Load);
            this.Shown += new EventHandler(this.PriceTypes_Shown);
            this.KeyDown += new KeyEventHandler(this.PriceTypes_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.PriceTypes_MouseDoubleClick);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
