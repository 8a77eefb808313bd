/*
 * A CRM workspace form that loads a user's lead, appointment, request, pre-invoice and contact
 * views, and keeps a filterable contact grid. On load it checks the user's access, sets a default
 * date range on two calendars and restores a saved window size. When the form is first shown it
 * reveals the supervisor tabs for manager users, then passes the calendar range to each embedded
 * control before that control loads its data. The contact grid is rebuilt by Grid1_Refresh from
 * the type filter items and the search text. Double-clicking a row opens the matching editor
 * dialog and then rebuilds the grid.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsControlLibrary1;

#endregion

namespace CRM
{
    /// <summary>
    /// Description of MizKar.
    /// </summary>
    public partial class MizKar : System.Windows.Forms.Form
    {
        #region Windows Forms Designer generated code

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Card control loaded with the current user's PK and the current date and time, both in
        /// MizKar_Shown and in RefreshcrmTarhKar.
        /// </summary>
        private WindowsFormsControlLibrary1.CRM1.Lead.LeadCard2 leadCard21;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Static handle to the form, assigned in the constructor. It points at the most recently
        /// constructed MizKar.
        /// </summary>
        public static MizKar _instance;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private WindowsFormsControlLibrary1.CRM1.Lead.LeadList leadList1;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private WindowsFormsControlLibrary1.CarTable carTable1;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private WindowsFormsControlLibrary1.CRM1.Appointment.AppointmentMain1 appointmentMain11;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripTextBox CustomerSearchBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton3;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton2;
        /// <summary>
        /// The three type filter items below are toggled by their click handlers and read by
        /// Grid1_Refresh. Each checked item adds one OR branch to the SQL type filter.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem leadBtn;
        private System.Windows.Forms.ToolStripMenuItem shenasaeeBtn;
        private System.Windows.Forms.ToolStripMenuItem customerBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        /// <summary>
        /// Shows the total number of rows loaded by Grid1_Refresh. It is written only when the
        /// query returns at least one row.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        //----2015-09-14
        #region Grid1
        bool doChangeColWidth = false;
        #endregion
        //----2015-09-14
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        /// <summary>
        /// Per-type counters written at the end of Grid1_Refresh: toolStripButton9 holds leads,
        /// toolStripButton11 shenasaee rows and toolStripButton13 customers.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripLabel toolStripButton5;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        /// <summary>
        /// Chooses the grid query in Grid1_Refresh. "contacts" searches the contact columns, and
        /// "history" joins CustomersHistory and matches its body. Any other value leaves the result
        /// table empty.
        /// </summary>
        private string searchType = "contacts";
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Its trimmed text is the search argument passed to crmRequestsList1 and crmRequestsList2
        /// when they load.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox searchBoxShenavarTxt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestsList crmRequestsList1;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem تغییرکدToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem ارسالبهToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private WindowsFormsControlLibrary1.CRM1.Lead.LeadManagement1 leadManagement11;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem shenavarListTabItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem shenavarManagementListTabItem;
        private WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestManagement1 crmRequestManagement11;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private WindowsFormsControlLibrary1.CustomerHistory customerHistory1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem deleteContactBtn;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        /// <summary>
        /// calendar1 holds the start of the date range and calendar2 the end. Each Tag carries the
        /// time-of-day string that is appended to the date when the range is built.
        /// </summary>
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem shenavarCardTabItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestsList crmRequestsList2;
        private DevComponents.DotNetBar.TabItem shenavarEtmamShodehTabItem;
        private WindowsFormsControlLibrary1.CRM1.Requests.Card.ReqCard2 reqCard21;
        private System.Windows.Forms.ToolStripMenuItem CRMRequestAsnadBtn;
        private System.Windows.Forms.ToolStripMenuItem soorathesabBtn;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        private WindowsFormsControlLibrary1.KF.PishFactorForooshList pishFactorForooshList1;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private WindowsFormsControlLibrary1.KF.PishFactorQuick pishFactorQuick1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem tabItem3;
        /// <summary>
        /// Grid columns are addressed by name in Grid1_Refresh, Grid1_SingleSelect and
        /// Grid1_Select, so renaming one breaks those lookups at runtime.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik1;
        /// <summary>
        /// The Value shows a display label and the Tag keeps the raw type string ("lead",
        /// "shenasaee" or "customer"). Grid1_Select dispatches on that Tag.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn type1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code1;
        private System.Windows.Forms.DataGridViewTextBoxColumn name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobile1;
        private System.Windows.Forms.DataGridViewTextBoxColumn melliCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn eqtesadiCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn shenaseMelli1;
        private System.Windows.Forms.DataGridViewTextBoxColumn address1;
        /// <summary>
        /// Filled only by Grid1_SingleSelect with a "|"-terminated list of related plan and request
        /// names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn used1;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        /// <summary>
        /// Holds the contact pk. Grid1_SingleSelect and Grid1_Select read it to query related data
        /// and to open the editor.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn pk1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem دراشخاصToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem درمحتویToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripLabel1;
        private System.Windows.Forms.ToolStripMenuItem دراشخاصToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem درتاریخچهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem درارجاعاتToolStripMenuItem;


        #endregion

        #region Constructor
        /// <summary>
        /// The Constructor.
        /// </summary>
        public MizKar()
        {
            // The static handle is set before InitializeComponent, so it is already assigned while
            // the designer code runs.
            _instance = this;
            InitializeComponent();
        }
        public void PutDateTime1(string date, string time)
        {
            // Sets the start bound. The date goes into the calendar and the time into its Tag;
            // both are combined later as "date time".
            calendar1.SetDate(date);
            calendar1.Tag = time;
        }
        public void PutDateTime2(string date, string time)
        {
            // Same as PutDateTime1, but for the end bound held by calendar2.
            calendar2.SetDate(date);
            calendar2.Tag = time;
        }
        public void PishFactorList_Refresh()
        {
            // Reloads the pre-invoice list, which was first filled by StartGetInfo in
            // MizKar_Shown.
            pishFactorForooshList1.GetInfo();
        }
        //End
        #endregion

        #region Public Fkes
        private void MizKar_Load(object sender, EventArgs e)
        {
            // Appends the fp name and user name from the shared PublicVars to the designer title,
            // separated by dashes.
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            calendar1.HideCaptions();
            calendar2.HideCaptions();
            // Without the "crmuserscartable" permission the user gets a message and Close is
            // requested.
            if (Public.Class1.HasAccess("crmuserscartable") == false)
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            // These are the default range bounds. The start is a fixed early date at 00:00:00, and
            // the end is today's date from Public.Class1 at 23:59:59, so the range includes all of
            // today.
            calendar1.SetDate("1300/01/01");
            calendar1.Tag = "00:00:00";
            calendar2.SetDate(Public.Class1.GetCurrentDate());
            calendar2.Tag = "23:59:59";
            //--
            doChangeColWidth = true;
            if (doChangeColWidth)
            {
                DataTable dtfc = new DataTable();
                // The saved size is keyed by user PK, fp code and the source tag 'crmmizkar'. Only
                // the first matching row is used.
                dtfc = Public.DBManagement.MainAction.PublicSelect("select * from formSize where userPK = " + Public.PublicVars.userPK + " and fpCode = " + Public.PublicVars.fpCode.ToString() + " and source = 'crmmizkar'");
                if (dtfc.Rows.Count > 0)
                {
                    // Convert.ToInt16 throws OverflowException for stored values above 32767. The
                    // form is re-centred after resizing, because the new size moves its centre.
                    this.Width = Convert.ToInt16(dtfc.Rows[0]["WIDTH"]);
                    this.Height = Convert.ToInt16(dtfc.Rows[0]["height"]);
                    CenterToScreen();
                }
            }
        }
        public void RefreshcrmRequestsList1()
        {
            // The false flag loads the user's own request list. MizKar_Shown passes true for
            // crmRequestsList2.
            crmRequestsList1.GetInfo(searchBoxShenavarTxt.Text.Trim(), false, "");
        }
        public void RefreshcrmTarhKar()
        {
            // The lead card always uses the current moment, while the lead list below uses the
            // calendar range. This relies on both calendar Tags being set, which MizKar_Load does.
            leadCard21.GetInfoLoad(Convert.ToInt64(Public.PublicVars.userPK), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime());
            leadList1.GetInfoLoad(Convert.ToInt64(Public.PublicVars.userPK), calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
        }
        #endregion

        #region Private Foks
        private void MizKar_Shown(object sender, EventArgs e)
        {
            // Collects every user PK that counts as a supervisor: all rows of CRMManagers for this
            // fp code, plus sarparastPK from the first SettingCRM row. Duplicates are harmless
            // because the scan stops at the first match.
            List<long> _users = new List<long>();
            DataTable dt1 = new System.Data.DataTable();
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
            dt1 = ma.PublicSelectThread("select * from CRMManagers where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    _users.Add(Convert.ToInt64(dt1.Rows[i]["userPK"]));
                }
            }
            dt1 = ma.PublicSelectThread("select * from SettingCRM where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
            if (dt1.Rows.Count > 0)
            {
                _users.Add(Convert.ToInt64(dt1.Rows[0]["sarparastPK"]));
            }

            for (int i = 0; i < _users.Count; i++)
            {
                // For example, if CRMManagers yields 5 and 9, sarparastPK is 12 and the current
                // user is 9, the loop stops at index 1 and both supervisor tabs become visible.
                // Otherwise they stay as the designer set them.
                if (_users[i] == Convert.ToInt64(Public.PublicVars.userPK))
                {
                    tabControl2.Tabs["tabItem1"].Visible = true;
                    tabControl1.Tabs["shenavarManagementListTabItem"].Visible = true;
                    break;
                }
            }
            string date1, date2;
            // An empty calendar date falls back to a fixed wide bound. Otherwise the date and its
            // Tag time form "date time", for example a date D with Tag "00:00:00" gives "D
            // 00:00:00".
            if (calendar1.GetDate() == string.Empty)
            {
                date1 = "1300/01/01 00:00:00";
            }
            else
            {
                date1 = calendar1.GetDate() + " " + calendar1.Tag.ToString();
            }
            if (calendar2.GetDate() == string.Empty)
            {
                date2 = "1450/01/01 23:59:59";
            }
            else
            {
                date2 = calendar2.GetDate() + " " + calendar2.Tag.ToString();
            }

            //مخاطب و مشتری و سرنخ
            leadBtn.Checked = false;
            shenasaeeBtn.Checked = false;
            customerBtn.Checked = false;

            //کارتابل کاربران
            label2.Text = Public.PublicVars.userName;
            leadCard21.GetInfoLoad(Convert.ToInt64(Public.PublicVars.userPK), Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime());
            // The user's lead list and the request lists below all receive the same date1/date2
            // range built above.
            leadList1.GetInfoLoad(Convert.ToInt64(Public.PublicVars.userPK), date1, date2);
            // The two calendar source names are set before GetInfoLoad, which is called after
            // them.
            appointmentMain11.SetCalendarSource1("UsersCartableAppointmentDate1");
            appointmentMain11.SetCalendarSource2("UsersCartableAppointmentDate2");
            appointmentMain11.GetInfoLoad();
            //شناوران
            crmRequestsList1.StartGetInfo(date1, date2);
            crmRequestsList1.GetInfo(searchBoxShenavarTxt.Text.Trim(), false, "");

            ///همه شناوران
            crmRequestsList2.StartGetInfo(date1, date2);
            crmRequestsList2.GetInfo(searchBoxShenavarTxt.Text.Trim(), true, "");
            //کارتابل سرپرست
            leadManagement11.StartGetInfo(date1, date2);
            leadManagement11.GetInfo();
            // Only StartGetInfo is called here; no GetInfo call follows it in this method.
            crmRequestManagement11.StartGetInfo(date1, date2);
            //مخازن
            carTable1.GetInfoLoad();
            // Fills the contact grid with the current search text. Since every type filter was
            // just cleared, this uses the default contact query.
            Grid1_Refresh(this.CustomerSearchBox.Text.Trim());
            //کارتابل شناوران
            /// درخواست کارت خوان هر کاربر
            reqCard21.GetInfoLoad(Convert.ToInt64(Public.PublicVars.userPK), date1, date2);
             

            pishFactorQuick1.StartGetInfo();
            pishFactorForooshList1.StartGetInfo();
        }
        /// <summary>
        /// Rebuilds the contact grid from scratch. It builds a type filter from the checked menu
        /// items and a text filter from criteria, runs one query chosen by searchType, and then
        /// copies each row into the grid while counting each type. Errors are caught and shown in a
        /// message box.
        /// </summary>
        private void Grid1_Refresh(string criteria)
        {
            try
            {
                DataTable dt1 = new System.Data.DataTable();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                // Single quotes are doubled, so a quote typed in the search box stays inside the
                // SQL string literal instead of ending it.
                string safeCriteria = criteria == null ? null : criteria.Replace("'", "''");

                // The type filter starts as the marker " and (". Each checked item appends its
                // clause, with "or" when a clause is already present. If nothing was appended the
                // filter becomes empty; otherwise it is closed with ")". For example, with lead
                // and customer checked and fpCode 7 it becomes " and ( (type = 'lead' and fpCode =
                // 0) or (type = 'customer' and fpCode  = 7))".
                string query = " and (";
                if (leadBtn.Checked)
                {
                    if (query == " and (")
                    {
                        // Lead rows are matched with fpCode 0, not the current fp code.
                        query = query + " (type = 'lead' and fpCode = 0)";
                    }
                    else
                    {
                        query = query + " or (type = 'lead' and fpCode = 0)";
                    }
                }
                if (shenasaeeBtn.Checked)
                {
                    if (query == " and (")
                    {
                        // Only shenasaee rows with relatedCRMContact = 0, meaning not linked to
                        // another contact, are included.
                        query = query + " (type = 'shenasaee' and relatedCRMContact = 0 and fpCode  = " + Public.PublicVars.fpCode.ToString() + ") ";
                    }
                    else
                    {
                        query = query + " or (type = 'shenasaee' and relatedCRMContact = 0 and fpCode  = " + Public.PublicVars.fpCode.ToString() + ")";
                    }
                }
                if (customerBtn.Checked)
                {
                    if (query == " and (")
                    {
                        query = query + " (type = 'customer' and fpCode  = " + Public.PublicVars.fpCode.ToString() + ")";
                    }
                    else
                    {
                        query = query + " or (type = 'customer' and fpCode  = " + Public.PublicVars.fpCode.ToString() + ")";
                    }
                }
                if (query == " and (")
                {
                    query = "";
                }
                else
                {
                    query = query + ")";
                }
                string query2 = string.Empty;
                // An empty criteria adds no text filter. Callers pass trimmed text, so
                // whitespace-only input counts as empty.
                if (criteria == string.Empty)
                {
                    query2 = string.Empty;
                }
                else
                {
                    // Both branches match the text with LIKE '%text%' across the name, phone, ID
                    // and address columns. A numeric criteria also adds an exact match on code.
                    // The closing ")" is appended after either branch.
                    if (Public.Class1.IsNumber(criteria))
                    {
                        query2 = " and (haname like('%" + safeCriteria + "%') or hafamily like('%" + safeCriteria + "%') or honame like('%" + safeCriteria + "%') or haMobile like('%" + safeCriteria + "%') or haHomeTel like('%" + safeCriteria + "%') or haWorkTel like('%" + safeCriteria + "%') or HOMainOfficeeTel like('%" + safeCriteria + "%') or shenasehMelli like('%" + safeCriteria + "%') or HANationalCode like('%" + safeCriteria + "%') or HOEqtesadiCode like('%" + safeCriteria + "%') or description like ('%" + safeCriteria + "%') or HAHomeAddress like('%" + safeCriteria + "%') or HAWorkAddress like('%" + safeCriteria + "%') or HOMainOfficeAddress like('%" + safeCriteria + "%') or code = " + safeCriteria;
                    }
                    else
                    {
                        query2 = " and (haname like('%" + safeCriteria + "%') or hafamily like('%" + safeCriteria + "%') or honame like('%" + safeCriteria + "%') or haMobile like('%" + safeCriteria + "%') or haHomeTel like('%" + safeCriteria + "%') or haWorkTel like('%" + safeCriteria + "%') or HOMainOfficeeTel like('%" + safeCriteria + "%') or shenasehMelli like('%" + safeCriteria + "%') or HANationalCode like('%" + safeCriteria + "%') or HOEqtesadiCode like('%" + safeCriteria + "%') or description like ('%" + safeCriteria + "%') or HAHomeAddress like('%" + safeCriteria + "%') or HAWorkAddress like('%" + safeCriteria + "%') or HOMainOfficeAddress like('%" + safeCriteria + "%')";
                    }
                    query2 = query2 + ")";
                }
                int t1 = 0;
                int t2 = 0;
                int t3 = 0;

                progressBar1.Visible = true;
                grid1.Rows.Clear();
                // With no type filter the default set is used: customers and unlinked shenasaee
                // rows for the current fp code with pk <> 0, plus leads whose code is 0.
                if (query == string.Empty)
                {
                    if (searchType == "contacts")
                    {
                        dt1 = ma.PublicSelectThread("select * from contacts where (((type = 'customer' or (type = 'shenasaee' and relatedCRMContact = 0)) and pk <> 0 and fpCode = " + Public.PublicVars.fpCode.ToString() + ") or (type = 'lead' and code = 0))  " + query2 + "  order by haFamily,haName,HoName", Public.PublicVars.publicConString);
                    }
                    else if (searchType == "history")
                    {
                        // The history search joins CustomersHistory and matches only its body
                        // text; query2 is not applied. A contact appears once for each matching
                        // history row.
                        dt1 = ma.PublicSelectThread("select * from contacts left join CustomersHistory on CustomersHistory.customerPK = contacts.pk where (((type = 'customer' or (type = 'shenasaee' and relatedCRMContact = 0)) and contacts.pk <> 0 and contacts.fpCode = " + Public.PublicVars.fpCode.ToString() + ") or (type = 'lead' and code = 0))  and CustomersHistory.body like('%" + safeCriteria + "%') order by haFamily,haName,HoName", Public.PublicVars.publicConString);
                    }
                }
                else
                {
                    if (searchType == "contacts")
                    {
                        // With a type filter, the pk <> 0 condition is followed by the type clause
                        // and then the text clause.
                        dt1 = ma.PublicSelectThread("select * from contacts where pk <> 0" + query + query2 + " order by haFamily,haName,HoName", Public.PublicVars.publicConString);
                    }
                    else if (searchType == "history")
                    {
                        dt1 = ma.PublicSelectThread("select * from contacts left join CustomersHistory on CustomersHistory.customerPK = contacts.pk where contacts.pk <> 0" + query + " and CustomersHistory.body like('%" + safeCriteria + "%') order by haFamily,haName,HoName", Public.PublicVars.publicConString);
                    }
                }
                if (dt1.Rows.Count > 0)
                {
                    toolStripButton6.Text = dt1.Rows.Count.ToString();
                    progressBar1.Maximum = dt1.Rows.Count;
                    // All rows are added in a single call and then filled by index, so grid row j
                    // matches table row j.
                    grid1.Rows.Add(dt1.Rows.Count);
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        // Maximum is the row count and the value runs from 0 to count-1. The bar
                        // is hidden again after the loop.
                        progressBar1.Value = j;
                        // Each known type increments its counter and gets a display label in the
                        // cell Value. The raw type goes into the cell Tag below.
                        if (dt1.Rows[j]["type"].ToString() == "lead")
                        {
                            t1 += 1;
                            grid1["type1", j].Value = "سرنخ";
                        }
                        if (dt1.Rows[j]["type"].ToString() == "shenasaee")
                        {
                            t2 += 1;
                            grid1["type1", j].Value = "مخاطب";
                        }
                        if (dt1.Rows[j]["type"].ToString() == "customer")
                        {
                            t3 += 1;
                            grid1["type1", j].Value = "مشتری";
                        }
                        grid1["type1", j].Tag = dt1.Rows[j]["type"].ToString();
                        grid1["pk1", j].Value = dt1.Rows[j]["pk"];
                        grid1["mobile1", j].Value = dt1.Rows[j]["hamobile"];
                        grid1["code1", j].Value = Convert.ToInt64(dt1.Rows[j]["code"]);
                        // The three parts are joined with spaces and trimmed, so missing leading
                        // or trailing parts leave no outer spaces. For example, family "A" with
                        // empty name and hoName gives "A". Interior double spaces stay.
                        grid1["name1", j].Value = (dt1.Rows[j]["haFamily"].ToString() + " " + dt1.Rows[j]["haName"].ToString() + " " + dt1.Rows[j]["hoName"].ToString()).Trim();
                        grid1["tel1", j].Value = (dt1.Rows[j]["haHomeTel"].ToString() + " " + dt1.Rows[j]["haWorkTel"].ToString() + " " + dt1.Rows[j]["HOMainOfficeeTel"].ToString()).Trim();
                        grid1["shenaseMelli1", j].Value = dt1.Rows[j]["shenasehMelli"];
                        grid1["melliCode1", j].Value = dt1.Rows[j]["HANationalCode"];
                        grid1["eqtesadiCode1", j].Value = dt1.Rows[j]["HOEqtesadiCode"];
                        grid1["description", j].Value = dt1.Rows[j]["description"];
                        grid1["address1", j].Value = (dt1.Rows[j]["HAHomeAddress"].ToString() + " " + dt1.Rows[j]["HAWorkAddress"].ToString() + " " + dt1.Rows[j]["HOMainOfficeAddress"].ToString()).Trim();
                    }
                }
                progressBar1.Visible = false;
                // The counters are written even when nothing was found, in which case each shows
                // 0.
                toolStripButton9.Text = t1.ToString();
                toolStripButton11.Text = t2.ToString();
                toolStripButton13.Text = t3.ToString();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        //پر کردن مشخصات تکمیلی
        private void Grid1_SingleSelect()
        {
            customerHistory1.StartGetInfo(Convert.ToString(grid1["pk1", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value));
            //جست طرحکارها
            List<string> _list = new List<string>();
            System.Data.DataTable _dt = new System.Data.DataTable();
            // The names come from three queries: plans linked directly through CRMTarhKarContacts,
            // plans reached through CRMTasks, and shenavar requests reached through
            // CRMTasksShenavar. Each name is aliased as tarhkarName.
            _dt = Public.DBManagement.MainAction.PublicSelect("select CRMTarhKar.name as tarhkarName,* from CRMTarhKarContacts inner join CRMTarhKar on CRMTarhKarContacts.tarhkarPK = CRMTarhKar.pk where CRMTarhKarContacts.contactPK = "+ grid1["pk1", grid1.CurrentCell.RowIndex].Value);
            if (_dt.Rows.Count > 0)
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    _list.Add(_dt.Rows[i]["tarhkarName"].ToString());
                }
            }
            _dt = Public.DBManagement.MainAction.PublicSelect("select CRMTarhKar.name as tarhkarName,* from CRMTasks inner join CRMTarhKar on CRMTarhKar.pk = CRMTasks.tarhKarPK where CRMTasks.contactPK = " + grid1["pk1", grid1.CurrentCell.RowIndex].Value);
            if (_dt.Rows.Count > 0)
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    _list.Add(_dt.Rows[i]["tarhkarName"].ToString());
                }
            }
            _dt = Public.DBManagement.MainAction.PublicSelect("select CRMShenavarRequest.name as tarhkarName,* from CRMTasksShenavar inner join CRMShenavarRequest on CRMShenavarRequest.pk = CRMTasksShenavar.requestPK where CRMTasksShenavar.contactPK = " + grid1["pk1", grid1.CurrentCell.RowIndex].Value);
            if (_dt.Rows.Count > 0)
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    _list.Add(_dt.Rows[i]["tarhkarName"].ToString());
                }
            }
            // Duplicate names are removed, and each remaining name is followed by "|". For
            // example, ["X", "Y", "X"] becomes "X|Y|". With no matches the cell is set to an empty
            // string.
            var _distinist = _list.Distinct();
            string _txt = string.Empty;
            if (_distinist.Count() > 0)
            {
                foreach (var p in _distinist)
                {
                    _txt = _txt + p + "|";
                }
            }
            grid1["used1", grid1.CurrentCell.RowIndex].Value = _txt;
        }
        /// <summary>
        /// Opens the editor that matches the current row's raw type from its Tag. The contact PK is
        /// passed through a static member that is assigned after construction and before
        /// ShowDialog. After the modal dialog closes, the grid is rebuilt with the current search
        /// text so that edits show up.
        /// </summary>
        private void Grid1_Select()
        {
            // Nothing is opened when there is no current cell, for example in an empty grid.
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (grid1["type1", grid1.CurrentCell.RowIndex].Tag.ToString() == "lead")
            {
                CRM.Lead.LeadDefine ld = new CRM.Lead.LeadDefine();
                CRM.Lead.LeadDefine.leadPK = Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value);
                ld.ShowDialog();
                Grid1_Refresh(CustomerSearchBox.Text.Trim());
            }
            else if (grid1["type1", grid1.CurrentCell.RowIndex].Tag.ToString() == "customer")
            {
                //العمل پرونده
                Dossiers.Contacts.ContactsSimple1 cntssc1 = new Dossiers.Contacts.ContactsSimple1("customer");
                Dossiers.Contacts.ContactsSimple1.contactPK = Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value);
                cntssc1.ShowDialog();
                Grid1_Refresh(CustomerSearchBox.Text.Trim());
            }
            else if (grid1["type1", grid1.CurrentCell.RowIndex].Tag.ToString() == "shenasaee")
            {
                //العمل پرونده
                Dossiers.Contacts.ContactsSimple1 cntssc1 = new Dossiers.Contacts.ContactsSimple1("shenasaee");
                Dossiers.Contacts.ContactsSimple1.shenasaeePK = Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value);
                cntssc1.ShowDialog();
                Grid1_Refresh(CustomerSearchBox.Text.Trim());
            }
        }
        private void CustomerSearchBox_Enter(object sender, EventArgs e)
        {
            // Highlights the search box while it has focus; Leave restores white.
            CustomerSearchBox.BackColor = Color.Yellow;
        }
        private void CustomerSearchBox_Leave(object sender, EventArgs e)
        {
            CustomerSearchBox.BackColor = Color.White;
        }
        /// <summary>
        /// Each filter item toggles its own Checked state and then rebuilds the grid. The checked
        /// items are combined with OR in Grid1_Refresh.
        /// </summary>
        private void leadBtn_Click(object sender, EventArgs e)
        {
            if (leadBtn.Checked)
            {
                leadBtn.Checked = false;
            }
            else
            {
                leadBtn.Checked = true;
            }
            Grid1_Refresh(CustomerSearchBox.Text.Trim());
        }
        private void shenasaeeBtn_Click(object sender, EventArgs e)
        {
            if (shenasaeeBtn.Checked)
            {
                shenasaeeBtn.Checked = false;
            }
            else
            {
                shenasaeeBtn.Checked = true;
            }
            Grid1_Refresh(CustomerSearchBox.Text.Trim());
        }
        private void customerBtn_Click(object sender, EventArgs e)
        {
            if (customerBtn.Checked)
            {
                customerBtn.Checked = false;
            }
            else
            {
                customerBtn.Checked = true;
            }
            Grid1_Refresh(CustomerSearchBox.Text.Trim());
        }
        private void CustomerSearchBox_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every text change runs a full query and grid rebuild.
        /// </summary>
        private void CustomerSearchBox_TextChanged(object sender, EventArgs e)
        {
            Grid1_Refresh(CustomerSearchBox.Text.Trim());
        }

        #endregion

        #region Grid1
        /// <summary>
        /// A double-click anywhere on the grid opens the editor for the current row, or does
        /// nothing when there is no current cell.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }
        #endregion

        //End
    }
}
//End of Namespace
