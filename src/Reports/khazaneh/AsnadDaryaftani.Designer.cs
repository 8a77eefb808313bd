using NumericTextBox;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace     Reports.khazaneh
{
    partial class AsnadDaryaftani
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private GroupPanel groupPanel1;
        private DataGridViewX grid1;
        private Label label1;
        private Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private Panel panel2;
        private ButtonX buttonX1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(AsnadDaryaftani));
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            groupPanel1 = new GroupPanel();
            label2 = new Label();
            calendar2 = new WindowsFormsControlLibrary1.Calendar();
            label1 = new Label();
            calendar1 = new WindowsFormsControlLibrary1.Calendar();
            grid1 = new DataGridViewX();
            panel2 = new Panel();
            toolStrip2 = new ToolStrip();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripSeparator();
            toolStripButton4 = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripButton1 = new ToolStripButton();
            searchBox = new ToolStripTextBox();
            buttonX1 = new ButtonX();
            contextMenuStrip1 = new ContextMenuStrip(components);
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripMenuItem1 = new ToolStripMenuItem();
            eToolStripMenuItem = new ToolStripSeparator();
            toolStripMenuItem2 = new ToolStripMenuItem();
            tik = new DataGridViewCheckBoxColumn();
            code = new DataGridViewTextBoxColumn();
            name = new DataGridViewTextBoxColumn();
            pk = new DataGridViewTextBoxColumn();
            groupPanel1.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            panel2.SuspendLayout();
            toolStrip2.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.BackColor = Color.Transparent;
            // 
            // 
            // 
            groupPanel1.Style.BackColor = Color.White;
            groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.ItemPressedBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            // 
            // 
            // 
            groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel1.TabIndex = 0;

            groupPanel1.Controls.Add(label2);
            groupPanel1.Controls.Add(calendar2);
            groupPanel1.Controls.Add(label1);
            groupPanel1.Controls.Add(calendar1);
            groupPanel1.Location = new Point(0, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(471, 77);
            groupPanel1.Dock = DockStyle.Top;
            groupPanel1.DisabledBackColor = Color.Empty;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label2.Location = new Point(166, 27);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.Yes;
            label2.Size = new Size(56, 29);
            label2.TabIndex = 3;
            label2.Text = "تا تاریخ"; 
            // 
            // calendar2
            // 
            calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar2.BackColor = Color.Transparent;
            calendar2.Location = new Point(3, 9);
            calendar2.Name = "calendar2";
            calendar2.Size = new Size(157, 47);
            calendar2.TabIndex = 2;
            calendar2.KeyDown += new KeyEventHandler(calendar2_KeyDown);
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new Point(393, 27);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new Size(57, 29);
            label1.TabIndex = 1; 
            label1.Text = "از تاریخ";
            // 
            // calendar1
            // 
            calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar1.BackColor = Color.Transparent;
            calendar1.Location = new Point(228, 9);
            calendar1.Name = "calendar1";
            calendar1.Size = new Size(161, 47);
            calendar1.TabIndex = 0;
            calendar1.KeyDown += new KeyEventHandler(calendar1_KeyDown);
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[] {
            tik,
            code,
            name,
            pk});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle2;
            grid1.GridColor = Color.FromArgb(169, 181, 229);
            grid1.Location = new Point(0, 116);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            grid1.RowHeadersVisible = false;
            grid1.RowHeadersWidth = 5;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(470, 531);
            grid1.TabIndex = 5;
            // 
            // panel2
            // 
            panel2.Controls.Add(toolStrip2);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 77);
            panel2.Name = "panel2";
            panel2.Size = new Size(471, 36);
            panel2.TabIndex = 44;
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = (Image)resources.GetObject("toolStrip2.BackgroundImage");
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.Dock = DockStyle.Fill;
            toolStrip2.Items.AddRange(new ToolStripItem[] {
            toolStripButton2,
            toolStripButton3,
            toolStripButton4,
            toolStripSeparator2,toolStripButton1,searchBox});
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.RightToLeft = RightToLeft.Yes;
            toolStrip2.Size = new Size(471, 36);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            toolStrip2.ItemClicked += new ToolStripItemClickedEventHandler(toolStrip2_ItemClicked);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(23, 33);
            toolStripButton2.Text = "toolStripButton2";
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(6, 36);
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.ImageTransparentColor = Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new Size(23, 33);
            toolStripButton4.Text = "toolStripButton4";
            toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 36);
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(23, 33);
            toolStripButton1.Text = "toolStripButton1";
            // 
            // searchBox
            // 
            searchBox.BorderStyle = BorderStyle.FixedSingle;
            searchBox.Font = new Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            searchBox.Name = "searchBox";
            searchBox.Size = new System.Drawing.Size(200, 36);
            searchBox.Enter += new System.EventHandler(this.searchBox_Enter);
            searchBox.Leave += new System.EventHandler(this.searchBox_Leave);
            searchBox.TextChanged += new EventHandler(searchBox_TextChanged);
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            buttonX1.Location = new Point(154, 653);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(163, 35);
            buttonX1.Style = eDotNetBarStyle.VS2005;
            buttonX1.TabIndex = 45;
            buttonX1.Text = "(F2) مشاهده";
            buttonX1.Click += new System.EventHandler(buttonX1_Click);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripSeparator1,
            toolStripMenuItem1,
            eToolStripMenuItem,
            toolStripMenuItem2
            });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(184, 92);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(180, 6);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            toolStripMenuItem1.Image = (Image)resources.GetObject("toolStripMenuItem1.Image");
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(183, 38);
            toolStripMenuItem1.Text = "تیک گذاشتن";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // eToolStripMenuItem
            // 
            eToolStripMenuItem.Name = "eToolStripMenuItem";
            eToolStripMenuItem.Size = new Size(180, 6);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            toolStripMenuItem2.Image = (Image)resources.GetObject("toolStripMenuItem2.Image");
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(183, 38);
            toolStripMenuItem2.Text = "برداشتن تیک";
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // tik column
            tik.FillWeight = 8F;
            tik.HeaderText = "";
            tik.Name = "tik";

            tik.Resizable = DataGridViewTriState.True;
            tik.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // code column
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            code.DefaultCellStyle = dataGridViewCellStyle4;
            code.FillWeight = 22F;
            code.HeaderText = "کد";
            code.Name = "code";
            code.ReadOnly = true;
            // 
            // name column
            // 
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            name.DefaultCellStyle = dataGridViewCellStyle5;
            name.FillWeight = 70F;
            name.HeaderText = "نام";
            name.Name = "name";
            name.ReadOnly = true;
            // 
            // pk column
            // 
            pk.HeaderText = "Column1";
            pk.Name = "pk";
            pk.Visible = false;
            // 
            // AsnadDaryaftani
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(471, 694);
            Controls.Add(buttonX1);
            Controls.Add(panel2);
            Controls.Add(grid1);
            Controls.Add(groupPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "AsnadDaryaftani";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "دفتر اسناد دریافتنی";
            Load += new System.EventHandler(Bedehkaran_Load);
            KeyDown += new KeyEventHandler(Bedehkaran_KeyDown);
            groupPanel1.ResumeLayout(false);
            ((ISupportInitialize)grid1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator eToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripButton toolStripButton1;
        private ToolStripTextBox searchBox;
        private ToolStripSeparator toolStripSeparator2;
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn pk;
    }
}
