/*
 * A dialog for renaming one product, identified by the key passed to the constructor. On load it
 * reads the product's current name, shows it in a label as the old value and copies it into the
 * text box for editing. Saving asks for confirmation, rejects a blank name, writes the trimmed
 * name to the products row with that key, reports success and closes.
 */
using System;


using System.Drawing;

using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace Public
{
    public class ChangeProductName : Form
    {
        private ButtonX buttonX2;

        private Label label33;

        private Label label1;

        private Label label2;

        private TextBox textBox1;

        /// <summary>
        /// Set before InitializeComponent; used to read the name on load and in the update's where
        /// clause.
        /// </summary>
        private long productPK = 0;

        private System.ComponentModel.IContainer components = null;

        public ChangeProductName(long productPK)
        {
            this.productPK = productPK;
            InitializeComponent();
        }

        private void ChangeProductName_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so productPK is already set here; label1 keeps the
            // old name while textBox1 is edited.
            string name = Class1.GetProductName(productPK);
            label1.Text = name;
            textBox1.Text = name;
            textBox1.Focus();
        }

        /// <summary>
        /// Answering No changes nothing. A name of only spaces counts as blank because it is
        /// trimmed before the check.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                if (textBox1.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("لطفا نام را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    textBox1.Focus();
                    return;
                }
                DBManagement.MainAction sp = new DBManagement.MainAction();
                // Single quotes are doubled inside the SQL literal, e.g. O'Neil is sent as
                // O''Neil.
                sp.PublicIUDThread("update products set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + productPK.ToString(), PublicVars.publicConString);
                Class1.SuccessMessage();
                Close();
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return does not save by itself; it only moves focus to the save button.
                buttonX2.Focus();
            }
        }

        private void ChangeProductName_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees every key first and forwards its code as an
            // int.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            buttonX2 = new ButtonX();
            label33 = new Label();
            label1 = new Label();
            label2 = new Label();
            textBox1 = new TextBox();
            SuspendLayout();
            buttonX2.AccessibleRole = AccessibleRole.PushButton;
            buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX2.Location = new Point(273, 120);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new Size(161, 47);
            buttonX2.Style = eDotNetBarStyle.VS2005;
            buttonX2.TabIndex = 143;
            buttonX2.Text = "ثبت";
            buttonX2.Click += new EventHandler(buttonX2_Click);
            label33.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label33.BackColor = Color.Transparent;
            label33.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label33.Location = new Point(607, 20);
            label33.Name = "label33";
            label33.Size = new Size(76, 29);
            label33.TabIndex = 144;
            label33.Text = "نام قدیم";
            label33.TextAlign = ContentAlignment.MiddleRight;
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.BackColor = Color.Transparent;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(12, 20);
            label1.Name = "label1";
            label1.Size = new Size(598, 29);
            label1.TabIndex = 145;
            label1.TextAlign = ContentAlignment.MiddleRight;
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label2.Location = new Point(607, 66);
            label2.Name = "label2";
            label2.Size = new Size(76, 29);
            label2.TabIndex = 146;
            label2.Text = "نام جدید";
            label2.TextAlign = ContentAlignment.MiddleRight;
            textBox1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            textBox1.Location = new Point(12, 66);
            textBox1.Name = "textBox1";
            textBox1.RightToLeft = RightToLeft.Yes;
            textBox1.Size = new Size(598, 31);
            textBox1.TabIndex = 147;
            textBox1.TextAlign = HorizontalAlignment.Center;
            textBox1.Enter += new EventHandler(textBox1_Enter);
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            textBox1.Leave += new EventHandler(textBox1_Leave);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(695, 179);
            Controls.Add(textBox1);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(label33);
            Controls.Add(buttonX2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChangeProductName";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تغییر نام کالا";
            Load += new EventHandler(ChangeProductName_Load);
            KeyDown += new KeyEventHandler(ChangeProductName_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
