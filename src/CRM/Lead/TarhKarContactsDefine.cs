/*
 * Lets the user choose which contacts belong to a work plan and writes the choice into the
 * contacts list of the CRMTarhKar object it was given, with no database write of its own. The
 * ticks dictionary is seeded from that list and keeps each contact's state across searches,
 * because every search rebuilds the grid rows. Each tick change is copied into ticks as it
 * happens. OK removes the explicitly unticked contacts, adds a new entry for each newly ticked
 * one, and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Public;
using Public.DBManagement.MainDB;

namespace CRM.Lead
{
    /// <summary>
    /// The contacts of a work plan: every contact, ticked when it is in the plan's list (ctk.contacts,
    /// which the work plan screen saves). OK takes the unticked ones out and adds the newly ticked.
    /// </summary>
    public class TarhKarContactsDefine : Form
    {
        private readonly long tarhKarPK;
        private readonly CRMTarhKar ctk;
        private DataGridView grid1;
        private TextBox searchTxt;
        private Button okBtn;
        /// <summary>
        /// This is keyed by contact pk: true means ticked and false means unticked by the user. A
        /// contact with no key was never touched and is not in the list, so it shows unticked and
        /// OK leaves it alone.
        /// </summary>
        private readonly Dictionary<long, bool> ticks = new Dictionary<long, bool>();

        public TarhKarContactsDefine(long tarhKarPK, string tarhKarName, CRMTarhKar ctk)
        {
            this.tarhKarPK = tarhKarPK;
            this.ctk = ctk;
            InitializeComponent();
            this.Text = "اشخاص طرح کار " + tarhKarName;
            // Seeding from the list makes the plan's current contacts appear ticked on the first
            // load.
            foreach (CRMTarhKarContacts c in ctk.contacts)
                ticks[c.CRMTarhKarContacts_contactPK] = true;
        }

        private void Grid1_Refresh()
        {
            // Any open edit is committed, and so recorded in ticks, before the rows holding it are
            // discarded.
            grid1.EndEdit();
            grid1.Rows.Clear();
            // An empty box gives "%%", which matches every contact with a non-null value in any
            // searched column. Contact pk 0 is always excluded.
            string like = "%" + searchTxt.Text.Trim() + "%";
            DataTable dt = ParamSql.Select("select pk, haName, haFamily, hoName, haHomeTel, haWorkTel, hamobile, HOMainOfficeeTel from contacts where pk <> 0 and (haFamily like @p0 or haName like @p0 or hoName like @p0 or hamobile like @p0) order by haFamily, haName, hoName", like);
            foreach (DataRow r in dt.Rows)
            {
                long pk = Convert.ToInt64(r["pk"]);
                // Null fields concatenate as empty text, so a missing part leaves only extra
                // spaces, and Trim drops those at the ends.
                int i = grid1.Rows.Add(ticks.ContainsKey(pk) && ticks[pk], (r["haName"] + " " + r["haFamily"] + " " + r["hoName"]).Trim(),
                    (r["haHomeTel"] + " " + r["haWorkTel"] + " " + r["hamobile"] + " " + r["HOMainOfficeeTel"]).Trim());
                // The Tag maps the row back to its contact pk when its tick changes.
                grid1.Rows[i].Tag = pk;
            }
        }

        private void grid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0 && grid1.Rows[e.RowIndex].Tag != null)
                ticks[(long)grid1.Rows[e.RowIndex].Tag] = Convert.ToBoolean(grid1[0, e.RowIndex].Value);
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            grid1.EndEdit();
            // Only contacts the user explicitly unticked are removed, so list entries that never
            // appeared in a search are kept.
            ctk.contacts.RemoveAll(c => ticks.ContainsKey(c.CRMTarhKarContacts_contactPK) && !ticks[c.CRMTarhKarContacts_contactPK]);
            foreach (KeyValuePair<long, bool> t in ticks)
            {
                // Contacts already in the list are skipped, so OK never adds a duplicate.
                if (!t.Value || ctk.contacts.Exists(c => c.CRMTarhKarContacts_contactPK == t.Key))
                    continue;
                // The contact is read again so the new entry's name and tel match the grid's
                // format.
                DataTable dt = ParamSql.Select("select haName, haFamily, hoName, haHomeTel, haWorkTel, hamobile, HOMainOfficeeTel from contacts where pk = @p0", t.Key);
                DataRow r = dt.Rows[0];
                ctk.contacts.Add(new CRMTarhKarContacts
                {
                    CRMTarhKarContacts_tarhKarPK = tarhKarPK,
                    CRMTarhKarContacts_contactPK = t.Key,
                    CRMTarhKarContacts_fpCode = PublicVars.fpCode,
                    CRMTarhKarContacts_startDateTime = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(),
                    CRMTarhKarContacts_deadTime = string.Empty,
                    userName = string.Empty,
                    name = (r["haName"] + " " + r["haFamily"] + " " + r["hoName"]).Trim(),
                    tel = (r["haHomeTel"] + " " + r["haWorkTel"] + " " + r["hamobile"] + " " + r["HOMainOfficeeTel"]).Trim()
                });
            }
            // No DialogResult is set; the caller sees the result through the shared ctk object.
            Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.searchTxt = new TextBox();
            this.okBtn = new Button();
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
            this.grid1.Columns.Add("name", "نام");
            this.grid1.Columns.Add("tel", "تلفن");
            this.grid1.Columns[1].ReadOnly = true;
            this.grid1.Columns[2].ReadOnly = true;
            this.grid1.CellValueChanged += new DataGridViewCellEventHandler(this.grid1_CellValueChanged);
            this.grid1.CurrentCellDirtyStateChanged += delegate { if (grid1.IsCurrentCellDirty) grid1.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            this.searchTxt.Dock = DockStyle.Top;
            this.searchTxt.TextChanged += delegate { Grid1_Refresh(); };
            this.okBtn.Dock = DockStyle.Bottom;
            this.okBtn.Height = 34;
            this.okBtn.Text = "تایید";
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.searchTxt);
            this.Controls.Add(this.okBtn);
            this.ClientSize = new System.Drawing.Size(640, 500);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "TarhKarContactsDefine";
            this.Load += delegate { Grid1_Refresh(); };
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
