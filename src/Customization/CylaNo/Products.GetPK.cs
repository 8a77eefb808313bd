/*
 * Looks up the primary key of one row in one of six tables (kol, moeen, tafsili1, tafsili2,
 * tafsili3, tafsili4) from a code typed into a text box, always limited to the current
 * Public.PublicVars.fpCode, and stores it in the form's newPK field. The form argument picks which
 * group of text boxes is read, and the level argument picks the table. Levels 2, 4, 5 and 6 also
 * filter on a parent key taken from the Tag of the parent level's box, so the parent's Tag must
 * already hold a number. Every user value passes through SqlNumber before it is joined into the
 * SQL text, and callers read newPK after getPK returns.
 */
namespace Customization.CylaNo
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Docking;
    using Public.DBManagement;
    using System.Text.Json;
    using System.Linq;
    
    public partial class Products : Form
    {
        /// <summary>
        /// Turns user text into a numeric SQL literal, or the literal NULL when the text is not a
        /// plain number, so that only digits, one sign and one point can reach the query string.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            // Only a leading sign and a decimal point are allowed, with the invariant culture, so
            // "-7" gives -7 and "12.50" gives 12.50 (decimal keeps the scale). "1,000", "1e3", "
            // 5" with a leading space, an empty string and null all fail and fall through to NULL.
            if (decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            // A comparison such as "code = NULL" is never true in SQL, so text that is not numeric
            // makes the lookup return no row, and newPK ends up 0 rather than the query failing on
            // bad syntax.
            return "NULL";
        }

        /// <summary>
        /// Fills newPK for one code box. form selects a box group, from "f" up to "afbk", and level
        /// runs from 1 to 6 in the order kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4. Key
        /// levels 4 to 6 on their parent's Tag, for example calling level 4 only after the tafsili1
        /// box of the same group carries a key.
        /// </summary>
        private void getPK(string form,int level)
        {
            // Stays string.Empty when form matches none of the group keys or level is outside 1 to
            // 6, and that empty text is still passed to PublicSelect below.
            string sql = string.Empty;

            // The blocks are plain ifs rather than else-ifs, but the form keys are distinct
            // strings and the level values are distinct numbers, so at most one assignment to sql
            // takes effect per call.
            if (form == "f")
            {
                // Level 1 searches kol by code alone within fpCode. For example, code text "  110
                // " is trimmed to "110" and gives "... and code = 110".
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol1.Text.Trim());
                // Level 2 scopes the moeen code to its kol parent through the kol box's Tag. A
                // null Tag becomes "kolPK = NULL" through the null-conditional and SqlNumber, so
                // no row matches and newPK becomes 0.
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol1.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen1.Text.Trim());
                // Level 3 has no parent filter: a tafsili1 code is matched only by fpCode and
                // code, just like level 1.
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_1.Text.Trim());
                // Level 4 takes the parent key from the tafsili1 box's Tag. That Tag text is not
                // trimmed, so a value with surrounding spaces fails to parse and turns into NULL.
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_1.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_1.Text.Trim());
                // Level 5 scopes tafsili3 by the key held in the tafsili2 box's Tag, continuing
                // the same parent-to-child chain.
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_1.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_1.Text.Trim());
                // Level 6 closes the chain: tafsili4 is matched under the key in the tafsili3
                // box's Tag. This gives two independent chains, kol then moeen, and tafsili1
                // through tafsili4.
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_1.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_1.Text.Trim());
            }

            // Same six lookups as the "f" group, reading the text boxes whose names end in 2.
            if (form == "bf")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol2.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol2.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen2.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_2.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_2.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_2.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_2.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_2.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_2.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_2.Text.Trim());
            }

            // The "k" group reads the boxes whose names end in 3, with the same table and parent
            // rules per level.
            if (form == "k")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol3.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol3.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen3.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_3.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_3.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_3.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_3.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_3.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_3.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_3.Text.Trim());
            }
            // The "bk" group reads the boxes whose names end in 4.
            if (form == "bk")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol4.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol4.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen4.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_4.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_4.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_4.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_4.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_4.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_4.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_4.Text.Trim());
            }

            // The "tf" group reads the boxes whose names end in 5.
            if (form == "tf")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol5.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol5.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen5.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_5.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_5.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_5.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_5.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_5.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_5.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_5.Text.Trim());
            }
            // The "tbf" group reads the boxes whose names end in 6.
            if (form == "tbf")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol6.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol6.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen6.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_6.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_6.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_6.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_6.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_6.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_6.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_6.Text.Trim());
            }
            // The "tk" group reads the boxes whose names end in 7.
            if (form == "tk")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol7.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol7.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen7.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_7.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_7.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_7.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_7.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_7.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_7.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_7.Text.Trim());
            }
            // The "tbk" group reads the boxes whose names end in 8.
            if (form == "tbk")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol8.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol8.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen8.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_8.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_8.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_8.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_8.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_8.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_8.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_8.Text.Trim());
            }

            // The "aff" group reads kol, parent Tags and tafsili boxes whose names end in 9. Its
            // level 2 code text comes from txtMoeen5, as written.
            if (form == "aff")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol9.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol9.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen5.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_9.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_9.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_9.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_9.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_9.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_9.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_9.Text.Trim());
            }
            // The "afbf" group reads the boxes whose names end in 10 at every level.
            if (form == "afbf")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol10.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol10.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen10.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_10.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_10.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_10.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_10.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_10.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_10.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_10.Text.Trim());
            }
            // The "afk" group reads boxes ending in 11, while its level 2 code text comes from
            // txtMoeen7, as written.
            if (form == "afk")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol11.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol11.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen7.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_11.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_11.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_11.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_11.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_11.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_11.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_11.Text.Trim());
            }
            // The "afbk" group reads boxes ending in 12, while its level 2 code text comes from
            // txtMoeen8, as written.
            if (form == "afbk")
            {
                if (level == 1)
                    sql = "select pk from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtkol12.Text.Trim());
                if (level == 2)
                    sql = "select pk from moeen where fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + SqlNumber(this.txtkol12.Tag?.ToString()) + " and code = " + SqlNumber(this.txtMoeen8.Text.Trim());
                if (level == 3)
                    sql = "select pk from tafsili1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.txtTafsili1_12.Text.Trim());
                if (level == 4)
                    sql = "select pk from tafsili2 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili1PK = " + SqlNumber(this.txtTafsili1_12.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili2_12.Text.Trim());
                if (level == 5)
                    sql = "select pk from tafsili3 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili2PK = " + SqlNumber(this.txtTafsili2_12.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili3_12.Text.Trim());
                if (level == 6)
                    sql = "select pk from tafsili4 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and tafsili3PK = " + SqlNumber(this.txtTafsili3_12.Tag?.ToString()) + " and code = " + SqlNumber(this.txtTafsili4_12.Text.Trim());
            }

            // The empty table made here is replaced straight away by the result of PublicSelect on
            // the next line.
            DataTable dt = new DataTable();
            // Runs the single query built above. The result is read only through its row count and
            // the "pk" column of its first row.
            dt = MainAction.PublicSelect(sql);

            // When no row matches, newPK is reset to 0, the value the key fields start with, so
            // a key from the previous lookup is never reused.
            if (dt.Rows.Count < 1) { this.newPK = 0; }
            else
            {
                // When several rows match, only the first is used, and without an ORDER BY the row
                // order is up to the database. A pk that is DBNull makes Convert.ToInt64 throw
                // InvalidCastException instead of setting newPK.
                this.newPK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }

        }
    }
}
