namespace CyleNia
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ColsVisibleKhadamat
    {
        private CheckedListBox checkedListBox1;
        private ButtonX buttonX1;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ColsVisibleKhadamat));
            this.checkedListBox1 = new CheckedListBox();
            this.buttonX1 = new ButtonX();
            this.SuspendLayout();
            this.checkedListBox1.Dock = DockStyle.Top;
            this.checkedListBox1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.checkedListBox1.ForeColor = Color.FromArgb(0, 0, 0x40);
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] { "میزان تخفیف", "مبلغ پس از کسر تخفیف", "ارزش افزوده", "مبلغ ارزش افزوده", "مبلغ نهایی", "نام تعمیرکار", "درصد شرکت", "درصد تعمیرکار", "توضیحات", "تخفیفات", "برگشت فروش مودیان", "تعداد برگشتی مودیان" });
            this.checkedListBox1.Location = new Point(0, 0);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.RightToLeft = RightToLeft.Yes;
            this.checkedListBox1.Size = new Size(0xb0, 316);
            this.checkedListBox1.TabIndex = 0;
            this.checkedListBox1.SelectedValueChanged += new EventHandler(checkedListBox1_SelectedValueChanged);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = DockStyle.Top;
            this.buttonX1.Font = new Font("B Traffic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.buttonX1.Image = (Image) resources.GetObject("buttonX1.Image");
            this.buttonX1.ImageFixedSize = new Size(0x18, 0x18);
            this.buttonX1.ImagePosition = eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(0, 0x13c);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0xb0, 0x2d);
            this.buttonX1.Style = eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "(F2) تائید";
            this.buttonX1.Tooltip = "Insert";
            this.buttonX1.Click += new EventHandler(buttonX1_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.ClientSize = new Size(0xb0, 0x16a);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.checkedListBox1);
            this.ForeColor = Color.Navy;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColsVisibleKhadamat";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مشاهده ستونها";
            this.FormClosing += new FormClosingEventHandler(ColsVisible_FormClosing);
            this.Load += new EventHandler(ColsVisible_Load);
            this.KeyDown += new KeyEventHandler(ColsVisible_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
