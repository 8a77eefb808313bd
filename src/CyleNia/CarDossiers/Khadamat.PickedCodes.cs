/*
 * Handlers for the Khadamat form: they copy picked ledger account keys into one of twelve numbered
 * rows of text boxes, show account descriptions as hover tooltips, and wire a few toolbar, menu,
 * tree, input and grid actions. Activated reads the form fields doSave, wichCom, kolPK, moeenPK
 * and tafsili1PK to tafsili4PK, and wichCom decides which row receives the keys. Each box's Text
 * gets the readable code from Public.Class1 for the current fpCode, and its Tag gets the raw key
 * as a string. The MouseEnter handlers turn that Tag back into a long to look up the description,
 * so Text and Tag have to be written together. Grid3_Refresh fills grid3 from the carmodel rows of
 * the current fpCode.
 */
#pragma warning disable RCS1110 // Declare type inside namespace.

namespace CyleNia.CarDossiers
{
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    public partial class Khadamat : Form
    {
        /// <summary>
        /// Activated fires each time the form becomes the active window, for example when a modal
        /// dialog opened from it closes, so this is where pending work and picked keys are applied.
        /// The wichCom checks are separate ifs, but a string can equal only one literal, so at most
        /// one row is written per activation. This method does not clear wichCom or the PK fields,
        /// so every later activation writes the same keys into the same row again.
        /// </summary>
        private void Khadamat_Activated(object sender, EventArgs e)
        {
            // A pending save is carried out through the toolbar button's own Click handler, so it
            // runs the same path as a user click.
            if (doSave)
            {
                // The flag is cleared before PerformClick. If the click shows a dialog, closing it
                // reactivates the form and runs this handler again; with the flag already false,
                // the save does not run a second time.
                doSave = false;
                this.toolStripButton2.PerformClick();
            }

            // Row 1 (txtkol1, txtMoeen1, txtTafsili1_1 to txtTafsili4_1). Every lookup passes
            // Public.PublicVars.fpCode, so the codes shown belong to the current fpCode.
            if (this.wichCom == "foroosh")
            {
                this.txtkol1.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen1.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_1.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_1.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_1.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_1.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                // The Tag keeps the key as a decimal string, and the MouseEnter handlers read it
                // back with Convert.ToInt64. For example, kolPK 57 is stored as "57" and becomes
                // 57 again for GetKolDescription.
                this.txtkol1.Tag = kolPK.ToString();
                this.txtMoeen1.Tag = moeenPK.ToString();
                this.txtTafsili1_1.Tag = tafsili1PK.ToString();
                this.txtTafsili2_1.Tag = tafsili2PK.ToString();
                this.txtTafsili3_1.Tag = tafsili3PK.ToString();
                this.txtTafsili4_1.Tag = tafsili4PK.ToString();
            }

            // Row 2 (txtkol2, txtMoeen2, txtTafsili1_2 to txtTafsili4_2). Here the Tags are
            // written before the Texts, the reverse of the other rows. Any TextChanged handler on
            // these boxes would therefore see the new key in this row but the previous key in the
            // others.
            if (this.wichCom == "bforoosh")
            {
                this.txtkol2.Tag = kolPK.ToString();
                this.txtMoeen2.Tag = moeenPK.ToString();
                this.txtTafsili1_2.Tag = tafsili1PK.ToString();
                this.txtTafsili2_2.Tag = tafsili2PK.ToString();
                this.txtTafsili3_2.Tag = tafsili3PK.ToString();
                this.txtTafsili4_2.Tag = tafsili4PK.ToString();
                // The Texts are resolved from the same PK fields just written to the Tags, so each
                // displayed code matches its stored key.
                this.txtkol2.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen2.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_2.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_2.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_2.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_2.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
            }

            // Row 3 (boxes ending in 3), filled with the same lookups and Tag writes as row 1.
            if (this.wichCom == "kharid")
            {
                this.txtkol3.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen3.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_3.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_3.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_3.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_3.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol3.Tag = kolPK.ToString();
                this.txtMoeen3.Tag = moeenPK.ToString();
                this.txtTafsili1_3.Tag = tafsili1PK.ToString();
                this.txtTafsili2_3.Tag = tafsili2PK.ToString();
                this.txtTafsili3_3.Tag = tafsili3PK.ToString();
                this.txtTafsili4_3.Tag = tafsili4PK.ToString();
            }

            // Row 4 (boxes ending in 4), same pattern as row 1.
            if (this.wichCom == "bkharid")
            {
                this.txtkol4.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen4.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_4.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_4.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_4.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_4.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol4.Tag = kolPK.ToString();
                this.txtMoeen4.Tag = moeenPK.ToString();
                this.txtTafsili1_4.Tag = tafsili1PK.ToString();
                this.txtTafsili2_4.Tag = tafsili2PK.ToString();
                this.txtTafsili3_4.Tag = tafsili3PK.ToString();
                this.txtTafsili4_4.Tag = tafsili4PK.ToString();
            }

            // Row 5 (boxes ending in 5), same pattern as row 1.
            if (this.wichCom == "tforoosh")
            {
                this.txtkol5.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen5.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_5.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_5.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_5.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_5.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol5.Tag = kolPK.ToString();
                this.txtMoeen5.Tag = moeenPK.ToString();
                this.txtTafsili1_5.Tag = tafsili1PK.ToString();
                this.txtTafsili2_5.Tag = tafsili2PK.ToString();
                this.txtTafsili3_5.Tag = tafsili3PK.ToString();
                this.txtTafsili4_5.Tag = tafsili4PK.ToString();
            }

            // Row 6 (boxes ending in 6), same pattern as row 1.
            if (this.wichCom == "tbforoosh")
            {
                this.txtkol6.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen6.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_6.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_6.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_6.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_6.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol6.Tag = kolPK.ToString();
                this.txtMoeen6.Tag = moeenPK.ToString();
                this.txtTafsili1_6.Tag = tafsili1PK.ToString();
                this.txtTafsili2_6.Tag = tafsili2PK.ToString();
                this.txtTafsili3_6.Tag = tafsili3PK.ToString();
                this.txtTafsili4_6.Tag = tafsili4PK.ToString();
            }

            // Row 7 (boxes ending in 7), same pattern as row 1.
            if (this.wichCom == "tkharid")
            {
                this.txtkol7.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen7.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_7.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_7.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_7.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_7.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol7.Tag = kolPK.ToString();
                this.txtMoeen7.Tag = moeenPK.ToString();
                this.txtTafsili1_7.Tag = tafsili1PK.ToString();
                this.txtTafsili2_7.Tag = tafsili2PK.ToString();
                this.txtTafsili3_7.Tag = tafsili3PK.ToString();
                this.txtTafsili4_7.Tag = tafsili4PK.ToString();
            }

            // Row 8 (boxes ending in 8), same pattern as row 1.
            if (this.wichCom == "tbkharid")
            {
                this.txtkol8.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen8.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_8.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_8.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_8.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_8.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol8.Tag = kolPK.ToString();
                this.txtMoeen8.Tag = moeenPK.ToString();
                this.txtTafsili1_8.Tag = tafsili1PK.ToString();
                this.txtTafsili2_8.Tag = tafsili2PK.ToString();
                this.txtTafsili3_8.Tag = tafsili3PK.ToString();
                this.txtTafsili4_8.Tag = tafsili4PK.ToString();
            }

            // Row 9 (boxes ending in 9), same pattern as row 1.
            if (this.wichCom == "afforoosh")
            {
                this.txtkol9.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen9.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_9.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_9.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_9.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_9.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol9.Tag = kolPK.ToString();
                this.txtMoeen9.Tag = moeenPK.ToString();
                this.txtTafsili1_9.Tag = tafsili1PK.ToString();
                this.txtTafsili2_9.Tag = tafsili2PK.ToString();
                this.txtTafsili3_9.Tag = tafsili3PK.ToString();
                this.txtTafsili4_9.Tag = tafsili4PK.ToString();
            }

            // Row 10 (boxes ending in 10), same pattern as row 1.
            if (this.wichCom == "afbforoosh")
            {
                this.txtkol10.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen10.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_10.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_10.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_10.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_10.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol10.Tag = kolPK.ToString();
                this.txtMoeen10.Tag = moeenPK.ToString();
                this.txtTafsili1_10.Tag = tafsili1PK.ToString();
                this.txtTafsili2_10.Tag = tafsili2PK.ToString();
                this.txtTafsili3_10.Tag = tafsili3PK.ToString();
                this.txtTafsili4_10.Tag = tafsili4PK.ToString();
            }

            // Row 11 (boxes ending in 11), same pattern as row 1.
            if (this.wichCom == "afkharid")
            {
                this.txtkol11.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen11.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_11.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_11.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_11.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_11.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol11.Tag = kolPK.ToString();
                this.txtMoeen11.Tag = moeenPK.ToString();
                this.txtTafsili1_11.Tag = tafsili1PK.ToString();
                this.txtTafsili2_11.Tag = tafsili2PK.ToString();
                this.txtTafsili3_11.Tag = tafsili3PK.ToString();
                this.txtTafsili4_11.Tag = tafsili4PK.ToString();
            }

            // Row 12 (boxes ending in 12), same pattern as row 1.
            if (this.wichCom == "afbkharid")
            {
                this.txtkol12.Text = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                this.txtMoeen12.Text = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                this.txtTafsili1_12.Text = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                this.txtTafsili2_12.Text = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                this.txtTafsili3_12.Text = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                this.txtTafsili4_12.Text = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                this.txtkol12.Tag = kolPK.ToString();
                this.txtMoeen12.Tag = moeenPK.ToString();
                this.txtTafsili1_12.Tag = tafsili1PK.ToString();
                this.txtTafsili2_12.Tag = tafsili2PK.ToString();
                this.txtTafsili3_12.Tag = tafsili3PK.ToString();
                this.txtTafsili4_12.Tag = tafsili4PK.ToString();
            }
        }
        /// <summary>
        /// The tooltip is rebuilt on every hover, so the description is fetched again each time and
        /// reflects the box's current Tag. A box whose Tag was never set holds null, and
        /// Convert.ToInt64(null) gives 0, so key 0 is looked up.
        /// </summary>
        private void txtkol4_MouseEnter(object sender, EventArgs e)
        {
            // The text comes from the Tag key, not from the displayed code, so a box edited by
            // hand still shows the description of the last picked key.
            this.superTooltip1.SetSuperTooltip(this.txtkol4, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(this.txtkol4.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Same as the row 4 handler, for row 3's kol box.
        /// </summary>
        private void txtkol3_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtkol3, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(this.txtkol3.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Same as the row 4 handler, for row 2's kol box.
        /// </summary>
        private void txtkol2_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtkol2, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(this.txtkol2.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Same as the row 4 handler, for row 1's kol box.
        /// </summary>
        private void txtkol1_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtkol1, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetKolDescription(Convert.ToInt64(this.txtkol1.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// The moeen description needs the kol key of the same row as well as the moeen key. Both
        /// Tags are written together in Activated, so they stay paired. If txtkol1's Tag is unset,
        /// 0 is passed as the kol key.
        /// </summary>
        private void txtMoeen1_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtMoeen1, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(this.txtMoeen1.Tag), Convert.ToInt64(this.txtkol1.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Row 2 moeen tooltip, paired with txtkol2's key.
        /// </summary>
        private void txtMoeen2_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtMoeen2, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(this.txtMoeen2.Tag), Convert.ToInt64(this.txtkol2.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Row 3 moeen tooltip, paired with txtkol3's key.
        /// </summary>
        private void txtMoeen3_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtMoeen3, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(this.txtMoeen3.Tag), Convert.ToInt64(this.txtkol3.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Row 4 moeen tooltip, paired with txtkol4's key.
        /// </summary>
        private void txtMoeen4_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtMoeen4, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetMoeenDescription(Convert.ToInt64(this.txtMoeen4.Tag), Convert.ToInt64(this.txtkol4.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Tafsili1 descriptions need only their own key and fpCode, unlike moeen, which also needs
        /// the kol key.
        /// </summary>
        private void txtTafsili1_1_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtTafsili1_1, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(this.txtTafsili1_1.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Row 2 tafsili1 tooltip, same lookup as row 1.
        /// </summary>
        private void txtTafsili1_2_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtTafsili1_2, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(this.txtTafsili1_2.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Row 3 tafsili1 tooltip, same lookup as row 1.
        /// </summary>
        private void txtTafsili1_3_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtTafsili1_3, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(this.txtTafsili1_3.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Row 4 tafsili1 tooltip, same lookup as row 1.
        /// </summary>
        private void txtTafsili1_4_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtTafsili1_4, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(this.txtTafsili1_4.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Tafsili2 tooltip for row 1, using GetTafsili2Description with the box's own key.
        /// </summary>
        private void txtTafsili2_1_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtTafsili2_1, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(this.txtTafsili2_1.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// Tafsili2 tooltip for row 2, same lookup as row 1.
        /// </summary>
        private void txtTafsili2_2_MouseEnter(object sender, EventArgs e)
        {
            this.superTooltip1.SetSuperTooltip(this.txtTafsili2_2, new SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(this.txtTafsili2_2.Tag), Public.PublicVars.fpCode), null, null, eTooltipColor.Yellow));
        }

        /// <summary>
        /// ShowDialog blocks until the group dialog closes, so the tree is rebuilt only after any
        /// group changes made there. It is then fully expanded so every node is visible.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            Dossiers.Product.CyleNiaKhadamatGroup getdata = new Dossiers.Product.CyleNiaKhadamatGroup();
            getdata.ShowDialog();
            this.tv_Refresh();
            this.treeView1.ExpandAll();
        }

        /// <summary>
        /// The node's Tag is converted to the group key. A node without a Tag gives 0. afterSelect
        /// records that a node has been chosen since the flag was last cleared.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.groupCode = Convert.ToInt64(this.treeView1.SelectedNode.Tag);
            this.afterSelect = true;
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The input is painted yellow while it has focus and white again on leave, so the active
        /// field stands out.
        /// </summary>
        private void integerInput1_Enter(object sender, EventArgs e)
        {
            this.integerInput1.BackColor = System.Drawing.Color.Yellow;
        }

        private void integerInput1_Leave(object sender, EventArgs e)
        {
            this.integerInput1.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Return moves focus to nTextBox2, letting entry continue from the keyboard without the
        /// mouse.
        /// </summary>
        private void integerInput1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.nTextBox2.Focus();
            }
        }

        private void buttonX17_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the price dialog modally. Nothing on this form is refreshed after it closes.
        /// </summary>
        private void تغییرگروهینرخخدمتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KhadamatPriceCP getdata = new KhadamatPriceCP();
            getdata.ShowDialog();
        }

        /// <summary>
        /// The string argument goes straight to the KhadamatSelect constructor, and the dialog runs
        /// modally. This form is not refreshed afterwards.
        /// </summary>
        private void تغییرنرخبراساسTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.KhadamatSelect getdata = new Public.KhadamatSelect("KhadamatChangePriceTM");
            getdata.ShowDialog();
        }

        private void panelEx4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the car models of the current fpCode, ordered by description, into grid3. Each
        /// model's key goes into column pk3 and its description into column model.
        /// </summary>
        private void Grid3_Refresh()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // fpCode is joined into the SQL text as its ToString value, so the query depends on
            // that value's text form.
            dt = Public.DBManagement.MainAction.PublicSelect("select * from carmodel where fpCode = " +
            Public.PublicVars.fpCode.ToString() + " order by description");
            // The guard matters because DataGridView's Rows.Add(int) throws for a count below 1,
            // so an empty result leaves the grid unchanged.
            if (dt.Rows.Count > 0)
            {
                // All rows are added in one call, then filled by index. Indexes 0 to n-1 match the
                // n rows just added only when grid3 starts with no rows. For example, 3 result
                // rows add 3 grid rows, and cells 0, 1 and 2 are written.
                this.grid3.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows are filled in query order, so row i of the grid holds row i of the
                    // result, and pk3 keeps the key beside the shown description.
                    this.grid3["pk3", i].Value = dt.Rows[i]["pk"];
                    this.grid3["model", i].Value = dt.Rows[i]["description"];
                }
            }
        }
    }
}
