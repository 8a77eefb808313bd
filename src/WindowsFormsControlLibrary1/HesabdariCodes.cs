/*
 * Resolves a chain of six numeric account codes (kol, moeen, then tafsili1 to tafsili4) against
 * the database, one masked box per level, each next to a label that shows the matched row's name.
 * Each lookup is filtered by PublicVars.fpCode and, below kol, by the pk held in the Tag of the
 * box above, so a level only resolves after its parent has stored its pk. Typing "0" in a level
 * fills every lower box with "0". Leaving a level whose label stayed empty opens a picker dialog.
 * The Set methods load boxes from a pk, and the Get methods read the Tags or typed codes back out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Public.DBManagement;
using Public;

namespace WindowsFormsControlLibrary1
{
    public partial class HesabdariCodes : UserControl
    {
        public HesabdariCodes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set to the level's name ("moeen", "tafsili1", "tafsili2" or "tafsili3") just before that
        /// level's picker dialog is shown; nothing in this class reads it.
        /// </summary>
        string wichCode;

        /// <summary>
        /// Runs on every keystroke. It looks the typed code up in kol for the current fpCode, then
        /// stores the row's pk (as a string) in the Tag and its name in LKol. A miss stores the int
        /// 0 instead, so later readers must accept either type.
        /// </summary>
        private void nTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box only clears the label and leaves the Tag as it was; GetKolPK still
                // returns 0 because it checks the text first.
                if (nTextBox1.Text != string.Empty)
                {

                    DataTable table = new DataTable();
                    // The text goes through Convert.ToInt64 before it is put into the SQL, so
                    // leading zeros drop out: "0012" is queried as code 12. The mask allows at
                    // most eight digits, which always fits in Int64.
                    table = MainAction.PublicSelect("select pk,code,name from kol where code = " + Convert.ToInt64(nTextBox1.Text.Trim()) + " and fpcode = " + PublicVars.fpCode);
                    if (table.Rows.Count < 1)
                    {
                        nTextBox1.Tag = 0;
                        LKol.Text = string.Empty;
                    }
                    else
                    {
                        nTextBox1.Tag = table.Rows[0]["pk"].ToString();
                        LKol.Text = table.Rows[0]["name"].ToString();
                    }
                }
                else
                    LKol.Text = string.Empty;
            }
            catch
            {
                // Any failure in the lookup, such as an exception from PublicSelect, leaves the
                // level unresolved: Tag 0 and an empty label.
                nTextBox1.Tag = 0;
                LKol.Text = string.Empty;
            }

        }
        /// <summary>
        /// Handles a moeen code. Only the literal text "0" triggers the cascade; "00" fails that
        /// test and is looked up as code 0 instead. Exceptions are swallowed, so after a failure
        /// the Tag and label keep their previous values.
        /// </summary>
        private void nTextBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (nTextBox2.Text == "0")
                {
                    // Setting a lower box's Text can raise that box's own TextChanged, which
                    // repeats the cascade further down before control comes back here. The Tags
                    // are written after each Text, so they end as "0" whatever those handlers
                    // stored.
                    nTextBox3.Text = "0";
                    nTextBox3.Tag = "0";
                    nTextBox4.Text = "0";
                    nTextBox4.Tag = "0";
                    nTextBox5.Text = "0";
                    nTextBox5.Tag = "0";
                    nTextBox6.Text = "0";
                    nTextBox6.Tag = "0";
                }
                else
                {
                    {
                        if (nTextBox2.Text != string.Empty)
                        {
                            DataTable table = new DataTable();
                            // kolPK comes from nTextBox1.Tag, so a moeen code is only found under
                            // the kol currently resolved above it. If the kol box holds 0, the
                            // search runs with kolPK = 0.
                            table = MainAction.PublicSelect("select pk,code,name from moeen where code = " + Convert.ToInt64(nTextBox2.Text.Trim()) + " and kolPK = " + nTextBox1.Tag + " and fpcode = " + PublicVars.fpCode);
                            if (table.Rows.Count < 1)
                            {
                                nTextBox2.Tag = 0;
                                LMoeen.Text = string.Empty;
                            }
                            else
                            {
                                nTextBox2.Tag = table.Rows[0]["pk"].ToString();
                                LMoeen.Text = table.Rows[0]["name"].ToString();
                            }
                        }
                        else
                            LMoeen.Text = string.Empty;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles the tafsili1 level, which is reached through tafsili1Related filtered by the
        /// moeen pk in nTextBox2.Tag. Unlike the two levels above, a miss only clears LTafsili1 and
        /// leaves nTextBox3.Tag holding whatever pk it had before.
        /// </summary>
        private void nTextBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (nTextBox3.Text == "0")
                {

                    nTextBox4.Text = "0";
                    nTextBox4.Tag = "0";
                    nTextBox5.Text = "0";
                    nTextBox5.Tag = "0";
                    nTextBox6.Text = "0";
                    nTextBox6.Tag = "0";
                }
                else
                {
                    {
                        if (nTextBox3.Text != string.Empty)
                        {
                            DataTable table = new DataTable();
                            // The code text is put into the SQL as typed, without numeric
                            // conversion. Because * also brings in the columns of tafsili1Related,
                            // the tafsili1 pk is aliased as tpk so it can be read by one name.
                            table = MainAction.PublicSelect("select tafsili1.pk as tpk,* from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1PK = tafsili1.pk where tafsili1Related.moeenPk = " + nTextBox2.Tag + " and code = " + nTextBox3.Text.Trim() + " and tafsili1.fpcode = " + PublicVars.fpCode);
                            if (table.Rows.Count < 1)
                            {
                                LTafsili1.Text = string.Empty;
                            }
                            else
                            {
                                nTextBox3.Tag = table.Rows[0]["tpk"].ToString();
                                LTafsili1.Text = table.Rows[0]["name"].ToString();
                            }
                        }
                        else
                            LTafsili1.Text = string.Empty;

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles the tafsili2 level in the same way, going through tafsili2Related with the
        /// tafsili1 pk from nTextBox3.Tag. A "0" here cascades only to boxes 5 and 6.
        /// </summary>
        private void nTextBox4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (nTextBox4.Text == "0")
                {
                    nTextBox5.Text = "0";
                    nTextBox5.Tag = "0";
                    nTextBox6.Text = "0";
                    nTextBox6.Tag = "0";
                }
                else
                {
                    {
                        if (nTextBox4.Text != string.Empty)
                        {
                            DataTable table = new DataTable();
                            // The alias is written tPK but read as "tpk"; a DataRow name lookup
                            // finds it because DataColumnCollection ignores case when only one
                            // column matches.
                            table = MainAction.PublicSelect("select tafsili2.pk as tPK,* from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2PK = tafsili2.pk where tafsili2Related.tafsili1Pk = " + nTextBox3.Tag + " and code = " + nTextBox4.Text.Trim() + " and tafsili2.fpcode = " + PublicVars.fpCode);
                            if (table.Rows.Count < 1)
                            {
                                LTafsili2.Text = string.Empty;
                            }
                            else
                            {
                                nTextBox4.Tag = table.Rows[0]["tpk"].ToString();
                                LTafsili2.Text = table.Rows[0]["name"].ToString();
                            }
                        }
                        else
                            LTafsili2.Text = string.Empty;

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles the tafsili3 level under the tafsili2 pk in nTextBox4.Tag. A "0" here fills only
        /// box 6.
        /// </summary>
        private void nTextBox5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (nTextBox5.Text == "0")
                {
                    nTextBox6.Text = "0";
                    nTextBox6.Tag = "0";
                }
                else
                {
                    {
                        if (nTextBox5.Text != string.Empty)
                        {
                            DataTable table = new DataTable();
                            table = MainAction.PublicSelect("select tafsili3.pk as tpk,*  from tafsili3Related inner join tafsili3 on tafsili3Related.tafsili3Pk = tafsili3.pk where tafsili3Related.tafsili2Pk = " + nTextBox4.Tag + " and code = " + nTextBox5.Text.Trim() + " and tafsili3.fpcode = " + PublicVars.fpCode);
                            if (table.Rows.Count < 1)
                            {
                                LTafsili3.Text = string.Empty;
                            }
                            else
                            {
                                nTextBox5.Tag = table.Rows[0]["tpk"].ToString();
                                LTafsili3.Text = table.Rows[0]["name"].ToString();
                            }
                        }
                        else
                            LTafsili3.Text = string.Empty;

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles the tafsili4 level, the last one. It has no "0" branch because no lower box
        /// exists.
        /// </summary>
        private void nTextBox6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                {
                    if (nTextBox6.Text != string.Empty)
                    {

                        DataTable table = new DataTable();
                        // If the Tag were null, string concatenation would add nothing, leaving
                        // "tafsili3PK =" with no value in the SQL; "0" keeps the statement well
                        // formed.
                        if (nTextBox5.Tag == null)
                            nTextBox5.Tag = "0";
                        table = MainAction.PublicSelect("select tafsili4.pk as tpk ,* from tafsili4Related inner join tafsili4 on tafsili4Related.tafsili4pk = tafsili4.pk where tafsili4Related.tafsili3PK = " + nTextBox5.Tag + " and code = " + nTextBox6.Text.Trim() + " and tafsili4.fpcode = " + PublicVars.fpCode);
                        if (table.Rows.Count < 1)
                        {
                            LTafsili4.Text = string.Empty;
                        }
                        else
                        {
                            nTextBox6.Tag = table.Rows[0]["tpk"].ToString();
                            LTafsili4.Text = table.Rows[0]["name"].ToString();
                        }
                    }
                    else
                        LTafsili4.Text = string.Empty;

                }
            }
            catch { }
        }

        /// <summary>
        /// The Enter handlers turn the focused box yellow, and each Leave handler turns it white
        /// again.
        /// </summary>
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            nTextBox3.BackColor = Color.Yellow;
        }

        private void nTextBox4_Enter(object sender, EventArgs e)
        {
            nTextBox4.BackColor = Color.Yellow;
        }

        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.Yellow;
        }

        private void nTextBox6_Enter(object sender, EventArgs e)
        {
            nTextBox6.BackColor = Color.Yellow;
        }
        private void nTextBox6_Leave(object sender, EventArgs e)
        {
            nTextBox6.BackColor = Color.White;
           
        }

        /// <summary>
        /// Runs the checks for leaving the tafsili3 box in order: a "0" fills box 6. If box 4 is
        /// empty, box 5 is cleared, because a tafsili3 code has no parent to filter on. If box 4 is
        /// filled and the label stayed empty, meaning TextChanged found no match, the picker opens.
        /// </summary>
        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            try
            {
                nTextBox5.BackColor = Color.White;
                if (nTextBox5.Text == "0")
                {
                    nTextBox6.Text = "0";
                    nTextBox6.Tag = "0";
                }
                else
                {
                    if (nTextBox4.Text == string.Empty)
                    {
                        nTextBox5.Text = string.Empty;
                        LTafsili3.Text = string.Empty;
                    }
                    else
                    {
                        if (LTafsili3.Text == string.Empty)
                        {
                            {
                                wichCode = "tafsili3";
                                // The picker receives the tafsili2 pk from nTextBox4.Tag.
                                // Convert.ToInt64 turns a null Tag into 0. ShowDialog blocks until
                                // the dialog closes.
                                Tafsili3Select frm = new Tafsili3Select("CodesSelect", Convert.ToInt64(nTextBox4.Tag));
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Like the tafsili3 check, but before opening the picker it first asks whether any
        /// tafsili2 row is linked to the tafsili1 pk in nTextBox3.Tag.
        /// </summary>
        private void nTextBox4_Leave(object sender, EventArgs e)
        {
            try
            {
                nTextBox4.BackColor = Color.White;
                if (nTextBox4.Text == "0")
                {
                    nTextBox5.Text = "0";
                    nTextBox5.Tag = "0";
                    nTextBox6.Text = "0";
                    nTextBox6.Tag = "0";
                }
                else
                {
                    if (nTextBox3.Text == string.Empty)
                    {
                        nTextBox4.Text = string.Empty;
                        LTafsili2.Text = string.Empty;
                    }
                    else
                    {
                        if (LTafsili2.Text == string.Empty)
                        {
                            DataTable table = new DataTable();
                            table = MainAction.PublicSelect("select * from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2Pk = tafsili2.pk  where tafsili2Related.tafsili1Pk = " + nTextBox3.Tag + " and tafsili2.fpCode = " + PublicVars.fpCode);
                            // If there are no child rows at all, boxes 4 to 6 are filled with "0"
                            // instead of opening a picker that would have nothing to offer.
                            if (table.Rows.Count < 1)
                            {
                                nTextBox4.Text = "0";
                                nTextBox4.Tag = "0";
                                nTextBox5.Text = "0";
                                nTextBox5.Tag = "0";
                                nTextBox6.Text = "0";
                                nTextBox6.Tag = "0";
                            }
                            else
                            {
                                wichCode = "tafsili2";
                                Tafsili2Select frm = new Tafsili2Select("CodesSelect", Convert.ToInt64(nTextBox3.Tag));
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Checks only the label, not whether the moeen box is empty, and then counts the tafsili1
        /// rows linked to the moeen pk in nTextBox2.Tag. With none found, boxes 3 to 6 become "0";
        /// otherwise Tafsili1Select opens.
        /// </summary>
        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            try
            {
                nTextBox3.BackColor = Color.White;
                if (nTextBox3.Text == "0")
                {
                    nTextBox4.Text = "0";
                    nTextBox4.Tag = "0";
                    nTextBox5.Text = "0";
                    nTextBox5.Tag = "0";
                    nTextBox6.Text = "0";
                    nTextBox6.Tag = "0";
                }
                else
                {
                    if (LTafsili1.Text == string.Empty)
                    {
                        DataTable table = new DataTable();
                        table = MainAction.PublicSelect("select * from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1Pk = tafsili1.pk  where tafsili1Related.moeenPk = " + nTextBox2.Tag + " and tafsili1.fpCode = " + PublicVars.fpCode);
                        if (table.Rows.Count < 1)
                        {
                            nTextBox3.Text = "0";
                            nTextBox3.Tag = "0";
                            nTextBox4.Text = "0";
                            nTextBox4.Tag = "0";
                            nTextBox5.Text = "0";
                            nTextBox5.Tag = "0";
                            nTextBox6.Text = "0";
                            nTextBox6.Tag = "0";
                        }
                        else
                        {
                            wichCode = "tafsili1";
                            Tafsili1Select frm = new Tafsili1Select("CodesSelect", Convert.ToInt64(nTextBox2.Tag));
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// This first check sits outside the try, so it runs before everything else. An empty or
        /// zero moeen opens MoeenSelect with "HesabdariCodes" rather than the "CodesSelect" used
        /// below. After that dialog closes, the checks below run on whatever the box holds by then.
        /// </summary>
        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            if (nTextBox2.Text == string.Empty || Convert.ToInt64(nTextBox2.Text) == 0)
            {
                MoeenSelect frm = new MoeenSelect("HesabdariCodes", Convert.ToInt64(nTextBox1.Tag));
                frm.ShowDialog();
            }
            try
            {
                nTextBox2.BackColor = Color.White;
                if (nTextBox2.Text == "0")
                {
                    nTextBox3.Text = "0";
                    nTextBox3.Tag = "0";
                    nTextBox4.Text = "0";
                    nTextBox4.Tag = "0";
                    nTextBox5.Text = "0";
                    nTextBox5.Tag = "0";
                    nTextBox6.Text = "0";
                    nTextBox6.Tag = "0";
                }
                else
                {
                    // A moeen code cannot stand without a kol, so it is cleared when the kol box
                    // is empty.
                    if (nTextBox1.Text == string.Empty)
                    {
                        nTextBox2.Text = string.Empty;
                        LMoeen.Text = string.Empty;
                    }
                    else
                    {
                        if (LMoeen.Text == string.Empty)
                        {
                            wichCode = "moeen";
                            MoeenSelect frm = new MoeenSelect("CodesSelect", Convert.ToInt64(nTextBox1.Tag));
                            frm.ShowDialog();
                        }
                        else
                        {
                            // LMoeen is written only by box 2's own TextChanged, so after the kol
                            // box changes it can still show a name from the old kol. This re-query
                            // by code and the current kolpk opens the picker when that code does
                            // not exist under the current kol.
                            DataTable table = new DataTable();
                            table = MainAction.PublicSelect("select * from moeen where code = " + nTextBox2.Text + " and  kolpk = " + nTextBox1.Tag + " and fpCode = " + PublicVars.fpCode);
                            if (table.Rows.Count < 1)
                            {
                                wichCode = "moeen";
                                MoeenSelect frm = new MoeenSelect("CodesSelect", Convert.ToInt64(nTextBox1.Tag));
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Leaving the kol box moves focus on to box 2 only when the code is non-zero, box 2 is
        /// enabled and the code exists in kol for this fpCode. Every other case, including an empty
        /// box, opens KolSelect.
        /// </summary>
        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            if (nTextBox1.Text == string.Empty)
            {
                KolSelect frm = new KolSelect("HesabdariCodes");
                frm.ShowDialog();
            }
            else if (Convert.ToInt64(nTextBox1.Text) == 0)
            {
                KolSelect frm = new KolSelect("HesabdariCodes");
                frm.ShowDialog();
            }
            else
            {
                if (nTextBox2.Enabled)
                {

                    DataTable table = new DataTable();
                    table = MainAction.PublicSelect("select code from kol where code = " + nTextBox1.Text.Trim() + " and fpCode = " + PublicVars.fpCode);
                    if (table.Rows.Count < 1)
                    {
                        KolSelect frm = new KolSelect("HesabdariCodes");
                        frm.ShowDialog();
                    }
                    else
                    { nTextBox2.Focus(); }
                }
                else
                {
                    KolSelect frm = new KolSelect("HesabdariCodes");
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Down or Return moves focus to the next box, which raises this box's Leave handler and
        /// its lookups or picker.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                nTextBox2.Focus();
            }
        }

        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                nTextBox3.Focus();
            }
        }

        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                nTextBox4.Focus();
            }
        }

        private void nTextBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                nTextBox5.Focus();
            }
        }

        /// <summary>
        /// The last box with a KeyDown handler: nTextBox6 has none wired, so Down or Return there
        /// does nothing in this control.
        /// </summary>
        private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                nTextBox6.Focus();
            }
        }
        /// <summary>
        /// Resets all six levels to "0". The Text assignments can raise the TextChanged lookups,
        /// for example kol code 0 is looked up. Because each Tag is written after its Text and the
        /// labels are cleared at the end, any pk or name those handlers set is overwritten.
        /// </summary>
        public void ClearCodes()
        {
            nTextBox1.Text = "0";
            nTextBox1.Tag = 0;
            nTextBox2.Text = "0";
            nTextBox2.Tag = 0;
            nTextBox3.Text = "0";
            nTextBox3.Tag = 0;
            nTextBox4.Text = "0";
            nTextBox4.Tag = 0;
            nTextBox5.Text = "0";
            nTextBox5.Tag = 0;
            nTextBox6.Text = "0";
            nTextBox6.Tag = 0;
            LKol.Text = string.Empty;
            LMoeen.Text = string.Empty;
            LTafsili1.Text = string.Empty;
            LTafsili2.Text = string.Empty;
            LTafsili3.Text = string.Empty;
            LTafsili4.Text = string.Empty;
        }

        /// <summary>
        /// Static, so the value is shared by every HesabdariCodes instance. It is set by SetKolCode
        /// and copied into the box by SetKolCode1, so the two must be called in that order.
        /// </summary>
        static Int64 kolCode;
        /// <summary>
        /// Stores the code for a later SetKolCode1 call; it always returns 0.
        /// </summary>
        public static Int64 SetKolCode(Int64 code)
        {
            kolCode = code;
            return 0;
        }
        /// <summary>
        /// Finds the kol row by pk. Setting Text raises nTextBox1_TextChanged, which looks the code
        /// up again and fills LKol and the Tag. The Tag is then overwritten with the row's raw pk
        /// value. On a miss the box becomes "0" with Tag 0.
        /// </summary>
        public void SetKol(Int64 kolPK)
        {
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select * from kol where pk = " + kolPK + " and fpCode = " + PublicVars.fpCode);
            if (table.Rows.Count < 1)
            {
                nTextBox1.Tag = 0;
                nTextBox1.Text = "0";
            }
            else
            {
                nTextBox1.Text = table.Rows[0]["code"].ToString();
                nTextBox1.Tag = table.Rows[0]["pk"];
            }
        }
        /// <summary>
        /// Filters by nTextBox1.Tag as well as by pk, so SetKol has to run first or the moeen will
        /// not be found and the box becomes "0".
        /// </summary>
        public void SetMoeen(Int64 pk)
        {
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select * from moeen where kolpk = " + nTextBox1.Tag + " and pk = " + pk + " and fpCode = " + PublicVars.fpCode);
            if (table.Rows.Count < 1)
            {
                nTextBox2.Tag = 0;
                nTextBox2.Text = "0";
            }
            else
            {
                nTextBox2.Text = table.Rows[0]["code"].ToString();
                nTextBox2.Tag = table.Rows[0]["pk"];
            }
        }
        /// <summary>
        /// Looks up by pk alone. The label, though, comes from nTextBox3_TextChanged, which filters
        /// by the moeen pk, so SetMoeen should run first for the name to appear. The same ordering
        /// applies to SetTafsili2 through SetTafsili4 with their parent boxes.
        /// </summary>
        public void SetTafsili1(Int64 pk)
        {
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select * from tafsili1 where tafsili1.pk = " + pk + " and tafsili1.fpCode = " + PublicVars.fpCode);
            if (table.Rows.Count < 1)
            {
                nTextBox3.Tag = 0;
                nTextBox3.Text = "0";
            }
            else
            {
                nTextBox3.Text = table.Rows[0]["code"].ToString();
                nTextBox3.Tag = table.Rows[0]["pk"];
            }
        }
        public void SetTafsili2(Int64 pk)
        {
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select * from tafsili2 where tafsili2.pk = " + pk + " and tafsili2.fpCode = " + PublicVars.fpCode);
            if (table.Rows.Count < 1)
            {
                nTextBox4.Tag = 0;
                nTextBox4.Text = "0";
            }
            else
            {
                nTextBox4.Text = table.Rows[0]["code"].ToString();
                nTextBox4.Tag = table.Rows[0]["pk"];
            }
        }
        public void SetTafsili3(Int64 pk)
        {
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select * from tafsili3 where tafsili3.pk = " + pk + " and tafsili3.fpCode = " + PublicVars.fpCode);
            if (table.Rows.Count < 1)
            {
                nTextBox5.Tag = 0;
                nTextBox5.Text = "0";
            }
            else
            {
                nTextBox5.Text = table.Rows[0]["code"].ToString();
                nTextBox5.Tag = table.Rows[0]["pk"];
            }
        }
        public void SetTafsili4(Int64 pk)
        {
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select * from tafsili4  where tafsili4.pk = " + pk + " and tafsili4.fpCode = " + PublicVars.fpCode);
            if (table.Rows.Count < 1)
            {
                nTextBox6.Tag = 0;
                nTextBox6.Text = "0";
            }
            else
            {
                nTextBox6.Text = table.Rows[0]["code"].ToString();
                nTextBox6.Tag = table.Rows[0]["pk"];
            }
        }
        /// <summary>
        /// An empty box gives 0. Otherwise the Tag is converted; it may hold a pk string, the int 0
        /// or a raw database value from a Set method, and Convert.ToInt64 accepts each of these and
        /// returns 0 for null. The other GetPK methods follow the same rule.
        /// </summary>
        public Int64 GetKolPK()
        {
            if (nTextBox1.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox1.Tag);
        }
        public Int64 GetMoeenPK()
        {
            if (nTextBox2.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox2.Tag);
        }
        public Int64 GetTafsili1PK()
        {
            if (nTextBox3.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox3.Tag);
        }
        public Int64 GetTafsili2PK()
        {
            if (nTextBox4.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox4.Tag);
        }
        public Int64 GetTafsili3PK()
        {
            if (nTextBox5.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox5.Tag);
        }
        public Int64 GetTafsili4PK()
        {
            if (nTextBox6.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox6.Tag);
        }
        /// <summary>
        /// Returns the typed code as a number, not the pk. An empty box gives 0, and leading zeros
        /// drop out, so "00012" returns 12.
        /// </summary>
        public Int64 GetKolCode()
        {
            if (nTextBox1.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox1.Text.Trim());
        }
        public Int64 GetMoeenCode()
        {
            if (nTextBox2.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox2.Text.Trim());
        }
        public Int64 GetTafsili1Code()
        {
            if (nTextBox3.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox3.Text.Trim());
        }
        public Int64 GetTafsili2Code()
        {
            if (nTextBox4.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox4.Text.Trim());
        }
        public Int64 GetTafsili3Code()
        {
            if (nTextBox5.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox5.Text.Trim());
        }
        public Int64 GetTafsili4Code()
        {
            if (nTextBox6.Text == string.Empty)
                return 0;
            else
                return Convert.ToInt64(nTextBox6.Text.Trim());
        }

        /// <summary>
        /// Puts the cursor in the kol box when the control loads.
        /// </summary>
        private void HesabdariCodes_Load(object sender, EventArgs e)
        {
            nTextBox1.Focus();
        }

        /// <summary>
        /// Writes the stored static kolCode into the kol box. This raises the TextChanged lookup,
        /// which sets LKol and the Tag.
        /// </summary>
        public void SetKolCode1()
        {
            nTextBox1.Text = kolCode.ToString();
        }

        private void nTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }


    }
}
