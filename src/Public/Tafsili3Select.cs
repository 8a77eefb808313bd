/*
 * A picker window lists the third-level detail accounts linked to one second-level account, keeps
 * those the access check allows and hands the chosen account's key and code back to the window
 * that opened it. grid1_Refresh loads the rows, the text box filters them in place, and Enter,
 * double-click or Escape end in returnForm. returnForm writes to static fields of the calling
 * window, picked by the wichForm string, and then closes. The list reloads on every activation, so
 * accounts added through the Insert dialog appear on return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    public class Tafsili3Select : Form
    {
        /// <summary>
        /// Key of the second-level account; it filters both the query and the per-row access check.
        /// </summary>
        private long tafsili2PK;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private TextBox textBox1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private string qr = string.Empty;
        /// <summary>
        /// Chooses which caller's static fields returnForm fills, matched by exact, case-sensitive
        /// string.
        /// </summary>
        private string wichForm = string.Empty;
        private ToolStripSeparator toolStripButton2;
        private ToolStripButton toolStripButton11;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn pk;
        private string accessUsersValue = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public Tafsili3Select(string wichForm, long tafsili2PK, string accessUsersValue)
        {

            this.accessUsersValue = accessUsersValue;
            this.tafsili2PK = tafsili2PK;
            this.wichForm = wichForm;
            InitializeComponent();

        }
        /// <summary>
        /// Leaves accessUsersValue empty, and that empty value still goes to the access check.
        /// </summary>
        public Tafsili3Select(string wichForm, long tafsili2PK)
        {
            this.tafsili2PK = tafsili2PK;
            this.wichForm = wichForm;
            InitializeComponent();
        }
        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();

            // Only rows linked to tafsili2PK in the current fiscal-period code are read, sorted by
            // name then code. tafsili3.pk is aliased tpk so the key stays distinct from columns of
            // the same name in the joined table.
            dt = DBManagement.MainAction.PublicSelect("select tafsili3.pk as tpk,* from tafsili3Related inner join tafsili3 on tafsili3Related.tafsili3PK = tafsili3.pk where tafsili3Related.tafsili2pk = " + tafsili2PK.ToString() + " and tafsili3.fpCode = " + PublicVars.fpCode.ToString() + " order by name,code" );

            Class1 cls = new Class1();
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A row is shown only when the check returns exactly "allow". If every row is
                    // refused, the grid stays empty but the window stays open.
                    if (cls.DetermineAccessCustomersHesabdari(0 , 0 , 0 , tafsili2PK, Convert.ToInt64(dt.Rows[i]["tpk"]), 0 ,accessUsersValue) == "allow")
                    {
                        grid1.Rows.Add();
                        grid1["code", grid1.Rows.Count - 1].Value = dt.Rows[i]["code"].ToString();
                        grid1["name", grid1.Rows.Count - 1].Value = dt.Rows[i]["name"].ToString();
                        grid1["pk", grid1.Rows.Count - 1].Value = dt.Rows[i]["tpk"].ToString();
                    }
                }
            }
            else
            {
                // With no linked accounts at all, the window closes at once and returns key 0 and
                // code 0.
                returnForm(0,0);
            }

        }
        /// <summary>
        /// Any wichForm value that matches none of the four names sets nothing, but the window
        /// still closes.
        /// </summary>
        void returnForm(long pk,long code)
        {

            
            if (wichForm == "SanadHesabdari")
            {

               Hesabdari.SanadHesabdari.tafsili3PK = pk;
               Hesabdari.SanadHesabdari.tafsili3Code = code;

            }
            if (wichForm == "CodesSelect")
            {
                CodesSelect.tafsili3PK = pk;
                CodesSelect.tafsili3Code = code;
            }
            if (wichForm == "ContactsSimple1")
            {
                Dossiers.Contacts.ContactsSimple1.tafsili3PK = pk;
                Dossiers.Contacts.ContactsSimple1.tafsili3Code = code;
            }
            if (wichForm == "Contacts")
            {
                Dossiers.Contacts.Contacts.tafsili3PK = pk;
                Dossiers.Contacts.Contacts.tafsili3Code = code;
            }
            
            this.Close();
        }
        private void Tafsili3Select_Load(object sender, EventArgs e)
        {
            Class1 cls = new Class1();
            cls.GridTemplate(grid1, "public");
           
            
            this.Text +="-"+ PublicVars.fpName + "-" + PublicVars.userName;
            grid1_Refresh();
            textBox1.Focus();
            textBox1.Select();
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {


                // An empty box makes Substring throw; the catch then shows every row. Setting Text
                // below raises this handler again, and that second pass finds nothing left to
                // replace.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    // Puts the caret back at the end after the text is replaced.
                    textBox1.Select(textBox1.Text.Length, 1);
                }

                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (textBox1.Text == string.Empty)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        // Matching is a case-sensitive substring test on name or code, using the
                        // trimmed text. For example "12" keeps code 1203 and any name containing
                        // "12".
                        if (grid1["name", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["code", i].Value.ToString().Contains(textBox1.Text.Trim()))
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
            catch
            {
                // Also reached when a name or code cell is null, so a failed filter shows all rows
                // and hides none.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
        }
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && grid1.CurrentCell != null)
            {

                returnForm(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value) , Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Value));

            }
            if (e.KeyCode == Keys.Up)
            {
                // Up on the first row moves focus back to the filter box.
                if (grid1.CurrentCell != null && grid1.CurrentCell.RowIndex == 0)
                {
                    textBox1.Focus();
                }
            }
        }
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            returnForm(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Value));
   
        }
        private void Tafsili3Select_Activated(object sender, EventArgs e)
        {
            grid1_Refresh();
            // Reapplies the current filter to the freshly reloaded rows.
            textBox1_TextChanged(textBox1, EventArgs.Empty);
        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grid1.Focus();
            }
            // Keys.Next is Page Down.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                grid1.Focus();
            }
        }
        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }
        private void Tafsili3Select_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is on, so this handler sees every key before the focused control and
            // forwards each key code first.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                try
                {
                    // For a caller named sanadhesabdari, in any letter case, Escape closes without
                    // writing anything. Other callers get the current row. If there is no current
                    // cell, the exception leads to returnForm(0, 0).
                    if (wichForm.ToLower() != "sanadhesabdari")
                    {

                        returnForm(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Value));
                    }
                    else
                    {
                        this.Close();
                    }
                }
                catch
                {
                    returnForm(0, 0);
                }
            }
            if (e.KeyCode == Keys.Insert)
            {
                // Insert opens the same define dialog as the toolbar button.
                toolStripButton1.PerformClick();

            }



        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.Tafsili3Define frm = new Dossiers.Mali.Tafsili3Define();
            frm.ShowDialog();

        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);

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
        /// The hidden pk column carries the key that returnForm sends back. The code and name
        /// columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tafsili3Select));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripSeparator();
            this.toolStripButton11 = new ToolStripButton();
            this.textBox1 = new TextBox();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton11});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(470, 47);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.ForeColor = Color.Black;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(116, 44);
            this.toolStripButton1.Text = "ایجاد ، اصلاح ، حذف";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Insert";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(6, 47);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton11.ForeColor = Color.Black;
            this.toolStripButton11.Image = ((Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageTransparentColor = Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new Size(43, 44);
            this.toolStripButton11.Text = "اکسل";
            this.toolStripButton11.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton11.ToolTipText = "Insert";
            this.toolStripButton11.Click += new EventHandler(this.toolStripButton11_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new Point(1, 51);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(468, 32);
            this.textBox1.TabIndex = 8;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.code,
            this.name,
            this.pk});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(0, 89);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.RowTemplate.Height = 28;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(469, 474);
            this.grid1.TabIndex = 9;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // code
            // 
            dataGridViewCellStyle4.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code.DefaultCellStyle = dataGridViewCellStyle4;
            this.code.FillWeight = 20F;
            this.code.HeaderText = "کد";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // name
            // 
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle5;
            this.name.FillWeight = 80F;
            this.name.HeaderText = "نام حساب تفصیلی 3";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // pk
            // 
            this.pk.HeaderText = "Column1";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // Tafsili3Select
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(470, 565);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tafsili3Select";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتخاب حساب تفصیلی 3";
            this.Activated += new EventHandler(this.Tafsili3Select_Activated);
            this.Load += new EventHandler(this.Tafsili3Select_Load);
            this.KeyDown += new KeyEventHandler(this.Tafsili3Select_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
