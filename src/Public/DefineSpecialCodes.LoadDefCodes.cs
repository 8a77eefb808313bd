/*
 * Reloads the six account labels of the DefineSpecialCodes form whenever the purpose chosen in
 * listBox1 changes. The handler makes forty-nine separate index tests. The matching branch
 * switches to the "stat" tab, fetches that purpose's row for PublicVars.fpCode through
 * MainAction.PublicSelect, and stores the ids from the first row in the label Tags. It then builds
 * each label's Text from Class1 code and description lookups that read those Tags back. Branches
 * differ only in the table they query, the column names they read, and, for HesabdariDefCodes, a
 * source filter. After the tests, the trimmed label texts are copied into the oldKolText to
 * oldTafsili4Text fields, label22 is set or cleared, and focus goes to buttonX5.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using DevComponents.DotNetBar;
using Public.DBManagement;

namespace Public
{
    public partial class DefineSpecialCodes : Form
    {
        /// <summary>
        /// Loads the ledger accounts assigned to the purpose picked in listBox1 for the fiscal
        /// period in PublicVars.fpCode. It fills the six labels LKol1, LMoeen1 and LTafsili1_1 to
        /// LTafsili4_1. Each list index is bound to one table, and for a few entries to one column
        /// set or one source value. The order of items in listBox1 must therefore match the index
        /// checks below. Inserting or removing an item moves every later purpose onto another
        /// table. Every label keeps the stored id in Tag and the shown text in Text.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // listBox2 is enabled on every change of selection, including when the selection is
            // cleared and SelectedIndex becomes -1.
            listBox2.Enabled = true;
           
            
            // These are separate ifs rather than an else chain. SelectedIndex holds a single
            // value, so at most one branch does any work. An index of -1, or of 49 and above,
            // matches none, and the labels keep their previous Tag and Text.
            if (listBox1.SelectedIndex == 0)
            {
                // Every branch selects the tab by the key "stat". That key has to stay in step
                // with the tab defined for tabControl1, since all forty-nine branches use it.
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                // The empty DataTable created here is not read: the next statement replaces the
                // reference in dt with whatever MainAction.PublicSelect returns, so the Rows
                // checks below see only the query result.
                DataTable dt=new DataTable();
                // fpCode is appended unquoted into the statement, so its text must form a valid
                // literal for the comparison with the fpCode column. The filter limits the result
                // to the current fiscal period, and each purpose table is read as one row per
                // period.
                dt = MainAction.PublicSelect("select * from EvberaDefCodes where fpCode = " + PublicVars.fpCode);
                // No row for this period means nothing has been assigned yet. Both Tag and Text
                // get "0", so the screen shows zero for every level instead of keeping the
                // accounts of the purpose that was selected before.
                if (dt.Rows.Count < 1)
                {
                    // A Tag of "0" is the id meaning no account. A Text of "0" has no dash, which
                    // tells an unassigned level apart from a looked-up value such as "11-Cash".
                    LKol1.Tag = "0";
                    // The zero Tags are strings, the same type the else branch stores through
                    // ToString. Code that reads a label's Tag therefore finds a string in both
                    // cases and can parse it the same way.
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    // These Text lines write constants and call no Class1 lookup. A period without
                    // a row costs only the one select, against the select plus twelve lookups in
                    // the else branch, two for each of the six labels.
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Only the first row is read, so any further rows with the same fpCode are
                    // ignored. ToString turns a DBNull column into an empty string, and
                    // Convert.ToInt64 throws FormatException on an empty string in the Text lines
                    // below. Each of these columns therefore has to hold a number, using zero when
                    // no account is assigned.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    // Worked case: if the row's moeen column holds 1105, ToString gives "1105".
                    // The moeen Text line below parses that back to the id 1105 and passes it to
                    // both GetMoeenCode and GetMoeenDescription.
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    // A stored zero is not the same as a missing row. With tafsili4 equal to 0 the
                    // Tag becomes "0", but the Text is built from GetTafsili4Code(0, ...) and
                    // GetTafsili4Description(0, ...) with a dash between them. It is not the bare
                    // "0" written when no row exists.
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // Text is the code, a dash, then the description, all looked up by the id just
                    // stored in Tag. For example, a kol whose code is 11 and whose description is
                    // Cash shows as "11-Cash". The Tag has to be assigned first, because both
                    // lookups read it back from the label.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    // The moeen description lookup also takes the kol id, so LKol1.Tag must
                    // already hold this row's kol when this line runs. If the Tag assignments were
                    // moved after the Text lines, the moeen would be described against the kol of
                    // the previous selection. The same order holds in every branch below.
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    // The four tafsili levels are each looked up by their own id and the period
                    // only. Unlike moeen, they do not depend on the kol or moeen ids.
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    // Convert.ToInt64 on the string in Tag accepts leading and trailing white
                    // space and leading zeros, so " 0012 " parses to 12. It throws FormatException
                    // for "12.5" and OverflowException for a number above Int64.MaxValue.
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    // The + operator treats a null operand as an empty string. If a lookup
                    // returned null, the label would show only the other half and the dash, such
                    // as "-Cash" or "11-", and the concatenation itself would not throw.
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    // If any Text line in this block throws, the labels above it already show the
                    // new purpose, while the rest keep their previous Text under their new Tag.
                    // For example, a failure on this line leaves LTafsili4_1 with this row's Tag
                    // and the old text. The exception also leaves the handler, so the snapshot,
                    // the label22 update and the final Focus call at the end do not run.
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                // For indices 0 to 26, focus goes to buttonX5 inside the branch and again at the
                // end of the method. For the remaining indices, only the final call moves it.
                buttonX5.Focus();
            }
            // Each test reads listBox1.SelectedIndex again instead of a saved local, so every call
            // makes forty-nine reads of the property, including the tests that follow the one
            // branch that does work.
            if (listBox1.SelectedIndex == 1)
            {
                // The tab is switched before the query runs, so it is already showing when a
                // failure in the select or in a lookup stops the branch.
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                // As in index 0, only the object returned by PublicSelect on the next statement is
                // used. This initial table is replaced before any read.
                DataTable dt=new DataTable();
                // Index 1 reads Bank1DefCodes with the plain kol, moeen and tafsili1 to tafsili4
                // columns, the same layout as the table for index 0. The empty-row handling and
                // the focus move to buttonX5 follow the same pattern.
                dt = MainAction.PublicSelect("select * from Bank1DefCodes where fpCode = " + PublicVars.fpCode);
                // Rows.Count cannot be negative, so Rows.Count < 1 is true exactly when the query
                // returned zero rows.
                if (dt.Rows.Count < 1)
                {
                    // Tag and Text are reset together, so this block cannot leave a label with a
                    // Tag of "0" beside a looked-up Text from the previous purpose, or the
                    // reverse.
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // The select has no ORDER BY. If Bank1DefCodes holds several rows for one
                    // fpCode, the database decides which of them comes back at index 0, and that
                    // choice is not fixed by this code.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // The kol id in Tag is parsed twice on this line, once for each lookup, and a
                    // third time by the moeen line below. C# evaluates the left operand of +
                    // first, so GetKolCode runs before GetKolDescription.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    // Worked case: with LKol1.Tag "11" and LMoeen1.Tag "1105", this line calls
                    // GetMoeenCode(1105, fpCode) and GetMoeenDescription(1105, 11, fpCode). The
                    // moeen is then described under kol 11.
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                // This call follows both the zero block and the lookup block. Focus moves to
                // buttonX5 whether or not a row was found, as long as nothing above threw.
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 2)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 2 reads contactsDefCodes for the current period. It uses the plain column
                // names, so its reading block matches index 0 line for line.
                dt = MainAction.PublicSelect("select * from contactsDefCodes where fpCode = " + PublicVars.fpCode);
                // Only contactsDefCodes is consulted here. Rows for the same period in any other
                // purpose table do not stop these labels from being reset to zero.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // The kol column must hold an integer id. With kol equal to 11 the Tag becomes
                    // "11", and the Text line below shows the code and description that Class1
                    // returns for id 11 in this period.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // This line reads only LKol1.Tag. The moeen line after it is the first that
                    // combines the Tag of one label with the Tag of another.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    // Each tafsili level needs two lookups, code then description, so the four
                    // tafsili lines make eight of the branch's twelve Class1 calls.
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 3)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 3 reads AsnadDaryaftaniDefCodes with the plain column names. A period with
                // no row here shows zeros on all six levels.
                dt = MainAction.PublicSelect("select * from AsnadDaryaftaniDefCodes where fpCode = " + PublicVars.fpCode);
                // A table with rows for other periods only also lands here, because the where
                // clause drops those rows before the count is taken.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Values pass from the database row into Tag as text and become numbers only
                    // inside the Text lines. In this method Tag holds strings only, either "0" or
                    // a ToString result.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    // The moeen Text needs three parsed values: the moeen id twice and the kol id
                    // once. The moeen id goes first and the kol id second, which is the order
                    // every GetMoeenDescription call in this method uses.
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 4)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 4 reads AsnadDarJaryanDefCodes with the plain column names and only the
                // first row for the period.
                dt = MainAction.PublicSelect("select * from AsnadDarJaryanDefCodes where fpCode = " + PublicVars.fpCode);
                // When this test is true, none of the twelve Class1 lookups run, so a purpose with
                // nothing assigned cannot fail on a bad id.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // The query uses select *, so it returns whatever columns
                    // AsnadDarJaryanDefCodes has. A column name is checked only here, when the
                    // DataRow indexer reads it, so a renamed kol column fails at this line rather
                    // than in the select.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // PublicVars.fpCode is read afresh for the select and for each of the twelve
                    // lookups, thirteen reads in all. They use the same period as long as nothing
                    // assigns fpCode while the handler runs.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 5)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 5 reads AsnadPardakhtaniDefCodes with the plain column names. Its lookup
                // lines differ from the others only in spacing and make the same calls in the same
                // order.
                dt = MainAction.PublicSelect("select * from AsnadPardakhtaniDefCodes where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol stored as 21 and moeen as 2101 give the Tags "21" and
                    // "2101". The moeen Text below then asks for the description of 2101 under kol
                    // 21.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag),Convert.ToInt64( LKol1.Tag),PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag),PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag),PublicVars.fpCode);
                    // If GetTafsili3Code returned "5" and GetTafsili3Description returned
                    // "Branch", the label would read "5-Branch". The dash is inserted on every
                    // lookup line, even when one side is empty.
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 6)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 6 reads takhfifatforooshDefCodes. Unlike most tables, its columns carry a
                // tforoosh prefix, which the reading block below has to use.
                dt = MainAction.PublicSelect("select * from takhfifatforooshDefCodes where fpCode = " + PublicVars.fpCode);
                // The zero block reads no tforoosh column, so a prefix that does not match the
                // table only shows up once the table has a row for the period.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Index 6 keeps its ids in columns prefixed tforoosh, not the plain kol to
                    // tafsili4 names. Each prefix must match the table's schema, because the
                    // DataRow indexer throws ArgumentException for a column it does not have.
                    LKol1.Tag = dt.Rows[0]["tforooshkol"].ToString();
                    // tforooshmoeen is paired with the tforooshkol read just above. The moeen Text
                    // uses that kol Tag, so both ids must come from the same prefix set for the
                    // moeen to be described under its own kol.
                    LMoeen1.Tag = dt.Rows[0]["tforooshmoeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tforooshtafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tforooshtafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tforooshtafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tforooshtafsili4"].ToString();
                    // From here on this prefixed branch matches the plain-column branches. The
                    // lookups see only the parsed ids and do not depend on which columns they came
                    // from.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 7)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 7 reads takhfifatbForooshDefCodes, whose id columns carry a tbforoosh
                // prefix instead of the plain names.
                dt = MainAction.PublicSelect("select * from takhfifatbForooshDefCodes where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // The tbforoosh prefix here differs from the tforoosh prefix of index 6 by one
                    // letter. Each branch must use the prefix of its own table.
                    LKol1.Tag = dt.Rows[0]["tbforooshkol"].ToString();
                    // Worked case: tbforooshkol 41 and tbforooshmoeen 4102 give the Tags "41" and
                    // "4102", and the moeen description is then fetched for 4102 under kol 41.
                    LMoeen1.Tag = dt.Rows[0]["tbforooshmoeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tbforooshtafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tbforooshtafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tbforooshtafsili3"].ToString();
                    // All six tbforoosh columns are read before the first lookup. If
                    // tbforooshtafsili4 were missing, this line would throw after five Tags had
                    // been replaced. LTafsili4_1.Tag would stay as it was, and all six Texts would
                    // still show the previous purpose.
                    LTafsili4_1.Tag = dt.Rows[0]["tbforooshtafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 8)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 8 reads takhfifatKharidDefCodes, whose id columns carry a tkharid prefix.
                dt = MainAction.PublicSelect("select * from takhfifatKharidDefCodes where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // The tkharid-prefixed columns map in order onto kol, moeen and tafsili1 to
                    // tafsili4. The moeen column is still paired with the kol column of the same
                    // row.
                    LKol1.Tag = dt.Rows[0]["tkharidkol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["tkharidmoeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tkharidtafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tkharidtafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tkharidtafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tkharidtafsili4"].ToString();
                    // The Text lines make no use of the prefix. Only the six reads above them
                    // differ from the plain-column branches, so changing a prefix means editing
                    // only those six names.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 9)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 9 reads takhfifatBKharidDefCodes, whose id columns carry a tbkharid
                // prefix.
                dt = MainAction.PublicSelect("select * from takhfifatBKharidDefCodes where fpCode = " + PublicVars.fpCode);
                // A period with no row in takhfifatBKharidDefCodes skips the tbkharid columns
                // entirely and shows zeros.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // As with the other prefixed tables, a column absent from the row throws
                    // ArgumentException before any label text is rebuilt. The Tags set on earlier
                    // lines of this block keep their new values in that case.
                    LKol1.Tag = dt.Rows[0]["tbkharidkol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["tbkharidmoeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tbkharidtafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tbkharidtafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tbkharidtafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tbkharidtafsili4"].ToString();
                    // Once all six Tags are set without error, the rebuild runs as in the plain
                    // branches. An exception from here on comes from the value in a tbkharid
                    // column, such as an empty or non-integer one, and not from its name.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 10)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 10 reads afforooshDefCodes with the plain column names. Indices 10 to 13
                // share this layout.
                dt = MainAction.PublicSelect("select * from afforooshDefCodes where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Index 6 reads a tforoosh prefix, but afforooshDefCodes is read through the
                    // plain kol to tafsili4 names, so its schema must use those plain names.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 11)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 11 reads afbforooshDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from afbforooshDefCodes where fpCode = " + PublicVars.fpCode);
                // The count is taken on afbforooshDefCodes alone. A row for the same period in
                // afforooshDefCodes, which index 10 reads, does not count here.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 12)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt = new DataTable();
                // Index 12 reads afkharidDefCodes with the plain column names and the same zero
                // handling when the period has no row.
                dt = MainAction.PublicSelect("select * from afkharidDefCodes where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: a kol of 51 stored in afkharidDefCodes gives LKol1.Tag "51".
                    // GetKolCode(51, fpCode) and GetKolDescription(51, fpCode) then build the kol
                    // label.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 13)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt = new DataTable();
                // Index 13 reads afbkharidDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from afbkharidDefCodes where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // Each Text is replaced outright, not appended to, so once its line has run a
                    // label holds nothing from the previous purpose.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 14)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 14 reads hazinehDefCodes with the plain column names. Indices 25 to 27
                // read other tables whose names also start with Hazineh, so each index keeps its
                // own table.
                dt = MainAction.PublicSelect("select * from hazinehDefCodes where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 81 and moeen 8103 in hazinehDefCodes give the Tags "81" and
                    // "8103". The moeen label then shows GetMoeenCode(8103, fpCode), a dash, and
                    // the description of 8103 under kol 81.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                // For index 14 this is the last statement of the branch. The call at the end of
                // the method moves focus to buttonX5 a second time.
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 15)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 15 reads HesabhayeDaryaftaniDefcodes. The name is written with a
                // lower-case c in Defcodes and is sent to the database exactly as written.
                dt = MainAction.PublicSelect("select * from HesabhayeDaryaftaniDefcodes where fpCode = " + PublicVars.fpCode);
                // The statement sends the Defcodes spelling as written. Whether the database would
                // also accept DefCodes for this table depends on its own rules for identifier
                // case. The code does not change the case.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // With tafsili1 stored as 1001 the Tag becomes "1001". If the column held the
                    // text "0012", the Tag would keep the leading zeros, but Convert.ToInt64 would
                    // still read it as 12.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 16)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 16 reads HesabhayePardakhtaniDefcodes with the plain column names, again
                // spelled with a lower-case c in Defcodes.
                dt = MainAction.PublicSelect("select * from HesabhayePardakhtaniDefcodes where fpCode = "+PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // A kol of 0 beside a real moeen such as 2201 is still parsed.
                    // GetMoeenDescription is then called with kol 0, so the moeen is described
                    // against kol id 0, not against an assigned kol.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    // Tafsili4 is the last level rebuilt. When this line completes, all six labels
                    // match this row, and the snapshot after the tests records these texts.
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 17)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt = new DataTable();
                // Index 17 reads BahayeTamamShodehDefcodes with the plain column names.
                dt = MainAction.PublicSelect("select * from BahayeTamamShodehDefcodes where fpCode = " + PublicVars.fpCode);
                // When BahayeTamamShodehDefcodes has no row for the period, LKol1.Text stays "0",
                // and the snapshot at the end stores "0" in oldKolText.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 61 gives the Tag "61", and the kol label becomes the code
                    // for 61, a dash, and its description.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // The code and description are joined by a single dash, and the description is
                    // not changed. A description such as "Cost-Goods" under code 61 shows as
                    // "61-Cost-Goods", so the first dash separates the two parts only when the
                    // code itself has none.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 18)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 18 reads MojoodiyeKalaDefcodes with the plain column names. Index 37 reads
                // EftetahiyehMojoodiyeKalaDefCodes, a separate table.
                dt = MainAction.PublicSelect("select * from MojoodiyeKalaDefcodes where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // A negative stored id such as -3 passes through ToString and Convert.ToInt64
                    // unchanged and reaches the lookups as -3. No id is range-checked anywhere in
                    // this method.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // If GetKolCode or GetKolDescription throws for an id, LKol1.Text keeps the
                    // previous purpose's text, while all six Tags already hold this row's ids.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 19)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 19 reads AnbarKalayeAmaniDefcodes with the plain column names.
                dt = MainAction.PublicSelect("select * from AnbarKalayeAmaniDefcodes where fpCode = " + PublicVars.fpCode);
                // Neither half of this zero block reads the other, so Tags first then Texts gives
                // the same result as the reverse here, unlike in the else branch, where the Texts
                // read the Tags.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: tafsili2 stored as 2 gives the Tag "2" and the Text
                    // GetTafsili2Code(2, fpCode) + "-" + GetTafsili2Description(2, fpCode).
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 20)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 20 reads TakhfifPardakhtDefcodes with the plain column names. Index 23
                // reads the separate TakhfifDaryaftDefcodes table.
                dt = MainAction.PublicSelect("select * from TakhfifPardakhtDefcodes where fpCode = " + PublicVars.fpCode);
                // The period filter and the zero fallback work on each table separately. A
                // TakhfifPardakhtDefcodes row saved only for another period does not show here,
                // and the labels read zero for the current period.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // TakhfifPardakhtDefcodes is read with the same plain column names as
                    // TakhfifDaryaftDefcodes at index 23, so each kol to tafsili4 column holds the
                    // same level in both tables.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 21)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 21 reads eftetahiyehDefcodes with the plain column names. Index 48 reads
                // its row from HesabdariDefCodes instead.
                dt = MainAction.PublicSelect("select * from eftetahiyehDefcodes where fpCode = " + PublicVars.fpCode);
                // An empty result here also covers an eftetahiyehDefcodes table that has no rows
                // at all. The labels show the same six zeros as for a period that simply has
                // nothing saved.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 1 and moeen 101 give the Tags "1" and "101". The moeen
                    // label is then looked up as moeen 101 under kol 1.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 22)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // HesabdariDefCodes holds several purposes in one table, told apart by the source
                // column. This branch takes the row whose source is 'jarishoraka'. Indices 47 and
                // 48 read other source values from the same table. The literal is compared exactly
                // as written, so it must match the stored source text.
                dt = MainAction.PublicSelect("select * from HesabdariDefCodes where source = 'jarishoraka' and fpCode = " + PublicVars.fpCode);
                // A missing row for this source shows zeros even when HesabdariDefCodes has rows
                // for other sources in the same period. Each source needs its own row.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Rows of HesabdariDefCodes keep their ids in columns with a PK suffix, not in
                    // the plain kol and moeen names the other tables use. Reading the plain names
                    // here would throw ArgumentException for an unknown column.
                    LKol1.Tag = dt.Rows[0]["kolPK"].ToString();
                    // moeenPK is paired with the kolPK of the same row. With kolPK 31 and moeenPK
                    // 3104, the moeen label describes 3104 under kol 31.
                    LMoeen1.Tag = dt.Rows[0]["moeenPK"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1PK"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2PK"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3PK"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4PK"].ToString();
                    // The PK suffix changes only which columns are read. The values go into the
                    // same Class1 calls as in the plain-column branches, so the PK columns must
                    // hold ids those calls accept.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 23)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 23 reads TakhfifDaryaftDefcodes with the plain column names.
                dt = MainAction.PublicSelect("select * from TakhfifDaryaftDefcodes where fpCode = "+PublicVars.fpCode);
                // TakhfifDaryaftDefcodes is checked on its own. A row in TakhfifPardakhtDefcodes
                // for the same period, which index 20 reads, is not consulted here.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 43 and moeen 4307 give the Tags "43" and "4307".
                    // GetMoeenDescription then receives 4307 and 43 in that order.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag),PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag),PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 24)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 24 reads SayerDaramadhaDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from SayerDaramadhaDefCodes where fpCode = " + PublicVars.fpCode);
                // If SayerDaramadhaDefCodes has no row for the period, the branch makes no Class1
                // call and ends with six zero labels.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // The Text lines could run in any order among themselves, because each reads
                    // Tags only and never another label's Text. What must come before them is the
                    // complete Tag block.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 25)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 25 reads HazinehHamlDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from HazinehHamlDefCodes where fpCode = " + PublicVars.fpCode);
                // HazinehHamlDefCodes is filtered only by fpCode, so a period with no saved row
                // falls through to zeros here, whatever the other Hazineh tables hold.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 82 and moeen 8205 give the Tags "82" and "8205", and the
                    // moeen is described under kol 82.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // Both kol lookups take PublicVars.fpCode as well as the id, so the code and
                    // description shown for a given id can differ from one period to the next.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 26)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 26 reads HazinehServiceDefCodes with the plain column names. It is the
                // last branch that moves focus to buttonX5 inside its own block.
                dt = MainAction.PublicSelect("select * from HazinehServiceDefCodes where fpCode = " + PublicVars.fpCode);
                // An empty result for HazinehServiceDefCodes leaves every label at "0". This
                // branch then still reaches its own buttonX5.Focus call.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: tafsili4 stored as 4 gives the Tag "4". The tafsili4 label
                    // becomes GetTafsili4Code(4, fpCode), a dash, and GetTafsili4Description(4,
                    // fpCode).
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
                buttonX5.Focus();
            }
            if (listBox1.SelectedIndex == 27)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 27 reads HazinehFactorDefCodes with the plain column names. It is the
                // first branch without its own buttonX5.Focus call and relies on the one at the
                // end of the method.
                dt = MainAction.PublicSelect("select * from HazinehFactorDefCodes where fpCode = " + PublicVars.fpCode);
                // For HazinehFactorDefCodes with no row, the zeros are written and control leaves
                // the branch with no focus change. Focus moves only at the end of the method.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 83 stored in HazinehFactorDefCodes gives LKol1.Tag "83",
                    // and GetKolCode and GetKolDescription are both called with 83.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // From index 27 on, this rebuild is the last work in each branch. No statement
                    // follows it inside the block, so the next thing to run is the remaining index
                    // tests.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
             }
            // From index 28 on, no branch sets focus itself. The call at the end of the method
            // covers them.
            if (listBox1.SelectedIndex == 28)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 28 reads KharidDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from KharidDefCodes where fpCode = " + PublicVars.fpCode);
                // KharidDefCodes and BKharidDefCodes at index 30 are separate tables, so an empty
                // result here does not depend on whether index 30 has a row.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 52 and moeen 5201 in KharidDefCodes give the Tags "52" and
                    // "5201". The moeen label is looked up as 5201 under kol 52.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    // The tight spacing in this call does not change its arguments: moeen id, kol
                    // id, period, the same as the moeen line of the other branches.
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag),Convert.ToInt64(LKol1.Tag),PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag),PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag),PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 29)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 29 reads BForooshDefCodes with the plain column names. ForooshDefCodes at
                // index 31 is a separate table.
                dt = MainAction.PublicSelect("select * from BForooshDefCodes where fpCode = " + PublicVars.fpCode);
                // Zero rows in BForooshDefCodes for the period gives six zero labels, and no
                // lookup runs.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 71 stored in BForooshDefCodes gives the Tag "71", which
                    // Convert.ToInt64 reads back as 71 for the kol and moeen lookups.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // A kol Text built here, such as "71-Sales", keeps that exact form until the
                    // next selection. The trimmed copy taken after the tests stores the same text.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 30)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 30 reads BKharidDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from BKharidDefCodes where fpCode = " + PublicVars.fpCode);
                // When BKharidDefCodes has no row for the period, the labels show zeros, even if
                // KharidDefCodes at index 28 has one.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: moeen 5302 with kol 53 gives the Tags "5302" and "53", and the
                    // moeen description is requested for 5302 under kol 53.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // The kol lookups see only LKol1.Tag and the period. Which table the id came
                    // from, BKharidDefCodes here, is not passed to Class1.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 31)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 31 reads ForooshDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from ForooshDefCodes where fpCode = " + PublicVars.fpCode);
                // ForooshDefCodes has no source column filter, so any row carrying this fpCode
                // counts as the row for this purpose.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: tafsili1 stored as 1 gives LTafsili1_1.Tag "1". The tafsili1
                    // label then shows the code and description that Class1 returns for id 1.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // Two lookups per level means the branch makes twelve Class1 calls for
                    // ForooshDefCodes before the labels are complete.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 32)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 32 reads TakhfifatForooshTotalDefCodes. Unlike takhfifatforooshDefCodes at
                // index 6, this table uses the plain column names, without a prefix.
                dt = MainAction.PublicSelect("select * from TakhfifatForooshTotalDefCodes where fpCode = " + PublicVars.fpCode);
                // TakhfifatForooshTotalDefCodes and takhfifatforooshDefCodes at index 6 are
                // checked separately, so a row in one does not fill the labels for the other.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 42 from TakhfifatForooshTotalDefCodes gives the Tag "42".
                    // Index 6 would read its kol from the tforooshkol column of its own table
                    // instead.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // From here the rebuild matches every plain-column branch. The lookups do not
                    // depend on the table being a total table.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 33)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 33 reads TakhfifatBForooshTotalDefCodes with plain column names, while
                // index 7 needs the tbforoosh prefix.
                dt = MainAction.PublicSelect("select * from TakhfifatBForooshTotalDefCodes where fpCode = " + PublicVars.fpCode);
                // The count is taken for TakhfifatBForooshTotalDefCodes alone. Data in
                // takhfifatbForooshDefCodes for the same period does not change this result.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: moeen 4203 with kol 42 gives the Tags "4203" and "42". The
                    // moeen label is built from those two ids.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // Any column value that does not parse as Int64, such as an empty string from
                    // DBNull, stops the branch at the first Text line that parses it. That is this
                    // line if the kol column is affected.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 34)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 34 reads TakhfifatKharidTotalDefCodes with plain column names, while index
                // 8 needs the tkharid prefix.
                dt = MainAction.PublicSelect("select * from TakhfifatKharidTotalDefCodes where fpCode = " + PublicVars.fpCode);
                // Zeros here reflect only TakhfifatKharidTotalDefCodes. A row in
                // takhfifatKharidDefCodes for the same period, read by index 8, is not consulted.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 54 in TakhfifatKharidTotalDefCodes gives the Tag "54".
                    // Index 8 reads the matching id from a tkharidkol column in its own table.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // GetKolCode and GetKolDescription both get 54 for that example, with the same
                    // period value, so the two halves of the kol label describe one id.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 35)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 35 reads TakhfifatBKharidTotalDefCodes with plain column names, while
                // index 9 needs the tbkharid prefix.
                dt = MainAction.PublicSelect("select * from TakhfifatBKharidTotalDefCodes where fpCode = " + PublicVars.fpCode);
                // An empty TakhfifatBKharidTotalDefCodes result for the period gives six zero
                // labels, whatever takhfifatBKharidDefCodes holds.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: tafsili3 stored as 3 gives LTafsili3_1.Tag "3", and the
                    // tafsili3 label is then looked up with id 3.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // The plain names kol to tafsili4 are used here, while index 9 reads
                    // tbkharid-prefixed names. The two branches differ only in those six reads.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 36)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 36 reads ForooshKhadamatCyleNiaDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from ForooshKhadamatCyleNiaDefCodes where fpCode = " + PublicVars.fpCode);
                // ForooshKhadamatCyleNiaDefCodes with no row for the period gives zeros. Neither
                // the kol nor any tafsili lookup runs.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 72 and moeen 7204 give the Tags "72" and "7204". The moeen
                    // description is requested for 7204 under kol 72.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // The kol Text is rebuilt from the id just stored. If the query returned the
                    // same ids as the previous purpose, the label text would come out the same.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 37)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 37 reads EftetahiyehMojoodiyeKalaDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from EftetahiyehMojoodiyeKalaDefCodes where fpCode = " + PublicVars.fpCode);
                // This test sees only EftetahiyehMojoodiyeKalaDefCodes. A row in
                // MojoodiyeKalaDefcodes, read by index 18, does not prevent the zeros.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 13 stored here gives LKol1.Tag "13", and the kol label
                    // shows the code and description of id 13 for this period.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // The table is read with the same six plain names as MojoodiyeKalaDefcodes, so
                    // the lookups receive ids in the same form for both indices.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 38)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 38 reads anbarToAnbarDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = "+PublicVars.fpCode);
                // For anbarToAnbarDefCodes an empty result gives zeros. As everywhere in this
                // method, no default account is filled in.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: moeen 1302 with kol 13 gives the Tags "1302" and "13", and
                    // GetMoeenDescription(1302, 13, fpCode) supplies the moeen description.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // If the stored kol were written as "+13", Convert.ToInt64 would still read
                    // 13, since a leading sign is accepted.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 39)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 39 reads ZayeatHazinehDefCodes with the plain column names. Index 40 reads
                // the separate ZayeatHazinehBestankarDefCodes table.
                dt = MainAction.PublicSelect("select * from ZayeatHazinehDefCodes where fpCode = " + PublicVars.fpCode);
                // ZayeatHazinehDefCodes has no source filter, so any row for this period counts.
                // With none, the labels show zeros.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 84 in ZayeatHazinehDefCodes gives the Tag "84". The kol
                    // label becomes the code for 84, a dash, and its description.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // Index 40 reads the same six plain names from ZayeatHazinehBestankarDefCodes,
                    // so the two indices can hold different accounts for one period.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 40)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 40 reads ZayeatHazinehBestankarDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from ZayeatHazinehBestankarDefCodes where fpCode = " + PublicVars.fpCode);
                // An empty ZayeatHazinehBestankarDefCodes result shows zeros even when
                // ZayeatHazinehDefCodes at index 39 has a row for the period.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: tafsili1 stored as 11 gives LTafsili1_1.Tag "11", which the
                    // tafsili1 lookups read back as 11.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // Both kol calls on this line take the same parsed id, so the code and
                    // description come from one kol record for the period.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 41)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 41 reads HesabQuickSaveDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from HesabQuickSaveDefCodes where fpCode = " + PublicVars.fpCode);
                // HesabQuickSaveDefCodes is filtered by fpCode only. A period with no row there
                // falls back to zeros.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 21 and moeen 2103 give the Tags "21" and "2103", and the
                    // moeen label is built for 2103 under kol 21.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // Once the kol Text is built, later lines in this branch do not touch LKol1
                    // again. LKol1.Tag is read once more only as the kol argument of the moeen
                    // description.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 42)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 42 reads the plain kol to tafsili4 columns of CyleniaTamirkarDefCodes.
                // Index 44 reads the bkhadamat columns of this same row. When the period has no
                // row, both purposes show zeros.
                dt = MainAction.PublicSelect("select * from CyleniaTamirkarDefCodes where fpCode = " + PublicVars.fpCode);
                // No CyleniaTamirkarDefCodes row for the period gives zeros here and also at index
                // 44, because both indices query this table.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: plain kol 85 and moeen 8501 in CyleniaTamirkarDefCodes give the
                    // Tags "85" and "8501". Index 44 reads other columns of the same row, so it
                    // can show different ids.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // The rebuild uses only the plain-column Tags. The bkhadamat columns of this
                    // row, used by index 44, play no part in this branch.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 43)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 43 reads forooshVisitorDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from forooshVisitorDefCodes where fpCode = " + PublicVars.fpCode);
                // forooshVisitorDefCodes is checked by fpCode only. When it has no row for the
                // period, the six labels read zero.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 73 from forooshVisitorDefCodes gives LKol1.Tag "73", and
                    // GetKolCode(73, fpCode) supplies the code half of the kol label.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // The same twelve lookups run here as in the other plain-column branches. Only
                    // the ids differ, and they come from forooshVisitorDefCodes.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 44)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 44 queries the same CyleniaTamirkarDefCodes table as index 42 but reads a
                // different set of columns from that row. The two purposes share one record per
                // period. Editing or deleting that row affects both list entries.
                dt = MainAction.PublicSelect("select * from CyleniaTamirkarDefCodes where fpCode = " + PublicVars.fpCode);
                // This zero test is based on the same select as index 42, so the two indices show
                // zeros or ids for the same periods.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // These bkhadamat-prefixed columns sit beside the plain kol to tafsili4
                    // columns that index 42 reads from the same row. Each name must exist in the
                    // table, or the DataRow indexer throws ArgumentException.
                    LKol1.Tag = dt.Rows[0]["bkhadamatkol"].ToString();
                    // Worked case: bkhadamatkol 86 and bkhadamatmoeen 8602 give the Tags "86" and
                    // "8602". The moeen label is looked up as 8602 under kol 86, whatever the
                    // plain kol column of the row holds.
                    LMoeen1.Tag = dt.Rows[0]["bkhadamatmoeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["bkhadamattafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["bkhadamattafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["bkhadamattafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["bkhadamattafsili4"].ToString();
                    // The lookups here receive the bkhadamat ids only. The plain kol to tafsili4
                    // values of the same row, used by index 42, are not read in this branch.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            
            }
            if (listBox1.SelectedIndex == 45)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
               DataTable dt=new DataTable();
               // Index 45 reads CyleniaDefCodes, taking its ids from takhfifat-prefixed columns
               // rather than the plain names.
               dt = MainAction.PublicSelect("select * from CyleniaDefCodes where fpCode = " + PublicVars.fpCode);
                // Zeros come from CyleniaDefCodes having no row for this period. The takhfifat
                // columns are not read in that case.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // The takhfifat prefix must exist in CyleniaDefCodes for every level, or the
                    // DataRow indexer throws ArgumentException before any Text is rebuilt.
                    LKol1.Tag = dt.Rows[0]["takhfifatkol"].ToString();
                    // takhfifatmoeen is paired with the takhfifatkol read just above. With 87 and
                    // 8703, the moeen label describes 8703 under kol 87.
                    LMoeen1.Tag = dt.Rows[0]["takhfifatmoeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["takhfifattafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["takhfifattafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["takhfifattafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["takhfifattafsili4"].ToString();
                    // After the six takhfifat reads, the rebuild is the same as in the plain
                    // branches, and the prefix has no effect on the lookups.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode); ;
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 46)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 46 reads PardakhtKarmozdBankiDefCodes with the plain column names.
                dt = MainAction.PublicSelect("select * from PardakhtKarmozdBankiDefCodes where fpCode = " + PublicVars.fpCode);
                // PardakhtKarmozdBankiDefCodes with no row for the period gives six zero labels,
                // and the branch makes no lookup.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Worked case: kol 22 and tafsili1 5 give the Tags "22" and "5". The kol and
                    // tafsili1 labels are built from those ids independently.
                    LKol1.Tag = dt.Rows[0]["kol"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeen"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4"].ToString();
                    // This branch also has no Focus call of its own. The focus for index 46 comes
                    // from the call at the end of the method.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 47)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 47 takes the row of HesabdariDefCodes whose source is 'rhnofactors', using
                // the same PK-suffixed columns as index 22.
                dt = MainAction.PublicSelect("select * from HesabdariDefCodes where source = 'rhnofactors' and fpCode = " + PublicVars.fpCode);
                // Only the 'rhnofactors' row of HesabdariDefCodes counts here. Rows for
                // 'jarishoraka' or 'eftetahiyehtaraz' in the same period do not stop the zeros.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Like index 22, ids here come from the PK-suffixed columns of
                    // HesabdariDefCodes. The moeen lookup still pairs moeenPK with this row's
                    // kolPK through LKol1.Tag.
                    LKol1.Tag = dt.Rows[0]["kolPK"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeenPK"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1PK"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2PK"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3PK"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4PK"].ToString();
                    // Worked case: kolPK 33 gives LKol1.Tag "33", and GetKolCode(33, fpCode) with
                    // GetKolDescription(33, fpCode) build the kol label for this source.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            if (listBox1.SelectedIndex == 48)
            {
                tabControl1.SelectedTab = tabControl1.Tabs["stat"];
                DataTable dt=new DataTable();
                // Index 48 takes the row of HesabdariDefCodes whose source is 'eftetahiyehtaraz'.
                // This is the only index for which label22 gets its explanatory text after the
                // loading.
                dt = MainAction.PublicSelect("select * from HesabdariDefCodes where source = 'eftetahiyehtaraz' and fpCode = " + PublicVars.fpCode);
                // A HesabdariDefCodes row for 'eftetahiyehtaraz' must exist for this period, or
                // the labels show zeros. label22 is still set after the tests, because that step
                // depends only on the index.
                if (dt.Rows.Count < 1)
                {
                    LKol1.Tag = "0";
                    LMoeen1.Tag = "0";
                    LTafsili1_1.Tag = "0";
                    LTafsili2_1.Tag = "0";
                    LTafsili3_1.Tag = "0";
                    LTafsili4_1.Tag = "0";
                    LKol1.Text = "0";
                    LMoeen1.Text = "0";
                    LTafsili1_1.Text = "0";
                    LTafsili2_1.Text = "0";
                    LTafsili3_1.Text = "0";
                    LTafsili4_1.Text = "0";
                }
                else
                {
                    // Ids come from the PK-suffixed columns, the same as for the other
                    // HesabdariDefCodes sources. An empty value in any of them throws
                    // FormatException in the lookups below.
                    LKol1.Tag = dt.Rows[0]["kolPK"].ToString();
                    LMoeen1.Tag = dt.Rows[0]["moeenPK"].ToString();
                    LTafsili1_1.Tag = dt.Rows[0]["tafsili1PK"].ToString();
                    LTafsili2_1.Tag = dt.Rows[0]["tafsili2PK"].ToString();
                    LTafsili3_1.Tag = dt.Rows[0]["tafsili3PK"].ToString();
                    LTafsili4_1.Tag = dt.Rows[0]["tafsili4PK"].ToString();
                    // Worked case: kolPK 34 and moeenPK 3401 give the Tags "34" and "3401", and
                    // the moeen label is looked up as 3401 under kol 34.
                    LKol1.Text = Class1.GetKolCode(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LMoeen1.Text = Class1.GetMoeenCode(Convert.ToInt64(LMoeen1.Tag), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(LMoeen1.Tag), Convert.ToInt64(LKol1.Tag), PublicVars.fpCode);
                    LTafsili1_1.Text = Class1.GetTafsili1Code(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(LTafsili1_1.Tag), PublicVars.fpCode);
                    LTafsili2_1.Text = Class1.GetTafsili2Code(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(LTafsili2_1.Tag), PublicVars.fpCode);
                    LTafsili3_1.Text = Class1.GetTafsili3Code(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(LTafsili3_1.Tag), PublicVars.fpCode);
                    LTafsili4_1.Text = Class1.GetTafsili4Code(Convert.ToInt64(LTafsili4_1.Tag),PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(LTafsili4_1.Tag), PublicVars.fpCode);
                }
            }
            // This snapshot is taken after whichever branch ran, so it holds the trimmed label
            // texts as loaded for the selected purpose. When no branch matched (SelectedIndex is
            // -1, or 49 and above), nothing was reloaded, and it captures the texts left over from
            // the previous selection.
            oldKolText = LKol1.Text.Trim();
            // Trim removes only leading and trailing white space, so " 11-Cash " is stored as
            // "11-Cash", while the inner dash and spaces stay.
            oldMoeenText = LMoeen1.Text.Trim();
            oldTafsili1Text = LTafsili1_1.Text.Trim();
            oldTafsili2Text = LTafsili2_1.Text.Trim();
            oldTafsili3Text = LTafsili3_1.Text.Trim();
            // All six fields are written on every call that reaches this point, matched or not.
            // After a branch that found no row, each holds "0".
            oldTafsili4Text = LTafsili4_1.Text.Trim();
            
            // label22 carries its explanatory text only for index 48. It is emptied for every
            // other index so the text does not stay on screen after switching to another purpose.
            // This check runs after the snapshot above, so label22 is not part of it.
            if (listBox1.SelectedIndex == 48)
            {
                // The message is two literals joined by Environment.NewLine, so it shows on two
                // lines, and the second part begins with a space. It is assigned after the labels
                // are loaded, so an exception in the index 48 lookups leaves label22 as it was.
                label22.Text = "اختلاف تراز در افتتاحیه به چه حسابی بسته شود؟(یک طرف افتتاحیه می شود و طرف دیگر این حسابی که در اینجا معرفی می کنید." + Environment.NewLine + " به عنوان مثال : جاری شرکاء و یا سود و زیان" ;
            }
            else
            {
                // Assigning string.Empty blanks the label for every other value, including -1 when
                // the selection is cleared.
                label22.Text = string.Empty;
            }
            // This runs for every index, including 27 to 48 whose branches do not set focus
            // themselves. Indices 0 to 26 therefore receive this Focus call a second time.
            buttonX5.Focus();
        }
       
    }
}
