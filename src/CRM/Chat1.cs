/*
 * Lists the other users of the current fpCode in a checklist. On start it builds parallel pk and
 * name lists with the current user first, opens a Chat3 window on them under a new session id, and
 * closes itself.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// Starts a chat on the local network (chatLan): the user ticks the users to talk with and a
    /// new session opens in CRM.Chat3 with them and the user.
    /// </summary>
    public class Chat1 : Form
    {
        private CheckedListBox usersList;
        private Button startBtn;
        /// <summary>
        /// Pks kept in the same order as the usersList items, so a checked index finds its pk.
        /// </summary>
        private ArrayList userPKs = new ArrayList();

        public Chat1()
        {
            InitializeComponent();
        }

        private void Chat1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            foreach (DataRow r in ParamSql.Select("select pk, name, family from users where fpCode = @p0 and pk <> @p1 order by family, name", PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK)).Rows)
            {
                userPKs.Add(Convert.ToInt64(r["pk"]));
                usersList.Items.Add((r["name"] + " " + r["family"]).Trim());
            }
        }

        private void startBtn_Click(object sender, EventArgs e)
        {
            if (usersList.CheckedIndices.Count == 0)
            {
                MessageBox.Show("لطفا گزینه های مورد نظر را تیک بزنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            ArrayList pks = new ArrayList();
            ArrayList names = new ArrayList();
            // The current user goes first, under userName; Chat3 skips this pk when writing
            // messages.
            pks.Add(Convert.ToInt64(PublicVars.userPK));
            names.Add(PublicVars.userName);
            foreach (int i in usersList.CheckedIndices)
            {
                pks.Add(userPKs[i]);
                names.Add(usersList.Items[i].ToString());
            }
            // The session id is the user pk, a dash and the current tick count, e.g. user 7 gives
            // 7-<ticks>.
            string session = PublicVars.userPK + "-" + DateTime.Now.Ticks.ToString();
            Chat3 c = new Chat3(pks, names, session);
            c.Show();
            Close();
        }

        private void InitializeComponent()
        {
            this.usersList = new CheckedListBox();
            this.startBtn = new Button();
            this.SuspendLayout();
            this.usersList.Dock = DockStyle.Fill;
            this.usersList.CheckOnClick = true;
            this.startBtn.Dock = DockStyle.Bottom;
            this.startBtn.Height = 34;
            this.startBtn.Text = "شروع گفتگو";
            this.startBtn.Click += new EventHandler(this.startBtn_Click);
            this.Controls.Add(this.usersList);
            this.Controls.Add(this.startBtn);
            this.ClientSize = new System.Drawing.Size(320, 420);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Chat1";
            this.Text = "گفتگو";
            this.Load += new EventHandler(this.Chat1_Load);
            this.ResumeLayout(false);
        }
    }
}
