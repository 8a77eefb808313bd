/*
 * Runs a dialog that creates or edits one entry at one of seven levels of an account hierarchy:
 * group, kol, moeen and tafsili1 to tafsili4. The level is chosen by the hesabType string and the
 * action by mode, which is "new" or "edit". The constructor only stores mode, level, parent key
 * and current key. When the form is shown, GetInfo sets the title and parent description and
 * either proposes a code or loads the stored code and name, keeping that code in firstCode. The
 * save handler checks per level that the code is not taken, is nonzero and has a name, calls the
 * matching create or edit method on Public.Class1, then closes the form. The free-code button
 * reruns only the code proposal through GetMaxNumber.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dossiers.Mali
{
    public partial class HesabMng : Form
    {
        /// <summary>
        /// Chooses the path through GetInfo and the save handler. Only "new" and "edit" are acted
        /// on. Any other value leaves the form unfilled, and the save button then just closes it.
        /// </summary>
        string mode;
        /// <summary>
        /// Level of the entry. Each handler compares it by exact, case-sensitive string equality
        /// with "group", "kol", "moeen" and "tafsili1" to "tafsili4". A value that matches none of
        /// these gets no title, no code and no save.
        /// </summary>
        string hesabType;
        /// <summary>
        /// Key of the parent entry. It selects the parent description shown in label2 and is passed
        /// to the create call for every level below group. For moeen it also scopes the code
        /// proposal and the clash lookup to that parent through kolPK.
        /// </summary>
        long parentPK;
        /// <summary>
        /// Key of the entry being edited. GetInfo loads the row with this pk, and every edit branch
        /// refuses to save while it is 0.
        /// </summary>
        long currentPK;
        /// <summary>
        /// Code of the entry as loaded in edit mode. It stays 0 in new mode and also when no row
        /// matched currentPK. The edit branches compare it with the typed code to decide whether a
        /// clash lookup is needed.
        /// </summary>
        long firstCode = 0;
        /// <summary>
        /// Only stores the arguments. They are first read in the Shown handler, so storing them
        /// before InitializeComponent does not affect the controls being built.
        /// </summary>
        public HesabMng(string mode , string hesabType , long parentPK , long currentPK)
        {
            this.mode = mode;
            this.hesabType = hesabType;
            this.parentPK = parentPK;
            this.currentPK = currentPK;
            InitializeComponent();
        }




        /// <summary>
        /// Left empty: the form is filled in HesabMng_Shown, after it is on screen, and not during
        /// Load.
        /// </summary>
        private void HesabMng_Load(object sender , EventArgs e)
        {

        }



        /// <summary>
        /// Activated fires each time the form regains focus, so work placed here would repeat. The
        /// one-time loading lives in the Shown handler instead.
        /// </summary>
        private void HesabMng_Activated(object sender , EventArgs e)
        {

        }




        /// <summary>
        /// Refills only the code box with a proposed code for the current level, using the same
        /// lookups as the new-mode branches of GetInfo. The title, labels and name box are left
        /// alone. The ifs are independent, but hesabType holds one value, so at most one matches.
        /// It runs in either mode; in edit mode it replaces the loaded code, and the save handler
        /// then treats that as a changed code.
        /// </summary>
        private void GetMaxNumber()
        {
            Public.Class1 cls = new Public.Class1();
            if(this.hesabType == "group")
            {
                // Group and kol proposals are looked up by table and fpCode only, so they do not
                // depend on parentPK.
                textBox1.Text = cls.maxNumber("code" , "groups" , Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
            }
            if(this.hesabType == "kol")
            {
                textBox1.Text = cls.maxNumber("code" , "kol" , Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
            }
            if(this.hesabType == "moeen")
            {
                // Only the moeen proposal takes parentPK. This matches the save handler, which
                // checks moeen codes only among rows with that kolPK.
                textBox1.Text = cls.maxNumberMoeen(this.parentPK , Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
            }
            if(this.hesabType == "tafsili1")
            {
                // maxNumberTafsili1 is called statically with just fpCode, unlike the instance
                // calls around it, which also take the connection string.
                textBox1.Text = Public.Class1.maxNumberTafsili1(Public.PublicVars.fpCode).ToString();
            }
            if(this.hesabType == "tafsili2")
            {
                textBox1.Text = cls.maxNumberTafsili2(Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
            }
            if(this.hesabType == "tafsili3")
            {
                textBox1.Text = cls.maxNumberTafsili3(Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
            }
            if(this.hesabType == "tafsili4")
            {
                textBox1.Text = cls.maxNumberTafsili4(Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
            }

        }


        /// <summary>
        /// Parses a code leniently. Null counts as empty and surrounding whitespace is trimmed. Any
        /// text long.TryParse rejects, including a number too large for a long, yields 0, because
        /// TryParse sets its out value to 0 on failure and the bool result is not checked. For
        /// example, " 105 " gives 105, "10a" gives 0 and "" gives 0. The save handler reads 0 as no
        /// usable code.
        /// </summary>
        private long CodeValue(string text)
        {
            long code;
            long.TryParse((text ?? string.Empty).Trim() , out code);
            return code;
        }


        /// <summary>
        /// Prepares the form for the chosen mode and level. In new mode it sets the title, shows
        /// the parent's description and proposes a code. In edit mode it loads the row with pk
        /// currentPK from the level's own table, fills code and name, and records the code in
        /// firstCode for the save handler. It is called once, from the Shown handler.
        /// </summary>
        private void GetInfo()
        {
            // Only the edit branch queries through this object; the new branch gets its values
            // from Public.Class1 calls.
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
            if(this.mode == "new")
            {
                Public.Class1 cls = new Public.Class1();
                if(this.hesabType == "group")
                {

                    // Groups are created without a parent key, as the save handler shows, so the
                    // parent caption and description are hidden.
                    this.label1.Visible = false;
                    this.label2.Visible = false;
                    this.Text = "ایجاد گروه حساب";
                    // The proposed code is only a starting value; the save handler still checks it
                    // against existing rows before inserting.
                    this.textBox1.Text = cls.maxNumber("code" , "groups" , Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
                }

                if(this.hesabType == "kol")
                {
                    this.label1.Visible = true;
                    this.label2.Visible = true;
                    this.label1.Text = "گروه حساب";
                    // label2 gets the parent's name, looked up by parentPK within the current
                    // fpCode. Each lower level below uses the getter for its own parent level, for
                    // example GetKolDescription for a moeen.
                    this.label2.Text = Public.Class1.GetGroupHesabName(this.parentPK , Public.PublicVars.fpCode);
                    this.Text = "ایجاد حساب کل";
                    this.textBox1.Text = cls.maxNumber("code" , "kol" , Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
                }

                if(this.hesabType == "moeen")
                {
                    this.label1.Visible = true;
                    this.label2.Visible = true;
                    this.label1.Text = "حساب کل";
                    this.label2.Text = Public.Class1.GetKolDescription(this.parentPK , Public.PublicVars.fpCode);
                    this.Text = "ایجاد حساب معین";
                    this.textBox1.Text = cls.maxNumberMoeen(this.parentPK , Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
                }

                if(this.hesabType == "tafsili1")
                {
                    this.label1.Visible = true;
                    this.label2.Visible = true;
                    this.label1.Text = "حساب معین";
                    this.label2.Text = Public.Class1.GetMoeenDescription(this.parentPK , 0 , Public.PublicVars.fpCode);
                    this.Text = "ایجاد حساب تفصیلی 1";
                    // Unlike the other levels, the tafsili1 proposal is fetched through a static
                    // call.
                    this.textBox1.Text = Public.Class1.maxNumberTafsili1(Public.PublicVars.fpCode).ToString();
                }

                if(this.hesabType == "tafsili2")
                {
                    this.label1.Visible = true;
                    this.label2.Visible = true;
                    this.label1.Text = "حساب تفصیلی1";
                    this.label2.Text = Public.Class1.GetTafsili1Description(this.parentPK , Public.PublicVars.fpCode);
                    this.Text = "ایجاد حساب تفصیلی 2";
                    this.textBox1.Text = cls.maxNumberTafsili2(Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
                }

                if(this.hesabType == "tafsili3")
                {
                    this.label1.Visible = true;
                    this.label2.Visible = true;
                    this.label1.Text = "حساب تفصیلی2";
                    this.label2.Text = Public.Class1.GetTafsili2Description(this.parentPK , Public.PublicVars.fpCode);
                    this.Text = "ایجاد حساب تفصیلی 3";
                    this.textBox1.Text = cls.maxNumberTafsili3(Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
                }

                if(this.hesabType == "tafsili4")
                {
                    this.label1.Visible = true;
                    this.label2.Visible = true;
                    this.label1.Text = "حساب تفصیلی3";
                    this.label2.Text = Public.Class1.GetTafsili3Description(this.parentPK , Public.PublicVars.fpCode);
                    this.Text = "ایجاد حساب تفصیلی 4";
                    this.textBox1.Text = cls.maxNumberTafsili4(Public.PublicVars.fpCode , Public.PublicVars.publicConString).ToString();
                }
            }

            // The edit branches repeat the per-level layout, but take code and name from the
            // stored row instead of proposing a code.
            if(this.mode == "edit")
            {
                // This empty table is replaced by the query result in whichever level branch
                // matches.
                System.Data.DataTable dt = new System.Data.DataTable();
                if(this.hesabType == "group")
                {
                    this.label1.Visible = false;
                    this.label2.Visible = false;
                    this.Text = "اصلاح گروه حساب";
                    // The row is found by primary key alone; fpCode is not part of this query.
                    dt = ma.PublicSelectThread("select * from groups where pk = " + this.currentPK , Public.PublicVars.publicConString);
                    // With no matching row, the code and name boxes keep their designer contents
                    // and firstCode stays 0. The save handler then treats any nonzero code as
                    // changed.
                    if(dt.Rows.Count > 0)
                    {
                        this.textBox1.Text = dt.Rows[0]["code"].ToString();
                        // The numeric code is kept apart from the box text because the user may
                        // change the box before saving.
                        this.firstCode = Convert.ToInt64(dt.Rows[0]["code"]);
                        this.textBox2.Text = dt.Rows[0]["name"].ToString();
                    }
                }

                if(this.hesabType == "kol")
                {
                    // Unlike the group branch, the kol to tafsili4 branches do not set Visible on
                    // label1 and label2. They only fill in the parent caption and description; the
                    // designer leaves both labels visible.
                    this.Text = "اصلاح حساب کل";
                    this.label1.Text = "گروه حساب";
                    this.label2.Text = Public.Class1.GetGroupHesabName(this.parentPK , Public.PublicVars.fpCode);
                    dt = ma.PublicSelectThread("select * from kol where pk = " + this.currentPK , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        this.textBox1.Text = dt.Rows[0]["code"].ToString();
                        this.firstCode = Convert.ToInt64(dt.Rows[0]["code"]);
                        this.textBox2.Text = dt.Rows[0]["name"].ToString();
                    }
                }

                if(this.hesabType == "moeen")
                {
                    this.Text = "اصلاح حساب معین";
                    this.label1.Text = "حساب کل";
                    this.label2.Text = Public.Class1.GetKolDescription(this.parentPK , Public.PublicVars.fpCode);
                    // The moeen row is loaded by pk alone; the moeen clash check on save adds a
                    // kolPK filter.
                    dt = ma.PublicSelectThread("select * from moeen where pk = " + this.currentPK , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        this.textBox1.Text = dt.Rows[0]["code"].ToString();
                        this.firstCode = Convert.ToInt64(dt.Rows[0]["code"]);
                        this.textBox2.Text = dt.Rows[0]["name"].ToString();
                    }
                }

                if(this.hesabType == "tafsili1")
                {
                    this.Text = "اصلاح حساب تفصیلی 1";
                    this.label1.Text = "حساب معین";
                    this.label2.Text = Public.Class1.GetMoeenDescription(this.parentPK , 0 , Public.PublicVars.fpCode);
                    dt = ma.PublicSelectThread("select * from tafsili1 where pk = " + this.currentPK , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        this.textBox1.Text = dt.Rows[0]["code"].ToString();
                        this.firstCode = Convert.ToInt64(dt.Rows[0]["code"]);
                        this.textBox2.Text = dt.Rows[0]["name"].ToString();
                    }
                }

                if(this.hesabType == "tafsili2")
                {
                    this.Text = "اصلاح حساب تفصیلی 2";
                    this.label1.Text = "حساب تفصیلی 1";
                    this.label2.Text = Public.Class1.GetTafsili1Description(this.parentPK , Public.PublicVars.fpCode);
                    dt = ma.PublicSelectThread("select * from tafsili2 where pk = " + this.currentPK , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        this.textBox1.Text = dt.Rows[0]["code"].ToString();
                        this.firstCode = Convert.ToInt64(dt.Rows[0]["code"]);
                        this.textBox2.Text = dt.Rows[0]["name"].ToString();
                    }
                }

                if(this.hesabType == "tafsili3")
                {
                    this.Text = "اصلاح حساب تفصیلی 3";
                    this.label1.Text = "حساب تفصیلی 2";
                    this.label2.Text = Public.Class1.GetTafsili2Description(this.parentPK , Public.PublicVars.fpCode);
                    dt = ma.PublicSelectThread("select * from tafsili3 where pk = " + this.currentPK , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        this.textBox1.Text = dt.Rows[0]["code"].ToString();
                        this.firstCode = Convert.ToInt64(dt.Rows[0]["code"]);
                        this.textBox2.Text = dt.Rows[0]["name"].ToString();
                    }
                }

                if(this.hesabType == "tafsili4")
                {
                    this.Text = "اصلاح حساب تفصیلی 4";
                    this.label1.Text = "حساب تفصیلی 3";
                    this.label2.Text = Public.Class1.GetTafsili3Description(this.parentPK , Public.PublicVars.fpCode);
                    // The last level reads from tafsili4 and describes its tafsili3 parent through
                    // GetTafsili3Description.
                    dt = ma.PublicSelectThread("select * from tafsili4 where pk = " + this.currentPK , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        this.textBox1.Text = dt.Rows[0]["code"].ToString();
                        this.firstCode = Convert.ToInt64(dt.Rows[0]["code"]);
                        this.textBox2.Text = dt.Rows[0]["name"].ToString();
                    }
                }


            }


        }



        /// <summary>
        /// Runs once the form is first displayed, so GetInfo's database lookups happen with the
        /// window already visible. Focus then goes to the code box, whose Enter handler paints it
        /// yellow.
        /// </summary>
        private void HesabMng_Shown(object sender , EventArgs e)
        {
            this.GetInfo();
            this.textBox1.Focus();
        }



        /// <summary>
        /// Yellow marks the box that currently has focus; the matching Leave handler sets it back
        /// to white.
        /// </summary>
        private void textBox1_Enter(object sender , EventArgs e)
        {
            this.textBox1.BackColor = System.Drawing.Color.Yellow;
        }




        /// <summary>
        /// Same highlight for the name box, paired with textBox2_Leave.
        /// </summary>
        private void textBox2_Enter(object sender , EventArgs e)
        {
            this.textBox2.BackColor = System.Drawing.Color.Yellow;
        }




        /// <summary>
        /// Resets to white explicitly, not to whatever colour the box had before it was entered.
        /// </summary>
        private void textBox2_Leave(object sender , EventArgs e)
        {
            this.textBox2.BackColor = System.Drawing.Color.White;
        }




        /// <summary>
        /// Pairs with textBox1_Enter, so only the focused box is yellow.
        /// </summary>
        private void textBox1_Leave(object sender , EventArgs e)
        {
            this.textBox1.BackColor = System.Drawing.Color.White;
        }




        /// <summary>
        /// Enter in the code box moves to the name box instead of saving. Together with
        /// textBox2_KeyDown this gives a keyboard sequence of code, then name, then save button.
        /// </summary>
        private void textBox1_KeyDown(object sender , KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                this.textBox2.Focus();
            }
        }


        /// <summary>
        /// Enter in the name box only moves focus to the save button; saving still goes through
        /// buttonX1_Click.
        /// </summary>
        private void textBox2_KeyDown(object sender , KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                this.buttonX1.Focus();
            }
        }




        /// <summary>
        /// Validates and saves. Mode and level select one branch. Each failed check shows a
        /// message, usually refocuses the box at fault and returns, so the form stays open with the
        /// user's input. Only a branch that reaches its create or edit call falls through to Close
        /// at the end. New entries are checked for a clashing code, then a missing code, then a
        /// missing name. Edits also require a nonzero currentPK, checked right after the clash
        /// lookup.
        /// </summary>
        private void buttonX1_Click(object sender , EventArgs e)
        {
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
            DataTable dt = new DataTable();
            Public.Class1 cls = new Public.Class1();
            // For new entries the clash lookup parses the code from Text, while the missing-code
            // check and the insert read SimpleText.
            if(this.mode == "new")
            {
                if(this.hesabType == "group")
                {
                    // A group code clashes only with groups of the same fpCode. Example: group
                    // code 3 in fpCode 1 is refused if another group 3 exists in fpCode 1, but not
                    // if the only group 3 is in fpCode 2.
                    dt = ma.PublicSelectThread("select * from groups where code = " + this.CodeValue(this.textBox1.Text) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    // An empty box, a literal "0" and text that does not parse to a nonzero code
                    // all count as a missing code.
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    // Only an exactly empty box is rejected here; the name that is saved is the
                    // trimmed text.
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام گروه حساب را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    // Convert.ToInt64 cannot fail here, because the check above required
                    // SimpleText to parse to a nonzero long. The key returned by the create call
                    // goes into the static Derakhtvareh2.retPK, so it outlives this form; each new
                    // save overwrites it.
                    Mali.Derakhtvareh2.retPK = cls.CreateHesabGroup(Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim());
                }

                if(this.hesabType == "kol")
                {
                    dt = ma.PublicSelectThread("select * from kol where code = " + this.CodeValue(this.textBox1.Text) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    // The same three forms of missing code as for groups are refused: empty,
                    // literal "0", or text that parses to 0.
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام گروه حساب را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    // For kol and every level below, parentPK is passed so the new row is created
                    // under its parent.
                    Mali.Derakhtvareh2.retPK = cls.CreateHesabKol(Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim() , this.parentPK);
                }

                if(this.hesabType == "moeen")
                {
                    // A moeen code only has to be unique among moeen rows with the same kolPK and
                    // fpCode. For example, code 1 may exist once under each kol.
                    dt = ma.PublicSelectThread("select * from moeen where code = " + this.CodeValue(this.textBox1.Text) + " and kolPK = " + this.parentPK + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام گروه حساب را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    Mali.Derakhtvareh2.retPK = cls.CreateHesabMoeen(Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim() , this.parentPK);
                }

                if(this.hesabType == "tafsili1")
                {
                    // The tafsili levels check for clashes across the whole fpCode; parentPK is
                    // not in the query, although it is passed to the create call.
                    dt = ma.PublicSelectThread("select * from tafsili1 where code = " + this.CodeValue(this.textBox1.Text) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام گروه حساب را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    // The new key replaces whatever retPK held from an earlier save.
                    Mali.Derakhtvareh2.retPK = cls.CreateHesabTafsili1(Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim() , this.parentPK);
                }

                if(this.hesabType == "tafsili2")
                {
                    dt = ma.PublicSelectThread("select * from tafsili2 where code = " + this.CodeValue(this.textBox1.Text) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام گروه حساب را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    Mali.Derakhtvareh2.retPK = cls.CreateHesabTafsili2(Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim() , this.parentPK);
                }

                if(this.hesabType == "tafsili3")
                {
                    dt = ma.PublicSelectThread("select * from tafsili3 where code = " + this.CodeValue(this.textBox1.Text) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام گروه حساب را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    Mali.Derakhtvareh2.retPK = cls.CreateHesabTafsili3(Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim() , this.parentPK);
                }

                if(this.hesabType == "tafsili4")
                {
                    dt = ma.PublicSelectThread("select * from tafsili4 where code = " + this.CodeValue(this.textBox1.Text) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                    if(dt.Rows.Count > 0)
                    {
                        MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام گروه حساب را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    Mali.Derakhtvareh2.retPK = cls.CreateHesabTafsili4(Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim() , this.parentPK);
                }
            }

            // Edits use SimpleText for both the clash lookup and the save, and check currentPK
            // before the field checks.
            if(this.mode == "edit")
            {
                if(this.hesabType == "group")
                {
                    // The lookup for a clashing code runs only when the code differs from the one
                    // loaded in GetInfo. This lets an entry be saved under its own unchanged code
                    // without matching itself. If firstCode was never set because no row came
                    // back, it is still 0, so any nonzero code triggers the lookup.
                    // CodeValue turns text that is not a whole number into 0, and the empty-code
                    // check below then rejects it.
                    if(this.firstCode != this.CodeValue(this.textBox1.SimpleText))
                    {
                        dt = ma.PublicSelectThread("select * from groups where code = " + this.CodeValue(this.textBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                        if(dt.Rows.Count > 0)
                        {
                            MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                            this.textBox1.Focus();
                            return;
                        }
                    }


                    // No box is focused here, because currentPK comes from the constructor and not
                    // from user input.
                    if(this.currentPK == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا گروه حساب را مشخص نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام گروه حساب را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    // The edit calls take no parentPK, so an entry keeps its parent and only its
                    // code and name change. Nothing is written to retPK.
                    cls.EditHesabGroup(this.currentPK , Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim());

                }

                if(this.hesabType == "kol")
                {
                    // The same unchanged-code exemption applies as for groups. Example: loaded
                    // code 12 with the box still at 12 means no lookup; a box at 15 looks up kol
                    // code 15 in the current fpCode.
                    if(this.firstCode != this.CodeValue(this.textBox1.SimpleText))
                    {
                        dt = ma.PublicSelectThread("select * from kol where code = " + this.CodeValue(this.textBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                        if(dt.Rows.Count > 0)
                        {
                            MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                            this.textBox1.Focus();
                            return;
                        }
                    }

                    if(this.currentPK == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا حساب کل را مشخص نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام حساب کل را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    cls.EditHesabKol(this.currentPK , Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim());

                }

                if(this.hesabType == "moeen")
                {
                    if(this.firstCode != this.CodeValue(this.textBox1.SimpleText))
                    {
                        // As in new mode, the moeen clash lookup is scoped to the parent through
                        // kolPK, so another kol's moeen with the same code does not block the
                        // edit.
                        dt = ma.PublicSelectThread("select * from moeen where code = " + this.CodeValue(this.textBox1.SimpleText) + " and kolPK = " + this.parentPK + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                        if(dt.Rows.Count > 0)
                        {
                            MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                            this.textBox1.Focus();
                            return;
                        }
                    }

                    // A nonzero currentPK is the only sign that an entry was chosen; this check
                    // runs even if the typed code passed the clash lookup.
                    if(this.currentPK == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا حساب معین را مشخص نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام حساب معین را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    cls.EditHesabMoeen(this.currentPK , Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim());

                }

                if(this.hesabType == "tafsili1")
                {
                    if(this.firstCode != this.CodeValue(this.textBox1.SimpleText))
                    {
                        // For tafsili1 to tafsili4 the edit clash lookup, like the new one, spans
                        // the whole fpCode without a parent filter.
                        dt = ma.PublicSelectThread("select * from tafsili1 where code = " + this.CodeValue(this.textBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                        if(dt.Rows.Count > 0)
                        {
                            MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                            this.textBox1.Focus();
                            return;
                        }
                    }

                    if(this.currentPK == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا حساب تفصیلی 1 را مشخص نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام حساب تفصیلی 1 را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    cls.EditHesabTafsili1(this.currentPK , Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim());

                }

                if(this.hesabType == "tafsili2")
                {
                    if(this.firstCode != this.CodeValue(this.textBox1.SimpleText))
                    {
                        dt = ma.PublicSelectThread("select * from tafsili2 where code = " + this.CodeValue(this.textBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                        if(dt.Rows.Count > 0)
                        {
                            MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                            this.textBox1.Focus();
                            return;
                        }
                    }

                    if(this.currentPK == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا حساب تفصیلی 2 را مشخص نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام حساب تفصیلی 2 را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    cls.EditHesabTafsili2(this.currentPK , Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim());

                }

                if(this.hesabType == "tafsili3")
                {
                    if(this.firstCode != this.CodeValue(this.textBox1.SimpleText))
                    {
                        dt = ma.PublicSelectThread("select * from tafsili3 where code = " + this.CodeValue(this.textBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                        if(dt.Rows.Count > 0)
                        {
                            MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                            this.textBox1.Focus();
                            return;
                        }
                    }

                    if(this.currentPK == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا حساب تفصیلی 3 را مشخص نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام حساب تفصیلی 3 را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    cls.EditHesabTafsili3(this.currentPK , Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim());

                }

                if(this.hesabType == "tafsili4")
                {
                    if(this.firstCode != this.CodeValue(this.textBox1.SimpleText))
                    {
                        dt = ma.PublicSelectThread("select * from tafsili4 where code = " + this.CodeValue(this.textBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode , Public.PublicVars.publicConString);
                        if(dt.Rows.Count > 0)
                        {
                            MessageBox.Show("کاربر گرامی ، این کد قبلا استفاده شده" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                            this.textBox1.Focus();
                            return;
                        }
                    }

                    if(this.currentPK == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا حساب تفصیلی 4 را مشخص نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        return;
                    }
                    if(this.textBox1.Text == string.Empty || this.textBox1.Text == "0" || this.CodeValue(this.textBox1.SimpleText) == 0)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا کد را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox1.Focus();
                        return;
                    }
                    if(this.textBox2.Text == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا نام حساب تفصیلی 4 را وارد نمائید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Information);
                        this.textBox2.Focus();
                        return;
                    }
                    // The last edit call; like the others it receives currentPK, the parsed code
                    // and the trimmed name.
                    cls.EditHesabTafsili4(this.currentPK , Convert.ToInt64(this.textBox1.SimpleText) , this.textBox2.Text.Trim());

                }

            }
            // Reached only when no check returned early. It also runs when mode or hesabType
            // matched no branch, closing the form with nothing saved.
            this.Close();

        }

        /// <summary>
        /// Lets the user ask again for a proposed code. In edit mode the new code differs from
        /// firstCode, so saving runs a clash lookup for it.
        /// </summary>
        private void buttonX2_Click(object sender , EventArgs e)
        {
            this.GetMaxNumber();
        }
    }
}
