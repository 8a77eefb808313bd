using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// A note of the notebook whose alert time has come: its subject, text, date and sender.
    /// Once seen it is marked read and its alert is cleared, so the alert timer does not show it again.
    /// </summary>
    public class MessageView : Form
    {
        private readonly long pk;

        public MessageView(long pk)
        {
            this.pk = pk;
            this.Text = "یادآوری";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 260);
            TextBox textBox1 = new TextBox();
            textBox1.Multiline = true;
            textBox1.ReadOnly = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            textBox1.Dock = DockStyle.Fill;
            DataTable dt = ParamSql.Select("select notebook.subject, notebook.description, notebook.date, notebook.alertDate, users.name, users.family from notebook left join users on users.pk = notebook.senderPK where notebook.pk = @p0", pk);
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                textBox1.Text = "موضوع : " + r["subject"] + Environment.NewLine
                    + "از : " + r["name"] + " " + r["family"] + Environment.NewLine
                    + "تاریخ : " + r["date"] + "   یادآوری : " + r["alertDate"] + Environment.NewLine + Environment.NewLine
                    + r["description"];
            }
            Button okBtn = new Button();
            okBtn.Text = "تایید";
            okBtn.Dock = DockStyle.Bottom;
            okBtn.Click += delegate { this.Close(); };
            this.Controls.Add(textBox1);
            this.Controls.Add(okBtn);
            this.Shown += delegate { ParamSql.Execute("update notebook set [read] = 1, alert = 0 where pk = @p0", this.pk); };
        }
    }
}
