/*
 * Lists each product sold on factor records of the current fpCode with the ratio of its summed
 * uniqPrice on 'foroosh', 'cylenia' and 'bkharid' headers to its summed uniqPrice on 'kharid' and
 * 'bforoosh' headers, highest ratio first. When the form loads, the grid gets its shared template.
 * Once the form is shown, getInfo runs the queries and fills the grid. The print button and Ctrl+P
 * build a Stimulsoft report from the grid's visible rows. The Excel button and Ctrl+E hand the
 * grid to the shared export, and Escape closes the form.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Stimulsoft.Report;
using System.Windows.Forms;
using Public.DBManagement;
using Public;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report.Components;
using System.Data.SqlClient;
using MainForm;
using Newtonsoft.Json.Linq;
#endregion

namespace Reports.SoodoZian
{
    public class Sarmayeh1 : System.Windows.Forms.Form
    {
        #region ImportsAndDefs
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn nesbat;
        /// <summary>
        /// Hidden column that keeps the product key beside each displayed row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        #endregion

        public Sarmayeh1()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Runs one distinct-product query, then two sum queries per product, collects the
        /// qualifying rows in tblFinal, sorts them and writes them into grid1. Any exception is
        /// shown in a message box.
        /// </summary>
        private void getInfo()
        {
            try
            {
                DataTable tblProducts = new DataTable();
                // One row per product key and name that appears on factor-type body rows of the
                // current fpCode.
                tblProducts = MainAction.PublicSelect("select distinct factorBody.productPK,products.name from factorBody inner join products on products.pk = factorBody.productPK where factorBody.recordType = 'factor' and factorBody.fpCode = " + PublicVars.fpCode.ToString());
                // With no products the method returns early, so the grid stays empty and the
                // progress bar stays visible.
                if (tblProducts.Rows.Count < 1)
                {

                    return;
                }
                DataTable tblFinal = new DataTable();
                tblFinal.Columns.Add("productPK", typeof(Int64));
                tblFinal.Columns.Add("productName", typeof(String));
                tblFinal.Columns.Add("kharid", typeof(Double));
                tblFinal.Columns.Add("foroosh", typeof(Double));
                tblFinal.Columns.Add("nesbat", typeof(Double));
                progressBar1.Maximum = Convert.ToInt32(tblProducts.Rows.Count);
                for (int i = 0; i < tblProducts.Rows.Count; i++)
                {
                    // The bar advances once per product, so it reaches Count - 1 and never quite
                    // fills.
                    progressBar1.Value = i;

                    DataTable tblKharid = new DataTable();
                    // SQL SUM returns NULL when no body rows match, which is why the check below
                    // compares against DBNull.
                    tblKharid = MainAction.PublicSelect("select sum(uniqPrice) as totalPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorBody.recordType = 'factor' and factorBody.productPK = " + tblProducts.Rows[i]["productPK"].ToString() + " and (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'bforoosh') and factorHeader.fpCode = " + PublicVars.fpCode.ToString());
                    DataTable tblForooosh = new DataTable();
                    tblForooosh = MainAction.PublicSelect("select sum(uniqPrice) as totalPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorBody.recordType = 'factor' and factorBody.productPK = " + tblProducts.Rows[i]["productPK"].ToString() + " and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia' or factorHeader.factorType = 'bkharid') and factorHeader.fpCode = " + PublicVars.fpCode.ToString());
                    // Products lacking either a purchase-side or a sale-side total are left out of
                    // the list entirely.
                    if (tblForooosh.Rows[0]["totalPrice"] == DBNull.Value || tblKharid.Rows[0]["totalPrice"] == DBNull.Value) continue;
                    // Dropping zero totals also keeps the division below from ever having a zero
                    // divisor.
                    if (Convert.ToDouble(tblForooosh.Rows[0]["totalPrice"]) == 0 || Convert.ToDouble(tblKharid.Rows[0]["totalPrice"]) == 0) continue;
                    DataRow dr = tblFinal.NewRow();
                    dr["productPK"] = Convert.ToInt64(tblProducts.Rows[i]["productPK"]);
                    dr["productName"] = tblProducts.Rows[i]["name"].ToString();
                    dr["kharid"] = Convert.ToDouble(tblKharid.Rows[0]["totalPrice"]);
                    dr["foroosh"] = Convert.ToDouble(tblForooosh.Rows[0]["totalPrice"]);
                    // The ratio is the sale-side total over the purchase-side total; for example,
                    // 1500 over 1000 stores 1.5.
                    dr["nesbat"] = Convert.ToDouble(tblForooosh.Rows[0]["totalPrice"]) / Convert.ToDouble(tblKharid.Rows[0]["totalPrice"]);

                    tblFinal.Rows.Add(dr);
                }
                if (tblFinal.Rows.Count > 0)
                {
                    DataView dv = new DataView(tblFinal);
                    // Ties on the ratio are broken alphabetically by product name.
                    dv.Sort = "nesbat desc,productName asc";
                    progressBar1.Maximum = dv.Count;
                    // Empty rows are created first and then filled by index. This works because
                    // AllowUserToAddRows is false, so no extra new-row line shifts the indices.
                    grid1.Rows.Add(dv.Count);
                    for (int i = 0; i < dv.Count; i++)
                    {
                        progressBar1.Value = i;
                        grid1["name", i].Value = dv[i]["productName"].ToString();
                        // The ratio is written as text with default double formatting, for example
                        // "1.5", so the grid and the printout show it unrounded.
                        grid1["nesbat", i].Value = dv[i]["nesbat"].ToString();
                        grid1["pk", i].Value = dv[i]["productPK"].ToString();
                    }
                }
                // The bar is hidden only on this successful path; the early return and the catch
                // leave it shown.
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Sarmayeh1_Load(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            // Styling is applied on Load, before getInfo fills the grid on Shown.
            cls.GridTemplate(grid1, "public");
        }

        private void Sarmayeh1_Shown(object sender, EventArgs e)
        {
            // Running the queries in Shown rather than Load means the form is already on screen
            // while they run.
            getInfo();
        }


        /// <summary>
        /// Copies the grid's name and ratio cells, in their displayed sorted order, into a
        /// two-column table for the report.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tblPrint = new DataTable();
                tblPrint.Columns.Add("name", typeof(String));
                tblPrint.Columns.Add("nesbat", typeof(String));

                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow dr = tblPrint.NewRow();
                    dr["name"] = grid1["name", i].Value.ToString();
                    dr["nesbat"] = grid1["nesbat", i].Value.ToString();
                    tblPrint.Rows.Add(dr);
                }

                StiReport report = new StiReport();
                // The table is registered before the template is loaded, and the date variable is
                // set only after Compile, on the compiled report.
                report.RegData(tblPrint);
                StiViewerControl stimulsoftViewer = new StiViewerControl();
                stimulsoftViewer.Report = report;
                report.Load(Application.StartupPath + @"\print\reports\SoodoZian\Sarmayeh1.mrt");
                report.Compile();
                report["date"] = Class1.GetCurrentDate();

                stimulsoftViewer.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Sarmayeh1_KeyDown(object sender, KeyEventArgs e)
        {
            // The key goes to the application-wide hotkey handler first, then to this form's own
            // shortcuts. KeyPreview lets the form see keys even while the grid has focus.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                // The shortcuts reuse the toolbar buttons' click handlers through PerformClick, so
                // keyboard and mouse follow the same path.
                toolStripButton3.PerformClick();

            }
            if (e.KeyCode == Keys.E && e.Control == true)
            {
                toolStripButton2.PerformClick();

            }
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Exports the grid as displayed, including the hidden pk column if the shared exporter
            // reads all columns.
            Public.Class1.ExportToExcel(grid1);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer Section

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sarmayeh1));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            statusStrip1 = new StatusStrip();
            progressBar1 = new ToolStripProgressBar();
            toolStrip1 = new ToolStrip();
            toolStripButton3 = new ToolStripButton();
            toolStripButton1 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripButton();
            label6 = new Label();
            name = new DataGridViewTextBoxColumn();
            nesbat = new DataGridViewTextBoxColumn();
            pk = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { name, nesbat, pk });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(169, 181, 229);
            this.grid1.Location = new Point(0, 66);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(1018, 589);
            this.grid1.TabIndex = 53;
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = (Image)resources.GetObject("statusStrip1.BackgroundImage");
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Items.AddRange(new ToolStripItem[] { progressBar1 });
            statusStrip1.Location = new Point(0, 699);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1018, 23);
            statusStrip1.TabIndex = 55;
            statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(200, 17);
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton3, toolStripButton1, toolStripButton2 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new Size(1018, 63);
            toolStrip1.TabIndex = 54;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            toolStripButton3.ForeColor = Color.Black;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(37, 60);
            toolStripButton3.Text = "چاپ";
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.ToolTipText = "Ctrl + P";
            toolStripButton3.Click += this.toolStripButton3_Click;
            // 
            // toolStripButton1
            // 
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(6, 63);
            // 
            // toolStripButton2
            // 
            toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            toolStripButton2.ForeColor = Color.Black;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(43, 60);
            toolStripButton2.Text = "اکسل";
            toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton2.ToolTipText = "Ctrl + E";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // label6
            // 
            label6.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label6.Location = new Point(0, 658);
            label6.Name = "label6";
            label6.RightToLeft = RightToLeft.Yes;
            label6.Size = new Size(1018, 41);
            label6.TabIndex = 56;
            label6.Text = "هر چه عدد نسبت بالاتر باشد ، آن کالا ارزش بیشتری برای سرمایه گذاری دارد";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // name
            // 
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            name.DefaultCellStyle = dataGridViewCellStyle5;
            name.FillWeight = 80F;
            name.HeaderText = "نام کالا";
            name.Name = "name";
            name.ReadOnly = true;
            // 
            // nesbat
            // 
            dataGridViewCellStyle6.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            nesbat.DefaultCellStyle = dataGridViewCellStyle6;
            nesbat.FillWeight = 20F;
            nesbat.HeaderText = "نسبت";
            nesbat.Name = "nesbat";
            nesbat.ReadOnly = true;
            // 
            // pk
            // 
            pk.HeaderText = "Column1";
            pk.Name = "pk";
            pk.Visible = false;
            // 
            // Sarmayeh1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1018, 722);
            Controls.Add(label6);
            Controls.Add(grid1);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Sarmayeh1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "پیشنهاد سزمایه گذاری";
            Load += Sarmayeh1_Load;
            Shown += Sarmayeh1_Shown;
            KeyDown += Sarmayeh1_KeyDown;
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        #endregion
    }
}
