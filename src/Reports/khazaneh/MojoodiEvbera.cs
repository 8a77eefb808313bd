/*
 * Shows the balance of each evbera row whose fpCode matches the current one, totals the debit
 * side, and lets the user open an account's history, print or export. On load, the grid template
 * is applied, the title is extended, and GetInfo fills the grid and label1. Each price cell keeps
 * the signed raw number in Tag and formatted text in Value. The totalling, print and export steps
 * read those Tags and Values, so they only make sense after GetInfo has run. Enter or a
 * double-click on a row opens HesabActionHistory for that row's account codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using DevComponents.DotNetBar.Controls;
using MainForm;
using Public;
using Public.DBManagement;

namespace Reports.khazaneh
{
    public class MojoodiEvbera : Form
    {
        public MojoodiEvbera()
        {
            InitializeComponent();
        }

        private DataGridViewX grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar ProgressBar1;
        private System.Windows.Forms.Label totalLBL;
        private System.Windows.Forms.Label label5;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn price1;
        private DataGridViewTextBoxColumn price2;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn kol;
        private DataGridViewTextBoxColumn moeen;
        private DataGridViewTextBoxColumn tafsili1;
        private DataGridViewTextBoxColumn tafsili2;
        private DataGridViewTextBoxColumn tafsili3;
        private DataGridViewTextBoxColumn tafsili4;
        private ToolStripButton toolStripButton2;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        #region Methode

        /// <summary>
        /// Reads the current row's hidden code cells and its name, then opens a history window that
        /// is not modal. It uses the same fixed date range as GetInfo, so the history matches the
        /// balance shown.
        /// </summary>
        private void Grid1_Click()
        {
            if (grid1.Rows.Count > 0)
            {
                HesabActionHistory hh = new HesabActionHistory("1300/01/01", "1450/01/01", grid1["kol", grid1.CurrentCell.RowIndex].Value.ToString(), grid1["moeen", grid1.CurrentCell.RowIndex].Value.ToString(), grid1["tafsili1", grid1.CurrentCell.RowIndex].Value.ToString(), grid1["tafsili2", grid1.CurrentCell.RowIndex].Value.ToString(), grid1["tafsili3", grid1.CurrentCell.RowIndex].Value.ToString(), grid1["tafsili4", grid1.CurrentCell.RowIndex].Value.ToString(), "evbera",grid1["name",grid1.CurrentCell.RowIndex].Value.ToString());
                hh.Show();
            }
        }

        private void GetInfo()
        {
            DataTable dtinfo = new DataTable();
            // Rows come back sorted by name, which sets the display order.
            dtinfo = MainAction.PublicSelect("select * from evbera  where fpCode = " + PublicVars.fpCode + " order by name");
            // An empty result returns before the grid is cleared, so the previous rows and label1
            // text stay on screen.
            if (dtinfo.Rows.Count < 1)
                return;
            double total = 0;
            grid1.Rows.Clear();
            // Adds one grid row per data row up front so the loop can write each cell by index i.
            grid1.Rows.Add(dtinfo.Rows.Count);
            double resultHesab = 0;
            string pishvand = string.Empty;
            ProgressBar1.Visible = true;
            ProgressBar1.Maximum = dtinfo.Rows.Count;
            for (int i = 0; i < dtinfo.Rows.Count; i++)
            {
                ProgressBar1.Value = i;
                grid1["name", i].Value = dtinfo.Rows[i]["name"].ToString();
                grid1["kol", i].Value = dtinfo.Rows[i]["kol"].ToString();
                grid1["moeen", i].Value = dtinfo.Rows[i]["moeen"].ToString();
                grid1["tafsili1", i].Value = dtinfo.Rows[i]["tafsili1"].ToString();
                grid1["tafsili2", i].Value = dtinfo.Rows[i]["tafsili2"].ToString();
                grid1["tafsili3", i].Value = dtinfo.Rows[i]["tafsili3"].ToString();
                grid1["tafsili4", i].Value = dtinfo.Rows[i]["tafsili4"].ToString();
                // Each code column goes through Convert.ToInt64, so a null or non-numeric code
                // throws and stops the fill partway.
                resultHesab = Class1.BedBesStatusWithCodes(Convert.ToInt64(dtinfo.Rows[i]["kol"]), Convert.ToInt64(dtinfo.Rows[i]["moeen"]), Convert.ToInt64(dtinfo.Rows[i]["tafsili1"]), Convert.ToInt64(dtinfo.Rows[i]["tafsili2"]), Convert.ToInt64(dtinfo.Rows[i]["tafsili3"]), Convert.ToInt64(dtinfo.Rows[i]["tafsili4"]), "1300/01/01", "1450/01/01");

                // The sign selects the suffix: a negative balance gets بد, a positive one بس, and
                // zero تسویه. For example, -1500 is shown as money("1500") followed by " بد".
                if (resultHesab < 0)
                    pishvand = "بد";
                if (resultHesab > 0)
                    pishvand = "بس";
                if (resultHesab == 0)
                    pishvand = "تسویه";

                total += resultHesab;
                // Tag keeps the signed value for later sums; Value is display text only.
                grid1["price1", i].Tag = resultHesab;
                grid1["price1", i].Value = Class1.money(Math.Abs(resultHesab).ToString()) + " " + pishvand;
                // price2 records only negative (debit) balances; zero or positive rows store "0".
                // Balances of -200 and 300 give price2 Tags of -200 and "0".
                if (resultHesab > 0 || resultHesab == 0)
                {
                    grid1["price2", i].Tag = "0";
                }
                else
                    grid1["price2", i].Tag = resultHesab;
                grid1["price2", i].Value = Class1.money(Math.Abs(Convert.ToDouble(grid1["price2", i].Tag)).ToString());
            }
            // label1 holds the net of all balances. -200 + 300 = 100 is labelled بستانکار; a
            // negative net is labelled بدهکار.
            label1.Tag = total;
            if (total > 0 || total == 0)
                label1.Text = Class1.money((Math.Abs(total)).ToString()) + "  بستانکار";
            else
                label1.Text = Class1.money((Math.Abs(total)).ToString()) + "  بدهکار";
            ProgressBar1.Visible = false;
        }

        #endregion

        private void MojoodiBank_Load(object sender, EventArgs e)
        {
            Class1 cs = new Class1();
            cs.GridTemplate(grid1, "public");
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;

            // Must run before the loop below, which reads the price2 Tags written here.
            GetInfo();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // This relies on GetInfo having set a price2 Tag on every row, and on totalLBL
                // starting at "0". An empty evbera table leaves the grid without rows and the
                // label at 0.
                totalLBL.Text = Convert.ToString(Convert.ToDouble(totalLBL.Text) + Convert.ToDouble(grid1["price2", i].Tag));
            }
            // In the example above the sum is -200, so totalLBL shows money("200"), the absolute
            // value.
            totalLBL.Text = Class1.money((Math.Abs(Convert.ToDouble(totalLBL.Text))).ToString());
        }

        /// <summary>
        /// Enter on the grid opens the current row's history, just like a double-click.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Grid1_Click();
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_Click();
        }

        /// <summary>
        /// Builds a three-column table from the grid: name, the formatted price1 text, and the
        /// absolute price2 Tag. The table is built outside the try, so an error while building it
        /// is not caught.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("price1", typeof(string));
            dt.Columns.Add("price2", typeof(double));
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["name"] = grid1["name", i].Value.ToString();
                dr["price1"] = grid1["price1", i].Value;
                dr["price2"] = Math.Abs(Convert.ToDouble(grid1["price2", i].Tag));
                dt.Rows.Add(dr);
            }
            try
            {
                var report = new StiReport();
                // Data is registered before the template loads, and dateNow is set only after
                // Compile.
                report.RegData(dt);
                var stiViewerControl = new StiViewerControl { Report = report };
                // The template path is resolved against the application's startup folder.
                report.Load(Application.StartupPath + @"\print\reports\khazaneh\MojoodiEvbera.mrt");
                report.Compile();
                report["dateNow"] = Class1.GetCurrentDate();
                stiViewerControl.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Every key is passed to CallHotWideKey first. KeyPreview is set, so this runs before the
        /// grid's own handler. The shortcuts use PerformClick so they go through the same button
        /// handlers.
        /// </summary>
        private void MojoodiEvbera_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.P && e.Control)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.E && e.Control)
            {
                toolStripButton2.PerformClick();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Exports straight from the grid control rather than from the database.
            Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: read-only display columns, plus hidden code columns whose values
        /// Grid1_Click passes on, and the wiring for Load and KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle price1Style = new DataGridViewCellStyle();
            DataGridViewCellStyle price2Style = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MojoodiEvbera));
            this.grid1 = new DataGridViewX();
            this.name = new DataGridViewTextBoxColumn();
            this.price1 = new DataGridViewTextBoxColumn();
            this.price2 = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.kol = new DataGridViewTextBoxColumn();
            this.moeen = new DataGridViewTextBoxColumn();
            this.tafsili1 = new DataGridViewTextBoxColumn();
            this.tafsili2 = new DataGridViewTextBoxColumn();
            this.tafsili3 = new DataGridViewTextBoxColumn();
            this.tafsili4 = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.ProgressBar1 = new ToolStripProgressBar();
            this.totalLBL = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.Gainsboro;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = Color.Gainsboro;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.name,
            this.price1,
            this.price2,
            this.pk,
            this.kol,
            this.moeen,
            this.tafsili1,
            this.tafsili2,
            this.tafsili3,
            this.tafsili4});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.ForeColor = SystemColors.WindowText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.WindowText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = defaultStyle;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(169, 181, 229);
            this.grid1.Location = new Point(0, 66);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(628, 392);
            this.grid1.TabIndex = 7;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // name
            // 
            nameStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = nameStyle;
            this.name.HeaderText = "نام صندوق";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 300;
            // 
            // price1
            // 
            price1Style.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.price1.DefaultCellStyle = price1Style;
            this.price1.HeaderText = "نتیجه گردش حسابداری";
            this.price1.Name = "price1";
            this.price1.ReadOnly = true;
            this.price1.Width = 150;
            // 
            // price2
            // 
            price2Style.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.price2.DefaultCellStyle = price2Style;
            this.price2.HeaderText = "مبلغ موجودی";
            this.price2.Name = "price2";
            this.price2.ReadOnly = true;
            this.price2.Width = 160;
            // 
            // pk
            // 
            this.pk.HeaderText = "Column1";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // kol
            // 
            this.kol.HeaderText = "Column1";
            this.kol.Name = "kol";
            this.kol.Visible = false;
            // 
            // moeen
            // 
            this.moeen.HeaderText = "Column2";
            this.moeen.Name = "moeen";
            this.moeen.Visible = false;
            // 
            // tafsili1
            // 
            this.tafsili1.HeaderText = "Column3";
            this.tafsili1.Name = "tafsili1";
            this.tafsili1.Visible = false;
            // 
            // tafsili2
            // 
            this.tafsili2.HeaderText = "Column4";
            this.tafsili2.Name = "tafsili2";
            this.tafsili2.Visible = false;
            // 
            // tafsili3
            // 
            this.tafsili3.HeaderText = "Column5";
            this.tafsili3.Name = "tafsili3";
            this.tafsili3.Visible = false;
            // 
            // tafsili4
            // 
            this.tafsili4.HeaderText = "Column6";
            this.tafsili4.Name = "tafsili4";
            this.tafsili4.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(628, 63);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip1";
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
            this.toolStripButton2.Size = new Size(43, 60);
            this.toolStripButton2.Text = "اکسل";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Ctrl + E";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.ProgressBar1});
            this.statusStrip1.Location = new Point(0, 493);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(628, 22);
            this.statusStrip1.TabIndex = 53;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.AutoToolTip = true;
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(200, 17);
            this.ProgressBar1.Style = ProgressBarStyle.Marquee;
            this.ProgressBar1.Visible = false;
            // 
            // totalLBL
            // 
            this.totalLBL.BackColor = Color.Maroon;
            this.totalLBL.BorderStyle = BorderStyle.FixedSingle;
            this.totalLBL.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.totalLBL.ForeColor = Color.White;
            this.totalLBL.Location = new Point(12, 461);
            this.totalLBL.Name = "totalLBL";
            this.totalLBL.Size = new Size(206, 29);
            this.totalLBL.TabIndex = 57;
            this.totalLBL.Text = "0";
            this.totalLBL.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(470, 461);
            this.label5.Name = "label5";
            this.label5.Size = new Size(38, 29);
            this.label5.TabIndex = 56;
            this.label5.Text = "جمع";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Maroon;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(224, 461);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(240, 29);
            this.label1.TabIndex = 58;
            this.label1.Text = "0";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MojoodiEvbera
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(628, 515);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.totalLBL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MojoodiEvbera";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "موجودی صندوقها";
            this.Load += new EventHandler(this.MojoodiBank_Load);
            this.KeyDown += new KeyEventHandler(this.MojoodiEvbera_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
