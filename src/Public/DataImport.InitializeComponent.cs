/*
 * Holds the form's shared load state, grid helpers, close handlers, text helpers for names and
 * phone numbers, and the layout builder. excelToDataTable fills dt and binds it to grid1, and it
 * uses FixString to clean the first sheet's name. setActiveColumn relies on sel to repaint grid2.
 * InitializeComponent must run first: it creates grid1 with its "tik" checkbox column, grid2 on
 * the hidden overlay panelEx7, and both toolbars, and it wires their events.
 */
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using _Excel = Microsoft.Office.Interop.Excel;

namespace Public
{
    public partial class DataImport : Form
    {
        #region Code


        /// <summary>
        /// selectbill sets this to the chosen file before it loads that file.
        /// </summary>
        string filepath = "";

        /// <summary>
        /// excelToDataTable swaps in a new table on each load. The person-import handler reads its
        /// rows by the indexes that colSet.getIndex returns.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();


        #endregion


        private void toolStripButton5_Click(object sender, EventArgs e)
        {
        }


        private void deleteRow(int row)
        {
            // row must be between 0 and Rows.Count - 1, or RemoveAt throws.
            grid1.Rows.RemoveAt(row);
            reloaddata();
        }

        public void reloaddata()
        {
        }

        private void delCols()
        {
        }


        /// <summary>
        /// Both parameters are ignored. grid2 is always repainted: ticked rows turn light blue, all
        /// others white.
        /// </summary>
        private void sel(Object sender, System.Object e)
        {
            // Runs zero times when grid2 has no rows.
            var loopTo = grid2.Rows.Count - 1;
            for (int j = 0; j <= loopTo; j++)
            {
                // A null cell converts to false, so an unset tick paints the row white.
                if (Conversions.ToBoolean(grid2.Rows[j].Cells[0].Value))
                    grid2.Rows[j].DefaultCellStyle.BackColor = Color.LightBlue;
                else
                    grid2.Rows[j].DefaultCellStyle.BackColor = Color.White;
            }
        }



        private void excelRead()
        {
        }


        private void Searchbill()
        {
        }

        private void excel()
        {
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter does not close the form.
            if (MessageBox.Show("در صورت حذف فاکتور بدون ذخیره، تغییرات به جز در اسکورت های بسته شده ذخیره می شوند. آیا با حذف فاکتور موافقت هستید ؟", "مشخص نمودن عملیات فاکتور", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Closes without asking. goprocess calls this handler whenever the consumed x_type is
            // anything other than "ks".
            this.Close();
        }

        /// <summary>
        /// Splits on single spaces and keeps only the first two parts. "A B C" gives ("A", "B"). "A
        /// B" gives ("A", "") because of the empty middle part. An empty string gives ("", "").
        /// </summary>
        public Tuple<string, string> SplitFullName(string fullName)
        {
            string[] names = fullName.Split(' ');
            string firstName = names[0];
            string lastName = names.Length > 1 ? names[1] : "";
            return Tuple.Create(firstName, lastName);
        }


        /// <summary>
        /// Longer than 8 characters: the numeric round trip drops leading zeros, so "09121234567"
        /// becomes "9121234567". Otherwise "2" is prefixed: "1234567" becomes "21234567".
        /// Non-numeric text throws.
        /// </summary>
        public string SplitTel(string Telephone)
        {
            if (Telephone.Length > 8)
                Telephone = Conversions.ToString(Conversions.ToDouble(Telephone));
            else
            {
                Telephone = "2" + Telephone;
                Telephone = Conversions.ToString(Conversions.ToDouble(Telephone));
            }

            return Telephone;
        }

        /// <summary>
        /// At 8 or more characters the numeric round trip drops leading zeros, so "00123456"
        /// becomes "123456". A shorter number keeps its zero and loses a leading "021" if it has
        /// more than 5 characters: "0211234" becomes "1234".
        /// </summary>
        public string fixTel(string Telephone)
        {
            if (Telephone.Length >= 8)
                Telephone = Conversions.ToString(Conversions.ToDouble(Telephone));
            // Only shorter input can still end in a dot here, for example "123." becomes "123".
            if (Telephone.EndsWith("."))
                Telephone = Telephone.Substring(0, Telephone.Length - 1);
            // The 021 prefix stays on values of five characters or fewer, so "02112" is returned
            // unchanged.
            if (Telephone.Length > 5)
            {
                if (Telephone.StartsWith("021"))
                    Telephone = Telephone.Substring(3, Telephone.Length - 3);
            }

            return Telephone;
        }

        /// <summary>
        /// An empty nullstr returns txt with all spaces removed. Otherwise a trailing space is
        /// appended and spaces become underscores, so "a b" becomes "a_b_". When regecp is set, its
        /// matches are then replaced by nullstr.
        /// </summary>
        private string FixString(string txt, string nullstr, string regecp)
        {
            string str = txt + " ";
            if (nullstr == "")
                str = txt.Replace(" ", "");
            else
                str = str.Replace(" ", "_");
            // With an empty nullstr, matches are deleted. excelToDataTable passes an empty
            // pattern, so no regex runs there.
            if (regecp != "")
                str = Regex.Replace(str, regecp, nullstr);
            return str;
        }


        /// <summary>
        /// setActiveColumn clears the three designer columns of grid2 before it adds its own.
        /// panelEx7 stays hidden until setActiveColumn shows it. toolStripButton9 and
        /// toolStripButton10 start hidden. KeyPreview lets the form's KeyDown see keys before the
        /// grids do.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle grid2HeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid2CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid2RowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colNameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colTitleStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid1HeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grid1RowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataImport));
            panelEx1 = new PanelEx();
            panelEx6 = new PanelEx();
            panelEx9 = new PanelEx();
            panelEx7 = new PanelEx();
            grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            panelEx8 = new PanelEx();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            panelEx5 = new PanelEx();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panelEx4 = new PanelEx();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton4 = new System.Windows.Forms.ToolStripTextBox();
            toolStripButton5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            panelEx3 = new PanelEx();
            buttonX1 = new ButtonX();
            panelEx2 = new PanelEx();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            panelEx1.SuspendLayout();
            panelEx6.SuspendLayout();
            panelEx9.SuspendLayout();
            panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            panelEx8.SuspendLayout();
            toolStrip2.SuspendLayout();
            panelEx5.SuspendLayout();
            panelEx4.SuspendLayout();
            toolStrip1.SuspendLayout();
            panelEx3.SuspendLayout();
            panelEx2.SuspendLayout();
            statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(panelEx6);
            panelEx1.Controls.Add(panelEx5);
            panelEx1.Controls.Add(panelEx4);
            panelEx1.Controls.Add(panelEx3);
            panelEx1.Controls.Add(panelEx2);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEx1.Location = new System.Drawing.Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(1008, 661);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 0;
            panelEx1.Text = "panelEx1";
            // 
            // panelEx6
            // 
            panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx6.Controls.Add(panelEx9);
            panelEx6.Controls.Add(panelEx8);
            panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEx6.Location = new System.Drawing.Point(0, 104);
            panelEx6.Name = "panelEx6";
            panelEx6.Size = new System.Drawing.Size(1008, 494);
            panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx6.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx6.Style.Border = eBorderType.SingleLine;
            panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx6.Style.GradientAngle = 90;
            panelEx6.TabIndex = 16;
            panelEx6.Text = "panelEx6";
            // 
            // panelEx9
            // 
            panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx9.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx9.Controls.Add(panelEx7);
            panelEx9.Controls.Add(grid1);
            panelEx9.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEx9.Location = new System.Drawing.Point(0, 33);
            panelEx9.Name = "panelEx9";
            panelEx9.Size = new System.Drawing.Size(1008, 461);
            panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx9.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx9.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx9.Style.Border = eBorderType.SingleLine;
            panelEx9.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx9.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx9.Style.GradientAngle = 90;
            panelEx9.TabIndex = 9;
            panelEx9.Text = "panelEx9";
            // 
            // panelEx7
            // 
            panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx7.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx7.Controls.Add(grid2);
            panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx7.Location = new System.Drawing.Point(368, 6);
            panelEx7.Name = "panelEx7";
            panelEx7.Size = new System.Drawing.Size(309, 449);
            panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx7.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx7.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx7.Style.Border = eBorderType.SingleLine;
            panelEx7.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx7.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx7.Style.GradientAngle = 90;
            panelEx7.TabIndex = 1;
            panelEx7.Text = "panelEx7";
            panelEx7.Visible = false;
            // 
            // grid2
            // 
            grid2.AllowUserToAddRows = false;
            grid2.AllowUserToDeleteRows = false;
            grid2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            grid2.BackgroundColor = System.Drawing.Color.Gainsboro;
            grid2HeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grid2HeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            grid2HeaderStyle.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            grid2HeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            grid2HeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            grid2HeaderStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            grid2HeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid2.ColumnHeadersDefaultCellStyle = grid2HeaderStyle;
            grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colName,
            colType,
            colTitle});
            grid2CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid2CellStyle.BackColor = System.Drawing.SystemColors.Window;
            grid2CellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grid2CellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            grid2CellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            grid2CellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            grid2CellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grid2.DefaultCellStyle = grid2CellStyle;
            grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            grid2.EnableHeadersVisualStyles = false;
            grid2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            grid2.Location = new System.Drawing.Point(0, 0);
            grid2.Name = "grid2";
            grid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grid2RowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid2RowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            grid2RowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grid2RowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            grid2RowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            grid2RowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            grid2RowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid2.RowHeadersDefaultCellStyle = grid2RowHeaderStyle;
            grid2.RowHeadersVisible = false;
            grid2.Size = new System.Drawing.Size(309, 449);
            grid2.TabIndex = 0;
            grid2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(grid2_CellContentClick);
            grid2.KeyDown += new System.Windows.Forms.KeyEventHandler(grid2_KeyDown);
            grid2.KeyUp += new System.Windows.Forms.KeyEventHandler(grid2_KeyUp);
            grid2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(grid2_MouseDoubleClick);
            // 
            // colName
            // 
            colNameStyle.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            colName.DefaultCellStyle = colNameStyle;
            colName.HeaderText = "نوع ستون";
            colName.Name = "colName";
            colName.ReadOnly = true;
            colName.Visible = false;
            colName.Width = 280;
            // 
            // colType
            // 
            colType.HeaderText = "dataType";
            colType.Name = "colType";
            colType.ReadOnly = true;
            colType.Visible = false;
            // 
            // colTitle
            // 
            colTitleStyle.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            colTitle.DefaultCellStyle = colTitleStyle;
            colTitle.HeaderText = "نوع ستون";
            colTitle.Name = "colTitle";
            colTitle.ReadOnly = true;
            colTitle.Width = 285;
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            grid1HeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grid1HeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            grid1HeaderStyle.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            grid1HeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            grid1HeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            grid1HeaderStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            grid1HeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = grid1HeaderStyle;
            grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            tik});
            grid1CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid1CellStyle.BackColor = System.Drawing.SystemColors.Window;
            grid1CellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grid1CellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            grid1CellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            grid1CellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            grid1CellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grid1.DefaultCellStyle = grid1CellStyle;
            grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            grid1.EnableHeadersVisualStyles = false;
            grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            grid1.Location = new System.Drawing.Point(0, 0);
            grid1.Name = "grid1";
            grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grid1RowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            grid1RowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            grid1RowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grid1RowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            grid1RowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            grid1RowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            grid1RowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = grid1RowHeaderStyle;
            grid1.RowHeadersVisible = false;
            grid1.Size = new System.Drawing.Size(1008, 461);
            grid1.TabIndex = 0;
            grid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(grid1_CellContentClick);
            grid1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(grid1_CellValidated);
            grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(grid1_KeyDown);
            grid1.MouseClick += new System.Windows.Forms.MouseEventHandler(grid1_MouseClick);
            // 
            // tik
            // 
            tik.HeaderText = "";
            tik.Name = "tik";
            tik.Width = 20;
            // 
            // panelEx8
            // 
            panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx8.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx8.Controls.Add(toolStrip2);
            panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx8.Location = new System.Drawing.Point(0, 0);
            panelEx8.Name = "panelEx8";
            panelEx8.Size = new System.Drawing.Size(1008, 33);
            panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx8.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx8.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx8.Style.Border = eBorderType.SingleLine;
            panelEx8.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx8.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx8.Style.GradientAngle = 90;
            panelEx8.TabIndex = 5;
            panelEx8.Text = "panelEx8";
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripButton6,
            toolStripSeparator1,
            toolStripButton7});
            toolStrip2.Location = new System.Drawing.Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            toolStrip2.Size = new System.Drawing.Size(1008, 33);
            toolStrip2.TabIndex = 3;
            toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton6
            // 
            toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new System.Drawing.Size(24, 30);
            toolStripButton6.Click += new System.EventHandler(toolStripButton6_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripButton7
            // 
            toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.Size = new System.Drawing.Size(24, 30);
            toolStripButton7.Click += new System.EventHandler(toolStripButton7_Click);
            // 
            // panelEx5
            // 
            panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx5.Controls.Add(label1);
            panelEx5.Controls.Add(label3);
            panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx5.Location = new System.Drawing.Point(0, 60);
            panelEx5.Name = "panelEx5";
            panelEx5.Size = new System.Drawing.Size(1008, 44);
            panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx5.Style.BackColor1.Color = System.Drawing.Color.White;
            panelEx5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            panelEx5.Style.Border = eBorderType.SingleLine;
            panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx5.Style.GradientAngle = 90;
            panelEx5.TabIndex = 12;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(374, 29);
            label1.TabIndex = 49;
            label1.Text = "اطلاعات باید در شیت اول اکسل باشند";
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label3.Location = new System.Drawing.Point(457, 9);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label3.Size = new System.Drawing.Size(548, 29);
            label3.TabIndex = 7;
            label3.Text = "برای تعیین نوع هر ستون، بر روی یکی از سلول های آن ستون رفته و دکمه انتخاب ستون یا F5 را بزنید";
            // 
            // panelEx4
            // 
            panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx4.Controls.Add(toolStrip1);
            panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx4.Location = new System.Drawing.Point(0, 0);
            panelEx4.Name = "panelEx4";
            panelEx4.Size = new System.Drawing.Size(1008, 60);
            panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx4.Style.Border = eBorderType.SingleLine;
            panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx4.Style.GradientAngle = 90;
            panelEx4.TabIndex = 8;
            panelEx4.Text = "panelEx4";
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripButton11,
            toolStripButton1,
            toolStripButton3,
            toolStripSeparator2,
            toolStripButton8,
            toolStripButton2,
            toolStripButton4,
            toolStripButton5,
            toolStripButton9,
            toolStripButton10});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            toolStrip1.Size = new System.Drawing.Size(1008, 60);
            toolStrip1.TabIndex = 48;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton11
            // 
            toolStripButton11.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripButton11.ForeColor = System.Drawing.Color.Black;
            toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton11.Name = "toolStripButton11";
            toolStripButton11.Size = new System.Drawing.Size(75, 57);
            toolStripButton11.Text = "اکسل";
            toolStripButton11.ToolTipText = "اکسل";
            toolStripButton11.Click += new System.EventHandler(toolStripButton11_Click);
            // 
            // toolStripButton1
            // 
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripButton3
            // 
            toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripButton3.ForeColor = System.Drawing.Color.Black;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(113, 57);
            toolStripButton3.Text = "انتخاب ستون";
            toolStripButton3.ToolTipText = "انتخاب ستون";
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripButton8
            // 
            toolStripButton8.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripButton8.ForeColor = System.Drawing.Color.Black;
            toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new System.Drawing.Size(157, 57);
            toolStripButton8.Text = "حذف ستون های خالی";
            toolStripButton8.ToolTipText = "حذف ستون های خالی";
            toolStripButton8.Click += new System.EventHandler(toolStripButton8_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripButton2.ForeColor = System.Drawing.Color.Black;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(77, 57);
            toolStripButton2.Text = "جستجو";
            toolStripButton2.Visible = false;
            // 
            // toolStripButton4
            // 
            toolStripButton4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            toolStripButton4.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(200, 60);
            toolStripButton4.Visible = false;
            // 
            // toolStripButton5
            // 
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripButton9
            // 
            toolStripButton9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton9.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripButton9.ForeColor = System.Drawing.Color.Black;
            toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            toolStripButton9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton9.Name = "toolStripButton9";
            toolStripButton9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            toolStripButton9.Size = new System.Drawing.Size(45, 57);
            toolStripButton9.Text = "راهنما";
            toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolStripButton9.ToolTipText = "help";
            toolStripButton9.Visible = false;
            toolStripButton9.Click += new System.EventHandler(toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            toolStripButton10.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripButton10.ForeColor = System.Drawing.Color.Black;
            toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton10.Name = "toolStripButton10";
            toolStripButton10.Size = new System.Drawing.Size(113, 57);
            toolStripButton10.Text = "انتخاب گزینه";
            toolStripButton10.ToolTipText = "حذف ستون های خالی";
            toolStripButton10.Visible = false;
            toolStripButton10.Click += new System.EventHandler(toolStripButton10_Click);
            // 
            // panelEx3
            // 
            panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx3.Controls.Add(buttonX1);
            panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelEx3.Location = new System.Drawing.Point(0, 598);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new System.Drawing.Size(1008, 44);
            panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            panelEx3.Style.Border = eBorderType.SingleLine;
            panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx3.Style.GradientAngle = 90;
            panelEx3.TabIndex = 4;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            buttonX1.Location = new System.Drawing.Point(12, 6);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(135, 33);
            buttonX1.Style = eDotNetBarStyle.Office2007;
            buttonX1.TabIndex = 104;
            buttonX1.Text = "شروع عملیات";
            buttonX1.Click += new System.EventHandler(buttonX1_Click);
            // 
            // panelEx2
            // 
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx2.Controls.Add(statusStrip1);
            panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelEx2.Location = new System.Drawing.Point(0, 642);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(1008, 19);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx2.Style.Border = eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 0;
            panelEx2.Text = "panelEx2";
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            progressBar1});
            statusStrip1.Location = new System.Drawing.Point(0, 0);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1008, 19);
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(200, 13);
            progressBar1.Visible = false;
            // 
            // DataImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(panelEx1);
            this.KeyPreview = true;
            this.Name = "DataImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورودی اطلاعات از اکسل";
            this.MaximumSizeChanged += new System.EventHandler(DataImport_MaximumSizeChanged);
            this.Load += new System.EventHandler(DataImport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(DataImport_KeyDown);
            this.Resize += new System.EventHandler(DataImport_Resize);
            panelEx1.ResumeLayout(false);
            panelEx6.ResumeLayout(false);
            panelEx9.ResumeLayout(false);
            panelEx7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid2).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            panelEx8.ResumeLayout(false);
            panelEx8.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            panelEx5.ResumeLayout(false);
            panelEx4.ResumeLayout(false);
            panelEx4.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panelEx3.ResumeLayout(false);
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
