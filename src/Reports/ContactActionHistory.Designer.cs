namespace Reports
{
    partial class ContactActionHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
      
         


        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactActionHistory));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.همهراتیکبزنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.همهتیکهارابردارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تیکهاراجابجاکنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جمعبدهکارهایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جمعبستانکارهایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.همهخطوطرانشانبدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خطوطبدهکاررامخفیکنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خطوطبستانکاررامخفیکنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خطوطبدهکاررانشانبدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خطوطبستانکاررانشانبدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soorathesabAshkhas1 = new WindowsFormsControlLibrary1.SoorathesabAshkhas();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.همهراتیکبزنToolStripMenuItem,
            this.همهتیکهارابردارToolStripMenuItem,
            this.تیکهاراجابجاکنToolStripMenuItem,
            this.جمعبدهکارهایانتخابشدهToolStripMenuItem,
            this.جمعبستانکارهایانتخابشدهToolStripMenuItem,
            this.همهخطوطرانشانبدهToolStripMenuItem,
            this.خطوطبدهکاررامخفیکنToolStripMenuItem,
            this.خطوطبستانکاررامخفیکنToolStripMenuItem,
            this.خطوطبدهکاررانشانبدهToolStripMenuItem,
            this.خطوطبستانکاررانشانبدهToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(271, 344);
            // 
            // همهراتیکبزنToolStripMenuItem
            // 
            this.همهراتیکبزنToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("همهراتیکبزنToolStripMenuItem.Image")));
            this.همهراتیکبزنToolStripMenuItem.Name = "همهراتیکبزنToolStripMenuItem";
            this.همهراتیکبزنToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.همهراتیکبزنToolStripMenuItem.Text = "همه را تیک بزن";
            // 
            // همهتیکهارابردارToolStripMenuItem
            // 
            this.همهتیکهارابردارToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("همهتیکهارابردارToolStripMenuItem.Image")));
            this.همهتیکهارابردارToolStripMenuItem.Name = "همهتیکهارابردارToolStripMenuItem";
            this.همهتیکهارابردارToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.همهتیکهارابردارToolStripMenuItem.Text = "همه تیک ها را بردار";
            // 
            // تیکهاراجابجاکنToolStripMenuItem
            // 
            this.تیکهاراجابجاکنToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تیکهاراجابجاکنToolStripMenuItem.Image")));
            this.تیکهاراجابجاکنToolStripMenuItem.Name = "تیکهاراجابجاکنToolStripMenuItem";
            this.تیکهاراجابجاکنToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.تیکهاراجابجاکنToolStripMenuItem.Text = "تیک ها را جابجا کن";
            // 
            // جمعبدهکارهایانتخابشدهToolStripMenuItem
            // 
            this.جمعبدهکارهایانتخابشدهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("جمعبدهکارهایانتخابشدهToolStripMenuItem.Image")));
            this.جمعبدهکارهایانتخابشدهToolStripMenuItem.Name = "جمعبدهکارهایانتخابشدهToolStripMenuItem";
            this.جمعبدهکارهایانتخابشدهToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.جمعبدهکارهایانتخابشدهToolStripMenuItem.Text = "جمع بدهکارهای انتخاب شده";
            // 
            // جمعبستانکارهایانتخابشدهToolStripMenuItem
            // 
            this.جمعبستانکارهایانتخابشدهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("جمعبستانکارهایانتخابشدهToolStripMenuItem.Image")));
            this.جمعبستانکارهایانتخابشدهToolStripMenuItem.Name = "جمعبستانکارهایانتخابشدهToolStripMenuItem";
            this.جمعبستانکارهایانتخابشدهToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.جمعبستانکارهایانتخابشدهToolStripMenuItem.Text = "جمع بستانکارهای انتخاب شده";
            // 
            // همهخطوطرانشانبدهToolStripMenuItem
            // 
            this.همهخطوطرانشانبدهToolStripMenuItem.Name = "همهخطوطرانشانبدهToolStripMenuItem";
            this.همهخطوطرانشانبدهToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.همهخطوطرانشانبدهToolStripMenuItem.Text = "همه خطوط را نشان بده";
            // 
            // خطوطبدهکاررامخفیکنToolStripMenuItem
            // 
            this.خطوطبدهکاررامخفیکنToolStripMenuItem.Name = "خطوطبدهکاررامخفیکنToolStripMenuItem";
            this.خطوطبدهکاررامخفیکنToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.خطوطبدهکاررامخفیکنToolStripMenuItem.Text = "خطوط بدهکار را مخفی کن";
            // 
            // خطوطبستانکاررامخفیکنToolStripMenuItem
            // 
            this.خطوطبستانکاررامخفیکنToolStripMenuItem.Name = "خطوطبستانکاررامخفیکنToolStripMenuItem";
            this.خطوطبستانکاررامخفیکنToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.خطوطبستانکاررامخفیکنToolStripMenuItem.Text = "خطوط بستانکار را مخفی کن";
            // 
            // خطوطبدهکاررانشانبدهToolStripMenuItem
            // 
            this.خطوطبدهکاررانشانبدهToolStripMenuItem.Name = "خطوطبدهکاررانشانبدهToolStripMenuItem";
            this.خطوطبدهکاررانشانبدهToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.خطوطبدهکاررانشانبدهToolStripMenuItem.Text = "خطوط بدهکار را نشان بده";
            // 
            // خطوطبستانکاررانشانبدهToolStripMenuItem
            // 
            this.خطوطبستانکاررانشانبدهToolStripMenuItem.Name = "خطوطبستانکاررانشانبدهToolStripMenuItem";
            this.خطوطبستانکاررانشانبدهToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.خطوطبستانکاررانشانبدهToolStripMenuItem.Text = "خطوط بستانکار را نشان بده";
            // 
            // soorathesabAshkhas1
            // 
            this.soorathesabAshkhas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soorathesabAshkhas1.Location = new System.Drawing.Point(0, 0);
            this.soorathesabAshkhas1.Name = "soorathesabAshkhas1";
            this.soorathesabAshkhas1.Size = new System.Drawing.Size(1018, 740);
            this.soorathesabAshkhas1.TabIndex = 1;
            // 
            // ContactActionHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1018, 740);
            this.Controls.Add(this.soorathesabAshkhas1);
            this.KeyPreview = true;
            this.Name = "ContactActionHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست تراکنش های شخص";
       
            this.Load += new System.EventHandler(this.ContactActionHistory_Load);
            this.SizeChanged += new System.EventHandler(this.ContactActionHistory_SizeChanged);
            this.Shown += new System.EventHandler(this.ContactActionHistory_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContactActionHistory_KeyDown);
            this.ResizeEnd += new System.EventHandler(this.ContactActionHistory_ResizeEnd);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


       
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem جمعبدهکارهایانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جمعبستانکارهایانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem همهخطوطرانشانبدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خطوطبدهکاررامخفیکنToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خطوطبستانکاررامخفیکنToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خطوطبدهکاررانشانبدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خطوطبستانکاررانشانبدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem همهراتیکبزنToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem همهتیکهارابردارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تیکهاراجابجاکنToolStripMenuItem;
        private WindowsFormsControlLibrary1.SoorathesabAshkhas soorathesabAshkhas1;

       
    }
}
