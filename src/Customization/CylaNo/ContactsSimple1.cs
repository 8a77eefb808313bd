/*
 * A contact-entry form that lists contacts, group lists, cities, categories, users and referral
 * sources from the database and prepares its fields for a new contact. The Load handler checks
 * access and formats the grids. It then fills, in order, the contact grid, the level-1 groups, the
 * user grid, the VIP and city combos and the referral dropdown. Picking a level-1 group reloads
 * the level-2 groups. Several combos keep a parallel array of primary keys, so item i of a combo
 * maps to element i of its array. Most queries are scoped by PublicVars.fpCode, and the
 * new-contact button fills default account codes from the contactsDefCodes row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Public;
using NumericTextBox;


using Telerik.WinControls.UI;
using System.Net.NetworkInformation;
using System.Net.Http;

namespace Customization.CylaNo
{
    public partial class ContactsSimple1 : Form
    {
        /// <summary>
        /// Parallel to comboBoxEx1's items: combo1PK[i] is the pk of item i. combo2_Refresh reads
        /// it through comboBoxEx1.SelectedIndex, so the two must be filled together.
        /// </summary>
        private long[] combo1PK;
        /// <summary>
        /// Parallel to comboBoxEx2's items, rebuilt by combo2_Refresh each time the level-1 group
        /// changes.
        /// </summary>
        private long[] combo2PK;
        private string firstName = "";
        /// <summary>
        /// These fields are static, so one value is shared by every instance of the form and is
        /// readable from other classes without a form reference.
        /// </summary>
        public static long kolPK;
        public static long moeenPK;
        public static long tafsili1PK;
        public static long tafsili2PK;
        public static long tafsili3PK;
        public static long tafsili4PK;
        /// <summary>
        /// Parallel key arrays for comboBoxEx8 (VIP categories) and comboBoxEx9 (cities). Element k
        /// holds the pk of combo item k.
        /// </summary>
        private long[] combo8PK;
        private long[] combo9PK;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton7;
        private System.Windows.Forms.ToolStripMenuItem groups1Btn;
        private System.Windows.Forms.ToolStripMenuItem groups2Btn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx4;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Label label16;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label24;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx5;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripButton10;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lTafsili4;
        private System.Windows.Forms.Label lTafsili3;
        private System.Windows.Forms.Label lTafsili2;
        private System.Windows.Forms.Label lTafsili1;
        private System.Windows.Forms.Label lMoeen;
        private System.Windows.Forms.Label lKol;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox tafsili4TextBox;
        private System.Windows.Forms.MaskedTextBox tafsili3TextBox;
        private System.Windows.Forms.MaskedTextBox tafsili2TextBox;
        private System.Windows.Forms.MaskedTextBox tafsili1TextBox;
        private System.Windows.Forms.MaskedTextBox moeenTextBox;
        private System.Windows.Forms.MaskedTextBox kolTextBox;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label26;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik2;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private DevComponents.Editors.ComboItem comboItem6;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem eToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهتاریخچهToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label29;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn rabet;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private WindowsFormsControlLibrary1.SoorathesabAshkhas soorathesabAshkhas1;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private WindowsFormsControlLibrary1.CustomerHistory customerHistory1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton19;
        private System.Windows.Forms.Label label30;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private WindowsFormsControlLibrary1.NazarSanji1 nazarSanji11;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private WindowsFormsControlLibrary1.PublicCode publicCode1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private WindowsFormsControlLibrary1.CallerIDForContact callerIDForContact1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
        private System.Windows.Forms.DataGridViewTextBoxColumn name4;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk4;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid5;
        private System.Windows.Forms.DataGridViewTextBoxColumn name5;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk5;
        private System.Windows.Forms.DataGridViewTextBoxColumn code3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk3;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox textBox2;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx9;
        private DevComponents.Editors.ComboItem comboItem41;
        private DevComponents.Editors.ComboItem comboItem42;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label146;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx8;
        private DevComponents.Editors.ComboItem comboItem39;
        private DevComponents.Editors.ComboItem comboItem40;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid6;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.DataGridViewTextBoxColumn number6;
        private System.Windows.Forms.DataGridViewTextBoxColumn date6;
        private System.Windows.Forms.DataGridViewTextBoxColumn project6;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk6;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// No data is loaded here. The Load handler fills the grids and lists after the access
        /// check.
        /// </summary>
        public ContactsSimple1()
        {
            InitializeComponent();
        }

        #region Refresh
        /// <summary>
        /// Runs the given query and rebuilds grid1 from its rows. The query must return code,
        /// rabet, HAName, HAFamily, honame, variableVar and pk columns. A missing column, or a null
        /// pk that Convert.ToInt64 rejects, throws and is reported in a message box. Rows already
        /// written stay in the grid.
        /// </summary>
        private void list1_Refresh(string query)
        {

            try
            {
                DataTable dt = new DataTable();

                // The grid is cleared before the select runs. A failing query therefore leaves
                // grid1 empty rather than showing stale rows.
                grid1.Rows.Clear();

                dt = Public.DBManagement.MainAction.PublicSelect(query);

                if (dt.Rows.Count < 1)
                {
                }
                else
                {
                    // Adds all rows in one call, so grid row i lines up with table row i and the
                    // loop can write cells by index.
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["code", i].Value = dt.Rows[i]["code"].ToString();
                        grid1["rabet", i].Value = dt.Rows[i]["rabet"].ToString();
                        // HAName and HAFamily are joined with spaces, but honame and variableVar
                        // are appended with no separator. For example, "A", "B", "C" and "1" give
                        // "A B C1".
                        grid1["name", i].Value = (dt.Rows[i]["HAName"].ToString() + " " + dt.Rows[i]["HAFamily"] + " " +
                                                  dt.Rows[i]["honame"] + dt.Rows[i]["variableVar"]).ToString();
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Loads every city, not only the current fpCode's, sorted by name. There is no try block,
        /// so a failure propagates to the caller, which is the Load handler's catch. When no city
        /// exists, combo9PK keeps its previous array while the combo is empty.
        /// </summary>
        private void Combo9_Refresh()
        {
            comboBoxEx9.Items.Clear();

            DataTable dt = new DataTable();

            dt = Public.DBManagement.MainAction.PublicSelect("select * from city  order by name");
            if (dt.Rows.Count < 1)
            {
                comboBoxEx9.Items.Clear();
            }
            else
            {
                combo9PK = new long[dt.Rows.Count];
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    comboBoxEx9.Items.Add(dt.Rows[k]["name"].ToString());
                    combo9PK[k] = Convert.ToInt64(dt.Rows[k]["pk"]);
                }

            }
        }

        /// <summary>
        /// Copies name, family, honame, mobile, national code and economic code from the
        /// cyleniaNobatdehi row that matches the current fpCode and nobatDehiPK. With no matching
        /// row, the text boxes keep whatever they held.
        /// </summary>
        private void GetInfoNobatDehi()
        {
            DataTable dt = new DataTable();

            dt = Public.DBManagement.MainAction.PublicSelect("select * from cyleniaNobatdehi where cyleniaNobatdehi.fpCode = " + PublicVars.fpCode + " and cyleniaNobatdehi.pk = " + nobatDehiPK);
            if (dt.Rows.Count > 0)
            {
                textBox1.Text = dt.Rows[0]["haname"].ToString();
                textBox10.Text = dt.Rows[0]["haFamily"].ToString();
                textBox11.Text = dt.Rows[0]["honame"].ToString();
                textBox7.Text = dt.Rows[0]["mobile"].ToString();
                textBox4.Text = dt.Rows[0]["nationalCode"].ToString();
                textBox5.Text = dt.Rows[0]["eqtesadiCode"].ToString();
            }
        }

        /// <summary>
        /// Fills comboBoxEx1 with the current fpCode's level-1 groups and records their keys. It
        /// does not select an item, so comboBoxEx2 stays empty until a group is chosen.
        /// </summary>
        private void combo1_Refresh()
        {
            try
            {
                DataTable dt = new DataTable();

                comboBoxEx1.Items.Clear();

                dt = Public.DBManagement.MainAction.PublicSelect("select * from contactsGroups1 where fpCode = " + PublicVars.fpCode + " order by name");
                if (dt.Rows.Count < 1)
                {
                    // With no level-1 group defined, a notice is shown and the group editor opens
                    // modally. On return the combo is not reloaded, and combo1PK keeps its earlier
                    // value.
                    MessageBox.Show("کاربر گرامی ، هیچ گروهی تعریف نشده است ، لطفا گروه سطح 1 را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Dossiers.Contacts.Group1 gp = new Dossiers.Contacts.Group1();
                    gp.ShowDialog();
                }
                else
                {
                    combo1PK = new long[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        comboBoxEx1.Items.Add(dt.Rows[i]["name"]);
                        combo1PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
                    }

                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Loads the level-2 groups that belong to the selected level-1 group. Any exception is
        /// swallowed, for example when SelectedIndex is -1 and combo1PK is indexed with it. In that
        /// case comboBoxEx2 is left cleared and no message appears.
        /// </summary>
        private void combo2_Refresh()
        {
            try
            {
                DataTable dt = new DataTable();

                comboBoxEx2.Items.Clear();

                dt = Public.DBManagement.MainAction.PublicSelect("select * from contactsGroups2 where group1PK = " + combo1PK[comboBoxEx1.SelectedIndex] + " and fpCode = " + PublicVars.fpCode + " order by name");
                // When the group has no children, comboBoxEx2 ends up empty, but combo2PK still
                // holds the previous group's keys.
                if (dt.Rows.Count < 1)
                {
                }
                else
                {
                    combo2PK = new long[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        comboBoxEx2.Items.Add(dt.Rows[i]["name"]);
                        combo2PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
                    }
                    // Selects the first child so a level-2 group is always chosen after a level-1
                    // change that returned rows.
                    comboBoxEx2.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists the current fpCode's active users in grid2, sorted by family then name, and shows
        /// each as "family name". Rows are appended without clearing the grid first; Load calls it
        /// once.
        /// </summary>
        private void grid2_Refesh()
        {

            DataTable dt = new DataTable();

            dt = Public.DBManagement.MainAction.PublicSelect("select name,family,pk from users where fpCode = " + PublicVars.fpCode + " and active = 1 order by family,name");
            if (dt.Rows.Count < 1)
            {

                // With no active user, the form is closed. The Load handler still continues after
                // this returns, because nothing here stops it.
                MessageBox.Show("هیچ کاربری تعریف نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();

            }
            else
            {
                grid2.Rows.Add(dt.Rows.Count);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid2["name2", i].Value = dt.Rows[i]["family"] + " " + dt.Rows[i]["name"];
                    grid2["pk2", i].Value = dt.Rows[i]["pk"];
                }

            }
        }

        /// <summary>
        /// Loads the current fpCode's VIP categories into comboBoxEx8 and their keys into combo8PK.
        /// With no rows, the array keeps its previous contents.
        /// </summary>
        private void Combo8_Refresh()
        {
            comboBoxEx8.Items.Clear();

            DataTable dt = new DataTable();

            dt = Public.DBManagement.MainAction.PublicSelect("select * from contactsVIP where fpCode = " + PublicVars.fpCode + " order by name");
            if (dt.Rows.Count < 1)
            {
                comboBoxEx8.Items.Clear();
            }
            else
            {
                combo8PK = new long[dt.Rows.Count];
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    comboBoxEx8.Items.Add(dt.Rows[k]["name"].ToString());
                    combo8PK[k] = Convert.ToInt64(dt.Rows[k]["pk"]);
                }

            }
        }

        #endregion Refresh

        #region Load & LostFocus
        /// <summary>
        /// The access check runs first. On refusal, the return skips all loading so no query runs
        /// for an unauthorised user. All later steps share one try block, so the first failure
        /// stops the remaining lists from loading and shows its message.
        /// </summary>
        private void ContactsSimple1_Load(object sender, EventArgs e)
        {

            if (Class1.HasAccess("ContactsSimple1"))
            {

            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
                return;
            }
            // Appends the fiscal period and user to the caption. For example, a caption "Contacts"
            // becomes "Contacts-F-U" for fpName "F" and userName "U".
            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;


            // Applies the shared "public" grid style to every grid except grid2.
            var cls = new Public.Class1();
            cls.GridTemplate(grid1, "public");
            cls.GridTemplate(grid6, "public");
            cls.GridTemplate(grid4, "public");
            cls.GridTemplate(grid5, "public");
            cls.GridTemplate(grid3, "public");
            try
            {



                // Outside the CylaNo customization, grid3 is hidden and grid1 is stretched to
                // 518 pixels to take its space.
                if (PublicVars.customizeName == "CylaNo")
                {

                }
                else
                {
                    grid1.Height = 518;
                    grid3.Visible = false;
                }


                // tabItem6 is only made visible when lock level 7 or 8 applies. Otherwise it keeps
                // its designer visibility.
                if (Class1.DetermineLockLevel(7) || Class1.DetermineLockLevel(8))
                {
                    tabItem6.Visible = true;
                }

                comboBoxEx4.SelectedIndex = 0;

                Class1.SetLanguageToPersian();

                // Shows only contacts of type customer, hazineh, daramad or shoraka for the
                // current fpCode, ordered by family then first name.
                list1_Refresh("select * from contacts where (type ='customer' or type = 'hazineh' or type = 'daramad' or type = 'shoraka') and fpCode = " + PublicVars.fpCode + " order by HAFamily,HAName");

                // Level-1 groups load before the user grid, so the group editor prompt can appear
                // before the rest of the form is filled.
                combo1_Refresh();

                grid2_Refesh();

                grid1.Focus();
                grid1.Select();


                Combo8_Refresh();

                Combo9_Refresh();
                Rad2_Refresh();

                // Opens the first tab, whatever tab was left selected in the designer.
                tabControl1.SelectedTab = tabControl1.Tabs["tabItem1"];

                DataTable dt = new DataTable();

                dt = Public.DBManagement.MainAction.PublicSelect("select * from contactsDefCodes where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {

                }
                else
                {


                }


                // In CylaNo, comboBoxEx5 is fixed to its first item and locked. Starting a new
                // contact re-enables it.
                if (PublicVars.customizeName == "CylaNo")
                {
                    comboBoxEx5.SelectedIndex = 0;
                    comboBoxEx5.Enabled = false;
                }

            }
            catch
            (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }


        /// <summary>
        /// Fills radDropDownList2 from contactsAshnaee, which is not filtered by fpCode. Each item
        /// keeps its pk in Tag, so the selection maps back to a key without a parallel array. With
        /// no rows, the list is simply left empty.
        /// </summary>
        private void Rad2_Refresh()
        {
            radDropDownList2.Items.Clear();

            DataTable dt = new DataTable();

            dt = Public.DBManagement.MainAction.PublicSelect("select * from contactsAshnaee order by name");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    RadListDataItem item = new RadListDataItem();
                    item.Tag = dt.Rows[i]["pk"];
                    item.Text = dt.Rows[i]["name"].ToString();

                    // A new bold 12-point "b traffic" font object is created for every item.
                    System.Drawing.Font f = new System.Drawing.Font("b traffic", 12, FontStyle.Bold);
                    item.Font = f;

                    radDropDownList2.Items.Add(item);
                }

            }

        }


        /// <summary>
        /// Each change of level-1 group reloads the level-2 list and selects its first entry. This
        /// also fires when code sets SelectedIndex, as the new-contact button does.
        /// </summary>
        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            combo2_Refresh();
        }

        #endregion Load & LostFocus
        /// <summary>
        /// Reads the current fpCode's first contactsDefCodes row and shows each account level's
        /// code, keeping the level's pk in the text box's Tag. GetMaliCodesLastLevel then names the
        /// deepest level set, and the box for the next level is filled with a number from the
        /// matching maxNumber call. There is no try block, so a null code column, which
        /// Convert.ToInt64 rejects, propagates to the caller. With no row, every code box keeps its
        /// previous text and Tag.
        /// </summary>
        private void GetCustomerCodes()
        {

            Class1 cls = new Class1();
            DataTable dt = new DataTable();


            dt = Public.DBManagement.MainAction.PublicSelect("select * from contactsDefCodes where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
            {

            }
            else
            {
                kolTextBox.Tag = dt.Rows[0]["kol"];
                kolTextBox.Text = Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["kol"]), PublicVars.fpCode);
                moeenTextBox.Tag = dt.Rows[0]["moeen"];
                moeenTextBox.Text = Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["moeen"]), PublicVars.fpCode);
                tafsili1TextBox.Tag = dt.Rows[0]["tafsili1"];
                tafsili1TextBox.Text = Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["tafsili1"]), PublicVars.fpCode);
                tafsili2TextBox.Tag = dt.Rows[0]["tafsili2"];
                tafsili2TextBox.Text = Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["tafsili2"]), PublicVars.fpCode);
                tafsili3TextBox.Tag = dt.Rows[0]["tafsili3"];
                tafsili3TextBox.Text = Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["tafsili3"]), PublicVars.fpCode);
                tafsili4TextBox.Tag = dt.Rows[0]["tafsili4"];
                tafsili4TextBox.Text = Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["tafsili4"]), PublicVars.fpCode);
                string s = Class1.GetMaliCodesLastLevel(Convert.ToInt64(dt.Rows[0]["kol"]), Convert.ToInt64(dt.Rows[0]["moeen"]), Convert.ToInt64(dt.Rows[0]["tafsili1"]), Convert.ToInt64(dt.Rows[0]["tafsili2"]), Convert.ToInt64(dt.Rows[0]["tafsili3"]), Convert.ToInt64(dt.Rows[0]["tafsili4"]));
                // The level name is a single string, so at most one of the following branches
                // runs. For example, s == "kol" fills moeenTextBox from maxNumberMoeen for that
                // kol, and s == "moeen" fills tafsili1TextBox.
                if (s == "tafsili4")
                {
                    long intCount = cls.maxNumberTafsili4(PublicVars.fpCode, PublicVars.publicConString);
                    tafsili4TextBox.Text = intCount.ToString();
                }
                // When the last level is tafsili3, this branch still writes tafsili4TextBox from
                // maxNumberTafsili4, the same as the tafsili4 branch.
                if (s == "tafsili3")
                {
                    long intCount = cls.maxNumberTafsili4(PublicVars.fpCode, PublicVars.publicConString);
                    tafsili4TextBox.Text = intCount.ToString();
                }
                if (s == "tafsili2")
                {
                    long intCount = cls.maxNumberTafsili3(PublicVars.fpCode, PublicVars.publicConString);

                    tafsili3TextBox.Text = intCount.ToString();
                }
                if (s == "tafsili1")
                {
                    long intCount = cls.maxNumberTafsili2(PublicVars.fpCode, PublicVars.publicConString);

                    tafsili2TextBox.Text = intCount.ToString();
                }

                if (s == "moeen")
                {
                    // Unlike the other branches, this one calls maxNumberTafsili1 statically and
                    // passes no connection string.
                    long intCount = Class1.maxNumberTafsili1(PublicVars.fpCode);


                    tafsili1TextBox.Text = intCount.ToString();
                }

                if (s == "kol")
                {
                    long intCount = cls.maxNumberMoeen(Convert.ToInt64(dt.Rows[0]["kol"]), PublicVars.fpCode, PublicVars.publicConString);
                    moeenTextBox.Text = intCount.ToString();
                }
            }

        }

        private bool firstLine = false;
        /// <summary>
        /// Set to "new" by the new-contact button to mark that the fields describe a contact not
        /// yet stored.
        /// </summary>
        string status = string.Empty;
        string firstCode = "";
        long firstMahiat = 0;
        bool bp = false;
        private bool codeChanges = false;
        private int selectedRow = 0;
        private long oldKolPK = 0;
        private long oldMoeenPK = 0;
        private long oldTafsili1PK = 0;
        private long oldTafsili2PK = 0;
        private long oldTafsili3PK = 0;
        private long oldTafsili4PK = 0;
        private long oldKolCode = 0;
        private long oldMoeenCode = 0;
        private long oldTafsili1Code = 0;
        private long oldTafsili2Code = 0;
        private long oldTafsili3Code = 0;
        private long oldTafsili4Code = 0;
        #region Button Events

        /// <summary>
        /// Starts a new contact. It requires at least one level-1 group; otherwise it opens the
        /// groups menu item instead. It then loads default codes and a new number, and disables
        /// grid1 so the selection cannot change while the fields are being filled. It clears the
        /// entry fields, ticks the current user in grid2, and selects the first level-1 group. Any
        /// exception, including one from GetCustomerCodes, ends the setup at that point and is
        /// shown in a message box.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxEx1.Items.Count < 1)
                {
                    MessageBox.Show("کاربر گرامی ، لطفا گروه 1 و گروه 2 را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    groups1Btn.PerformClick();
                    ;
                }
                else
                {
                    status = "new";
                    comboBoxEx5.Enabled = true;
                    GetCustomerCodes();
                    publicCode1.setNewNumber();
                    // grid1 is not re-enabled anywhere in this method. Leaving new-entry mode must
                    // turn it back on.
                    grid1.Enabled = false;

                    comboBoxEx2.Text = "";

                    buttonX2.Visible = true;

                    textBox1.Text = "";
                    textBox10.Text = "";
                    textBox11.Text = "";
                    textBox7.Text = "";
                    textBox13.Text = "";
                    textBox5.Text = "";
                    textBox14.Text = "";
                    textBox4.Text = "";
                    textBox3.Text = "";
                    textBox8.Text = "";
                    textBox12.Text = "";
                    textBox2.Text = "";
                    comboBoxEx8.SelectedIndex = -1;
                    comboBoxEx9.SelectedIndex = -1;
                    checkBox1.Checked = false;
                    radDropDownList2.SelectedIndex = -1;
                    richTextBox1.Text = "";

                    // Runs toolStripButton16's click handler before the user ticks are set, so the
                    // tick below is applied after whatever that handler does to grid2.
                    toolStripButton16.PerformClick();

                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        // Compares keys as strings, because PublicVars.userPK is compared as text.
                        // The user whose pk matches gets the tick, and other rows keep their
                        // current value.
                        if (grid2["pk2", i].Value.ToString() == PublicVars.userPK)
                        {
                            grid2["tik2", i].Value = true;
                        }
                    }

                    comboBoxEx5.SelectedIndex = 0;
                    // Resets the numeric box to zero in the "0.0" text form.
                    nTextBox1.Text = "0.0";

                    // Setting index 0 reloads comboBoxEx2 only if the index actually changes. If
                    // the first group was already selected, comboBoxEx2 keeps the blank text set
                    // above until the user picks again.
                    comboBoxEx1.SelectedIndex = 0;
                    comboBoxEx1.Focus();
                }

            }
            catch
            (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }


        #endregion Button Events

        /// <summary>
        /// Focus highlighting: Enter turns the control yellow, and the matching Leave handler
        /// restores white. For combos, Enter also opens the drop-down list.
        /// </summary>
        private void comboBoxEx1_Enter(object sender, EventArgs e)
        {
            comboBoxEx1.BackColor = Color.Yellow;
            comboBoxEx1.DroppedDown = true;
        }

        private void comboBoxEx2_Enter(object sender, EventArgs e)
        {
            comboBoxEx2.BackColor = Color.Yellow;
            comboBoxEx2.DroppedDown = true;
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;

        }

        private void textBox2_Enter(object sender, EventArgs e)
        {

        }

        private void comboBoxEx1_Leave(object sender, EventArgs e)
        {
            comboBoxEx1.BackColor = Color.White;
        }

        private void comboBoxEx2_Leave(object sender, EventArgs e)
        {
            comboBoxEx2.BackColor = Color.White;
        }



        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {

        }





        private string oldName = string.Empty;
        private long oldCode = 0;
        /// <summary>
        /// Keyboard navigation: Return or Left moves focus from the list to comboBoxEx1.
        /// </summary>
        private void checkedListBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Left)
            {
                comboBoxEx1.Focus();
            }
        }

        /// <summary>
        /// Return moves through the groups in order: comboBoxEx1, then comboBoxEx2, then
        /// radDropDownList1.
        /// </summary>
        private void comboBoxEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboBoxEx2.Focus();
            }
        }

        private void comboBoxEx2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                radDropDownList1.Focus();
            }
        }

        /// <summary>
        /// Up goes back to comboBoxEx2, while Return or Down moves on to textBox10.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                comboBoxEx2.Focus();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                textBox10.Focus();
            }
        }

        /// <summary>
        /// Up goes back to textBox11, while Return or Down moves on to textBox12.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                textBox11.Focus();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                textBox12.Focus();
            }
        }


        /// <summary>
        /// Prompts for default account codes when contactsDefCodes has no row at all, then opens
        /// CodesSelect modally. The check is not filtered by fpCode, so a row stored for any fiscal
        /// period suppresses the prompt. GetCustomerCodes, by contrast, only reads the current
        /// fpCode's row.
        /// </summary>
        private void CreateMaliCodes()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select * from contactsDefCodes");
                if (dt.Rows.Count < 1)
                {
                    MessageBox.Show("کاربر گرامی ، با تعریف کد های ثابت می توانید راحت تر اشخاص تعریف کنید و هر بار از شما درخواست کد نخواهد شد", "توجه", MessageBoxButtons.OK,
System.Windows.Forms.MessageBoxIcon.Asterisk);
                    Public.CodesSelect cs = new CodesSelect();
                    cs.ShowDialog();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }


        }

    }
}
