/*
 * Lets the user choose a six-level account code chain (kol, moeen, tafsili1 to tafsili4) and
 * passes the chosen primary keys, and for some callers the typed codes, back to the form that
 * opened it. Each masked box's TextChanged handler looks up the typed code under the parent
 * level's key and PublicVars.fpCode, then stores the row's primary key in the box's Tag and its
 * name in the label beside it. Lower levels filter by that Tag, not by the typed text, and the Tag
 * is also what gets returned. Leaving a box whose label is still empty, pressing its "..." button,
 * or pressing Enter in the last box opens a picker dialog; wichCode records the level, and the
 * Activated handler fills that box. Confirming checks the six keys with Class1.CheckCodesAreOK,
 * and then formReturn writes them into the static fields of the caller named by sourceForm.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
    public class CodesSelect : Form
    {
        /// <summary>
        /// Caller name that formReturn compares against a fixed set of strings to decide which
        /// caller's static fields receive the result. The parameterless constructor leaves it null,
        /// so no branch matches and confirming only closes the form.
        /// </summary>
        private string sourceForm;
        /// <summary>
        /// Level whose picker is currently open ("kol", "moeen", "tafsili1" to "tafsili4"). It is
        /// set just before each ShowDialog so that CodesSelect_Activated knows which box to fill.
        /// </summary>
        private string wichCode;
       

        /// <summary>
        /// Builds the form with sourceForm left null; the form works for picking, but formReturn
        /// hands the result to no caller.
        /// </summary>
        public CodesSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name must match a string tested in formReturn exactly, including case, or nothing is
        /// delivered. For example "tarazmain" is all lower-case while "DefineSpecialCodes" is not.
        /// </summary>
        public CodesSelect(string sourceForm)
        {
            this.sourceForm = sourceForm;
            InitializeComponent();
        }


        /// <summary>
        /// Each code box turns yellow when entered; its Leave handler sets it back to white, so
        /// only the focused box is highlighted.
        /// </summary>
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            nTextBox3.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox4_Enter(object sender, EventArgs e)
        {
            nTextBox4.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox6_Enter(object sender, EventArgs e)
        {
            nTextBox6.BackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// The tafsili4 box resets only its colour on leave; its picker logic runs on Enter in
        /// nTextBox6_KeyDown, because there is no next box to move to.
        /// </summary>
        private void nTextBox6_Leave(object sender, EventArgs e)
        {
            nTextBox6.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// On leaving the tafsili3 box, a 0 marks the level unused: tafsili4 is zeroed and the
        /// tafsili3 name cleared. An empty tafsili2 box leaves no parent to filter by, so this box
        /// is blanked. An empty name label means the typed code found no row under the current
        /// tafsili2, so the tafsili3 picker opens. Any exception ends the handler without a
        /// message.
        /// </summary>
        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            try
            {
                nTextBox5.BackColor = System.Drawing.Color.White;

              
                if (nTextBox5.Text == "0")
                {
                    nTextBox6.Text = "0";
                    nTextBox6.Tag  = "0";

                    LTafsili3.Text= String.Empty;

                }
                else
                {
                    if (nTextBox4.Text == string.Empty)
                    {
                        nTextBox5.Text = String.Empty;
                        LTafsili3.Text = String.Empty;
                    }
                    else if (LTafsili3.Text == string.Empty)
                    {
                        // Must be set before ShowDialog, because the reactivation that follows the
                        // dialog is what reads it.
                        wichCode = "tafsili3";

                        // The tafsili2 key comes from the Tag, not the text; Convert.ToInt64 turns
                        // a null Tag into 0, so an unresolved parent gives a picker filtered by
                        // key 0.
                        Tafsili3Select form = new Tafsili3Select("CodesSelect", Convert.ToInt64(nTextBox4.Tag));

                        form.ShowDialog();
                        form.Dispose();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On leaving the tafsili2 box, the 0 and empty-parent cases mirror the tafsili3 box.
        /// Before any picker opens, the handler checks whether the selected tafsili1 has any linked
        /// tafsili2 at all. If none exist, the chain ends at tafsili1 and the remaining levels are
        /// zeroed instead of showing an empty list.
        /// </summary>
        private void nTextBox4_Leave(object sender, EventArgs e)
        {
            try
            {

                nTextBox4.BackColor = System.Drawing.Color.White;

              
                if (nTextBox4.Text == "0")
                {
                    nTextBox5.Text = "0";
                    nTextBox5.Tag  = "0";

                    nTextBox6.Text = "0";
                    nTextBox6.Tag = "0";

                    LTafsili2.Text = String.Empty;

                }
                else
                {
                    if (nTextBox3.Text == string.Empty)
                    {
                        nTextBox4.Text = String.Empty;
                        LTafsili2.Text = String.Empty;
                    }
                    else if (LTafsili2.Text == string.Empty)
                    {

                        //بررسی کد تفصیلی دو روابط تفصیلی یک و دو
                        DataTable dtTafsiliDo = new DataTable();

                        // Counts tafsili2 rows linked to the tafsili1 key in nTextBox3.Tag within
                        // PublicVars.fpCode. The typed tafsili2 code is not part of the filter;
                        // the query only asks whether any child exists.
                        dtTafsiliDo = MainAction.PublicSelect("select * from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2Pk = tafsili2.pk " +
                                                              " where tafsili2Related.tafsili1Pk = "+ Convert.ToInt64(nTextBox3.Tag) +" and tafsili2.fpCode = "+ PublicVars.fpCode );

                        // Example: if tafsili1 key 40 has no rows in tafsili2Related, boxes 4, 5
                        // and 6 all become 0 with Tag "0", and no picker opens.
                        if (dtTafsiliDo.Rows.Count < 1)
                        {
                            // Assigning Text "0" also raises each box's TextChanged, whose zero
                            // branch repeats the zeroing for the levels below; the repeated work
                            // only writes the same values again.
                            nTextBox4.Text = "0"; nTextBox4.Tag = "0";
                            nTextBox5.Text = "0"; nTextBox5.Tag = "0";
                            nTextBox6.Text = "0"; nTextBox6.Tag = "0";
                        }

                        else
                        {

                            wichCode = "tafsili2";

                            Tafsili2Select form = new Tafsili2Select("CodesSelect", Convert.ToInt64(nTextBox3.Tag));                        

                            form.ShowDialog();
                            form.Dispose();

                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On leaving the tafsili1 box, a 0 zeroes the three levels below and clears the name. A
        /// non-zero code with no resolved name first checks whether the moeen in nTextBox2.Tag has
        /// any linked tafsili1. Unlike levels 2, 4 and 5, there is no separate blanking when the
        /// parent box is empty: the empty parent's Tag converts to 0 in the query instead.
        /// </summary>
        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            try
            {

                nTextBox3.BackColor = System.Drawing.Color.White;               
                
                if (nTextBox3.Text == "0")
                {
                    nTextBox4.Text = "0"; nTextBox4.Tag = "0";
                    nTextBox5.Text = "0"; nTextBox5.Tag = "0";
                    nTextBox6.Text = "0"; nTextBox6.Tag = "0";

                    LTafsili1.Text = String.Empty;

                }
                else
                {
                    if (LTafsili1.Text == string.Empty)
                    {

                        //بررسی کد تفصیلی یک روابط تفصیلی یک و معلنی
                        DataTable dtTafsiliYek = new DataTable();

                        // Counts linked tafsili1 rows for the selected moeen key within
                        // PublicVars.fpCode. The typed tafsili1 code is ignored here.
                        dtTafsiliYek = MainAction.PublicSelect("select * from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1Pk = tafsili1.pk" +
                                                              "  where tafsili1Related.moeenPk = " + Convert.ToInt64(nTextBox2.Tag) + " and tafsili1.fpCode = " + PublicVars.fpCode);

                        // With no linked tafsili1, this box and all lower boxes are forced to 0,
                        // so a moeen without detail levels is accepted as a complete chain.
                        if (dtTafsiliYek.Rows.Count < 1)
                        {
                            nTextBox3.Text = "0"; nTextBox3.Tag = "0";
                            nTextBox4.Text = "0"; nTextBox4.Tag = "0";
                            nTextBox5.Text = "0"; nTextBox5.Tag = "0";
                            nTextBox6.Text = "0"; nTextBox6.Tag = "0";
                        }

                        else
                        {

                            // Only reached when at least one linked tafsili1 exists, so the picker
                            // always has rows to offer under this moeen.
                            wichCode = "tafsili1";

                            Tafsili1Select form = new Tafsili1Select("CodesSelect", Convert.ToInt64(nTextBox2.Tag));

                            form.ShowDialog();
                            form.Dispose();

                        }


                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On leaving the moeen box, a 0 zeroes all four tafsili levels. An empty kol box blanks
        /// this box. An unresolved name opens the moeen picker for the current kol key. A resolved
        /// name is checked again against the database, as explained at the else branch below.
        /// </summary>
        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            try
            {

                nTextBox2.BackColor = System.Drawing.Color.White;


                if (nTextBox2.Text == "0")
                {
                    nTextBox3.Text = "0"; nTextBox3.Tag = "0";
                    nTextBox4.Text = "0"; nTextBox4.Tag = "0";
                    nTextBox5.Text = "0"; nTextBox5.Tag = "0";
                    nTextBox6.Text = "0"; nTextBox6.Tag = "0";

                }
                else
                {
                    if (nTextBox1.Text == string.Empty)
                    {
                        nTextBox2.Text = String.Empty;
                        LMoeen.Text = String.Empty;
                    }
                    else if (LMoeen.Text == string.Empty)
                    {
                        wichCode = "moeen";

                        MoeenSelect form = new MoeenSelect("CodesSelect", Convert.ToInt64(nTextBox1.Tag));

                        form.ShowDialog();
                        form.Dispose();
                    }
                    else
                    {
                        // The moeen label is not cleared when the kol changes, so it can still
                        // show a name found under an earlier kol. Example: moeen 12 is resolved
                        // under kol 1, then the kol is changed to 3, where no moeen 12 exists.
                        // This query then returns no row and the picker opens for kol 3.
                        DataTable dtMoeen = new DataTable();

                        dtMoeen = MainAction.PublicSelect("select * from moeen where code = " + Convert.ToInt64(nTextBox2.Text) + " and  kolpk = "+Convert.ToInt64(nTextBox1.Tag)+ " and fpCode = " + PublicVars.fpCode);

                        if (dtMoeen.Rows.Count<1)
                        {
                            wichCode = "moeen";

                            MoeenSelect form = new MoeenSelect("CodesSelect", Convert.ToInt64(nTextBox1.Tag));

                            form.ShowDialog();
                            form.Dispose();
                        }
                        else
                        {
                            // The code exists under the current kol, so the label is refreshed
                            // from Class1.GetMoeenDescriptionFromCode using the trimmed code, the
                            // kol key and PublicVars.fpCode.
                            LMoeen.Text = Class1.GetMoeenDescriptionFromCode(Convert.ToInt64(nTextBox2.Text.Trim()), Convert.ToInt64(nTextBox1.Tag), PublicVars.fpCode);
                        }
                    }
                }                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// On leaving the kol box, a 0 zeroes all five lower levels. Otherwise an empty LKol opens
        /// the kol picker. This also covers an empty box, because nTextBox1_TextChanged clears LKol
        /// when the text is empty. The kol picker takes no parent key.
        /// </summary>
        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            try
            {

                nTextBox1.BackColor = System.Drawing.Color.White;

                if (nTextBox1.Text == "0")
                {
                    nTextBox2.Text = "0"; nTextBox2.Tag = "0";
                    nTextBox3.Text = "0"; nTextBox3.Tag = "0";
                    nTextBox4.Text = "0"; nTextBox4.Tag = "0";
                    nTextBox5.Text = "0"; nTextBox5.Tag = "0";
                    nTextBox6.Text = "0"; nTextBox6.Tag = "0";

                }
                else
                {
                    if (LKol.Text == string.Empty)
                    {
                        wichCode = "kol";

                        KolSelect form = new KolSelect("CodesSelect");

                        form.ShowDialog();
                        form.Dispose();
                    }
                }
            }
            catch       
            {
            }
        }

        /// <summary>
        /// Runs on every change of the kol text: each keystroke, the assignment made in
        /// CodesSelect_Activated, and the 0 written by formReturn. Unlike the lower levels it has
        /// no zero branch, so "0" is looked up like any other code; unless a kol row has code 0,
        /// the Tag becomes null.
        /// </summary>
        private void nTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
                    {
                        if (nTextBox1.Text != string.Empty)
                        {
                            DataTable dtKol = new DataTable();

                            // The code must be numeric because of the mask, and it is converted to
                            // long before being concatenated. Any conversion or query failure clears
                            // the label and the key and is shown to the user.
                            dtKol = MainAction.PublicSelect("select pk,code,name from kol where code = " + Convert.ToInt64(nTextBox1.Text.Trim())+ " and fpcode = "+ PublicVars.fpCode);

                            if (dtKol.Rows.Count < 1)
                            {
                                LKol.Text = string.Empty;
                                nTextBox1.Tag = null;

                            }
                            else
                            {
                                // Tag keeps the primary key. Later levels filter by this key, not
                                // by the typed code. When no row matches, Tag is cleared, so an
                                // earlier key is not used.
                                nTextBox1.Tag = dtKol.Rows[0]["pk"].ToString();
                                LKol.Text = dtKol.Rows[0]["name"].ToString();
                            }
                        }
                        else
                        {
                            // An emptied kol box clears only the name; Tag keeps whatever key it
                            // last held.
                            LKol.Text = string.Empty;                           
                        }
                    }
            catch (Exception ex)
            {
                LKol.Text = string.Empty;
                nTextBox1.Tag = null;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Down or Enter moves focus to the moeen box. The focus change raises nTextBox1_Leave
        /// first, so pressing Enter on a code that found no row opens the kol picker.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
                    {
                        nTextBox2.Focus();
                    }
                }

        /// <summary>
        /// Boxes 2 to 5 follow the same pattern: Down or Enter goes to the next level and Up to the
        /// previous one. Each move runs the current box's Leave logic, so resolution or a picker
        /// happens before the next box gets focus.
        /// </summary>
        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                nTextBox3.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                nTextBox1.Focus();
            }
        }

        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                nTextBox4.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                nTextBox2.Focus();
            }
        }

        private void nTextBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                nTextBox5.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                nTextBox3.Focus();
            }
        }

        private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                nTextBox6.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                nTextBox4.Focus();
            }
        }

        /// <summary>
        /// Looks up the moeen text under the current kol. "0" instead sets this Tag to "0" and
        /// zeroes the four tafsili boxes, and those assignments raise their own TextChanged
        /// handlers. Errors are swallowed without clearing the label or Tag.
        /// </summary>
        private void nTextBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (nTextBox2.Text == "0")
                {
                    nTextBox2.Tag = "0";
                    nTextBox3.Text = "0"; nTextBox3.Tag = "0";
                    nTextBox4.Text = "0"; nTextBox4.Tag = "0";
                    nTextBox5.Text = "0"; nTextBox5.Tag = "0";
                    nTextBox6.Text = "0"; nTextBox6.Tag = "0";

                }
                else
                {
                    if (nTextBox2.Text != string.Empty)
                    {
                        DataTable dtMoeen = new DataTable();

                        // The kol key scopes the code, so the same moeen code under another kol is
                        // a different row. Example: typing 105 with nTextBox1.Tag "7" runs three
                        // queries, for 1, 10 and 105, each with kolPK 7; only the last one can
                        // match the intended row.
                        dtMoeen = MainAction.PublicSelect("select pk,code,name from moeen where code = " + Convert.ToInt64(nTextBox2.Text.Trim())+ " and kolPK = " + Convert.ToInt64(nTextBox1.Tag) +
                                                          " and fpcode = "+ PublicVars.fpCode);

                        if (dtMoeen.Rows.Count < 1)
                        {
                            LMoeen.Text = string.Empty;
                            nTextBox2.Tag = null;
                        }
                        else
                        {
                            nTextBox2.Tag  = dtMoeen.Rows[0]["pk"].ToString();
                            LMoeen.Text = dtMoeen.Rows[0]["name"].ToString();
                        }
                    }
                    else
                    {
                        LMoeen.Text = string.Empty;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The tafsili4 box has no next level, so Enter here does the work other levels do on
        /// Leave. If the tafsili3 box is empty, this box and its label are blanked. If the label is
        /// empty, the tafsili4 picker opens for the tafsili3 key. Down does nothing in this box.
        /// </summary>
        private void nTextBox6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            if (e.KeyCode == Keys.Up)
            {
                nTextBox5.Focus();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (nTextBox5.Text == string.Empty)
                    {
                        nTextBox6.Text = String.Empty;
                        LTafsili4.Text = String.Empty;
                    }
                    else if (LTafsili4.Text == string.Empty)
                    {
                        wichCode = "tafsili4";

                        Tafsili4Select form = new Tafsili4Select("CodesSelect", Convert.ToInt64(nTextBox5.Tag));

                        form.ShowDialog();
                        form.Dispose();
                    }
            }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up tafsili1 through the moeen link table. A text of 0 sets this Tag to "0" and
        /// zeroes boxes 4 to 6. An empty text clears only the label.
        /// </summary>
        private void nTextBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (nTextBox3.Text == "0")
                {
                    nTextBox3.Tag = "0";
                    nTextBox4.Text = "0"; nTextBox4.Tag = "0";
                    nTextBox5.Text = "0"; nTextBox5.Tag = "0";
                    nTextBox6.Text = "0"; nTextBox6.Tag = "0";


                }
                else
                {
                    if (nTextBox3.Text != string.Empty)
                    {
                        DataTable dtTafsili1 = new DataTable();

                        // Both joined tables appear in the star select, so tafsili1.pk is aliased
                        // as tpk and read by that name below. The unqualified code column must
                        // resolve to tafsili1's code for the match to work.
                        dtTafsili1 = MainAction.PublicSelect("select tafsili1.pk as tpk,* from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1PK = tafsili1.pk " +
                                                             " where tafsili1Related.moeenPk = "+ Convert.ToInt64(nTextBox2.Tag) +" and code = " + Convert.ToInt64(nTextBox3.Text.Trim())+" and tafsili1.fpcode = "+ PublicVars.fpCode);

                        if (dtTafsili1.Rows.Count < 1)
                        {
                            LTafsili1.Text = string.Empty;
                            nTextBox3.Tag = null;
                        }
                        else
                        {
                            nTextBox3.Tag = dtTafsili1.Rows[0]["tpk"].ToString();
                            LTafsili1.Text = dtTafsili1.Rows[0]["name"].ToString();
                        }
                    }
                    else
                    {
                        LTafsili1.Text = string.Empty;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern one level down: the typed tafsili2 code is looked up through
        /// tafsili2Related under the tafsili1 key in nTextBox3.Tag. A 0 zeroes boxes 5 and 6.
        /// </summary>
        private void nTextBox4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if(nTextBox4.Text == "0")
                {
                    nTextBox4.Tag = "0";
                    nTextBox5.Text = "0"; nTextBox5.Tag = "0";
                    nTextBox6.Text = "0"; nTextBox6.Tag = "0";


                }
                else
                {
                    if (nTextBox4.Text != string.Empty)
                    {
                        DataTable dtTafsili2 = new DataTable();

                        // The alias is written tPK here and read as "tpk" below; DataRow column
                        // lookup by name falls back to a case-insensitive match, so both refer to
                        // the same column.
                        dtTafsili2 = MainAction.PublicSelect("select tafsili2.pk as tPK,* from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2PK = tafsili2.pk " +
                                                             " where tafsili2Related.tafsili1Pk = " + Convert.ToInt64(nTextBox3.Tag) + " and code = " + Convert.ToInt64(nTextBox4.Text.Trim()) +" and tafsili2.fpcode = "+ PublicVars.fpCode);

                        if (dtTafsili2.Rows.Count < 1)
                        {
                            LTafsili2.Text = string.Empty;
                            nTextBox4.Tag = null;
                        }
                        else
                        {
                            nTextBox4.Tag = dtTafsili2.Rows[0]["tpk"].ToString();
                            LTafsili2.Text = dtTafsili2.Rows[0]["name"].ToString();
                        }
                    }
                    else
                    {
                        LTafsili2.Text = string.Empty;                        
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up tafsili3 through tafsili3Related under the tafsili2 key in nTextBox4.Tag. A 0
        /// zeroes only tafsili4, the last level.
        /// </summary>
        private void nTextBox5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (nTextBox5.Text == "0")
                {
                    nTextBox5.Tag = "0";
                    nTextBox6.Text = "0"; nTextBox6.Tag = "0";

                }
                else
                {
                    if (nTextBox5.Text != string.Empty)
                    {
                        DataTable dtTafsili3 = new DataTable();

                        dtTafsili3 = MainAction.PublicSelect("select tafsili3.pk as tpk,*  from tafsili3Related inner join tafsili3 on tafsili3Related.tafsili3Pk = tafsili3.pk "  +
                                                             " where tafsili3Related.tafsili2Pk = "+ Convert.ToInt64(nTextBox4.Tag) +" and code = " + Convert.ToInt64(nTextBox5.Text.Trim())+" and tafsili3.fpcode = "+ PublicVars.fpCode);

                        if (dtTafsili3.Rows.Count < 1)
                        {
                            LTafsili3.Text = string.Empty;
                            nTextBox5.Tag = null;
                        }
                        else
                        {
                            nTextBox5.Tag = dtTafsili3.Rows[0]["tpk"].ToString();
                            LTafsili3.Text = dtTafsili3.Rows[0]["name"].ToString();
                        }
                    }
                    else
                    {
                        LTafsili3.Text = string.Empty;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up tafsili4 under the tafsili3 key. This handler has no zero branch because no
        /// lower level exists, so "0" is queried like any other code and normally leaves Tag null.
        /// </summary>
        private void nTextBox6_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (nTextBox6.Text != string.Empty)
                {
                    DataTable dtTafsili4 = new DataTable();

                    // Writing "0" into the tafsili3 Tag makes the query filter by key 0 and leaves
                    // box 5 holding "0" rather than null afterwards.
                    if(nTextBox5.Tag==null)
                    {
                        nTextBox5.Tag = "0";
                    }

                    dtTafsili4 = MainAction.PublicSelect("select tafsili4.pk as tpk ,* from tafsili4Related inner join tafsili4 on tafsili4Related.tafsili4pk = tafsili4.pk "+
                                                         " where tafsili4Related.tafsili3PK = " + Convert.ToInt64(nTextBox5.Tag) +" and code = " + Convert.ToInt64(nTextBox6.Text.Trim())+" and tafsili4.fpcode = "+ PublicVars.fpCode);

                    if (dtTafsili4.Rows.Count < 1)
                    {
                        LTafsili4.Text = string.Empty;
                        nTextBox6.Tag = null;

                    }
                    else
                    {
                        nTextBox6.Tag = dtTafsili4.Rows[0]["tpk"].ToString();
                        LTafsili4.Text = dtTafsili4.Rows[0]["name"].ToString();
                    }
                }
                else
                {
                    LTafsili4.Text = string.Empty;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the kol picker whatever the box holds. Afterwards the lookup is called directly
        /// with null arguments, which the handler never reads. Assigning an unchanged Text raises
        /// no TextChanged, so this call refreshes the label and Tag even when the picked code
        /// matches what was already typed.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {

                wichCode = "kol";

                KolSelect form = new KolSelect("CodesSelect");

                form.ShowDialog();
                form.Dispose();
    
                nTextBox1_TextChanged(null,null);

            }
            catch 
            {
            }
        }

        /// <summary>
        /// Moeen picker, filtered by the kol key in nTextBox1.Tag (0 if that Tag is null). The
        /// lookup then runs again for the current text.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                wichCode = "moeen";

                MoeenSelect form = new MoeenSelect("CodesSelect", Convert.ToInt64(nTextBox1.Tag));

                form.ShowDialog();
                form.Dispose();

                nTextBox2_TextChanged(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tafsili1 picker for the moeen key in nTextBox2.Tag, followed by a fresh lookup of the
        /// tafsili1 text.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {

                wichCode = "tafsili1";

                Tafsili1Select form = new Tafsili1Select("CodesSelect", Convert.ToInt64(nTextBox2.Tag));

                form.ShowDialog();
                form.Dispose();

                nTextBox3_TextChanged(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tafsili2 picker for the tafsili1 key in nTextBox3.Tag, followed by a fresh lookup of the
        /// tafsili2 text.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            try
                        {

                            wichCode = "tafsili2";

                            Tafsili2Select form = new Tafsili2Select("CodesSelect", Convert.ToInt64(nTextBox3.Tag));

                            form.ShowDialog();
                            form.Dispose();

                            nTextBox4_TextChanged(null, null);
                        }
            catch
            {
            }
        }

        /// <summary>
        /// Tafsili3 picker for the tafsili2 key in nTextBox4.Tag, followed by a fresh lookup of the
        /// tafsili3 text.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            try
            {

                wichCode = "tafsili3";

                Tafsili3Select form = new Tafsili3Select("CodesSelect", Convert.ToInt64(nTextBox4.Tag));

                form.ShowDialog();
                form.Dispose();

                nTextBox5_TextChanged(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tafsili4 picker for the tafsili3 key in nTextBox5.Tag, followed by a fresh lookup of the
        /// tafsili4 text.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            try
            {

                wichCode = "tafsili4";

                Tafsili4Select form = new Tafsili4Select("CodesSelect", Convert.ToInt64(nTextBox5.Tag));

                form.ShowDialog();
                form.Dispose();

                nTextBox6_TextChanged(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Confirm action, also reached through F2 in CodesSelect_KeyDown. All six Tags are
        /// converted with Convert.ToInt64, which maps a null Tag to 0, and passed in level order to
        /// Class1.CheckCodesAreOK. When the check fails, a right-aligned warning is shown and the
        /// form stays open for correction.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {

            if(Class1.CheckCodesAreOK(Convert.ToInt64(nTextBox1.Tag),    Convert.ToInt64(nTextBox2.Tag),
                                      Convert.ToInt64(nTextBox3.Tag),  Convert.ToInt64(nTextBox4.Tag),
                                       Convert.ToInt64(nTextBox5.Tag),    Convert.ToInt64(nTextBox6.Tag)))
            {

                formReturn();

                this.Close();

            }
            else
            {
                MessageBox.Show("ارتباط بین کدینگ صحیح نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }

        /// <summary>
        /// Delivers the six selected levels to the caller named by sourceForm and then closes the
        /// form. Every empty box is first set to 0 so that the conversions below always get a
        /// number.
        /// </summary>
        private void formReturn()
        {
            //باعث میشود 0 عدد و نه نال برود به فرمهای قبلی
            if (nTextBox1.Text == string.Empty)
            {
                // Tag is set before Text because the Text assignment raises TextChanged. For
                // levels 2 to 5, the zero branch sets Tag to "0" again and also zeroes every lower
                // box, so an empty moeen box turns boxes 3 to 6 into 0 too. For kol and tafsili4,
                // code 0 is looked up and may replace Tag with null, which converts to 0 below.
                nTextBox1.Tag = "0";
                nTextBox1.Text = "0";
            }
            if (nTextBox2.Text == string.Empty)
            {
                nTextBox2.Tag = "0";
                nTextBox2.Text = "0";
            }
            if (nTextBox3.Text == string.Empty)
            {
                nTextBox3.Tag = "0";
                nTextBox3.Text = "0";
            }
            if (nTextBox4.Text == string.Empty)
            {
                nTextBox4.Tag = "0";
                nTextBox4.Text = "0";
            }
            if (nTextBox5.Text == string.Empty)
            {
                nTextBox5.Tag = "0";
                nTextBox5.Text = "0";
            }
            if (nTextBox6.Text == string.Empty)
            {
                nTextBox6.Tag = "0";
                nTextBox6.Text = "0";
            }




            //on defineSpecialCodes
            if (sourceForm == "DefineSpecialCodes")
            {

                // This caller gets each code parsed from the box text as well as each key. The
                // parse works because no box is empty after the filling above.
                DefineSpecialCodes.kolPK = Convert.ToInt64(nTextBox1.Tag);
                DefineSpecialCodes.kolCode = Convert.ToInt64(nTextBox1.Text);

                DefineSpecialCodes.moeenPK = Convert.ToInt64(nTextBox2.Tag);
                DefineSpecialCodes.moeenCode = Convert.ToInt64(nTextBox2.Text);

                DefineSpecialCodes.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                DefineSpecialCodes.tafsili1Code = Convert.ToInt64(nTextBox3.Text);

                DefineSpecialCodes.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                DefineSpecialCodes.tafsili2Code = Convert.ToInt64(nTextBox4.Text);

                DefineSpecialCodes.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                DefineSpecialCodes.tafsili3Code = Convert.ToInt64(nTextBox5.Text);

                DefineSpecialCodes.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);
                DefineSpecialCodes.tafsili4Code = Convert.ToInt64(nTextBox6.Text);
            }

            //on TarazForm
            if (sourceForm == "tarazmain")
            {
                // This caller gets only the six primary keys; typed codes are not passed on.
                Hesabdari.CytaRo.TarazMain.kolPK  = Convert.ToInt64(nTextBox1.Tag);
                Hesabdari.CytaRo.TarazMain.moeenPK = Convert.ToInt64(nTextBox2.Tag);
                Hesabdari.CytaRo.TarazMain.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                Hesabdari.CytaRo.TarazMain.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                Hesabdari.CytaRo.TarazMain.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                Hesabdari.CytaRo.TarazMain.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);
            }

            //on HesabhayeMovaqat
            if (sourceForm == "hesabhayemovaqat")
            {
                Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat.kolTaraf   = Convert.ToInt64(nTextBox1.Tag);
                Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat.moeenTaraf = Convert.ToInt64(nTextBox2.Tag);
                Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat.tafsili1Taraf = Convert.ToInt64(nTextBox3.Tag);
                Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat.tafsili2Taraf = Convert.ToInt64(nTextBox4.Tag);
                Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat.tafsili3Taraf = Convert.ToInt64(nTextBox5.Tag);
                Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat.tafsili4Taraf = Convert.ToInt64(nTextBox6.Tag);
            }

            //on HesabToHesab
            if (sourceForm == "hesabtohesab")
            {
                // Keys are packed in level order, kol first. Example: kol 7, moeen 105, tafsili1
                // 40 and the rest unused gives { 7, 105, 40, 0, 0, 0 }.
                Hesabdari.HesabToHesab.codes = new long[] { Convert.ToInt64(nTextBox1.Tag), Convert.ToInt64(nTextBox2.Tag), Convert.ToInt64(nTextBox3.Tag), Convert.ToInt64(nTextBox4.Tag), Convert.ToInt64(nTextBox5.Tag), Convert.ToInt64(nTextBox6.Tag) };
            }

            //on TarazNameh
            if (sourceForm == "taraznameh")
            {
                Hesabdari.TarazNameh.TarazNamehCodeDefine.kolPK = Convert.ToInt64(nTextBox1.Tag);
                Hesabdari.TarazNameh.TarazNamehCodeDefine.moeenPK = Convert.ToInt64(nTextBox2.Tag);
                Hesabdari.TarazNameh.TarazNamehCodeDefine.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                Hesabdari.TarazNameh.TarazNamehCodeDefine.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                Hesabdari.TarazNameh.TarazNamehCodeDefine.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                Hesabdari.TarazNameh.TarazNamehCodeDefine.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);
            }

            if (sourceForm == "ChangeHesabdariCoding")
            {
                Hesabdari.ChangeHesabdariCoding.kolPK = Convert.ToInt64(nTextBox1.Tag);
                Hesabdari.ChangeHesabdariCoding.moeenPK = Convert.ToInt64(nTextBox2.Tag);
                Hesabdari.ChangeHesabdariCoding.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                Hesabdari.ChangeHesabdariCoding.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                Hesabdari.ChangeHesabdariCoding.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                Hesabdari.ChangeHesabdariCoding.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);
            }

            if (sourceForm == "hesabdaricodingdefine")
            {
                WindowsFormsControlLibrary1.HesabdariCodingDefine.kolPK = Convert.ToInt64(nTextBox1.Tag);
                WindowsFormsControlLibrary1.HesabdariCodingDefine.moeenPK = Convert.ToInt64(nTextBox2.Tag);
                WindowsFormsControlLibrary1.HesabdariCodingDefine.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                WindowsFormsControlLibrary1.HesabdariCodingDefine.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                WindowsFormsControlLibrary1.HesabdariCodingDefine.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                WindowsFormsControlLibrary1.HesabdariCodingDefine.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);
            }

            if (sourceForm == "ContactsSimple1")
            {
                Dossiers.Contacts.ContactsSimple1.kolPK = Convert.ToInt64(nTextBox1.Tag);
                Dossiers.Contacts.ContactsSimple1.kolCode = Convert.ToInt64(nTextBox1.Text);

                Dossiers.Contacts.ContactsSimple1.moeenPK = Convert.ToInt64(nTextBox2.Tag);
                Dossiers.Contacts.ContactsSimple1.moeenCode = Convert.ToInt64(nTextBox2.Text);

                Dossiers.Contacts.ContactsSimple1.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                Dossiers.Contacts.ContactsSimple1.tafsili1Code = Convert.ToInt64(nTextBox3.Text);

                Dossiers.Contacts.ContactsSimple1.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                Dossiers.Contacts.ContactsSimple1.tafsili2Code = Convert.ToInt64(nTextBox4.Text);

                Dossiers.Contacts.ContactsSimple1.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                Dossiers.Contacts.ContactsSimple1.tafsili3Code = Convert.ToInt64(nTextBox5.Text);

                Dossiers.Contacts.ContactsSimple1.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);
                Dossiers.Contacts.ContactsSimple1.tafsili4Code = Convert.ToInt64(nTextBox6.Text);
            }

            if (sourceForm == "Products")
            {
                Dossiers.Product.Products.kolPK = Convert.ToInt64(nTextBox1.Tag);
                Dossiers.Product.Products.kolCode = Convert.ToInt64(nTextBox1.Text);
              
                Dossiers.Product.Products.moeenPK = Convert.ToInt64(nTextBox2.Tag);
                Dossiers.Product.Products.moeenCode = Convert.ToInt64(nTextBox2.Text);
            
                Dossiers.Product.Products.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                Dossiers.Product.Products.tafsili1Code = Convert.ToInt64(nTextBox3.Text);
             
                Dossiers.Product.Products.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                Dossiers.Product.Products.tafsili2Code = Convert.ToInt64(nTextBox4.Text);
            
                Dossiers.Product.Products.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                Dossiers.Product.Products.tafsili3Code = Convert.ToInt64(nTextBox5.Text);
              
                Dossiers.Product.Products.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);
                Dossiers.Product.Products.tafsili4Code = Convert.ToInt64(nTextBox6.Text);
            }

            if (sourceForm == "zayeat")
            {
                Selletra.Zayeat.kolPK      = Convert.ToInt64(nTextBox1.Tag);
                Selletra.Zayeat.kolCode    = Convert.ToInt64(nTextBox1.Text);

                Selletra.Zayeat.moeenPK    = Convert.ToInt64(nTextBox2.Tag);
                Selletra.Zayeat.moeenCode  = Convert.ToInt64(nTextBox2.Text);
                    
                Selletra.Zayeat.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                Selletra.Zayeat.tafsili1Code = Convert.ToInt64(nTextBox3.Text);
                
                Selletra.Zayeat.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                Selletra.Zayeat.tafsili2Code = Convert.ToInt64(nTextBox4.Text);
                    
                Selletra.Zayeat.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                Selletra.Zayeat.tafsili3Code = Convert.ToInt64(nTextBox5.Text);

                Selletra.Zayeat.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);
                Selletra.Zayeat.tafsili4Code = Convert.ToInt64(nTextBox6.Text);
            }

            if (sourceForm == "shsearch")
            {
                Hesabdari.SHSearch.kolPK        = Convert.ToInt64(nTextBox1.Tag);
                Hesabdari.SHSearch.kolCode      = Convert.ToInt64(nTextBox1.Text);
                
                Hesabdari.SHSearch.moeenPK      = Convert.ToInt64(nTextBox2.Tag);
                Hesabdari.SHSearch.moeenCode    = Convert.ToInt64(nTextBox2.Text);
                
                Hesabdari.SHSearch.tafsili1PK   = Convert.ToInt64(nTextBox3.Tag);
                Hesabdari.SHSearch.tafsili1Code = Convert.ToInt64(nTextBox3.Text);
                
                Hesabdari.SHSearch.tafsili2PK   = Convert.ToInt64(nTextBox4.Tag);
                Hesabdari.SHSearch.tafsili2Code = Convert.ToInt64(nTextBox4.Text);
                
                Hesabdari.SHSearch.tafsili3PK   = Convert.ToInt64(nTextBox5.Tag);
                Hesabdari.SHSearch.tafsili3Code = Convert.ToInt64(nTextBox5.Text);
                
                Hesabdari.SHSearch.tafsili4PK   = Convert.ToInt64(nTextBox6.Tag);
                Hesabdari.SHSearch.tafsili4Code = Convert.ToInt64(nTextBox6.Text);
            }

            if (sourceForm == "shsearchRecycle")
            {
                Hesabdari.SHSearchRecycle.kolPK = Convert.ToInt64(nTextBox1.Tag);
                Hesabdari.SHSearchRecycle.kolCode = Convert.ToInt64(nTextBox1.Text);

                Hesabdari.SHSearchRecycle.moeenPK = Convert.ToInt64(nTextBox2.Tag);
                Hesabdari.SHSearchRecycle.moeenCode = Convert.ToInt64(nTextBox2.Text);

                Hesabdari.SHSearchRecycle.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                Hesabdari.SHSearchRecycle.tafsili1Code = Convert.ToInt64(nTextBox3.Text);

                Hesabdari.SHSearchRecycle.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                Hesabdari.SHSearchRecycle.tafsili2Code = Convert.ToInt64(nTextBox4.Text);

                Hesabdari.SHSearchRecycle.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                Hesabdari.SHSearchRecycle.tafsili3Code = Convert.ToInt64(nTextBox5.Text);

                Hesabdari.SHSearchRecycle.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);
                Hesabdari.SHSearchRecycle.tafsili4Code = Convert.ToInt64(nTextBox6.Text);
            }

            if (sourceForm == "specialCodes")
            {
                SpecialCodes.kolPK      = Convert.ToInt64(nTextBox1.Tag);
                SpecialCodes.moeenPK    = Convert.ToInt64(nTextBox2.Tag);
                SpecialCodes.tafsili1PK = Convert.ToInt64(nTextBox3.Tag);
                SpecialCodes.tafsili2PK = Convert.ToInt64(nTextBox4.Tag);
                SpecialCodes.tafsili3PK = Convert.ToInt64(nTextBox5.Tag);
                SpecialCodes.tafsili4PK = Convert.ToInt64(nTextBox6.Tag);

            }

            // Runs whether or not any branch above matched.
            this.Close();
        }


        /// <summary>
        /// Appends PublicVars.fpName and PublicVars.userName to the title, each after a hyphen.
        /// Example: a title "T" with names "A" and "B" becomes "T-A-B". Focus and Select together
        /// place the caret in the kol box so typing can start at once.
        /// </summary>
        private void CodesSelect_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            nTextBox1.Focus();
            nTextBox1.Select();
        }

        /// <summary>
        /// Static pairs shared by every instance of this form. Code is what the box shows, and PK
        /// is what its Tag keeps. A value stays until the next picker overwrites it, but
        /// CodesSelect_Activated reads only the pair named by wichCode, so old pairs for other
        /// levels are ignored.
        /// </summary>
        public static long kolCode;
        public static long kolPK;

        public static long moeenCode;
        public static long moeenPK;

        public static long tafsili1Code;
        public static long tafsili1PK;

        public static long tafsili2Code;
        public static long tafsili2PK;

        public static long tafsili3Code;
        public static long tafsili3PK;

        public static long tafsili4Code;
        public static long tafsili4PK;

        /// <summary>
        /// Receives a picker's choice. Each picker dialog opened from this form is given
        /// "CodesSelect" and writes its chosen code and primary key into the static fields above;
        /// when the picker closes, this form is activated again and copies the pair for the level
        /// named by wichCode into its text box and Tag. wichCode is then cleared, so a later
        /// activation writes nothing until another picker is opened.
        /// </summary>
        private void CodesSelect_Activated(object sender, EventArgs e)
        {
            if (wichCode == "kol")
            {
                // Text is assigned first, so the lookup in TextChanged runs and may set a string
                // key; the next line then makes the picker's long key the final Tag value.
                nTextBox1.Text = kolCode.ToString();
                // Tag holds a boxed long here but strings elsewhere; every reader goes through
                // Convert.ToInt64, which accepts both.
                nTextBox1.Tag  = kolPK;
            }

            if (wichCode == "moeen")
            {
                nTextBox2.Text = moeenCode.ToString();
                nTextBox2.Tag  = moeenPK;
            }

            if (wichCode == "tafsili1")
            {
                nTextBox3.Text = tafsili1Code.ToString();
                nTextBox3.Tag  = tafsili1PK;
            }

            if (wichCode == "tafsili2")
            {
                nTextBox4.Text = tafsili2Code.ToString();
                nTextBox4.Tag = tafsili2PK;
            }

            if (wichCode == "tafsili3")
            {
                nTextBox5.Text = tafsili3Code.ToString();
                nTextBox5.Tag = tafsili3PK;
            }

            if (wichCode == "tafsili4")
            {
                nTextBox6.Text = tafsili4Code.ToString();
                nTextBox6.Tag = tafsili4PK;
            }

            wichCode = null;
            
        }

        private void nTextBox6_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so the form sees each key before the focused box. Every key code is
        /// first passed as an int to MainForm.MainForm.CallHotWideKey. F2 then triggers the confirm
        /// button.
        /// </summary>
        private void CodesSelect_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.F2)
            {
                buttonX7.PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
            }
        }

        private void CodesSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the labels, masked boxes and buttons, and attaches every handler in this form.
        /// Each box has an eight-digit mask, so a code is at most 99,999,999 and always fits in a
        /// long. TabIndex 0 to 5 follows the level order kol to tafsili4.
        /// </summary>
        private void InitializeComponent()
        {
            this.LTafsili4 = new System.Windows.Forms.Label();
            this.LTafsili3 = new System.Windows.Forms.Label();
            this.LTafsili2 = new System.Windows.Forms.Label();
            this.LTafsili1 = new System.Windows.Forms.Label();
            this.LMoeen = new System.Windows.Forms.Label();
            this.LKol = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nTextBox5 = new System.Windows.Forms.MaskedTextBox();
            this.nTextBox6 = new System.Windows.Forms.MaskedTextBox();
            this.nTextBox4 = new System.Windows.Forms.MaskedTextBox();
            this.nTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.nTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.nTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // LTafsili4
            // 
            this.LTafsili4.BackColor = System.Drawing.Color.Transparent;
            this.LTafsili4.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LTafsili4.ForeColor = System.Drawing.Color.Navy;
            this.LTafsili4.Location = new System.Drawing.Point(12, 255);
            this.LTafsili4.Name = "LTafsili4";
            this.LTafsili4.Size = new System.Drawing.Size(768, 42);
            this.LTafsili4.TabIndex = 58;
            this.LTafsili4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LTafsili3
            // 
            this.LTafsili3.BackColor = System.Drawing.Color.Transparent;
            this.LTafsili3.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LTafsili3.ForeColor = System.Drawing.Color.Navy;
            this.LTafsili3.Location = new System.Drawing.Point(12, 208);
            this.LTafsili3.Name = "LTafsili3";
            this.LTafsili3.Size = new System.Drawing.Size(768, 42);
            this.LTafsili3.TabIndex = 57;
            this.LTafsili3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LTafsili2
            // 
            this.LTafsili2.BackColor = System.Drawing.Color.Transparent;
            this.LTafsili2.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LTafsili2.ForeColor = System.Drawing.Color.Navy;
            this.LTafsili2.Location = new System.Drawing.Point(12, 160);
            this.LTafsili2.Name = "LTafsili2";
            this.LTafsili2.Size = new System.Drawing.Size(768, 42);
            this.LTafsili2.TabIndex = 56;
            this.LTafsili2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LTafsili1
            // 
            this.LTafsili1.BackColor = System.Drawing.Color.Transparent;
            this.LTafsili1.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LTafsili1.ForeColor = System.Drawing.Color.Navy;
            this.LTafsili1.Location = new System.Drawing.Point(12, 112);
            this.LTafsili1.Name = "LTafsili1";
            this.LTafsili1.Size = new System.Drawing.Size(768, 42);
            this.LTafsili1.TabIndex = 55;
            this.LTafsili1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LMoeen
            // 
            this.LMoeen.BackColor = System.Drawing.Color.Transparent;
            this.LMoeen.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LMoeen.ForeColor = System.Drawing.Color.Navy;
            this.LMoeen.Location = new System.Drawing.Point(12, 64);
            this.LMoeen.Name = "LMoeen";
            this.LMoeen.Size = new System.Drawing.Size(768, 42);
            this.LMoeen.TabIndex = 54;
            this.LMoeen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LKol
            // 
            this.LKol.BackColor = System.Drawing.Color.Transparent;
            this.LKol.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LKol.ForeColor = System.Drawing.Color.Navy;
            this.LKol.Location = new System.Drawing.Point(12, 16);
            this.LKol.Name = "LKol";
            this.LKol.Size = new System.Drawing.Size(768, 42);
            this.LKol.TabIndex = 53;
            this.LKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(937, 262);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 29);
            this.label7.TabIndex = 52;
            this.label7.Text = "تفصیلی 4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(937, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 29);
            this.label2.TabIndex = 42;
            this.label2.Text = "کل";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(937, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 29);
            this.label6.TabIndex = 50;
            this.label6.Text = "تفصیلی 3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(937, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 29);
            this.label3.TabIndex = 44;
            this.label3.Text = "معین";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(937, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 29);
            this.label5.TabIndex = 48;
            this.label5.Text = "تفصیلی 2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(937, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 29);
            this.label4.TabIndex = 46;
            this.label4.Text = "تفصیلی 1";
            // 
            // nTextBox5
            // 
            this.nTextBox5.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox5.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox5.Location = new System.Drawing.Point(821, 208);
            this.nTextBox5.Mask = "00000000";
            // Mono hands TextChanged the text with its prompt characters ("56______"), which the lookups cannot read as a code; blank prompts are trimmed away.
            this.nTextBox5.PromptChar = ' ';
            this.nTextBox5.Name = "nTextBox5";
            this.nTextBox5.Size = new System.Drawing.Size(109, 42);
            this.nTextBox5.TabIndex = 4;
            this.nTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nTextBox5.TextChanged += new System.EventHandler(this.nTextBox5_TextChanged);
            this.nTextBox5.Enter += new System.EventHandler(this.nTextBox5_Enter);
            this.nTextBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox5_KeyDown);
            this.nTextBox5.Leave += new System.EventHandler(this.nTextBox5_Leave);
            // 
            // nTextBox6
            // 
            this.nTextBox6.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox6.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox6.Location = new System.Drawing.Point(821, 256);
            this.nTextBox6.Mask = "00000000";
            this.nTextBox6.PromptChar = ' ';
            this.nTextBox6.Name = "nTextBox6";
            this.nTextBox6.Size = new System.Drawing.Size(109, 42);
            this.nTextBox6.TabIndex = 5;
            this.nTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nTextBox6.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.nTextBox6_MaskInputRejected);
            this.nTextBox6.TextChanged += new System.EventHandler(this.nTextBox6_TextChanged);
            this.nTextBox6.Enter += new System.EventHandler(this.nTextBox6_Enter);
            this.nTextBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox6_KeyDown);
            this.nTextBox6.Leave += new System.EventHandler(this.nTextBox6_Leave);
            // 
            // nTextBox4
            // 
            this.nTextBox4.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox4.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox4.Location = new System.Drawing.Point(821, 160);
            this.nTextBox4.Mask = "00000000";
            this.nTextBox4.PromptChar = ' ';
            this.nTextBox4.Name = "nTextBox4";
            this.nTextBox4.Size = new System.Drawing.Size(109, 42);
            this.nTextBox4.TabIndex = 3;
            this.nTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nTextBox4.TextChanged += new System.EventHandler(this.nTextBox4_TextChanged);
            this.nTextBox4.Enter += new System.EventHandler(this.nTextBox4_Enter);
            this.nTextBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox4_KeyDown);
            this.nTextBox4.Leave += new System.EventHandler(this.nTextBox4_Leave);
            // 
            // nTextBox3
            // 
            this.nTextBox3.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox3.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox3.Location = new System.Drawing.Point(821, 112);
            this.nTextBox3.Mask = "00000000";
            this.nTextBox3.PromptChar = ' ';
            this.nTextBox3.Name = "nTextBox3";
            this.nTextBox3.Size = new System.Drawing.Size(109, 42);
            this.nTextBox3.TabIndex = 2;
            this.nTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nTextBox3.TextChanged += new System.EventHandler(this.nTextBox3_TextChanged);
            this.nTextBox3.Enter += new System.EventHandler(this.nTextBox3_Enter);
            this.nTextBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox3_KeyDown);
            this.nTextBox3.Leave += new System.EventHandler(this.nTextBox3_Leave);
            // 
            // nTextBox2
            // 
            this.nTextBox2.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox2.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox2.Location = new System.Drawing.Point(821, 65);
            this.nTextBox2.Mask = "00000000";
            this.nTextBox2.PromptChar = ' ';
            this.nTextBox2.Name = "nTextBox2";
            this.nTextBox2.Size = new System.Drawing.Size(109, 42);
            this.nTextBox2.TabIndex = 1;
            this.nTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nTextBox2.TextChanged += new System.EventHandler(this.nTextBox2_TextChanged);
            this.nTextBox2.Enter += new System.EventHandler(this.nTextBox2_Enter);
            this.nTextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox2_KeyDown);
            this.nTextBox2.Leave += new System.EventHandler(this.nTextBox2_Leave);
            // 
            // nTextBox1
            // 
            this.nTextBox1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox1.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox1.Location = new System.Drawing.Point(821, 16);
            this.nTextBox1.Mask = "00000000";
            this.nTextBox1.PromptChar = ' ';
            this.nTextBox1.Name = "nTextBox1";
            this.nTextBox1.Size = new System.Drawing.Size(109, 42);
            this.nTextBox1.TabIndex = 0;
            this.nTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nTextBox1.TextChanged += new System.EventHandler(this.nTextBox1_TextChanged);
            this.nTextBox1.Enter += new System.EventHandler(this.nTextBox1_Enter);
            this.nTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox1_KeyDown);
            this.nTextBox1.Leave += new System.EventHandler(this.nTextBox1_Leave);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new System.Drawing.Point(786, 16);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(31, 42);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 59;
            this.buttonX1.Text = "...";
            this.buttonX1.Tooltip = "لیست حسابهای کل";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new System.Drawing.Point(786, 65);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(31, 42);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 60;
            this.buttonX2.Text = "...";
            this.buttonX2.Tooltip = "لیست حسابهای معین";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.ImageTextSpacing = 10;
            this.buttonX3.Location = new System.Drawing.Point(786, 112);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(31, 42);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX3.TabIndex = 61;
            this.buttonX3.Text = "...";
            this.buttonX3.Tooltip = "لیست حسابهای تفصیلی 1";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX4.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX4.ImageTextSpacing = 10;
            this.buttonX4.Location = new System.Drawing.Point(786, 160);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(31, 42);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 62;
            this.buttonX4.Text = "...";
            this.buttonX4.Tooltip = "لیست حسابهای تفصیلی 2";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX5.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX5.ImageTextSpacing = 10;
            this.buttonX5.Location = new System.Drawing.Point(786, 208);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(31, 42);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX5.TabIndex = 63;
            this.buttonX5.Text = "...";
            this.buttonX5.Tooltip = "لیست حسابهای تفصیلی 3";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.ImageTextSpacing = 10;
            this.buttonX6.Location = new System.Drawing.Point(786, 256);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(31, 42);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX6.TabIndex = 64;
            this.buttonX6.Text = "...";
            this.buttonX6.Tooltip = "لیست حسابهای تفصیلی 4";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.ImageTextSpacing = 10;
            this.buttonX7.Location = new System.Drawing.Point(431, 329);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(161, 33);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX7.TabIndex = 65;
            this.buttonX7.Text = "(F2)  تائید";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // CodesSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1018, 374);
            this.Controls.Add(this.buttonX7);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.nTextBox1);
            this.Controls.Add(this.nTextBox2);
            this.Controls.Add(this.nTextBox3);
            this.Controls.Add(this.nTextBox4);
            this.Controls.Add(this.nTextBox6);
            this.Controls.Add(this.nTextBox5);
            this.Controls.Add(this.LTafsili4);
            this.Controls.Add(this.LTafsili3);
            this.Controls.Add(this.LTafsili2);
            this.Controls.Add(this.LTafsili1);
            this.Controls.Add(this.LMoeen);
            this.Controls.Add(this.LKol);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CodesSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب کدینگ";
            this.Activated += new System.EventHandler(this.CodesSelect_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CodesSelect_FormClosed);
            this.Load += new System.EventHandler(this.CodesSelect_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CodesSelect_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Name labels, one per level. An empty label is what the Leave handlers and
        /// nTextBox6_KeyDown read as "the typed code found no row".
        /// </summary>
        private System.Windows.Forms.Label LTafsili4;
        private System.Windows.Forms.Label LTafsili3;
        private System.Windows.Forms.Label LTafsili2;
        private System.Windows.Forms.Label LTafsili1;
        private System.Windows.Forms.Label LMoeen;
        private System.Windows.Forms.Label LKol;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Code boxes, one per level. Text holds the typed code. Tag holds the resolved primary key
        /// as a string, a boxed long from a picker, "0" for an unused level, or null when no row
        /// matched.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox nTextBox5;
        private System.Windows.Forms.MaskedTextBox nTextBox6;
        private System.Windows.Forms.MaskedTextBox nTextBox4;
        private System.Windows.Forms.MaskedTextBox nTextBox3;
        private System.Windows.Forms.MaskedTextBox nTextBox2;
        private System.Windows.Forms.MaskedTextBox nTextBox1;
        /// <summary>
        /// buttonX1 to buttonX6 open the pickers for kol through tafsili4 in order; buttonX7 is the
        /// confirm button.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX7;
    }
}
