/*
 * Loading the window lists the participants and replays the session's stored history for this
 * user. It then shows unread messages and starts a three-second timer that keeps polling for new
 * ones until the window closes. Reading a message sets its userHasRead and sessionEnd to 1.
 * Sending inserts one row per other participant, each carrying the comma-joined pk list, and shows
 * the line locally instead of reading it back.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// One chat session (chatLan) between the users in userPKs (names in the same order). What the
    /// user sends is written once for each other user; messages to this user are read every few
    /// seconds and marked read. The first message of a session to a user has sessionEnd 0, which
    /// makes the main window open the session for them; later ones come in through their open window.
    /// </summary>
    public class Chat3 : Form
    {
        private readonly ArrayList userPKs;
        private readonly ArrayList userNames;
        private readonly string session;
        private TextBox messagesTxt, sendTxt;
        private Button sendBtn;
        private Label usersLbl;
        private Timer timer1;

        public Chat3(ArrayList userPKs, ArrayList userNames, string session)
        {
            this.userPKs = userPKs;
            this.userNames = userNames;
            this.session = session;
            InitializeComponent();
        }

        /// <summary>
        /// Finds a sender's display name by position in userPKs. IndexOf needs an equal boxed type,
        /// so as a fallback a loop compares converted values, and the last match wins. A pk that is
        /// not found is shown as its number.
        /// </summary>
        private string NameOf(long pk)
        {
            int i = userPKs.IndexOf(pk);
            if (i < 0)
            {
                for (int j = 0; j < userPKs.Count; j++)
                    if (Convert.ToInt64(userPKs[j]) == pk)
                        i = j;
            }
            return i >= 0 && i < userNames.Count ? userNames[i].ToString() : pk.ToString();
        }

        private void Chat3_Load(object sender, EventArgs e)
        {
            usersLbl.Text = string.Join(" ، ", (string[])userNames.ToArray(typeof(string)));
            // Each sent line is stored once per receiver, so distinct on sender, content, date and
            // time folds those copies into one.
            DataTable dt = ParamSql.Select("select distinct sender, content, date, time from chatLan where fpCode = @p0 and session = @p1 and (reciver = @p2 or sender = @p2) order by date, time",
                PublicVars.fpCode, session, Convert.ToInt64(PublicVars.userPK));
            foreach (DataRow r in dt.Rows)
                AddLine(Convert.ToInt64(r["sender"]), r["content"].ToString(), r["time"].ToString());
            ReadNew();
            timer1.Start();
        }

        private void AddLine(long senderPK, string content, string time)
        {
            messagesTxt.AppendText(NameOf(senderPK) + " (" + time + "): " + content + Environment.NewLine);
        }

        private void ReadNew()
        {
            DataTable dt = ParamSql.Select("select pk, sender, content, time from chatLan where fpCode = @p0 and session = @p1 and reciver = @p2 and userHasRead = 0 order by pk",
                PublicVars.fpCode, session, Convert.ToInt64(PublicVars.userPK));
            foreach (DataRow r in dt.Rows)
            {
                AddLine(Convert.ToInt64(r["sender"]), r["content"].ToString(), r["time"].ToString());
                // Marking each row right after showing it keeps the next poll from showing it
                // again.
                ParamSql.Execute("update chatLan set userHasRead = 1, sessionEnd = 1 where pk = @p0", r["pk"]);
            }
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            string text = sendTxt.Text.Trim();
            if (text == string.Empty)
                return;
            long me = Convert.ToInt64(PublicVars.userPK);
            // For example, pks 7, 12 and 15 give users "7,12,15" on every inserted row.
            string users = string.Join(",", (object[])userPKs.ToArray());
            string date = Class1.GetCurrentDate();
            string time = Class1.GetCurrentTime();
            foreach (object u in userPKs)
            {
                long reciver = Convert.ToInt64(u);
                if (reciver == me)
                    continue;
                // Counts earlier rows of this session to this receiver: none gives sessionEnd 0,
                // any gives 1.
                object had = ParamSql.Scalar("select count(pk) from chatLan where fpCode = @p0 and session = @p1 and reciver = @p2", PublicVars.fpCode, session, reciver);
                ParamSql.Execute("insert into chatLan (session, users, sender, content, reciver, date, time, fpCode, sessionEnd, userHasRead) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, 0)",
                    session, users, me, text, reciver, date, time, PublicVars.fpCode, Convert.ToInt64(had) > 0 ? 1 : 0);
            }
            // The sender's own line is shown directly, since no row is addressed to the sender.
            AddLine(me, text, time);
            sendTxt.Text = string.Empty;
            sendTxt.Focus();
        }

        private void InitializeComponent()
        {
            this.usersLbl = new Label();
            this.messagesTxt = new TextBox();
            this.sendTxt = new TextBox();
            this.sendBtn = new Button();
            this.timer1 = new Timer();
            Panel bottom = new Panel();
            this.SuspendLayout();
            this.usersLbl.Dock = DockStyle.Top;
            this.usersLbl.Height = 28;
            this.messagesTxt.Dock = DockStyle.Fill;
            this.messagesTxt.Multiline = true;
            this.messagesTxt.ReadOnly = true;
            this.messagesTxt.ScrollBars = ScrollBars.Vertical;
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 36;
            this.sendTxt.Dock = DockStyle.Fill;
            this.sendBtn.Dock = DockStyle.Left;
            this.sendBtn.Width = 90;
            this.sendBtn.Text = "ارسال";
            this.sendBtn.Click += new EventHandler(this.sendBtn_Click);
            bottom.Controls.Add(this.sendTxt);
            bottom.Controls.Add(this.sendBtn);
            this.timer1.Interval = 3000;
            this.timer1.Tick += delegate { ReadNew(); };
            this.Controls.Add(this.messagesTxt);
            this.Controls.Add(bottom);
            this.Controls.Add(this.usersLbl);
            this.AcceptButton = this.sendBtn;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Chat3";
            this.Text = "گفتگو";
            this.Load += new EventHandler(this.Chat3_Load);
            this.FormClosed += delegate { timer1.Stop(); };
            this.ResumeLayout(false);
        }
    }
}
