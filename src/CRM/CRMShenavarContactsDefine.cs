/*
 * Lists the customer, shenasaee and lead contacts that match the search box, refreshing on load
 * and on every change of the text. The pks of the ticked contacts are collected and handed to
 * ContactSendTo. The list reloads afterwards, which clears the ticks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// Gives contacts to users as floating requests: the contacts (customers, identified contacts
    /// and leads), found by name, code or phone, are ticked and sent to a user (CRM.ContactSendTo).
    /// </summary>
    public class CRMShenavarContactsDefine : Form
    {
        private DataGridView grid1;
        private TextBox searchTxt;
        private Button sendBtn;

        public CRMShenavarContactsDefine()
        {
            InitializeComponent();
        }

        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            // The text is matched anywhere in haFamily, haName, hoName, hamobile or HAHomeTel. An
            // empty box gives %%, which matches any contact with a non-null value in one of them.
            string like = "%" + searchTxt.Text.Trim() + "%";
            // pk 0 is left out of the list.
            DataTable dt = ParamSql.Select("select pk, code, haFamily, haName, hoName, hamobile, HAHomeTel from contacts where pk <> 0 and (type = 'customer' or type = 'shenasaee' or type = 'lead') and (haFamily like @p0 or haName like @p0 or hoName like @p0 or hamobile like @p0 or HAHomeTel like @p0) order by haFamily, haName, hoName", like);
            foreach (DataRow r in dt.Rows)
            {
                int i = grid1.Rows.Add(false, r["code"], (r["haFamily"] + " " + r["haName"] + " " + r["hoName"]).Trim(), (r["hamobile"] + " " + r["HAHomeTel"]).Trim());
                // Tag holds the contact pk that sendBtn_Click reads back.
                grid1.Rows[i].Tag = Convert.ToInt64(r["pk"]);
            }
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited so its tick is counted.
            grid1.EndEdit();
            List<long> contacts = new List<long>();
            foreach (DataGridViewRow row in grid1.Rows)
            {
                if (Convert.ToBoolean(row.Cells["tik"].Value))
                    contacts.Add((long)row.Tag);
            }
            // With nothing ticked, a notice is shown and ContactSendTo is not opened.
            if (contacts.Count == 0)
            {
                MessageBox.Show("لطفا گزینه های مورد نظر را تیک بزنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            (new ContactSendTo(contacts)).ShowDialog();
            Grid1_Refresh();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.searchTxt = new TextBox();
            this.sendBtn = new Button();
            this.SuspendLayout();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DataGridViewCheckBoxColumn tik = new DataGridViewCheckBoxColumn();
            tik.Name = "tik";
            tik.HeaderText = "";
            tik.FillWeight = 20;
            this.grid1.Columns.Add(tik);
            this.grid1.Columns.Add("code", "کد");
            this.grid1.Columns.Add("name", "نام");
            this.grid1.Columns.Add("tel", "تلفن");
            for (int i = 1; i < 4; i++)
                this.grid1.Columns[i].ReadOnly = true;
            this.searchTxt.Dock = DockStyle.Top;
            this.searchTxt.TextChanged += delegate { Grid1_Refresh(); };
            this.sendBtn.Dock = DockStyle.Bottom;
            this.sendBtn.Height = 34;
            this.sendBtn.Text = "ارسال به کاربر";
            this.sendBtn.Click += new EventHandler(this.sendBtn_Click);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.searchTxt);
            this.Controls.Add(this.sendBtn);
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "CRMShenavarContactsDefine";
            this.Text = "تخصیص اشخاص به کاربران";
            this.Load += delegate { Grid1_Refresh(); };
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
