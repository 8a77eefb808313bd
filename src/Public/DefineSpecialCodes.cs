/*
 * Lists the cash-box (evbera) or bank (bank1) records of the current fpCode and renames the
 * deepest account-code level linked to the selected record. list2_Refresh fills listBox2 according
 * to listBox1's selected index, and stores each row's pk at the same position in list2PK and dep.
 * The two rename methods then turn listBox2.SelectedIndex back into a pk through list2PK, so they
 * depend on list2_Refresh having filled the list first. When no record exists, the default code
 * chain from evberaDefCodes or bank1DefCodes is shown on the L-labels and toolStripButton3 is
 * clicked from code. The kol, moeen and four tafsili PK/code pairs are static, so every instance
 * of the form shares them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
    public partial class DefineSpecialCodes : Form
    {
        /// <summary>
        /// Parameterless constructor; source keeps its default of null.
        /// </summary>
        public DefineSpecialCodes()
        {
            InitializeComponent();
        }

        private string source;

        /// <summary>
        /// Stores source before InitializeComponent runs; otherwise it builds the form the same way
        /// as the parameterless constructor.
        /// </summary>
        public DefineSpecialCodes(string source)
        {
            this.source = source;
            InitializeComponent();
        }

        #region variables

        /// <summary>
        /// Static fields belong to the class, not to one form, so a value written here is visible
        /// to any other instance and stays after this form closes; all twelve start at 0.
        /// </summary>
        public static long kolPK = 0;
        public static long kolCode = 0;

        public static long moeenPK = 0;
        public static long moeenCode = 0;

        public static long tafsili1PK = 0;
        public static long tafsili1Code = 0;

        public static long tafsili2PK = 0;
        public static long tafsili2Code = 0;

        public static long tafsili3PK = 0;
        public static long tafsili3Code = 0;

        public static long tafsili4PK = 0;
        public static long tafsili4Code = 0;

        /// <summary>
        /// Per-instance text holders for the six code levels, each starting as an empty string.
        /// </summary>
        string oldKolText = "";
        string oldMoeenText = "";
        string oldTafsili1Text = "";
        string oldTafsili2Text = "";
        string oldTafsili3Text = "";
        string oldTafsili4Text = "";
        string oldName1 = string.Empty;
        string status = string.Empty;

        /// <summary>
        /// Starts at 0 for every new instance.
        /// </summary>
        long relatedCode = 0;

        /// <summary>
        /// list2_Refresh sets this to "var" for both the cash-box and the bank listing.
        /// </summary>
        string wichCom = string.Empty;
        string wichSelect = string.Empty;

        #endregion

        #region Controls

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ListBox listBox1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem variable;
        private ListBox listBox2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem stat;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private Label LTafsili4;
        private Label LTafsili3;
        private Label LTafsili2;
        private Label LTafsili1;
        private Label LMoeen;
        private Label LKol;
        private Label label7;
        private Label label3;
        private Label label6;
        private Label label4;
        private Label label5;
        private Label label8;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private Label label9;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label LTafsili4_1;
        private Label LTafsili3_1;
        private Label LTafsili2_1;
        private Label LTafsili1_1;
        private Label LMoeen1;
        private Label LKol1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label label17;
        private NumericTextBox.NTextBox nTextBox1;
        private TextBox textBox2;
        private Label label18;
        private Label label21;
        private TextBox textBox4;
        private Label label20;
        private TextBox textBox3;
        private Label label19;
        private TextBox textBox5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private Label label22;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Functions

        /// <summary>
        /// Renames the account-code level that belongs to the bank selected in listBox2, using the
        /// trimmed textBox1 text. It reads the bank1 row whose pk sits at
        /// list2PK[listBox2.SelectedIndex], finds the last non-zero level and updates the name
        /// column of that level's table. With no selection the index is -1, and reading list2PK
        /// fails; the catch below shows the exception message and nothing is written.
        /// </summary>
        private void RenameCodesBank()
        {
            try
            {
                DataTable dtGroup = new DataTable();
                dtGroup = MainAction.PublicSelect("select * from bank1 where pk = " + list2PK[(listBox2.SelectedIndex)] + " and  fpCode = " + PublicVars.fpCode);
                // No bank1 row for that pk and fpCode: nothing is renamed.
                if (dtGroup.Rows.Count < 1) { }
                else
                {
                    // The checks run from deepest to shallowest, and each one overrides the
                    // previous. Example: tafsili4=0, tafsili3=0, tafsili2=15, tafsili1=4, moeen=2
                    // gives "tafsili2". A zero higher up wins even when a deeper level is set:
                    // tafsili4=7 with tafsili1=0 gives "moeen".
                    string lastLevel = "tafsili4";
                    if (Convert.ToInt64(dtGroup.Rows[0]["tafsili4"]) == 0) { lastLevel = "tafsili3"; }
                    if (Convert.ToInt64(dtGroup.Rows[0]["tafsili3"]) == 0) { lastLevel = "tafsili2"; }
                    if (Convert.ToInt64(dtGroup.Rows[0]["tafsili2"]) == 0) { lastLevel = "tafsili1"; }
                    if (Convert.ToInt64(dtGroup.Rows[0]["tafsili1"]) == 0) { lastLevel = "moeen"; }
                    if (Convert.ToInt64(dtGroup.Rows[0]["moeen"]) == 0) { lastLevel = "kol"; }

                    // Exactly one of these six updates matches lastLevel. Single quotes in the
                    // name are doubled so the text stays inside the SQL literal, so O'Brien is
                    // sent as 'O''Brien'. The update goes through PublicSelect, and its returned
                    // table is ignored.
                    if (lastLevel == "tafsili4") { MainAction.PublicSelect("update tafsili4 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["tafsili4"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "tafsili3") { MainAction.PublicSelect("update tafsili3 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["tafsili3"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "tafsili2") { MainAction.PublicSelect("update tafsili2 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["tafsili2"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "tafsili1") { MainAction.PublicSelect("update tafsili1 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["tafsili1"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "moeen") { MainAction.PublicSelect("update moeen set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["moeen"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "kol") { MainAction.PublicSelect("update kol set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["kol"] + " and fpCode = " + PublicVars.fpCode); }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Same lookup and rename as RenameCodesBank, but the row is read from the evbera table, so
        /// the pk in list2PK must come from the cash-box listing.
        /// </summary>
        private void RenameCodesEvbera()
        {
            try
            {
                DataTable dtGroup = new DataTable();
                dtGroup = MainAction.PublicSelect("select * from evbera where pk = " + list2PK[(listBox2.SelectedIndex)] + " and  fpCode = " + PublicVars.fpCode);
                if (dtGroup.Rows.Count < 1) { }
                else
                {
                    // Same deepest-to-shallowest override as in the bank version: a zero at a
                    // higher level replaces any deeper choice.
                    string lastLevel = "tafsili4";
                    if (Convert.ToInt64(dtGroup.Rows[0]["tafsili4"]) == 0) { lastLevel = "tafsili3"; }
                    if (Convert.ToInt64(dtGroup.Rows[0]["tafsili3"]) == 0) { lastLevel = "tafsili2"; }
                    if (Convert.ToInt64(dtGroup.Rows[0]["tafsili2"]) == 0) { lastLevel = "tafsili1"; }
                    if (Convert.ToInt64(dtGroup.Rows[0]["tafsili1"]) == 0) { lastLevel = "moeen"; }
                    if (Convert.ToInt64(dtGroup.Rows[0]["moeen"]) == 0) { lastLevel = "kol"; }

                    // Only the table named by lastLevel gets the new name. The WHERE clause uses
                    // the pk stored in the evbera row for that level, plus fpCode.
                    if (lastLevel == "tafsili4") { MainAction.PublicSelect("update tafsili4 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["tafsili4"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "tafsili3") { MainAction.PublicSelect("update tafsili3 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["tafsili3"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "tafsili2") { MainAction.PublicSelect("update tafsili2 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["tafsili2"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "tafsili1") { MainAction.PublicSelect("update tafsili1 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["tafsili1"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "moeen") { MainAction.PublicSelect("update moeen set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["moeen"] + " and fpCode = " + PublicVars.fpCode); }
                    if (lastLevel == "kol") { MainAction.PublicSelect("update kol set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + dtGroup.Rows[0]["kol"] + " and fpCode = " + PublicVars.fpCode); }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Rebuilds listBox2 for the category chosen in listBox1. Index 0 lists cash boxes and
        /// index 1 lists banks; any other index, including -1 for no selection, changes nothing.
        /// Each branch has its own catch, so a failed query only shows a message box.
        /// </summary>
        private void list2_Refresh()
        {

            if (listBox1.SelectedIndex == 0)
            {
                try
                {
                    wichCom = "var";
                    label1.Text = "لیست صندوق ها";
                    listBox2.Items.Clear();
                    DataTable dtGroup = new DataTable();
                    // Rows come back sorted by priority and then by name, and listBox2 keeps that
                    // order.
                    dtGroup = MainAction.PublicSelect("select pk,name from evbera where fpCode = " + PublicVars.fpCode + " order by priority,name");
                    // When there is no cash box yet, the form shows a notice and loads the default
                    // account codes from evberaDefCodes. It puts them on the labels and then
                    // starts a new entry by clicking toolStripButton3.
                    if (dtGroup.Rows.Count < 1)
                    {
                        MessageBox.Show("هیچ صندوقی ثبت نشده است ، اولین صندوق را ثبت نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        DataTable dtEvbera = new DataTable();
                        dtEvbera = Public.DBManagement.MainAction.PublicSelect("select * from evberaDefCodes where fpCode = " + PublicVars.fpCode);
                        // No default row: the labels keep whatever they showed before.
                        if (dtEvbera.Rows.Count < 1) { }
                        else
                        {
                            // Each level label keeps the record's pk as a string in Tag, and shows
                            // "code-description" built from the Class1 lookups for that pk and
                            // fpCode.
                            LKol.Tag = dtEvbera.Rows[0]["kol"].ToString();
                            LKol.Text = Class1.GetKolCode(Convert.ToInt64(dtEvbera.Rows[0]["kol"]), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(dtEvbera.Rows[0]["kol"]), PublicVars.fpCode);

                            LMoeen.Tag = dtEvbera.Rows[0]["moeen"].ToString();
                            // The moeen description lookup also takes the kol pk from the same
                            // row.
                            LMoeen.Text = Class1.GetMoeenCode(Convert.ToInt64(dtEvbera.Rows[0]["moeen"]), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(dtEvbera.Rows[0]["moeen"]), Convert.ToInt64(dtEvbera.Rows[0]["kol"]), PublicVars.fpCode);

                            LTafsili1.Tag = dtEvbera.Rows[0]["tafsili1"].ToString();
                            LTafsili1.Text = Class1.GetTafsili1Code(Convert.ToInt64(dtEvbera.Rows[0]["tafsili1"]), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(dtEvbera.Rows[0]["tafsili1"]), PublicVars.fpCode);

                            LTafsili2.Tag = dtEvbera.Rows[0]["tafsili2"].ToString();
                            LTafsili2.Text = Class1.GetTafsili2Code(Convert.ToInt64(dtEvbera.Rows[0]["tafsili2"]), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(dtEvbera.Rows[0]["tafsili2"]), PublicVars.fpCode);

                            LTafsili3.Tag = dtEvbera.Rows[0]["tafsili3"].ToString();
                            LTafsili3.Text = Class1.GetTafsili3Code(Convert.ToInt64(dtEvbera.Rows[0]["tafsili3"]), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(dtEvbera.Rows[0]["tafsili3"]), PublicVars.fpCode);

                            LTafsili4.Tag = dtEvbera.Rows[0]["tafsili4"].ToString();
                            LTafsili4.Text = Class1.GetTafsili4Code(Convert.ToInt64(dtEvbera.Rows[0]["tafsili4"]), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(dtEvbera.Rows[0]["tafsili4"]), PublicVars.fpCode);
                        }

                        // PerformClick runs that button's Click handler as if the user had clicked
                        // it. Focus and Select then put the cursor in textBox1 for typing the
                        // first name.
                        toolStripButton3.PerformClick();
                        textBox1.Focus();
                        textBox1.Select();
                    }
                    else
                    {
                        // Rebuilds both parallel stores. listBox2.Items[i], list2PK[i] and dep[i]
                        // all describe row i, which is the link the rename methods rely on.
                        dep.Clear();
                        list2PK = new long[dtGroup.Rows.Count];
                        for (int i = 0; i < dtGroup.Rows.Count; i++)
                        {
                            listBox2.Items.Add(dtGroup.Rows[i]["name"].ToString());
                            list2PK[i] = Convert.ToInt64(dtGroup.Rows[i]["pk"]);
                            // The "PK" column name finds the "pk" column, because DataTable column
                            // lookup ignores case when there is no exact match. The value is
                            // stored boxed, as an object, in dep.
                            dep.Add(dtGroup.Rows[i]["PK"]);
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }


            }
            // Independent if rather than else-if; both checks read the same SelectedIndex, so at
            // most one branch runs.
            if (listBox1.SelectedIndex == 1)
            {
                try
                {
                    wichCom = "var";
                    label1.Text = "لیست بانک ها";
                    listBox2.Items.Clear();

                    string whereRestrictedUserBank = string.Empty;
                    // When bank access is not open to everyone by default, a WHERE fragment is
                    // added that limits banks to those allowed for the current user.
                    if (!Class1.UserHasBankAccess_NobodyHasAccessDefault())
                    {
                        System.Collections.ArrayList dt = new System.Collections.ArrayList();
                        dt = Class1.UserHasBankAccess_BankList(Convert.ToInt64(PublicVars.userPK));

                        // Examples of the fragment: an empty list gives " and 1 = 0", so no rows
                        // are returned; [3] gives " and pk = 3"; [3, 8] gives " and ( pk = 3 or pk
                        // = 8)".
                        if (dt.Count == 0)
                        { whereRestrictedUserBank = " and 1 = 0"; }
                        else if (dt.Count == 1)
                        { whereRestrictedUserBank = " and pk = " + dt[0]; }
                        else
                        {
                            whereRestrictedUserBank = " and (";
                            // The first id opens the condition and every later id is joined with
                            // "or"; the closing parenthesis is added after the loop.
                            for (int i = 0; i < dt.Count; i++)
                            {
                                if (i == 0) { whereRestrictedUserBank = whereRestrictedUserBank + " pk = " + dt[i]; }
                                else
                                { whereRestrictedUserBank = whereRestrictedUserBank + " or pk = " + dt[i]; }
                            }

                            whereRestrictedUserBank += ")";
                        }
                    }

                    DataTable dtGroup = new DataTable();
                    // The fragment goes after the fpCode condition and before the ORDER BY. When
                    // it is empty, only fpCode filters the rows.
                    dtGroup = MainAction.PublicSelect("select pk,name from bank1 where fpCode = " + PublicVars.fpCode + " "  + whereRestrictedUserBank + " order by priority,name");
                    // This branch also runs when banks exist but the access filter removes all of
                    // them, for example through " and 1 = 0".
                    if (dtGroup.Rows.Count < 1) 
                    {
                        MessageBox.Show("هیچ بانکی ثبت نشده است ، اولین بانک را ثبت نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        DataTable dt = new DataTable();
                        // Reads the default bank code chain for this fpCode and fills the labels
                        // the same way as the cash-box branch.
                        dt = Public.DBManagement.MainAction.PublicSelect("select * from bank1DefCodes where fpCode =" + PublicVars.fpCode);
                        if (dt.Rows.Count < 1) { }
                        else
                        {
                            LKol.Tag = dt.Rows[0]["kol"].ToString();
                            LKol.Text = Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["kol"]), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(dt.Rows[0]["kol"]), PublicVars.fpCode);

                            LMoeen.Tag = dt.Rows[0]["moeen"].ToString();
                            LMoeen.Text = Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["moeen"]), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(dt.Rows[0]["moeen"]), Convert.ToInt64(dt.Rows[0]["kol"]), PublicVars.fpCode);

                            LTafsili1.Tag = dt.Rows[0]["tafsili1"].ToString();
                            LTafsili1.Text = Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["tafsili1"]), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(dt.Rows[0]["tafsili1"]), PublicVars.fpCode);

                            LTafsili2.Tag = dt.Rows[0]["tafsili2"].ToString();
                            LTafsili2.Text = Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["tafsili2"]), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(dt.Rows[0]["tafsili2"]), PublicVars.fpCode);

                            LTafsili3.Tag = dt.Rows[0]["tafsili3"].ToString();
                            LTafsili3.Text = Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["tafsili3"]), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(dt.Rows[0]["tafsili3"]), PublicVars.fpCode);

                            LTafsili4.Tag = dt.Rows[0]["tafsili4"].ToString();
                            LTafsili4.Text = Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["tafsili4"]), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(dt.Rows[0]["tafsili4"]), PublicVars.fpCode);
                        }

                        // Starts a new bank entry through toolStripButton3's handler, then moves
                        // the cursor to textBox1.
                        toolStripButton3.PerformClick();
                        textBox1.Focus();
                        textBox1.Select();
                    }
                    else
                    {
                        // Same parallel rebuild as the cash-box branch, so the rename methods use
                        // index-aligned pks from bank1.
                        dep.Clear();
                        list2PK = new long[dtGroup.Rows.Count];
                        for (int i = 0; i < dtGroup.Rows.Count; i++)
                        {
                            listBox2.Items.Add(dtGroup.Rows[i]["name"].ToString());
                            list2PK[i] = Convert.ToInt64(dtGroup.Rows[i]["pk"]);
                            dep.Add(dtGroup.Rows[i]["PK"]);
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }
        /// <summary>
        /// Null until list2_Refresh first finds rows. The empty-result branches do not reassign it
        /// or dep, so both keep the previous listing's values.
        /// </summary>
        long[] list2PK;
        /// <summary>
        /// Filled with the pk values list2_Refresh reads from its listing, in the same order as
        /// listBox2.
        /// </summary>
        System.Collections.ArrayList dep = new System.Collections.ArrayList();
        string oldName = string.Empty;
        /// <summary>
        /// Per-instance numbers for each of the six code levels, all starting at 0, separate from
        /// the static PK fields above.
        /// </summary>
        long oldKol = 0;
        long oldMoeen = 0;
        long oldTafsili1 = 0;
        long oldTafsili2 = 0;
        long oldTafsili3 = 0;
        long oldTafsili4 = 0;
        #endregion
    }
}
