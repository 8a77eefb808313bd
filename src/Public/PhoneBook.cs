/*
 * Shows the phones of all contacts, or only of the members of one group, filtered as the user
 * types, and adds the selected contact to that group or removes it from it. A contact's groups are
 * one comma-separated text of group keys, so filtering is a text match and a change rewrites the
 * whole list. The group combo starts with an entry of key 0, which means no group. Each grid row
 * carries its database row in its Tag, so a group change needs no second query. Any search, group
 * or checkbox change reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The phone book: the phones of the contacts, all or only the members of the chosen phone-book
    /// group (contacts.phoneBookGroupsPK holds the contact's groups, comma separated), found by name
    /// or number. The current contact is put in or taken out of the chosen group; the groups
    /// (phoneBookGroups) are defined from here.
    /// </summary>
    public class PhoneBook : Form
    {
        /// <summary>
        /// Each row's Tag holds the DataRow it came from, which SetGroup reads for the contact's
        /// key and current groups.
        /// </summary>
        private DataGridView grid1;
        private TextBox searchTxt;
        private ComboBox groupCmb;
        private CheckBox membersChk;
        private Button addBtn, removeBtn, groupsBtn;

        public PhoneBook()
        {
            InitializeComponent();
        }

        private void Groups_Refresh()
        {
            groupCmb.Items.Clear();
            // Key 0 is how GroupPK and the filter tell that no group is chosen.
            groupCmb.Items.Add(new Group(0, "همه اشخاص"));
            foreach (DataRow r in ParamSql.Select("select pk, name from phoneBookGroups where fpCode = @p0 order by name", PublicVars.fpCode).Rows)
                groupCmb.Items.Add(new Group(Convert.ToInt64(r["pk"]), r["name"].ToString()));
            // Setting index 0 raises SelectedIndexChanged, which reloads the grid.
            groupCmb.SelectedIndex = 0;
        }

        private long GroupPK()
        {
            // With nothing selected this also gives 0, the same as the key-0 entry.
            return groupCmb.SelectedItem == null ? 0 : ((Group)groupCmb.SelectedItem).PK;
        }

        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            // An empty search gives "%%", which matches any non-null value.
            string like = "%" + searchTxt.Text.Trim() + "%";
            // Commas are put around the stored list so a key only matches whole: for group 5,
            // ",3,5,12," matches "%,5,%", but for group 1 it does not match through 12.
            DataTable dt = ParamSql.Select("select pk, haFamily, haName, hoName, hamobile, HAHomeTel, HAWorkTel, HOMainOfficeeTel, phoneBookGroupsPK from contacts where pk <> 0" +
                " and (haFamily like @p0 or haName like @p0 or hoName like @p0 or hamobile like @p0 or HAHomeTel like @p0 or HAWorkTel like @p0 or HOMainOfficeeTel like @p0)" +
                (GroupPK() == 0 || !membersChk.Checked ? "" : " and concat(',', phoneBookGroupsPK, ',') like @p1") + " order by haFamily, haName, hoName", like, "%," + GroupPK() + ",%");
            foreach (DataRow r in dt.Rows)
            {
                int i = grid1.Rows.Add((r["haFamily"] + " " + r["haName"] + " " + r["hoName"]).Trim(), r["hamobile"], r["HAHomeTel"], r["HAWorkTel"], r["HOMainOfficeeTel"]);
                grid1.Rows[i].Tag = r;
            }
        }

        /// <summary>Puts the current contact in the chosen group, or takes it out.</summary>
        private void SetGroup(bool add)
        {
            long groupPK = GroupPK();
            // Key 0 cannot be saved into a contact's list.
            if (grid1.CurrentRow == null || groupPK == 0)
            {
                MessageBox.Show("لطفا گروه و شخص را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataRow r = (DataRow)grid1.CurrentRow.Tag;
            System.Collections.Generic.List<string> groups = new System.Collections.Generic.List<string>(r["phoneBookGroupsPK"].ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            // Removing first means adding never doubles a key: "3,5" plus 5 is still "3,5", and
            // removing 7 from "3,5" leaves it as it was.
            groups.Remove(groupPK.ToString());
            if (add)
                groups.Add(groupPK.ToString());
            ParamSql.Execute("update contacts set phoneBookGroupsPK = @p0 where pk = @p1", string.Join(",", groups), r["pk"]);
            Grid1_Refresh();
        }

        private void groupsBtn_Click(object sender, EventArgs e)
        {
            (new TableEditForm("phoneBookGroups", "گروه های دفترچه تلفن", new[] { "name" }, new[] { "نام گروه" })).ShowDialog();
            Groups_Refresh();
        }

        private class Group
        {
            public readonly long PK;
            private readonly string text;
            public Group(long pk, string text) { PK = pk; this.text = text; }
            public override string ToString() { return text; }
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.searchTxt = new TextBox();
            this.groupCmb = new ComboBox();
            this.membersChk = new CheckBox();
            this.addBtn = new Button();
            this.removeBtn = new Button();
            this.groupsBtn = new Button();
            FlowLayoutPanel top = new FlowLayoutPanel();
            this.SuspendLayout();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.Add("name", "نام");
            this.grid1.Columns.Add("mobile", "موبایل");
            this.grid1.Columns.Add("homeTel", "تلفن منزل");
            this.grid1.Columns.Add("workTel", "تلفن محل کار");
            this.grid1.Columns.Add("officeTel", "تلفن دفتر");
            top.Dock = DockStyle.Top;
            top.Height = 36;
            this.searchTxt.Width = 150;
            this.searchTxt.TextChanged += delegate { Grid1_Refresh(); };
            this.groupCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupCmb.Width = 160;
            this.groupCmb.SelectedIndexChanged += delegate { Grid1_Refresh(); };
            this.membersChk.Text = "فقط اعضای گروه";
            this.membersChk.Width = 120;
            this.membersChk.CheckedChanged += delegate { Grid1_Refresh(); };
            this.addBtn.Text = "افزودن به گروه";
            this.addBtn.Width = 110;
            this.addBtn.Click += delegate { SetGroup(true); };
            this.removeBtn.Text = "حذف از گروه";
            this.removeBtn.Width = 110;
            this.removeBtn.Click += delegate { SetGroup(false); };
            this.groupsBtn.Text = "گروه ها";
            this.groupsBtn.Width = 90;
            this.groupsBtn.Click += new EventHandler(this.groupsBtn_Click);
            top.Controls.AddRange(new Control[] { this.searchTxt, this.groupCmb, this.membersChk, this.addBtn, this.removeBtn, this.groupsBtn });
            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "PhoneBook";
            this.Text = "دفترچه تلفن";
            this.Load += delegate { Groups_Refresh(); Grid1_Refresh(); };
            this.ResumeLayout(false);
        }
    }
}
