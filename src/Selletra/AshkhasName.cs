/*
 * Asks for a person's name, filling the box with defName when defName is not empty. Confirming
 * with the button or F2 writes the trimmed text to the static MainFormFactor.ashkhasName and
 * closes the form, but only when source is "MainFormFactor". Escape closes the form without
 * writing anything.
 */
namespace Selletra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    public class AshkhasName : Form
    {
        private ButtonX buttonX1;
        private IContainer components = null;
        private string defName;
        private string source;
        private TextBox textBox1;

        public AshkhasName(string source, string defName)
        {
            this.source = source;
            this.defName = defName;
            this.InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set, so F2 and Escape work even while the text box has focus.
        /// </summary>
        private void AshkhasName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        private void AshkhasName_Load(object sender, EventArgs e)
        {
            if (this.defName != string.Empty)
            {
                this.textBox1.Text = this.defName;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // For any other source the click writes nothing and the form stays open.
            if (this.source == "MainFormFactor")
            {
                MainFormFactor.ashkhasName = this.textBox1.Text.Trim();
                base.Close();
            }
        }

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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AshkhasName));
            this.textBox1 = new TextBox();
            this.buttonX1 = new ButtonX();
            base.SuspendLayout();
            this.textBox1.Dock = DockStyle.Top;
            this.textBox1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(0x120, 0x2a);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = DockStyle.Top;
            this.buttonX1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.buttonX1.Image = (Image) manager.GetObject("buttonX1.Image");
            this.buttonX1.ImageFixedSize = new Size(0x18, 0x18);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(0, 0x2a);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x120, 0x2d);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "(F2) تائید";
            this.buttonX1.Tooltip = "Insert";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            base.ClientSize = new Size(0x120, 0x56);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.textBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AshkhasName";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نام شخص";
            base.Load += new EventHandler(this.AshkhasName_Load);
            base.KeyDown += new KeyEventHandler(this.AshkhasName_KeyDown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Yellow marks the text box while it has focus. Leave resets it to white.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Down moves focus to the confirm button.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                this.buttonX1.Focus();
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.White;
        }
    }
}
