/*
 * Lists one user's requests between two date-times as a single scrolling column of ReqCard1 cards.
 * GetInfoLoad stores the user and the range in fields, then calls GetInfo. SetNewDateTime only
 * changes the stored range, so a caller has to call GetInfo afterwards to reload. GetInfo disposes
 * the old cards, runs the query, builds a Lead from each row and adds one card per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Requests.Card
{
    /// <summary>
    /// The desk's card view of one user's open floating requests (CRMTasksShenavar, active) that
    /// start between two date-times, one ReqCard1 each, the urgent (fori) ones first.
    /// </summary>
    public class ReqCard2 : UserControl
    {
        private FlowLayoutPanel panel1;
        private long userPK1;
        /// <summary>
        /// Default range bounds, used until SetNewDateTime replaces them.
        /// </summary>
        private string date1 = "1300/01/01 00:00:00";
        private string date2 = "1450/01/01 23:59:59";

        public ReqCard2()
        {
            panel1 = new FlowLayoutPanel();
            panel1.Dock = DockStyle.Fill;
            panel1.AutoScroll = true;
            // Top-down with no wrapping keeps every card in one vertical column, with AutoScroll
            // adding the scroll bar.
            panel1.FlowDirection = FlowDirection.TopDown;
            panel1.WrapContents = false;
            this.Controls.Add(panel1);
            this.RightToLeft = RightToLeft.Yes;
        }

        public void GetInfoLoad(long userPK, string date1, string date2)
        {
            userPK1 = userPK;
            SetNewDateTime(date1, date2);
            GetInfo();
        }

        public void SetNewDateTime(string date1, string date2)
        {
            this.date1 = date1;
            this.date2 = date2;
        }

        public void GetInfo()
        {
            // Disposing a control also removes it from panel1.Controls, so the count drops on each
            // pass and the loop ends once the panel is empty.
            while (panel1.Controls.Count > 0)
                panel1.Controls[0].Dispose();
            // Rows come sorted by fori, highest first, and then by start date-time, so cards with
            // fori 1 lead the list.
            DataTable dt = ParamSql.Select(CRMRequestManagement1.RequestQuery + " and CRMTasksShenavar.userPK = @p1 and CRMTasksShenavar.startDateTime >= @p2 and CRMTasksShenavar.startDateTime <= @p3 order by CRMTasksShenavar.fori desc, CRMTasksShenavar.startDateTime",
                PublicVars.fpCode, userPK1, date1, date2);
            foreach (DataRow r in dt.Rows)
            {
                // A DBNull name part concatenates as empty, so family "F" with no other parts
                // gives "F" after Trim. actionButtonStatus is always 1 here, so every card's
                // button is enabled. A null fori becomes 0.
                Lead lead = new Lead
                {
                    session = Convert.ToInt64(r["session"]),
                    contactType = r["contactType"].ToString(),
                    tarhKarName = r["requestName"].ToString(),
                    contactName = (r["haFamily"] + " " + r["haName"] + " " + r["hoName"]).Trim(),
                    userName = (r["userName"] + " " + r["userFamily"]).Trim(),
                    contactTel = (r["hamobile"] + " " + r["HAHomeTel"]).Trim(),
                    contactPK = Convert.ToInt64(r["contactPK"]),
                    userPK = userPK1,
                    actionButtonStatus = 1,
                    startDateTime = r["startDateTime"].ToString(),
                    fori = r["fori"] == DBNull.Value ? 0 : Convert.ToInt64(r["fori"]),
                };
                ReqCard1 card = new ReqCard1();
                // The width is fixed at 30 pixels less than the panel when the card is created. It
                // does not follow later resizes.
                card.Width = panel1.Width - 30;
                if (lead.fori == 1)
                    card.SetContactTxtBackColor(Color.Orange);
                card.GetInfoLoad(lead);
                panel1.Controls.Add(card);
            }
        }
    }
}
