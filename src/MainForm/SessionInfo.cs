/*
 * Builds a read-only, multi-line text from PublicVars and Class1 once, in the constructor. It
 * shows the values as they were when the window was created and does not refresh while it stays
 * open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace MainForm
{
    /// <summary>Ctrl+I in the main window: the information of this session (user, fiscal period, database, connection, date).</summary>
    public class SessionInfo : Form
    {
        public SessionInfo()
        {
            this.Text = "اطلاعات";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 180);
            TextBox textBox1 = new TextBox();
            textBox1.Multiline = true;
            textBox1.ReadOnly = true;
            textBox1.Dock = DockStyle.Fill;
            // The server name comes from the DataSource of a SqlConnection built on the connection
            // string. That property is read from the string itself, so no connection is opened
            // here.
            textBox1.Text = "کاربر : " + PublicVars.userName + Environment.NewLine
                + "سال مالی : " + PublicVars.fpName + " (" + PublicVars.fpCode + ")" + Environment.NewLine
                + "بانک اطلاعاتی : " + PublicVars.publicDBName + Environment.NewLine
                + "سرور : " + new System.Data.SqlClient.SqlConnection(PublicVars.publicConString).DataSource + Environment.NewLine
                + "تاریخ : " + Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
            this.Controls.Add(textBox1);
        }
    }
}
