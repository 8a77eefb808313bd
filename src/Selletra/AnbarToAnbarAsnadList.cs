/*
 * Lists each distinct transfer document number with its date for the current fpCode, lets the user
 * narrow the list by typing, and hands the chosen number back to the caller. Rows are loaded once,
 * when the form is first shown. Enter or a double-click on the grid stores the selected number in
 * the static AnbarToAnbar.sanadNo and closes the form, but only when sourceForm is "AnbarToAnbar".
 * The caller therefore reads that static field after this form closes.
 */
namespace Selletra
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Khazaneh;

    public class AnbarToAnbarAsnadList : Form
    {
        /// <summary>
        /// Compared in grid1Click; any value other than "AnbarToAnbar" makes picking a row do
        /// nothing.
        /// </summary>
        private string sourceForm;
        private DataGridViewTextBoxColumn sanadNo;
        private DataGridViewTextBoxColumn Date;
        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripButton3;
        private ToolStripTextBox textBox1;

        public AnbarToAnbarAsnadList(string sourceForm)
        {
            this.sourceForm = sourceForm;
            this.InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set, so this runs before the focused control gets the key. Every key code
        /// is first passed to MainForm.CallHotWideKey, and then Escape closes the form.
        /// </summary>
        private void AnbarToAnbarAsnadList_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Applies the shared grid template before Shown fills the rows.
        /// </summary>
        private void AnbarToAnbarAsnadList_Load(object sender, EventArgs e)
        {
            Public.Class1 class2 = new Public.Class1();
            class2.GridTemplate(this.grid1, "public");
        }

        /// <summary>
        /// Loading here rather than in Load lets the form appear first, so the progress bar is
        /// visible while rows are written.
        /// </summary>
        private void AnbarToAnbarAsnadList_Shown(object sender, EventArgs e)
        {
            this.GetInfo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are appended with Rows.Add(count) and then addressed from index 0. This relies on
        /// the grid being empty, which holds because GetInfo runs only once, from Shown.
        /// </summary>
        private void GetInfo()
        {
            DataTable table = new DataTable();
            table = Public.DBManagement.MainAction.PublicSelect("select distinct sanadNo,SUBSTRING(date, 0, 11) AS date from anbartoanbar where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by sanadNo");
            // An empty result just clears the grid. The search box then has nothing to filter.
            if (table.Rows.Count < 1)
            {
                this.grid1.Rows.Clear();
            }
            else
            {
                this.progressBar1.Visible = true;
                this.progressBar1.Maximum = table.Rows.Count;
                this.grid1.Rows.Add(table.Rows.Count);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Runs from 0 to count-1, so the bar never reaches Maximum. It is hidden right
                    // after the loop.
                    this.progressBar1.Value = i;
                    this.grid1["sanadNo", i].Value = table.Rows[i]["sanadNo"].ToString();
                    this.grid1["Date", i].Value = table.Rows[i]["date"].ToString();
                }
            }
            // Runs on both branches, so the bar is hidden whether or not any rows came back.
            this.progressBar1.Visible = false;
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grid1Click();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.grid1Click();
        }

        /// <summary>
        /// The guard stops a click on an empty grid, or with no current cell, from reading a
        /// missing row.
        /// </summary>
        private void grid1Click()
        {
            if ((this.grid1.Rows.Count > 0) && (this.grid1.CurrentCell != null))
            {
                if (this.sourceForm == "AnbarToAnbar")
                {
                    // This static field is how the result reaches the caller. The form then
                    // closes.
                    AnbarToAnbar.sanadNo = this.grid1["sanadNo", this.grid1.CurrentCell.RowIndex].Value.ToString();
                    base.Close();
                }
            }
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AnbarToAnbarAsnadList));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.sanadNo = new DataGridViewTextBoxColumn();
            this.Date = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripLabel();
            this.textBox1 = new ToolStripTextBox();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.grid1.BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            base.SuspendLayout();
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            style.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = style;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.WindowText;
            style2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = style2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.sanadNo, this.Date });
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.WindowText;
            style3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = style3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.grid1.Location = new Point(0, 0x26);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Control;
            style4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.WindowText;
            style4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = style4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(360, 0x289);
            this.grid1.TabIndex = 4;
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style5.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.sanadNo.DefaultCellStyle = style5;
            this.sanadNo.FillWeight = 40f;
            this.sanadNo.HeaderText = "شماره سند";
            this.sanadNo.Name = "sanadNo";
            this.sanadNo.ReadOnly = true;
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style6.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.Date.DefaultCellStyle = style6;
            this.Date.FillWeight = 60f;
            this.Date.HeaderText = "تاریخ";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.toolStrip1.BackgroundImage = (Image) manager.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.textBox1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(0x169, 0x23);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image) manager.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x4d, 0x20);
            this.toolStripButton3.Text = "جستجو";
            this.toolStripButton3.ToolTipText = "Ctrl + D or Delete";
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("B Traffic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(200, 0x23);
            this.textBox1.Click += new EventHandler(this.textBox1_Click);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.statusStrip1.BackgroundImage = (Image) manager.GetObject("statusStrip1.BackgroundImage");
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.progressBar1 });
            this.statusStrip1.Location = new Point(0, 690);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(0x169, 0x16);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(200, 0x11);
            this.progressBar1.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x169, 0x2c8);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.grid1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AnbarToAnbarAsnadList";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست اسناد صادر شده در انتقال بین انبارها";
            base.Load += new EventHandler(this.AnbarToAnbarAsnadList_Load);
            base.Shown += new EventHandler(this.AnbarToAnbarAsnadList_Shown);
            base.KeyDown += new KeyEventHandler(this.AnbarToAnbarAsnadList_KeyDown);
            this.grid1.EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Wired to Click but does nothing.
        /// </summary>
        private void textBox1_Click(object sender, EventArgs e)
        {
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Moves focus to the grid so the user can pick a row with the arrows and then press
            // Enter.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                this.grid1.Focus();
                this.grid1.Select();
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// A filter of only spaces trims to "", and Contains("") is true, so every row is shown,
        /// the same as an empty box. Otherwise the match is case-sensitive. For example, "12" keeps
        /// document 112 and also any date containing "12".
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox1.Text == string.Empty)
            {
                for (int index = 0; index < this.grid1.Rows.Count; index++)
                {
                    this.grid1.Rows[index].Visible = true;
                }
            }
            else
            {
                for (int index = 0; index < this.grid1.Rows.Count; index++)
                {
                    // The cell values were set in GetInfo, so ToString has a value to work on. A
                    // row stays visible if either column contains the trimmed text.
                    if (this.grid1["sanadNo", index].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["Date", index].Value.ToString().Contains(this.textBox1.Text.Trim()))
                    {
                        this.grid1.Rows[index].Visible = true;
                    }
                    else
                    {
                        this.grid1.Rows[index].Visible = false;
                    }
                }
            }
        }
    }
}
