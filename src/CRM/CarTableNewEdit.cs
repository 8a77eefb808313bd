/*
 * Loads all users into the receiver list. For a nonzero pk it then fills the form from that
 * notebook row, shows the sender's name and locks the subject and text. Saving either updates only
 * the reminder of that note or, for pk 0, inserts a new row addressed to the chosen user. A picked
 * reminder time arrives through PutDateTime while the picker dialog is open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// One note of the cartable (notebook): a new one to a user, or one received, shown as written.
    /// Its reminder time is picked with Public.DateTimeCP (source cartablenewedit, handed back by
    /// PutDateTime).
    /// </summary>
    public class CarTableNewEdit : Form
    {
        /// <summary>
        /// Set by each constructor, so it refers to the most recently created window.
        /// </summary>
        public static CarTableNewEdit _instance;
        /// <summary>
        /// 0 means a new note; any other value is the notebook pk of a received note.
        /// </summary>
        private long pk;
        private ComboBox userCmb;
        private TextBox subjectTxt, descriptionTxt, alertTxt;
        private CheckBox alertChk;
        private Button alertBtn, saveBtn;
        private Label userLbl, subjectLbl;

        public CarTableNewEdit(long pk)
        {
            _instance = this;
            this.pk = pk;
            InitializeComponent();
        }

        /// <summary>
        /// Writing a time also ticks the reminder box, so a picked time is saved as active.
        /// </summary>
        public void PutDateTime(string date, string time)
        {
            alertTxt.Text = date + " " + time;
            alertChk.Checked = true;
        }

        private void CarTableNewEdit_Load(object sender, EventArgs e)
        {
            // Users are sorted by family and then name, and each item keeps its pk for the insert.
            foreach (DataRow r in ParamSql.Select("select pk, name, family from users order by family, name").Rows)
                userCmb.Items.Add(new KeyValuePairItem(Convert.ToInt64(r["pk"]), (r["name"] + " " + r["family"]).Trim()));
            if (pk != 0)
            {
                DataTable dt = ParamSql.Select("select notebook.*, users.name, users.family from notebook left join users on users.pk = notebook.senderPK where notebook.pk = @p0", pk);
                if (dt.Rows.Count > 0)
                {
                    // The left join keeps the note even when its sender has no users row. In that
                    // case name and family are empty and the label shows only its prefix.
                    userLbl.Text = "فرستنده: " + (dt.Rows[0]["name"] + " " + dt.Rows[0]["family"]).Trim();
                    userCmb.Visible = false;
                    subjectTxt.Text = dt.Rows[0]["subject"].ToString();
                    descriptionTxt.Text = dt.Rows[0]["description"].ToString();
                    alertTxt.Text = dt.Rows[0]["alertDate"].ToString();
                    // A null alert, or any value other than 1, leaves the box unticked.
                    alertChk.Checked = dt.Rows[0]["alert"] != DBNull.Value && Convert.ToInt64(dt.Rows[0]["alert"]) == 1;
                    subjectTxt.ReadOnly = true;
                    descriptionTxt.ReadOnly = true;
                }
            }
        }

        private void alertBtn_Click(object sender, EventArgs e)
        {
            (new Public.DateTimeCP("cartablenewedit", Class1.GetCurrentDate(), Class1.GetCurrentTime())).ShowDialog();
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (pk != 0)
            {
                // An existing note changes only its reminder flag and text, because subject and
                // description are read-only here.
                ParamSql.Execute("update notebook set alert = @p0, alertDate = @p1 where pk = @p2", alertChk.Checked ? 1 : 0, alertTxt.Text.Trim(), pk);
                Close();
                return;
            }
            // Receiver and subject are required; the description may be empty.
            if (userCmb.SelectedItem == null || subjectTxt.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا گیرنده و موضوع را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // userPK and senderPK both take the current user (@p5). recieverPK takes the chosen
            // user's pk and sendTo its shown text. date is the current date and time joined by a
            // space.
            ParamSql.Execute("insert into notebook (subject, description, date, fpCode, alert, favorite, userPK, alertDate, senderPK, [read], status, customerPK, recieverPK, sendTo, refrence) values (@p0, @p1, @p2, @p3, @p4, 0, @p5, @p6, @p5, 0, @p7, 0, @p8, @p9, 0)",
                subjectTxt.Text.Trim(), descriptionTxt.Text.Trim(), Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(), PublicVars.fpCode, alertChk.Checked ? 1 : 0,
                Convert.ToInt64(PublicVars.userPK), alertTxt.Text.Trim(), "ارسال شده", ((KeyValuePairItem)userCmb.SelectedItem).PK, userCmb.SelectedItem.ToString());
            Class1.SuccessMessage();
            Close();
        }

        /// <summary>
        /// Combo item that carries a user pk; ToString supplies the text the combo shows.
        /// </summary>
        private class KeyValuePairItem
        {
            public readonly long PK;
            private readonly string text;
            public KeyValuePairItem(long pk, string text) { PK = pk; this.text = text; }
            public override string ToString() { return text; }
        }

        private void InitializeComponent()
        {
            this.userLbl = new Label();
            this.userCmb = new ComboBox();
            this.subjectLbl = new Label();
            this.subjectTxt = new TextBox();
            this.descriptionTxt = new TextBox();
            this.alertChk = new CheckBox();
            this.alertTxt = new TextBox();
            this.alertBtn = new Button();
            this.saveBtn = new Button();
            this.SuspendLayout();
            this.userLbl.Location = new Point(380, 12);
            this.userLbl.Size = new Size(200, 24);
            this.userLbl.Text = "گیرنده";
            this.userCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.userCmb.Location = new Point(12, 12);
            this.userCmb.Size = new Size(360, 24);
            this.subjectLbl.Location = new Point(380, 44);
            this.subjectLbl.Size = new Size(200, 24);
            this.subjectLbl.Text = "موضوع";
            this.subjectTxt.Location = new Point(12, 44);
            this.subjectTxt.Size = new Size(360, 24);
            this.descriptionTxt.Multiline = true;
            this.descriptionTxt.Location = new Point(12, 76);
            this.descriptionTxt.Size = new Size(568, 200);
            this.alertChk.Location = new Point(380, 286);
            this.alertChk.Size = new Size(200, 24);
            this.alertChk.Text = "یادآوری";
            this.alertTxt.Location = new Point(140, 286);
            this.alertTxt.Size = new Size(230, 24);
            this.alertTxt.ReadOnly = true;
            this.alertBtn.Location = new Point(12, 284);
            this.alertBtn.Size = new Size(120, 28);
            this.alertBtn.Text = "زمان یادآوری";
            this.alertBtn.Click += new EventHandler(this.alertBtn_Click);
            this.saveBtn.Location = new Point(12, 320);
            this.saveBtn.Size = new Size(120, 30);
            this.saveBtn.Text = "ثبت";
            this.saveBtn.Click += new EventHandler(this.saveBtn_Click);
            this.Controls.AddRange(new Control[] { this.userLbl, this.userCmb, this.subjectLbl, this.subjectTxt, this.descriptionTxt, this.alertChk, this.alertTxt, this.alertBtn, this.saveBtn });
            this.ClientSize = new Size(592, 362);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "CarTableNewEdit";
            this.Text = "یادداشت";
            this.Load += new EventHandler(this.CarTableNewEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
