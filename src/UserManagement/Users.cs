using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace UserManagement
{
    /// <summary>
    /// The users of the fiscal period (users): code, name, user name, admin and active flags. The
    /// password of the chosen user is set with its button and stored as Security.HashPassword
    /// makes it, which the login checks.
    /// </summary>
    public class Users : TableEditForm
    {
        public Users()
            : base("users", "کاربران", new[] { "code", "name", "family", "UserName", "admin", "active" }, new[] { "کد", "نام", "نام خانوادگی", "نام کاربری", "مدیر", "فعال" })
        {
            Button passwordBtn = new Button();
            passwordBtn.Text = "رمز عبور";
            passwordBtn.Click += new EventHandler(passwordBtn_Click);
            saveBtn.Parent.Controls.Add(passwordBtn);
        }

        private void passwordBtn_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null || grid1.CurrentRow.DataBoundItem == null)
                return;
            object pk = ((System.Data.DataRowView)grid1.CurrentRow.DataBoundItem)["pk"];
            if (pk == DBNull.Value)
                return;
            Form ask = new Form();
            ask.Text = "رمز عبور";
            ask.RightToLeft = RightToLeft.Yes;
            ask.StartPosition = FormStartPosition.CenterParent;
            ask.ClientSize = new Size(260, 70);
            ask.FormBorderStyle = FormBorderStyle.FixedDialog;
            TextBox textBox1 = new TextBox();
            textBox1.UseSystemPasswordChar = true;
            textBox1.Location = new Point(20, 10);
            textBox1.Width = 220;
            Button okBtn = new Button();
            okBtn.Text = "ثبت";
            okBtn.Location = new Point(20, 38);
            okBtn.DialogResult = DialogResult.OK;
            ask.AcceptButton = okBtn;
            ask.Controls.Add(textBox1);
            ask.Controls.Add(okBtn);
            if (ask.ShowDialog(this) == DialogResult.OK && textBox1.Text.Trim() != string.Empty)
            {
                ParamSql.Execute("update users set password = @p0 where pk = @p1 and fpCode = @p2", new Security.HashPassword().GetHash(textBox1.Text.Trim()), pk, PublicVars.fpCode);
                Class1.SuccessMessage();
            }
        }
    }
}
