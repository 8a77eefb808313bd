/*
 * Shows the current user's internal messages in one grid, either received or sent depending on the
 * radio buttons, and lets the user write a new one. Load fills the recipient box with the users of
 * the current fpCode and then loads the grid. Each row's Tag holds the message pk, which the
 * selection handler uses to read the full text and the attached file paths. Opening an unread
 * received message sets show to 1. Sending stores the message under the next code and one
 * CRMRQFiles row per attachment, linked by that code, then reloads the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// Internal messages between users (CRMRQ, with attached files in CRMRQFiles): the messages
    /// received and sent by the user; a received one is marked seen (show) when opened. A new
    /// message gets the next code and goes to the chosen user with its files.
    /// </summary>
    public class RQMain : Form
    {
        private DataGridView grid1;
        /// <summary>
        /// Only inboxRb handles CheckedChanged. Picking sentRb unchecks inboxRb and raises that
        /// event, so one handler reloads in both directions.
        /// </summary>
        private RadioButton inboxRb, sentRb;
        private TextBox viewTxt, subjectTxt, descriptionTxt;
        /// <summary>
        /// filesList holds paths for the message being written, and viewFilesList holds those of
        /// the selected message.
        /// </summary>
        private ListBox filesList, viewFilesList;
        private ComboBox userCmb;
        private Button fileBtn, sendBtn;

        public RQMain()
        {
            InitializeComponent();
        }

        private void RQMain_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            foreach (DataRow r in ParamSql.Select("select pk, name, family from users where fpCode = @p0 order by family, name", PublicVars.fpCode).Rows)
                userCmb.Items.Add(new Item(Convert.ToInt64(r["pk"]), (r["name"] + " " + r["family"]).Trim()));
            Grid1_Refresh();
        }

        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            bool inbox = inboxRb.Checked;
            // The join shows the other party: the sender in the inbox and the receiver in the sent
            // view. Only column names are spliced into the text; the values are parameters. The
            // newest code comes first.
            DataTable dt = ParamSql.Select("select CRMRQ.pk, CRMRQ.code, CRMRQ.subject, CRMRQ.show, users.name, users.family from CRMRQ left join users on users.pk = " + (inbox ? "CRMRQ.sender" : "CRMRQ.reciver") +
                " where CRMRQ.fpCode = @p0 and " + (inbox ? "CRMRQ.reciver" : "CRMRQ.sender") + " = @p1 order by CRMRQ.code desc", PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK));
            foreach (DataRow r in dt.Rows)
            {
                int i = grid1.Rows.Add(r["code"], (r["name"] + " " + r["family"]).Trim(), r["subject"]);
                grid1.Rows[i].Tag = r["pk"];
                // Unread rows are bold only in the inbox; sent rows never are.
                if (inbox && Convert.ToInt64(r["show"]) == 0)
                    grid1.Rows[i].DefaultCellStyle.Font = new Font(grid1.Font, FontStyle.Bold);
            }
        }

        private void grid1_SelectionChanged(object sender, EventArgs e)
        {
            // The view is cleared first, so a row with no Tag or a record that no longer exists
            // shows nothing.
            viewTxt.Text = string.Empty;
            viewFilesList.Items.Clear();
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null)
                return;
            DataTable dt = ParamSql.Select("select * from CRMRQ where pk = @p0", grid1.CurrentRow.Tag);
            if (dt.Rows.Count == 0)
                return;
            viewTxt.Text = dt.Rows[0]["description"].ToString();
            // Files are linked by message code and fpCode, not by pk.
            foreach (DataRow f in ParamSql.Select("select address from CRMRQFiles where rqCode = @p0 and fpCode = @p1", dt.Rows[0]["code"], PublicVars.fpCode).Rows)
                viewFilesList.Items.Add(f["address"].ToString());
            // Only the receiver marks a message seen; viewing it in the sent list leaves show
            // unchanged.
            if (inboxRb.Checked && Convert.ToInt64(dt.Rows[0]["show"]) == 0)
            {
                ParamSql.Execute("update CRMRQ set show = 1 where pk = @p0", grid1.CurrentRow.Tag);
                // Resetting to the grid font removes the bold without reloading.
                grid1.CurrentRow.DefaultCellStyle.Font = grid1.Font;
            }
        }

        private void viewFilesList_DoubleClick(object sender, EventArgs e)
        {
            // The stored address is the full path chosen in the file dialog, and it opens only if
            // that file exists on this machine.
            if (viewFilesList.SelectedItem != null && File.Exists(viewFilesList.SelectedItem.ToString()))
                System.Diagnostics.Process.Start(viewFilesList.SelectedItem.ToString());
        }

        private void fileBtn_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                if (d.ShowDialog() == DialogResult.OK)
                    filesList.Items.Add(d.FileName);
            }
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            // The recipient and subject are required; the description and files are optional.
            if (userCmb.SelectedItem == null || subjectTxt.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا گیرنده و موضوع را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            object max = ParamSql.Scalar("select max(code) from CRMRQ where fpCode = @p0", PublicVars.fpCode);
            // With no messages for this fpCode, max is null and the code is 1. With a max of 41,
            // the code is 42.
            long code = (max == null || max == DBNull.Value ? 0 : Convert.ToInt64(max)) + 1;
            ParamSql.Execute("insert into CRMRQ (code, subject, description, sender, reciver, show, fpCode) values (@p0, @p1, @p2, @p3, @p4, 0, @p5)",
                code, subjectTxt.Text.Trim(), descriptionTxt.Text.Trim(), Convert.ToInt64(PublicVars.userPK), ((Item)userCmb.SelectedItem).PK, PublicVars.fpCode);
            foreach (object f in filesList.Items)
            {
                string path = f.ToString();
                // For "C:\a\report.pdf", fileName is "report" and Extension is ".pdf", with the
                // dot.
                ParamSql.Execute("insert into CRMRQFiles (address, fileName, Extension, rqCode, fpCode) values (@p0, @p1, @p2, @p3, @p4)",
                    path, Path.GetFileNameWithoutExtension(path), Path.GetExtension(path), code, PublicVars.fpCode);
            }
            // The recipient stays selected for a follow-up message.
            subjectTxt.Text = string.Empty;
            descriptionTxt.Text = string.Empty;
            filesList.Items.Clear();
            Class1.SuccessMessage();
            Grid1_Refresh();
        }

        private class Item
        {
            public readonly long PK;
            private readonly string text;
            public Item(long pk, string text) { PK = pk; this.text = text; }
            /// <summary>
            /// The combo box displays items through ToString, so it shows the name.
            /// </summary>
            public override string ToString() { return text; }
        }

        private void InitializeComponent()
        {
            this.grid1 = WindowsFormsControlLibrary1.CRM1.Lead.LeadList.NewGrid(new[] { "code", "user", "subject" }, new[] { "شماره", "کاربر", "موضوع" });
            this.inboxRb = new RadioButton();
            this.sentRb = new RadioButton();
            this.viewTxt = new TextBox();
            this.viewFilesList = new ListBox();
            this.userCmb = new ComboBox();
            this.subjectTxt = new TextBox();
            this.descriptionTxt = new TextBox();
            this.filesList = new ListBox();
            this.fileBtn = new Button();
            this.sendBtn = new Button();
            Panel top = new Panel();
            Panel view = new Panel();
            GroupBox compose = new GroupBox();
            this.SuspendLayout();
            top.Dock = DockStyle.Top;
            top.Height = 30;
            this.inboxRb.Text = "دریافتی";
            this.inboxRb.Checked = true;
            this.inboxRb.Location = new Point(10, 4);
            this.inboxRb.CheckedChanged += delegate { Grid1_Refresh(); };
            this.sentRb.Text = "ارسالی";
            this.sentRb.Location = new Point(130, 4);
            top.Controls.Add(this.inboxRb);
            top.Controls.Add(this.sentRb);
            this.grid1.SelectionChanged += new EventHandler(this.grid1_SelectionChanged);
            view.Dock = DockStyle.Bottom;
            view.Height = 120;
            this.viewTxt.Multiline = true;
            this.viewTxt.ReadOnly = true;
            this.viewTxt.Dock = DockStyle.Fill;
            this.viewFilesList.Dock = DockStyle.Left;
            this.viewFilesList.Width = 220;
            this.viewFilesList.DoubleClick += new EventHandler(this.viewFilesList_DoubleClick);
            view.Controls.Add(this.viewTxt);
            view.Controls.Add(this.viewFilesList);
            compose.Dock = DockStyle.Bottom;
            compose.Height = 190;
            compose.Text = "پیام جدید";
            this.userCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.userCmb.Location = new Point(10, 20);
            this.userCmb.Size = new Size(220, 24);
            this.subjectTxt.Location = new Point(240, 20);
            this.subjectTxt.Size = new Size(400, 24);
            this.descriptionTxt.Multiline = true;
            this.descriptionTxt.Location = new Point(240, 50);
            this.descriptionTxt.Size = new Size(400, 100);
            this.filesList.Location = new Point(10, 50);
            this.filesList.Size = new Size(220, 100);
            this.fileBtn.Location = new Point(10, 155);
            this.fileBtn.Size = new Size(110, 28);
            this.fileBtn.Text = "پیوست";
            this.fileBtn.Click += new EventHandler(this.fileBtn_Click);
            this.sendBtn.Location = new Point(240, 155);
            this.sendBtn.Size = new Size(110, 28);
            this.sendBtn.Text = "ارسال";
            this.sendBtn.Click += new EventHandler(this.sendBtn_Click);
            compose.Controls.AddRange(new Control[] { this.userCmb, this.subjectTxt, this.descriptionTxt, this.filesList, this.fileBtn, this.sendBtn });
            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.Controls.Add(view);
            this.Controls.Add(compose);
            this.ClientSize = new Size(660, 620);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "RQMain";
            this.Text = "پیام داخلی";
            this.Load += new EventHandler(this.RQMain_Load);
            this.ResumeLayout(false);
        }
    }
}
