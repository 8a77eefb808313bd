namespace Dossiers.Product
{
    partial class CyleNiaKhadamatGroup
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Name = "treeView1";
            this.treeView1.HideSelection = false;
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Height = 75;
            this.textBox1.Location = new System.Drawing.Point(10, 8);
            this.textBox1.Size = new System.Drawing.Size(400, 24);
            this.textBox1.Name = "textBox1";
            this.buttonX1.Text = "گروه اصلی جدید";
            this.buttonX1.Location = new System.Drawing.Point(310, 40);
            this.buttonX1.Size = new System.Drawing.Size(100, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX2.Text = "زیر گروه جدید";
            this.buttonX2.Location = new System.Drawing.Point(210, 40);
            this.buttonX2.Size = new System.Drawing.Size(95, 26);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX3.Text = "ویرایش";
            this.buttonX3.Location = new System.Drawing.Point(110, 40);
            this.buttonX3.Size = new System.Drawing.Size(95, 26);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.buttonX4.Text = "حذف";
            this.buttonX4.Location = new System.Drawing.Point(10, 40);
            this.buttonX4.Size = new System.Drawing.Size(95, 26);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Controls.Add(this.buttonX3);
            this.panel1.Controls.Add(this.buttonX4);
            this.ClientSize = new System.Drawing.Size(420, 450);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "CyleNiaKhadamatGroup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گروه بندی خدمات";
            this.Load += new System.EventHandler(this.CyleNiaKhadamatGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CyleNiaKhadamatGroup_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
