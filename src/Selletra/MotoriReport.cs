/*
 * Lists rows of factorHeader for the current fpCode that have a non-empty motoriName and a
 * motoriPardakht of 0, and lets the user settle the chosen ones. Shown calls Grid1_Refresh, which
 * reloads the grid from the database. Space ticks or unticks the current row and highlights it.
 * The button then sets motoriPardakht to 1 for every ticked row and reloads the grid, so those
 * rows drop out of the list. Enter or a double-click opens the row's invoice by its hidden pk.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Public.DBManagement;

namespace Selletra
{
    public class MotoriReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handlers find cells by column Name ("factorNo", "name", "tel", "date", "tik", "pk"), so
        /// renaming a column breaks those lookups. The pk column is hidden and holds the key used
        /// for opening and settling.
        /// </summary>
        private DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn factorNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.ComponentModel.IContainer components = null;

        public MotoriReport()
        {
            InitializeComponent();
        }

        private void Grid1_Refresh()
        {
            // Clearing first means a repeated refresh replaces the rows instead of appending to
            // them.
            grid1.Rows.Clear();
            DataTable factors = new DataTable();
            // Rows are sorted by motoriName and then by date, so each name's unpaid invoices sit
            // together. The tik column is never filled here, so every row starts unticked.
            factors = MainAction.PublicSelect("select code,pk,motoriName,motoriTel,motoriPardakht,date from factorHeader where fpCode = " + Public.PublicVars.fpCode.ToString() + " and motoriName <> '' and motoriPardakht =0 order by motoriName,date");
            if (factors.Rows.Count >= 1)
            {
                // All rows are added in one call, then filled by index, so grid row i always
                // matches table row i. If the query returns no rows, the grid stays empty.
                grid1.Rows.Add(factors.Rows.Count);
                for (int i = 0; i < factors.Rows.Count; i++)
                {
                    grid1["factorNo", i].Value = factors.Rows[i]["code"];
                    grid1["pk", i].Value = factors.Rows[i]["pk"];
                    grid1["name", i].Value = factors.Rows[i]["motoriName"];
                    grid1["tel", i].Value = factors.Rows[i]["motoriTel"];
                    grid1["date", i].Value = factors.Rows[i]["date"];
                }
            }
        }

        private void Grid1_Select()
        {
            // CurrentCell is null when the grid has no rows, so nothing opens.
            if (grid1.CurrentCell == null)
                return;
            // The invoice form is modal and is disposed once it closes. The grid is not reloaded
            // afterwards.
            using (MainFormFactor factorForm = new MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "foroosh"))
                factorForm.ShowDialog();
        }

        private void MotoriReport_Load(object sender, EventArgs e)
        {
            Public.Class1 gridHelper = new Public.Class1();
            gridHelper.GridTemplate(grid1, "public");
            // Appends fpName and userName to the designer title, joined by hyphens.
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes, and after that at least one row must be
            // ticked.
            if (MessageBox.Show("آیا مطمئن به انجام عمل هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            if (!Public.Class1.GridHasTik(grid1, "tik"))
                return;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // A null tik value converts to false, so rows that were never toggled are skipped.
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    long factorPK = Convert.ToInt64(grid1["pk", i].Value);
                    // Each ticked row is updated on its own, matched by both pk and fpCode.
                    // factorHeaderRec is then called with "update" for that same pk.
                    MainAction.PublicIUD("update factorHeader set motoriPardakht = 1 where pk = " + factorPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    Public.TablesRec.factorHeaderRec(factorPK, "update", Public.PublicVars.fpCode);
                }
            }
            // After the refresh, settled rows no longer match motoriPardakht = 0 and vanish, and
            // all ticks are cleared.
            Grid1_Refresh();
            Public.Class1.SuccessMessage();
        }

        private void MotoriReport_Shown(object sender, EventArgs e)
        {
            // Loading on Shown runs after Load has applied GridTemplate to the grid.
            Grid1_Refresh();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Grid1_Select();
            }
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        int row = grid1.CurrentCell.RowIndex;
                        // The tick and the row colour change together: yellow means ticked and
                        // white means not.
                        if (!Convert.ToBoolean(grid1["tik", row].Value))
                        {
                            grid1["tik", row].Value = true;
                            grid1.Rows[row].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        }
                        else
                        {
                            grid1["tik", row].Value = false;
                            grid1.Rows[row].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        }
                        try
                        {
                            // After a toggle the cursor moves to the next row, so pressing Space
                            // repeatedly ticks rows in sequence. On the last row it stays on the
                            // same row at column 2. Any exception raised while moving is ignored,
                            // so the toggle itself still stands.
                            if (grid1.Rows.Count - 1 == row)
                                grid1.CurrentCell = grid1[2, row];
                            else
                                grid1.CurrentCell = grid1[1, row + 1];
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        private void MotoriReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so every key reaches the form first and is forwarded to
            // CallHotWideKey.
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle factorNoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle telStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dateStyle = new DataGridViewCellStyle();
            this.grid1 = new DataGridViewX();
            this.factorNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)this.grid1).BeginInit();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.White;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.factorNo,
            this.name,
            this.tel,
            this.date,
            this.tik,
            this.pk});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(683, 662);
            this.grid1.TabIndex = 0;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // factorNo
            // 
            factorNoStyle.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.factorNo.DefaultCellStyle = factorNoStyle;
            this.factorNo.HeaderText = "ش فاکتور";
            this.factorNo.Name = "factorNo";
            this.factorNo.ReadOnly = true;
            // 
            // name
            // 
            nameStyle.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = nameStyle;
            this.name.HeaderText = "نام پیک";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 200;
            // 
            // tel
            // 
            telStyle.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tel.DefaultCellStyle = telStyle;
            this.tel.HeaderText = "شماره تماس";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            this.tel.Width = 200;
            // 
            // date
            // 
            dateStyle.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.date.DefaultCellStyle = dateStyle;
            this.date.HeaderText = "تاریخ";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.Width = 140;
            // 
            // tik
            // 
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            this.tik.Resizable = DataGridViewTriState.True;
            this.tik.SortMode = DataGridViewColumnSortMode.Automatic;
            this.tik.Width = 20;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonX2.Location = new System.Drawing.Point(237, 671);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(207, 42);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 56;
            this.buttonX2.Text = "تسویه شود";
            this.buttonX2.Tooltip = "نوع هزینه";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // MotoriReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(683, 722);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotoriReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش پرداخت پیک";
            this.Load += new EventHandler(this.MotoriReport_Load);
            this.Shown += new EventHandler(this.MotoriReport_Shown);
            this.KeyDown += new KeyEventHandler(this.MotoriReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.grid1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
