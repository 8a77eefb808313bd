/*
 * Shows CRM follow-up tasks in a grid for a date range, filtered by request, by contact jobs
 * (contactsJob) and by the users linked to the current user, with optional text search over
 * contact fields, customer history or task results. StartGetInfo must run first: it stores the
 * date range, fills the request, priority and job filters, and selecting the first request raises
 * the handler that calls GetInfo. GetInfo builds SQL, refills the grid, and switches columns
 * between active and finished mode. Clicking a row feeds its contact and session to the two
 * history panels and remembers the following task, so that after a double-click action and reload
 * the cursor returns there. Hidden columns and cell Tags carry the task, contact and request keys
 * and the priority colour, which the context-menu handlers read to change priority, open invoices,
 * change a contact code, or copy finish data across a session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1.CRM1.Requests
{
    public partial class CRMRequestsList : UserControl
    {
        /// <summary>
        /// Last search text passed to GetInfo. The dropdown and checklist handlers reuse it, so a
        /// filter change keeps the current search. A reload with "" after a dialog clears it.
        /// </summary>
        string searchText1 = string.Empty;
        /// <summary>
        /// Task key of the row to reselect after a double-click action. Grid1_Select stores the
        /// task below the clicked row, or the clicked row itself when it is the last one.
        /// </summary>
        long oldTaskPK = 0;
        /// <summary>
        /// Set only by StartGetInfo and compared as text against startDateTime in every GetInfo
        /// query. Calling GetInfo before StartGetInfo therefore puts empty strings into those
        /// comparisons.
        /// </summary>
        string startDate;
        string endDate;
        /// <summary>
        /// Sort key read by GetInfo. It comes from the sort dropdown's Tag or from a clicked column
        /// header's Name. Values that match no case fall back to the default priority-first order.
        /// </summary>
        string colClickName = string.Empty;
        /// <summary>
        /// Holds the most recently constructed instance, assigned in the constructor, so other code
        /// can reach the control without holding a reference.
        /// </summary>
        public static CRMRequestsList _instance;
        /// <summary>
        /// Mode of the last GetInfo call. True lists finished tasks (active = 0) and shows the
        /// finish-text column and the menu item for copying finish data. False lists active tasks.
        /// </summary>
        bool etmamShodeh1;
        /// <summary>
        /// Registers this object as _instance before the designer controls are built. No data is
        /// loaded until StartGetInfo runs.
        /// </summary>
        public CRMRequestsList()
        {
            _instance = this;
            InitializeComponent();
        }
        /// <summary>
        /// Returns the hidden taskPK of the current row, or 0 for an empty grid. When rows exist it
        /// expects CurrentCell to be set. It gives the same result as GetTaskPK.
        /// </summary>
        public long GetSelectedTaskPK()
        {
            if (grid1.Rows.Count > 0)
            {
                return Convert.ToInt64(grid1["taskPK", grid1.CurrentCell.RowIndex].Value);
            }
            else return 0;
        }
        /// <summary>
        /// The contact key comes from the Tag of the contactName cell, which GetInfo fills with the
        /// query's contactPK, not from the visible name. It gives the same result as GetContactPK.
        /// </summary>
        public long GetSelectedContactPK()
        {
            if (grid1.Rows.Count > 0)
            {
                return Convert.ToInt64(grid1["contactName", grid1.CurrentCell.RowIndex].Tag);
            }
            else return 0;
        }
        /// <summary>
        /// Called on both mouse click and key release, so arrow-key navigation refreshes the
        /// history panels too.
        /// </summary>
        void Grid1_Select()
        {
            if (grid1.Rows.Count > 0)
            {
                // The last row has no following row, so its own task is remembered. Otherwise the
                // next row's task is stored, and after a double-click reload the cursor lands on
                // the row that followed the one acted upon.
                if (grid1.CurrentCell.RowIndex == grid1.Rows.Count - 1)
                {
                    oldTaskPK = Convert.ToInt64(grid1["taskPK", grid1.CurrentCell.RowIndex].Value);
                }
                else
                {
                    oldTaskPK = Convert.ToInt64(grid1["taskPK", grid1.CurrentCell.RowIndex+1].Value);

                }
                // Request history receives the row's contact key and session number. Customer
                // history receives the same contact key, once as text and once as a number.
                crmRequestHistory1.StartGetInfo(Convert.ToInt64(grid1["contactName", grid1.CurrentCell.RowIndex].Tag), Convert.ToInt64(grid1["session", grid1.CurrentCell.RowIndex].Value));
                customerHistory1.StartGetInfo(grid1["contactName", grid1.CurrentCell.RowIndex].Tag.ToString(), Convert.ToInt64(grid1["contactName", grid1.CurrentCell.RowIndex].Tag));
            }
        }
        /// <summary>
        /// Same lookup as GetSelectedTaskPK. Grid1_DBClick uses it both to re-read the task and to
        /// open the action dialog.
        /// </summary>
        public long GetTaskPK()
        {
            if (grid1.Rows.Count > 0)
            {
                return Convert.ToInt64(grid1["taskPK", grid1.CurrentCell.RowIndex].Value);
            }
            else return 0;
        }
        /// <summary>
        /// Same lookup as GetSelectedContactPK. It reads the Tag GetInfo placed on the contactName
        /// cell.
        /// </summary>
        public long GetContactPK()
        {
            if (grid1.Rows.Count > 0)
            {
                return Convert.ToInt64(grid1["contactName", grid1.CurrentCell.RowIndex].Tag);
            }
            else return 0;
        }
        /// <summary>
        /// Sets the width of the left panel that holds both history controls. The grid's panel is
        /// docked Fill, so it takes the remaining width.
        /// </summary>
        public void SetHistoryPanelWidth(int width)
        {
            panelEx2.Width = width;
        }
        /// <summary>
        /// Fills the request dropdown only once. The designer adds a single "all" item, so a count
        /// of 1 means the list is not yet loaded, and later calls do nothing.
        /// </summary>
        void Rad1_Refresh()
        {
            if (radDropDownList1.Items.Count == 1)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select * from CRMShenavarRequest where fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
                        // Text is the request name and Tag is the request PK as text. GetInfo
                        // turns any Tag other than "all" into a requestPK filter.
                        item.Value = dt.Rows[i]["Name"].ToString();
                        item.Text = dt.Rows[i]["Name"].ToString();
                        item.Tag = dt.Rows[i]["PK"].ToString();
                        System.Drawing.Font f = new Font("b traffic", 12, FontStyle.Bold);
                        item.Font = f;
                        radDropDownList1.Items.Add(item);
                    }
                }
                else
                {
                }

            }
        }
        /// <summary>
        /// Adds the priority submenu to the grid's context menu. This happens only when the current
        /// user has priority access and the current fpCode defines at least one priority. Any
        /// exception is swallowed without a message.
        /// </summary>
        void Prioriry_Refresh()
        {
            try
            {
                Public.Class1 cl = new Public.Class1();
                if (cl.CRMUserHasPriorityAccess(Convert.ToInt64(Public.PublicVars.userPK)))
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
                    dt = action.PublicSelectThread("select * from priority where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by priority", Public.PublicVars.publicConString);
                    if (dt.Rows.Count > 0)
                    {
                        bool add = true;
                        // Stops the submenu from being added twice when StartGetInfo runs again,
                        // by checking for an item whose text contains the submenu label.
                        foreach (ToolStripMenuItem item in contextMenuStrip1.Items)
                        {
                            if (item.Text.Contains("اولویت بندی")) add = false;
                        }
                        if (add)
                        {
                            System.Drawing.Font f = new Font("b traffic", 10, FontStyle.Bold);
                            ToolStripMenuItem itemParent = new ToolStripMenuItem();
                            itemParent.Text = "اولویت بندی";
                            itemParent.Font = f;

                            ToolStripMenuItem itemChild = new ToolStripMenuItem();
                            itemChild.Text = "برداشتن اولویت";
                            itemChild.BackColor = Color.White;
                            itemChild.Font = f;
                            // Sentinel tag stored as a long. Priority_Click recognises it by its
                            // text form "9999999999", and FindNewPosition maps it to priority 0,
                            // which clears the priority.
                            itemChild.Tag = 9999999999;
                            itemChild.Click += Priority_Click;
                            itemParent.DropDownItems.Add(itemChild);

                            // Adds one child per priority row, in ascending priority order. Each
                            // is labelled "number-description", coloured from the stored ARGB
                            // integer, and tagged with the priority number as text.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                itemChild = new ToolStripMenuItem();
                                itemChild.Text = dt.Rows[i]["priority"].ToString() + "-" + dt.Rows[i]["description"].ToString();
                                itemChild.BackColor = Color.FromArgb(Convert.ToInt32(dt.Rows[i]["color"]));
                                itemChild.Font = f;
                                itemChild.Tag = dt.Rows[i]["priority"].ToString();
                                itemChild.Click += Priority_Click;
                                itemParent.DropDownItems.Add(itemChild);
                            }
                            contextMenuStrip1.Items.Add(itemParent);
                        }
                    }
                }
            }
            catch { }
        }

       
        /// <summary>
        /// Looks up the priority by number within the current fpCode and copies its number and
        /// colour into the hidden columns of the given row. When nothing matches, the cells keep
        /// their old values.
        /// </summary>
        void SetPriorityinRow(int rowIndex, long priority)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
            dt = Public.ParamSql.Select("select * from priority where priority  = " + priority.ToString() + " and fpCode = @p0", Public.PublicVars.fpCode);
            if (dt.Rows.Count > 0)
            {
                grid1["priority", rowIndex].Value = dt.Rows[0]["priority"].ToString();
                grid1["priorityColor", rowIndex].Value = dt.Rows[0]["color"].ToString();
            }
        }
        /// <summary>
        /// Shared by every priority submenu item. Each branch writes the database first, then
        /// updates the hidden priority cells. It then removes the row and reinserts it where the
        /// new priority belongs, keeping the grid in priority order without a reload.
        /// </summary>
        void Priority_Click(object sender, EventArgs e)
        {
            try
            {
                string tag = (sender as ToolStripMenuItem).Tag.ToString();
                if (tag == "9999999999")
                {
                    Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
                    // Clearing stores priority 0 and empties the colour cell. The moved row then
                    // gets a white background.
                    action.PublicIUDThread("update CRMTasksShenavar set priority = 0 where pk = " + grid1["taskPK", grid1.CurrentCell.RowIndex].Value?.ToString(), Public.PublicVars.publicConString);
                    grid1["priority", grid1.CurrentCell.RowIndex].Value = 0;
                    grid1["priorityColor", grid1.CurrentCell.RowIndex].Value = null;
                    // The row is removed before FindNewPosition runs, so the returned index counts
                    // only the remaining rows, and the reinsert lands exactly there.
                    int index = grid1.SelectedCells[0].OwningRow.Index;
                    DataGridViewRow row = grid1.Rows[index];
                    grid1.Rows.Remove(row);
                    int rowIndex = FindNewPosition(Convert.ToInt64(tag));
                    grid1.Rows.Insert(rowIndex, row);
                    grid1.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
                    grid1.ClearSelection();
                }
                else
                {
                    Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
                    action.PublicIUDThread("update CRMTasksShenavar set priority = " + tag + " where pk = " + grid1["taskPK", grid1.CurrentCell.RowIndex].Value?.ToString(), Public.PublicVars.publicConString);
                    // SetPriorityinRow must run before the move because it writes at
                    // CurrentCell.RowIndex. After the move, the colour is read back from the row's
                    // new index.
                    SetPriorityinRow(grid1.CurrentCell.RowIndex, Convert.ToInt32(tag));
                    int index = grid1.SelectedCells[0].OwningRow.Index;
                    DataGridViewRow row = grid1.Rows[index];
                    grid1.Rows.Remove(row);
                    int rowIndex = FindNewPosition(Convert.ToInt64(tag));
                    grid1.Rows.Insert(rowIndex, row);
                    grid1.Rows[rowIndex].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(grid1["priorityColor", rowIndex].Value));
                    grid1.ClearSelection();
                }
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Finds where a row with priority menueTag belongs by scanning the hidden priority column.
        /// It first takes the first row that already holds that priority. Failing that, it takes
        /// the first row i whose priority is below menueTag while row i-1's is above it. With
        /// priorities 5,5,3,0,0 and menueTag 4, no row holds 4, and the scan stops at i=2 (3&lt;4
        /// and 5&gt;4), so 2 is returned.
        /// </summary>
        int FindNewPosition(long menueTag)
        {
            if (menueTag == 9999999999) menueTag = 0;
            int index = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToInt64(grid1["priority", i].Value) == menueTag)
                {
                    index = i;
                    break;
                }
            }
            // Index 0 also means "no match yet", so a match in row 0 runs this search too. With
            // 4,4,2 and menueTag 4, no later test passes, and 0 is kept.
            if(index == 0)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        if(Convert.ToInt64(grid1["priority", i].Value) < menueTag && Convert.ToInt64(grid1["priority", i - 1].Value) > menueTag)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                // A priority lower than every row goes to the bottom of a list in descending order
                // (the create-date order lists the priorities ascending).
                if (grid1.Rows.Count > 0 && Convert.ToInt64(grid1["priority", grid1.Rows.Count - 1].Value) > menueTag && Convert.ToInt64(grid1["priority", 0].Value) >= Convert.ToInt64(grid1["priority", grid1.Rows.Count - 1].Value))
                {
                    // With priorities 5,3 and a cleared priority (menueTag 0), no row holds 0 and
                    // no row is below 0. The last row's 3 is above 0 and 5 >= 3, so index becomes
                    // 2 and the row is appended at the end.
                    index = grid1.Rows.Count;
                }
            }
            // When no test matches, for example in an empty grid, 0 is returned and the row goes
            // to the top.
            return index;

        }
        /// <summary>
        /// Entry point for a date range; it must precede GetInfo. The request, priority and job
        /// filters are filled first. Setting index 0 ("all") on the request dropdown then raises
        /// its change handler when the selection changes, and that handler loads the grid.
        /// </summary>
        public void StartGetInfo(string date1,string date2)
        {
            startDate = date1;
            endDate = date2;
            Rad1_Refresh();
            Prioriry_Refresh();
            RadChecked1_Refresh();
            radDropDownList1.SelectedIndex = 0;
            // Splits the left panel evenly: request history above the splitter, customer history
            // below it.
            customerHistory1.HidePanel3();
            splitter1.Top = panelEx2.Height / 2;
            panelEx6.Height = panelEx2.Height / 2;
        }
        /// <summary>
        /// Rebuilds the job checklist from contactsJob on every call, so earlier checks are lost.
        /// The leading "all" item is added only when at least one job exists. Each job item carries
        /// its pk as Tag.
        /// </summary>
        void RadChecked1_Refresh()
        {
            radCheckedDropDownList1.Items.Clear();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from contactsJob order by name");
            if (dt.Rows.Count > 0)
            {
                Telerik.WinControls.UI.RadCheckedListDataItem item1 = new Telerik.WinControls.UI.RadCheckedListDataItem();
                item1.Value = "همه زمینه ها";
                item1.Text = "همه زمینه ها";
                item1.Tag = "all";
                radCheckedDropDownList1.Items.Add(item1);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Telerik.WinControls.UI.RadCheckedListDataItem item = new Telerik.WinControls.UI.RadCheckedListDataItem();
                    item.Value = dt.Rows[i]["name"].ToString();
                    item.Text = dt.Rows[i]["name"].ToString();
                    item.Tag = dt.Rows[i]["pk"].ToString();
                    radCheckedDropDownList1.Items.Add(item);
                }
            }

        }
        /// <summary>
        /// Reloads the grid. An empty searchType means "contacts". With non-empty search text,
        /// "contacts" matches phones, names, description and request name; "history" matches
        /// CustomersHistory.body; "erja" matches the task result; any other type leaves an empty
        /// table and an empty grid. Active mode sorts by colClickName. Finished mode always sorts
        /// by fori and also requires etmampk &gt; 0.
        /// </summary>
        public void GetInfo(string searchText,bool etmamShodeh, string searchType)
        {
            long selectedUserPK = 0;
            try
            {
                if (searchType == "")
                {
                    searchType = "contacts";
                }
                etmamShodeh1 = etmamShodeh;
                // Single quotes are doubled because these values are spliced inside quoted SQL
                // literals. A null value stays null.
                string searchTextSql = searchText?.Replace("'", "''");
                string startDateSql = startDate?.Replace("'", "''");
                string endDateSql = endDate?.Replace("'", "''");
                Public.Class1 cl = new Public.Class1();
                // Keys of the users tied to the current user's public code. They become the OR
                // list that restricts crmTasksShenavar.userPK.
                long[] users = cl.GetUsersPKsByPublicCode(Convert.ToInt64(Public.PublicVars.userPK));

                // Builds the job filter from the checked items. Items with Tags 3 and 7 give " and
                // ( ContactsToJob.jobPK = 3 or ContactsToJob.jobPK = 7)". With nothing checked, it
                // collapses to an empty string.
                string Query = " and (";
                if (radCheckedDropDownList1.SelectedItems.Count == 0)
                {
                }
                else
                {
                    for (int i = 0; i < radCheckedDropDownList1.Items.Count; i++)
                    {
                        if (radCheckedDropDownList1.Items[i].Checked)
                        {
                            if (Query == " and (")
                            {
                                Query = Query + " ContactsToJob.jobPK = " + radCheckedDropDownList1.Items[i].Tag?.ToString();
                            }
                            else
                            {
                                Query = Query + " or ContactsToJob.jobPK = " + radCheckedDropDownList1.Items[i].Tag?.ToString();
                            }
                        }
                    }
                }
                if (Query == " and (")
                {
                    Query = "";
                }
                else
                {
                    Query = Query + ")";
                }
                // Same pattern for users: keys 2 and 5 give "( crmTasksShenavar.userPK = 2 or
                // crmTasksShenavar.userPK = 5)". With no users, the lone "(" is reset to an empty
                // string.
                string userQuery = "(";
                if (users.Length == 0)
                {
                }
                else
                {
                    for (int i = 0; i < users.Length; i++)
                    {
                        if (i == 0)
                        {
                            userQuery = userQuery + " crmTasksShenavar.userPK = " + users[i].ToString();
                        }
                        else
                        {
                            userQuery = userQuery + " or crmTasksShenavar.userPK = " + users[i].ToString();
                        }
                    }
                    userQuery = userQuery + ")";
                }
                if (userQuery == "(")
                {
                    userQuery = string.Empty;
                }
                // The menu item that copies finish data across a session is offered only while
                // finished tasks are listed.
                if (etmamShodeh1)
                {
                    finalEtmamBtn.Visible = true;
                }
                else
                {
                    finalEtmamBtn.Visible = false;
                }
                Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
                string requestPK = string.Empty;
                // Stored so later filter-change reloads repeat the same search.
                searchText1 = searchText;
                // The designer's "all" item adds no request filter. Any other item restricts the
                // results to its request PK Tag.
                if (radDropDownList1.SelectedItem.Tag.ToString() == "all")
                {
                }
                else
                {
                    requestPK = " and crmTasksShenavar.requestPK = " + radDropDownList1.SelectedItem.Tag.ToString();

                }
                // Every case except createdate sorts priority descending first, which keeps rows
                // grouped by priority as FindNewPosition expects. The chosen key comes next, then
                // start time descending and fori ascending.
                string orderByQuery = string.Empty;
                if (colClickName == "priority")
                {
                    orderByQuery = " order by crmTasksShenavar.priority desc,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                if (colClickName == "user")
                {
                    orderByQuery = " order by crmTasksShenavar.priority desc, userFamily asc,userName asc,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                if (colClickName == "type")
                {
                    orderByQuery = " order by crmTasksShenavar.priority desc,type asc,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                if (colClickName == "code")
                {
                    orderByQuery = " order by crmTasksShenavar.priority desc,code asc,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                if (colClickName == "name")
                {
                    orderByQuery = " order by crmTasksShenavar.priority desc,haFamily,haname,honame,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                if (colClickName == "tel")
                {
                    orderByQuery = " order by crmTasksShenavar.priority desc,haHomeTel,haWorkTel,haMobile,HOMainOfficeeTel,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                if (colClickName == "request")
                {
                    orderByQuery = " order by crmTasksShenavar.priority desc,name,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                if (colClickName == "startdate")
                {
                    orderByQuery = " order by crmTasksShenavar.priority desc,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                if (colClickName == "createdate")
                {
                    orderByQuery = " order by crmTasksShenavar.priority,createdatetime,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                if (colClickName == "session")
                {
                    orderByQuery = " order by crmTasksShenavar.priority desc,session,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                }
                // Default used when colClickName is empty or matches no case, such as the header
                // names contactName, sDate or createDate.
                if (orderByQuery == string.Empty)
                    orderByQuery = " order by crmTasksShenavar.priority desc,crmTasksShenavar.startDateTime desc,crmTasksShenavar.fori asc";
                System.Data.DataTable dt = new System.Data.DataTable();
                // Selects active tasks (active = 1) in the date range for the listed users,
                // request and jobs, limited to lead, shenasaee and customer contacts. DISTINCT
                // removes the repeats that the job join produces for contacts with several jobs.
                if (etmamShodeh == false)
                {
                    if (searchText == string.Empty)
                    {
                        dt =
                        action.PublicSelectThread(@"select distinct priority.color,crmTasksShenavar.priority,crmTasksShenavar.createDateTime,crmTasksShenavar.startDateTime,crmTasksShenavar.fori,contacts.type,contacts.code,session,contacts.description,contacts.pk as contactPK,HAHomeTel,HAWorkTel,HAMobile,HOMainOfficeeTel,contacts.haname,contacts.hafamily,contacts.honame,CRMShenavarRequest.name,CRMShenavarRequest.pk as requestPK,crmTasksShenavar.pk as taskPK from crmTasksShenavar inner join contacts on contacts.pk = crmTasksShenavar.contactPK inner join CRMShenavarRequest on CRMShenavarRequest.pk = crmTasksShenavar.requestPK left join priority on crmTasksShenavar.priority = priority.priority and priority.fpCode = crmTasksShenavar.fpCode left join ContactsToJob on ContactsToJob.contactPK = contacts.pk left join ContactsJob on ContactsJob.pk = ContactsToJob.jobPK where "

                                               + cl.CreateFpCodeQuery("crmTasksShenavar", Public.PublicVars.fpCodeText) + " and active = 1 and CRMTasksShenavar.startDateTime <= '" + endDateSql + @"' and CRMTasksShenavar.startDateTime >= '" + startDateSql + @"' and " + userQuery
                                               + requestPK + @" and (contacts.type = 'lead' or contacts.type = 'shenasaee' or contacts.type = 'customer') "
                                               + Query + orderByQuery, Public.PublicVars.publicConString);
                    }
                    else
                    {
                        if (searchType == "contacts")
                        {
                            dt =
                           action.PublicSelectThread(@"select distinct priority.color,crmTasksShenavar.priority,crmTasksShenavar.createDateTime,crmTasksShenavar.startDateTime,crmTasksShenavar.fori,contacts.type,contacts.code,session,contacts.pk as contactPK,HAHomeTel,HAWorkTel,HAMobile,HOMainOfficeeTel,contacts.haname,contacts.hafamily,contacts.description,contacts.honame,CRMShenavarRequest.name,CRMShenavarRequest.pk as requestPK,crmTasksShenavar.pk as taskPK  from crmTasksShenavar inner join contacts on contacts.pk = crmTasksShenavar.contactPK inner join  CRMShenavarRequest on CRMShenavarRequest.pk = crmTasksShenavar.requestPK left join priority on crmTasksShenavar.priority = priority.priority and priority.fpCode = crmTasksShenavar.fpCode  left join ContactsToJob on ContactsToJob.contactPK = contacts.pk left join ContactsJob on ContactsJob.pk = ContactsToJob.jobPK  where "
                                               + cl.CreateFpCodeQuery("crmTasksShenavar", Public.PublicVars.fpCodeText) + @" and active = 1 " + " " + requestPK
                                               + @" and (HAHomeTel like('%" + searchTextSql + @"%') or HAWorkTel like('%" + searchTextSql + @"%') " + " or HAMobile like('%" + searchTextSql + @"%') or HOMainOfficeeTel like('%" + searchTextSql + @"%') " + " or contacts.description like('%" + searchTextSql + @"%') or haname like('%" + searchTextSql + @"%') or hafamily like('%" + searchTextSql + @"%') " + " or honame like('%" + searchTextSql + @"%') or CRMShenavarRequest.name like('%" + searchTextSql + @"%')) " + " and CRMTasksShenavar.startDateTime <= '" + endDateSql + @"' and CRMTasksShenavar.startDateTime >= '" + startDateSql + @"' and (contacts.type = 'lead' or contacts.type = 'shenasaee' or contacts.type = 'customer') and " + userQuery
                                               + Query + orderByQuery, Public.PublicVars.publicConString);
                        }
                        else if (searchType == "history")
                        {
                            // This search also joins CustomersHistory. Without DISTINCT, a contact
                            // with several matching history entries would appear several times.
                            dt =
                             action.PublicSelectThread(@"select distinct priority.color,crmTasksShenavar.priority,crmTasksShenavar.createDateTime,crmTasksShenavar.startDateTime,crmTasksShenavar.fori,contacts.type,contacts.code,session,contacts.pk as contactPK,HAHomeTel,HAWorkTel,HAMobile,HOMainOfficeeTel,contacts.haname,contacts.hafamily,contacts.description,contacts.honame,CRMShenavarRequest.name,CRMShenavarRequest.pk as requestPK,crmTasksShenavar.pk as taskPK  from crmTasksShenavar inner join contacts on contacts.pk = crmTasksShenavar.contactPK inner join  CRMShenavarRequest on CRMShenavarRequest.pk = crmTasksShenavar.requestPK left join CustomersHistory on CustomersHistory.customerPK = contacts.pk left join priority on crmTasksShenavar.priority = priority.priority and priority.fpCode = crmTasksShenavar.fpCode  left join ContactsToJob on ContactsToJob.contactPK = contacts.pk left join ContactsJob on ContactsJob.pk = ContactsToJob.jobPK  where "
                                                 + cl.CreateFpCodeQuery("crmTasksShenavar", Public.PublicVars.fpCodeText) + @" and active = 1 " + " " + requestPK
                                                 + " and CRMTasksShenavar.startDateTime <= '" + endDateSql + @"' and CRMTasksShenavar.startDateTime >= '" + startDateSql + @"' and (contacts.type = 'lead' or contacts.type = 'shenasaee' or contacts.type = 'customer') and " + userQuery
                                                 + Query + " and CustomersHistory.body like('%" + searchTextSql + "%') " + orderByQuery, Public.PublicVars.publicConString);

                        }
                        else if (searchType == "erja")
                        {
                            dt =
                             action.PublicSelectThread(@"select distinct priority.color,crmTasksShenavar.priority,crmTasksShenavar.createDateTime,crmTasksShenavar.startDateTime,crmTasksShenavar.fori,contacts.type,contacts.code,session,contacts.pk as contactPK,HAHomeTel,HAWorkTel,HAMobile,HOMainOfficeeTel,contacts.haname,contacts.hafamily,contacts.description,contacts.honame,CRMShenavarRequest.name,CRMShenavarRequest.pk as requestPK,crmTasksShenavar.pk as taskPK  from crmTasksShenavar inner join contacts on contacts.pk = crmTasksShenavar.contactPK inner join  CRMShenavarRequest on CRMShenavarRequest.pk = crmTasksShenavar.requestPK left join CustomersHistory on CustomersHistory.customerPK = contacts.pk left join priority on crmTasksShenavar.priority = priority.priority and priority.fpCode = crmTasksShenavar.fpCode  left join ContactsToJob on ContactsToJob.contactPK = contacts.pk left join ContactsJob on ContactsJob.pk = ContactsToJob.jobPK  where "
                                                 + cl.CreateFpCodeQuery("crmTasksShenavar", Public.PublicVars.fpCodeText) + @" and active = 1 " + " " + requestPK
                                                 + " and CRMTasksShenavar.startDateTime <= '" + endDateSql + @"' and CRMTasksShenavar.startDateTime >= '" + startDateSql + @"' and (contacts.type = 'lead' or contacts.type = 'shenasaee' or contacts.type = 'customer') and " + userQuery
                                                 + Query + " and crmTasksShenavar.result like('%" + searchTextSql + "%') " + orderByQuery, Public.PublicVars.publicConString);
                        }
                    }
                }
                // The finished-task queries select etmamText but neither taskPK nor
                // createDateTime, so those cells are handled differently in the fill loop below.
                if (etmamShodeh)
                {
                    if (searchText == string.Empty)
                    {
                        dt =
                        action.PublicSelectThread(@"select distinct priority.color,crmTasksShenavar.priority,CRMTasksShenavar.startDateTime,CRMTasksShenavar.etmamText,contacts.type,contacts.code,session,contacts.pk as contactPK,contacts.description,HAHomeTel,HAWorkTel,HAMobile,HOMainOfficeeTel,contacts.haname,contacts.hafamily,contacts.honame,CRMShenavarRequest.name,CRMShenavarRequest.pk as requestPK,crmTasksShenavar.fori from crmTasksShenavar inner join contacts on contacts.pk = crmTasksShenavar.contactPK inner join CRMShenavarRequest on CRMShenavarRequest.pk = crmTasksShenavar.requestPK left join priority on crmTasksShenavar.priority = priority.priority and priority.fpCode = crmTasksShenavar.fpCode  left join ContactsToJob on ContactsToJob.contactPK = contacts.pk left join ContactsJob on ContactsJob.pk = ContactsToJob.jobPK  where "
                                               + cl.CreateFpCodeQuery("crmTasksShenavar", Public.PublicVars.fpCodeText) + @" and active = 0 and CRMTasksShenavar.startDateTime <= '" + endDateSql +
                                               @"' and CRMTasksShenavar.startDateTime >= '" + startDateSql + @"' and " + userQuery + requestPK + Query
                                               + @" and (contacts.type = 'lead' or contacts.type = 'shenasaee' or contacts.type = 'customer') and etmampk > 0 order by crmTasksShenavar.fori asc", Public.PublicVars.publicConString);

                    }
                    else
                    {
                        if (searchType == "contacts")
                        {
                            dt =
                        action.PublicSelectThread(@"select distinct priority.color,crmTasksShenavar.priority,CRMTasksShenavar.startDateTime, CRMTasksShenavar.etmamText,contacts.type,contacts.code,session,contacts.pk as contactPK,HAHomeTel,HAWorkTel,HAMobile,HOMainOfficeeTel,contacts.haname,contacts.hafamily,contacts.honame,contacts.description,CRMShenavarRequest.name,CRMShenavarRequest.pk as requestPK,crmTasksShenavar.fori  from crmTasksShenavar inner join contacts on contacts.pk = crmTasksShenavar.contactPK inner join  CRMShenavarRequest on CRMShenavarRequest.pk = crmTasksShenavar.requestPK left join priority on crmTasksShenavar.priority = priority.priority and priority.fpCode = crmTasksShenavar.fpCode  left join ContactsToJob on ContactsToJob.contactPK = contacts.pk left join ContactsJob on ContactsJob.pk = ContactsToJob.jobPK  where "
                                               + cl.CreateFpCodeQuery("crmTasksShenavar", Public.PublicVars.fpCodeText) + @" and active = 0 " + " " + requestPK
                                               + @" and (HAHomeTel like('%" + searchTextSql + @"%') or HAWorkTel like('%" + searchTextSql + @"%') "
                                               + @" or contacts.description like('%" + searchTextSql + @"%') or HAMobile like('%" + searchTextSql + @"%') or HOMainOfficeeTel like('%" + searchTextSql + @"%') "
                                               + @" or haname like('%" + searchTextSql + @"%') or hafamily like('%" + searchTextSql + @"%') "
                                               + @" or honame like('%" + searchTextSql + @"%') or CRMShenavarRequest.name like('%" + searchTextSql + @"%')) "
                                               + @" and CRMTasksShenavar.startDateTime <= '" + endDateSql + @"' and CRMTasksShenavar.startDateTime >= '" + startDateSql + @"' and (contacts.type = 'lead' or contacts.type = 'shenasaee' or contacts.type = 'customer') and " + userQuery
                                               + Query + " and etmampk > 0 order by crmTasksShenavar.fori asc", Public.PublicVars.publicConString);

                        }
                        else if (searchType == "history")
                        {
                            dt =
                          action.PublicSelectThread(@"select distinct priority.color,crmTasksShenavar.priority,CRMTasksShenavar.startDateTime, CRMTasksShenavar.etmamText,contacts.type,contacts.code,session,contacts.pk as contactPK,HAHomeTel,HAWorkTel,HAMobile,HOMainOfficeeTel,contacts.haname,contacts.hafamily,contacts.honame,contacts.description,CRMShenavarRequest.name,CRMShenavarRequest.pk as requestPK,crmTasksShenavar.fori  from crmTasksShenavar inner join contacts on contacts.pk = crmTasksShenavar.contactPK inner join  CRMShenavarRequest on CRMShenavarRequest.pk = crmTasksShenavar.requestPK left join CustomersHistory on CustomersHistory.customerPK = contacts.pk left join priority on crmTasksShenavar.priority = priority.priority and priority.fpCode = crmTasksShenavar.fpCode  left join ContactsToJob on ContactsToJob.contactPK = contacts.pk left join ContactsJob on ContactsJob.pk = ContactsToJob.jobPK  where "
                                                 + cl.CreateFpCodeQuery("crmTasksShenavar", Public.PublicVars.fpCodeText) + @" and active = 0 " + " " + requestPK
                                                 + " and CRMTasksShenavar.startDateTime <= '" + endDateSql + @"' and CRMTasksShenavar.startDateTime >= '" + startDateSql + @"' and (contacts.type = 'lead' or contacts.type = 'shenasaee' or contacts.type = 'customer') and " + userQuery
                                                 + Query + " and etmampk > 0  and CustomersHistory.body like('%" + searchTextSql + "%') order by crmTasksShenavar.fori asc", Public.PublicVars.publicConString);
                        }
                        else if (searchType == "erja")
                        {
                            dt =
                          action.PublicSelectThread(@"select distinct priority.color,crmTasksShenavar.priority,CRMTasksShenavar.startDateTime, CRMTasksShenavar.etmamText,contacts.type,contacts.code,session,contacts.pk as contactPK,HAHomeTel,HAWorkTel,HAMobile,HOMainOfficeeTel,contacts.haname,contacts.hafamily,contacts.honame,contacts.description,CRMShenavarRequest.name,CRMShenavarRequest.pk as requestPK,crmTasksShenavar.fori  from crmTasksShenavar inner join contacts on contacts.pk = crmTasksShenavar.contactPK inner join  CRMShenavarRequest on CRMShenavarRequest.pk = crmTasksShenavar.requestPK left join CustomersHistory on CustomersHistory.customerPK = contacts.pk left join priority on crmTasksShenavar.priority = priority.priority and priority.fpCode = crmTasksShenavar.fpCode  left join ContactsToJob on ContactsToJob.contactPK = contacts.pk left join ContactsJob on ContactsJob.pk = ContactsToJob.jobPK  where "
                                                 + cl.CreateFpCodeQuery("crmTasksShenavar", Public.PublicVars.fpCodeText) + @" and active = 0 " + " " + requestPK
                                                 + " and CRMTasksShenavar.startDateTime <= '" + endDateSql + @"' and CRMTasksShenavar.startDateTime >= '" + startDateSql + @"' and (contacts.type = 'lead' or contacts.type = 'shenasaee' or contacts.type = 'customer') and " + userQuery
                                                 + Query + " and etmampk > 0  and crmTasksShenavar.result like('%" + searchTextSql + "%') order by crmTasksShenavar.fori asc", Public.PublicVars.publicConString);
                        }
                    }
                }
                // Reached only when the queries succeed. A failure above leaves the previous rows
                // in place.
                grid1.Rows.Clear();
                if (dt.Rows.Count > 0)
                {
                    // Adds all rows in one call, then fills them by index.
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Records the row being filled so the error message can report it.
                        selectedUserPK = i;
                        // The name joins hafamily, haName and hoName with spaces. Trimming removes
                        // the edge spaces when a part is empty.
                        grid1["contactName", i].Value = (dt.Rows[i]["hafamily"]?.ToString() + " " + dt.Rows[i]["haName"]?.ToString() + " " + dt.Rows[i]["hoName"]?.ToString()).Trim();
                        // This contact key is what GetContactPK, Grid1_Select, the code-change
                        // handler and the invoice handlers read.
                        grid1["contactName", i].Tag = dt.Rows[i]["contactPK"];
                        grid1["tel", i].Value = (dt.Rows[i]["HAHomeTel"]?.ToString() + " " + dt.Rows[i]["HAWorkTel"]?.ToString() + " " + dt.Rows[i]["HAMobile"]?.ToString() + " " + dt.Rows[i]["HOMainOfficeeTel"]?.ToString()).Trim();
                        // The visible cell gets a display label, while Tag keeps the raw type that
                        // the invoice handlers test.
                        if (dt.Rows[i]["type"].ToString() == "lead")
                        {
                            grid1["type", i].Value = "سرنخ";
                        }
                        if (dt.Rows[i]["type"].ToString() == "shenasaee")
                        {
                            grid1["type", i].Value = "مخاطب";
                        }
                        if (dt.Rows[i]["type"].ToString() == "customer")
                        {
                            grid1["type", i].Value = "مشتری";
                        }
                        grid1["type", i].Tag = dt.Rows[i]["type"].ToString();
                        grid1["code", i].Value = dt.Rows[i]["code"];
                        grid1["request", i].Value = dt.Rows[i]["name"];
                        grid1["priority", i].Value = dt.Rows[i]["priority"];
                        // Rows with no matching priority row keep the default colour and an empty
                        // priorityColor.
                        if (dt.Rows[i]["color"] != DBNull.Value)
                        {
                            grid1["priorityColor", i].Value = dt.Rows[i]["color"];
                            grid1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(dt.Rows[i]["color"]));
                        }
                        grid1["description", i].Value = dt.Rows[i]["description"];
                        grid1["request", i].Tag = dt.Rows[i]["requestPK"];
                        // Column visibility is set again on every row. Finished mode shows
                        // etmamText and hides both date columns; active mode does the reverse.
                        try
                        {
                            if (etmamShodeh1)
                            {
                                grid1["etmamtext", i].Value = dt.Rows[i]["etmamText"];
                                grid1.Columns["sDate"].Visible = false;
                                grid1.Columns["createDate"].Visible = false;
                                grid1.Columns["etmamText"].Visible = true;
                            }
                            else
                            {
                                grid1["sDate", i].Value = dt.Rows[i]["startDateTime"];
                                grid1.Columns["sDate"].Visible = true;
                                grid1.Columns["createDate"].Visible = true;
                                grid1.Columns["etmamText"].Visible = false;
                                grid1["createDate", i].Value = dt.Rows[i]["createDateTime"];
                            }
                        }
                        catch { }
                        // Finished-mode tables have no taskPK column, so this read throws and is
                        // skipped, leaving the cell empty. Task lookups on such rows then return
                        // 0.
                        try
                        {
                            grid1["taskPK", i].Value = dt.Rows[i]["taskPK"];
                        }
                        catch { }
                        grid1["session", i].Value = dt.Rows[i]["session"];
                        // Both the fiscal bounds and the row's start date are converted from
                        // Shamsi text before comparing. A row starting before fpStartDate or after
                        // fpEndDate turns gray with white text, which overrides the priority
                        // colour. Grid1_DBClick refuses gray rows.
                        if (Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDateHMS(Public.PublicVars.fpStartDate)) > Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDateHMS(dt.Rows[i]["startDateTime"].ToString())) || (Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDateHMS(Public.PublicVars.fpEndDate))) < Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDateHMS(dt.Rows[i]["startDateTime"].ToString())))
                        {
                            grid1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                            grid1.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // The message adds the index of the row being filled, or 0 if the failure happened
                // before the loop.
                System.Windows.Forms.MessageBox.Show(ex.Message + Environment.NewLine + selectedUserPK.ToString());
            }
        }
        /// <summary>
        /// Any click refreshes the history panels for the current row.
        /// </summary>
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        /// <summary>
        /// Key release also refreshes the panels, so moving with arrow keys updates them.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            Grid1_Select();
        }

        /// <summary>
        /// Returns the current row's background: gray for out-of-period rows, the priority colour,
        /// or the default.
        /// </summary>
        public System.Drawing.Color GetRowColor()
        {
            return grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor;
        }

        /// <summary>
        /// Opens the action dialog for the current active task; it does nothing in finished mode.
        /// The task is re-read from the database, and if its active flag is no longer "1" a message
        /// is shown and nothing opens. Gray rows are refused too. After the dialog closes, the grid
        /// reloads with an empty search.
        /// </summary>
        void Grid1_DBClick()
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            try
            {
                if (etmamShodeh1 == false)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
                    dt = action.PublicSelectThread("select * from CRMTasksShenavar where pk = " + GetTaskPK().ToString(), Public.PublicVars.publicConString);
                    if (dt.Rows.Count > 0)
                    {
                        // If the task row is not found, these checks pass and the dialog still
                        // opens.
                        if (dt.Rows[0]["active"].ToString() == "1")
                        {

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("این وظیفه توسط کاربر دیگری ارجاع داده شده و بنابراین نمی توانید عملیاتی روی آن انجام دهید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor == System.Drawing.Color.Gray)
                    {
                        System.Windows.Forms.MessageBox.Show("کاربر گرامی، تاریخ شروع این وظیفه برای این سال مالی نیست و بنابراین نمی توانید عملیاتی روی آن انجام دهید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    CRM.RequestAction r = new CRM.RequestAction(GetTaskPK(), GetContactPK());
                    r.ShowDialog();
                    // This reload sets searchText1 to "", so later filter changes no longer repeat
                    // the earlier search.
                    GetInfo("", etmamShodeh1, "");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After the action and reload, moves the cursor to the row holding oldTaskPK. If that task
        /// is no longer listed, the current cell stays where the reload left it.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_DBClick();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToInt64(grid1["taskPK", i].Value) == oldTaskPK)
                {
                    grid1.CurrentCell = grid1["type", i];
                    break;
                }
            }
        }

        /// <summary>
        /// The code-change dialog opens only when the row's code is not "0". The grid then reloads
        /// in the same mode with an empty search.
        /// </summary>
        private void تغییرکدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1["code", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
            {
                Public.ChangeContactCode f = new Public.ChangeContactCode(Convert.ToInt64(grid1["contactName", grid1.CurrentCell.RowIndex].Tag));
                f.ShowDialog();
                GetInfo("", etmamShodeh1,"");
            }
        }

        /// <summary>
        /// A request filter change reloads with the same search text and mode. This is also how
        /// StartGetInfo triggers the first load.
        /// </summary>
        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            GetInfo(searchText1, etmamShodeh1, "");
        }

        /// <summary>
        /// Lists the documents of six type keys linked to the row's session, within a fixed pair of
        /// date bounds. It passes this control's name and the "crmShenavar" source key.
        /// </summary>
        private void فاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArrayList dataType = new ArrayList();
            dataType.Add("pishfactorforoosh");
            dataType.Add("foroosh");
            dataType.Add("kharid");
            dataType.Add("bforoosh");
            dataType.Add("bkharid");
            dataType.Add("order");
            Public.FactorsListCRMSession f = new Public.FactorsListCRMSession(dataType, "1300/01/01", "1450/01/01", "CRMRequestsList", "crmShenavar", Convert.ToInt64(grid1["session", grid1.CurrentCell.RowIndex].Value));
            f.ShowDialog();

        }

        /// <summary>
        /// A pre-invoice is refused for lead contacts. The contact key is passed through a static
        /// field set after construction and before ShowDialog. Any exception is swallowed without a
        /// message.
        /// </summary>
        private void پیشفاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                if (grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString() == "lead")
                {
                    System.Windows.Forms.MessageBox.Show("این شخص یک سرنخ است ، بنابراین امکان سند زدن برای آن وجود ندارد و ابتدا باید آن را به مخاطب یا مشتری تبدیل کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                CRM.PishFactorForoosh f = new CRM.PishFactorForoosh();
                CRM.PishFactorForoosh.contactPK = Convert.ToInt64(grid1["contactName", grid1.CurrentCell.RowIndex].Tag);
                f.HideSendTo();
                f.ShowDialog();

            }
            catch
            {
            }
        }

        /// <summary>
        /// A sales invoice needs a customer, so lead and shenasaee rows are refused. The static
        /// customer key, the session as exPK and "crmShenavar" as exType are set before the dialog
        /// opens, and the dialog's customer and list controls are disabled.
        /// </summary>
        private void فاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString() == "lead")
                {
                    System.Windows.Forms.MessageBox.Show("این شخص یک سرنخ است ، بنابراین امکان سند زدن برای آن وجود ندارد و ابتدا باید آن را به مشتری تبدیل کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (grid1["type", grid1.CurrentCell.RowIndex].Tag.ToString() == "shenasaee")
                {
                    System.Windows.Forms.MessageBox.Show("این شخص یک مخاطب است ، بنابراین امکان سند زدن برای آن وجود ندارد و ابتدا باید آن را به مشتری تبدیل کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Selletra.MainFormFactor f = new Selletra.MainFormFactor("foroosh", "");
                Selletra.MainFormFactor.customerPK = Convert.ToInt64(grid1["contactName", grid1.CurrentCell.RowIndex].Tag);
                Selletra.MainFormFactor.exPK = Convert.ToInt64(grid1["session", grid1.CurrentCell.RowIndex].Value);
                Selletra.MainFormFactor.exType = "crmShenavar";
                f.DisableCustomer();
                f.DisableFactorsList();
                f.ShowDialog();

            }
            catch
            {
            }
        }

        private void فاکتوربرگشتازفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads in finished mode with the remembered search text.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            GetInfo(searchText1, true, "");
        }

        /// <summary>
        /// For each ticked row, looks for a task in the same session and fpCode that already has a
        /// finish (etmamPK &gt; 0). It copies that task's etmamPK and etmamText onto every task of
        /// the session. Sessions with no such task are left unchanged. The grid is not reloaded,
        /// and the success message appears even when nothing was updated.
        /// </summary>
        private void اتمامکاملToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if(Public.Class1.GridHasTik(grid1, "tik") == false)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا گزینه های مورد نظر را تیک بزنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Moving the current cell ends any pending edit, so a checkbox just clicked is
                // committed before the loop reads the tik values.
                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex];
                System.Data.DataTable dt = new System.Data.DataTable();
                Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                    {
                        dt = action.PublicSelectThread("select * from CRMTasksShenavar where session = " + grid1["session", i].Value?.ToString() + " and etmamPK > 0 and fpCode =" + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                        if (dt.Rows.Count > 0)
                        {
                            // The copied text has its single quotes doubled to stay inside the SQL
                            // literal. The update is limited to the fpCode read from the found
                            // row.
                            action.PublicIUDThread("update CRMTasksShenavar set etmamPK = " + dt.Rows[0]["etmamPK"]?.ToString() + ", etmamText = '" + dt.Rows[0]["etmamText"]?.ToString().Replace("'", "''") + "' where session  = " + dt.Rows[0]["session"]?.ToString() + " and fpCode = " + dt.Rows[0]["fpCode"]?.ToString(), Public.PublicVars.publicConString);

                        }
                    }
                }
                Public.Class1.SuccessMessage();
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Space toggles the tick of the current row, then moves to column 1 of the next row, so
        /// repeated presses tick successive rows. On the last row it moves to column 2 of the same
        /// row instead.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == false)
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                        }
                        else
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                        }
                        try
                        {
                            // Errors while moving the cursor are swallowed, so the toggle that
                            // just happened is kept.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            {
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Takes the sort key from the selected item's Tag and reloads the active list (mode
        /// false), whichever mode was showing.
        /// </summary>
        private void radDropDownList3_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            colClickName = radDropDownList3.SelectedItem.Tag.ToString();
            GetInfo(searchText1, false, "");
        }

        /// <summary>
        /// Only records the clicked column's Name; the sort takes effect at the next GetInfo. Of
        /// the column names, only type, code, tel, request and session match an order case. Others
        /// use the default order.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            colClickName = grid1.Columns[e.ColumnIndex].Name;
        }

        /// <summary>
        /// Any tick change reloads with the same search and mode, so every check or uncheck in the
        /// list runs a query.
        /// </summary>
        private void radCheckedDropDownList1_ItemCheckedChanged(object sender, Telerik.WinControls.UI.RadCheckedListDataItemEventArgs e)
        {
            GetInfo(searchText1, etmamShodeh1, "");
        }
    }
}
