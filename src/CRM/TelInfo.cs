/*
 * A caller-ID panel whose owner sets phoneNo, line, ringStatus and hookStatus and then makes it
 * visible. Becoming visible starts a one-second timer, fills the line and number labels, and looks
 * the number up among the contacts of the current fiscal period. While shown, the timer repaints
 * the status label from the two status fields, so later changes to them appear. Hiding the panel,
 * including through its close button, stops the timer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// The panel the main window shows for an incoming call on one caller ID line: the number,
    /// the contact it belongs to, and whether the line is ringing, in a call or hung up.
    /// </summary>
    public partial class TelInfo : UserControl
    {
        public string phoneNo = string.Empty;
        public int line;
        public int ringStatus;
        public int hookStatus;

        public TelInfo()
        {
            InitializeComponent();
        }

        private void TelInfo_VisibleChanged(object sender, EventArgs e)
        {
            // The timer runs only while the panel is shown, so a hidden panel stops repainting its
            // status.
            timer1.Enabled = Visible;
            if (!Visible)
            {
                return;
            }
            labelLine.Text = "خط " + line.ToString();
            labelPhone.Text = phoneNo;
            // This is the fallback text; it is replaced below only when a contact row matches.
            labelContact.Text = "ناشناس";
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select HAName, HAFamily, HOName from contacts where fpCode = @fpCode and (HAMobile = @phone or HAHomeTel = @phone or HAWorkTel = @phone)", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                // One parameter is compared against the mobile, home and work numbers alike.
                cmd.Parameters.AddWithValue("@phone", phoneNo);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count > 0)
            {
                // Name and family are joined and trimmed. If both are empty, " " trims to "" and
                // HOName is shown instead.
                string name = (dt.Rows[0]["HAName"] + " " + dt.Rows[0]["HAFamily"]).Trim();
                labelContact.Text = name == string.Empty ? dt.Rows[0]["HOName"].ToString() : name;
            }
            ShowStatus();
        }

        private void ShowStatus()
        {
            // Ringing wins over hook state, so ringStatus 1 with hookStatus 1 shows ringing. Any
            // value other than 1 counts as off.
            if (ringStatus == 1)
            {
                labelStatus.Text = "در حال زنگ";
            }
            else if (hookStatus == 1)
            {
                labelStatus.Text = "در حال مکالمه";
            }
            else
            {
                labelStatus.Text = "قطع شده";
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowStatus();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
    }
}
