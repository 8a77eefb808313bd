/*
 * Loads the other active users of the fiscal period into a tick grid. On send, it inserts one
 * UsersCartable row per ticked user, carrying the constructor's document data, the edited
 * description, the sender, the current date and time and the static ct fields, then clears those
 * fields and closes. The statics are shared by every instance, so whatever a host sets before
 * opening the form goes into the next send.
 */
namespace UserManagement
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// Sends a document (a purchase request, an order, a receipt, ...) to the cartable of the users
    /// ticked here: one UsersCartable row per user, naming the document's source and key, its
    /// amount, contact and description, and who sent it when. A document opened from a cartable
    /// item passes that item on (ctSource, ctPK, ctdt) so the new rows refer back to it.
    /// </summary>
    public class UsersList1 : Form
    {
        /// <summary>
        /// Cleared only after a send with at least one recipient; closing without sending keeps
        /// them for the next form.
        /// </summary>
        public static string ctSource = string.Empty;
        public static long ctPK = 0;
        public static DataTable ctdt = new DataTable();

        private string source;
        private long sourcePK;
        private double price;
        private long customerPK;
        private string description;
        private DataGridView grid1;
        private TextBox descriptionTXT;
        private Button sendButton;

        public UsersList1(string source, long sourcePK, double price, long customerPK, string description)
        {
            this.source = source;
            this.sourcePK = sourcePK;
            this.price = price;
            this.customerPK = customerPK;
            this.description = description;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "tik", HeaderText = "", FillWeight = 20 });
            this.grid1.Columns.Add("code", "کد");
            this.grid1.Columns.Add("name", "نام کاربر");
            this.grid1.Columns.Add("pk", "pk");
            this.grid1.Columns["pk"].Visible = false;
            this.grid1.Columns["code"].ReadOnly = true;
            this.grid1.Columns["name"].ReadOnly = true;
            this.descriptionTXT = new TextBox();
            this.descriptionTXT.Dock = DockStyle.Bottom;
            this.descriptionTXT.Multiline = true;
            this.descriptionTXT.Height = 60;
            this.sendButton = new Button();
            this.sendButton.Dock = DockStyle.Bottom;
            this.sendButton.Text = "ارسال";
            this.sendButton.Click += new EventHandler(this.sendButton_Click);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.descriptionTXT);
            this.Controls.Add(this.sendButton);
            this.ClientSize = new System.Drawing.Size(470, 460);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.UsersList1_KeyDown);
            this.Load += new EventHandler(this.UsersList1_Load);
            this.Name = "UsersList1";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ارسال به کاربران";
        }

        private void UsersList1_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.descriptionTXT.Text = this.description;
            // Leaves out the current user, so the list never offers sending to oneself.
            foreach (DataRow row in Class1.Select("select pk, code, name, family from users where active = 1 and fpCode = @p0 and pk <> @p1 order by family, name", PublicVars.fpCode, PublicVars.userPK).Rows)
            {
                this.grid1.Rows.Add(false, row["code"].ToString(), (row["name"] + " " + row["family"]).Trim(), row["pk"].ToString());
            }
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            // Commits the checkbox being edited so its tick is counted.
            this.grid1.EndEdit();
            int sent = 0;
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                if (!Convert.ToBoolean(this.grid1["tik", i].Value))
                    continue;
                // The saved description is the text box content, which starts as the constructor's
                // description and may have been edited. seen starts at 0, and the time comes from
                // the local clock as HH:mm:ss.
                Class1.Execute("insert into UsersCartable (fpCode, source, sourcePK, price, customerPK, description, fromUserPK, toUserPK, date, time, ctSource, ctPK, seen) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, 0)",
                    PublicVars.fpCode, this.source, this.sourcePK, this.price, this.customerPK, this.descriptionTXT.Text.Trim(), PublicVars.userPK,
                    Convert.ToInt64(this.grid1["pk", i].Value), Class1.GetCurrentDate(), DateTime.Now.ToString("HH:mm:ss"), ctSource, ctPK);
                sent++;
            }
            // With no ticks nothing was inserted, so the form stays open and the ct fields keep
            // their values.
            if (sent == 0)
            {
                MessageBox.Show("کاربری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            ctSource = string.Empty;
            ctPK = 0;
            ctdt = new DataTable();
            this.Close();
        }

        private void UsersList1_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key, Escape included, is first passed to the main form's hot keys.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
