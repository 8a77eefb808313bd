/*
 * Looks up the pk of a coded record in one of six tables (kol, moeen, tafsili1 to tafsili4) from
 * the codes typed into one of twelve rows of text boxes on this form, and stores it in the newPK
 * field. SqlNumber turns each box's Text or Tag into a plain integer literal, or NULL, before it
 * is joined into the query text. Every query is also filtered by Public.PublicVars.fpCode. The
 * moeen and tafsili2 to tafsili4 lookups also match on the parent's pk, which must already sit in
 * the Tag of the previous level's box, so a row's levels have to be resolved parent first. The
 * query runs through MainAction.PublicSelect, and newPK is set only when a row comes back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using Public.DBManagement;

namespace CyleNia.CarDossiers
{
    public partial class Khadamat : Form
    {
        /// <summary>
        /// Turns a Text or Tag value into text that is always either a bare integer or the word
        /// NULL, so only digits with an optional sign, or NULL, are ever joined into the queries
        /// below.
        /// </summary>
        private static string SqlNumber(object value)
        {
            long n;
            // Convert.ToString gives an empty string for a null object, so an unset Tag becomes
            // "NULL". Trimming and re-printing normalise the number: " 0042 " parses to 42 and
            // yields "42". "12a", an empty box, or a value beyond the long range all fail TryParse
            // and yield "NULL". Under standard SQL null rules, "code = NULL" matches no row, so
            // the lookup then finds nothing.
            return long.TryParse(Convert.ToString(value).Trim(), out n) ? n.ToString() : "NULL";
        }

        /// <summary>
        /// form picks which row of boxes supplies the codes, and level picks the table: 1 kol, 2
        /// moeen, 3 tafsili1, 4 tafsili2, 5 tafsili3, 6 tafsili4. The rows map in order f, bf, k,
        /// bk, tf, tbf, tk, tbk, aff, afbf, afk, afbk to box suffixes 1 to 12. The result is
        /// written to newPK rather than returned.
        /// </summary>
        private void getPK(string form, int level)
        {
            // q stays empty when form is not one of the twelve keys or level is outside 1 to 6,
            // and that empty text is still handed to MainAction.PublicSelect below.
            string q = string.Empty;

            // Every form block has the same six-level shape and differs only in the numeric suffix
            // of the boxes it reads; this one reads the boxes ending in 1. The checks are separate
            // ifs, but since form and level each equal at most one key, at most one query is
            // built.
            if (form == "f")
            {
                // Level 1 matches only on fpCode and the typed code, so a kol record is found
                // without any parent key.
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol1.Text); }
                // The kol key here comes from txtkol1.Tag, not its Text, so the kol pk must
                // already be stored in that Tag. If the Tag is unset, SqlNumber yields NULL and no
                // moeen row is found.
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol1.Tag) + " and code = " + SqlNumber(txtMoeen1.Text); }
                // tafsili1 has no parent filter either, so the tafsili chain starts on its own and
                // does not depend on the kol or moeen boxes.
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_1.Text); }
                // Matches tafsili2 under the tafsili1 pk held in txtTafsili1_1.Tag, the same
                // parent-through-Tag rule that level 2 follows.
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_1.Tag) + " and code = " + SqlNumber(txtTafsili2_1.Text); }
                // Levels 5 and 6 continue the chain one step each. Resolving tafsili4, for
                // example, needs the pk of tafsili3 in the level-5 box's Tag, and that pk in turn
                // came from a lookup that needed the tafsili2 pk in the level-4 box's Tag.
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_1.Tag) + " and code = " + SqlNumber(txtTafsili3_1.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_1.Tag) + " and code = " + SqlNumber(txtTafsili4_1.Text); }
            }
            // Second row: the same six queries, fed by the boxes whose names end in 2.
            if (form == "bf")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol2.Text); }
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol2.Tag) + " and code = " + SqlNumber(txtMoeen2.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_2.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_2.Tag) + " and code = " + SqlNumber(txtTafsili2_2.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_2.Tag) + " and code = " + SqlNumber(txtTafsili3_2.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_2.Tag) + " and code = " + SqlNumber(txtTafsili4_2.Text); }
            }
            // Third row, the boxes ending in 3.
            if (form == "k")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol3.Text); }
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol3.Tag) + " and code = " + SqlNumber(txtMoeen3.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_3.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_3.Tag) + " and code = " + SqlNumber(txtTafsili2_3.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_3.Tag) + " and code = " + SqlNumber(txtTafsili3_3.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_3.Tag) + " and code = " + SqlNumber(txtTafsili4_3.Text); }
            }
            // Fourth row, the boxes ending in 4.
            if (form == "bk")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol4.Text); }
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol4.Tag) + " and code = " + SqlNumber(txtMoeen4.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_4.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_4.Tag) + " and code = " + SqlNumber(txtTafsili2_4.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_4.Tag) + " and code = " + SqlNumber(txtTafsili3_4.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_4.Tag) + " and code = " + SqlNumber(txtTafsili4_4.Text); }
            }
            // Fifth row, the boxes ending in 5.
            if (form == "tf")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol5.Text); }
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol5.Tag) + " and code = " + SqlNumber(txtMoeen5.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_5.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_5.Tag) + " and code = " + SqlNumber(txtTafsili2_5.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_5.Tag) + " and code = " + SqlNumber(txtTafsili3_5.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_5.Tag) + " and code = " + SqlNumber(txtTafsili4_5.Text); }
            }
            // Sixth row, the boxes ending in 6.
            if (form == "tbf")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol6.Text); }
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol6.Tag) + " and code = " + SqlNumber(txtMoeen6.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_6.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_6.Tag) + " and code = " + SqlNumber(txtTafsili2_6.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_6.Tag) + " and code = " + SqlNumber(txtTafsili3_6.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_6.Tag) + " and code = " + SqlNumber(txtTafsili4_6.Text); }
            }
            // Seventh row, the boxes ending in 7.
            if (form == "tk")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol7.Text); }
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol7.Tag) + " and code = " + SqlNumber(txtMoeen7.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_7.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_7.Tag) + " and code = " + SqlNumber(txtTafsili2_7.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_7.Tag) + " and code = " + SqlNumber(txtTafsili3_7.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_7.Tag) + " and code = " + SqlNumber(txtTafsili4_7.Text); }
            }
            // Eighth row, the boxes ending in 8.
            if (form == "tbk")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol8.Text); }
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol8.Tag) + " and code = " + SqlNumber(txtMoeen8.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_8.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_8.Tag) + " and code = " + SqlNumber(txtTafsili2_8.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_8.Tag) + " and code = " + SqlNumber(txtTafsili3_8.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_8.Tag) + " and code = " + SqlNumber(txtTafsili4_8.Text); }
            }
            // Ninth row, the boxes ending in 9.
            if (form == "aff")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol9.Text); }
                // The moeen code for this row is read from txtMoeen9, while its kol key comes from
                // txtkol9.Tag.
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol9.Tag) + " and code = " + SqlNumber(txtMoeen9.Text); }
                // The tafsili levels of this row follow the same chain, reading the txtTafsili
                // boxes that end in _9 and each parent pk from the previous box's Tag.
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_9.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_9.Tag) + " and code = " + SqlNumber(txtTafsili2_9.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_9.Tag) + " and code = " + SqlNumber(txtTafsili3_9.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_9.Tag) + " and code = " + SqlNumber(txtTafsili4_9.Text); }
            }
            // Tenth row, the boxes ending in 10.
            if (form == "afbf")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol10.Text); }
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol10.Tag) + " and code = " + SqlNumber(txtMoeen10.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_10.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_10.Tag) + " and code = " + SqlNumber(txtTafsili2_10.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_10.Tag) + " and code = " + SqlNumber(txtTafsili3_10.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_10.Tag) + " and code = " + SqlNumber(txtTafsili4_10.Text); }
            }
            // Eleventh row, the boxes ending in 11.
            if (form == "afk")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol11.Text); }
                // The moeen code for this row is read from txtMoeen11, while its kol key comes from
                // txtkol11.Tag.
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol11.Tag) + " and code = " + SqlNumber(txtMoeen11.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_11.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_11.Tag) + " and code = " + SqlNumber(txtTafsili2_11.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_11.Tag) + " and code = " + SqlNumber(txtTafsili3_11.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_11.Tag) + " and code = " + SqlNumber(txtTafsili4_11.Text); }
            }
            // Twelfth row, the boxes ending in 12.
            if (form == "afbk")
            {
                if (level == 1) { q = "select pk from kol where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtkol12.Text); }
                // The moeen code for this row is read from txtMoeen12, while its kol key comes from
                // txtkol12.Tag.
                if (level == 2) { q = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode + " and kolPK = " + SqlNumber(txtkol12.Tag) + " and code = " + SqlNumber(txtMoeen12.Text); }
                if (level == 3) { q = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and code = " + SqlNumber(txtTafsili1_12.Text); }
                if (level == 4) { q = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and tafsili1PK = " + SqlNumber(txtTafsili1_12.Tag) + " and code = " + SqlNumber(txtTafsili2_12.Text); }
                if (level == 5) { q = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and tafsili2PK = " + SqlNumber(txtTafsili2_12.Tag) + " and code = " + SqlNumber(txtTafsili3_12.Text); }
                if (level == 6) { q = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and tafsili3PK = " + SqlNumber(txtTafsili3_12.Tag) + " and code = " + SqlNumber(txtTafsili4_12.Text); }
            }

            // The empty DataTable made here is replaced at once by the table that PublicSelect
            // returns.
            DataTable dt = new DataTable();
            // Runs whichever single query text was built above, or the empty string if no branch
            // matched.
            dt = MainAction.PublicSelect(q);
            // With no matching row, the method returns without assigning newPK, so newPK keeps the
            // value it had before the call.
            if (dt.Rows.Count < 1) { return; }
            // Only the first row is read if several match. Convert.ToInt64 accepts whatever
            // integer type the pk column comes back as, though a DBNull pk would make it throw
            // InvalidCastException.
            newPK = Convert.ToInt64(dt.Rows[0]["pk"]);
        }
    }
}
