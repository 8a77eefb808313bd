/*
 * Builds one message for many contacts of the current fiscal period and queues it with a single
 * Class1.SendSMSToBuffer call. Load lists the period's groups after a leading everyone item, so
 * combo index i above 0 maps to row i-1 of groups. Send turns that choice into a group key, where
 * 0 means no group filter, and joins the non-blank HAMobile values with commas.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Public.PublicSMS
{
    /// <summary>
    /// One text message to every person of a group (ContactsGroups1), or to everybody: it is
    /// queued in smsBuffer for each one's mobile, and the SMS timer of the main window sends it.
    /// </summary>
    public partial class SMSAdvance : Form
    {
        DataTable groups;

        public SMSAdvance()
        {
            InitializeComponent();
        }

        private void SMSAdvance_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            groups = Class1.Select("select pk, name from ContactsGroups1 where fpCode = @p0 order by name", PublicVars.fpCode);
            groupCmb.Items.Add("همه اشخاص");
            foreach (DataRow row in groups.Rows)
                groupCmb.Items.Add(row["name"].ToString());
            groupCmb.SelectedIndex = 0;
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            if (textTxt.Text.Trim() == "")
            {
                MessageBox.Show("متن پیامک را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Index 0, and -1 when nothing is selected, both give 0, which the query's "@p1 = 0"
            // test turns into all contacts of the period. Picking index 3 reads groups.Rows[2].
            long groupPK = groupCmb.SelectedIndex > 0 ? Convert.ToInt64(groups.Rows[groupCmb.SelectedIndex - 1]["pk"]) : 0;
            string mobiles = "";
            foreach (DataRow row in Class1.Select("select HAMobile from contacts where fpCode = @p0 and (@p1 = 0 or group1PK = @p1)", PublicVars.fpCode, groupPK).Rows)
            {
                if (row["HAMobile"].ToString().Trim() != "")
                    mobiles += (mobiles == "" ? "" : ",") + row["HAMobile"].ToString().Trim();
            }
            new Class1().SendSMSToBuffer("", "sendSMS", 0, 0, textTxt.Text.Trim(), mobiles, 0, PublicVars.fpCode);
            // The empty check matters because splitting "" yields one element. No mobiles reports
            // 0, while "A,B" reports 2.
            MessageBox.Show("پیامک برای " + (mobiles == "" ? 0 : mobiles.Split(',').Length) + " نفر در صف ارسال قرار گرفت", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void SMSAdvance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
