/*
 * Fills six text boxes per group on the Khadamat form from the firstTime settings row that matches
 * Public.PublicVars.fpCode. Each of the seven loaders handles one column prefix (afbkharid,
 * tforoosh, bforoosh, tbforoosh, kharid, tkharid, bkharid) and one set of boxes. Each loader runs
 * its own query and copies the raw stored ids for Kol, Moeen and Tafsili1 to Tafsili4 into the
 * boxes' Tag properties. It then turns every id other than "0" into a display code through the
 * matching Public.Class1 lookup. The loaders write disjoint sets of controls and share only
 * fpCode, so they can be called in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    public partial class Khadamat : Form
    {
        //************************CODING

        private void getCodesOnLoadAFBKharid()
        {
            // The empty DataTable made here is replaced on the next line by the result of
            // PublicSelect, and only that result is read afterwards.
            DataTable tableSetting = new DataTable();
            // fpCode is appended directly to the SQL text, so its string form is what the database
            // compares against. Only Rows[0] is read below, even if several rows match.
            tableSetting = Public.DBManagement.MainAction.PublicSelect("select * from firstTime where fpCode = " + Public.PublicVars.fpCode);
            // With no matching row nothing is written at all. The six boxes keep whatever Tag and
            // Text they already had rather than being cleared, so a reload after fpCode changes
            // can leave earlier values on screen.
            if (tableSetting.Rows.Count < 1)
            { }
            else
            {
                // Tags get the raw stored ids before any lookup and outside the try, so they
                // survive a failed lookup. A column missing from the row would throw from these
                // six lines and leave the method, because no handler covers them.
                txtkol12.Tag = tableSetting.Rows[0]["afbkharidCodingKol"].ToString();
                txtMoeen12.Tag = tableSetting.Rows[0]["afbkharidCodingMoeen"].ToString();
                txtTafsili1_12.Tag = tableSetting.Rows[0]["afbkharidCodingTafsili1"].ToString();
                txtTafsili2_12.Tag = tableSetting.Rows[0]["afbkharidCodingTafsili2"].ToString();
                txtTafsili3_12.Tag = tableSetting.Rows[0]["afbkharidCodingTafsili3"].ToString();
                txtTafsili4_12.Tag = tableSetting.Rows[0]["afbkharidCodingTafsili4"].ToString();
                // One try wraps all six lookups in sequence. A failure at any level skips the
                // levels after it, and the catch then clears every display field, including those
                // already filled earlier in this pass.
                try
                {

                // The test compares text, so only a cell whose string is exactly "0" skips the
                // lookup and shows "0". For example, "15" is parsed to 15 and passed with fpCode
                // to GetKolCode, while "00" also parses to 0 but still goes to the lookup.
                if (tableSetting.Rows[0]["afbkharidCodingKol"].ToString() == "0")
                    txtkol12.Text = "0";
                else
                    txtkol12.Text = Public.Class1.GetKolCode(Convert.ToInt64(tableSetting.Rows[0]["afbkharidCodingKol"]), Public.PublicVars.fpCode);

                // Only the Moeen id and fpCode are passed to GetMoeenCode; the Kol value shown
                // above is not an input to this lookup.
                if (tableSetting.Rows[0]["afbkharidCodingMoeen"].ToString() == "0")
                    txtMoeen12.Text = "0";
                else
                    txtMoeen12.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(tableSetting.Rows[0]["afbkharidCodingMoeen"]), Public.PublicVars.fpCode);

                // A DBNull cell gives an empty string, which is not "0". Convert.ToInt64 is then
                // reached and throws InvalidCastException, which sends control to the catch.
                if (tableSetting.Rows[0]["afbkharidCodingTafsili1"].ToString() == "0")
                    txtTafsili1_12.Text = "0";
                else
                    txtTafsili1_12.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(tableSetting.Rows[0]["afbkharidCodingTafsili1"]), Public.PublicVars.fpCode);

                // Each level reads its own column and writes its own box. Changing one column name
                // here affects only this box, as long as the matching Tag line above uses the same
                // name.
                if (tableSetting.Rows[0]["afbkharidCodingTafsili2"].ToString() == "0")
                    txtTafsili2_12.Text = "0";
                else
                    txtTafsili2_12.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(tableSetting.Rows[0]["afbkharidCodingTafsili2"]), Public.PublicVars.fpCode);

                if (tableSetting.Rows[0]["afbkharidCodingTafsili3"].ToString() == "0")
                    txtTafsili3_12.Text = "0";
                else
                    txtTafsili3_12.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(tableSetting.Rows[0]["afbkharidCodingTafsili3"]), Public.PublicVars.fpCode);

                // As the last step in the try, a failure here still wipes the five boxes already
                // filled in this pass.
                if (tableSetting.Rows[0]["afbkharidCodingTafsili4"].ToString() == "0")
                    txtTafsili4_12.Text = "0";
                else
                    txtTafsili4_12.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(tableSetting.Rows[0]["afbkharidCodingTafsili4"]), Public.PublicVars.fpCode);
                }
                catch
                {
                    // Only Text is cleared here, never Tag. After a failure a box can show blank
                    // while its Tag still holds the stored id written before the try.
                    txtkol12.Text = string.Empty;
                    txtMoeen12.Text = string.Empty;
                    txtTafsili1_12.Text = string.Empty;
                    txtTafsili2_12.Text = string.Empty;
                    txtTafsili3_12.Text = string.Empty;
                    txtTafsili4_12.Text = string.Empty;
                }

            }
        }
        /// <summary>
        /// Loads the tforooshCoding columns into the boxes ending in 5, with the same zero test,
        /// lookup order and error handling as getCodesOnLoadAFBKharid.
        /// </summary>
        private void getCodesOnLoadTFroosh() ///تخفیفات فروش
        {
            DataTable tableSetting = new DataTable();
            // The row is fetched anew here, so this loader does not depend on any other loader
            // having run first.
            tableSetting = Public.DBManagement.MainAction.PublicSelect("select * from firstTime where fpCode = " + Public.PublicVars.fpCode);
            if (tableSetting.Rows.Count < 1)
            { }
            else
            {
                // Tags hold the ToString form of each cell. A DBNull cell therefore leaves "" in
                // the Tag, and code that reads the Tag back gets text, not a number.
                txtkol5.Tag = tableSetting.Rows[0]["tforooshCodingKol"].ToString();
                txtMoeen5.Tag = tableSetting.Rows[0]["tforooshCodingMoeen"].ToString();
                txtTafsili1_5.Tag = tableSetting.Rows[0]["tforooshCodingTafsili1"].ToString();
                txtTafsili2_5.Tag = tableSetting.Rows[0]["tforooshCodingTafsili2"].ToString();
                txtTafsili3_5.Tag = tableSetting.Rows[0]["tforooshCodingTafsili3"].ToString();
                txtTafsili4_5.Tag = tableSetting.Rows[0]["tforooshCodingTafsili4"].ToString();
                try
                {
                // Levels resolve in a fixed order: Kol, Moeen, then Tafsili1 to Tafsili4. A
                // failed conversion blanks all six display fields.
                if (tableSetting.Rows[0]["tforooshCodingKol"].ToString() == "0")
                    txtkol5.Text = "0";
                else
                    txtkol5.Text = Public.Class1.GetKolCode(Convert.ToInt64(tableSetting.Rows[0]["tforooshCodingKol"]), Public.PublicVars.fpCode);

                // The Moeen id goes to GetMoeenCode together with fpCode. Whatever string that
                // call returns is shown unchanged.
                if (tableSetting.Rows[0]["tforooshCodingMoeen"].ToString() == "0")
                    txtMoeen5.Text = "0";
                else
                    txtMoeen5.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(tableSetting.Rows[0]["tforooshCodingMoeen"]), Public.PublicVars.fpCode);

                if (tableSetting.Rows[0]["tforooshCodingTafsili1"].ToString() == "0")
                    txtTafsili1_5.Text = "0";
                else
                    txtTafsili1_5.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(tableSetting.Rows[0]["tforooshCodingTafsili1"]), Public.PublicVars.fpCode);

                if (tableSetting.Rows[0]["tforooshCodingTafsili2"].ToString() == "0")
                    txtTafsili2_5.Text = "0";
                else
                    txtTafsili2_5.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(tableSetting.Rows[0]["tforooshCodingTafsili2"]), Public.PublicVars.fpCode);

                if (tableSetting.Rows[0]["tforooshCodingTafsili3"].ToString() == "0")
                    txtTafsili3_5.Text = "0";
                else
                    txtTafsili3_5.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(tableSetting.Rows[0]["tforooshCodingTafsili3"]), Public.PublicVars.fpCode);

                // A conversion failure here blanks all six sales discount display fields, while
                // their Tags keep the stored ids.
                if (tableSetting.Rows[0]["tforooshCodingTafsili4"].ToString() == "0")
                    txtTafsili4_5.Text = "0";
                else
                    txtTafsili4_5.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(tableSetting.Rows[0]["tforooshCodingTafsili4"]), Public.PublicVars.fpCode);
                }
                catch
                {
                    txtkol5.Text = string.Empty;
                    txtMoeen5.Text = string.Empty;
                    txtTafsili1_5.Text = string.Empty;
                    txtTafsili2_5.Text = string.Empty;
                    txtTafsili3_5.Text = string.Empty;
                    txtTafsili4_5.Text = string.Empty;
                }

            }
        }
        /// <summary>
        /// Loads the bforooshCoding columns into the boxes ending in 2, following the same
        /// sequence: query, Tags, then guarded lookups from Kol down to Tafsili4.
        /// </summary>
        private void getCodesOnLoadBForoosh() //برگشت فروش
        {
            DataTable tableSetting = new DataTable();
            tableSetting = Public.DBManagement.MainAction.PublicSelect("select * from firstTime where fpCode = " + Public.PublicVars.fpCode);
            if (tableSetting.Rows.Count < 1)
            { }
            else
            {
                // These Tag writes run before any conversion. Even a row whose lookups fail leaves
                // its raw ids here for later reads of Tag.
                txtkol2.Tag = tableSetting.Rows[0]["bforooshCodingKol"].ToString();
                txtMoeen2.Tag = tableSetting.Rows[0]["bforooshCodingMoeen"].ToString();
                txtTafsili1_2.Tag = tableSetting.Rows[0]["bforooshCodingTafsili1"].ToString();
                txtTafsili2_2.Tag = tableSetting.Rows[0]["bforooshCodingTafsili2"].ToString();
                txtTafsili3_2.Tag = tableSetting.Rows[0]["bforooshCodingTafsili3"].ToString();
                txtTafsili4_2.Tag = tableSetting.Rows[0]["bforooshCodingTafsili4"].ToString();
                try
                {
                    // Example: bforooshCodingKol holding 3 gives Convert.ToInt64 = 3 and a call to
                    // GetKolCode(3, fpCode). The returned string becomes txtkol2.Text as it is.
                    if (tableSetting.Rows[0]["bforooshCodingKol"].ToString() == "0")
                        txtkol2.Text = "0";
                    else
                        txtkol2.Text = Public.Class1.GetKolCode(Convert.ToInt64(tableSetting.Rows[0]["bforooshCodingKol"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["bforooshCodingMoeen"].ToString() == "0")
                        txtMoeen2.Text = "0";
                    else
                        txtMoeen2.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(tableSetting.Rows[0]["bforooshCodingMoeen"]), Public.PublicVars.fpCode);

                    // The Tafsili levels use four separate lookups, GetTafsili1Code to
                    // GetTafsili4Code, each keyed by its own column and fpCode.
                    if (tableSetting.Rows[0]["bforooshCodingTafsili1"].ToString() == "0")
                        txtTafsili1_2.Text = "0";
                    else
                        txtTafsili1_2.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(tableSetting.Rows[0]["bforooshCodingTafsili1"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["bforooshCodingTafsili2"].ToString() == "0")
                        txtTafsili2_2.Text = "0";
                    else
                        txtTafsili2_2.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(tableSetting.Rows[0]["bforooshCodingTafsili2"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["bforooshCodingTafsili3"].ToString() == "0")
                        txtTafsili3_2.Text = "0";
                    else
                        txtTafsili3_2.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(tableSetting.Rows[0]["bforooshCodingTafsili3"]), Public.PublicVars.fpCode);

                    // Any exception raised inside GetTafsili4Code itself is caught as well as
                    // conversion errors. On screen, a lookup failure looks the same as a bad
                    // stored id.
                    if (tableSetting.Rows[0]["bforooshCodingTafsili4"].ToString() == "0")
                        txtTafsili4_2.Text = "0";
                    else
                        txtTafsili4_2.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(tableSetting.Rows[0]["bforooshCodingTafsili4"]), Public.PublicVars.fpCode);

                }
                catch
                {
                    // All six boxes of this group are blanked together, so the user cannot tell
                    // which level caused the failure.
                    txtkol2.Text = string.Empty;
                    txtMoeen2.Text = string.Empty;
                    txtTafsili1_2.Text = string.Empty;
                    txtTafsili2_2.Text = string.Empty;
                    txtTafsili3_2.Text = string.Empty;
                    txtTafsili4_2.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Loads the tbforooshCoding columns into the boxes ending in 6, with the same structure as
        /// the other loaders.
        /// </summary>
        private void getCodesOnLoadTBForoosh() //تخفیفات برگشت فروش
        {
            DataTable tableSetting = new DataTable();
            tableSetting = Public.DBManagement.MainAction.PublicSelect("select * from firstTime where fpCode = " + Public.PublicVars.fpCode);
            if (tableSetting.Rows.Count < 1)
            { }
            else
            {
                // The six Tags are filled before the try, so they hold the stored ids even when
                // the lookups below end in the catch.
                txtkol6.Tag = tableSetting.Rows[0]["tbforooshCodingKol"].ToString();
                txtMoeen6.Tag = tableSetting.Rows[0]["tbforooshCodingMoeen"].ToString();
                txtTafsili1_6.Tag = tableSetting.Rows[0]["tbforooshCodingTafsili1"].ToString();
                txtTafsili2_6.Tag = tableSetting.Rows[0]["tbforooshCodingTafsili2"].ToString();
                txtTafsili3_6.Tag = tableSetting.Rows[0]["tbforooshCodingTafsili3"].ToString();
                txtTafsili4_6.Tag = tableSetting.Rows[0]["tbforooshCodingTafsili4"].ToString();
                try
                {
                    // A value beyond the Int64 range, such as "9223372036854775808", makes
                    // Convert.ToInt64 throw OverflowException. The catch handles that by blanking
                    // all six boxes of this group.
                    if (tableSetting.Rows[0]["tbforooshCodingKol"].ToString() == "0")
                        txtkol6.Text = "0";
                    else
                        txtkol6.Text = Public.Class1.GetKolCode(Convert.ToInt64(tableSetting.Rows[0]["tbforooshCodingKol"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["tbforooshCodingMoeen"].ToString() == "0")
                        txtMoeen6.Text = "0";
                    else
                        txtMoeen6.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(tableSetting.Rows[0]["tbforooshCodingMoeen"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["tbforooshCodingTafsili1"].ToString() == "0")
                        txtTafsili1_6.Text = "0";
                    else
                        txtTafsili1_6.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(tableSetting.Rows[0]["tbforooshCodingTafsili1"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["tbforooshCodingTafsili2"].ToString() == "0")
                        txtTafsili2_6.Text = "0";
                    else
                        txtTafsili2_6.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(tableSetting.Rows[0]["tbforooshCodingTafsili2"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["tbforooshCodingTafsili3"].ToString() == "0")
                        txtTafsili3_6.Text = "0";
                    else
                        txtTafsili3_6.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(tableSetting.Rows[0]["tbforooshCodingTafsili3"]), Public.PublicVars.fpCode);

                    // Reaching this line means the five lookups before it succeeded, because any
                    // earlier exception jumps straight to the catch.
                    if (tableSetting.Rows[0]["tbforooshCodingTafsili4"].ToString() == "0")
                        txtTafsili4_6.Text = "0";
                    else
                        txtTafsili4_6.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(tableSetting.Rows[0]["tbforooshCodingTafsili4"]), Public.PublicVars.fpCode);

                }
                catch
                {
                    // The Tags set above are left as they are; only the displayed codes are reset
                    // to empty strings.
                    txtkol6.Text = string.Empty;
                    txtMoeen6.Text = string.Empty;
                    txtTafsili1_6.Text = string.Empty;
                    txtTafsili2_6.Text = string.Empty;
                    txtTafsili3_6.Text = string.Empty;
                    txtTafsili4_6.Text = string.Empty;
                }
            }
        }


        /// <summary>
        /// Loads the kharidCoding columns into the boxes ending in 3, using the same read, Tag and
        /// lookup steps as the other loaders.
        /// </summary>
        private void getCodesOnLoadKharid() //خرید
        {
            DataTable tableSetting = new DataTable();
            tableSetting = Public.DBManagement.MainAction.PublicSelect("select * from firstTime where fpCode = " + Public.PublicVars.fpCode);
            if (tableSetting.Rows.Count < 1)
            { }
            else
            {
                // If the query returns a row but a kharidCoding column is absent, the indexer
                // throws here, before the try, and no box in this group is changed except Tags
                // already assigned above it.
                txtkol3.Tag = tableSetting.Rows[0]["kharidCodingKol"].ToString();
                txtMoeen3.Tag = tableSetting.Rows[0]["kharidCodingMoeen"].ToString();
                txtTafsili1_3.Tag = tableSetting.Rows[0]["kharidCodingTafsili1"].ToString();
                txtTafsili2_3.Tag = tableSetting.Rows[0]["kharidCodingTafsili2"].ToString();
                txtTafsili3_3.Tag = tableSetting.Rows[0]["kharidCodingTafsili3"].ToString();
                txtTafsili4_3.Tag = tableSetting.Rows[0]["kharidCodingTafsili4"].ToString();
                try
                {
                    // Example: kharidCodingKol = "0" shows "0" with no lookup, while "42" becomes
                    // GetKolCode(42, fpCode). In both cases the Tag keeps the raw "0" or "42".
                    if (tableSetting.Rows[0]["kharidCodingKol"].ToString() == "0")
                        txtkol3.Text = "0";
                    else
                        txtkol3.Text = Public.Class1.GetKolCode(Convert.ToInt64(tableSetting.Rows[0]["kharidCodingKol"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["kharidCodingMoeen"].ToString() == "0")
                        txtMoeen3.Text = "0";
                    else
                        txtMoeen3.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(tableSetting.Rows[0]["kharidCodingMoeen"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["kharidCodingTafsili1"].ToString() == "0")
                        txtTafsili1_3.Text = "0";
                    else
                        txtTafsili1_3.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(tableSetting.Rows[0]["kharidCodingTafsili1"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["kharidCodingTafsili2"].ToString() == "0")
                        txtTafsili2_3.Text = "0";
                    else
                        txtTafsili2_3.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(tableSetting.Rows[0]["kharidCodingTafsili2"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["kharidCodingTafsili3"].ToString() == "0")
                        txtTafsili3_3.Text = "0";
                    else
                        txtTafsili3_3.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(tableSetting.Rows[0]["kharidCodingTafsili3"]), Public.PublicVars.fpCode);

                    // The Tafsili4 box is the last one written; if an exception occurs earlier, it
                    // keeps no new value because the catch overwrites it with an empty string.
                    if (tableSetting.Rows[0]["kharidCodingTafsili4"].ToString() == "0")
                        txtTafsili4_3.Text = "0";
                    else
                        txtTafsili4_3.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(tableSetting.Rows[0]["kharidCodingTafsili4"]), Public.PublicVars.fpCode);

                }
                catch
                {
                    // Clearing happens in the same order as filling, Kol first, but all six end up
                    // empty regardless of where the exception occurred.
                    txtkol3.Text = string.Empty;
                    txtMoeen3.Text = string.Empty;
                    txtTafsili1_3.Text = string.Empty;
                    txtTafsili2_3.Text = string.Empty;
                    txtTafsili3_3.Text = string.Empty;
                    txtTafsili4_3.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Loads the tkharidCoding columns into the boxes ending in 7, with the same zero test and
        /// all-or-nothing clearing on error.
        /// </summary>
        private void getCodesOnLoadTKharid() //تخفیفات خرید
        {
            DataTable tableSetting = new DataTable();
            tableSetting = Public.DBManagement.MainAction.PublicSelect("select * from firstTime where fpCode = " + Public.PublicVars.fpCode);
            if (tableSetting.Rows.Count < 1)
            { }
            else
            {
                // As in the other loaders, Tag and Text are set from the same column, but Tag is
                // the stored value and Text is the looked-up code or "0".
                txtkol7.Tag = tableSetting.Rows[0]["tkharidCodingKol"].ToString();
                txtMoeen7.Tag = tableSetting.Rows[0]["tkharidCodingMoeen"].ToString();
                txtTafsili1_7.Tag = tableSetting.Rows[0]["tkharidCodingTafsili1"].ToString();
                txtTafsili2_7.Tag = tableSetting.Rows[0]["tkharidCodingTafsili2"].ToString();
                txtTafsili3_7.Tag = tableSetting.Rows[0]["tkharidCodingTafsili3"].ToString();
                txtTafsili4_7.Tag = tableSetting.Rows[0]["tkharidCodingTafsili4"].ToString();
                try
                {
                    // The string comparison decides between writing "0" and calling GetKolCode;
                    // nothing else about the cell is checked before Convert.ToInt64.
                    if (tableSetting.Rows[0]["tkharidCodingKol"].ToString() == "0")
                        txtkol7.Text = "0";
                    else
                        txtkol7.Text = Public.Class1.GetKolCode(Convert.ToInt64(tableSetting.Rows[0]["tkharidCodingKol"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["tkharidCodingMoeen"].ToString() == "0")
                        txtMoeen7.Text = "0";
                    else
                        txtMoeen7.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(tableSetting.Rows[0]["tkharidCodingMoeen"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["tkharidCodingTafsili1"].ToString() == "0")
                        txtTafsili1_7.Text = "0";
                    else
                        txtTafsili1_7.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(tableSetting.Rows[0]["tkharidCodingTafsili1"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["tkharidCodingTafsili2"].ToString() == "0")
                        txtTafsili2_7.Text = "0";
                    else
                        txtTafsili2_7.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(tableSetting.Rows[0]["tkharidCodingTafsili2"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["tkharidCodingTafsili3"].ToString() == "0")
                        txtTafsili3_7.Text = "0";
                    else
                        txtTafsili3_7.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(tableSetting.Rows[0]["tkharidCodingTafsili3"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["tkharidCodingTafsili4"].ToString() == "0")
                        txtTafsili4_7.Text = "0";
                    else
                        txtTafsili4_7.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(tableSetting.Rows[0]["tkharidCodingTafsili4"]), Public.PublicVars.fpCode);

                }
                catch
                {
                    // A failure blanks this group only; boxes filled by other loaders keep their
                    // values.
                    txtkol7.Text = string.Empty;
                    txtMoeen7.Text = string.Empty;
                    txtTafsili1_7.Text = string.Empty;
                    txtTafsili2_7.Text = string.Empty;
                    txtTafsili3_7.Text = string.Empty;
                    txtTafsili4_7.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Loads the bkharidCoding columns into the boxes ending in 4, with the same sequence of
        /// query, Tags, guarded lookups and blanking on error.
        /// </summary>
        private void getCodesOnLoadBKharid() //برگشت خرید
        {
            DataTable tableSetting = new DataTable();
            tableSetting = Public.DBManagement.MainAction.PublicSelect("select * from firstTime where fpcode = " + Public.PublicVars.fpCode);
            if (tableSetting.Rows.Count < 1)
            { }
            else
            {                
                // The Tags are written from Rows[0] in the same order as the lookups below, Kol
                // first and Tafsili4 last.
                txtkol4.Tag = tableSetting.Rows[0]["bkharidCodingKol"].ToString();
                txtMoeen4.Tag = tableSetting.Rows[0]["bkharidCodingMoeen"].ToString();
                txtTafsili1_4.Tag = tableSetting.Rows[0]["bkharidCodingTafsili1"].ToString();
                txtTafsili2_4.Tag = tableSetting.Rows[0]["bkharidCodingTafsili2"].ToString();
                txtTafsili3_4.Tag = tableSetting.Rows[0]["bkharidCodingTafsili3"].ToString();
                txtTafsili4_4.Tag = tableSetting.Rows[0]["bkharidCodingTafsili4"].ToString();
                try
                {
                    // Example: if bkharidCodingKol holds "abc", Convert.ToInt64 throws
                    // FormatException. All six boxes with suffix 4 are then emptied, while their
                    // Tags keep "abc" and the other stored ids.
                    if (tableSetting.Rows[0]["bkharidCodingKol"].ToString() == "0")
                        txtkol4.Text = "0";
                    else
                        txtkol4.Text = Public.Class1.GetKolCode(Convert.ToInt64(tableSetting.Rows[0]["bkharidCodingKol"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["bkharidCodingMoeen"].ToString() == "0")
                        txtMoeen4.Text = "0";
                    else
                        txtMoeen4.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(tableSetting.Rows[0]["bkharidCodingMoeen"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["bkharidCodingTafsili1"].ToString() == "0")
                        txtTafsili1_4.Text = "0";
                    else
                        txtTafsili1_4.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(tableSetting.Rows[0]["bkharidCodingTafsili1"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["bkharidCodingTafsili2"].ToString() == "0")
                        txtTafsili2_4.Text = "0";
                    else
                        txtTafsili2_4.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(tableSetting.Rows[0]["bkharidCodingTafsili2"]), Public.PublicVars.fpCode);

                    if (tableSetting.Rows[0]["bkharidCodingTafsili3"].ToString() == "0")
                        txtTafsili3_4.Text = "0";
                    else
                        txtTafsili3_4.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(tableSetting.Rows[0]["bkharidCodingTafsili3"]), Public.PublicVars.fpCode);

                    // Like every level above, this one writes "0" without a lookup when the stored
                    // text is exactly "0".
                    if (tableSetting.Rows[0]["bkharidCodingTafsili4"].ToString() == "0")
                        txtTafsili4_4.Text = "0";
                    else
                        txtTafsili4_4.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(tableSetting.Rows[0]["bkharidCodingTafsili4"]), Public.PublicVars.fpCode);

                }
                catch
                {
                    // Clearing writes string.Empty rather than "0", so a blank box after loading
                    // means an error, while "0" means the stored id was zero.
                    txtkol4.Text = string.Empty;
                    txtMoeen4.Text = string.Empty;
                    txtTafsili1_4.Text = string.Empty;
                    txtTafsili2_4.Text = string.Empty;
                    txtTafsili3_4.Text = string.Empty;
                    txtTafsili4_4.Text = string.Empty;
                }
            }
        }
    }
}
