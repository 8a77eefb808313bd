/*
 * Shows one request as a card and opens its active task for action. ReqCard2 turns each query row
 * into a Lead and passes it to GetInfoLoad, which fills the contact box and the info label and
 * keeps the Lead in lead1. The card's button reads lead1's session and contactPK, so GetInfoLoad
 * must be called before the button can be clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Requests.Card
{
    /// <summary>A request of the desk's card view (ReqCard2, ReqCard3).</summary>
    public class Lead
    {
        public long tarhKarPK { get; set; }
        public long session { get; set; }
        /// <summary>
        /// When empty or null, the info label shows the request name alone, with no " - " part.
        /// </summary>
        public string levelName { get; set; }
        public string contactType { get; set; }
        public string tarhKarName { get; set; }
        public string contactName { get; set; }
        public string userName { get; set; }
        public string contactTel { get; set; }
        public long contactPK { get; set; }
        public long userPK { get; set; }
        /// <summary>
        /// Only the value 1 enables the card's button; any other value disables it.
        /// </summary>
        public int actionButtonStatus { get; set; }
        public string startDateTime { get; set; }
        public string createDateTime { get; set; }
        /// <summary>
        /// ReqCard2 colours the contact box orange when this is exactly 1.
        /// </summary>
        public long fori { get; set; }
    }

    /// <summary>
    /// One card: the contact, phone, request and user of a request and its start. Its button opens
    /// the open task of the request's session (CRM.RequestAction).
    /// </summary>
    public class ReqCard1 : UserControl
    {
        /// <summary>
        /// The Lead last given to GetInfoLoad; the button's click reads its session and contactPK.
        /// </summary>
        private Lead lead1;
        private TextBox contactTxt;
        private Label infoLbl;
        private Button actionBtn;

        public ReqCard1()
        {
            contactTxt = new TextBox();
            contactTxt.ReadOnly = true;
            contactTxt.Dock = DockStyle.Top;
            infoLbl = new Label();
            infoLbl.Dock = DockStyle.Fill;
            actionBtn = new Button();
            actionBtn.Text = "اقدام";
            actionBtn.Dock = DockStyle.Left;
            actionBtn.Width = 80;
            actionBtn.Click += actionBtn_Click;
            // The Fill label is added first so that it is docked last. It then takes only the
            // space left by the Top box and the Left button, so changing the order of these adds
            // changes the layout.
            this.Controls.Add(infoLbl);
            this.Controls.Add(actionBtn);
            this.Controls.Add(contactTxt);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.RightToLeft = RightToLeft.Yes;
            this.Height = 80;
        }

        public void SetContactTxtBackColor(Color color)
        {
            contactTxt.BackColor = color;
        }

        public void GetInfoLoad(Lead lead)
        {
            lead1 = lead;
            contactTxt.Text = lead.contactName + "  " + lead.contactTel;
            // For example, request "R", level "L", user "U" and start "S" give "R - L" and then "U
            // S" on a second line; an empty level gives just "R".
            infoLbl.Text = lead.tarhKarName + (string.IsNullOrEmpty(lead.levelName) ? "" : " - " + lead.levelName) + "\r\n" + lead.userName + "  " + lead.startDateTime;
            actionBtn.Enabled = lead.actionButtonStatus == 1;
        }

        private void actionBtn_Click(object sender, EventArgs e)
        {
            // max(pk) picks the newest active task of the lead's session; if no task matches, the
            // query returns NULL.
            object taskPK = ParamSql.Scalar("select max(pk) from CRMTasksShenavar where session = @p0 and active = 1", lead1.session);
            // With no active task the click does nothing.
            if (taskPK == null || taskPK == DBNull.Value)
                return;
            (new CRM.RequestAction(Convert.ToInt64(taskPK), lead1.contactPK)).ShowDialog();
        }
    }
}
