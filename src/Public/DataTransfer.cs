/*
 * Copies the base records of one period (an fpCode) into another, which may belong to a different
 * company. Picking a company in either combo fills the grid under it with that company's companyFP
 * rows, and the current rows of grid1 and grid2 supply the source code fp1 and the destination
 * code fp2. grid3 lists nine kinds of data with tick boxes, and buttonX1_Click walks the ticked
 * ones in grid3 order. For each kind it selects the source rows by fp1 and inserts copies under
 * fp2. New keys are recorded beside the old ones in index-aligned ArrayLists, and later foreign
 * keys are rewritten through those lists; the account-level lists outlive a single kind so later
 * kinds can use them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Holds the two company pickers, their period grids and the grid of kinds to copy. Besides the
    /// controls, the state kept between events is the pair of company key arrays filled when the
    /// form loads and the scratch field newPK used during a transfer. A transfer reads its two
    /// period codes from the current rows of grid1 and grid2, so a company must be picked on each
    /// side and a period row made current in each grid before buttonX1 is pressed.
    /// </summary>
    public class DataTransfer : System.Windows.Forms.Form
    {
        ArrayList list = new ArrayList();
        /// <summary>
        /// Company keys in the same order as the combo items, so combo1PK[i] is the pk of the
        /// company shown at index i of comboBoxEx1, and combo2PK does the same for comboBoxEx2.
        /// Each array stays null until a refresh finds at least one company row. A later refresh
        /// replaces the whole array rather than resizing it.
        /// </summary>
        long[] combo1PK, combo2PK;
        /// <summary>
        /// This field is shared by every key lookup in buttonX1_Click. Each lookup sets it to 0 first,
        /// so a key with no match (0: no such level) is copied as 0.
        /// </summary>
        long newPK = 0;
        /// <summary>
        /// Source company picker; its SelectedIndexChanged handler reloads grid1, and Enter and
        /// Leave change its back colour.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        /// <summary>
        /// Source periods of the company picked in comboBoxEx1. Only the name column is visible;
        /// the hidden fpCode1 and pk1 columns carry the values that the transfer reads back from
        /// the current row.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Destination periods of the company picked in comboBoxEx2; the hidden fpCode2 column of
        /// its current row becomes fp2 in the transfer.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        /// <summary>
        /// Destination company picker; it is filled from the same company query as comboBoxEx1 but
        /// keeps its own key array, so the two sides are chosen independently.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        /// <summary>
        /// One row per kind of data. tik3 holds the tick, name3 the shown label, and the hidden
        /// ename3 the key that buttonX1_Click tests against its lowercase literals.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn fpCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        /// <summary>
        /// Ticks every kind in grid3. DataTransfer_Load triggers it through PerformClick, so all
        /// kinds start out ticked.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Clears the tick on every kind in grid3.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Checkbox column read through Convert.ToBoolean by the transfer loop. Only rows that
        /// convert to true are copied.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        /// <summary>
        /// Hidden key column. Its text must equal one of the lowercase literals in buttonX1_Click
        /// after ToLower, or the row matches no branch and copies nothing.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ename3;
        /// <summary>
        /// Starts the transfer; InitializeComponent wires its Click event to buttonX1_Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private System.Windows.Forms.DataGridViewTextBoxColumn fpCode2;
        /// <summary>
        /// Designer container checked in Dispose. InitializeComponent does not assign it, so the
        /// null check there decides whether it is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the controls only. The data is loaded later by DataTransfer_Load, which
        /// InitializeComponent hooks to the form's Load event.
        /// </summary>
        public DataTransfer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills comboBoxEx1 with company names and combo1PK with their keys, both from one query
        /// in name order, so an item index maps straight to a key. When the query returns no rows,
        /// nothing is cleared or replaced and the combo and the array keep their earlier contents.
        /// </summary>
        void combo1_Refresh()
        {
            DataTable temp = new DataTable();
            // The DataTable created on the previous line is discarded for the one PublicSelect
            // returns. Ordering by name fixes the shared order of the combo items and the key
            // array.
            temp = DBManagement.MainAction.PublicSelect("select * from company order by name");
            // The guard means an empty company table leaves combo1PK null. Any handler that
            // indexes the array relies on at least one item having been added.
            if (temp.Rows.Count > 0)
            {
                // Items are cleared before the array is rebuilt, so item i and combo1PK[i] always
                // come from the same row i of temp.
                comboBoxEx1.Items.Clear();
                // The array is allocated at exactly the row count. Example: three companies give a
                // length of 3, matching the three items added in the loop.
                combo1PK = new long[temp.Rows.Count];
                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    comboBoxEx1.Items.Add(temp.Rows[i]["name"].ToString());
                    // Convert.ToInt64 throws on a DBNull or non-numeric pk. The load would then
                    // stop part way, with some items already added and the rest of the array left
                    // at 0.
                    combo1PK[i] = Convert.ToInt64(temp.Rows[i]["pk"]);
                }
            }
        }

        /// <summary>
        /// Same fill as combo1_Refresh, but for the destination picker. It runs its own query
        /// against company and keeps its own combo2PK array, so the two pickers stay aligned with
        /// their own items even when both list the same companies.
        /// </summary>
        void combo2_Refresh()
        {
            DataTable temp = new DataTable();
            temp = DBManagement.MainAction.PublicSelect("select * from company order by name");
            if (temp.Rows.Count > 0)
            {
                comboBoxEx2.Items.Clear();
                // The destination array is rebuilt with the new row count, so a stale length from
                // an earlier refresh cannot survive.
                combo2PK = new long[temp.Rows.Count];
                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    comboBoxEx2.Items.Add(temp.Rows[i]["name"].ToString());
                    combo2PK[i] = Convert.ToInt64(temp.Rows[i]["pk"]);
                }
            }
        }

        /// <summary>
        /// Runs once when the form loads. It fills both company pickers, builds the list of
        /// copyable kinds in grid3 and ticks them all. grid1 and grid2 stay empty until a company
        /// is picked.
        /// </summary>
        private void DataTransfer_Load(object sender, EventArgs e)
        {
            // Both pickers are filled before grid3 is built. Neither selects an item, so no period
            // grid is loaded yet.
            combo1_Refresh();
            combo2_Refresh();



            // Builds an in-memory table that is never stored. It pairs each shown label fname with
            // the key ename tested in buttonX1_Click. Nine kinds are added, and each ename has
            // exactly one matching branch there.
            DataTable dt = new DataTable();
            dt.Columns.Add("fname", typeof(string));
            dt.Columns.Add("ename", typeof(string));

            // A kind added here appears in grid3 but copies nothing unless buttonX1_Click gets a
            // branch whose literal equals this ename in lowercase.
            DataRow dr = dt.NewRow();
            dr["fname"] = "کالا";
            dr["ename"] = "product";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["fname"] = "کدینگ پیش فرض";
            dr["ename"] = "defcodes";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["fname"] = "کدینگ حسابداری";
            dr["ename"] = "hesabdaricodes";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["fname"] = "ارزش افزوده";
            dr["ename"] = "af";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["fname"] = "بانکهای خودمان";
            dr["ename"] = "bank1";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["fname"] = "بانکهای مشتریان";
            dr["ename"] = "bank2";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["fname"] = "اشخاص";
            dr["ename"] = "ashkhas";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["fname"] = "تنظیمات";
            dr["ename"] = "setting";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["fname"] = "کاربران";
            dr["ename"] = "users";
            dt.Rows.Add(dr);


            // Rows are sorted by the shown label, so grid3 order, and with it the order in which
            // the kinds are copied, follows fname and not the order in which rows are added here.
            // The chart of accounts comes first: the default codes, banks and persons map their
            // account links through the keys that it copies.
            dt.Columns.Add("first", typeof(bool), "ename = 'hesabdaricodes'");
            // The view is sorted rather than the table, because DataTable rows keep the order in
            // which they were added. first is a bool expression column, so sorting it descending
            // puts the single true row ahead of every false row.
            DataView dv = new DataView(dt);
            dv.Sort = "first desc, fname";
            // Adds dv.Count empty rows in one call; the loop then fills them by index, so grid3
            // row i holds view row i. tik3 stays unset until the PerformClick that follows.
            grid3.Rows.Add(dv.Count);
            for (int i = 0; i < dv.Count; i++)
            {
                grid3["name3", i].Value = dv[i]["fname"].ToString();
                // ename3 is the value the transfer loop reads; name3 is only for display.
                grid3["ename3", i].Value = dv[i]["ename"].ToString();
            }
            // Raises toolStripButton2's Click as if it were pressed, ticking every kind so that
            // the default is a full transfer.
            toolStripButton2.PerformClick();
        }

        /// <summary>
        /// The Enter and Leave handlers paint the focused company picker yellow and restore white
        /// when focus leaves. They touch no data.
        /// </summary>
        private void comboBoxEx1_Enter(object sender, EventArgs e)
        {
            comboBoxEx1.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Destination counterpart of comboBoxEx1_Enter.
        /// </summary>
        private void comboBoxEx2_Enter(object sender, EventArgs e)
        {
            comboBoxEx2.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Destination counterpart of comboBoxEx1_Leave; it resets to white, not to the designer
        /// colour.
        /// </summary>
        private void comboBoxEx2_Leave(object sender, EventArgs e)
        {
            comboBoxEx2.BackColor = Color.White;
        }

        private void comboBoxEx1_Leave(object sender, EventArgs e)
        {
            comboBoxEx1.BackColor = Color.White;
        }

        /// <summary>
        /// Loads the periods of the chosen source company into grid1. SelectedIndex indexes
        /// combo1PK, which lines up with the items because both were filled from the same query
        /// rows.
        /// </summary>
        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The company key is appended as text to the SQL. Example: combo1PK[2] = 15 gives the
            // filter companyID = 15.
            dt = DBManagement.MainAction.PublicSelect("select * from companyFP where companyID = " + combo1PK[comboBoxEx1.SelectedIndex].ToString());
            if (dt.Rows.Count > 0)
            {
                // Old rows are cleared and exactly dt.Rows.Count new rows are added, then filled
                // by index.
                grid1.Rows.Clear();
                grid1.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each grid row keeps the period's pk, name and code. The code in the fpCode1
                    // column is what the transfer later converts into fp1.
                    grid1["pk1", i].Value = dt.Rows[i]["pk"].ToString();
                    grid1["name1", i].Value = dt.Rows[i]["name"].ToString();
                    grid1["fpCode1", i].Value = dt.Rows[i]["code"].ToString();
                }
            }
        }

        /// <summary>
        /// Mirror of comboBoxEx1_SelectedIndexChanged for the destination side. It fills grid2 from
        /// companyFP using combo2PK, and the fpCode2 column of the current row later gives fp2.
        /// </summary>
        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = DBManagement.MainAction.PublicSelect("select * from companyFP where companyID = " + combo2PK[comboBoxEx2.SelectedIndex].ToString());
            if (dt.Rows.Count > 0)
            {
                // grid2's columns are added in a different order from grid1 (name, pk, fpCode),
                // but cells are set by column name, so the order does not matter here.
                grid2.Rows.Clear();
                grid2.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid2["pk2", i].Value = dt.Rows[i]["pk"].ToString();
                    grid2["name2", i].Value = dt.Rows[i]["name"].ToString();
                    grid2["fpCode2", i].Value = dt.Rows[i]["code"].ToString();
                }
            }
        }

        /// <summary>
        /// Sets tik3 to true on every grid3 row.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid3.Rows.Count; i++)
                grid3["tik3", i].Value = true;
        }

        /// <summary>
        /// Sets tik3 to false on every row, so a transfer copies nothing until rows are ticked
        /// again by hand or with toolStripButton2.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid3.Rows.Count; i++)
                grid3["tik3", i].Value = false;
        }


        /// <summary>
        /// Copies every ticked kind from period fp1 to period fp2. Each branch selects source rows
        /// by fpCode and inserts a copy under fp2 through a DBManagement.MainDB object. For keyed
        /// tables it reads the new pk back as max(pk) under fp2 and pushes the old and new keys
        /// into two lists at the same index. A later foreign key is mapped by finding the old key's
        /// index in the first list and taking the value at that index in the second. Nothing checks
        /// whether fp2 already holds rows, so running it twice inserts the rows twice.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Both companies must be picked. Otherwise the user is told, focus moves to the source
            // picker and nothing is read or written.
            if (comboBoxEx1.SelectedIndex == -1 || comboBoxEx2.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا شرکت مبداء و مقصد را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); comboBoxEx1.Focus();
                return;
            }

            // Compares the codes of the current rows of grid1 and grid2 as strings and refuses the
            // copy when they are equal. Because only codes are compared, two periods with the same
            // code under different companies are refused as well.
            if (grid1["fpCode1", grid1.CurrentCell.RowIndex].Value.ToString() == grid2["fpCode2", grid2.CurrentCell.RowIndex].Value.ToString())
            {
                MessageBox.Show("مبداء و مقصد نمی توانند با هم برابر باشند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); grid1.Focus();
                return;
            }

            // fp1 and fp2 are initialised and then overwritten at once; they are the only period
            // values used for the rest of the method.
            long fp1 = 0, fp2 = 0;

            // Both codes come from the hidden fpCode columns of the current rows. fp1 filters
            // every select of source rows; fp2 is set on every inserted row and filters every
            // max(pk) read.
            fp1 = Convert.ToInt64(grid1["fpCode1", grid1.CurrentCell.RowIndex].Value);
            fp2 = Convert.ToInt64(grid2["fpCode2", grid2.CurrentCell.RowIndex].Value);

            // These twelve lists are declared outside the grid3 loop so they outlive the
            // hesabdaricodes branch that fills them. kol1, moeen1 and the tafsili lists ending in
            // 1 hold source pks; those ending in 2 hold the new pks at the same index. If
            // hesabdaricodes is not ticked, they stay empty in this click, and every account link
            // that defcodes, bank1 or ashkhas copies is written as 0.
            ArrayList kol1 = new ArrayList();
            ArrayList kol2 = new ArrayList();
            ArrayList moeen1 = new ArrayList();
            ArrayList moeen2 = new ArrayList();
            ArrayList tafsili11 = new ArrayList();
            ArrayList tafsili12 = new ArrayList();
            ArrayList tafsili21 = new ArrayList();
            ArrayList tafsili22 = new ArrayList();
            ArrayList tafsili31 = new ArrayList();
            ArrayList tafsili32 = new ArrayList();
            ArrayList tafsili41 = new ArrayList();
            ArrayList tafsili42 = new ArrayList();

            // Walks grid3 in its displayed order, which sets the order of the copies. Each kind's
            // branch is a separate if, so a row runs only the branch whose literal equals its
            // ename3.
            for (int i = 0; i < grid3.Rows.Count; i++)
            {
                // Convert.ToBoolean of a null cell returns false, so a row whose tik3 was never
                // set is skipped.
                if (Convert.ToBoolean(grid3["tik3", i].Value))
                {
                    // Copies the account structure in dependency order. Groups come first, then
                    // kol (which links a group), moeen (which links a kol), and tafsili1 to
                    // tafsili4, with each tafsiliNRelated table right after the levels it links.
                    // That way every foreign key this branch maps already has its new key
                    // recorded.
                    if (grid3["ename3", i].Value.ToString().ToLower() == "hesabdaricodes")
                    {
                        // The group key lists are local to this branch, because only kol rows
                        // refer to groups.
                        ArrayList groupPK1 = new ArrayList();
                        ArrayList groupPK2 = new ArrayList();
                        DataTable gp1 = new DataTable();
                        // Selects every group of the source period. An empty result leaves both
                        // group lists empty, and every copied kol then gets groupPK 0.
                        gp1 = DBManagement.MainAction.PublicSelect("select * from groups where fpCode = " + fp1.ToString());
                        if (gp1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < gp1.Rows.Count; j++)
                            {
                                // The source pk is added before the insert so that its index
                                // matches the new key added after it.
                                groupPK1.Add(gp1.Rows[j]["pk"]);
                                // Groups is used through a shared member of DBManagement.MainDB.
                                // Reset is called and each copied field is reassigned for every
                                // row before Insert.
                                DBManagement.MainDB.Groups.Reset();
                                // The code and name are copied unchanged; only the period moves to
                                // fp2.
                                DBManagement.MainDB.Groups.Groups_code = Convert.ToInt64(gp1.Rows[j]["code"]);
                                DBManagement.MainDB.Groups.Groups_FPCode = fp2;
                                DBManagement.MainDB.Groups.Groups_name = gp1.Rows[j]["name"].ToString();
                                DBManagement.MainDB.Groups.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // The key of the row just inserted is read back as the highest pk
                                // among fp2's groups. Example: fp2 groups hold keys up to 40 and
                                // the insert gets 41; groupPK1 gains the old key, say 7, and
                                // groupPK2 gains 41 at the same index.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from groups where fpCode = " + fp2.ToString());
                                groupPK2.Add(max.Rows[0]["maxPK"]);
                            }
                        }


                        DataTable kl1 = new DataTable();
                        // kol rows are copied after groups so that their groupPK can be rewritten
                        // through groupPK1 and groupPK2.
                        kl1 = DBManagement.MainAction.PublicSelect("select * from kol where fpCode = " + fp1.ToString());
                        if (kl1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < kl1.Rows.Count; j++)
                            {
                                // The old kol key goes into the list that outlives this branch,
                                // which later translates kol links in moeen, defcodes, bank1 and
                                // contacts.
                                kol1.Add(kl1.Rows[j]["pk"]);
                                // Unlike groups, each kol row uses its own new Kol instance,
                                // filled and inserted on its own.
                                DBManagement.MainDB.Kol itemKl = new DBManagement.MainDB.Kol();
                                itemKl.Reset();
                                itemKl.code = Convert.ToInt64(kl1.Rows[j]["code"]);
                                itemKl.fpCode = fp2;
                                // newPK is reset before each row's group lookup, so an unmatched
                                // groupPK is written as 0 and never as the previous row's result.
                                newPK = 0;
                                // Finds the index of the old groupPK in groupPK1 and takes
                                // groupPK2 at that index, stopping at the first match. Example:
                                // groupPK1 = [7, 9] and groupPK2 = [41, 42]; a row with groupPK 9
                                // gets 42.
                                for (int item = 0; item < groupPK1.Count; item++)
                                {
                                    if (groupPK1[item].ToString() == kl1.Rows[j]["groupPK"].ToString())
                                    { newPK = Convert.ToInt64(groupPK2[item]); break; }
                                }
                                itemKl.groupPK = newPK;
                                itemKl.name = kl1.Rows[j]["name"].ToString();
                                itemKl.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // kol2 receives the new key at the index where kol1 received the
                                // old one.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from kol where fpCode = " + fp2.ToString());
                                kol2.Add(max.Rows[0]["maxPK"]);
                            }
                        }



                        DataTable mo1 = new DataTable();
                        // moeen is copied after kol because each moeen row's kolPK is mapped
                        // through kol1 and kol2.
                        mo1 = DBManagement.MainAction.PublicSelect("select * from moeen where fpCode = " + fp1.ToString());
                        if (mo1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < mo1.Rows.Count; j++)
                            {
                                // The old moeen key is recorded for tafsili1Related and for the
                                // branches that later map moeen links.
                                moeen1.Add(mo1.Rows[j]["pk"]);
                                DBManagement.MainDB.Moeen itemMo = new DBManagement.MainDB.Moeen();
                                itemMo.Reset();
                                itemMo.code = Convert.ToInt64(mo1.Rows[j]["code"]);
                                itemMo.fpCode = fp2;
                                // This lookup keeps its result in the local PK instead of newPK.
                                // It is reset for each row, so an unmatched kolPK is written as 0.
                                long PK = 0;
                                for (int item = 0; item < kol1.Count; item++)
                                {
                                    // Keys are compared through ToString, so a DataRow value and a
                                    // stored list value match whenever their text is equal,
                                    // whatever numeric type each one is boxed as.
                                    if (kol1[item].ToString() == mo1.Rows[j]["kolPK"].ToString())
                                    { PK = Convert.ToInt64(kol2[item]); break; }
                                }
                                itemMo.kolPK = PK;
                                itemMo.name = mo1.Rows[j]["name"].ToString();
                                itemMo.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // Records the new moeen key at the same index as the old one.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from moeen where fpCode = " + fp2.ToString());
                                moeen2.Add(max.Rows[0]["maxPK"]);
                            }
                        }


                        DataTable tf11 = new DataTable();
                        // tafsili1 rows carry no parent key, so only code and name are copied. The
                        // old and new keys are still recorded, for tafsili1Related,
                        // tafsili2Related and later links.
                        tf11 = DBManagement.MainAction.PublicSelect("select * from tafsili1 where fpCode = " + fp1.ToString());
                        if (tf11.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < tf11.Rows.Count; j++)
                            {
                                tafsili11.Add(tf11.Rows[j]["pk"]);
                                // A fresh Tafsili1 instance is filled for each row.
                                DBManagement.MainDB.Tafsili1 itemTf = new DBManagement.MainDB.Tafsili1();
                                itemTf.Reset();
                                itemTf.code = Convert.ToInt64(tf11.Rows[j]["code"]);
                                itemTf.fpCode = fp2;
                                itemTf.name = tf11.Rows[j]["name"].ToString();
                                itemTf.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // The new key is read back from tafsili1 under fp2 in the same way
                                // as for groups and kol.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from tafsili1 where fpCode = " + fp2.ToString());
                                tafsili12.Add(max.Rows[0]["maxPK"]);
                            }
                        }

                        // tf11Related and moParent collect the tafsili1PK and moeenPK of every
                        // related row read so far, one entry per row.
                        ArrayList tf11Related = new ArrayList();
                        ArrayList tf12Related = new ArrayList();
                        ArrayList moParent = new ArrayList();
                        ArrayList moParentNew = new ArrayList();
                        DataTable tf11RelatedInfo = new DataTable();
                        // Each tafsili1Related row links a tafsili1 key to a moeen key, so it can
                        // only be copied once both moeen and tafsili1 have recorded their new
                        // keys.
                        tf11RelatedInfo = DBManagement.MainAction.PublicSelect("select * from tafsili1Related where fpCode = " + fp1.ToString());
                        if (tf11RelatedInfo.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < tf11RelatedInfo.Rows.Count; j++)
                            {
                                // The current row's keys are appended first, so they are the last
                                // entries in the collected lists when the scans run.
                                tf11Related.Add(tf11RelatedInfo.Rows[j]["tafsili1PK"]);
                                moParent.Add(tf11RelatedInfo.Rows[j]["moeenPK"]);
                                DBManagement.MainDB.Tafsili1Related.Reset();
                                // The outer loop scans every entry collected so far, not only the
                                // current one, and a later match overwrites newPK. The value kept
                                // is the mapping of the last collected key that has a match.
                                // Example: after rows with tafsili1PK 4 and 6, tf11Related = [4,
                                // 6]; with tafsili11 = [4, 6] and tafsili12 = [70, 71], newPK ends
                                // at 71.
                                newPK = 0;
                                for (int item = 0; item < tf11Related.Count; item++)
                                {
                                    for (int index = 0; index < tafsili11.Count; index++)
                                    {
                                        if (tf11Related[item].ToString() == tafsili11[index].ToString())
                                        { newPK = Convert.ToInt64(tafsili12[index]); break; }
                                    }
                                }
                                // The mapped tafsili1 key and fp2 are set before newPK is reused
                                // for the moeen side.
                                DBManagement.MainDB.Tafsili1Related.Tafsili1Related_tafsili1PK = newPK;
                                DBManagement.MainDB.Tafsili1Related.Tafsili1Related_fpCode = fp2;
                                newPK = 0;
                                // Same scan for the moeen side: moParent entries are looked up in
                                // moeen1 and mapped through moeen2, and the last collected entry
                                // with a match decides the value.
                                for (int item = 0; item < moParent.Count; item++)
                                {
                                    for (int index = 0; index < moeen1.Count; index++)
                                    {
                                        if (moeen1[index].ToString() == moParent[item].ToString())
                                        { newPK = Convert.ToInt64(moeen2[index]); break; }
                                    }
                                }
                                DBManagement.MainDB.Tafsili1Related.Tafsili1Related_moeenPK = newPK;
                                // Only the insert is made. No key of the new related row is read
                                // back, because no later copy refers to it.
                                DBManagement.MainDB.Tafsili1Related.Insert(PublicVars.publicConString);
                            }
                        }

                        DataTable tf21 = new DataTable();
                        // tafsili2 is copied after tafsili1Related and feeds both tafsili2Related
                        // and tafsili3Related.
                        tf21 = DBManagement.MainAction.PublicSelect("select * from tafsili2 where fpCode = " + fp1.ToString());
                        if (tf21.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < tf21.Rows.Count; j++)
                            {
                                // The old tafsili2 key is kept in a list declared outside the
                                // loop, so defcodes, bank1 and contacts can map tafsili2 links
                                // later.
                                tafsili21.Add(tf21.Rows[j]["pk"]);
                                DBManagement.MainDB.Tafsili2 itemTf = new DBManagement.MainDB.Tafsili2();
                                itemTf.Reset();
                                itemTf.code = Convert.ToInt64(tf21.Rows[j]["code"]);
                                itemTf.fpCode = fp2;
                                itemTf.name = tf21.Rows[j]["name"].ToString();
                                itemTf.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // Reads the new tafsili2 key as the largest pk under fp2 and
                                // stores it at the index matching tafsili21.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from tafsili2 where fpCode = " + fp2.ToString());
                                tafsili22.Add(max.Rows[0]["maxPK"]);
                            }
                        }

                        // tf21Related and tf11Item collect the tafsili2PK and tafsili1PK of each
                        // tafsili2Related row read so far.
                        ArrayList tf21Related = new ArrayList();
                        ArrayList tf22Related = new ArrayList();
                        ArrayList tf11Item = new ArrayList();
                        ArrayList tf11ItemNew = new ArrayList();
                        DataTable tf21RelatedInfo = new DataTable();
                        // tafsili2Related links a tafsili2 key to a tafsili1 key. Both sides are
                        // mapped with the same growing-list scan used for tafsili1Related.
                        tf21RelatedInfo = DBManagement.MainAction.PublicSelect("select * from tafsili2Related where fpCode = " + fp1.ToString());
                        if (tf21RelatedInfo.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < tf21RelatedInfo.Rows.Count; j++)
                            {
                                tf21Related.Add(tf21RelatedInfo.Rows[j]["tafsili2PK"]);
                                tf11Item.Add(tf21RelatedInfo.Rows[j]["tafsili1PK"]);
                                // Tafsili2Related is a shared member that is reset per row before
                                // its fields are set.
                                DBManagement.MainDB.Tafsili2Related.Reset();
                                newPK = 0;
                                // Maps the tafsili2 side through tafsili21 and tafsili22. An entry
                                // not found in tafsili21 changes nothing, and newPK stays 0 if no
                                // entry matches.
                                for (int item = 0; item < tf21Related.Count; item++)
                                {
                                    for (int index = 0; index < tafsili21.Count; index++)
                                    {
                                        if (tf21Related[item].ToString() == tafsili21[index].ToString())
                                        { newPK = Convert.ToInt64(tafsili22[index]); break; }
                                    }
                                }
                                // The mapped tafsili2 key and fp2 are set before newPK is cleared
                                // for the tafsili1 side.
                                DBManagement.MainDB.Tafsili2Related.Tafsili2Related_tafsili2PK = newPK;
                                DBManagement.MainDB.Tafsili2Related.Tafsili2Related_fpCode = fp2;
                                newPK = 0;
                                // Maps the tafsili1 side through tafsili11 and tafsili12, which
                                // the tafsili1 copy filled earlier in this branch.
                                for (int item = 0; item < tf11Item.Count; item++)
                                {
                                    for (int index = 0; index < tafsili11.Count; index++)
                                    {
                                        if (tafsili11[index].ToString() == tf11Item[item].ToString())
                                        { newPK = Convert.ToInt64(tafsili12[index]); break; }
                                    }
                                }
                                DBManagement.MainDB.Tafsili2Related.Tafsili2Related_tafsili1PK = newPK;
                                // One related row is inserted per source row, with no key read
                                // back.
                                DBManagement.MainDB.Tafsili2Related.Insert(PublicVars.publicConString);
                            }
                        }




                        DataTable tf31 = new DataTable();
                        // tafsili3 is copied like tafsili2; its keys feed tafsili3Related,
                        // tafsili4Related and the later account links.
                        tf31 = DBManagement.MainAction.PublicSelect("select * from tafsili3 where fpCode = " + fp1.ToString());
                        if (tf31.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < tf31.Rows.Count; j++)
                            {
                                // The old tafsili3 key is recorded before the insert, keeping the
                                // two tafsili3 lists index-aligned.
                                tafsili31.Add(tf31.Rows[j]["pk"]);
                                DBManagement.MainDB.Tafsili3 itemTf = new DBManagement.MainDB.Tafsili3();
                                itemTf.Reset();
                                itemTf.code = Convert.ToInt64(tf31.Rows[j]["code"]);
                                itemTf.fpCode = fp2;
                                itemTf.name = tf31.Rows[j]["name"].ToString();
                                itemTf.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // Pairs the new tafsili3 key with the old one by index, through
                                // the max(pk) read under fp2.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from tafsili3 where fpCode = " + fp2.ToString());
                                tafsili32.Add(max.Rows[0]["maxPK"]);
                            }
                        }

                        // tf31Related and tf21Item collect the tafsili3PK and tafsili2PK of each
                        // tafsili3Related row read so far.
                        ArrayList tf31Related = new ArrayList();
                        ArrayList tf32Related = new ArrayList();
                        ArrayList tf21Item = new ArrayList();
                        ArrayList tf21ItemNew = new ArrayList();
                        DataTable tf31RelatedInfo = new DataTable();
                        // tafsili3Related maps tafsili3PK through tafsili31 and tafsili32, and
                        // tafsili2PK through tafsili21 and tafsili22.
                        tf31RelatedInfo = DBManagement.MainAction.PublicSelect("select * from tafsili3Related where fpCode = " + fp1.ToString());
                        if (tf31RelatedInfo.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < tf31RelatedInfo.Rows.Count; j++)
                            {
                                tf31Related.Add(tf31RelatedInfo.Rows[j]["tafsili3PK"]);
                                tf21Item.Add(tf31RelatedInfo.Rows[j]["tafsili2PK"]);
                                DBManagement.MainDB.Tafsili3Related.Reset();
                                // Maps the tafsili3 side; the scan over all collected entries
                                // keeps the mapping of the last one found in tafsili31.
                                newPK = 0;
                                for (int item = 0; item < tf31Related.Count; item++)
                                {
                                    for (int index = 0; index < tafsili31.Count; index++)
                                    {
                                        if (tf31Related[item].ToString() == tafsili31[index].ToString())
                                        { newPK = Convert.ToInt64(tafsili32[index]); break; }
                                    }
                                }
                                DBManagement.MainDB.Tafsili3Related.Tafsili3Related_tafsili3PK = newPK;
                                DBManagement.MainDB.Tafsili3Related.Tafsili3Related_fpCode = fp2;
                                newPK = 0;
                                // Maps the tafsili2 side. Example: tf21Item = [8], tafsili21 = [8]
                                // and tafsili22 = [300] give tafsili2PK 300.
                                for (int item = 0; item < tf21Item.Count; item++)
                                {
                                    for (int index = 0; index < tafsili21.Count; index++)
                                    {
                                        if (tafsili21[index].ToString() == tf21Item[item].ToString())
                                        { newPK = Convert.ToInt64(tafsili22[index]); break; }
                                    }
                                }
                                DBManagement.MainDB.Tafsili3Related.Tafsili3Related_tafsili2PK = newPK;
                                DBManagement.MainDB.Tafsili3Related.Insert(PublicVars.publicConString);
                            }
                        }



                        DataTable tf41 = new DataTable();
                        // tafsili4 is the deepest level copied. Its keys are used by
                        // tafsili4Related and by every later account link with a tafsili4 column.
                        tf41 = DBManagement.MainAction.PublicSelect("select * from tafsili4 where fpCode = " + fp1.ToString());
                        if (tf41.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < tf41.Rows.Count; j++)
                            {
                                // The old tafsili4 key is recorded so that tafsili41 and tafsili42
                                // stay aligned by index.
                                tafsili41.Add(tf41.Rows[j]["pk"]);
                                DBManagement.MainDB.Tafsili4 itemTf = new DBManagement.MainDB.Tafsili4();
                                itemTf.Reset();
                                itemTf.code = Convert.ToInt64(tf41.Rows[j]["code"]);
                                itemTf.fpCode = fp2;
                                itemTf.name = tf41.Rows[j]["name"].ToString();
                                itemTf.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // Reads the new tafsili4 key back under fp2 right after the
                                // insert.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from tafsili4 where fpCode = " + fp2.ToString());
                                tafsili42.Add(max.Rows[0]["maxPK"]);
                            }
                        }

                        // tf41Related and tf31Item collect the tafsili4PK and tafsili3PK of each
                        // tafsili4Related row read so far.
                        ArrayList tf41Related = new ArrayList();
                        ArrayList tf42Related = new ArrayList();
                        ArrayList tf31Item = new ArrayList();
                        ArrayList tf31ItemNew = new ArrayList();
                        DataTable tf41RelatedInfo = new DataTable();
                        // tafsili4Related maps tafsili4PK through tafsili41 and tafsili42, and
                        // tafsili3PK through tafsili31 and tafsili32.
                        tf41RelatedInfo = DBManagement.MainAction.PublicSelect("select * from tafsili4Related where fpCode = " + fp1.ToString());
                        if (tf41RelatedInfo.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < tf41RelatedInfo.Rows.Count; j++)
                            {
                                tf41Related.Add(tf41RelatedInfo.Rows[j]["tafsili4PK"]);
                                tf31Item.Add(tf41RelatedInfo.Rows[j]["tafsili3PK"]);
                                DBManagement.MainDB.Tafsili4Related.Reset();
                                // The local tf4PK holds both results here in place of newPK. It is
                                // set to 0 before each scan, so an unmatched side is written as 0.
                                long tf4PK = 0;
                                for (int item = 0; item < tf41Related.Count; item++)
                                {
                                    for (int index = 0; index < tafsili41.Count; index++)
                                    {
                                        if (tf41Related[item].ToString() == tafsili41[index].ToString())
                                        { tf4PK = Convert.ToInt64(tafsili42[index]); break; }
                                    }
                                }
                                DBManagement.MainDB.Tafsili4Related.Tafsili4Related_tafsili4PK = tf4PK;
                                DBManagement.MainDB.Tafsili4Related.Tafsili4Related_fpCode = fp2;
                                tf4PK = 0;
                                // The second scan maps the tafsili3 side using the tafsili3 lists
                                // filled earlier in this branch.
                                for (int item = 0; item < tf31Item.Count; item++)
                                {
                                    for (int index = 0; index < tafsili31.Count; index++)
                                    {
                                        if (tafsili31[index].ToString() == tf31Item[item].ToString())
                                        { tf4PK = Convert.ToInt64(tafsili32[index]); break; }
                                    }
                                }
                                DBManagement.MainDB.Tafsili4Related.Tafsili4Related_tafsili3PK = tf4PK;
                                // Ends the hesabdaricodes branch. By now every list declared
                                // before the loop is filled for this click.
                                DBManagement.MainDB.Tafsili4Related.Insert(PublicVars.publicConString);
                            }
                        }
                    }


                    // Copies units, stores (depo), group levels and scales before products,
                    // because a product row refers to a depo, a group level and a scale, and a
                    // scale refers to two units. Every key list in this branch is local to it.
                    if (grid3["ename3", i].Value.ToString().ToLower() == "product")
                    {

                        ArrayList unitPK1 = new ArrayList();
                        ArrayList unitPK2 = new ArrayList();
                        DataTable units1 = new DataTable();
                        // ProductsUnits rows keep only their name. Their old and new keys are
                        // recorded for the scale copy.
                        units1 = DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + fp1.ToString());
                        if (units1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < units1.Rows.Count; j++)
                            {
                                unitPK1.Add(units1.Rows[j]["pk"]);
                                // A fresh ProductsUnits object is used for each row; only fpCode
                                // and name are set before Insert.
                                DBManagement.MainDB.ProductsUnits itemUnits = new DBManagement.MainDB.ProductsUnits();
                                itemUnits.fpCode = fp2;
                                itemUnits.name = units1.Rows[j]["name"].ToString();
                                itemUnits.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // The new unit key is read back under fp2 and stored at the index
                                // matching unitPK1.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from productsUnits where fpCode = " + fp2.ToString());
                                unitPK2.Add(max.Rows[0]["maxPK"]);
                            }
                        }



                        ArrayList depoPK1 = new ArrayList();
                        ArrayList depoPK2 = new ArrayList();
                        DataTable depos1 = new DataTable();
                        // depo rows are copied with name, address, code, fax and tel, and their
                        // keys are recorded so that products can map their depo column.
                        depos1 = DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + fp1.ToString());
                        if (depos1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < depos1.Rows.Count; j++)
                            {
                                depoPK1.Add(depos1.Rows[j]["pk"]);
                                // A fresh depo instance per row; Reset runs before the fields are
                                // assigned.
                                DBManagement.MainDB.depo itemDepo = new DBManagement.MainDB.depo();
                                itemDepo.Reset();
                                itemDepo.fpCode = fp2;
                                itemDepo.name = depos1.Rows[j]["name"].ToString();
                                itemDepo.address = depos1.Rows[j]["address"].ToString();
                                itemDepo.code = Convert.ToInt64(depos1.Rows[j]["code"]);
                                itemDepo.fax = depos1.Rows[j]["fax"].ToString();
                                itemDepo.tel = depos1.Rows[j]["tel"].ToString();
                                itemDepo.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // The new depo key is read back as the largest pk under fp2, at
                                // the index matching depoPK1.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from depo where fpCode = " + fp2.ToString());
                                depoPK2.Add(max.Rows[0]["maxPK"]);
                            }
                        }

                        ArrayList groupLvlPK1 = new ArrayList();
                        ArrayList groupLvlPK2 = new ArrayList();
                        DataTable groupLvls1 = new DataTable();
                        // ProductGroupLevel rows can point to a parent level in the same table, so
                        // they are copied in two passes.
                        groupLvls1 = DBManagement.MainAction.PublicSelect("select * from ProductGroupLevel where fpCode = " + fp1.ToString());
                        if (groupLvls1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < groupLvls1.Rows.Count; j++)
                            {
                                groupLvlPK1.Add(groupLvls1.Rows[j]["pk"]);
                                // ProductGroupLevel is a shared member that is reset and refilled
                                // for each row.
                                DBManagement.MainDB.ProductGroupLevel.Reset();
                                DBManagement.MainDB.ProductGroupLevel.productGroupLevel_FPCode = fp2;
                                DBManagement.MainDB.ProductGroupLevel.productGroupLevel_name = groupLvls1.Rows[j]["name"].ToString();
                                DBManagement.MainDB.ProductGroupLevel.productGroupLevel_description = groupLvls1.Rows[j]["address"].ToString();
                                DBManagement.MainDB.ProductGroupLevel.productGroupLevel_idCode = Convert.ToInt64(groupLvls1.Rows[j]["code"]);
                                // In the first pass, parent is copied as the old source key,
                                // because the parent's new key may not exist yet when a child is
                                // copied before it.
                                DBManagement.MainDB.ProductGroupLevel.productGroupLevel_parent = Convert.ToInt64(groupLvls1.Rows[j]["parent"]);
                                DBManagement.MainDB.ProductGroupLevel.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // Records the new level key so the second pass and the product
                                // copy can translate group levels.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from ProductGroupLevel where fpCode = " + fp2.ToString());
                                groupLvlPK2.Add(max.Rows[0]["maxPK"]);
                            }
                            // The second pass runs once every level has its new key. For each
                            // source row it finds the index of the row's parent in groupLvlPK1,
                            // then rewrites every fp2 level still holding that old parent value to
                            // the new key in a single update.
                            for (int j = 0; j < groupLvls1.Rows.Count; j++)
                            {
                                for (int item = 0; item < groupLvlPK1.Count; item++)
                                {
                                    if (groupLvlPK1[item].ToString() == groupLvls1.Rows[j]["parent"].ToString())
                                    {
                                        newPK = Convert.ToInt64(groupLvlPK2[item]);
                                        // Example: source levels 10 (parent 0) and 11 (parent 10)
                                        // are copied to 50 and 51, with 51 keeping parent 10. For
                                        // row 11, parent 10 is found at index 0, so the update
                                        // sets parent = 50 where parent = 10 and fpCode = fp2. A
                                        // parent value not among the source keys, such as 0, is
                                        // left as it is.
                                        DBManagement.MainAction.PublicIUD("update productGroupLevel set parent = " + newPK.ToString() + " where parent = " + groupLvlPK1[item].ToString() + " and fpCode = " + fp2.ToString());
                                        break;
                                    }
                                }
                            }
                        }




                        ArrayList scalePK1 = new ArrayList();
                        ArrayList scalePK2 = new ArrayList();
                        DataTable scales1 = new DataTable();
                        // Scales come after units because bigUnit and littleUnit are unit keys
                        // mapped through unitPK1 and unitPK2.
                        scales1 = DBManagement.MainAction.PublicSelect("select * from productsScale where fpCode = " + fp1.ToString());
                        if (scales1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < scales1.Rows.Count; j++)
                            {
                                scalePK1.Add(scales1.Rows[j]["pk"]);
                                DBManagement.MainDB.ProductsScale itemScales = new DBManagement.MainDB.ProductsScale();
                                // bigScale and littleScale are plain numbers copied as they are,
                                // not keys.
                                itemScales.bigScale = Convert.ToInt64(scales1.Rows[j]["bigScale"]);
                                itemScales.littleScale = Convert.ToInt64(scales1.Rows[j]["littleScale"]);
                                itemScales.fpCode = fp2;
                                newPK = 0;
                                // Example: unitPK1 = [2, 5] and unitPK2 = [30, 31]; a scale with
                                // bigUnit 5 and littleUnit 2 gets bigUnit 31 and littleUnit 30.
                                for (int item = 0; item < unitPK1.Count; item++)
                                {
                                    if (unitPK1[item].ToString() == scales1.Rows[j]["bigUnit"].ToString())
                                    { newPK = Convert.ToInt64(unitPK2[item]); break; }
                                }
                                itemScales.bigUnit = newPK;
                                // newPK is cleared between the two unit lookups, so an unmatched
                                // littleUnit becomes 0 rather than the bigUnit result.
                                newPK = 0;
                                for (int item = 0; item < unitPK1.Count; item++)
                                {
                                    if (unitPK1[item].ToString() == scales1.Rows[j]["littleUnit"].ToString())
                                    { newPK = Convert.ToInt64(unitPK2[item]); break; }
                                }
                                itemScales.littleUnit = newPK;
                                itemScales.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // The new scale key is read back so that products can map their
                                // scale column.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from productsScale where fpCode = " + fp2.ToString());
                                scalePK2.Add(max.Rows[0]["maxPK"]);
                            }
                        }


                        ArrayList productPK1 = new ArrayList();
                        ArrayList productPK2 = new ArrayList();
                        DataTable products = new DataTable();
                        // Products come last in this branch. depo, group and scale are mapped
                        // through the lists filled above; code and name are copied as they are.
                        products = DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + fp1.ToString());
                        if (products.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < products.Rows.Count; j++)
                            {
                                productPK1.Add(products.Rows[j]["pk"]);
                                DBManagement.MainDB.Products itemProduct = new DBManagement.MainDB.Products();
                                itemProduct.code = Convert.ToInt64(products.Rows[j]["code"]);
                                // Each of the three lookups resets newPK, scans its pair of lists
                                // and stops at the first hit, so an unmatched reference becomes 0.
                                newPK = 0;
                                for (int item = 0; item < depoPK1.Count; item++)
                                {
                                    if (depoPK1[item].ToString() == products.Rows[j]["depo"].ToString())
                                    { newPK = Convert.ToInt64(depoPK2[item]); break; }
                                }
                                itemProduct.depo = newPK;
                                itemProduct.fpCode = fp2;
                                newPK = 0;
                                // group is matched against the level keys recorded in the first
                                // pass, and products take the new level key directly.
                                for (int item = 0; item < groupLvlPK1.Count; item++)
                                {
                                    if (groupLvlPK1[item].ToString() == products.Rows[j]["group"].ToString())
                                    { newPK = Convert.ToInt64(groupLvlPK2[item]); break; }
                                }
                                itemProduct.group = newPK;
                                itemProduct.name = products.Rows[j]["name"].ToString();
                                newPK = 0;
                                // Example: scalePK1 = [4] and scalePK2 = [77]; a product with
                                // scale 4 gets 77, and one with scale 0 gets 0.
                                for (int item = 0; item < scalePK1.Count; item++)
                                {
                                    if (scalePK1[item].ToString() == products.Rows[j]["scale"].ToString())
                                    { newPK = Convert.ToInt64(scalePK2[item]); break; }
                                }
                                itemProduct.scale = newPK;
                                itemProduct.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // The new product keys are read back the same way as the other
                                // tables, paired with productPK1 by index.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from products where fpCode = " + fp2.ToString());
                                productPK2.Add(max.Rows[0]["maxPK"]);

                            }
                        }


                    }





                    // Copies sixteen default-code tables. Each row carries account links (kol,
                    // moeen, tafsili1 to tafsili4) that are translated through the lists filled by
                    // hesabdaricodes. No new keys are recorded here, because no other copy refers
                    // to these rows.
                    if (grid3["ename3", i].Value.ToString().ToLower() == "defcodes")
                    {

                        DataTable dc = new DataTable();
                        // AFBForooshDefCodes is the first table. Like the rest, it is filled
                        // through a shared object that is reset per row and inserted under fp2.
                        dc = DBManagement.MainAction.PublicSelect("select * from AFBForooshDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.AFBForooshDefCodes.Reset();
                                DBManagement.MainDB.AFBForooshDefCodes.AFBForooshDefCodes_fpCode = fp2;
                                // These scans have no break, so the whole list is walked and the
                                // last matching index wins. With distinct source keys there is at
                                // most one match.
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                // Example: kol1 = [3, 8] and kol2 = [41, 42]; a row with kol 8
                                // gets 42.
                                DBManagement.MainDB.AFBForooshDefCodes.AFBForooshDefCodes_kol = newPK;
                                newPK = 0;
                                // moeen links are mapped through moeen1 and moeen2 in the same
                                // way, after newPK is cleared.
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBForooshDefCodes.AFBForooshDefCodes_moeen = newPK;
                                newPK = 0;
                                // The four tafsili levels follow, each against its own pair of
                                // lists; a row with tafsili1 0 finds no source key of 0 and is
                                // written as 0.
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBForooshDefCodes.AFBForooshDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBForooshDefCodes.AFBForooshDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBForooshDefCodes.AFBForooshDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBForooshDefCodes.AFBForooshDefCodes_tafsili4 = newPK;
                                // One insert per source row, once all six links and the period are
                                // set.
                                DBManagement.MainDB.AFBForooshDefCodes.Insert(PublicVars.publicConString);
                            }
                        }

                        // AFBKharidDefCodes gets the same six-link copy. dc is reused for each
                        // table's result, and each result is read in full before the next select
                        // replaces it.
                        dc = DBManagement.MainAction.PublicSelect("select * from AFBKharidDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                // The shared AFBKharidDefCodes object is reset before each row so
                                // that its links are set afresh from that row.
                                DBManagement.MainDB.AFBKharidDefCodes.Reset();
                                DBManagement.MainDB.AFBKharidDefCodes.AFBKharidDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBKharidDefCodes.AFBKharidDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBKharidDefCodes.AFBKharidDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBKharidDefCodes.AFBKharidDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBKharidDefCodes.AFBKharidDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBKharidDefCodes.AFBKharidDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.AFBKharidDefCodes.AFBKharidDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.AFBKharidDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // AFForooshDefCodes gets the same six-link copy.
                        dc = DBManagement.MainAction.PublicSelect("select * from AFForooshDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.AFForooshDefCodes.Reset();
                                DBManagement.MainDB.AFForooshDefCodes.AFForooshDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.AFForooshDefCodes.AFForooshDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.AFForooshDefCodes.AFForooshDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.AFForooshDefCodes.AFForooshDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.AFForooshDefCodes.AFForooshDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.AFForooshDefCodes.AFForooshDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.AFForooshDefCodes.AFForooshDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.AFForooshDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // AFKharidDefCodes gets the same six-link copy.
                        dc = DBManagement.MainAction.PublicSelect("select * from AFKharidDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.AFKharidDefCodes.Reset();
                                DBManagement.MainDB.AFKharidDefCodes.AFKharidDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.AFKharidDefCodes.AFKharidDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.AFKharidDefCodes.AFKharidDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.AFKharidDefCodes.AFKharidDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.AFKharidDefCodes.AFKharidDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.AFKharidDefCodes.AFKharidDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.AFKharidDefCodes.AFKharidDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.AFKharidDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // AsnadDarJaryanDefCodes gets the same six-link copy; an empty result
                        // skips the loop and the next table is still read.
                        dc = DBManagement.MainAction.PublicSelect("select * from AsnadDarJaryanDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.AsnadDarJaryanDefCodes.Reset();
                                DBManagement.MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.AsnadDarJaryanDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // AsnadDaryaftaniDefCodes gets the same six-link copy.
                        dc = DBManagement.MainAction.PublicSelect("select * from AsnadDaryaftaniDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.AsnadDaryaftaniDefCodes.Reset();
                                DBManagement.MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.AsnadDaryaftaniDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // AsnadPardakhtaniDefCodes gets the same six-link copy.
                        dc = DBManagement.MainAction.PublicSelect("select * from AsnadPardakhtaniDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.AsnadPardakhtaniDefCodes.Reset();
                                DBManagement.MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.AsnadPardakhtaniDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // ContactsDefCodes gets the same copy; its period property is spelled
                        // ContactsDefCodes_FPCode, unlike the _fpCode properties of its
                        // neighbours.
                        dc = DBManagement.MainAction.PublicSelect("select * from ContactsDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.ContactsDefCodes.Reset();
                                DBManagement.MainDB.ContactsDefCodes.ContactsDefCodes_FPCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.ContactsDefCodes.ContactsDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.ContactsDefCodes.ContactsDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.ContactsDefCodes.ContactsDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.ContactsDefCodes.ContactsDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.ContactsDefCodes.ContactsDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.ContactsDefCodes.ContactsDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.ContactsDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // HazinehDefCodes gets the same six-link copy.
                        dc = DBManagement.MainAction.PublicSelect("select * from HazinehDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.HazinehDefCodes.Reset();
                                DBManagement.MainDB.HazinehDefCodes.HazinehDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.HazinehDefCodes.HazinehDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.HazinehDefCodes.HazinehDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.HazinehDefCodes.HazinehDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.HazinehDefCodes.HazinehDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.HazinehDefCodes.HazinehDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.HazinehDefCodes.HazinehDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.HazinehDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // The query reads table HesabHayeDaryaftaniDefCodes while the object used
                        // to insert is HesabhayeDaryaftaniDefCodes. The links are mapped as in the
                        // other tables.
                        dc = DBManagement.MainAction.PublicSelect("select * from HesabHayeDaryaftaniDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.HesabhayeDaryaftaniDefCodes.Reset();
                                DBManagement.MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.HesabhayeDaryaftaniDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // HesabhayePardakhtaniDefCodes gets the same six-link copy.
                        dc = DBManagement.MainAction.PublicSelect("select * from HesabhayePardakhtaniDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.HesabhayePardakhtaniDefCodes.Reset();
                                DBManagement.MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_tafsili4 = newPK;
                                DBManagement.MainDB.HesabhayePardakhtaniDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // TakhfifatBForooshDefCodes reads the usual source columns kol to
                        // tafsili4, but its fields carry a tbForoosh prefix, such as tbForooshKol.
                        dc = DBManagement.MainAction.PublicSelect("select * from TakhfifatBForooshDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.TakhfifatBForooshDefCodes.Reset();
                                DBManagement.MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshKol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshMoeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshTafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshTafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshTafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshTafsili4 = newPK;
                                DBManagement.MainDB.TakhfifatBForooshDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // TakhfifatBKharidDefCodes maps the same six source columns into tbKharid
                        // fields.
                        dc = DBManagement.MainAction.PublicSelect("select * from TakhfifatBKharidDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.TakhfifatBKharidDefCodes.Reset();
                                DBManagement.MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidKol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidMoeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidTafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidTafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidTafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidTafsili4 = newPK;
                                DBManagement.MainDB.TakhfifatBKharidDefCodes.Insert(PublicVars.publicConString);
                            }
                        }

                        // TakhfifatForooshDefCodes maps the six source columns into tforoosh
                        // fields.
                        dc = DBManagement.MainAction.PublicSelect("select * from TakhfifatForooshDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.TakhfifatForooshDefCodes.Reset();
                                DBManagement.MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshKol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshMoeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshTafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshTafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshTafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshTafsili4 = newPK;
                                DBManagement.MainDB.TakhfifatForooshDefCodes.Insert(PublicVars.publicConString);
                            }
                        }
                        // TakhfifatKharidDefCodes maps the six source columns into tKharid fields.
                        dc = DBManagement.MainAction.PublicSelect("select * from TakhfifatKharidDefCodes where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.TakhfifatKharidDefCodes.Reset();
                                DBManagement.MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidKol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidMoeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidTafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidTafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidTafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidTafsili4 = newPK;
                                DBManagement.MainDB.TakhfifatKharidDefCodes.Insert(PublicVars.publicConString);
                            }
                        }

                        // TakhfifatVarCoding rows hold four sets of six account links, each under
                        // its own column prefix: bforoosh, bkharid, foroosh and kharid. All 24
                        // links are mapped through the same lists and set on the shared object
                        // before a single Insert per row.
                        dc = DBManagement.MainAction.PublicSelect("select * from TakhfifatVarCoding where fpCode = " + fp1.ToString());
                        if (dc.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < dc.Rows.Count; j++)
                            {
                                DBManagement.MainDB.TakhfifatVarCoding.Reset();
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_fpCode = fp2;
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    // The first set reads columns bforooshKol to bforooshtafsili4.
                                    // Example: moeen1 = [12] and moeen2 = [212]; a bforooshmoeen
                                    // of 12 becomes 212.
                                    if (dc.Rows[j]["bforooshKol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bforooshKol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["bforooshmoeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bforooshMoeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["bforooshtafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bforooshTafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["bforooshtafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bforooshTafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["bforooshtafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bforooshTafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["bforooshtafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bforooshTafsili4 = newPK;



                                // The second set reads the bkharid columns and fills the bkharid
                                // fields; newPK is cleared before each of its six lookups.
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["bkharidKol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bkharidKol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["bkharidMoeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bkharidMoeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["bkharidtafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bkharidTafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["bkharidtafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bkharidTafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["bkharidtafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bkharidTafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["bkharidtafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_bkharidTafsili4 = newPK;






                                // The third set reads the foroosh columns and fills the foroosh
                                // fields.
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["forooshKol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_forooshKol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["forooshmoeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_forooshMoeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["forooshtafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_forooshTafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["forooshtafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_forooshTafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["forooshtafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_forooshTafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["forooshtafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_forooshTafsili4 = newPK;



                                // The fourth set reads the kharid columns and fills the kharid
                                // fields.
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (dc.Rows[j]["kharidKol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_kharidKol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (dc.Rows[j]["kharidmoeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_kharidMoeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (dc.Rows[j]["kharidtafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_kharidTafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (dc.Rows[j]["kharidtafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_kharidTafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (dc.Rows[j]["kharidtafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_kharidTafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (dc.Rows[j]["kharidtafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                DBManagement.MainDB.TakhfifatVarCoding.TakhfifatVarCoding_kharidTafsili4 = newPK;


                                // Inserts once per source row, after all four sets and the period
                                // are set.
                                DBManagement.MainDB.TakhfifatVarCoding.Insert(PublicVars.publicConString);
                            }
                        }
                    }

                    // af rows are copied with part1 and part2 converted to long and the period set
                    // to fp2; there are no keys to map.
                    if (grid3["ename3", i].Value.ToString().ToLower() == "af")
                    {

                        DataTable af = new DataTable();
                        af = DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + fp1.ToString());
                        if (af.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < af.Rows.Count; j++)
                            {
                                // AF is reset for every row and gets exactly three values before
                                // Insert.
                                DBManagement.MainDB.AF.Reset();
                                DBManagement.MainDB.AF.AF_part1 = Convert.ToInt64(af.Rows[j]["part1"]);
                                DBManagement.MainDB.AF.AF_FpCode = fp2;
                                DBManagement.MainDB.AF.AF_part2 = Convert.ToInt64(af.Rows[j]["part2"]);
                                DBManagement.MainDB.AF.Insert(PublicVars.publicConString);
                            }
                        }
                    }


                    // bank1 rows keep their name and have their six account links mapped.
                    // relatedPK records the mapped key of the deepest non-zero link.
                    if (grid3["ename3", i].Value.ToString().ToLower() == "bank1")
                    {
                        long relatedPK = 0;
                        DataTable bank1 = new DataTable();
                        // Selects every bank1 row of the source period; an empty result inserts
                        // nothing.
                        bank1 = DBManagement.MainAction.PublicSelect("select * from bank1 where fpCode = " + fp1.ToString());
                        if (bank1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < bank1.Rows.Count; j++)
                            {
                                DBManagement.MainDB.Bank1.Reset();
                                DBManagement.MainDB.Bank1.Bank1_FPCode = fp2;
                                DBManagement.MainDB.Bank1.Bank1_name = bank1.Rows[j]["name"].ToString();



                                // Each link is mapped through its pair of lists with a full scan,
                                // as in the default-code tables.
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (bank1.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                // A link only counts when its source value is non-zero, and each
                                // later level overwrites relatedPK, so it ends holding the deepest
                                // level used. Example: kol 5 becomes 105, moeen 12 becomes 212,
                                // tafsili1 to tafsili4 are all 0: relatedPK is 212.
                                if (Convert.ToInt64(bank1.Rows[j]["kol"]) != 0) { relatedPK = newPK; }
                                DBManagement.MainDB.Bank1.Bank1_kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (bank1.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                if (Convert.ToInt64(bank1.Rows[j]["moeen"]) != 0) { relatedPK = newPK; }
                                DBManagement.MainDB.Bank1.Bank1_moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (bank1.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                if (Convert.ToInt64(bank1.Rows[j]["tafsili1"]) != 0) { relatedPK = newPK; }
                                DBManagement.MainDB.Bank1.Bank1_tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (bank1.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                if (Convert.ToInt64(bank1.Rows[j]["tafsili2"]) != 0) { relatedPK = newPK; }
                                DBManagement.MainDB.Bank1.Bank1_tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (bank1.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                if (Convert.ToInt64(bank1.Rows[j]["tafsili3"]) != 0) { relatedPK = newPK; }
                                DBManagement.MainDB.Bank1.Bank1_tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (bank1.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                if (Convert.ToInt64(bank1.Rows[j]["tafsili4"]) != 0) { relatedPK = newPK; }
                                DBManagement.MainDB.Bank1.Bank1_tafsili4 = newPK;

                                // relatedPK is set only after all six links have been examined,
                                // then the row is inserted.
                                DBManagement.MainDB.Bank1.Bank1_relatedPK = relatedPK;
                                DBManagement.MainDB.Bank1.Insert(PublicVars.publicConString);

                            }
                        }
                    }

                    // bank2 rows carry only a name. Nothing is mapped and no keys are recorded;
                    // the local table is named bank1 but holds rows of bank2.
                    if (grid3["ename3", i].Value.ToString().ToLower() == "bank2")
                    {
                        DataTable bank1 = new DataTable();
                        bank1 = DBManagement.MainAction.PublicSelect("select * from bank2 where fpCode = " + fp1.ToString());
                        if (bank1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < bank1.Rows.Count; j++)
                            {
                                DBManagement.MainDB.Bank2.Reset();
                                DBManagement.MainDB.Bank2.Bank2_fpCode = fp2;
                                DBManagement.MainDB.Bank2.Bank2_name = bank1.Rows[j]["name"].ToString();
                                DBManagement.MainDB.Bank2.Insert(PublicVars.publicConString);
                            }
                        }
                    }

                    // Copies contact groups at two levels, then contacts. contactsgroups2 rows
                    // refer to level-1 groups, and contacts refer to both levels and to account
                    // links from the hesabdaricodes lists.
                    if (grid3["ename3", i].Value.ToString().ToLower() == "ashkhas")
                    {
                        ArrayList gr1PK1 = new ArrayList();
                        ArrayList gr1PK2 = new ArrayList();
                        DataTable gr1 = new DataTable();
                        // Level-1 groups have only a name to copy; their key pairs are recorded
                        // for the level-2 groups and contacts.
                        gr1 = DBManagement.MainAction.PublicSelect("select * from contactsgroups1 where fpCode = " + fp1.ToString());
                        if (gr1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < gr1.Rows.Count; j++)
                            {
                                gr1PK1.Add(gr1.Rows[j]["pk"]);
                                DBManagement.MainDB.ContactsGroups1 itemGr1 = new DBManagement.MainDB.ContactsGroups1();
                                itemGr1.Reset();
                                itemGr1.fpCode = fp2;
                                itemGr1.name = gr1.Rows[j]["name"].ToString();
                                itemGr1.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                // Reads the new level-1 key under fp2 and stores it at the index
                                // matching gr1PK1.
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from contactsgroups1 where fpCode = " + fp2.ToString());
                                gr1PK2.Add(max.Rows[0]["maxPK"]);
                            }
                        }

                        ArrayList gr2PK1 = new ArrayList();
                        ArrayList gr2PK2 = new ArrayList();
                        DataTable gr2 = new DataTable();
                        // Level-2 groups are copied after level 1 so that their group1PK can be
                        // mapped.
                        gr2 = DBManagement.MainAction.PublicSelect("select * from contactsgroups2 where fpCode = " + fp1.ToString());
                        if (gr2.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < gr2.Rows.Count; j++)
                            {
                                gr2PK1.Add(gr2.Rows[j]["pk"]);
                                DBManagement.MainDB.ContactsGroups2 itemGr2 = new DBManagement.MainDB.ContactsGroups2();
                                itemGr2.Reset();
                                itemGr2.fpCode = fp2;
                                itemGr2.name = gr2.Rows[j]["name"].ToString();
                                newPK = 0;
                                // This scan has no break, so the last matching index wins, which
                                // is the only one when source keys are distinct.
                                for (int item = 0; item < gr1PK1.Count; item++)
                                {
                                    if (gr2.Rows[j]["group1PK"].ToString() == gr1PK1[item].ToString())
                                    { newPK = Convert.ToInt64(gr1PK2[item]); }
                                }
                                itemGr2.group1PK = newPK;

                                itemGr2.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from contactsgroups2 where fpCode = " + fp2.ToString());
                                // Records the new level-2 key for the contact copy.
                                gr2PK2.Add(max.Rows[0]["maxPK"]);
                            }
                        }

                        DataTable ach = new DataTable();
                        // Contacts come last in this branch because they use the key lists of both
                        // group levels.
                        ach = DBManagement.MainAction.PublicSelect("select * from contacts where fpCode = " + fp1.ToString());
                        if (ach.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < ach.Rows.Count; j++)
                            {
                                // A new Contacts instance per row, so no field set for one contact
                                // carries over to the next.
                                DBManagement.MainDB.Contacts itemCH = new DBManagement.MainDB.Contacts();
                                itemCH.fpCode = fp2;
                                // A contact with no group keeps 0, not a key left from the rows before.
                                newPK = 0;
                                for (int item = 0; item < gr1PK1.Count; item++)
                                {
                                    if (ach.Rows[j]["group1PK"].ToString() == gr1PK1[item].ToString())
                                    { newPK = Convert.ToInt64(gr1PK2[item]); }
                                }
                                itemCH.Group1PK = newPK;
                                // Level-2 groups are mapped through gr2PK1 and gr2PK2 the same way
                                // as level 1.
                                newPK = 0;
                                for (int item = 0; item < gr2PK1.Count; item++)
                                {
                                    if (ach.Rows[j]["group2PK"].ToString() == gr2PK1[item].ToString())
                                    { newPK = Convert.ToInt64(gr2PK2[item]); }
                                }
                                itemCH.Group2PK = newPK;
                                // The text fields from HAFamily to mahiatCodes are copied as
                                // strings; a DBNull value becomes an empty string through
                                // ToString.
                                itemCH.HAFamily = ach.Rows[j]["HAFamily"].ToString();
                                itemCH.HAEmail = ach.Rows[j]["HAEmail"].ToString();
                                itemCH.HAHomeTel = ach.Rows[j]["HAHomeTel"].ToString();
                                itemCH.HAHomeAddress = ach.Rows[j]["HAHomeAddress"].ToString();
                                itemCH.HAMobile = ach.Rows[j]["HAMobile"].ToString();
                                itemCH.HAName = ach.Rows[j]["HAName"].ToString();
                                itemCH.HAWorkTel = ach.Rows[j]["HAWorkTel"].ToString();
                                itemCH.HOName = ach.Rows[j]["HOName"].ToString();
                                itemCH.mahiatCodes = ach.Rows[j]["mahiatCodes"].ToString();
                                // The six account links are mapped through the lists shared with
                                // hesabdaricodes, as in the default-code tables.
                                newPK = 0;
                                for (int index = 0; index < kol1.Count; index++)
                                {
                                    if (ach.Rows[j]["kol"].ToString() == kol1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(kol2[index]);
                                    }
                                }
                                itemCH.kol = newPK;
                                newPK = 0;
                                for (int index = 0; index < moeen1.Count; index++)
                                {
                                    if (ach.Rows[j]["moeen"].ToString() == moeen1[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(moeen2[index]);
                                    }
                                }
                                itemCH.moeen = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili11.Count; index++)
                                {
                                    if (ach.Rows[j]["tafsili1"].ToString() == tafsili11[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili12[index]);
                                    }
                                }
                                itemCH.tafsili1 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili21.Count; index++)
                                {
                                    if (ach.Rows[j]["tafsili2"].ToString() == tafsili21[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili22[index]);
                                    }
                                }
                                itemCH.tafsili2 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili31.Count; index++)
                                {
                                    if (ach.Rows[j]["tafsili3"].ToString() == tafsili31[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili32[index]);
                                    }
                                }
                                itemCH.tafsili3 = newPK;
                                newPK = 0;
                                for (int index = 0; index < tafsili41.Count; index++)
                                {
                                    if (ach.Rows[j]["tafsili4"].ToString() == tafsili41[index].ToString())
                                    {
                                        newPK = Convert.ToInt64(tafsili42[index]);
                                    }
                                }
                                itemCH.tafsili4 = newPK;
                                // One contact inserted per source row; no key is read back.
                                itemCH.Insert(PublicVars.publicConString);
                            }
                        }
                    }

                    // Copies eight settings tables. None has keys to map, and each source row
                    // gives one fp2 row.
                    if (grid3["ename3", i].Value.ToString().ToLower() == "setting")
                    {

                        DataTable sett = new DataTable();
                        sett = DBManagement.MainAction.PublicSelect("select * from settingAF where fpCode = " + fp1.ToString());
                        if (sett.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < sett.Rows.Count; j++)
                            {
                                DBManagement.MainDB.SettingAF.Reset();
                                DBManagement.MainDB.SettingAF.SettingAF_fpCode = fp2;
                                // SettingAF takes sanadHesabdariType as Int16; the other tables
                                // that copy it use Int64.
                                DBManagement.MainDB.SettingAF.SettingAF_sanadHesabdariType = Convert.ToInt16(sett.Rows[j]["sanadHesabdariType"]);
                                DBManagement.MainDB.SettingAF.Insert(PublicVars.publicConString);
                            }
                        }
                        // settingAshkhas copies no column besides the period, so only fpcode is
                        // set before each insert.
                        sett = DBManagement.MainAction.PublicSelect("select * from settingAshkhas where fpCode = " + fp1.ToString());
                        if (sett.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < sett.Rows.Count; j++)
                            {
                                DBManagement.MainDB.SettingAshkhas.Reset();
                                DBManagement.MainDB.SettingAshkhas.SettingAshkhas_fpcode = fp2;
                                DBManagement.MainDB.SettingAshkhas.Insert(PublicVars.publicConString);
                            }
                        }
                        // settingBForoosh copies sanadHesabdariType and the period.
                        sett = DBManagement.MainAction.PublicSelect("select * from settingBForoosh where fpCode = " + fp1.ToString());
                        if (sett.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < sett.Rows.Count; j++)
                            {
                                DBManagement.MainDB.SettingBForoosh.Reset();
                                DBManagement.MainDB.SettingBForoosh.SettingBForoosh_fpCode = fp2;
                                DBManagement.MainDB.SettingBForoosh.SettingBForoosh_sanadHesabdariType = Convert.ToInt64(sett.Rows[j]["sanadHesabdariType"]);
                                DBManagement.MainDB.SettingBForoosh.Insert(PublicVars.publicConString);
                            }
                        }
                        // settingBKharid copies sanadHesabdariType and the period.
                        sett = DBManagement.MainAction.PublicSelect("select * from settingBKharid where fpCode = " + fp1.ToString());
                        if (sett.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < sett.Rows.Count; j++)
                            {
                                DBManagement.MainDB.SettingBKharid.Reset();
                                DBManagement.MainDB.SettingBKharid.SettingBKharid_fpCode = fp2;
                                DBManagement.MainDB.SettingBKharid.SettingBKharid_sanadHesabdariType = Convert.ToInt64(sett.Rows[j]["sanadHesabdariType"]);
                                DBManagement.MainDB.SettingBKharid.Insert(PublicVars.publicConString);
                            }
                        }
                        // SettingForoosh copies sanadHesabdariType and the period.
                        sett = DBManagement.MainAction.PublicSelect("select * from SettingForoosh where fpCode = " + fp1.ToString());
                        if (sett.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < sett.Rows.Count; j++)
                            {
                                DBManagement.MainDB.SettingForoosh.Reset();
                                DBManagement.MainDB.SettingForoosh.SettingForoosh_fpCode = fp2;
                                DBManagement.MainDB.SettingForoosh.SettingForoosh_sanadHesabdariType = Convert.ToInt64(sett.Rows[j]["sanadHesabdariType"]);
                                DBManagement.MainDB.SettingForoosh.Insert(PublicVars.publicConString);
                            }
                        }
                        // SettingKharid copies sanadHesabdariType and the period.
                        sett = DBManagement.MainAction.PublicSelect("select * from SettingKharid where fpCode = " + fp1.ToString());
                        if (sett.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < sett.Rows.Count; j++)
                            {
                                DBManagement.MainDB.SettingKharid.Reset();
                                DBManagement.MainDB.SettingKharid.SettingKharid_fpCode = fp2;
                                DBManagement.MainDB.SettingKharid.SettingKharid_sanadHesabdariType = Convert.ToInt64(sett.Rows[j]["sanadHesabdariType"]);
                                DBManagement.MainDB.SettingKharid.Insert(PublicVars.publicConString);
                            }
                        }
                        // SettingKhazaneh copies sanadHesabdariType and the period.
                        sett = DBManagement.MainAction.PublicSelect("select * from SettingKhazaneh where fpCode = " + fp1.ToString());
                        if (sett.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < sett.Rows.Count; j++)
                            {
                                DBManagement.MainDB.SettingKhazaneh.Reset();
                                DBManagement.MainDB.SettingKhazaneh.SettingKhazaneh_fpCode = fp2;
                                DBManagement.MainDB.SettingKhazaneh.SettingKhazaneh_sanadHesabdariType = Convert.ToInt64(sett.Rows[j]["sanadHesabdariType"]);
                                DBManagement.MainDB.SettingKhazaneh.Insert(PublicVars.publicConString);
                            }
                        }
                        // SettingTakhfifat is the last of the eight settings tables; sett is
                        // reused for each of their results.
                        sett = DBManagement.MainAction.PublicSelect("select * from SettingTakhfifat where fpCode = " + fp1.ToString());
                        if (sett.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < sett.Rows.Count; j++)
                            {
                                DBManagement.MainDB.SettingTakhfifat.Reset();
                                DBManagement.MainDB.SettingTakhfifat.SettingTakhfifat_fpCode = fp2;
                                DBManagement.MainDB.SettingTakhfifat.SettingTakhfifat_sanadHesabdariType = Convert.ToInt64(sett.Rows[j]["sanadHesabdariType"]);
                                DBManagement.MainDB.SettingTakhfifat.Insert(PublicVars.publicConString);
                            }
                        }
                    }


                    // Copies user groups, then users, then the user-to-group links, which need the
                    // new keys of both.
                    if (grid3["ename3", i].Value.ToString().ToLower() == "users")
                    {
                        // These group lists are local to this branch and separate from the contact
                        // group lists, although they share names.
                        ArrayList gr1PK1 = new ArrayList();
                        ArrayList gr1PK2 = new ArrayList();
                        DataTable gr1 = new DataTable();
                        gr1 = DBManagement.MainAction.PublicSelect("select * from userGroups where fpCode = " + fp1.ToString());
                        if (gr1.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < gr1.Rows.Count; j++)
                            {
                                gr1PK1.Add(gr1.Rows[j]["pk"]);
                                DBManagement.MainDB.UserGroups.Reset();
                                DBManagement.MainDB.UserGroups.UserGroups_fpCode = fp2;
                                DBManagement.MainDB.UserGroups.UserGroups_name = gr1.Rows[j]["name"].ToString();
                                DBManagement.MainDB.UserGroups.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from usergroups where fpCode = " + fp2.ToString());
                                // Records the new user-group key for the link copy.
                                gr1PK2.Add(max.Rows[0]["maxPK"]);
                            }
                        }

                        ArrayList usPK1 = new ArrayList();
                        ArrayList usPK2 = new ArrayList();
                        DataTable us = new DataTable();
                        // Users are copied after their groups, but users themselves carry no group
                        // key; the groups are linked through UsersToGroups.
                        us = DBManagement.MainAction.PublicSelect("select * from users where fpCode = " + fp1.ToString());
                        if (us.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < us.Rows.Count; j++)
                            {
                                usPK1.Add(us.Rows[j]["pk"]);
                                // Users is a fresh instance per row, reset before its fields are
                                // set.
                                DBManagement.MainDB.Users itemU = new DBManagement.MainDB.Users();
                                itemU.Reset();
                                itemU.fpCode = fp2;
                                itemU.name = us.Rows[j]["name"].ToString();
                                itemU.family = us.Rows[j]["family"].ToString();
                                // gender, customerPK and publicCode are copied as numbers without
                                // mapping; none of them is translated through a key list here.
                                itemU.gender = Convert.ToInt64(us.Rows[j]["gender"]);
                                itemU.customerPK = Convert.ToInt64(us.Rows[j]["customerPK"]);
                                itemU.publicCode = Convert.ToInt64(us.Rows[j]["publicCode"]);
                                // userName and password are copied as the stored strings; nothing
                                // here transforms them.
                                itemU.UserName = us.Rows[j]["userName"].ToString();
                                itemU.password = us.Rows[j]["password"].ToString();
                                itemU.Insert(PublicVars.publicConString);
                                DataTable max = new DataTable();
                                max = DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from users where fpCode = " + fp2.ToString());
                                // Records the new user key for the link copy.
                                usPK2.Add(max.Rows[0]["maxPK"]);
                            }
                        }







                        // usTogPK1 and usTogPK11 collect the userPK and groupPK of each
                        // UsersToGroups row read so far.
                        ArrayList usTogPK1 = new ArrayList();
                        ArrayList usTogPK2 = new ArrayList();
                        ArrayList usTogPK11 = new ArrayList();
                        ArrayList usTogPK22 = new ArrayList();
                        DataTable gr2 = new DataTable();
                        // Each UsersToGroups row links a userPK and a groupPK. Both are mapped
                        // with a scan over all links collected so far, as in the tafsili related
                        // tables.
                        gr2 = DBManagement.MainAction.PublicSelect("select * from UsersToGroups where fpCode = " + fp1.ToString());
                        if (gr2.Rows.Count < 1) { }
                        else
                        {
                            for (int j = 0; j < gr2.Rows.Count; j++)
                            {
                                usTogPK1.Add(gr2.Rows[j]["userPK"]);
                                usTogPK11.Add(gr2.Rows[j]["groupPK"]);
                                DBManagement.MainDB.UsersToGroups.Reset();
                                newPK = 0;
                                // Example: usTogPK1 = [3], usPK1 = [3, 4] and usPK2 = [90, 91]
                                // give userPK 90. With more rows collected, the last entry that
                                // has a match decides the value.
                                for (int item = 0; item < usTogPK1.Count; item++)
                                {
                                    for (int item1 = 0; item1 < usPK1.Count; item1++)
                                    {
                                        if (usTogPK1[item].ToString() == usPK1[item1].ToString())
                                        { newPK = Convert.ToInt64(usPK2[item1]); break; }
                                    }

                                }
                                DBManagement.MainDB.UsersToGroups.UsersToGroups_userPK = newPK;
                                DBManagement.MainDB.UsersToGroups.UsersToGroups_fpCode = fp2;
                                newPK = 0;
                                // The group side is mapped through the user-group lists of this
                                // branch, not the contact group lists.
                                for (int item = 0; item < usTogPK11.Count; item++)
                                {
                                    for (int item1 = 0; item1 < gr1PK1.Count; item1++)
                                    {
                                        if (gr1PK1[item1].ToString() == usTogPK11[item].ToString())
                                        { newPK = Convert.ToInt64(gr1PK2[item1]); break; }
                                    }
                                }
                                DBManagement.MainDB.UsersToGroups.UsersToGroups_groupPK = newPK;
                                // One link inserted per source row; this is the last write of the
                                // transfer when users is ticked.
                                DBManagement.MainDB.UsersToGroups.Insert(PublicVars.publicConString);

                            }
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true and the container exists, then
        /// lets Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. It creates the controls, sets them right to left, hides the fpCode, pk
        /// and ename3 columns, and wires the events that drive the form: combo
        /// SelectedIndexChanged, Enter and Leave, both tool strip buttons, buttonX1's Click and the
        /// form's Load. Images come from the form's resources through ComponentResourceManager.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTransfer));
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fpCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pk1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pk2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fpCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.grid3 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.name3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // comboBoxEx1
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 30;
            this.comboBoxEx1.Location = new System.Drawing.Point(3, 42);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBoxEx1.Size = new System.Drawing.Size(249, 36);
            this.comboBoxEx1.TabIndex = 0;
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            this.comboBoxEx1.Leave += new System.EventHandler(this.comboBoxEx1_Leave);
            this.comboBoxEx1.Enter += new System.EventHandler(this.comboBoxEx1_Enter);
            // grid1
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name1,
            this.fpCode1,
            this.pk1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid1.Location = new System.Drawing.Point(3, 82);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(249, 382);
            this.grid1.TabIndex = 2;
            // name1
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name1.DefaultCellStyle = dataGridViewCellStyle4;
            this.name1.HeaderText = "سال مالی";
            this.name1.Name = "name1";
            this.name1.ReadOnly = true;
            this.name1.Width = 230;
            // fpCode1
            this.fpCode1.HeaderText = "fpCode";
            this.fpCode1.Name = "fpCode1";
            this.fpCode1.Visible = false;
            // pk1
            this.pk1.HeaderText = "pk1";
            this.pk1.Name = "pk1";
            this.pk1.Visible = false;
            // groupPanel1
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.grid1);
            this.groupPanel1.Controls.Add(this.comboBoxEx1);
            this.groupPanel1.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel1.Location = new System.Drawing.Point(602, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(261, 504);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 3;
            this.groupPanel1.Text = "مبداء";
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(182, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 29);
            this.label1.TabIndex = 3;
            this.label1.Text = "شرکت";
            // groupPanel2
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.label2);
            this.groupPanel2.Controls.Add(this.grid2);
            this.groupPanel2.Controls.Add(this.comboBoxEx2);
            this.groupPanel2.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel2.Location = new System.Drawing.Point(12, 12);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(261, 504);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 4;
            this.groupPanel2.Text = "مقصد";
            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(182, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 29);
            this.label2.TabIndex = 3;
            this.label2.Text = "شرکت";
            // grid2
            this.grid2.AllowUserToAddRows = false;
            this.grid2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name2,
            this.pk2,
            this.fpCode2});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid2.Location = new System.Drawing.Point(3, 84);
            this.grid2.Name = "grid2";
            this.grid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid2.RowHeadersWidth = 4;
            this.grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid2.Size = new System.Drawing.Size(249, 382);
            this.grid2.TabIndex = 2;
            // name2
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name2.DefaultCellStyle = dataGridViewCellStyle8;
            this.name2.HeaderText = "سال مالی";
            this.name2.Name = "name2";
            this.name2.ReadOnly = true;
            this.name2.Width = 230;
            // pk2
            this.pk2.HeaderText = "pk2";
            this.pk2.Name = "pk2";
            this.pk2.Visible = false;
            // fpCode2
            this.fpCode2.HeaderText = "fpCode";
            this.fpCode2.Name = "fpCode2";
            this.fpCode2.Visible = false;
            // comboBoxEx2
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 30;
            this.comboBoxEx2.Location = new System.Drawing.Point(3, 42);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBoxEx2.Size = new System.Drawing.Size(249, 36);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx2.TabIndex = 0;
            this.comboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx2_SelectedIndexChanged);
            this.comboBoxEx2.Leave += new System.EventHandler(this.comboBoxEx2_Leave);
            this.comboBoxEx2.Enter += new System.EventHandler(this.comboBoxEx2_Enter);
            // grid3
            this.grid3.AllowUserToAddRows = false;
            this.grid3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grid3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Homa", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tik3,
            this.name3,
            this.ename3});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid3.DefaultCellStyle = dataGridViewCellStyle11;
            this.grid3.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid3.Location = new System.Drawing.Point(307, 103);
            this.grid3.Name = "grid3";
            this.grid3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid3.RowHeadersWidth = 4;
            this.grid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid3.Size = new System.Drawing.Size(260, 354);
            this.grid3.TabIndex = 5;
            // tik3
            this.tik3.HeaderText = "";
            this.tik3.Name = "tik3";
            this.tik3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tik3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tik3.Width = 20;
            // name3
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name3.DefaultCellStyle = dataGridViewCellStyle12;
            this.name3.HeaderText = "نوع اطلاعات";
            this.name3.Name = "name3";
            this.name3.ReadOnly = true;
            this.name3.Width = 230;
            // ename3
            this.ename3.HeaderText = "ename3";
            this.ename3.Name = "ename3";
            this.ename3.Visible = false;
            // label3
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(335, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 29);
            this.label3.TabIndex = 6;
            this.label3.Text = "اطلاعاتی که می خواهید منتقل شوند";
            // panel1
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new System.Drawing.Point(307, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 24);
            this.panel1.TabIndex = 102;
            // toolStrip2
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(260, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // toolStripButton2
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // toolStripButton3
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton4";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Location = new System.Drawing.Point(307, 463);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(260, 53);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX1.TabIndex = 103;
            this.buttonX1.Text = "شروع عملیات";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // DataTransfer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(875, 528);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grid3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتقال اطلاعات پایه";
            this.Load += new System.EventHandler(this.DataTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
