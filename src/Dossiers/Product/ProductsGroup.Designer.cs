namespace Dossiers.Product
{
    partial class ProductsGroup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductsGroup));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.اجادگروهریشهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.م1ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.tsNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.م2ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.tsRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.testPkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ایجادگروهریشهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ززToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.بروزرسانیToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView1.CheckBoxes = true;
            this.treeView1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.LineColor = System.Drawing.Color.Fuchsia;
            this.treeView1.Location = new System.Drawing.Point(0, 61);
            this.treeView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeView1.Name = "treeView1";
            this.treeView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(677, 552);
            this.treeView1.TabIndex = 12;
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اجادگروهریشهToolStripMenuItem,
            this.م1ToolStripMenuItem,
            this.tsNew,
            this.tsEdit,
            this.tsDelete,
            this.م2ToolStripMenuItem,
            this.tsRefresh,
            this.testPkToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(262, 244);
            // 
            // اجادگروهریشهToolStripMenuItem
            // 
            this.اجادگروهریشهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("اجادگروهریشهToolStripMenuItem.Image")));
            this.اجادگروهریشهToolStripMenuItem.Name = "اجادگروهریشهToolStripMenuItem";
            this.اجادگروهریشهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.اجادگروهریشهToolStripMenuItem.Size = new System.Drawing.Size(261, 38);
            this.اجادگروهریشهToolStripMenuItem.Text = "ایجاد گروه ریشه";
            this.اجادگروهریشهToolStripMenuItem.Click += new System.EventHandler(this.اجادگروهریشهToolStripMenuItem_Click);
            // 
            // م1ToolStripMenuItem
            // 
            this.م1ToolStripMenuItem.Name = "م1ToolStripMenuItem";
            this.م1ToolStripMenuItem.Size = new System.Drawing.Size(258, 6);
            // 
            // tsNew
            // 
            this.tsNew.Image = ((System.Drawing.Image)(resources.GetObject("tsNew.Image")));
            this.tsNew.Name = "tsNew";
            this.tsNew.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.tsNew.Size = new System.Drawing.Size(261, 38);
            this.tsNew.Text = "ایجاد زیر گروه";
            this.tsNew.ToolTipText = "Insert";
            this.tsNew.Click += new System.EventHandler(this.ایجادگروهToolStripMenuItem_Click);
            // 
            // tsEdit
            // 
            this.tsEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsEdit.Image")));
            this.tsEdit.Name = "tsEdit";
            this.tsEdit.Size = new System.Drawing.Size(261, 38);
            this.tsEdit.Text = "اصلاح زیر گروه";
            this.tsEdit.ToolTipText = "Enter";
            this.tsEdit.Click += new System.EventHandler(this.اصلاحگروهToolStripMenuItem_Click);
            // 
            // tsDelete
            // 
            this.tsDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsDelete.Image")));
            this.tsDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsDelete.Size = new System.Drawing.Size(261, 38);
            this.tsDelete.Text = "حذف زیر گروه یا گروه ریشه";
            this.tsDelete.ToolTipText = "Delete";
            this.tsDelete.Click += new System.EventHandler(this.حذفگروهToolStripMenuItem_Click);
            // 
            // م2ToolStripMenuItem
            // 
            this.م2ToolStripMenuItem.Name = "م2ToolStripMenuItem";
            this.م2ToolStripMenuItem.Size = new System.Drawing.Size(258, 6);
            // 
            // tsRefresh
            // 
            this.tsRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsRefresh.Image")));
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsRefresh.Size = new System.Drawing.Size(261, 38);
            this.tsRefresh.Text = "بروزرسانی";
            this.tsRefresh.ToolTipText = "F5";
            this.tsRefresh.Click += new System.EventHandler(this.بروزرسانیToolStripMenuItem_Click);
            // 
            // testPkToolStripMenuItem
            // 
            this.testPkToolStripMenuItem.Name = "testPkToolStripMenuItem";
            this.testPkToolStripMenuItem.Size = new System.Drawing.Size(261, 38);
            this.testPkToolStripMenuItem.Text = "test pk";
            this.testPkToolStripMenuItem.Click += new System.EventHandler(this.testPkToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ایجادگروهریشهToolStripMenuItem,
            this.ززToolStripMenuItem,
            this.بروزرسانیToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(223, 86);
            // 
            // ایجادگروهریشهToolStripMenuItem
            // 
            this.ایجادگروهریشهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ایجادگروهریشهToolStripMenuItem.Image")));
            this.ایجادگروهریشهToolStripMenuItem.Name = "ایجادگروهریشهToolStripMenuItem";
            this.ایجادگروهریشهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.ایجادگروهریشهToolStripMenuItem.Size = new System.Drawing.Size(222, 38);
            this.ایجادگروهریشهToolStripMenuItem.Text = "ایجاد گروه ریشه";
            this.ایجادگروهریشهToolStripMenuItem.Click += new System.EventHandler(this.ایجادگروهریشهToolStripMenuItem_Click);
            // 
            // ززToolStripMenuItem
            // 
            this.ززToolStripMenuItem.Name = "ززToolStripMenuItem";
            this.ززToolStripMenuItem.Size = new System.Drawing.Size(219, 6);
            // 
            // بروزرسانیToolStripMenuItem1
            // 
            this.بروزرسانیToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("بروزرسانیToolStripMenuItem1.Image")));
            this.بروزرسانیToolStripMenuItem1.Name = "بروزرسانیToolStripMenuItem1";
            this.بروزرسانیToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.بروزرسانیToolStripMenuItem1.Size = new System.Drawing.Size(222, 38);
            this.بروزرسانیToolStripMenuItem1.Text = "بروزرسانی";
            this.بروزرسانیToolStripMenuItem1.Click += new System.EventHandler(this.بروزرسانیToolStripMenuItem1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton5,
            this.toolStripButton3,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(678, 57);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(99, 54);
            this.toolStripButton1.Text = "ایجاد گروه ریشه";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Ctrl + N";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(89, 54);
            this.toolStripButton3.Text = "ایجاد زیر گروه";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Insert";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(94, 54);
            this.toolStripButton2.Text = "اصلاح زیر گروه";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton4.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(163, 54);
            this.toolStripButton4.Text = "حذف زیر گروه یا گروه ریشه";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.ToolTipText = "Del";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton7.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(69, 54);
            this.toolStripButton7.Text = "بروزرسانی";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.ToolTipText = "F5";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton8.Text = "toolStripButton8";
            this.toolStripButton8.Visible = false;
            // 
            // ProductsGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(678, 613);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.treeView1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "ProductsGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گروه بندی کالا";
            this.Load += new System.EventHandler(this.ProductsGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductsGroup_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem اجادگروهریشهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsNew;
        private System.Windows.Forms.ToolStripMenuItem tsEdit;
        private System.Windows.Forms.ToolStripMenuItem tsDelete;
        private System.Windows.Forms.ToolStripMenuItem tsRefresh;
        private System.Windows.Forms.ToolStripSeparator م1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator م2ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ایجادگروهریشهToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator ززToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem بروزرسانیToolStripMenuItem1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripMenuItem testPkToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
    }
}
