using System.ComponentModel;
using System.Windows.Forms;
using MainForm;
using Public;
using DevComponents.Editors;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using System.Drawing;

namespace Reports.Mali
{
    public partial class DaftarRooznamehMahanehGrid
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;


        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarRooznamehMahanehGrid));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            toolStrip2 = new ToolStrip();
            toolStripButton2 = new ToolStripDropDownButton();
            nRowsBtn = new ToolStripTextBox();
            چاپToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton4 = new ToolStripButton();
            grid1 = new DataGridViewX();
            pk = new DataGridViewTextBoxColumn();
            radif = new DataGridViewTextBoxColumn();
            date = new DataGridViewTextBoxColumn();
            description = new DataGridViewTextBoxColumn();
            bedehkar = new DataGridViewTextBoxColumn();
            bestankar = new DataGridViewTextBoxColumn();
            statusStrip1 = new StatusStrip();
            progressBar1 = new ToolStripProgressBar();
            label3 = new Label();
            label1 = new Label();
            label2 = new Label();
            toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = (Image)resources.GetObject("toolStrip2.BackgroundImage");
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.ImageScalingSize = new Size(32, 32);
            toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripButton2, toolStripSeparator1, toolStripButton4 });
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.RightToLeft = RightToLeft.Yes;
            toolStrip2.Size = new Size(1018, 63);
            toolStrip2.TabIndex = 48;
            toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            toolStripButton2.DropDownItems.AddRange(new ToolStripItem[] { nRowsBtn, چاپToolStripMenuItem });
            toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            toolStripButton2.ForeColor = Color.Black;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(46, 60);
            toolStripButton2.Text = "چاپ";
            toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton2.ToolTipText = "Insert";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // nRowsBtn
            // 
            nRowsBtn.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            nRowsBtn.Name = "nRowsBtn";
            nRowsBtn.Size = new Size(152, 36);
            nRowsBtn.Text = "25";
            // 
            // چاپToolStripMenuItem
            // 
            چاپToolStripMenuItem.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            چاپToolStripMenuItem.Size = new Size(212, 34);
            چاپToolStripMenuItem.Text = "چاپ";
            چاپToolStripMenuItem.Click += چاپToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 63);
            // 
            // toolStripButton4
            // 
            toolStripButton4.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            toolStripButton4.ForeColor = Color.Black;
            toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.ImageTransparentColor = Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new Size(43, 60);
            toolStripButton4.Text = "اکسل";
            toolStripButton4.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton4.ToolTipText = "Insert";
            toolStripButton4.Click += toolStripButton4_Click;
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.AllowUserToResizeRows = false;
            grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[] { pk, radif, date, description, bedehkar, bestankar });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle2;
            grid1.EnableHeadersVisualStyles = false;
            grid1.GridColor = Color.FromArgb(208, 215, 229);
            grid1.Location = new Point(4, 66);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grid1.RowHeadersVisible = false;
            grid1.RowHeadersWidth = 5;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(1010, 594);
            grid1.TabIndex = 53;
            // 
            // pk
            // 
            pk.HeaderText = "pk";
            pk.Name = "pk";
            pk.Visible = false;
            // 
            // radif
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radif.DefaultCellStyle = dataGridViewCellStyle4;
            radif.HeaderText = "ردیف";
            radif.Name = "radif";
            radif.ReadOnly = true;
            radif.Width = 60;
            // 
            // date
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            date.DefaultCellStyle = dataGridViewCellStyle5;
            date.HeaderText = "ماه";
            date.Name = "date";
            date.ReadOnly = true;
            date.Width = 120;
            // 
            // description
            // 
            dataGridViewCellStyle6.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            description.DefaultCellStyle = dataGridViewCellStyle6;
            description.HeaderText = "شرح حساب";
            description.Name = "description";
            description.ReadOnly = true;
            description.Width = 440;
            // 
            // bedehkar
            // 
            dataGridViewCellStyle7.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            bedehkar.DefaultCellStyle = dataGridViewCellStyle7;
            bedehkar.HeaderText = "بدهکار";
            bedehkar.Name = "bedehkar";
            bedehkar.ReadOnly = true;
            bedehkar.Width = 185;
            // 
            // bestankar
            // 
            dataGridViewCellStyle8.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            bestankar.DefaultCellStyle = dataGridViewCellStyle8;
            bestankar.HeaderText = "بستانکار";
            bestankar.Name = "bestankar";
            bestankar.ReadOnly = true;
            bestankar.Width = 185;
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = (Image)resources.GetObject("statusStrip1.BackgroundImage");
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Items.AddRange(new ToolStripItem[] { progressBar1 });
            statusStrip1.Location = new Point(0, 700);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1018, 22);
            statusStrip1.TabIndex = 54;
            statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(200, 17);
            progressBar1.Visible = false;
            // 
            // label3
            // 
            label3.BackColor = Color.Gainsboro;
            label3.BorderStyle = BorderStyle.FixedSingle;
            label3.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label3.ForeColor = Color.Black;
            label3.Location = new Point(24, 663);
            label3.Name = "label3";
            label3.Size = new Size(188, 37);
            label3.TabIndex = 55;
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.BackColor = Color.Gainsboro;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label1.ForeColor = Color.Black;
            label1.Location = new Point(218, 663);
            label1.Name = "label1";
            label1.Size = new Size(188, 37);
            label1.TabIndex = 56;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label2.Location = new Point(424, 670);
            label2.Name = "label2";
            label2.Size = new Size(47, 24);
            label2.TabIndex = 57;
            label2.Text = "جمع";
            // 
            // DaftarRooznamehMahanehGrid
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1018, 722);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(label3);
            Controls.Add(statusStrip1);
            Controls.Add(grid1);
            Controls.Add(toolStrip2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DaftarRooznamehMahanehGrid";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گزارش ماهانه دفتر روزنامه";
            Load += DaftarRooznamehGrid_Load;
            Shown += DaftarRooznamehGrid_Shown;
            KeyDown += DaftarRooznamehGrid_KeyDown;
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private ToolStrip toolStrip2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton4;
        private DataGridViewX grid1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private Label label3;
        private Label label1;
        private Label label2;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn radif;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn bedehkar;
        private DataGridViewTextBoxColumn bestankar;
        private ToolStripDropDownButton toolStripButton2;
        private ToolStripTextBox nRowsBtn;
        private ToolStripMenuItem چاپToolStripMenuItem;
    }
}
