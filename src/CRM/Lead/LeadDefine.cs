/*
 * The window sets its title and, when leadPK is nonzero, fills the fields from that contacts row.
 * Saving requires a family or company name, then inserts a new lead or updates the row in leadPK,
 * and closes the window. Closing resets leadPK to 0, so the next window starts empty unless the
 * caller sets it again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace CRM.Lead
{
    /// <summary>
    /// A lead (a contact of type lead, kept with code and fpCode 0): a new one, or the one whose pk
    /// the caller puts in leadPK before showing the screen.
    /// </summary>
    public class LeadDefine : Form
    {
        /// <summary>
        /// Static and shared by every LeadDefine window, so it must be set before Load runs.
        /// </summary>
        public static long leadPK = 0;
        private TextBox haNameTxt, haFamilyTxt, hoNameTxt, mobileTxt, telTxt, descriptionTxt;
        private Button saveBtn;

        public LeadDefine()
        {
            InitializeComponent();
        }

        private void LeadDefine_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            if (leadPK == 0)
                return;
            DataTable dt = ParamSql.Select("select * from contacts where pk = @p0", leadPK);
            // A pk with no matching row leaves the fields blank.
            if (dt.Rows.Count == 0)
                return;
            haNameTxt.Text = dt.Rows[0]["haName"].ToString();
            haFamilyTxt.Text = dt.Rows[0]["haFamily"].ToString();
            hoNameTxt.Text = dt.Rows[0]["hoName"].ToString();
            mobileTxt.Text = dt.Rows[0]["hamobile"].ToString();
            telTxt.Text = dt.Rows[0]["HAHomeTel"].ToString();
            descriptionTxt.Text = dt.Rows[0]["description"].ToString();
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            // A first name alone is not enough: the family name or the company name must be
            // filled.
            if (haFamilyTxt.Text.Trim() == string.Empty && hoNameTxt.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا نام را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The update leaves type, code and fpCode as stored; only the six edited fields
            // change.
            if (leadPK == 0)
                ParamSql.Execute("insert into contacts (type, code, fpCode, haName, haFamily, hoName, hamobile, HAHomeTel, description) values ('lead', 0, 0, @p0, @p1, @p2, @p3, @p4, @p5)",
                    haNameTxt.Text.Trim(), haFamilyTxt.Text.Trim(), hoNameTxt.Text.Trim(), mobileTxt.Text.Trim(), telTxt.Text.Trim(), descriptionTxt.Text.Trim());
            else
                ParamSql.Execute("update contacts set haName = @p0, haFamily = @p1, hoName = @p2, hamobile = @p3, HAHomeTel = @p4, description = @p5 where pk = @p6",
                    haNameTxt.Text.Trim(), haFamilyTxt.Text.Trim(), hoNameTxt.Text.Trim(), mobileTxt.Text.Trim(), telTxt.Text.Trim(), descriptionTxt.Text.Trim(), leadPK);
            Class1.SuccessMessage();
            Close();
        }

        /// <summary>
        /// Adds a caption at x 300 and a text box at x 12 on the same row; the callers place rows
        /// 32 pixels apart.
        /// </summary>
        private TextBox AddField(string caption, int top)
        {
            Label l = new Label();
            l.Text = caption;
            l.Location = new Point(300, top);
            l.Size = new Size(110, 24);
            TextBox t = new TextBox();
            t.Location = new Point(12, top);
            t.Size = new Size(280, 24);
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.haNameTxt = AddField("نام", 12);
            this.haFamilyTxt = AddField("نام خانوادگی", 44);
            this.hoNameTxt = AddField("نام شرکت", 76);
            this.mobileTxt = AddField("موبایل", 108);
            this.telTxt = AddField("تلفن", 140);
            this.descriptionTxt = AddField("توضیحات", 172);
            this.descriptionTxt.Multiline = true;
            this.descriptionTxt.Height = 70;
            this.saveBtn = new Button();
            this.saveBtn.Location = new Point(12, 252);
            this.saveBtn.Size = new Size(110, 30);
            this.saveBtn.Text = "ثبت";
            this.saveBtn.Click += new EventHandler(this.saveBtn_Click);
            this.Controls.Add(this.saveBtn);
            this.ClientSize = new Size(424, 296);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "LeadDefine";
            this.Text = "سرنخ";
            this.Load += new EventHandler(this.LeadDefine_Load);
            this.FormClosed += delegate { leadPK = 0; };
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
