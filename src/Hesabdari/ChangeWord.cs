/*
 * Runs two UPDATE statements with replace() on the descriptions of the current fiscal period,
 * shbody lines first and shheader second. The search word must not be empty, while the replacement
 * may be empty, which removes the word.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    // Replaces a word with another in the descriptions of the fiscal period's vouchers and their lines.
    public class ChangeWord : Form
    {
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label1;
        private Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        public ChangeWord()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The check is on the raw text, so a word made only of spaces passes and is searched
            // for as spaces.
            if (textBox1.Text == string.Empty)
            {
                MessageBox.Show("کاربر گرامی ، لطفا کلمه ای را که می خواهید تغییر کند وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox1.Focus();
                return;
            }
            try
            {
                // Both boxes are passed untrimmed, so leading or trailing spaces belong to the
                // word and to its replacement.
                ParamSql.Execute("update shbody set description = replace(description, @p0, @p1) where fpCode = @p2", textBox1.Text, textBox2.Text, PublicVars.fpCode);
                ParamSql.Execute("update shheader set description = replace(description, @p0, @p1) where fpCode = @p2", textBox1.Text, textBox2.Text, PublicVars.fpCode);
                MessageBox.Show("تغییر کلمه انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the form stays open for another try.
                MessageBox.Show(ex.Message);
            }
        }

        private void ChangeWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.label1.Location = new Point(220, 12);
            this.label1.Size = new Size(70, 22);
            this.label1.Text = "کلمه";
            this.textBox1.Location = new Point(12, 12);
            this.textBox1.Size = new Size(200, 22);
            this.textBox1.Name = "textBox1";
            this.label2.Location = new Point(220, 40);
            this.label2.Size = new Size(70, 22);
            this.label2.Text = "تبدیل به";
            this.textBox2.Location = new Point(12, 40);
            this.textBox2.Size = new Size(200, 22);
            this.textBox2.Name = "textBox2";
            this.buttonX1.Location = new Point(12, 72);
            this.buttonX1.Size = new Size(100, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "تغییر";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.ClientSize = new Size(300, 108);
            this.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2, this.textBox2, this.buttonX1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeWord";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تغییر کلمه در شرح اسناد";
            this.KeyDown += new KeyEventHandler(this.ChangeWord_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
