/*
 * Loads a selected cash box or bank account record into edit controls, and keeps the account keys
 * and labels in sync for later comparison and saving. Selecting an item in listBox2 reads the row
 * from evbera or Bank1 for the current fpCode. It stores the six account keys (kol, moeen,
 * tafsili1 to tafsili4) in label Tags and shows them as "code-description" label text. It also
 * copies the loaded keys, names and label texts into the old* fields, and sets status to "edit".
 * When the form is activated, the keys and codes held in shared fields are copied into one of two
 * label sets, chosen by wichCom and wichSelect. Key handlers move focus between the list, text
 * boxes and buttons, and route Insert, Escape and F2.
 */
using System;

using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public.DBManagement;
using Public;

namespace Public
{
    public partial class DefineSpecialCodes : Form
    {
        /// <summary>
        /// Loads the row whose pk is the list2PK entry at the selected listBox2 position, so
        /// list2PK must line up index for index with the items of listBox2.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any failure here, such as a missing code column, is swallowed,
            // and whatever was loaded before that point stays on screen.
            try
            {
                // A negative index means nothing is selected, for example after the list is
                // cleared, so no query is run.
                if (listBox2.SelectedIndex < 0)
                    return;

                // Records that the last selection came from listBox2; DefineSpecialCodes_Activated
                // refreshes the first label set only when this value is "button".
                wichSelect = "button";

                DataTable dt = new DataTable();

                // Index 0 of listBox1 means cash boxes (evbera) and index 1 means bank accounts
                // (Bank1); for any other index dt stays empty and the method returns early below.
                if (listBox1.SelectedIndex == 0)
                    dt = MainAction.PublicSelect("select * from evbera where pk = " + list2PK[listBox2.SelectedIndex].ToString() + " and fpCode = " + PublicVars.fpCode.ToString());

                if (listBox1.SelectedIndex == 1)
                    dt = MainAction.PublicSelect("select * from Bank1 where pk = " + list2PK[listBox2.SelectedIndex].ToString() + " and fpCode = " + PublicVars.fpCode.ToString());

                // Status still becomes "edit" here even though no control was refreshed, so the
                // previous record's values stay in the boxes.
                if (dt.Rows.Count < 1)
                {
                    status = "edit";
                    return;
                }

                // Only bank rows carry account number, card number and the two extra name columns;
                // for cash boxes these four text boxes keep their earlier contents.
                if (listBox1.SelectedIndex == 1)
                {
                    textBox2.Text = dt.Rows[0]["hesabNo"].ToString();
                    textBox3.Text = dt.Rows[0]["cardNo"].ToString();
                    textBox4.Text = dt.Rows[0]["name2"].ToString();
                    textBox5.Text = dt.Rows[0]["benam"].ToString();
                }

                // Convert.ToInt64 throws on a DBNull key, which lands in the catch and stops the
                // load partway, with only some old* fields updated.
                oldKol = Convert.ToInt64(dt.Rows[0]["kol"]);
                oldMoeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                oldTafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                oldTafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                oldTafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                oldTafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);

                textBox1.Text = dt.Rows[0]["name"].ToString();
                oldName = dt.Rows[0]["name"].ToString();
                // The row's pk is kept as text in the Tag, apart from the displayed name.
                textBox1.Tag = dt.Rows[0]["pk"].ToString();
                nTextBox1.Text = dt.Rows[0]["avaleDorePrice"].ToString();
                // A null relatedpk is stored as 0, so 0 means the record has no related row.
                relatedCode = Convert.IsDBNull(dt.Rows[0]["relatedpk"]) ? 0 : Convert.ToInt64(dt.Rows[0]["relatedpk"]);

                if (listBox1.SelectedIndex == 1)
                {
                    // For example, name "A" with hesabNo "123" gives "A 123", while name "A" with
                    // an empty hesabNo gives "A" once the trailing space is trimmed.
                    oldName1 = (dt.Rows[0]["name"].ToString() + " " + dt.Rows[0]["hesabNo"].ToString()).Trim();

                }
                else
                {
                    oldName1 = dt.Rows[0]["name"].ToString();
                }

                // The Tags must be set before the Text lines below, because those lines read the
                // keys back from the Tags and convert them to Int64.
                LKol.Tag = dt.Rows[0]["kol"].ToString();
                LMoeen.Tag = dt.Rows[0]["moeen"].ToString();
                LTafsili1.Tag = dt.Rows[0]["tafsili1"].ToString();
                LTafsili2.Tag = dt.Rows[0]["tafsili2"].ToString();
                LTafsili3.Tag = dt.Rows[0]["tafsili3"].ToString();
                LTafsili4.Tag = dt.Rows[0]["tafsili4"].ToString();

                LKol.Text = Class1.GetKolCode(Convert.ToInt64(LKol.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol.Tag), PublicVars.fpCode);
                // The moeen description lookup takes the kol key as well as the moeen key.
                LMoeen.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen.Tag), Convert.ToInt64(LKol.Tag), PublicVars.fpCode);
                LTafsili1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1.Tag), PublicVars.fpCode);
                LTafsili2.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2.Tag), PublicVars.fpCode);
                LTafsili3.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3.Tag), PublicVars.fpCode);
                LTafsili4.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4.Tag), PublicVars.fpCode);

                // The trimmed label texts are saved so later code can tell whether the account
                // codes were changed.
                oldKolText = LKol.Text.Trim();
                oldMoeenText = LMoeen.Text.Trim();
                oldTafsili1Text = LTafsili1.Text.Trim();
                oldTafsili2Text = LTafsili2.Text.Trim();
                oldTafsili3Text = LTafsili3.Text.Trim();
                oldTafsili4Text = LTafsili4.Text.Trim();

                status = "edit";
            }
            catch { }
        }

        private void DefineSpecialCodes_Load(object sender, EventArgs e)
        {
            Class1.SetLanguageToPersian();
        }

        /// <summary>
        /// Runs each time the form regains focus and rebuilds labels from whatever kolPK, kolCode
        /// and the related shared fields hold at that moment.
        /// </summary>
        private void DefineSpecialCodes_Activated(object sender, EventArgs e)
        {
            // In "var" mode the first label set changes only after a listBox2 selection, while
            // "stat" mode always overwrites the LKol1 set; any other wichCom value leaves both
            // sets as they are.
            if (wichCom == "var")
            {
                if (wichSelect == "button")
                {
                    LKol.Tag = kolPK.ToString();
                    // Unlike the listBox2 handler, the code part comes from the stored kolCode
                    // field rather than from a GetKolCode lookup.
                    LKol.Text = kolCode.ToString() + "-" + Class1.GetKolDescription(kolPK, PublicVars.fpCode);
                    LMoeen.Tag = moeenPK.ToString();
                    LMoeen.Text = moeenCode.ToString() + "-" + Class1.GetMoeenDescription(moeenPK, kolPK, PublicVars.fpCode);
                    LTafsili1.Tag = tafsili1PK.ToString();
                    LTafsili1.Text = tafsili1Code.ToString() + "-" + Class1.GetTafsili1Description(tafsili1PK, PublicVars.fpCode);
                    LTafsili2.Tag = tafsili2PK.ToString();
                    LTafsili2.Text = tafsili2Code.ToString() + "-" + Class1.GetTafsili2Description(tafsili2PK, PublicVars.fpCode);
                    LTafsili3.Tag = tafsili3PK.ToString();
                    LTafsili3.Text = tafsili3Code.ToString() + "-" + Class1.GetTafsili3Description(tafsili3PK, PublicVars.fpCode);
                    LTafsili4.Tag = tafsili4PK.ToString();
                    LTafsili4.Text = tafsili4Code.ToString() + "-" + Class1.GetTafsili4Description(tafsili4PK, PublicVars.fpCode);
                }
            }

            if (wichCom == "stat")
            {
                LKol1.Tag = kolPK.ToString();
                LKol1.Text = kolCode.ToString() + "-" + Class1.GetKolDescription(kolPK, PublicVars.fpCode);
                LMoeen1.Tag = moeenPK.ToString();
                LMoeen1.Text = moeenCode.ToString() + "-" + Class1.GetMoeenDescription(moeenPK, kolPK, PublicVars.fpCode);
                LTafsili1_1.Tag = tafsili1PK.ToString();
                LTafsili1_1.Text = tafsili1Code.ToString() + "-" + Class1.GetTafsili1Description(tafsili1PK, PublicVars.fpCode);
                LTafsili2_1.Tag = tafsili2PK.ToString();
                LTafsili2_1.Text = tafsili2Code.ToString() + "-" + Class1.GetTafsili2Description(tafsili2PK, PublicVars.fpCode);
                LTafsili3_1.Tag = tafsili3PK.ToString();
                LTafsili3_1.Text = tafsili3Code.ToString() + "-" + Class1.GetTafsili3Description(tafsili3PK, PublicVars.fpCode);
                LTafsili4_1.Tag = tafsili4PK.ToString();
                LTafsili4_1.Text = tafsili4Code.ToString() + "-" + Class1.GetTafsili4Description(tafsili4PK, PublicVars.fpCode);
            }
        }

        /// <summary>
        /// Highlights the name box while it has focus; textBox1_Leave restores white.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Insert acts like clicking toolStripButton3, and both Left and Return move focus to the
        /// name box.
        /// </summary>
        private void listBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.Left)
            {
                textBox1.Focus();
                textBox1.Select();
            }
            if (e.KeyCode == Keys.Return)
            {
                textBox1.Focus();
            }
        }

        /// <summary>
        /// Insert, Up, and Down or Return each act on their own, so one key press can only match
        /// one branch.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.Up)
            {
                listBox2.Focus();
            }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                try
                {
                    // An empty kol Tag means no record has been loaded, so focus goes to buttonX2.
                    // Otherwise textBox2 gets focus when the bank fields are visible, and
                    // nTextBox1 when they are not.
                    if (LKol.Tag.ToString() == string.Empty)
                    {
                        buttonX2.Focus();
                    }
                    else
                    {
                        if (textBox2.Visible == true)
                            textBox2.Focus();
                        else
                            nTextBox1.Focus();
                    }
                }
                catch
                {
                    buttonX2.Focus();
                }
            }
        }

        /// <summary>
        /// buttonX2 sits between textBox1 above and buttonX1 below in the arrow key order.
        /// </summary>
        private void buttonX2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                buttonX1.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                textBox1.Focus();
            }
        }

        /// <summary>
        /// From buttonX1, only Up has an effect and returns focus to buttonX2.
        /// </summary>
        private void buttonX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                buttonX2.Focus();
            }
        }

        /// <summary>
        /// Every key first goes to MainForm.CallHotWideKey as its integer code; Insert, Escape and
        /// F2 are then handled locally as well.
        /// </summary>
        private void DefineSpecialCodes_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Insert)
            {
                this.toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            // F2 clicks buttonX1 only in "var" mode.
            if (e.KeyCode == Keys.F2)
            {
                if (wichCom == "var")
                {
                    this.buttonX1.PerformClick();
                }
            }
        }

        /// <summary>
        /// Deletes one row, with key relatedPK and the current fpCode, from the table named by
        /// level. It does this only if a SayerDaramadhaDefCodes row exists for the current fpCode.
        /// </summary>
        void DeleteBankFromSayerDaramadha(long relatedPK, string level)
        {
            DataTable dt = new DataTable();

            dt = MainAction.PublicSelect("select * from SayerDaramadhaDefCodes where fpCode = " + PublicVars.fpCode.ToString());
            // With no SayerDaramadhaDefCodes row, the method shows a warning and returns before
            // any delete runs.
            if (dt.Rows.Count < 1)
            {
                MessageBox.Show("کدینگ سایر درآمدها مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The level must match one of the five table names exactly; any other value, including
            // "kol" or a different letter case, deletes nothing.
            if (level == "moeen")
                MainAction.PublicIUD("delete from moeen where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + relatedPK.ToString());

            if (level == "tafsili1")
                MainAction.PublicIUD("delete from tafsili1 where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + relatedPK.ToString());

            if (level == "tafsili2")
                MainAction.PublicIUD("delete from tafsili2 where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + relatedPK.ToString());

            if (level == "tafsili3")
                MainAction.PublicIUD("delete from tafsili3 where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + relatedPK.ToString());

            if (level == "tafsili4")
                MainAction.PublicIUD("delete from tafsili4 where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + relatedPK.ToString());
        }

        void RenameBankIntoSayerDaramadha(long bankPK, string bankName, long relatedPK, string level, long fpCode)
        {
            if (level == "moeen")
            {

            }

            if (level == "tafsili1")
            {

            }

            if (level == "tafsili2")
            {

            }

            if (level == "tafsili3")
            {

            }

            if (level == "tafsili4")
            {

            }
        }
    }
}
