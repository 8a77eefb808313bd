using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Writing a text message by hand to one or more mobile numbers (joined by commas): the message
    /// is queued in smsBuffer and the SMS timer of the main window sends it.
    /// </summary>
    public partial class SMSManual : Form
    {
        public SMSManual(string mobile, DataTable contacts)
        {
            InitializeComponent();
            mobileTxt.Text = mobile;
            if (contacts != null)
            {
                foreach (DataRow row in contacts.Rows)
                {
                    if (row["mobile"].ToString().Trim() != "")
                        mobileTxt.Text += (mobileTxt.Text == "" ? "" : ",") + row["mobile"].ToString().Trim();
                }
            }
        }

        private void SMSManual_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            if (mobileTxt.Text.Trim() == "" || textTxt.Text.Trim() == "")
            {
                MessageBox.Show("شماره موبایل و متن پیامک را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new Class1().SendSMSToBuffer("", "sendSMS", 0, 0, textTxt.Text.Trim(), mobileTxt.Text.Trim(), 0, PublicVars.fpCode);
            MessageBox.Show("پیامک در صف ارسال قرار گرفت", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            textTxt.Text = "";
        }

        private void SMSManual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
