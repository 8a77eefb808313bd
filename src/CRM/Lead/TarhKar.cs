/*
 * Windows form that lists the work plans stored in crmTarhKar for the current fpCode, lets the
 * user create, edit or delete one, and edits the list of leads attached to it. Selecting a row in
 * grid1 loads that plan into the editor fields and fills grid2 and the in-memory list ctk.contacts
 * in the same row order. The contacts dialog and the starter-user choice change ctk.contacts, and
 * grid2 is then rebuilt from that list. The status field decides what the save button does: "new"
 * inserts, "edit" updates the plan and replaces its contact rows, and empty ignores the press.
 * Each save and delete also writes an audit row through the shared static UsersHistory record.
 */
using Newtonsoft.Json;
using Public.DBManagement.MainDB;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CRM.Lead
{
    public class TarhKar : Form
    {
        /// <summary>
        /// Set to the newest instance in the constructor, so code elsewhere can reach the open form
        /// without holding a reference.
        /// </summary>
        public static TarhKar _instance;
        /// <summary>
        /// Handoff slot read by TarhKar_Activated; while it is nonzero, the next activation gives
        /// this user to every ticked lead and then resets it to 0.
        /// </summary>
        public static long starterUserPK;
        /// <summary>
        /// Display name that goes with starterUserPK; it is written into the user2 cell of each
        /// ticked row and cleared together with the key.
        /// </summary>
        public static string starterUserName;
        DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        ToolStrip toolStrip1;
        ToolStripButton toolStripButton1;
        ToolStripSeparator toolStripButton4;
        ToolStripButton toolStripButton3;
        TextBox textBox1;
        Label label1;
        DevComponents.DotNetBar.ButtonX buttonX1;
        DataGridViewTextBoxColumn name;
        DataGridViewTextBoxColumn pk;
        CheckBox checkBox1;
        /// <summary>
        /// Mode of the editor: "new" after the New button, "edit" after a plan is loaded from
        /// grid1, and empty after a save, after a failed load, or after deleting the plan being
        /// edited; the field starts as null, but CarType_Load presses New, so it is set before any
        /// save.
        /// </summary>
        string status;
        /// <summary>
        /// Created in code rather than in InitializeComponent; CarType_Load places it over the
        /// header of grid2's first column, and clicking it ticks or unticks every row.
        /// </summary>
        CheckBox headerChk = new CheckBox();
        DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        DataGridViewCheckBoxColumn tik2;
        DataGridViewTextBoxColumn radif2;
        DataGridViewTextBoxColumn name2;
        DataGridViewTextBoxColumn tel2;
        DataGridViewTextBoxColumn pk2;
        DevComponents.DotNetBar.PanelEx panelEx1;
        ToolStrip toolStrip2;
        ToolStripButton toolStripButton5;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton toolStripButton2;
        Label label2;
        Label label3;
        Label label4;
        DevComponents.Editors.IntegerInput integerInput2;
        Label label5;
        DevComponents.Editors.IntegerInput integerInput1;
        /// <summary>
        /// Working copy of the plan being edited; its contacts list is kept in step with grid2 row
        /// by row, and the save writes that list, not the grid cells, to crmtarhkarcontacts.
        /// </summary>
        public Public.DBManagement.MainDB.CRMTarhKar ctk = new Public.DBManagement.MainDB.CRMTarhKar();
        DataGridViewTextBoxColumn user2;
        CheckBox checkBox2;
        WindowsFormsControlLibrary1.Calendar calendar1;
        ToolStripSeparator toolStripSeparator3;
        IContainer components = null;
        /// <summary>
        /// The static _instance is assigned before InitializeComponent, so it is already set while
        /// the controls are being built.
        /// </summary>
        public TarhKar()
        {
            _instance = this;
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control: each key first
        /// goes to the application-wide hotkey handler, then Escape closes, Insert starts a new
        /// plan, Ctrl+D deletes and F2 saves, each through PerformClick so the button's own checks
        /// run.
        /// </summary>
        void CarType_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }

            if (e.KeyCode == Keys.D && e.Control)
            {
                toolStripButton3.PerformClick();
            }

            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
        }

        /// <summary>
        /// Reloads grid1 from crmTarhKar for the current fpCode; the hidden pk column holds the key
        /// that the select, save and delete code read from the current row, so it must be filled
        /// together with the name.
        /// </summary>
        void grid1_Refresh()
        {
            this.grid1.Rows.Clear();
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from crmTarhKar where fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count > 0)
            {
                // Adding all rows at once and then filling them by index keeps grid row a matched
                // to table row a.
                this.grid1.Rows.Add(dt.Rows.Count);
                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    this.grid1["pk", a].Value = dt.Rows[a]["pk"];
                    this.grid1["name", a].Value = dt.Rows[a]["name"];
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// Writes 1-based row numbers into radif2; Radif_Select compares against these numbers, so
        /// it must run after any change to grid2's rows.
        /// </summary>
        void SetRowNo()
        {
            try
            {
                for (int i = 0; i < this.grid2.Rows.Count; i++)
                {
                    try
                    {
                        this.grid2["radif2", i].Value = (i + 1).ToString();
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Ticks the rows whose number lies in the inclusive range of the two inputs, after
        /// clearing all ticks; for example 3 and 5 tick rows 3, 4 and 5. Nothing changes while
        /// either input is 0, and a start above the end ticks nothing once the old ticks are
        /// cleared.
        /// </summary>
        void Radif_Select()
        {
            if (integerInput1.Value > 0 && integerInput2.Value > 0)
            {
                Grid2ItemsUnTik();
                for (int a = 0; a < grid2.Rows.Count; a++)
                {
                    if (Convert.ToInt64(grid2["radif2", a].Value) >= integerInput1.Value && Convert.ToInt64(grid2["radif2", a].Value) <= integerInput2.Value)
                    {
                        grid2["tik2", a].Value = true;
                        grid2.Rows[a].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                }
            }
        }

        /// <summary>
        /// Without the "crmtarhkar" access right a message is shown and Close is requested.
        /// Afterwards the header checkbox is placed 2 pixels right and 18 pixels down from the
        /// header cell of column 0 (tik2), the title gets the fpName and user name, Persian input
        /// is turned on, and New is pressed so the form opens ready for a new plan.
        /// </summary>
        void CarType_Load(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("crmtarhkar"))
            {
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            Point point = grid2.GetCellDisplayRectangle(0, -1, true).Location;
            headerChk.Location = new Point(point.X + 2, point.Y + 18);
            headerChk.Size = new Size(15, 15);
            headerChk.BackColor = Color.White;
            headerChk.Click += new EventHandler(headerChk_Click);
            grid2.Controls.Add(headerChk);
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            Public.Class1.SetLanguageToPersian();
            toolStripButton1.PerformClick();
        }

        /// <summary>
        /// Ticks every row of grid2 and paints it yellow; yellow is the marker for ticked rows
        /// throughout the form.
        /// </summary>
        void Grid2ItemsTik()
        {
            for (int a = 0; a < grid2.Rows.Count; a++)
            {
                grid2["tik2", a].Value = true;
                grid2.Rows[a].DefaultCellStyle.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Unticks every row and paints it white; Radif_Select, the save and the starter-user
        /// handoff call it to clear old marks.
        /// </summary>
        void Grid2ItemsUnTik()
        {
            for (int a = 0; a < grid2.Rows.Count; a++)
            {
                grid2["tik2", a].Value = false;
                grid2.Rows[a].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Checked is read after the click has toggled it, so a checked box ticks all rows and an
        /// unchecked box unticks them all.
        /// </summary>
        private void headerChk_Click(object sender, EventArgs e)
        {
            if (headerChk.Checked)
            {
                Grid2ItemsTik();
            }
            else
            {
                Grid2ItemsUnTik();
            }
        }

        /// <summary>
        /// Yellow while the name box has focus, white again on Leave.
        /// </summary>
        void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Enter in the name box moves focus to the save button, so a second Enter saves.
        /// </summary>
        void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }

        /// <summary>
        /// Loads the plan selected in grid1 into the editor and switches to "edit" mode. Any
        /// failure shows its message and clears the status, so no save follows a partial load.
        /// </summary>
        void Grid1_Select()
        {
            try
            {
                if (grid1.CurrentCell == null)
                {
                    return;
                }
                ctk.contacts.Clear();
                DataTable dt = new DataTable();
                // The key comes from the hidden pk cell of grid1's current row, so this loads
                // whichever plan is highlighted.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from crmtarhKar where fpCode = " + Public.PublicVars.fpCode + " and PK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value);
                if (dt.Rows.Count > 0)
                {
                    ctk.CRMTarhKar_name = dt.Rows[0]["name"].ToString();
                    // An empty etmamDate, or the fixed date saved with the expiry box unticked,
                    // means no expiry, so the expiry box is unticked and the calendar cleared.
                    if (dt.Rows[0]["etmamDate"].ToString() != string.Empty && dt.Rows[0]["etmamDate"].ToString() != "1450/01/01")
                    {
                        checkBox2.Checked = true;
                        calendar1.SetDate(dt.Rows[0]["etmamDate"].ToString());
                    }
                    else
                    {
                        checkBox2.Checked = false;
                        calendar1.ClearDate();
                    }
                    if (dt.Rows[0]["active"].ToString() == "1")
                    {
                        ctk.CRMTarhKar_active = 1;
                        checkBox1.Checked = true;
                    }
                    else
                    {
                        ctk.CRMTarhKar_active = 0;
                        checkBox1.Checked = false;
                    }
                    this.grid2.Rows.Clear();
                    textBox1.Text = dt.Rows[0]["name"].ToString();
                    DataTable dt1 = new DataTable();
                    // The users table comes in through a left join, so a lead with no matching
                    // user gets DBNull names; ToString turns these into empty strings, and the
                    // user2 cell is then empty.
                    dt1 = Public.DBManagement.MainAction.PublicSelect("select users.name as userName,users.family as userFamily, * from crmtarhKarContacts inner join contacts on contacts.pk = crmtarhKarContacts.contactpk left join users on users.pk = crmtarhKarContacts.userPK  where tarhkarpk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value + " and crmtarhKarContacts.fpCode = " + Public.PublicVars.fpCode);
                    if (dt1.Rows.Count > 0)
                    {
                        this.grid2.Rows.Add(dt1.Rows.Count);
                        for (int a = 0; a < dt1.Rows.Count; a++)
                        {
                            // Each contact is stored with the same name, phone and user text that
                            // its grid row shows, so the list can rebuild the grid later in
                            // Grid2_Refresh without another query.
                            ctk.contacts.Add(new Public.DBManagement.MainDB.CRMTarhKarContacts
                            {
                                CRMTarhKarContacts_tarhKarPK = Convert.ToInt64(dt1.Rows[a]["tarhkarPK"]),
                                CRMTarhKarContacts_contactPK = Convert.ToInt64(dt1.Rows[a]["contactPK"]),
                                CRMTarhKarContacts_userPK = Convert.ToInt64(dt1.Rows[a]["userPK"]),
                                CRMTarhKarContacts_startDateTime = Convert.ToString(dt1.Rows[a]["startDateTime"]),
                                CRMTarhKarContacts_deadTime = Convert.ToString(dt1.Rows[a]["deadTime"]),
                                userName = (dt1.Rows[a]["userName"].ToString() + " " + dt1.Rows[a]["userFamily"].ToString()).Trim(),
                                name = (dt1.Rows[a]["haname"].ToString() + " " + dt1.Rows[a]["haFamily"].ToString()+" "+ dt1.Rows[a]["honame"].ToString()).Trim(),
                                tel = (dt1.Rows[a]["hahomeTel"].ToString() + " " + dt1.Rows[a]["haworktel"].ToString() + " " + dt1.Rows[a]["hamobile"].ToString() + " " + dt1.Rows[a]["HOMainOfficeeTel"].ToString()).Trim()
                            });
                            // Parts are joined with single spaces and only the ends are trimmed,
                            // so an empty middle part leaves a double space: "A", "" and "C" give
                            // "A  C".
                            this.grid2["name2", a].Value = (dt1.Rows[a]["haname"].ToString() + " " + dt1.Rows[a]["haFamily"].ToString() + " " + dt1.Rows[a]["honame"].ToString()).Trim();
                            this.grid2["tel2", a].Value = (dt1.Rows[a]["hahomeTel"].ToString() + " " + dt1.Rows[a]["haworktel"].ToString() + " " + dt1.Rows[a]["hamobile"].ToString() + " " + dt1.Rows[a]["HOMainOfficeeTel"].ToString()).Trim();
                            this.grid2["pk2", a].Value = dt1.Rows[a]["pk"].ToString();
                            this.grid2["user2", a].Value = (dt1.Rows[a]["userName"].ToString() + " " + dt1.Rows[a]["userFamily"].ToString()).Trim();
                        }
                    }
                    else
                    {
                        this.grid2.Rows.Clear();
                        ctk.contacts.Clear();
                    }
                    // Edit mode is set only when the plan row was found; if it is gone, status
                    // keeps its previous value.
                    status = "edit";
                }
                SetRowNo();
                // label3 shows the number of leads in the plan.
                label3.Text = this.grid2.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                status = string.Empty;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The list is loaded on Shown rather than on Load, so grid1 is filled after the form first
        /// appears.
        /// </summary>
        private void CarType_Shown(object sender, EventArgs e)
        {
            grid1_Refresh();
        }

        /// <summary>
        /// A click anywhere on grid1 reloads the current row's plan, even when it is the one
        /// already loaded, which drops any unsaved changes to its leads.
        /// </summary>
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        void grid1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Saves according to status. It checks in order: an empty status does nothing, an empty
        /// name is refused, and an empty date is refused while the expiry box is ticked. In "new"
        /// mode a plan with the same name in the tarhkar table for this fpCode asks Yes/No, and No
        /// cancels before anything is written.
        /// </summary>
        void buttonX1_Click(object sender, EventArgs e)
        {
            if (status == string.Empty)
            {
                return;
            }
            if (textBox1.Text == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("لطفا طرح کار را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox1.Focus();
                return;
            }
            if (checkBox2.Checked)
            {
                if (calendar1.GetDate() == string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تاریخ انقضاء را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    calendar1.Focus();
                    return;
                }
            }
            if (status == "new")
            {
                DataTable dt = new DataTable();
                // Single quotes in the name are doubled so that the name can sit inside the quoted
                // SQL literal.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from tarhkar where name = '" + this.textBox1.Text.Trim().Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                }
                else
                {
                    if (MessageBox.Show("این طرح کار قبلا ثبت شده ، آیا می خواهید دوباره ثبت کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {

                    }
                    else
                    {
                        return;
                    }
                }
            }
            if (status == "new")
            {
                // UsersHistory is one static record shared by the whole program, so Reset clears
                // what an earlier caller left in it before the fields are set and inserted.
                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد طرح کار " + this.textBox1.Text.Trim();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tarhkar";
                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                Public.DBManagement.MainDB.CRMTarhKar user = new Public.DBManagement.MainDB.CRMTarhKar();
                user.Reset();
                user.CRMTarhKar_name = this.textBox1.Text.Trim();
                user.CRMTarhKar_fpCode = Public.PublicVars.fpCode;
                if (checkBox2.Checked)
                {
                    user.CRMTarhKar_etmamDate = calendar1.GetDate();
                }
                else
                {
                    // With the expiry box unticked, this fixed date is stored in place of a real
                    // expiry, which Grid1_Select reads back as no expiry.
                    user.CRMTarhKar_etmamDate = "1450/01/01";
                }
                if(checkBox1.Checked)
                {
                    user.CRMTarhKar_active = 1;
                }
                else
                {
                    user.CRMTarhKar_active = 0;
                }
                user.Insert(Public.PublicVars.publicConString);
                Public.Class1 pr = new Public.Class1();
                // The new plan's key is taken as maxNumber for crmtarhkar minus one, after the
                // insert; if maxNumber returns 42, the contacts are linked to plan 41, so this
                // depends on the new row being the one just below that number.
                long maxPK = pr.maxNumber("pk", "crmtarhkar", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1;
                // Only the contact key, user and the two times are copied from the working list;
                // the display texts held in ctk.contacts are not saved.
                for (int a = 0; a < ctk.contacts.Count; a++)
                {
                    Public.DBManagement.MainDB.CRMTarhKarContacts cont = new Public.DBManagement.MainDB.CRMTarhKarContacts();
                    cont.Reset();
                    cont.CRMTarhKarContacts_contactPK = ctk.contacts[a].CRMTarhKarContacts_contactPK;
                    cont.CRMTarhKarContacts_fpCode = Public.PublicVars.fpCode;
                    cont.CRMTarhKarContacts_tarhKarPK = maxPK;
                    cont.CRMTarhKarContacts_userPK = ctk.contacts[a].CRMTarhKarContacts_userPK;
                    cont.CRMTarhKarContacts_startDateTime = ctk.contacts[a].CRMTarhKarContacts_startDateTime;
                    cont.CRMTarhKarContacts_deadTime = ctk.contacts[a].CRMTarhKarContacts_deadTime;
                    cont.Insert(Public.PublicVars.publicConString);
                }
                // The plan is also a request type of the floating requests (CRMTasksShenavar), which
                // the desk sends contacts under.
                Public.DBManagement.MainDB.CRMShenavarRequest request = new Public.DBManagement.MainDB.CRMShenavarRequest();
                // A request row with the plan's name is created alongside, stamped with the
                // current date and time and the current user.
                request.Reset();
                request.name = this.textBox1.Text.Trim();
                request.startDateTime = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                request.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                request.fpCode = Public.PublicVars.fpCode;
                request.Insert(Public.PublicVars.publicConString);
            }
            // Edit mode reads the plan key again from grid1's current row, so that row must still
            // be the plan loaded by Grid1_Select.
            if (status == "edit")
            {
                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح طرح کار " + this.textBox1.Text.Trim();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tarhkar";
                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                long active = Convert.ToInt64(1);
                if (checkBox1.Checked)
                {
                    active = 1;
                }
                else
                {
                    active = 0;
                }
                string date = string.Empty;
                if (checkBox2.Checked)
                {
                    date = calendar1.GetDate();
                }
                else
                {
                    date = "1450/01/01";
                }
                // The update rewrites the name, the active flag and the expiry date, using the
                // same fixed date as the insert when no expiry is set.
                Public.DBManagement.MainAction.PublicIUD("update CRMTarhKar set etmamDate = '" + date.Replace("'", "''") + "', name = '" + this.textBox1.Text.Trim().Replace("'", "''") + "',active = " + active + " where fpCode = " + Public.PublicVars.fpCode + " and pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value);
                // The plan's contact rows are replaced wholesale: all of them are deleted first
                // and then the working list is inserted again, so a lead removed from ctk.contacts
                // disappears and an empty list leaves the plan with no contacts.
                Public.DBManagement.MainAction.PublicIUD("delete from crmtarhkarcontacts where tarhkarpk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value);
                for (int a = 0; a < ctk.contacts.Count; a++)
                {
                    Public.DBManagement.MainDB.CRMTarhKarContacts cont = new Public.DBManagement.MainDB.CRMTarhKarContacts();
                    cont.Reset();
                    cont.CRMTarhKarContacts_contactPK = ctk.contacts[a].CRMTarhKarContacts_contactPK;
                    cont.CRMTarhKarContacts_userPK = ctk.contacts[a].CRMTarhKarContacts_userPK;
                    cont.CRMTarhKarContacts_fpCode = Public.PublicVars.fpCode;
                    cont.CRMTarhKarContacts_tarhKarPK = Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value);
                    cont.CRMTarhKarContacts_startDateTime = ctk.contacts[a].CRMTarhKarContacts_startDateTime;
                    cont.CRMTarhKarContacts_deadTime = ctk.contacts[a].CRMTarhKarContacts_deadTime;
                    cont.Insert(Public.PublicVars.publicConString);
                }
            }
            // After any save the ticks are cleared and status is emptied, so pressing F2 again
            // does nothing until New is pressed or a plan is selected.
            Grid2ItemsUnTik();
            status = string.Empty;
            grid1_Refresh();
            Public.Class1.SuccessMessage();
        }

        /// <summary>
        /// Starts a new plan: status "new", empty name and lead list, no expiry, active ticked, and
        /// focus in the name box; the grid1 selection stays, but the save does not read it in this
        /// mode.
        /// </summary>
        void toolStripButton1_Click(object sender, EventArgs e)
        {
            status = "new";
            ctk.contacts.Clear();
            this.grid2.Rows.Clear();
            checkBox2.Checked = false;
            calendar1.ClearDate();
            ctk.CRMTarhKar_active = 1;
            ctk.CRMTarhKar_fpCode = Public.PublicVars.fpCode;
            ctk.CRMTarhKar_name = string.Empty;
            this.textBox1.Text = string.Empty;
            checkBox1.Checked = true;
            this.textBox1.Focus();
            this.textBox1.Select();
        }

        /// <summary>
        /// The count is checked again after the Yes/No box. The plan row and then its contact rows
        /// are deleted by the key in grid1's current row, and the audit text takes the name box,
        /// which holds the last loaded or typed name.
        /// </summary>
        void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (this.grid1.Rows.Count > 0)
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این طرح کار را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (this.grid1.Rows.Count > 0)
                    {
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف طرح کار " + this.textBox1.Text.Trim();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "tarhkar";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                        Public.DBManagement.MainAction.PublicIUD("delete from crmTarhKar where fpCode = " + Public.PublicVars.fpCode + " and pk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainAction.PublicIUD("delete from crmtarhkarcontacts where tarhkarpk = " + this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value);
                        this.grid2.Rows.Clear();
                        ctk.contacts.Clear();
                        // Only an edit of the deleted plan is cancelled; a pending "new" keeps its
                        // mode.
                        if (status == "edit")
                        {
                            status = string.Empty;
                        }
                        grid1_Refresh();
                        Public.Class1.SuccessMessage();
                    }
                }
            }
        }

        /// <summary>
        /// Handled on KeyUp, because by then the grid has already moved its current cell, so the
        /// plan loaded is the one now highlighted.
        /// </summary>
        void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
            {
                Grid1_Select();
            }
        }

        /// <summary>
        /// Leads can be changed only for a plan already loaded in edit mode. The dialog gets the
        /// plan key, its name and the shared ctk object, and after it closes grid2 is rebuilt from
        /// ctk.contacts, so whatever the dialog left in that list is shown.
        /// </summary>
        void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if(status=="edit")
                {
                    if (this.textBox1.Text == string.Empty)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا نام طرح کار را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    TarhKarContactsDefine t = new TarhKarContactsDefine(Convert.ToInt64(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value), this.grid1["name", this.grid1.CurrentCell.RowIndex].Value.ToString(), ctk);
                    t.ShowDialog();
                    Grid2_Refresh();
                    label3.Text = this.grid2.Rows.Count.ToString();
                    SetRowNo();
                    // Rows whose user2 cell is null or empty are ticked, so leads without a
                    // starting user are already selected for toolStripButton2.
                    for (int b = 0; b < this.grid2.Rows.Count; b++)
                    {
                        if(this.grid2["user2",b].Value==null)
                        {
                            TikNewLeads(b);
                        }
                        else
                        {
                            if(this.grid2["user2", b].Value.ToString()==string.Empty)
                            {
                                TikNewLeads(b);
                            }
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا ابتدا طرح کار را ایجاد نمائید و بعد از آن سر نخ ها را اضافه کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds grid2 from ctk.contacts in list order; the user key goes into the Tag of the
        /// user2 cell and the name into its value, and row numbers and colours are left to SetRowNo
        /// and the tick code.
        /// </summary>
        void Grid2_Refresh()
        {
            this.grid2.Rows.Clear();
            if (ctk.contacts.Count > 0)
            {
                this.grid2.Rows.Add(ctk.contacts.Count);
                for (int a = 0; a < ctk.contacts.Count; a++)
                {
                    this.grid2["pk2", a].Value = ctk.contacts[a].CRMTarhKarContacts_contactPK;
                    this.grid2["name2", a].Value = ctk.contacts[a].name;
                    this.grid2["tel2", a].Value = ctk.contacts[a].tel;
                    this.grid2["user2", a].Tag = ctk.contacts[a].CRMTarhKarContacts_userPK;
                    this.grid2["user2", a].Value = ctk.contacts[a].userName;
                }
            }
        }

        /// <summary>
        /// Runs whenever the form becomes active again, for example after a modal dialog closes.
        /// The current cell is first moved to row 0, which commits an edit in progress. Ticked rows
        /// are then matched to ctk.contacts by index, which holds only because grid2 was built from
        /// that list in the same order.
        /// </summary>
        private void TarhKar_Activated(object sender, EventArgs e)
        {
            if (starterUserPK != 0)
            {
                if (this.grid2.Rows.Count>0)
                {
                    this.grid2.CurrentCell = this.grid2["name2", 0];
                }
                for (int a = 0; a < this.grid2.Rows.Count; a++)
                {
                    if (Convert.ToBoolean(this.grid2["tik2", a].Value))
                    {
                        this.grid2["user2", a].Tag = starterUserPK;
                        this.grid2["user2", a].Value = starterUserName;
                        ctk.contacts[a].CRMTarhKarContacts_userPK = starterUserPK;
                    }
                }
                // The handoff is used once: ticks are cleared and the static key and name are
                // reset, so a later activation changes nothing.
                Grid2ItemsUnTik();
                starterUserPK = 0;
                starterUserName = "";
            }
        }

        /// <summary>
        /// Opens the users list with "TarhKar" as its argument, hides its tick column through its
        /// static _instance, and shows it modally; the chosen user reaches this form through
        /// starterUserPK when the form is activated again.
        /// </summary>
        void toolStripButton2_Click(object sender, EventArgs e)
        {
            UserManagement.UsersList u = new UserManagement.UsersList("TarhKar");
            UserManagement.UsersList._instance.SetTikColVisibleFalse();
            u.ShowDialog();
        }

        /// <summary>
        /// Sets only the tick value and leaves the row colour as it is; grid2_CellValidated
        /// repaints the current row later.
        /// </summary>
        void TikNewLeads(int rowIndex)
        {
            this.grid2["tik2", rowIndex].Value = true;
        }
        #region grid2
        /// <summary>
        /// Space toggles the tick and colour of the current row and then moves on: on the last row
        /// the cursor goes to column 2 of the same row, otherwise to column 1 of the next row, so
        /// five presses from row 1 of a five-row grid tick every row and stop on the last.
        /// </summary>
        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (this.grid2.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(this.grid2["tik2", this.grid2.CurrentCell.RowIndex].Value))
                        {
                            this.grid2["tik2", this.grid2.CurrentCell.RowIndex].Value = true;
                            this.grid2.Rows[this.grid2.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else
                        {
                            this.grid2["tik2", this.grid2.CurrentCell.RowIndex].Value = false;
                            this.grid2.Rows[this.grid2.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        }
                        try
                        {
                            if ((this.grid2.Rows.Count - 1) == this.grid2.CurrentCell.RowIndex)
                            {
                                this.grid2.CurrentCell = this.grid2[2, this.grid2.CurrentCell.RowIndex];
                            }
                            else
                            {
                                this.grid2.CurrentCell = this.grid2[1, this.grid2.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Repaints the current row, not the row in the event arguments, to match its tick; the
        /// empty catch covers a moment with no current cell.
        /// </summary>
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(this.grid2["tik2", this.grid2.CurrentCell.RowIndex].Value))
                {
                    this.grid2.Rows[this.grid2.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    this.grid2.Rows[this.grid2.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same effect as Grid2ItemsTik: ticks all rows of grid2 and paints them yellow.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < grid2.Rows.Count; a++)
            {
                grid2["tik2", a].Value = true;
                grid2.Rows[a].DefaultCellStyle.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Same effect as Grid2ItemsUnTik: unticks all rows of grid2 and paints them white.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < grid2.Rows.Count; a++)
            {
                grid2["tik2", a].Value = false;
                grid2.Rows[a].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Each change to either bound reruns the range selection, so the ticks follow the inputs
        /// as they are typed.
        /// </summary>
        private void integerInput1_ValueChanged(object sender, EventArgs e)
        {
            Radif_Select();
        }

        private void integerInput2_ValueChanged(object sender, EventArgs e)
        {
            Radif_Select();
        }

        /// <summary>
        /// Enter in the first bound moves focus to the second bound.
        /// </summary>
        private void integerInput1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                integerInput2.Focus();
            }
        }
        #endregion

        /// <summary>
        /// The calendar can be used only while the expiry box is ticked; the save checks it for a
        /// date under the same condition.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                calendar1.Enabled = true;
            }
            else
            {
                calendar1.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// grid2's column order gives the indexes used in grid2_KeyDown (1 is radif2, 2 is name2)
        /// and the header checkbox position (0 is tik2). KeyPreview is turned on here so that the
        /// form-level shortcuts work whichever control has focus.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TarhKar));
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.name = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.checkBox1 = new CheckBox();
            this.grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik2 = new DataGridViewCheckBoxColumn();
            this.radif2 = new DataGridViewTextBoxColumn();
            this.name2 = new DataGridViewTextBoxColumn();
            this.tel2 = new DataGridViewTextBoxColumn();
            this.user2 = new DataGridViewTextBoxColumn();
            this.pk2 = new DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.integerInput2 = new DevComponents.Editors.IntegerInput();
            this.label5 = new Label();
            this.integerInput1 = new DevComponents.Editors.IntegerInput();
            this.checkBox2 = new CheckBox();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.grid2)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((ISupportInitialize)(this.integerInput2)).BeginInit();
            ((ISupportInitialize)(this.integerInput1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.name,
            this.pk});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(624, 66);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(292, 510);
            this.grid1.TabIndex = 0;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.KeyUp += new KeyEventHandler(this.grid1_KeyUp);
            this.grid1.MouseClick += new MouseEventHandler(this.grid1_MouseClick);
            // 
            // name
            // 
            dataGridViewCellStyle5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = dataGridViewCellStyle5;
            this.name.HeaderText = "طرح کار";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton3});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(916, 63);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.ForeColor = Color.Black;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(43, 60);
            this.toolStripButton1.Text = "جدید";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Insert";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 63);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(43, 60);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("B Mitra", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.ForeColor = Color.Navy;
            this.textBox1.Location = new Point(277, 122);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(301, 36);
            this.textBox1.TabIndex = 1;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(512, 90);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 29);
            this.label1.TabIndex = 11;
            this.label1.Text = "طرح کار";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImageFixedSize = new Size(30, 30);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(12, 519);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(167, 57);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "(F2)  ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox1.Location = new Point(517, 178);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = RightToLeft.Yes;
            this.checkBox1.Size = new Size(60, 33);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.Text = "فعال";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = Color.White;
            this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grid2.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid2.Columns.AddRange(new DataGridViewColumn[] {
            this.tik2,
            this.radif2,
            this.name2,
            this.tel2,
            this.user2,
            this.pk2});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid2.EnableHeadersVisualStyles = false;
            this.grid2.GridColor = Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid2.Location = new Point(12, 254);
            this.grid2.Name = "grid2";
            this.grid2.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowHeadersWidth = 4;
            this.grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid2.Size = new Size(606, 251);
            this.grid2.TabIndex = 13;
            this.grid2.CellValidated += new DataGridViewCellEventHandler(this.grid2_CellValidated);
            this.grid2.KeyDown += new KeyEventHandler(this.grid2_KeyDown);
            // 
            // tik2
            // 
            this.tik2.HeaderText = "";
            this.tik2.Name = "tik2";
            this.tik2.Resizable = DataGridViewTriState.True;
            this.tik2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.tik2.Width = 20;
            // 
            // radif2
            // 
            this.radif2.HeaderText = "ردیف";
            this.radif2.Name = "radif2";
            this.radif2.ReadOnly = true;
            this.radif2.Width = 50;
            // 
            // name2
            // 
            dataGridViewCellStyle10.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name2.DefaultCellStyle = dataGridViewCellStyle10;
            this.name2.HeaderText = "سرنخ";
            this.name2.Name = "name2";
            this.name2.ReadOnly = true;
            this.name2.Width = 190;
            // 
            // tel2
            // 
            dataGridViewCellStyle11.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.tel2.DefaultCellStyle = dataGridViewCellStyle11;
            this.tel2.HeaderText = "شماره تماس";
            this.tel2.Name = "tel2";
            this.tel2.ReadOnly = true;
            this.tel2.Width = 200;
            // 
            // user2
            // 
            this.user2.HeaderText = "کاربر شروع کننده";
            this.user2.Name = "user2";
            this.user2.Width = 120;
            // 
            // pk2
            // 
            this.pk2.HeaderText = "pk";
            this.pk2.Name = "pk2";
            this.pk2.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.toolStrip2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Location = new Point(12, 218);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(606, 36);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 14;
            this.panelEx1.Text = "panelEx1";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.ImageScalingSize = new Size(32, 32);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator3});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(606, 36);
            this.toolStrip2.TabIndex = 10;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = Color.Black;
            this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(165, 33);
            this.toolStripButton5.Text = "اضافه و حذف سر نخ ها";
            this.toolStripButton5.ToolTipText = "Insert";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 36);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(169, 33);
            this.toolStripButton2.Text = "تعیین کاربر شروع کننده";
            this.toolStripButton2.ToolTipText = "Insert";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 36);
            // 
            // label2
            // 
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(542, 508);
            this.label2.Name = "label2";
            this.label2.Size = new Size(76, 29);
            this.label2.TabIndex = 18;
            this.label2.Text = "تعداد کل";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(423, 508);
            this.label3.Name = "label3";
            this.label3.Size = new Size(101, 29);
            this.label3.TabIndex = 19;
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(509, 547);
            this.label4.Name = "label4";
            this.label4.Size = new Size(109, 29);
            this.label4.TabIndex = 23;
            this.label4.Text = "انتخاب از ردیف";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // integerInput2
            // 
            this.integerInput2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.integerInput2.Location = new Point(265, 545);
            this.integerInput2.Name = "integerInput2";
            this.integerInput2.ShowUpDown = true;
            this.integerInput2.Size = new Size(80, 31);
            this.integerInput2.TabIndex = 33;
            this.integerInput2.ValueChanged += new EventHandler(this.integerInput2_ValueChanged);
            // 
            // label5
            // 
            this.label5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(351, 545);
            this.label5.Name = "label5";
            this.label5.Size = new Size(66, 29);
            this.label5.TabIndex = 34;
            this.label5.Text = "تا ردیف";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // integerInput1
            // 
            this.integerInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.integerInput1.Location = new Point(423, 545);
            this.integerInput1.Name = "integerInput1";
            this.integerInput1.ShowUpDown = true;
            this.integerInput1.Size = new Size(80, 31);
            this.integerInput1.TabIndex = 35;
            this.integerInput1.ValueChanged += new EventHandler(this.integerInput1_ValueChanged);
            this.integerInput1.KeyDown += new KeyEventHandler(this.integerInput1_KeyDown);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.checkBox2.Location = new Point(57, 90);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.RightToLeft = RightToLeft.Yes;
            this.checkBox2.Size = new Size(182, 33);
            this.checkBox2.TabIndex = 39;
            this.checkBox2.Text = "تاریخ انقضاء داشته باشد";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // calendar1
            // 
            this.calendar1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = Color.Transparent;
            this.calendar1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.calendar1.Location = new Point(57, 122);
            this.calendar1.Margin = new Padding(5, 6, 5, 6);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new Size(162, 54);
            this.calendar1.TabIndex = 40;
            // 
            // TarhKar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(916, 588);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.integerInput1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.integerInput2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarhKar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "معرفی طرح کار";
            this.Activated += new EventHandler(this.TarhKar_Activated);
            this.Load += new EventHandler(this.CarType_Load);
            this.Shown += new EventHandler(this.CarType_Shown);
            this.KeyDown += new KeyEventHandler(this.CarType_KeyDown);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.grid2)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((ISupportInitialize)(this.integerInput2)).EndInit();
            ((ISupportInitialize)(this.integerInput1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
