/*
 * The form lists the users of the fiscal period and edits them. On load, the window title gets the
 * period and logged-in user names appended, the group list and grid are filled, and the fields are
 * cleared. The userPK field is the state shared by the handlers: Edit sets it from the grid's
 * current row, while clearing and every successful save reset it to 0. Save checks the fields,
 * inserts or updates the users row, and then rewrites the user's group memberships from the ticked
 * groups. Delete removes a user and his memberships, and F2 and Escape reach the form because
 * KeyPreview is on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UserManagement
{
    /// <summary>
    /// The users of the current fiscal period: a new user is saved with his password as
    /// Security.HashPassword makes it (which the login checks) and the groups ticked for him
    /// (UsersToGroups, which Class1.HasAccess reads); a chosen user is edited or deleted.
    /// </summary>
    public class Users : Form
    {
        private DataGridView grid1;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckedListBox checkedListBox1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;

        // The user being edited, 0 for a new one.
        private long userPK;

        public Users()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list box shows each item through ToString, so the name is displayed, while pk is the
        /// value matched against UsersToGroups and written to it.
        /// </summary>
        private class GroupItem
        {
            public long pk;
            public string name;
            public override string ToString() { return name; }
        }

        private void Users_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            LoadGroups();
            Grid1_Refresh();
            ClearFields();
        }

        /// <summary>The groups of the fiscal period, those ticked staying ticked.</summary>
        private void LoadGroups()
        {
            // The pks of the ticked groups are collected before Items.Clear, so a reload after
            // GroupsDefine keeps the current ticks; a ticked group that is no longer in the period
            // simply disappears.
            List<long> ticked = new List<long>();
            foreach (GroupItem group in checkedListBox1.CheckedItems)
                ticked.Add(group.pk);
            checkedListBox1.Items.Clear();
            foreach (DataRow row in Public.ParamSql.Select("select pk, name from userGroups where fpCode = @p0 order by pk", Public.PublicVars.fpCode).Rows)
                checkedListBox1.Items.Add(new GroupItem { pk = Convert.ToInt64(row["pk"]), name = row["name"].ToString() }, ticked.Contains(Convert.ToInt64(row["pk"])));
        }

        /// <summary>Opens GroupsDefine, where new groups are made, and then lists them.</summary>
        private void button5_Click(object sender, EventArgs e)
        {
            new GroupsDefine("new", 0).ShowDialog();
            LoadGroups();
        }

        private void Grid1_Refresh()
        {
            // The pk column is loaded but hidden, because Edit and Delete read the row's key from
            // it; the two arrays below pair each column with its header by index.
            grid1.DataSource = Public.ParamSql.Select("select pk, code, name, family, UserName, mobile, active, admin from users where fpCode = @p0 order by code", Public.PublicVars.fpCode);
            grid1.Columns["pk"].Visible = false;
            string[] columns = { "code", "name", "family", "UserName", "mobile", "active", "admin" };
            string[] headers = { "کد", "نام", "نام خانوادگی", "نام کاربری", "موبایل", "فعال", "مدیر سیستم" };
            for (int i = 0; i < columns.Length; i++)
                grid1.Columns[columns[i]].HeaderText = headers[i];
        }

        private void ClearFields()
        {
            // Setting 0 puts the form in new-user mode, so the next save inserts; a new user
            // starts active and not an administrator.
            userPK = 0;
            foreach (TextBox box in new[] { textBox1, textBox2, textBox3, textBox4, textBox5 })
                box.Text = string.Empty;
            checkBox1.Checked = true;
            checkBox2.Checked = false;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, false);
            textBox1.Focus();
        }

        /// <summary>
        /// Loads the chosen user into the fields; his password stays blank and is kept unless a new
        /// one is typed.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            userPK = Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value);
            DataTable dt = Public.ParamSql.Select("select * from users where pk = @p0", userPK);
            textBox1.Text = dt.Rows[0]["name"].ToString();
            textBox2.Text = dt.Rows[0]["family"].ToString();
            textBox3.Text = dt.Rows[0]["UserName"].ToString();
            textBox4.Text = string.Empty;
            textBox5.Text = dt.Rows[0]["mobile"].ToString();
            // Active and admin are stored as 1 or 0, and any other stored value shows as unticked.
            checkBox1.Checked = dt.Rows[0]["active"].ToString() == "1";
            checkBox2.Checked = dt.Rows[0]["admin"].ToString() == "1";
            DataTable groups = Public.ParamSql.Select("select groupPK from UsersToGroups where userPK = @p0 and fpCode = @p1", userPK, Public.PublicVars.fpCode);
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, groups.Select("groupPK = " + ((GroupItem)checkedListBox1.Items[i]).pk).Length > 0);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox2.Text.Trim() == string.Empty || textBox3.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا نام خانوادگی و نام کاربری را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A password is required only for a new user; when editing, a blank box means the
            // stored hash is kept.
            if (userPK == 0 && textBox4.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا رمز عبور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox4.Focus();
                return;
            }
            // User names must be unique within the period. The pk <> @p2 condition leaves out the
            // user being edited, so he can keep his own name: editing user 7 named "ali" finds
            // only row 7, which is excluded, and the check passes.
            if (Public.ParamSql.Select("select pk from users where UserName = @p0 and fpCode = @p1 and pk <> @p2", textBox3.Text.Trim(), Public.PublicVars.fpCode, userPK).Rows.Count > 0)
            {
                MessageBox.Show("این نام کاربری قبلا ثبت شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox3.Focus();
                return;
            }

            if (userPK == 0)
            {
                Public.DBManagement.MainDB.Users user = new Public.DBManagement.MainDB.Users();
                user.Reset();
                user.fpCode = Public.PublicVars.fpCode;
                user.name = textBox1.Text.Trim();
                user.family = textBox2.Text.Trim();
                user.UserName = textBox3.Text.Trim();
                user.password = new Security.HashPassword().GetHash(textBox4.Text.Trim());
                user.passwordText = string.Empty;
                user.mobile = textBox5.Text.Trim();
                user.active = checkBox1.Checked ? 1 : 0;
                user.admin = checkBox2.Checked ? 1 : 0;
                // The new code is the highest code in the period plus one, or 1 when the period
                // has no users: codes 1, 2 and 5 give 6.
                user.code = Convert.ToInt64(Public.ParamSql.Select("select coalesce(max(code), 0) + 1 as code from users where fpCode = @p0", Public.PublicVars.fpCode).Rows[0]["code"]);
                user.Insert(Public.PublicVars.publicConString);
                // The new row's pk is read back as the largest pk in the period, because the
                // memberships written after this branch need it.
                userPK = Convert.ToInt64(Public.ParamSql.Select("select max(pk) as pk from users where fpCode = @p0", Public.PublicVars.fpCode).Rows[0]["pk"]);
            }
            else
            {
                Public.ParamSql.Execute("update users set name = @p0, family = @p1, UserName = @p2, mobile = @p3, active = @p4, admin = @p5 where pk = @p6",
                    textBox1.Text.Trim(), textBox2.Text.Trim(), textBox3.Text.Trim(), textBox5.Text.Trim(), checkBox1.Checked ? 1 : 0, checkBox2.Checked ? 1 : 0, userPK);
                // The password is rewritten only when one is typed, and its plain-text column is
                // emptied at the same time.
                if (textBox4.Text.Trim() != string.Empty)
                    Public.ParamSql.Execute("update users set password = @p0, passwordText = '' where pk = @p1", new Security.HashPassword().GetHash(textBox4.Text.Trim()), userPK);
            }

            // Memberships are replaced as a whole: every row for this user in the period is
            // deleted, then one row is inserted per ticked group, so unticking everything leaves
            // him in no group.
            Public.ParamSql.Execute("delete from UsersToGroups where userPK = @p0 and fpCode = @p1", userPK, Public.PublicVars.fpCode);
            foreach (GroupItem group in checkedListBox1.CheckedItems)
                Public.ParamSql.Execute("insert into UsersToGroups (fpCode, groupPK, userPK) values (@p0, @p1, @p2)", Public.PublicVars.fpCode, group.pk, userPK);
            Public.Class1.SuccessMessage();
            Grid1_Refresh();
            ClearFields();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Deletes the chosen user and his memberships; the logged-in user is not deleted.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            long pk = Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value);
            // This compares against the logged-in user's pk as text, so choosing one's own row
            // returns without a prompt.
            if (pk.ToString() == Public.PublicVars.userPK)
                return;
            if (MessageBox.Show("آیا کاربر حذف شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // This delete has no fpCode condition, so the user's memberships are removed in every
            // period before the users row itself is deleted.
            Public.ParamSql.Execute("delete from UsersToGroups where userPK = @p0", pk);
            Public.ParamSql.Execute("delete from users where pk = @p0", pk);
            Grid1_Refresh();
            ClearFields();
        }

        private void Users_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 goes through PerformClick, so it runs the same checks as the save button.
            if (e.KeyCode == Keys.F2)
                button1.PerformClick();
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkedListBox1 = new CheckedListBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            Label[] labels = { label1, label2, label3, label4, label5 };
            TextBox[] boxes = { textBox1, textBox2, textBox3, textBox4, textBox5 };
            string[] titles = { "نام", "نام خانوادگی", "نام کاربری", "رمز عبور", "موبایل" };
            for (int i = 0; i < boxes.Length; i++)
            {
                labels[i].Location = new Point(690, 12 + i * 34);
                labels[i].Name = "label" + (i + 1);
                labels[i].Size = new Size(100, 28);
                labels[i].Text = titles[i];
                boxes[i].Location = new Point(480, 12 + i * 34);
                boxes[i].Name = "textBox" + (i + 1);
                boxes[i].RightToLeft = RightToLeft.Yes;
                boxes[i].Size = new Size(200, 28);
                boxes[i].TabIndex = i;
            }
            this.textBox4.UseSystemPasswordChar = true;
            this.checkBox1.Location = new Point(580, 184);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(100, 28);
            this.checkBox1.Text = "فعال";
            this.checkBox2.Location = new Point(460, 184);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(110, 28);
            this.checkBox2.Text = "مدیر سیستم";
            this.label6.Location = new Point(290, 12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(150, 28);
            this.label6.Text = "گروه ها";
            this.button5 = new Button();
            this.button5.Location = new Point(206, 10);
            this.button5.Name = "button5";
            this.button5.Size = new Size(82, 30);
            this.button5.Text = "گروه جدید";
            this.button5.Click += new EventHandler(this.button5_Click);
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new Point(230, 44);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.RightToLeft = RightToLeft.Yes;
            this.checkedListBox1.Size = new Size(210, 168);
            Button[] buttons = { button1, button2, button3, button4 };
            string[] captions = { "(F2) ثبت", "جدید", "ویرایش", "حذف" };
            EventHandler[] clicks = { button1_Click, button2_Click, button3_Click, button4_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(12, 12 + i * 44);
                buttons[i].Name = "button" + (i + 1);
                buttons[i].Size = new Size(190, 38);
                buttons[i].Text = captions[i];
                buttons[i].Click += clicks[i];
            }
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.Location = new Point(12, 224);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(776, 300);
            this.ClientSize = new Size(800, 536);
            this.Controls.AddRange(new Control[] { grid1, textBox1, textBox2, textBox3, textBox4, textBox5, checkBox1, checkBox2, checkedListBox1,
                button1, button2, button3, button4, button5, label1, label2, label3, label4, label5, label6 });
            this.KeyPreview = true;
            this.Name = "Users";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کاربران";
            this.Load += new EventHandler(this.Users_Load);
            this.KeyDown += new KeyEventHandler(this.Users_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
