/*
 * Saves one product's codes for one fpCode as a single shCoding record, built from twelve groups
 * of six linked boxes in this form. Each group has kol, Moeen and Tafsili1 to Tafsili4 boxes, and
 * the first box whose text is "0" sets that group's level from 1 to 6; if no box is "0", the level
 * is 6. Each group then makes one Public.Class1.CreateMaliCodes2 call with the boxes' Tag values.
 * A query on the table for that level then fetches the pk whose code equals nTextBox1.SimpleText.
 * The Tags supply the ancestor pks, the fetched pk fills the level's own slot, and deeper slots
 * get 0. Only after all twelve lookups succeed are the product's old shCoding rows deleted and the
 * new record inserted.
 */
namespace CyleNia.CarDossiers
{
    using Excel = Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Interop.Excel;
    using Stimulsoft.Base.Json.Linq;
    using Telerik.WinControls.UI;
    using System;
    using System.Data;
    using System.Linq;
    using System.Management;
    using System.Windows.Forms;
    using Telerik.WinControls.UI.Docking;
    using Public;
    using Public.DBManagement;

    public partial class Khadamat : System.Windows.Forms.Form
    {
        /// <summary>
        /// productPK and fpCode go into every CreateMaliCodes2 call and every lookup's fpCode
        /// filter, and they key the shCoding rows that are deleted and re-inserted. The method
        /// rewrites the Text of the 72 group boxes and reads their Tags, nTextBox1.SimpleText and
        /// textBox1.Text. On every call it overwrites the twelve level fields and all 72 result
        /// fields, so nothing from an earlier call reaches the saved record. Nothing is caught
        /// here, so any conversion or lookup error ends the method as an exception.
        /// </summary>
        private void submitSHCoding(long productPK, long fpCode)
        {
            #region check null
            // A box left completely empty is given the text "0", so the level tests below only
            // need the "0" comparison to see an unset box. A box holding only spaces is not
            // changed here; its trimmed text is "", not "0", so it counts as filled. Only Text is
            // changed, never Tag, and the "0" stays visible in the form after the method returns.
            if (txtkol1.Text == string.Empty)
                txtkol1.Text = "0";
            if (txtMoeen1.Text == string.Empty)
                txtMoeen1.Text = "0";
            if (txtTafsili1_1.Text == string.Empty)
                txtTafsili1_1.Text = "0";
            if (txtTafsili2_1.Text == string.Empty)
                txtTafsili2_1.Text = "0";
            if (txtTafsili3_1.Text == string.Empty)
                txtTafsili3_1.Text = "0";
            if (txtTafsili4_1.Text == string.Empty)
                txtTafsili4_1.Text = "0";

            // Boxes ending in _2 get the same treatment. Through the bf level they feed the bf*
            // fields and finally the SHCoding_bForoosh* columns.
            if (txtkol2.Text == string.Empty)
                txtkol2.Text = "0";
            if (txtMoeen2.Text == string.Empty)
                txtMoeen2.Text = "0";
            if (txtTafsili1_2.Text == string.Empty)
                txtTafsili1_2.Text = "0";
            if (txtTafsili2_2.Text == string.Empty)
                txtTafsili2_2.Text = "0";
            if (txtTafsili3_2.Text == string.Empty)
                txtTafsili3_2.Text = "0";
            if (txtTafsili4_2.Text == string.Empty)
                txtTafsili4_2.Text = "0";

            // Boxes ending in _3 feed k, the k* fields and the SHCoding_kharid* columns. Their
            // lookups sit in the region placed before group 2's, which changes nothing because
            // each region writes only its own fields.
            if (txtkol3.Text == string.Empty)
                txtkol3.Text = "0";
            if (txtMoeen3.Text == string.Empty)
                txtMoeen3.Text = "0";
            if (txtTafsili1_3.Text == string.Empty)
                txtTafsili1_3.Text = "0";
            if (txtTafsili2_3.Text == string.Empty)
                txtTafsili2_3.Text = "0";
            if (txtTafsili3_3.Text == string.Empty)
                txtTafsili3_3.Text = "0";
            if (txtTafsili4_3.Text == string.Empty)
                txtTafsili4_3.Text = "0";

            // Boxes ending in _4 feed bk, the bk* fields and the SHCoding_bkharid* columns.
            if (txtkol4.Text == string.Empty)
                txtkol4.Text = "0";
            if (txtMoeen4.Text == string.Empty)
                txtMoeen4.Text = "0";
            if (txtTafsili1_4.Text == string.Empty)
                txtTafsili1_4.Text = "0";
            if (txtTafsili2_4.Text == string.Empty)
                txtTafsili2_4.Text = "0";
            if (txtTafsili3_4.Text == string.Empty)
                txtTafsili3_4.Text = "0";
            if (txtTafsili4_4.Text == string.Empty)
                txtTafsili4_4.Text = "0";

            // Boxes ending in _5 feed tf, the tf* fields and the SHCoding_tForoosh* columns.
            if (txtkol5.Text == string.Empty)
                txtkol5.Text = "0";
            if (txtMoeen5.Text == string.Empty)
                txtMoeen5.Text = "0";
            if (txtTafsili1_5.Text == string.Empty)
                txtTafsili1_5.Text = "0";
            if (txtTafsili2_5.Text == string.Empty)
                txtTafsili2_5.Text = "0";
            if (txtTafsili3_5.Text == string.Empty)
                txtTafsili3_5.Text = "0";
            if (txtTafsili4_5.Text == string.Empty)
                txtTafsili4_5.Text = "0";

            // Boxes ending in _6 feed tbf, the tbf* fields and the SHCoding_tbForoosh* columns.
            if (txtkol6.Text == string.Empty)
                txtkol6.Text = "0";
            if (txtMoeen6.Text == string.Empty)
                txtMoeen6.Text = "0";
            if (txtTafsili1_6.Text == string.Empty)
                txtTafsili1_6.Text = "0";
            if (txtTafsili2_6.Text == string.Empty)
                txtTafsili2_6.Text = "0";
            if (txtTafsili3_6.Text == string.Empty)
                txtTafsili3_6.Text = "0";
            if (txtTafsili4_6.Text == string.Empty)
                txtTafsili4_6.Text = "0";

            // Boxes ending in _7 feed tk, the tk* fields and the SHCoding_tKharid* columns.
            if (txtkol7.Text == string.Empty)
                txtkol7.Text = "0";
            if (txtMoeen7.Text == string.Empty)
                txtMoeen7.Text = "0";
            if (txtTafsili1_7.Text == string.Empty)
                txtTafsili1_7.Text = "0";
            if (txtTafsili2_7.Text == string.Empty)
                txtTafsili2_7.Text = "0";
            if (txtTafsili3_7.Text == string.Empty)
                txtTafsili3_7.Text = "0";
            if (txtTafsili4_7.Text == string.Empty)
                txtTafsili4_7.Text = "0";

            // Boxes ending in _8 feed tbk, the tbk* fields and the SHCoding_tbKharid* columns.
            if (txtkol8.Text == string.Empty)
                txtkol8.Text = "0";
            if (txtMoeen8.Text == string.Empty)
                txtMoeen8.Text = "0";
            if (txtTafsili1_8.Text == string.Empty)
                txtTafsili1_8.Text = "0";
            if (txtTafsili2_8.Text == string.Empty)
                txtTafsili2_8.Text = "0";
            if (txtTafsili3_8.Text == string.Empty)
                txtTafsili3_8.Text = "0";
            if (txtTafsili4_8.Text == string.Empty)
                txtTafsili4_8.Text = "0";

            // Boxes ending in _9 feed aff, the aff* fields and the SHCoding_aff* columns.
            if (txtkol9.Text == string.Empty)
                txtkol9.Text = "0";
            if (txtMoeen9.Text == string.Empty)
                txtMoeen9.Text = "0";
            if (txtTafsili1_9.Text == string.Empty)
                txtTafsili1_9.Text = "0";
            if (txtTafsili2_9.Text == string.Empty)
                txtTafsili2_9.Text = "0";
            if (txtTafsili3_9.Text == string.Empty)
                txtTafsili3_9.Text = "0";
            if (txtTafsili4_9.Text == string.Empty)
                txtTafsili4_9.Text = "0";

            // Boxes ending in _10 feed afbf, the afbf* fields and the SHCoding_afbf* columns.
            if (txtkol10.Text == string.Empty)
                txtkol10.Text = "0";
            if (txtMoeen10.Text == string.Empty)
                txtMoeen10.Text = "0";
            if (txtTafsili1_10.Text == string.Empty)
                txtTafsili1_10.Text = "0";
            if (txtTafsili2_10.Text == string.Empty)
                txtTafsili2_10.Text = "0";
            if (txtTafsili3_10.Text == string.Empty)
                txtTafsili3_10.Text = "0";
            if (txtTafsili4_10.Text == string.Empty)
                txtTafsili4_10.Text = "0";

            // Boxes ending in _11 feed afk, the afk* fields and the SHCoding_afk* columns.
            if (txtkol11.Text == string.Empty)
                txtkol11.Text = "0";
            if (txtMoeen11.Text == string.Empty)
                txtMoeen11.Text = "0";
            if (txtTafsili1_11.Text == string.Empty)
                txtTafsili1_11.Text = "0";
            if (txtTafsili2_11.Text == string.Empty)
                txtTafsili2_11.Text = "0";
            if (txtTafsili3_11.Text == string.Empty)
                txtTafsili3_11.Text = "0";
            if (txtTafsili4_11.Text == string.Empty)
                txtTafsili4_11.Text = "0";

            // Boxes ending in _12 feed afbk and the SHCoding_afbk* columns. After this last group,
            // none of the 72 boxes has empty text.
            if (txtkol12.Text == string.Empty)
                txtkol12.Text = "0";
            if (txtMoeen12.Text == string.Empty)
                txtMoeen12.Text = "0";
            if (txtTafsili1_12.Text == string.Empty)
                txtTafsili1_12.Text = "0";
            if (txtTafsili2_12.Text == string.Empty)
                txtTafsili2_12.Text = "0";
            if (txtTafsili3_12.Text == string.Empty)
                txtTafsili3_12.Text = "0";
            if (txtTafsili4_12.Text == string.Empty)
                txtTafsili4_12.Text = "0";
            #endregion

            // dt starts as an empty table, and each PublicSelect below replaces it. Only the
            // latest query's rows are read from it, so the twelve lookups never see each other's
            // results.
            System.Data.DataTable dt = new System.Data.DataTable();

            #region Create Codes
            // Group 1's level is set by a chain of tests that runs from the deepest box up. Each
            // later match overwrites f, so the last test that fires wins. f ends as the position
            // of the shallowest box whose trimmed text is "0" (kol 1, Moeen 2, Tafsili1 3 up to
            // Tafsili4 6), or 6 when every box is filled.
            if (txtTafsili4_1.Text != string.Empty && txtTafsili4_1.Text.Trim() != "0")
                f = 6;
            // This test is the exact opposite of the one above, so exactly one of the two fires
            // and f always starts the chain at 6. A row whose only "0" is Tafsili4 therefore gets
            // the same level as a fully filled row.
            if (txtTafsili4_1.Text == string.Empty || txtTafsili4_1.Text.Trim() == "0")
                f = 6;
            // Example: kol "12", Moeen "40", Tafsili1 "7", Tafsili2 "0", Tafsili3 "0", Tafsili4
            // "0". f starts at 6, this test sets 5 and the Tafsili2 test sets 4. Tafsili1, Moeen
            // and kol are non-zero and leave it, so f ends at 4.
            if (txtTafsili3_1.Text == string.Empty || txtTafsili3_1.Text.Trim() == "0")
                f = 5;
            // A filled box below an unset one does not raise the level. With Tafsili2 "0" and
            // Tafsili3 "9", the Tafsili3 test does not fire, but this line still moves f to 4.
            if (txtTafsili2_1.Text == string.Empty || txtTafsili2_1.Text.Trim() == "0")
                f = 4;
            // The comparison is on text, so "00" or "0.0" is not equal to "0". Such a box counts
            // as filled and does not set f to 3.
            if (txtTafsili1_1.Text == string.Empty || txtTafsili1_1.Text.Trim() == "0")
                f = 3;
            // If Moeen is "0", f becomes 2 here, whatever the Tafsili boxes hold, and only the kol
            // test that follows can still lower it.
            if (txtMoeen1.Text == string.Empty || txtMoeen1.Text.Trim() == "0")
                f = 2;
            // kol is tested last, so it has the final word. A kol box of "0" gives f = 1 even when
            // every deeper box is filled.
            if (txtkol1.Text == string.Empty || txtkol1.Text.Trim() == "0")
                f = 1;

            // All six branches on f make the same call, and f is always between 1 and 6, so group
            // 1 makes exactly one CreateMaliCodes2 call; the level is not passed to it.
            // Convert.ToInt64 turns a null Tag into 0 and throws FormatException for a Tag string
            // that is not a whole number. nTextBox1.SimpleText goes through the same conversion,
            // so a value it cannot parse stops the method here, before anything is deleted from
            // shCoding.
            if (f == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol1.Tag), Convert.ToInt64(txtMoeen1.Tag), Convert.ToInt64(txtTafsili1_1.Tag), Convert.ToInt64(txtTafsili2_1.Tag), Convert.ToInt64(txtTafsili3_1.Tag), Convert.ToInt64(txtTafsili4_1.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            // Same arguments as the f == 1 branch. The level only decides which table the FK
            // region queries later, not what this call receives.
            if (f == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol1.Tag), Convert.ToInt64(txtMoeen1.Tag), Convert.ToInt64(txtTafsili1_1.Tag), Convert.ToInt64(txtTafsili2_1.Tag), Convert.ToInt64(txtTafsili3_1.Tag), Convert.ToInt64(txtTafsili4_1.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (f == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol1.Tag), Convert.ToInt64(txtMoeen1.Tag), Convert.ToInt64(txtTafsili1_1.Tag), Convert.ToInt64(txtTafsili2_1.Tag), Convert.ToInt64(txtTafsili3_1.Tag), Convert.ToInt64(txtTafsili4_1.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (f == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol1.Tag), Convert.ToInt64(txtMoeen1.Tag), Convert.ToInt64(txtTafsili1_1.Tag), Convert.ToInt64(txtTafsili2_1.Tag), Convert.ToInt64(txtTafsili3_1.Tag), Convert.ToInt64(txtTafsili4_1.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (f == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol1.Tag), Convert.ToInt64(txtMoeen1.Tag), Convert.ToInt64(txtTafsili1_1.Tag), Convert.ToInt64(txtTafsili2_1.Tag), Convert.ToInt64(txtTafsili3_1.Tag), Convert.ToInt64(txtTafsili4_1.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            // f == 6 covers both a fully filled row and a row whose only "0" is Tafsili4. In both
            // cases txtTafsili4_1.Tag is passed along as it stands.
            if (f == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol1.Tag), Convert.ToInt64(txtMoeen1.Tag), Convert.ToInt64(txtTafsili1_1.Tag), Convert.ToInt64(txtTafsili2_1.Tag), Convert.ToInt64(txtTafsili3_1.Tag), Convert.ToInt64(txtTafsili4_1.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 2 runs the same chain into bf. Example: kol "3", Moeen "0", all Tafsili boxes
            // "5". No Tafsili box is "0", so bf stays at 6 until the Moeen test sets 2; kol is
            // non-zero, so bf ends at 2.
            if (txtTafsili4_2.Text != string.Empty && txtTafsili4_2.Text.Trim() != "0")
                bf = 6;
            // Together with the test above, this puts bf at 6 for any text before the shallower
            // boxes are checked.
            if (txtTafsili4_2.Text == string.Empty || txtTafsili4_2.Text.Trim() == "0")
                bf = 6;
            if (txtTafsili3_2.Text == string.Empty || txtTafsili3_2.Text.Trim() == "0")
                bf = 5;
            if (txtTafsili2_2.Text == string.Empty || txtTafsili2_2.Text.Trim() == "0")
                bf = 4;
            if (txtTafsili1_2.Text == string.Empty || txtTafsili1_2.Text.Trim() == "0")
                bf = 3;
            if (txtMoeen2.Text == string.Empty || txtMoeen2.Text.Trim() == "0")
                bf = 2;
            // Group 2's kol test. bf = 1 later sends the lookup to the kol table with no parent
            // filter, so txtkol2.Tag plays no part in finding the pk.
            if (txtkol2.Text == string.Empty || txtkol2.Text.Trim() == "0")
                bf = 1;

            // The one call for group 2, using the _2 Tags. It runs after group 1's call and before
            // group 3's, so the twelve calls go in group order 1 to 12.
            if (bf == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol2.Tag), Convert.ToInt64(txtMoeen2.Tag), Convert.ToInt64(txtTafsili1_2.Tag), Convert.ToInt64(txtTafsili2_2.Tag), Convert.ToInt64(txtTafsili3_2.Tag), Convert.ToInt64(txtTafsili4_2.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bf == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol2.Tag), Convert.ToInt64(txtMoeen2.Tag), Convert.ToInt64(txtTafsili1_2.Tag), Convert.ToInt64(txtTafsili2_2.Tag), Convert.ToInt64(txtTafsili3_2.Tag), Convert.ToInt64(txtTafsili4_2.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bf == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol2.Tag), Convert.ToInt64(txtMoeen2.Tag), Convert.ToInt64(txtTafsili1_2.Tag), Convert.ToInt64(txtTafsili2_2.Tag), Convert.ToInt64(txtTafsili3_2.Tag), Convert.ToInt64(txtTafsili4_2.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bf == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol2.Tag), Convert.ToInt64(txtMoeen2.Tag), Convert.ToInt64(txtTafsili1_2.Tag), Convert.ToInt64(txtTafsili2_2.Tag), Convert.ToInt64(txtTafsili3_2.Tag), Convert.ToInt64(txtTafsili4_2.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bf == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol2.Tag), Convert.ToInt64(txtMoeen2.Tag), Convert.ToInt64(txtTafsili1_2.Tag), Convert.ToInt64(txtTafsili2_2.Tag), Convert.ToInt64(txtTafsili3_2.Tag), Convert.ToInt64(txtTafsili4_2.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bf == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol2.Tag), Convert.ToInt64(txtMoeen2.Tag), Convert.ToInt64(txtTafsili1_2.Tag), Convert.ToInt64(txtTafsili2_2.Tag), Convert.ToInt64(txtTafsili3_2.Tag), Convert.ToInt64(txtTafsili4_2.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 3's chain into k. Example: only Tafsili4 is "0" and all other boxes are
            // filled. The first pair sets 6 and no shallower box is "0", so k is 6, and the later
            // lookup searches tafsili4 under txtTafsili3_3.Tag.
            if (txtTafsili4_3.Text != string.Empty && txtTafsili4_3.Text.Trim() != "0")
                k = 6;
            if (txtTafsili4_3.Text == string.Empty || txtTafsili4_3.Text.Trim() == "0")
                k = 6;
            if (txtTafsili3_3.Text == string.Empty || txtTafsili3_3.Text.Trim() == "0")
                k = 5;
            if (txtTafsili2_3.Text == string.Empty || txtTafsili2_3.Text.Trim() == "0")
                k = 4;
            if (txtTafsili1_3.Text == string.Empty || txtTafsili1_3.Text.Trim() == "0")
                k = 3;
            if (txtMoeen3.Text == string.Empty || txtMoeen3.Text.Trim() == "0")
                k = 2;
            // A kol box of "0" in group 3 overrides every deeper result and leaves k at 1.
            if (txtkol3.Text == string.Empty || txtkol3.Text.Trim() == "0")
                k = 1;

            // Group 3's single call. As with the other groups, k itself is not an argument, only
            // the six _3 Tags, the converted nTextBox1.SimpleText, the trimmed textBox1.Text,
            // "products", productPK and fpCode.
            if (k == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol3.Tag), Convert.ToInt64(txtMoeen3.Tag), Convert.ToInt64(txtTafsili1_3.Tag), Convert.ToInt64(txtTafsili2_3.Tag), Convert.ToInt64(txtTafsili3_3.Tag), Convert.ToInt64(txtTafsili4_3.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (k == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol3.Tag), Convert.ToInt64(txtMoeen3.Tag), Convert.ToInt64(txtTafsili1_3.Tag), Convert.ToInt64(txtTafsili2_3.Tag), Convert.ToInt64(txtTafsili3_3.Tag), Convert.ToInt64(txtTafsili4_3.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (k == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol3.Tag), Convert.ToInt64(txtMoeen3.Tag), Convert.ToInt64(txtTafsili1_3.Tag), Convert.ToInt64(txtTafsili2_3.Tag), Convert.ToInt64(txtTafsili3_3.Tag), Convert.ToInt64(txtTafsili4_3.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (k == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol3.Tag), Convert.ToInt64(txtMoeen3.Tag), Convert.ToInt64(txtTafsili1_3.Tag), Convert.ToInt64(txtTafsili2_3.Tag), Convert.ToInt64(txtTafsili3_3.Tag), Convert.ToInt64(txtTafsili4_3.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (k == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol3.Tag), Convert.ToInt64(txtMoeen3.Tag), Convert.ToInt64(txtTafsili1_3.Tag), Convert.ToInt64(txtTafsili2_3.Tag), Convert.ToInt64(txtTafsili3_3.Tag), Convert.ToInt64(txtTafsili4_3.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (k == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol3.Tag), Convert.ToInt64(txtMoeen3.Tag), Convert.ToInt64(txtTafsili1_3.Tag), Convert.ToInt64(txtTafsili2_3.Tag), Convert.ToInt64(txtTafsili3_3.Tag), Convert.ToInt64(txtTafsili4_3.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 4's chain into bk. This first test is true for any text the box can hold, and
            // the next one covers "0", so bk again starts at 6 before the shallower boxes are
            // tested.
            if (txtTafsili4_4.Text != string.Empty || txtTafsili4_4.Text.Trim() != "0")
                bk = 6;
            // Example for bk: kol "0", Moeen "11", Tafsili1 "0". The Tafsili1 test sets 3, Moeen
            // leaves it, and the kol test then sets 1, so bk ends at 1.
            if (txtTafsili4_4.Text == string.Empty || txtTafsili4_4.Text.Trim() == "0")
                bk = 6;
            if (txtTafsili3_4.Text == string.Empty || txtTafsili3_4.Text.Trim() == "0")
                bk = 5;
            if (txtTafsili2_4.Text == string.Empty || txtTafsili2_4.Text.Trim() == "0")
                bk = 4;
            if (txtTafsili1_4.Text == string.Empty || txtTafsili1_4.Text.Trim() == "0")
                bk = 3;
            if (txtMoeen4.Text == string.Empty || txtMoeen4.Text.Trim() == "0")
                bk = 2;
            if (txtkol4.Text == string.Empty || txtkol4.Text.Trim() == "0")
                bk = 1;

            // Group 4's call uses the _4 Tags. txtTafsili4_4.Tag is passed even when bk is below
            // 6, although the lookup for such a level never reads it.
            if (bk == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol4.Tag), Convert.ToInt64(txtMoeen4.Tag), Convert.ToInt64(txtTafsili1_4.Tag), Convert.ToInt64(txtTafsili2_4.Tag), Convert.ToInt64(txtTafsili3_4.Tag), Convert.ToInt64(txtTafsili4_4.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bk == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol4.Tag), Convert.ToInt64(txtMoeen4.Tag), Convert.ToInt64(txtTafsili1_4.Tag), Convert.ToInt64(txtTafsili2_4.Tag), Convert.ToInt64(txtTafsili3_4.Tag), Convert.ToInt64(txtTafsili4_4.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bk == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol4.Tag), Convert.ToInt64(txtMoeen4.Tag), Convert.ToInt64(txtTafsili1_4.Tag), Convert.ToInt64(txtTafsili2_4.Tag), Convert.ToInt64(txtTafsili3_4.Tag), Convert.ToInt64(txtTafsili4_4.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bk == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol4.Tag), Convert.ToInt64(txtMoeen4.Tag), Convert.ToInt64(txtTafsili1_4.Tag), Convert.ToInt64(txtTafsili2_4.Tag), Convert.ToInt64(txtTafsili3_4.Tag), Convert.ToInt64(txtTafsili4_4.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bk == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol4.Tag), Convert.ToInt64(txtMoeen4.Tag), Convert.ToInt64(txtTafsili1_4.Tag), Convert.ToInt64(txtTafsili2_4.Tag), Convert.ToInt64(txtTafsili3_4.Tag), Convert.ToInt64(txtTafsili4_4.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (bk == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol4.Tag), Convert.ToInt64(txtMoeen4.Tag), Convert.ToInt64(txtTafsili1_4.Tag), Convert.ToInt64(txtTafsili2_4.Tag), Convert.ToInt64(txtTafsili3_4.Tag), Convert.ToInt64(txtTafsili4_4.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 5's chain into tf follows the same rule: the smallest position whose box is
            // "0", else 6. Example: every box "1" except Tafsili3 "0" gives tf = 5.
            if (txtTafsili4_5.Text != string.Empty || txtTafsili4_5.Text.Trim() != "0")
                tf = 6;
            if (txtTafsili4_5.Text == string.Empty || txtTafsili4_5.Text.Trim() == "0")
                tf = 6;
            if (txtTafsili3_5.Text == string.Empty || txtTafsili3_5.Text.Trim() == "0")
                tf = 5;
            if (txtTafsili2_5.Text == string.Empty || txtTafsili2_5.Text.Trim() == "0")
                tf = 4;
            if (txtTafsili1_5.Text == string.Empty || txtTafsili1_5.Text.Trim() == "0")
                tf = 3;
            if (txtMoeen5.Text == string.Empty || txtMoeen5.Text.Trim() == "0")
                tf = 2;
            if (txtkol5.Text == string.Empty || txtkol5.Text.Trim() == "0")
                tf = 1;

            // Group 5's call. If it throws, groups 6 to 12 get no call, no lookup runs and the
            // shCoding rows stay as they were; the calls already made for groups 1 to 4 remain in
            // effect.
            if (tf == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol5.Tag), Convert.ToInt64(txtMoeen5.Tag), Convert.ToInt64(txtTafsili1_5.Tag), Convert.ToInt64(txtTafsili2_5.Tag), Convert.ToInt64(txtTafsili3_5.Tag), Convert.ToInt64(txtTafsili4_5.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tf == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol5.Tag), Convert.ToInt64(txtMoeen5.Tag), Convert.ToInt64(txtTafsili1_5.Tag), Convert.ToInt64(txtTafsili2_5.Tag), Convert.ToInt64(txtTafsili3_5.Tag), Convert.ToInt64(txtTafsili4_5.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tf == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol5.Tag), Convert.ToInt64(txtMoeen5.Tag), Convert.ToInt64(txtTafsili1_5.Tag), Convert.ToInt64(txtTafsili2_5.Tag), Convert.ToInt64(txtTafsili3_5.Tag), Convert.ToInt64(txtTafsili4_5.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tf == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol5.Tag), Convert.ToInt64(txtMoeen5.Tag), Convert.ToInt64(txtTafsili1_5.Tag), Convert.ToInt64(txtTafsili2_5.Tag), Convert.ToInt64(txtTafsili3_5.Tag), Convert.ToInt64(txtTafsili4_5.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tf == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol5.Tag), Convert.ToInt64(txtMoeen5.Tag), Convert.ToInt64(txtTafsili1_5.Tag), Convert.ToInt64(txtTafsili2_5.Tag), Convert.ToInt64(txtTafsili3_5.Tag), Convert.ToInt64(txtTafsili4_5.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tf == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol5.Tag), Convert.ToInt64(txtMoeen5.Tag), Convert.ToInt64(txtTafsili1_5.Tag), Convert.ToInt64(txtTafsili2_5.Tag), Convert.ToInt64(txtTafsili3_5.Tag), Convert.ToInt64(txtTafsili4_5.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 6's chain into tbf. Example: Moeen "0" and Tafsili2 "0", others filled. The
            // Tafsili2 test sets 4, the Moeen test then sets 2 and kol leaves it, so tbf ends at
            // 2.
            if (txtTafsili4_6.Text != string.Empty || txtTafsili4_6.Text.Trim() != "0")
                tbf = 6;
            if (txtTafsili4_6.Text == string.Empty || txtTafsili4_6.Text.Trim() == "0")
                tbf = 6;
            if (txtTafsili3_6.Text == string.Empty || txtTafsili3_6.Text.Trim() == "0")
                tbf = 5;
            if (txtTafsili2_6.Text == string.Empty || txtTafsili2_6.Text.Trim() == "0")
                tbf = 4;
            if (txtTafsili1_6.Text == string.Empty || txtTafsili1_6.Text.Trim() == "0")
                tbf = 3;
            if (txtMoeen6.Text == string.Empty || txtMoeen6.Text.Trim() == "0")
                tbf = 2;
            if (txtkol6.Text == string.Empty || txtkol6.Text.Trim() == "0")
                tbf = 1;

            // Group 6's call. textBox1.Text is trimmed here, as in every group, so leading or
            // trailing spaces never reach CreateMaliCodes2.
            if (tbf == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol6.Tag), Convert.ToInt64(txtMoeen6.Tag), Convert.ToInt64(txtTafsili1_6.Tag), Convert.ToInt64(txtTafsili2_6.Tag), Convert.ToInt64(txtTafsili3_6.Tag), Convert.ToInt64(txtTafsili4_6.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbf == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol6.Tag), Convert.ToInt64(txtMoeen6.Tag), Convert.ToInt64(txtTafsili1_6.Tag), Convert.ToInt64(txtTafsili2_6.Tag), Convert.ToInt64(txtTafsili3_6.Tag), Convert.ToInt64(txtTafsili4_6.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbf == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol6.Tag), Convert.ToInt64(txtMoeen6.Tag), Convert.ToInt64(txtTafsili1_6.Tag), Convert.ToInt64(txtTafsili2_6.Tag), Convert.ToInt64(txtTafsili3_6.Tag), Convert.ToInt64(txtTafsili4_6.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbf == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol6.Tag), Convert.ToInt64(txtMoeen6.Tag), Convert.ToInt64(txtTafsili1_6.Tag), Convert.ToInt64(txtTafsili2_6.Tag), Convert.ToInt64(txtTafsili3_6.Tag), Convert.ToInt64(txtTafsili4_6.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbf == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol6.Tag), Convert.ToInt64(txtMoeen6.Tag), Convert.ToInt64(txtTafsili1_6.Tag), Convert.ToInt64(txtTafsili2_6.Tag), Convert.ToInt64(txtTafsili3_6.Tag), Convert.ToInt64(txtTafsili4_6.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbf == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol6.Tag), Convert.ToInt64(txtMoeen6.Tag), Convert.ToInt64(txtTafsili1_6.Tag), Convert.ToInt64(txtTafsili2_6.Tag), Convert.ToInt64(txtTafsili3_6.Tag), Convert.ToInt64(txtTafsili4_6.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 7's chain into tk. A box holding " 0 " also counts as unset, because the text
            // is trimmed before the comparison.
            if (txtTafsili4_7.Text != string.Empty || txtTafsili4_7.Text.Trim() != "0")
                tk = 6;
            if (txtTafsili4_7.Text == string.Empty || txtTafsili4_7.Text.Trim() == "0")
                tk = 6;
            if (txtTafsili3_7.Text == string.Empty || txtTafsili3_7.Text.Trim() == "0")
                tk = 5;
            if (txtTafsili2_7.Text == string.Empty || txtTafsili2_7.Text.Trim() == "0")
                tk = 4;
            if (txtTafsili1_7.Text == string.Empty || txtTafsili1_7.Text.Trim() == "0")
                tk = 3;
            if (txtMoeen7.Text == string.Empty || txtMoeen7.Text.Trim() == "0")
                tk = 2;
            if (txtkol7.Text == string.Empty || txtkol7.Text.Trim() == "0")
                tk = 1;

            // Group 7's call. A box can show "0" while its Tag still holds a number, because the
            // normalisation at the top changed only Text. That Tag number is what reaches this
            // call.
            if (tk == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol7.Tag), Convert.ToInt64(txtMoeen7.Tag), Convert.ToInt64(txtTafsili1_7.Tag), Convert.ToInt64(txtTafsili2_7.Tag), Convert.ToInt64(txtTafsili3_7.Tag), Convert.ToInt64(txtTafsili4_7.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tk == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol7.Tag), Convert.ToInt64(txtMoeen7.Tag), Convert.ToInt64(txtTafsili1_7.Tag), Convert.ToInt64(txtTafsili2_7.Tag), Convert.ToInt64(txtTafsili3_7.Tag), Convert.ToInt64(txtTafsili4_7.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tk == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol7.Tag), Convert.ToInt64(txtMoeen7.Tag), Convert.ToInt64(txtTafsili1_7.Tag), Convert.ToInt64(txtTafsili2_7.Tag), Convert.ToInt64(txtTafsili3_7.Tag), Convert.ToInt64(txtTafsili4_7.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tk == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol7.Tag), Convert.ToInt64(txtMoeen7.Tag), Convert.ToInt64(txtTafsili1_7.Tag), Convert.ToInt64(txtTafsili2_7.Tag), Convert.ToInt64(txtTafsili3_7.Tag), Convert.ToInt64(txtTafsili4_7.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tk == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol7.Tag), Convert.ToInt64(txtMoeen7.Tag), Convert.ToInt64(txtTafsili1_7.Tag), Convert.ToInt64(txtTafsili2_7.Tag), Convert.ToInt64(txtTafsili3_7.Tag), Convert.ToInt64(txtTafsili4_7.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tk == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol7.Tag), Convert.ToInt64(txtMoeen7.Tag), Convert.ToInt64(txtTafsili1_7.Tag), Convert.ToInt64(txtTafsili2_7.Tag), Convert.ToInt64(txtTafsili3_7.Tag), Convert.ToInt64(txtTafsili4_7.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 8's chain into tbk. Example: all six boxes are "0". Every test fires and kol's
            // is the last, so tbk ends at 1.
            if (txtTafsili4_8.Text != string.Empty || txtTafsili4_8.Text.Trim() != "0")
                tbk = 6;
            if (txtTafsili4_8.Text == string.Empty || txtTafsili4_8.Text.Trim() == "0")
                tbk = 6;
            if (txtTafsili3_8.Text == string.Empty || txtTafsili3_8.Text.Trim() == "0")
                tbk = 5;
            if (txtTafsili2_8.Text == string.Empty || txtTafsili2_8.Text.Trim() == "0")
                tbk = 4;
            if (txtTafsili1_8.Text == string.Empty || txtTafsili1_8.Text.Trim() == "0")
                tbk = 3;
            if (txtMoeen8.Text == string.Empty || txtMoeen8.Text.Trim() == "0")
                tbk = 2;
            if (txtkol8.Text == string.Empty || txtkol8.Text.Trim() == "0")
                tbk = 1;

            // Group 8's call. The string "products", productPK and fpCode are the same in all
            // twelve calls; only the six Tags differ between groups.
            if (tbk == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol8.Tag), Convert.ToInt64(txtMoeen8.Tag), Convert.ToInt64(txtTafsili1_8.Tag), Convert.ToInt64(txtTafsili2_8.Tag), Convert.ToInt64(txtTafsili3_8.Tag), Convert.ToInt64(txtTafsili4_8.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbk == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol8.Tag), Convert.ToInt64(txtMoeen8.Tag), Convert.ToInt64(txtTafsili1_8.Tag), Convert.ToInt64(txtTafsili2_8.Tag), Convert.ToInt64(txtTafsili3_8.Tag), Convert.ToInt64(txtTafsili4_8.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbk == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol8.Tag), Convert.ToInt64(txtMoeen8.Tag), Convert.ToInt64(txtTafsili1_8.Tag), Convert.ToInt64(txtTafsili2_8.Tag), Convert.ToInt64(txtTafsili3_8.Tag), Convert.ToInt64(txtTafsili4_8.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbk == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol8.Tag), Convert.ToInt64(txtMoeen8.Tag), Convert.ToInt64(txtTafsili1_8.Tag), Convert.ToInt64(txtTafsili2_8.Tag), Convert.ToInt64(txtTafsili3_8.Tag), Convert.ToInt64(txtTafsili4_8.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbk == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol8.Tag), Convert.ToInt64(txtMoeen8.Tag), Convert.ToInt64(txtTafsili1_8.Tag), Convert.ToInt64(txtTafsili2_8.Tag), Convert.ToInt64(txtTafsili3_8.Tag), Convert.ToInt64(txtTafsili4_8.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (tbk == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol8.Tag), Convert.ToInt64(txtMoeen8.Tag), Convert.ToInt64(txtTafsili1_8.Tag), Convert.ToInt64(txtTafsili2_8.Tag), Convert.ToInt64(txtTafsili3_8.Tag), Convert.ToInt64(txtTafsili4_8.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 9's chain into aff. Example: kol "2", Moeen "6", Tafsili1 "4", Tafsili2 "8",
            // Tafsili3 "1", Tafsili4 "0". Only the first pair matters, so aff is 6, the same level
            // a filled Tafsili4 would give.
            if (txtTafsili4_9.Text != string.Empty || txtTafsili4_9.Text.Trim() != "0")
                aff = 6;
            if (txtTafsili4_9.Text == string.Empty || txtTafsili4_9.Text.Trim() == "0")
                aff = 6;
            if (txtTafsili3_9.Text == string.Empty || txtTafsili3_9.Text.Trim() == "0")
                aff = 5;
            if (txtTafsili2_9.Text == string.Empty || txtTafsili2_9.Text.Trim() == "0")
                aff = 4;
            if (txtTafsili1_9.Text == string.Empty || txtTafsili1_9.Text.Trim() == "0")
                aff = 3;
            if (txtMoeen9.Text == string.Empty || txtMoeen9.Text.Trim() == "0")
                aff = 2;
            if (txtkol9.Text == string.Empty || txtkol9.Text.Trim() == "0")
                aff = 1;

            // Group 9's call with the _9 Tags.
            if (aff == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol9.Tag), Convert.ToInt64(txtMoeen9.Tag), Convert.ToInt64(txtTafsili1_9.Tag), Convert.ToInt64(txtTafsili2_9.Tag), Convert.ToInt64(txtTafsili3_9.Tag), Convert.ToInt64(txtTafsili4_9.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (aff == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol9.Tag), Convert.ToInt64(txtMoeen9.Tag), Convert.ToInt64(txtTafsili1_9.Tag), Convert.ToInt64(txtTafsili2_9.Tag), Convert.ToInt64(txtTafsili3_9.Tag), Convert.ToInt64(txtTafsili4_9.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (aff == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol9.Tag), Convert.ToInt64(txtMoeen9.Tag), Convert.ToInt64(txtTafsili1_9.Tag), Convert.ToInt64(txtTafsili2_9.Tag), Convert.ToInt64(txtTafsili3_9.Tag), Convert.ToInt64(txtTafsili4_9.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (aff == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol9.Tag), Convert.ToInt64(txtMoeen9.Tag), Convert.ToInt64(txtTafsili1_9.Tag), Convert.ToInt64(txtTafsili2_9.Tag), Convert.ToInt64(txtTafsili3_9.Tag), Convert.ToInt64(txtTafsili4_9.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (aff == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol9.Tag), Convert.ToInt64(txtMoeen9.Tag), Convert.ToInt64(txtTafsili1_9.Tag), Convert.ToInt64(txtTafsili2_9.Tag), Convert.ToInt64(txtTafsili3_9.Tag), Convert.ToInt64(txtTafsili4_9.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (aff == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol9.Tag), Convert.ToInt64(txtMoeen9.Tag), Convert.ToInt64(txtTafsili1_9.Tag), Convert.ToInt64(txtTafsili2_9.Tag), Convert.ToInt64(txtTafsili3_9.Tag), Convert.ToInt64(txtTafsili4_9.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 10's chain into afbf, by the same shallowest-"0" rule. Example: only kol
            // filled gives afbf = 2, because the Moeen test is the last to fire.
            if (txtTafsili4_10.Text != string.Empty || txtTafsili4_10.Text.Trim() != "0")
                afbf = 6;
            if (txtTafsili4_10.Text == string.Empty || txtTafsili4_10.Text.Trim() == "0")
                afbf = 6;
            if (txtTafsili3_10.Text == string.Empty || txtTafsili3_10.Text.Trim() == "0")
                afbf = 5;
            if (txtTafsili2_10.Text == string.Empty || txtTafsili2_10.Text.Trim() == "0")
                afbf = 4;
            if (txtTafsili1_10.Text == string.Empty || txtTafsili1_10.Text.Trim() == "0")
                afbf = 3;
            if (txtMoeen10.Text == string.Empty || txtMoeen10.Text.Trim() == "0")
                afbf = 2;
            if (txtkol10.Text == string.Empty || txtkol10.Text.Trim() == "0")
                afbf = 1;

            // Group 10's call with the _10 Tags.
            if (afbf == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol10.Tag), Convert.ToInt64(txtMoeen10.Tag), Convert.ToInt64(txtTafsili1_10.Tag), Convert.ToInt64(txtTafsili2_10.Tag), Convert.ToInt64(txtTafsili3_10.Tag), Convert.ToInt64(txtTafsili4_10.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbf == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol10.Tag), Convert.ToInt64(txtMoeen10.Tag), Convert.ToInt64(txtTafsili1_10.Tag), Convert.ToInt64(txtTafsili2_10.Tag), Convert.ToInt64(txtTafsili3_10.Tag), Convert.ToInt64(txtTafsili4_10.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbf == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol10.Tag), Convert.ToInt64(txtMoeen10.Tag), Convert.ToInt64(txtTafsili1_10.Tag), Convert.ToInt64(txtTafsili2_10.Tag), Convert.ToInt64(txtTafsili3_10.Tag), Convert.ToInt64(txtTafsili4_10.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbf == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol10.Tag), Convert.ToInt64(txtMoeen10.Tag), Convert.ToInt64(txtTafsili1_10.Tag), Convert.ToInt64(txtTafsili2_10.Tag), Convert.ToInt64(txtTafsili3_10.Tag), Convert.ToInt64(txtTafsili4_10.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbf == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol10.Tag), Convert.ToInt64(txtMoeen10.Tag), Convert.ToInt64(txtTafsili1_10.Tag), Convert.ToInt64(txtTafsili2_10.Tag), Convert.ToInt64(txtTafsili3_10.Tag), Convert.ToInt64(txtTafsili4_10.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbf == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol10.Tag), Convert.ToInt64(txtMoeen10.Tag), Convert.ToInt64(txtTafsili1_10.Tag), Convert.ToInt64(txtTafsili2_10.Tag), Convert.ToInt64(txtTafsili3_10.Tag), Convert.ToInt64(txtTafsili4_10.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 11's chain into afk. Example: kol, Moeen and Tafsili1 filled, Tafsili2 "0" and
            // the rest filled gives afk = 4.
            if (txtTafsili4_11.Text != string.Empty || txtTafsili4_11.Text.Trim() != "0")
                afk = 6;
            if (txtTafsili4_11.Text == string.Empty || txtTafsili4_11.Text.Trim() == "0")
                afk = 6;
            if (txtTafsili3_11.Text == string.Empty || txtTafsili3_11.Text.Trim() == "0")
                afk = 5;
            if (txtTafsili2_11.Text == string.Empty || txtTafsili2_11.Text.Trim() == "0")
                afk = 4;
            if (txtTafsili1_11.Text == string.Empty || txtTafsili1_11.Text.Trim() == "0")
                afk = 3;
            if (txtMoeen11.Text == string.Empty || txtMoeen11.Text.Trim() == "0")
                afk = 2;
            if (txtkol11.Text == string.Empty || txtkol11.Text.Trim() == "0")
                afk = 1;

            // Group 11's call with the _11 Tags.
            if (afk == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol11.Tag), Convert.ToInt64(txtMoeen11.Tag), Convert.ToInt64(txtTafsili1_11.Tag), Convert.ToInt64(txtTafsili2_11.Tag), Convert.ToInt64(txtTafsili3_11.Tag), Convert.ToInt64(txtTafsili4_11.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afk == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol11.Tag), Convert.ToInt64(txtMoeen11.Tag), Convert.ToInt64(txtTafsili1_11.Tag), Convert.ToInt64(txtTafsili2_11.Tag), Convert.ToInt64(txtTafsili3_11.Tag), Convert.ToInt64(txtTafsili4_11.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afk == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol11.Tag), Convert.ToInt64(txtMoeen11.Tag), Convert.ToInt64(txtTafsili1_11.Tag), Convert.ToInt64(txtTafsili2_11.Tag), Convert.ToInt64(txtTafsili3_11.Tag), Convert.ToInt64(txtTafsili4_11.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afk == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol11.Tag), Convert.ToInt64(txtMoeen11.Tag), Convert.ToInt64(txtTafsili1_11.Tag), Convert.ToInt64(txtTafsili2_11.Tag), Convert.ToInt64(txtTafsili3_11.Tag), Convert.ToInt64(txtTafsili4_11.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afk == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol11.Tag), Convert.ToInt64(txtMoeen11.Tag), Convert.ToInt64(txtTafsili1_11.Tag), Convert.ToInt64(txtTafsili2_11.Tag), Convert.ToInt64(txtTafsili3_11.Tag), Convert.ToInt64(txtTafsili4_11.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afk == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol11.Tag), Convert.ToInt64(txtMoeen11.Tag), Convert.ToInt64(txtTafsili1_11.Tag), Convert.ToInt64(txtTafsili2_11.Tag), Convert.ToInt64(txtTafsili3_11.Tag), Convert.ToInt64(txtTafsili4_11.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);

            // Group 12's chain into afbk. After it, all twelve level fields hold a value from 1 to
            // 6, which guarantees that one branch of each lookup region below runs.
            if (txtTafsili4_12.Text != string.Empty || txtTafsili4_12.Text.Trim() != "0")
                afbk = 6;
            if (txtTafsili4_12.Text == string.Empty || txtTafsili4_12.Text.Trim() == "0")
                afbk = 6;
            if (txtTafsili3_12.Text == string.Empty || txtTafsili3_12.Text.Trim() == "0")
                afbk = 5;
            if (txtTafsili2_12.Text == string.Empty || txtTafsili2_12.Text.Trim() == "0")
                afbk = 4;
            if (txtTafsili1_12.Text == string.Empty || txtTafsili1_12.Text.Trim() == "0")
                afbk = 3;
            if (txtMoeen12.Text == string.Empty || txtMoeen12.Text.Trim() == "0")
                afbk = 2;
            if (txtkol12.Text == string.Empty || txtkol12.Text.Trim() == "0")
                afbk = 1;

            // Group 12's call is the last one. From here the method only reads the database until
            // the final delete and insert.
            if (afbk == 1)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol12.Tag), Convert.ToInt64(txtMoeen12.Tag), Convert.ToInt64(txtTafsili1_12.Tag), Convert.ToInt64(txtTafsili2_12.Tag), Convert.ToInt64(txtTafsili3_12.Tag), Convert.ToInt64(txtTafsili4_12.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbk == 2)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol12.Tag), Convert.ToInt64(txtMoeen12.Tag), Convert.ToInt64(txtTafsili1_12.Tag), Convert.ToInt64(txtTafsili2_12.Tag), Convert.ToInt64(txtTafsili3_12.Tag), Convert.ToInt64(txtTafsili4_12.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbk == 3)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol12.Tag), Convert.ToInt64(txtMoeen12.Tag), Convert.ToInt64(txtTafsili1_12.Tag), Convert.ToInt64(txtTafsili2_12.Tag), Convert.ToInt64(txtTafsili3_12.Tag), Convert.ToInt64(txtTafsili4_12.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbk == 4)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol12.Tag), Convert.ToInt64(txtMoeen12.Tag), Convert.ToInt64(txtTafsili1_12.Tag), Convert.ToInt64(txtTafsili2_12.Tag), Convert.ToInt64(txtTafsili3_12.Tag), Convert.ToInt64(txtTafsili4_12.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbk == 5)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol12.Tag), Convert.ToInt64(txtMoeen12.Tag), Convert.ToInt64(txtTafsili1_12.Tag), Convert.ToInt64(txtTafsili2_12.Tag), Convert.ToInt64(txtTafsili3_12.Tag), Convert.ToInt64(txtTafsili4_12.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            if (afbk == 6)
                Public.Class1.CreateMaliCodes2(Convert.ToInt64(txtkol12.Tag), Convert.ToInt64(txtMoeen12.Tag), Convert.ToInt64(txtTafsili1_12.Tag), Convert.ToInt64(txtTafsili2_12.Tag), Convert.ToInt64(txtTafsili3_12.Tag), Convert.ToInt64(txtTafsili4_12.Tag), Convert.ToInt64(nTextBox1.SimpleText), textBox1.Text.Trim(), "products", productPK, fpCode);
            #endregion Create Codes

            #region FK
            // Level 1: the new code is looked up in kol by code and fpCode alone, and fKol comes
            // from the query, not from txtkol1.Tag. Every deeper slot is set to 0.
            if (f == 1)
            {
                // nTextBox1.SimpleText and fpCode are written into the SQL unquoted, as numeric
                // literals. SimpleText has already passed Convert.ToInt64 in the calls above, so
                // text that conversion rejects never reaches this query.
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                // Rows[0] throws IndexOutOfRangeException when no row matches, which ends the
                // method before the shCoding delete. When several rows match, the first one the
                // query returns is used. A DBNull pk would make Convert.ToInt64 throw
                // InvalidCastException.
                fKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                // The slots below the found level are zeroed explicitly, so these form fields
                // never keep a value from an earlier call of this method.
                fMoeen = 0;
                fTafsili1 = 0;
                fTafsili2 = 0;
                fTafsili3 = 0;
                fTafsili4 = 0;
            }
            // Level 2: fKol comes from the group's kol Tag, and the new code is searched only
            // among moeen rows whose kolpk is that same Tag.
            if (f == 2)
            {
                // Example: txtkol1.Tag 12, SimpleText "305" and fpCode 2 give select pk from moeen
                // where code = 305 and kolpk = 12 and fpCode = 2. A returned pk of 88 makes fKol
                // 12 and fMoeen 88, with the four Tafsili slots 0.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol1.Tag + " and fpCode = " + fpCode);
                // fKol is the same Tag the query filtered on, so the stored kol and moeen values
                // belong to the same parent row.
                fKol = Convert.ToInt64(txtkol1.Tag);
                fMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                fTafsili1 = 0;
                fTafsili2 = 0;
                fTafsili3 = 0;
                fTafsili4 = 0;
            }
            // Level 3: tafsili1 is searched by code and fpCode only. Unlike the moeen and deeper
            // lookups, no parent pk appears in this filter, yet fKol and fMoeen are still copied
            // from the group's Tags.
            if (f == 3)
            {
                // Example: kol Tag 12, Moeen Tag 40, SimpleText "305" and fpCode 2 give select pk
                // from tafsili1 where code = 305 and fpCode = 2. A returned pk of 77 stores 12,
                // 40, 77, 0, 0, 0.
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                fKol = Convert.ToInt64(txtkol1.Tag);
                fMoeen = Convert.ToInt64(txtMoeen1.Tag);
                fTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                fTafsili2 = 0;
                fTafsili3 = 0;
                fTafsili4 = 0;
            }
            // Level 4: tafsili2 rows are filtered by tafsili1pk equal to txtTafsili1_1.Tag, the
            // deepest filled box of the row.
            if (f == 4)
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_1.Tag + " and fpCode = " + fpCode);
                fKol = Convert.ToInt64(txtkol1.Tag);
                fMoeen = Convert.ToInt64(txtMoeen1.Tag);
                fTafsili1 = Convert.ToInt64(txtTafsili1_1.Tag);
                // Only this slot comes from the query. The three before it are the group's Tags
                // and the two after it are 0.
                fTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                fTafsili3 = 0;
                fTafsili4 = 0;
            }
            // Level 5: tafsili3 rows are filtered by tafsili2pk from txtTafsili2_1.Tag. fKol to
            // fTafsili2 are copied from the four Tags above it.
            if (f == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_1.Tag + " and fpCode = " + fpCode);
                fKol = Convert.ToInt64(txtkol1.Tag);
                fMoeen = Convert.ToInt64(txtMoeen1.Tag);
                fTafsili1 = Convert.ToInt64(txtTafsili1_1.Tag);
                fTafsili2 = Convert.ToInt64(txtTafsili2_1.Tag);
                fTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                fTafsili4 = 0;
            }
            // Level 6: tafsili4 rows are filtered by tafsili3pk from txtTafsili3_1.Tag.
            if (f == 6)
            {
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_1.Tag + " and fpCode = " + fpCode);
                fKol = Convert.ToInt64(txtkol1.Tag);
                fMoeen = Convert.ToInt64(txtMoeen1.Tag);
                fTafsili1 = Convert.ToInt64(txtTafsili1_1.Tag);
                fTafsili2 = Convert.ToInt64(txtTafsili2_1.Tag);
                fTafsili3 = Convert.ToInt64(txtTafsili3_1.Tag);
                // At level 6, fTafsili4 is the queried pk and never txtTafsili4_1.Tag, so a value
                // picked in the Tafsili4 box does not itself reach the saved record.
                fTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion FK

            #region kharid
            // Group 3's lookups have the same shape as group 1's, but read the _3 boxes and write
            // the k* fields.
            if (k == 1)
            {
                // k = 1 example: SimpleText "410" and fpCode 2 give select pk from kol where code
                // = 410 and fpCode = 2. A pk of 5 makes kKol 5 and the five deeper slots 0.
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                kKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                kMoeen = 0;
                kTafsili1 = 0;
                kTafsili2 = 0;
                kTafsili3 = 0;
                kTafsili4 = 0;
            }
            // k = 2: moeen rows are filtered by kolpk = txtkol3.Tag, and that Tag also becomes
            // kKol.
            if (k == 2)
            {
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol3.Tag + " and fpCode = " + fpCode);
                kKol = Convert.ToInt64(txtkol3.Tag);
                kMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                kTafsili1 = 0;
                kTafsili2 = 0;
                kTafsili3 = 0;
                kTafsili4 = 0;
            }
            // k = 3: the tafsili1 lookup has no parent filter; kKol and kMoeen come from the _3
            // Tags.
            if (k == 3)
            {
                // Nothing ties this search to the Moeen Tag. If two tafsili1 rows in the same
                // fpCode share the code, whichever the query returns first is stored.
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                kKol = Convert.ToInt64(txtkol3.Tag);
                kMoeen = Convert.ToInt64(txtMoeen3.Tag);
                kTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                kTafsili2 = 0;
                kTafsili3 = 0;
                kTafsili4 = 0;
            }
            // k = 4: tafsili2 rows under txtTafsili1_3.Tag.
            if (k == 4)
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_3.Tag + " and fpCode = " + fpCode);
                kKol = Convert.ToInt64(txtkol3.Tag);
                kMoeen = Convert.ToInt64(txtMoeen3.Tag);
                kTafsili1 = Convert.ToInt64(txtTafsili1_3.Tag);
                kTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                kTafsili3 = 0;
                kTafsili4 = 0;
            }
            // k = 5 example: Tags 12, 40, 77 and 91 for kol to Tafsili2 and a found pk of 130
            // store 12, 40, 77, 91, 130, 0.
            if (k == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_3.Tag + " and fpCode = " + fpCode);
                kKol = Convert.ToInt64(txtkol3.Tag);
                kMoeen = Convert.ToInt64(txtMoeen3.Tag);
                kTafsili1 = Convert.ToInt64(txtTafsili1_3.Tag);
                kTafsili2 = Convert.ToInt64(txtTafsili2_3.Tag);
                kTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                kTafsili4 = 0;
            }
            // k = 6: tafsili4 rows under txtTafsili3_3.Tag, with kTafsili4 set to the found pk.
            if (k == 6)
            {
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_3.Tag + " and fpCode = " + fpCode);
                kKol = Convert.ToInt64(txtkol3.Tag);
                kMoeen = Convert.ToInt64(txtMoeen3.Tag);
                kTafsili1 = Convert.ToInt64(txtTafsili1_3.Tag);
                kTafsili2 = Convert.ToInt64(txtTafsili2_3.Tag);
                kTafsili3 = Convert.ToInt64(txtTafsili3_3.Tag);
                kTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion kharid

            #region bforoosh
            // Group 2's lookups write the bf* fields from the _2 boxes and run after group 3's.
            if (bf == 1)
            {
                // bf = 1: the kol row is found by code and fpCode alone; txtkol2.Tag plays no
                // part.
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                bfKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                bfMoeen = 0;
                bfTafsili1 = 0;
                bfTafsili2 = 0;
                bfTafsili3 = 0;
                bfTafsili4 = 0;
            }
            // bf = 2: moeen rows under kolpk = txtkol2.Tag.
            if (bf == 2)
            {
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol2.Tag + " and fpCode = " + fpCode);
                bfKol = Convert.ToInt64(txtkol2.Tag);
                bfMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                bfTafsili1 = 0;
                bfTafsili2 = 0;
                bfTafsili3 = 0;
                bfTafsili4 = 0;
            }
            // bf = 3: tafsili1 by code only; bfKol and bfMoeen come from the _2 Tags.
            if (bf == 3)
            {
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                bfKol = Convert.ToInt64(txtkol2.Tag);
                bfMoeen = Convert.ToInt64(txtMoeen2.Tag);
                bfTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                bfTafsili2 = 0;
                bfTafsili3 = 0;
                bfTafsili4 = 0;
            }
            // bf = 4: tafsili2 rows under txtTafsili1_2.Tag.
            if (bf == 4)
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_2.Tag + " and fpCode = " + fpCode);
                bfKol = Convert.ToInt64(txtkol2.Tag);
                bfMoeen = Convert.ToInt64(txtMoeen2.Tag);
                bfTafsili1 = Convert.ToInt64(txtTafsili1_2.Tag);
                bfTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                bfTafsili3 = 0;
                bfTafsili4 = 0;
            }
            // bf = 5: tafsili3 rows under txtTafsili2_2.Tag, with bfTafsili4 zeroed.
            if (bf == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_2.Tag + " and fpCode = " + fpCode);
                bfKol = Convert.ToInt64(txtkol2.Tag);
                bfMoeen = Convert.ToInt64(txtMoeen2.Tag);
                bfTafsili1 = Convert.ToInt64(txtTafsili1_2.Tag);
                bfTafsili2 = Convert.ToInt64(txtTafsili2_2.Tag);
                bfTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                bfTafsili4 = 0;
            }
            // bf = 6: tafsili4 rows under txtTafsili3_2.Tag. If no such row exists the method
            // throws here, and groups 4 to 12 are never looked up.
            if (bf == 6)
            {
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_2.Tag + " and fpCode = " + fpCode);
                bfKol = Convert.ToInt64(txtkol2.Tag);
                bfMoeen = Convert.ToInt64(txtMoeen2.Tag);
                bfTafsili1 = Convert.ToInt64(txtTafsili1_2.Tag);
                bfTafsili2 = Convert.ToInt64(txtTafsili2_2.Tag);
                bfTafsili3 = Convert.ToInt64(txtTafsili3_2.Tag);
                bfTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion bforoosh

            #region bkharid
            // Group 4's lookups fill the bk* fields from the _4 boxes.
            if (bk == 1)
            {
                // bk = 1 example: SimpleText "305" and fpCode 2 query kol for code 305. bkKol gets
                // the pk and the other five slots 0.
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                bkKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                bkMoeen = 0;
                bkTafsili1 = 0;
                bkTafsili2 = 0;
                bkTafsili3 = 0;
                bkTafsili4 = 0;
            }
            // bk = 2: moeen rows under kolpk = txtkol4.Tag.
            if (bk == 2)
            {
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol4.Tag + " and fpCode = " + fpCode);
                bkKol = Convert.ToInt64(txtkol4.Tag);
                bkMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                bkTafsili1 = 0;
                bkTafsili2 = 0;
                bkTafsili3 = 0;
                bkTafsili4 = 0;
            }
            if (bk == 3)
            {
                // bk = 3: tafsili1 by code only; bkMoeen is still the Moeen Tag.
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                bkKol = Convert.ToInt64(txtkol4.Tag);
                bkMoeen = Convert.ToInt64(txtMoeen4.Tag);
                bkTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                bkTafsili2 = 0;
                bkTafsili3 = 0;
                bkTafsili4 = 0;
            }
            if (bk == 4)
            {
                // bk = 4: tafsili2 rows under txtTafsili1_4.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_4.Tag + " and fpCode = " + fpCode);
                bkKol = Convert.ToInt64(txtkol4.Tag);
                bkMoeen = Convert.ToInt64(txtMoeen4.Tag);
                bkTafsili1 = Convert.ToInt64(txtTafsili1_4.Tag);
                bkTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                bkTafsili3 = 0;
                bkTafsili4 = 0;
            }
            if (bk == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_4.Tag + " and fpCode = " + fpCode);
                bkKol = Convert.ToInt64(txtkol4.Tag);
                bkMoeen = Convert.ToInt64(txtMoeen4.Tag);
                bkTafsili1 = Convert.ToInt64(txtTafsili1_4.Tag);
                bkTafsili2 = Convert.ToInt64(txtTafsili2_4.Tag);
                bkTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                bkTafsili4 = 0;
            }
            if (bk == 6)
            {
                // bk = 6: tafsili4 rows under txtTafsili3_4.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_4.Tag + " and fpCode = " + fpCode);
                bkKol = Convert.ToInt64(txtkol4.Tag);
                bkMoeen = Convert.ToInt64(txtMoeen4.Tag);
                bkTafsili1 = Convert.ToInt64(txtTafsili1_4.Tag);
                bkTafsili2 = Convert.ToInt64(txtTafsili2_4.Tag);
                bkTafsili3 = Convert.ToInt64(txtTafsili3_4.Tag);
                bkTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion bkharid

            #region tForoosh
            // Group 5's lookups fill the tf* fields from the _5 boxes.
            if (tf == 1)
            {
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                tfKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                tfMoeen = 0;
                tfTafsili1 = 0;
                tfTafsili2 = 0;
                tfTafsili3 = 0;
                tfTafsili4 = 0;
            }
            if (tf == 2)
            {
                // tf = 2: moeen rows under kolpk = txtkol5.Tag.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol5.Tag + " and fpCode = " + fpCode);
                tfKol = Convert.ToInt64(txtkol5.Tag);
                tfMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                tfTafsili1 = 0;
                tfTafsili2 = 0;
                tfTafsili3 = 0;
                tfTafsili4 = 0;
            }
            if (tf == 3)
            {
                // tf = 3: tafsili1 by code only, with the kol and Moeen slots from the _5 Tags.
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                tfKol = Convert.ToInt64(txtkol5.Tag);
                tfMoeen = Convert.ToInt64(txtMoeen5.Tag);
                tfTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tfTafsili2 = 0;
                tfTafsili3 = 0;
                tfTafsili4 = 0;
            }
            if (tf == 4)
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_5.Tag + " and fpCode = " + fpCode);
                tfKol = Convert.ToInt64(txtkol5.Tag);
                tfMoeen = Convert.ToInt64(txtMoeen5.Tag);
                tfTafsili1 = Convert.ToInt64(txtTafsili1_5.Tag);
                tfTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tfTafsili3 = 0;
                tfTafsili4 = 0;
            }
            if (tf == 5)
            {
                // tf = 5: tafsili3 rows under txtTafsili2_5.Tag, with tfTafsili4 zeroed.
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_5.Tag + " and fpCode = " + fpCode);
                tfKol = Convert.ToInt64(txtkol5.Tag);
                tfMoeen = Convert.ToInt64(txtMoeen5.Tag);
                tfTafsili1 = Convert.ToInt64(txtTafsili1_5.Tag);
                tfTafsili2 = Convert.ToInt64(txtTafsili2_5.Tag);
                tfTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tfTafsili4 = 0;
            }
            if (tf == 6)
            {
                // tf = 6: tafsili4 rows under txtTafsili3_5.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_5.Tag + " and fpCode = " + fpCode);
                tfKol = Convert.ToInt64(txtkol5.Tag);
                tfMoeen = Convert.ToInt64(txtMoeen5.Tag);
                tfTafsili1 = Convert.ToInt64(txtTafsili1_5.Tag);
                tfTafsili2 = Convert.ToInt64(txtTafsili2_5.Tag);
                tfTafsili3 = Convert.ToInt64(txtTafsili3_5.Tag);
                tfTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion tforoosh

            #region tbforoosh
            // Group 6's lookups fill the tbf* fields from the _6 boxes.
            if (tbf == 1)
            {
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                tbfKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbfMoeen = 0;
                tbfTafsili1 = 0;
                tbfTafsili2 = 0;
                tbfTafsili3 = 0;
                tbfTafsili4 = 0;
            }
            if (tbf == 2)
            {
                // tbf = 2: moeen rows under kolpk = txtkol6.Tag. For the earlier example with
                // Moeen "0" and Tafsili2 "0", this is the branch that runs.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol6.Tag + " and fpCode = " + fpCode);
                tbfKol = Convert.ToInt64(txtkol6.Tag);
                tbfMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbfTafsili1 = 0;
                tbfTafsili2 = 0;
                tbfTafsili3 = 0;
                tbfTafsili4 = 0;
            }
            if (tbf == 3)
            {
                // tbf = 3: tafsili1 by code only.
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                tbfKol = Convert.ToInt64(txtkol6.Tag);
                tbfMoeen = Convert.ToInt64(txtMoeen6.Tag);
                tbfTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbfTafsili2 = 0;
                tbfTafsili3 = 0;
                tbfTafsili4 = 0;
            }
            if (tbf == 4)
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_6.Tag + " and fpCode = " + fpCode);
                tbfKol = Convert.ToInt64(txtkol6.Tag);
                tbfMoeen = Convert.ToInt64(txtMoeen6.Tag);
                tbfTafsili1 = Convert.ToInt64(txtTafsili1_6.Tag);
                tbfTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbfTafsili3 = 0;
                tbfTafsili4 = 0;
            }
            if (tbf == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_6.Tag + " and fpCode = " + fpCode);
                tbfKol = Convert.ToInt64(txtkol6.Tag);
                tbfMoeen = Convert.ToInt64(txtMoeen6.Tag);
                tbfTafsili1 = Convert.ToInt64(txtTafsili1_6.Tag);
                tbfTafsili2 = Convert.ToInt64(txtTafsili2_6.Tag);
                tbfTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbfTafsili4 = 0;
            }
            if (tbf == 6)
            {
                // tbf = 6: tafsili4 rows under txtTafsili3_6.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_6.Tag + " and fpCode = " + fpCode);
                tbfKol = Convert.ToInt64(txtkol6.Tag);
                tbfMoeen = Convert.ToInt64(txtMoeen6.Tag);
                tbfTafsili1 = Convert.ToInt64(txtTafsili1_6.Tag);
                tbfTafsili2 = Convert.ToInt64(txtTafsili2_6.Tag);
                tbfTafsili3 = Convert.ToInt64(txtTafsili3_6.Tag);
                tbfTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion tbftforoosh

            #region tkharid
            // Group 7's lookups fill the tk* fields from the _7 boxes.
            if (tk == 1)
            {
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                tkKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                tkMoeen = 0;
                tkTafsili1 = 0;
                tkTafsili2 = 0;
                tkTafsili3 = 0;
                tkTafsili4 = 0;
            }
            if (tk == 2)
            {
                // tk = 2: moeen rows under kolpk = txtkol7.Tag.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol7.Tag + " and fpCode = " + fpCode);
                tkKol = Convert.ToInt64(txtkol7.Tag);
                tkMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                tkTafsili1 = 0;
                tkTafsili2 = 0;
                tkTafsili3 = 0;
                tkTafsili4 = 0;
            }
            if (tk == 3)
            {
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                tkKol = Convert.ToInt64(txtkol7.Tag);
                tkMoeen = Convert.ToInt64(txtMoeen7.Tag);
                tkTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tkTafsili2 = 0;
                tkTafsili3 = 0;
                tkTafsili4 = 0;
            }
            if (tk == 4)
            {
                // tk = 4: tafsili2 rows under txtTafsili1_7.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_7.Tag + " and fpCode = " + fpCode);
                tkKol = Convert.ToInt64(txtkol7.Tag);
                tkMoeen = Convert.ToInt64(txtMoeen7.Tag);
                tkTafsili1 = Convert.ToInt64(txtTafsili1_7.Tag);
                tkTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tkTafsili3 = 0;
                tkTafsili4 = 0;
            }
            if (tk == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_7.Tag + " and fpCode = " + fpCode);
                tkKol = Convert.ToInt64(txtkol7.Tag);
                tkMoeen = Convert.ToInt64(txtMoeen7.Tag);
                tkTafsili1 = Convert.ToInt64(txtTafsili1_7.Tag);
                tkTafsili2 = Convert.ToInt64(txtTafsili2_7.Tag);
                tkTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tkTafsili4 = 0;
            }
            if (tk == 6)
            {
                // tk = 6: tafsili4 rows under txtTafsili3_7.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_7.Tag + " and fpCode = " + fpCode);
                tkKol = Convert.ToInt64(txtkol7.Tag);
                tkMoeen = Convert.ToInt64(txtMoeen7.Tag);
                tkTafsili1 = Convert.ToInt64(txtTafsili1_7.Tag);
                tkTafsili2 = Convert.ToInt64(txtTafsili2_7.Tag);
                tkTafsili3 = Convert.ToInt64(txtTafsili3_7.Tag);
                tkTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion tkharid

            #region tbkharid
            // Group 8's lookups fill the tbk* fields. For the all-"0" example, tbk is 1 and only
            // this kol query runs.
            if (tbk == 1)
            {
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                tbkKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbkMoeen = 0;
                tbkTafsili1 = 0;
                tbkTafsili2 = 0;
                tbkTafsili3 = 0;
                tbkTafsili4 = 0;
            }
            if (tbk == 2)
            {
                // tbk = 2: moeen rows under kolpk = txtkol8.Tag.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol8.Tag + " and fpCode = " + fpCode);
                tbkKol = Convert.ToInt64(txtkol8.Tag);
                tbkMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbkTafsili1 = 0;
                tbkTafsili2 = 0;
                tbkTafsili3 = 0;
                tbkTafsili4 = 0;
            }
            if (tbk == 3)
            {
                // tbk = 3: tafsili1 by code only.
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                tbkKol = Convert.ToInt64(txtkol8.Tag);
                tbkMoeen = Convert.ToInt64(txtMoeen8.Tag);
                tbkTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbkTafsili2 = 0;
                tbkTafsili3 = 0;
                tbkTafsili4 = 0;
            }
            if (tbk == 4)
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_8.Tag + " and fpCode = " + fpCode);
                tbkKol = Convert.ToInt64(txtkol8.Tag);
                tbkMoeen = Convert.ToInt64(txtMoeen8.Tag);
                tbkTafsili1 = Convert.ToInt64(txtTafsili1_8.Tag);
                tbkTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbkTafsili3 = 0;
                tbkTafsili4 = 0;
            }
            if (tbk == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_8.Tag + " and fpCode = " + fpCode);
                tbkKol = Convert.ToInt64(txtkol8.Tag);
                tbkMoeen = Convert.ToInt64(txtMoeen8.Tag);
                tbkTafsili1 = Convert.ToInt64(txtTafsili1_8.Tag);
                tbkTafsili2 = Convert.ToInt64(txtTafsili2_8.Tag);
                tbkTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                tbkTafsili4 = 0;
            }
            if (tbk == 6)
            {
                // tbk = 6: tafsili4 rows under txtTafsili3_8.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_8.Tag + " and fpCode = " + fpCode);
                tbkKol = Convert.ToInt64(txtkol8.Tag);
                tbkMoeen = Convert.ToInt64(txtMoeen8.Tag);
                tbkTafsili1 = Convert.ToInt64(txtTafsili1_8.Tag);
                tbkTafsili2 = Convert.ToInt64(txtTafsili2_8.Tag);
                tbkTafsili3 = Convert.ToInt64(txtTafsili3_8.Tag);
                tbkTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion tbkharid

            #region affoosh
            // Group 9's lookups fill the aff* fields from the _9 boxes.
            if (aff == 1)
            {
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                affKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                affMoeen = 0;
                affTafsili1 = 0;
                affTafsili2 = 0;
                affTafsili3 = 0;
                affTafsili4 = 0;
            }
            if (aff == 2)
            {
                // aff = 2: moeen rows under kolpk = txtkol9.Tag.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol9.Tag + " and fpCode = " + fpCode);
                affKol = Convert.ToInt64(txtkol9.Tag);
                affMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                affTafsili1 = 0;
                affTafsili2 = 0;
                affTafsili3 = 0;
                affTafsili4 = 0;
            }
            if (aff == 3)
            {
                // aff = 3: tafsili1 by code only.
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                affKol = Convert.ToInt64(txtkol9.Tag);
                affMoeen = Convert.ToInt64(txtMoeen9.Tag);
                affTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                affTafsili2 = 0;
                affTafsili3 = 0;
                affTafsili4 = 0;
            }
            if (aff == 4)
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_9.Tag + " and fpCode = " + fpCode);
                affKol = Convert.ToInt64(txtkol9.Tag);
                affMoeen = Convert.ToInt64(txtMoeen9.Tag);
                affTafsili1 = Convert.ToInt64(txtTafsili1_9.Tag);
                affTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                affTafsili3 = 0;
                affTafsili4 = 0;
            }
            if (aff == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_9.Tag + " and fpCode = " + fpCode);
                affKol = Convert.ToInt64(txtkol9.Tag);
                affMoeen = Convert.ToInt64(txtMoeen9.Tag);
                affTafsili1 = Convert.ToInt64(txtTafsili1_9.Tag);
                affTafsili2 = Convert.ToInt64(txtTafsili2_9.Tag);
                affTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                affTafsili4 = 0;
            }
            if (aff == 6)
            {
                // aff = 6: tafsili4 rows under txtTafsili3_9.Tag. In the earlier aff example, with
                // only Tafsili4 "0", this is the branch that runs.
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_9.Tag + " and fpCode = " + fpCode);
                affKol = Convert.ToInt64(txtkol9.Tag);
                affMoeen = Convert.ToInt64(txtMoeen9.Tag);
                affTafsili1 = Convert.ToInt64(txtTafsili1_9.Tag);
                affTafsili2 = Convert.ToInt64(txtTafsili2_9.Tag);
                affTafsili3 = Convert.ToInt64(txtTafsili3_9.Tag);
                affTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion affoosh

            #region afbforoosh
            // Group 10's lookups fill the afbf* fields from the _10 boxes.
            if (afbf == 1)
            {
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                afbfKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbfMoeen = 0;
                afbfTafsili1 = 0;
                afbfTafsili2 = 0;
                afbfTafsili3 = 0;
                afbfTafsili4 = 0;
            }
            if (afbf == 2)
            {
                // afbf = 2: moeen rows under kolpk = txtkol10.Tag. In the example where only kol
                // is filled, this is the branch that runs.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol10.Tag + " and fpCode = " + fpCode);
                afbfKol = Convert.ToInt64(txtkol10.Tag);
                afbfMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbfTafsili1 = 0;
                afbfTafsili2 = 0;
                afbfTafsili3 = 0;
                afbfTafsili4 = 0;
            }
            if (afbf == 3)
            {
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                afbfKol = Convert.ToInt64(txtkol10.Tag);
                afbfMoeen = Convert.ToInt64(txtMoeen10.Tag);
                afbfTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbfTafsili2 = 0;
                afbfTafsili3 = 0;
                afbfTafsili4 = 0;
            }
            if (afbf == 4)
            {
                // afbf = 4: tafsili2 rows under txtTafsili1_10.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_10.Tag + " and fpCode = " + fpCode);
                afbfKol = Convert.ToInt64(txtkol10.Tag);
                afbfMoeen = Convert.ToInt64(txtMoeen10.Tag);
                afbfTafsili1 = Convert.ToInt64(txtTafsili1_10.Tag);
                afbfTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbfTafsili3 = 0;
                afbfTafsili4 = 0;
            }
            if (afbf == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_10.Tag + " and fpCode = " + fpCode);
                afbfKol = Convert.ToInt64(txtkol10.Tag);
                afbfMoeen = Convert.ToInt64(txtMoeen10.Tag);
                afbfTafsili1 = Convert.ToInt64(txtTafsili1_10.Tag);
                afbfTafsili2 = Convert.ToInt64(txtTafsili2_10.Tag);
                afbfTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbfTafsili4 = 0;
            }
            if (afbf == 6)
            {
                // afbf = 6: tafsili4 rows under txtTafsili3_10.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_10.Tag + " and fpCode = " + fpCode);
                afbfKol = Convert.ToInt64(txtkol10.Tag);
                afbfMoeen = Convert.ToInt64(txtMoeen10.Tag);
                afbfTafsili1 = Convert.ToInt64(txtTafsili1_10.Tag);
                afbfTafsili2 = Convert.ToInt64(txtTafsili2_10.Tag);
                afbfTafsili3 = Convert.ToInt64(txtTafsili3_10.Tag);
                afbfTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion afbforoosh

            #region afkharid
            // Group 11's lookups fill the afk* fields from the _11 boxes.
            if (afk == 1)
            {
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                afkKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                afkMoeen = 0;
                afkTafsili1 = 0;
                afkTafsili2 = 0;
                afkTafsili3 = 0;
                afkTafsili4 = 0;
            }
            if (afk == 2)
            {
                // afk = 2: moeen rows under kolpk = txtkol11.Tag.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol11.Tag + " and fpCode = " + fpCode);
                afkKol = Convert.ToInt64(txtkol11.Tag);
                afkMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                afkTafsili1 = 0;
                afkTafsili2 = 0;
                afkTafsili3 = 0;
                afkTafsili4 = 0;
            }
            if (afk == 3)
            {
                // afk = 3: tafsili1 by code only.
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                afkKol = Convert.ToInt64(txtkol11.Tag);
                afkMoeen = Convert.ToInt64(txtMoeen11.Tag);
                afkTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                afkTafsili2 = 0;
                afkTafsili3 = 0;
                afkTafsili4 = 0;
            }
            if (afk == 4)
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_11.Tag + " and fpCode = " + fpCode);
                afkKol = Convert.ToInt64(txtkol11.Tag);
                afkMoeen = Convert.ToInt64(txtMoeen11.Tag);
                afkTafsili1 = Convert.ToInt64(txtTafsili1_11.Tag);
                afkTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                afkTafsili3 = 0;
                afkTafsili4 = 0;
            }
            if (afk == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_11.Tag + " and fpCode = " + fpCode);
                afkKol = Convert.ToInt64(txtkol11.Tag);
                afkMoeen = Convert.ToInt64(txtMoeen11.Tag);
                afkTafsili1 = Convert.ToInt64(txtTafsili1_11.Tag);
                afkTafsili2 = Convert.ToInt64(txtTafsili2_11.Tag);
                afkTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                afkTafsili4 = 0;
            }
            if (afk == 6)
            {
                // afk = 6: tafsili4 rows under txtTafsili3_11.Tag.
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_11.Tag + " and fpCode = " + fpCode);
                afkKol = Convert.ToInt64(txtkol11.Tag);
                afkMoeen = Convert.ToInt64(txtMoeen11.Tag);
                afkTafsili1 = Convert.ToInt64(txtTafsili1_11.Tag);
                afkTafsili2 = Convert.ToInt64(txtTafsili2_11.Tag);
                afkTafsili3 = Convert.ToInt64(txtTafsili3_11.Tag);
                afkTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion afkharid

            #region afbkharid
            // Group 12's lookups fill the afbk* fields and are the last reads before the shCoding
            // rows change.
            if (afbk == 1)
            {
                dt = MainAction.PublicSelect("select pk from kol where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                afbkKol = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbkMoeen = 0;
                afbkTafsili1 = 0;
                afbkTafsili2 = 0;
                afbkTafsili3 = 0;
                afbkTafsili4 = 0;
            }
            if (afbk == 2)
            {
                // afbk = 2: moeen rows under kolpk = txtkol12.Tag.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + nTextBox1.SimpleText + " and kolpk = " + txtkol12.Tag + " and fpCode = " + fpCode);
                afbkKol = Convert.ToInt64(txtkol12.Tag);
                afbkMoeen = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbkTafsili1 = 0;
                afbkTafsili2 = 0;
                afbkTafsili3 = 0;
                afbkTafsili4 = 0;
            }
            if (afbk == 3)
            {
                // afbk = 3: tafsili1 by code only.
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + nTextBox1.SimpleText + " and fpCode = " + fpCode);
                afbkKol = Convert.ToInt64(txtkol12.Tag);
                afbkMoeen = Convert.ToInt64(txtMoeen12.Tag);
                afbkTafsili1 = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbkTafsili2 = 0;
                afbkTafsili3 = 0;
                afbkTafsili4 = 0;
            }
            if (afbk == 4)
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + nTextBox1.SimpleText + " and tafsili1pk =  " + txtTafsili1_12.Tag + " and fpCode = " + fpCode);
                afbkKol = Convert.ToInt64(txtkol12.Tag);
                afbkMoeen = Convert.ToInt64(txtMoeen12.Tag);
                afbkTafsili1 = Convert.ToInt64(txtTafsili1_12.Tag);
                afbkTafsili2 = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbkTafsili3 = 0;
                afbkTafsili4 = 0;
            }
            if (afbk == 5)
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + nTextBox1.SimpleText + " and tafsili2pk =  " + txtTafsili2_12.Tag + " and fpCode = " + fpCode);
                afbkKol = Convert.ToInt64(txtkol12.Tag);
                afbkMoeen = Convert.ToInt64(txtMoeen12.Tag);
                afbkTafsili1 = Convert.ToInt64(txtTafsili1_12.Tag);
                afbkTafsili2 = Convert.ToInt64(txtTafsili2_12.Tag);
                afbkTafsili3 = Convert.ToInt64(dt.Rows[0]["pk"]);
                afbkTafsili4 = 0;
            }
            if (afbk == 6)
            {
                // afbk = 6: tafsili4 rows under txtTafsili3_12.Tag. Once this region finishes, all
                // 72 result fields hold this call's values.
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + nTextBox1.SimpleText + " and tafsili3pk =  " + txtTafsili3_12.Tag + " and fpCode = " + fpCode);
                afbkKol = Convert.ToInt64(txtkol12.Tag);
                afbkMoeen = Convert.ToInt64(txtMoeen12.Tag);
                afbkTafsili1 = Convert.ToInt64(txtTafsili1_12.Tag);
                afbkTafsili2 = Convert.ToInt64(txtTafsili2_12.Tag);
                afbkTafsili3 = Convert.ToInt64(txtTafsili3_12.Tag);
                afbkTafsili4 = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            #endregion afbkharid

            // The delete runs only after all twelve lookups succeed, so an error in any of them
            // leaves the product's existing shCoding rows in place. Such an error does not undo
            // the CreateMaliCodes2 calls already made. Every row for this productPK and fpCode is
            // removed, so rows from an earlier save of the same pair do not stay beside the new
            // one.
            MainAction.PublicIUD("delete from shCoding where productPK = " + productPK + " and fpCode = " + fpCode);
            // Reset runs before any property is set, so the values assigned below start from the
            // object's reset state and not from whatever an earlier save put in MainDB.SHCoding.
            MainDB.SHCoding.Reset();

            // productPK and fpCode are the same pair used in the delete, so the new record takes
            // the place of what was removed.
            MainDB.SHCoding.SHCoding_productPK = productPK;
            MainDB.SHCoding.SHCoding_fpCode = fpCode;

            // Group 1's f* values go into the foroosh columns in hierarchy order. Slots below the
            // group's level carry 0, as set by the lookup branch.
            MainDB.SHCoding.SHCoding_forooshKol = fKol;
            MainDB.SHCoding.SHCoding_forooshMoeen = fMoeen;
            MainDB.SHCoding.SHCoding_forooshTafsili1 = fTafsili1;
            MainDB.SHCoding.SHCoding_forooshTafsili2 = fTafsili2;
            MainDB.SHCoding.SHCoding_forooshTafsili3 = fTafsili3;
            MainDB.SHCoding.SHCoding_forooshTafsili4 = fTafsili4;

            // Group 2's bf* values go into the bForoosh columns.
            MainDB.SHCoding.SHCoding_bForooshKol = bfKol;
            MainDB.SHCoding.SHCoding_bForooshMoeen = bfMoeen;
            MainDB.SHCoding.SHCoding_bForooshTafsili1 = bfTafsili1;
            MainDB.SHCoding.SHCoding_bForooshTafsili2 = bfTafsili2;
            MainDB.SHCoding.SHCoding_bForooshTafsili3 = bfTafsili3;
            MainDB.SHCoding.SHCoding_bForooshTafsili4 = bfTafsili4;

            // Group 3's k* values go into the kharid columns. The column blocks follow the region
            // order (groups 1, 2, 3, 4 ...), not the order in which the lookups ran.
            MainDB.SHCoding.SHCoding_kharidKol = kKol;
            MainDB.SHCoding.SHCoding_kharidMoeen = kMoeen;
            MainDB.SHCoding.SHCoding_kharidTafsili1 = kTafsili1;
            MainDB.SHCoding.SHCoding_kharidTafsili2 = kTafsili2;
            MainDB.SHCoding.SHCoding_kharidTafsili3 = kTafsili3;
            MainDB.SHCoding.SHCoding_kharidTafsili4 = kTafsili4;

            // Group 4's bk* values go into the bkharid columns.
            MainDB.SHCoding.SHCoding_bkharidKol = bkKol;
            MainDB.SHCoding.SHCoding_bkharidMoeen = bkMoeen;
            MainDB.SHCoding.SHCoding_bkharidTafsili1 = bkTafsili1;
            MainDB.SHCoding.SHCoding_bkharidTafsili2 = bkTafsili2;
            MainDB.SHCoding.SHCoding_bkharidTafsili3 = bkTafsili3;
            MainDB.SHCoding.SHCoding_bkharidTafsili4 = bkTafsili4;

            // Group 5's tf* values go into the tForoosh columns.
            MainDB.SHCoding.SHCoding_tForooshKol = tfKol;
            MainDB.SHCoding.SHCoding_tForooshMoeen = tfMoeen;
            MainDB.SHCoding.SHCoding_tForooshTafsili1 = tfTafsili1;
            MainDB.SHCoding.SHCoding_tForooshTafsili2 = tfTafsili2;
            MainDB.SHCoding.SHCoding_tForooshTafsili3 = tfTafsili3;
            MainDB.SHCoding.SHCoding_tForooshTafsili4 = tfTafsili4;

            // Group 6's tbf* values go into the tbForoosh columns.
            MainDB.SHCoding.SHCoding_tbForooshKol = tbfKol;
            MainDB.SHCoding.SHCoding_tbForooshMoeen = tbfMoeen;
            MainDB.SHCoding.SHCoding_tbForooshTafsili1 = tbfTafsili1;
            MainDB.SHCoding.SHCoding_tbForooshTafsili2 = tbfTafsili2;
            MainDB.SHCoding.SHCoding_tbForooshTafsili3 = tbfTafsili3;
            MainDB.SHCoding.SHCoding_tbForooshTafsili4 = tbfTafsili4;

            // Group 7's tk* values go into the tKharid columns.
            MainDB.SHCoding.SHCoding_tKharidKol = tkKol;
            MainDB.SHCoding.SHCoding_tKharidMoeen = tkMoeen;
            MainDB.SHCoding.SHCoding_tKharidTafsili1 = tkTafsili1;
            MainDB.SHCoding.SHCoding_tKharidTafsili2 = tkTafsili2;
            MainDB.SHCoding.SHCoding_tKharidTafsili3 = tkTafsili3;
            MainDB.SHCoding.SHCoding_tKharidTafsili4 = tkTafsili4;

            // Group 8's tbk* values go into the tbKharid columns.
            MainDB.SHCoding.SHCoding_tbKharidKol = tbkKol;
            MainDB.SHCoding.SHCoding_tbKharidMoeen = tbkMoeen;
            MainDB.SHCoding.SHCoding_tbKharidTafsili1 = tbkTafsili1;
            MainDB.SHCoding.SHCoding_tbKharidTafsili2 = tbkTafsili2;
            MainDB.SHCoding.SHCoding_tbKharidTafsili3 = tbkTafsili3;
            MainDB.SHCoding.SHCoding_tbKharidTafsili4 = tbkTafsili4;

            // Group 9's aff* values go into the aff columns.
            MainDB.SHCoding.SHCoding_affKol = affKol;
            MainDB.SHCoding.SHCoding_affMoeen = affMoeen;
            MainDB.SHCoding.SHCoding_affTafsili1 = affTafsili1;
            MainDB.SHCoding.SHCoding_affTafsili2 = affTafsili2;
            MainDB.SHCoding.SHCoding_affTafsili3 = affTafsili3;
            MainDB.SHCoding.SHCoding_affTafsili4 = affTafsili4;

            // Group 10's afbf* values go into the afbf columns.
            MainDB.SHCoding.SHCoding_afbfKol = afbfKol;
            MainDB.SHCoding.SHCoding_afbfMoeen = afbfMoeen;
            MainDB.SHCoding.SHCoding_afbfTafsili1 = afbfTafsili1;
            MainDB.SHCoding.SHCoding_afbfTafsili2 = afbfTafsili2;
            MainDB.SHCoding.SHCoding_afbfTafsili3 = afbfTafsili3;
            MainDB.SHCoding.SHCoding_afbfTafsili4 = afbfTafsili4;

            // Group 11's afk* values go into the afk columns.
            MainDB.SHCoding.SHCoding_afkKol = afkKol;
            MainDB.SHCoding.SHCoding_afkMoeen = afkMoeen;
            MainDB.SHCoding.SHCoding_afkTafsili1 = afkTafsili1;
            MainDB.SHCoding.SHCoding_afkTafsili2 = afkTafsili2;
            MainDB.SHCoding.SHCoding_afkTafsili3 = afkTafsili3;
            MainDB.SHCoding.SHCoding_afkTafsili4 = afkTafsili4;

            // Group 12's afbk* values go into the afbk columns, completing the 72 code values plus
            // the two key values.
            MainDB.SHCoding.SHCoding_afbkKol = afbkKol;
            MainDB.SHCoding.SHCoding_afbkMoeen = afbkMoeen;
            MainDB.SHCoding.SHCoding_afbkTafsili1 = afbkTafsili1;
            MainDB.SHCoding.SHCoding_afbkTafsili2 = afbkTafsili2;
            MainDB.SHCoding.SHCoding_afbkTafsili3 = afbkTafsili3;
            MainDB.SHCoding.SHCoding_afbkTafsili4 = afbkTafsili4;
            
            // A single Insert through PublicVars.publicConString writes the whole record with the
            // 74 values set above. It runs only after the delete, so the order of these last steps
            // must stay delete, Reset, assignments, then insert.
            MainDB.SHCoding.Insert(PublicVars.publicConString);
        }

    }
}
