/*
 * Validates an edited cell of grid1 on the SanadHesabdari form. It resolves codes typed into the
 * kol, moeen and tafsili1 to tafsili4 columns against database tables, and it keeps the bedehkar
 * and bestankar amounts of the row consistent. Each cell keeps the code text in Value and the
 * matched row's key in Tag, and each lower level is looked up by the Tag of the level above it, so
 * kol feeds moeen, moeen feeds tafsili1, and so on down to tafsili4. When a code is missing or
 * unknown, the handler sets wichFocus and opens a modal selector form; when a level has no
 * children, that level and the ones below it get "0". Typed values go into the SQL text through
 * SqlCode, while Tag keys and fpCode are appended as text, and form fields such as
 * hesabListStatus, the PK1/Code1 fields, nextIndex and nextRow link this handler to the rest of
 * the partial class.
 */
using Stimulsoft.Report.Components;
using System;
using System.Data;
using System.Windows.Forms;

namespace Hesabdari
{
    public partial class SanadHesabdari : Form
    {
        /// <summary>
        /// Turns a cell value into the text of an SQL integer literal for the queries built below.
        /// The value's ToString is parsed as a long under the default integer rules, so surrounding
        /// spaces and a leading sign are accepted: " 42 " gives "42" and "-7" gives "-7". Null,
        /// empty text, "12a", "1,200" and numbers beyond the range of long all fail the parse. They
        /// yield the literal NULL, so under standard SQL null semantics the code = NULL comparison
        /// matches no row and the caller takes its not-found path.
        /// </summary>
        private static string SqlCode(object value)
        {
            long code;
            if (value != null && long.TryParse(value.ToString(), out code))
            {
                // Printing the parsed number again drops spaces, a plus sign and leading zeros, so
                // "007" goes into the query as 7 and "+5" as 5.
                return code.ToString();
            }
            return "NULL";
        }

        /// <summary>
        /// Handles a validated cell of grid1 in stages. First it recomputes totals, then it
        /// resolves codes by hesabListStatus mode ("list" or "taki"), then it checks the
        /// description column, and finally it normalises the two amount columns. The current cell
        /// decides which column block runs, and most reads and writes go through the current cell's
        /// row, while the list copy and the first amount checks use e.RowIndex.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The instance is created before any branch but is used only by the KolHasMoeen
                // check in the moeen block; the other Class1 members called here are static.
                Public.Class1 cls = new Public.Class1();
                // Totals are computed from the grid as it stands, before the amount cells are
                // normalised further down. The bedehkar and bestankar branches call TotalBedBes
                // again after they change a cell, so the final totals reflect the cleaned amounts.
                TotalBedBes();
                // In "list" mode, a kol cell that is null, empty or "0" opens the HesabList
                // dialog, and the whole code chain is then copied in from the form's PK1/Code1
                // fields. The "list" and "taki" tests are separate ifs, and the description and
                // amount stages run in any mode.
                if (this.hesabListStatus == "list")
                {

                    // An empty table is passed to each HesabList call; this handler does not read
                    // it again.
                    DataTable dt = new DataTable();
                    // The three branches open the same dialog with the same arguments and differ
                    // only in their test: null, empty text, or the exact text "0". The null test
                    // comes first, so ToString is never called on a null Value.
                    if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Value == null)
                    {
                        Public.HesabList _HesabList = new Public.HesabList("sanadhesabdari", 0, dt, true);
                        _HesabList.ShowDialog();
                        _HesabList.Dispose();
                    }
                    else if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Value.ToString() == string.Empty)
                    {
                        Public.HesabList _HesabList = new Public.HesabList("sanadhesabdari", 0, dt, true);
                        _HesabList.ShowDialog();
                        _HesabList.Dispose();
                    }
                    else if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Value.ToString() == "0")
                    {
                        Public.HesabList _HesabList = new Public.HesabList("sanadhesabdari", 0, dt, true);
                        _HesabList.ShowDialog();
                        _HesabList.Dispose();
                    }

                    // A non-zero kolPK1 signals that a chain is waiting to be copied. The six PK1
                    // values go into the row's Tags and the six Code1 values into its Values, for
                    // kol, moeen and tafsili1 to tafsili4. The row written is e.RowIndex, while
                    // the kol test above read the current cell's row.
                    if (kolPK1 != 0)
                    {

                        this.grid1["kol", e.RowIndex].Tag = kolPK1;
                        this.grid1["kol", e.RowIndex].Value = kolCode1;

                        this.grid1["moeen", e.RowIndex].Tag = moeenPK1;
                        this.grid1["moeen", e.RowIndex].Value = moeenCode1;

                        this.grid1["tafsili1", e.RowIndex].Tag = tafsili1PK1;
                        this.grid1["tafsili1", e.RowIndex].Value = tafsili1Code1;

                        this.grid1["tafsili2", e.RowIndex].Tag = tafsili2PK1;
                        this.grid1["tafsili2", e.RowIndex].Value = tafsili2Code1;

                        this.grid1["tafsili3", e.RowIndex].Tag = tafsili3PK1;
                        this.grid1["tafsili3", e.RowIndex].Value = tafsili3Code1;

                        this.grid1["tafsili4", e.RowIndex].Tag = tafsili4PK1;
                        this.grid1["tafsili4", e.RowIndex].Value = tafsili4Code1;

                        // All twelve fields are cleared after the copy. A later validation then
                        // finds kolPK1 at zero and leaves the row alone instead of pasting the
                        // same chain again.
                        kolPK1 = 0;
                        kolCode1 = 0;

                        moeenPK1 = 0;
                        moeenCode1 = 0;

                        tafsili1PK1 = 0;
                        tafsili1Code1 = 0;

                        tafsili2PK1 = 0;
                        tafsili2Code1 = 0;

                        tafsili3PK1 = 0;
                        tafsili3Code1 = 0;

                        tafsili4PK1 = 0;
                        tafsili4Code1 = 0;
                    }

                }

                // In "taki" mode, only the block whose name matches the current cell's column does
                // any work, so one edit resolves one level of the chain. Each lower level reads
                // the Tag left in the cell of the level above, so kol must hold a key before moeen
                // can be checked against it.
                if (this.hesabListStatus == "taki")
                {
                    #region Kol
                    //kol Text Verify
                    if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "kol")
                    {
                        // Null or empty kol text opens KolSelect at once, without a query.
                        // wichFocus records which column the selector was opened for.
                        if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Value == null)
                        {
                            this.wichFocus = "kol";
                            Public.KolSelect kolselect = new Public.KolSelect("SanadHesabdari", "crud");
                            kolselect.ShowDialog();
                            kolselect.Dispose();
                        }
                        else
                        {
                            if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Value.ToString() == string.Empty)
                            {
                                this.wichFocus = "kol";
                                Public.KolSelect kolselect = new Public.KolSelect("SanadHesabdari", "crud");
                                kolselect.ShowDialog();
                                kolselect.Dispose();
                            }
                            else
                            {

                                DataTable dt = new DataTable();
                                // Looks up the typed code within the current fpCode. Text that is
                                // not an integer reaches SQL as NULL through SqlCode, so it lands
                                // on the not-found branch and opens KolSelect just like an unknown
                                // code.
                                dt = Public.DBManagement.MainAction.PublicSelect("select * from kol where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlCode(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Value));
                                // For an unknown code, this handler leaves the cell's text and
                                // previous Tag as they were and hands over to the selector.
                                if (dt.Rows.Count < 1)
                                {
                                    this.wichFocus = "kol";
                                    Public.KolSelect kolselect = new Public.KolSelect("SanadHesabdari", "crud");
                                    kolselect.ShowDialog();
                                    kolselect.Dispose();

                                }
                                else
                                {
                                    // On a match, the cell text is replaced with the stored code,
                                    // so typed "007" is shown as the code held for 7. The Tag gets
                                    // that row's pk, which is the key the moeen queries filter on.
                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Value = dt.Rows[0]["code"].ToString(); ;

                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Tag = dt.Rows[0]["pk"].ToString();
                                }
                                dt.Dispose();
                            }


                        }
                        // The label is refreshed on every path, including after a selector closes.
                        // Convert.ToInt64 turns a null Tag into 0 and parses a string Tag such as
                        // "15". A Tag that is not a number throws, and the outer catch shows the
                        // message and skips the amount stage.
                        this.LKol.Text = Public.Class1.GetKolDescription(Convert.ToInt64(this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);
                    }

                    #endregion

                    #region Moeen

                    //moeen Text Verify 
                    if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "moeen")
                    {
                        // With a null moeen and a kol Tag present, the query asks whether that kol
                        // has any moeen rows in this fpCode. If it has none, the chain stops at
                        // kol, and moeen and all four tafsili cells become "0" in both Value and
                        // Tag; otherwise MoeenSelect opens for that kol key. A null kol Tag leaves
                        // the row untouched.
                        if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["moeen"].Value == null)
                        {
                            if (this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag != null)
                            {
                                DataTable dt = new DataTable();
                                dt = Public.DBManagement.MainAction.PublicSelect("select * from moeen where kolpk = " + Convert.ToInt64(this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag).ToString() + " and  fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dt.Rows.Count < 1)
                                {
                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["moeen"].Value = "0";
                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["moeen"].Tag = "0";

                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value = "0";
                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili1"].Tag = "0";

                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value = "0";
                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili2"].Tag = "0";

                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value = "0";
                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili3"].Tag = "0";

                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value = "0";
                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili4"].Tag = "0";
                                }
                                else
                                {
                                    this.wichFocus = "moeen";
                                    Public.MoeenSelect moeenselect = new Public.MoeenSelect("SanadHesabdari", Convert.ToInt64(this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                    moeenselect.ShowDialog();
                                    moeenselect.Dispose();
                                }
                                dt.Dispose();
                            }
                        }
                        else
                        {
                            // A typed "0" is accepted only when KolHasMoeen is false for the row's
                            // kol; if the kol has moeen rows, the selector opens so one can be
                            // picked. Only the exact text "0" takes this path, so "00" falls
                            // through to the numeric branch below.
                            if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["moeen"].Value.ToString() == "0")
                            {
                                if (cls.KolHasMoeen(Convert.ToInt64(this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag)))
                                {
                                    this.wichFocus = "moeen";
                                    Public.MoeenSelect moeenselect = new Public.MoeenSelect("SanadHesabdari", Convert.ToInt64(this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                    moeenselect.ShowDialog();
                                    moeenselect.Dispose();
                                }
                            }
                            else
                            {
                                // Any other text goes through Convert.ToInt64, so text such as
                                // "abc" throws a FormatException here. The outer catch reports it,
                                // and the description and amount stages are skipped.
                                if (Convert.ToInt64(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["moeen"].Value) > 0)
                                {
                                    DataTable dt = new DataTable();
                                    // A positive code is matched within both fpCode and the row's
                                    // kol key, so the same moeen code under a different kol is not
                                    // found and the selector opens instead.
                                    dt = Public.DBManagement.MainAction.PublicSelect("select * from moeen where code  = " + SqlCode(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["moeen"].Value) + " and fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolpk = " + this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Tag?.ToString());
                                    if (dt.Rows.Count < 1)
                                    {
                                        this.wichFocus = "moeen";
                                        Public.MoeenSelect moeenselect = new Public.MoeenSelect("SanadHesabdari", Convert.ToInt64(this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                        moeenselect.ShowDialog();
                                        moeenselect.Dispose();

                                    }
                                    else
                                    {
                                        // On a match, only the Tag is set; the cell keeps the text
                                        // as typed.
                                        this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["moeen"].Tag = dt.Rows[0]["pk"].ToString();
                                    }
                                    dt.Dispose();
                                }
                                else
                                {
                                    // This branch is reached by text that parses to zero or less
                                    // but is not the exact "0", such as "-3" or "00". It tests the
                                    // kol cell's Value, not the moeen cell's, to choose between
                                    // the selector and a lookup.
                                    if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["kol"].Value.ToString() == string.Empty)
                                    {
                                        if (this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag != null)
                                        {
                                            this.wichFocus = "moeen";
                                            Public.MoeenSelect moeenselect = new Public.MoeenSelect("SanadHesabdari", Convert.ToInt64(this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                            moeenselect.ShowDialog();
                                            moeenselect.Dispose();
                                        }

                                    }
                                    else
                                    {
                                        DataTable dt = new DataTable();
                                        // With no moeen code to match, the query lists every moeen
                                        // of the kol. If there are none and the kol has a Tag,
                                        // moeen and all four tafsili cells become "0". Otherwise
                                        // the first row returned is taken as the moeen, with its
                                        // code as the Value and its pk as the Tag.
                                        dt = Public.DBManagement.MainAction.PublicSelect("select * from moeen where  fpCode = " + Public.PublicVars.fpCode.ToString() + " and kolPK = " + this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag?.ToString());
                                        if (dt.Rows.Count < 1)
                                        {
                                            if (this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag != null)
                                            {
                                                this.grid1["moeen", this.grid1.CurrentCell.RowIndex].Value = "0";
                                                this.grid1["moeen", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                                this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Value = "0";
                                                this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                                this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Value = "0";
                                                this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                                this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Value = "0";
                                                this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                                this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Value = "0";
                                                this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                            }

                                        }
                                        else
                                        {
                                            // The query has no ORDER BY, so which moeen counts as
                                            // the first row depends on the order the database
                                            // returns.
                                            this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["moeen"].Value = dt.Rows[0]["code"].ToString();
                                            this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["moeen"].Tag = dt.Rows[0]["pk"].ToString();
                                        }
                                        dt.Dispose();
                                    }
                                }
                            }
                        }
                        // The moeen label needs both the moeen and the kol keys; a null Tag
                        // converts to 0 for either.
                        this.LMoeen.Text = Public.Class1.GetMoeenDescription(Convert.ToInt64(this.grid1["moeen", this.grid1.CurrentCell.RowIndex].Tag), Convert.ToInt64(this.grid1["kol", this.grid1.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);

                    }
                    #endregion

                    #region Tafsilie1
                    if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "tafsili1")
                    {
                        // Any exception in the tafsili1 handling, such as Convert.ToInt64 on a
                        // Tag that isn't a number, is shown in a message box. The rest of the
                        // block, including the label update, is skipped.
                        try
                        {

                            DataTable dtRelated = new DataTable();

                            // Lists the tafsili1 rows linked to the row's moeen key through
                            // tafsili1Related, limited to the current fpCode. An empty result
                            // means this moeen has no tafsili1 level, so the cell becomes "0"
                            // whatever was typed.
                            dtRelated = Public.DBManagement.MainAction.PublicSelect("select * from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1PK = tafsili1.pk where tafsili1Related.moeenPk = " + this.grid1["moeen", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili1.fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (dtRelated.Rows.Count < 1)
                            {

                                this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Value = "0";
                                this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag = "0";

                            }
                            else
                            {


                                // When links exist, null or empty text opens Tafsili1Select for
                                // the moeen key; otherwise the typed code is matched among the
                                // linked rows.
                                if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value == null)
                                {

                                    this.wichFocus = "tafsili1";
                                    Public.Tafsili1Select tafsili1select = new Public.Tafsili1Select("SanadHesabdari", Convert.ToInt64(this.grid1["moeen", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                    tafsili1select.ShowDialog();
                                    tafsili1select.Dispose();

                                }
                                else
                                {
                                    if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value.ToString() == string.Empty)
                                    {
                                        this.wichFocus = "tafsili1";
                                        Public.Tafsili1Select tafsili1select = new Public.Tafsili1Select("SanadHesabdari", Convert.ToInt64(this.grid1["moeen", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                        tafsili1select.ShowDialog();
                                        tafsili1select.Dispose();
                                    }
                                    else
                                    {
                                        DataTable dt = new DataTable();
                                        // Selecting tafsili1.pk as tpk matters because select *
                                        // over the join returns the columns of both tables. The
                                        // Tag is read from tpk so that it holds the tafsili1 key.
                                        dt = Public.DBManagement.MainAction.PublicSelect("select tafsili1.pk as tpk,* from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1pk = tafsili1.pk  where tafsili1Related.moeenPK = " + this.grid1["moeen", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili1.fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlCode(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value));



                                        if (dt.Rows.Count < 1)
                                        {
                                            // An unknown code opens the selector only when the
                                            // moeen Tag is not "0"; with a "0" moeen, the typed
                                            // text and the Tag stay as they were.
                                            if (this.grid1["moeen", this.grid1.CurrentCell.RowIndex].Tag.ToString() != "0")
                                            {
                                                this.wichFocus = "tafsili1";
                                                Public.Tafsili1Select tafsili1select = new Public.Tafsili1Select("SanadHesabdari", Convert.ToInt64(this.grid1["moeen", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                                tafsili1select.ShowDialog();
                                                tafsili1select.Dispose();
                                            }
                                        }
                                        else
                                        {
                                            // On a match, the cell shows the stored code and its
                                            // Tag gets the tafsili1 key from the tpk column.
                                            this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value = dt.Rows[0]["code"].ToString();

                                            this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili1"].Tag = dt.Rows[0]["tpk"].ToString();
                                        }
                                    }
                                }

                            }

                            // Whatever happened above, the tafsili1 Tag now decides what follows.
                            // It is converted to long (a null Tag gives 0), passed to
                            // CheckTafsili1HasTafsili2, and the result is converted to bool. With
                            // no tafsili2 level, tafsili2 to tafsili4 are set to "0".
                            if (!Convert.ToBoolean(CheckTafsili1HasTafsili2(Convert.ToInt64(this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag))))
                            {
                                this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Value = "0";
                                this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag = "0";

                                this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Value = "0";
                                this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag = "0";

                                this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Value = "0";
                                this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Tag = "0";

                                // nextRow stays on the current row in both outcomes; only
                                // nextIndex differs, 8 here and 5 in the other branch. This
                                // handler only writes these fields.
                                this.nextIndex = 8;
                                this.nextRow = this.grid1.CurrentCell.RowIndex;
                            }
                            else
                            {

                                // When a tafsili2 level exists, only null Tags below are filled
                                // with "0". Tafsili2 to tafsili4 cells that already hold a Tag are
                                // kept as they are.
                                if (this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag == null)
                                {
                                    this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Value = "0";
                                    this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                }

                                if (this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag == null)
                                {
                                    this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Value = "0";
                                    this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                }

                                if (this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Tag == null)
                                {
                                    this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Value = "0";
                                    this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                }

                                this.nextIndex = 5;
                                this.nextRow = this.grid1.CurrentCell.RowIndex;


                            }

                            // The label is set only when the block runs to this point; an
                            // exception above skips it and goes to the catch.
                            this.LTafsili1.Text = Public.Class1.GetTafsili1Description(Convert.ToInt64(this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);



                        }

                        catch (Exception ex)
                        {
                            // After the message, the handler goes on to the tafsili2 to tafsili4
                            // checks and the description and amount stages, because this catch
                            // sits inside the outer try.
                            MessageBox.Show(ex.Message);

                        }

                    }
                    #endregion

                    #region Tafsili2
                    // Like the tafsili1 block, this catch shows any exception in a message box
                    // and leaves the row as it was at the point of failure.
                    try
                    {
                        if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "tafsili2")
                        {
                            // A tafsili1 of "0" means there is no tafsili2 level. A null tafsili1
                            // Tag makes this line throw, and the catch below shows the message and
                            // skips the whole block.
                            if (this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                            {
                                this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Value = "0";
                                this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                            else
                            {
                                // A null tafsili2 opens Tafsili2Select for the tafsili1 key at
                                // once. Empty text is not tested here: it goes to the query,
                                // becomes NULL through SqlCode, and takes the not-found path.
                                if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value == null)
                                {
                                    this.wichFocus = "tafsili2";
                                    Public.Tafsili2Select tafsili2select = new Public.Tafsili2Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                    tafsili2select.ShowDialog();
                                    tafsili2select.Dispose();

                                }
                                else
                                {
                                    DataTable dt = new DataTable();
                                    // First query: the typed code among the tafsili2 rows linked
                                    // to the row's tafsili1 key, for this fpCode.
                                    dt = Public.DBManagement.MainAction.PublicSelect("select * from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2PK = tafsili2.pk  where tafsili2Related.tafsili1PK = " + this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili2.fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlCode(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value));
                                    if (dt.Rows.Count < 1)
                                    {
                                        DataTable dtRelated = new DataTable();
                                        // When there is no match, a second query without the code
                                        // separates two cases. If the tafsili1 has no tafsili2
                                        // rows at all, the cell becomes "0"; if it has some, the
                                        // typed code is not among them and the selector opens.
                                        dtRelated = Public.DBManagement.MainAction.PublicSelect("select * from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2PK = tafsili2.pk where tafsili2Related.tafsili1PK = " + this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili2.fpCode = " + Public.PublicVars.fpCode.ToString());
                                        if (dtRelated.Rows.Count < 1)
                                        {
                                            this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Value = "0";
                                            this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag = "0";

                                        }
                                        else
                                        {
                                            this.wichFocus = "tafsili2";
                                            Public.Tafsili2Select tafsili2select = new Public.Tafsili2Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                            tafsili2select.ShowDialog();
                                            tafsili2select.Dispose();
                                        }
                                        dtRelated.Dispose();
                                    }
                                    else
                                    {
                                        if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value == null)
                                        {
                                            if (this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag != null)
                                            {
                                                this.wichFocus = "tafsili2";
                                                Public.Tafsili2Select tafsili2select = new Public.Tafsili2Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                                tafsili2select.ShowDialog();
                                                tafsili2select.Dispose();
                                            }

                                        }
                                        else
                                        {
                                            // This test reads the tafsili1 cell's Value, not the
                                            // tafsili2 one. An empty tafsili1 text with a Tag
                                            // present opens the selector instead of taking the
                                            // match found above.
                                            if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili1"].Value.ToString() == string.Empty)
                                            {
                                                if (this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag != null)
                                                {
                                                    this.wichFocus = "tafsili2";
                                                    Public.Tafsili2Select tafsili2select = new Public.Tafsili2Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                                    tafsili2select.ShowDialog();
                                                    tafsili2select.Dispose();
                                                }


                                            }
                                            else
                                            {
                                                DataTable dtAtest = new DataTable();
                                                // Repeats the first query's match with tafsili2.pk
                                                // selected as tpk, so the Tag gets the tafsili2 key
                                                // rather than another pk column from the join.
                                                dtAtest = Public.DBManagement.MainAction.PublicSelect("select tafsili2.pk as tpk,* from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2PK = tafsili2.pk where tafsili2Related.tafsili1PK = " + this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili2.fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlCode(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value));
                                                if (dtAtest.Rows.Count < 1)
                                                {
                                                    if (this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag != null)
                                                    {
                                                        this.wichFocus = "tafsili2";
                                                        Public.Tafsili2Select tafsili2select = new Public.Tafsili2Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili1", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                                        tafsili2select.ShowDialog();
                                                        tafsili2select.Dispose();
                                                    }


                                                }
                                                else
                                                {

                                                    // On a match, the cell text is replaced with the
                                                    // stored code, as on the levels above.
                                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value = dtAtest.Rows[0]["code"].ToString();
                                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili2"].Tag = dtAtest.Rows[0]["tpk"].ToString();


                                                }
                                                dtAtest.Dispose();
                                            }
                                        }
                                    }

                                    // Runs only after a typed tafsili2 has gone through the
                                    // lookup, not after the null branch, and it reads the Tag as
                                    // left after any selector has closed. If the tafsili2 has no
                                    // tafsili3 level, tafsili3 and tafsili4 become "0" and
                                    // nextIndex is set to 8 on this row; otherwise nextIndex is
                                    // left alone.
                                    if (!Convert.ToBoolean(CheckTafsili2HasTafsili3(Convert.ToInt64(this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag))))
                                    {
                                        this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Value = "0";
                                        this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag = "0";

                                        this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Value = "0";
                                        this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Tag = "0";

                                        this.nextIndex = 8;
                                        this.nextRow = this.grid1.CurrentCell.RowIndex;

                                    }
                                    dt.Dispose();
                                }
                            }
                            // The label uses the tafsili2 Tag as it stands; a "0" or null Tag
                            // converts to 0.
                            this.LTafsili2.Text = Public.Class1.GetTafsili2Description(Convert.ToInt64(this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                       
                    }
                    #endregion

                    #region Tafsili3
                    // As with the blocks above, a failure here shows its message and the handler
                    // goes on to the description and amount stages.
                    try
                    {
                        if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "tafsili3")
                        {
                            // A tafsili2 of "0" means there is no tafsili3 level. A null Tag
                            // throws here and the block is skipped with a message.
                            if (this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                            {
                                this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Value = "0";
                                this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                            else
                            {
                                // Follows the same pattern as tafsili2, one level down. The
                                // tafsili2 key selects the candidates, null text opens
                                // Tafsili3Select, and empty or non-numeric text reaches SQL as
                                // NULL through SqlCode.
                                if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value == null)
                                {
                                    this.wichFocus = "tafsili3";
                                    Public.Tafsili3Select tafsili3select = new Public.Tafsili3Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                    tafsili3select.ShowDialog();
                                    tafsili3select.Dispose();
                                }
                                else
                                {
                                    DataTable dt = new DataTable();
                                    // First query: the typed code among the tafsili3 rows linked
                                    // to the tafsili2 key, for this fpCode.
                                    dt = Public.DBManagement.MainAction.PublicSelect("select * from tafsili3Related inner join tafsili3 on tafsili3Related.tafsili3PK = tafsili3.pk  where tafsili3Related.tafsili2PK = " + this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili3.fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlCode(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value));
                                    if (dt.Rows.Count < 1)
                                    {
                                        DataTable dtRelated = new DataTable();
                                        // Second query, without the code: if no tafsili3 rows are
                                        // linked at all, the cell becomes "0"; otherwise the typed
                                        // code is wrong and the selector opens.
                                        dtRelated = Public.DBManagement.MainAction.PublicSelect("select * from tafsili3Related inner join tafsili3 on tafsili3Related.tafsili3PK = tafsili3.pk where tafsili3Related.tafsili2PK = " + this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili3.fpCode = " + Public.PublicVars.fpCode.ToString());
                                        if (dtRelated.Rows.Count < 1)
                                        {
                                            this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Value = "0";
                                            this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag = "0";

                                        }
                                        else
                                        {
                                            this.wichFocus = "tafsili3";
                                            Public.Tafsili3Select tafsili3select = new Public.Tafsili3Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                            tafsili3select.ShowDialog();
                                            tafsili3select.Dispose();
                                        }
                                        dtRelated.Dispose();
                                    }
                                    else
                                    {
                                        if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value == null)
                                        {
                                            if (this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag != null)
                                            {
                                                this.wichFocus = "tafsili3";
                                                Public.Tafsili3Select tafsili3select = new Public.Tafsili3Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag));
                                                tafsili3select.ShowDialog();
                                                tafsili3select.Dispose();
                                            }


                                        }
                                        else
                                        {
                                            // As in the tafsili2 block, the level above (here the
                                            // tafsili2 cell's Value) decides between the selector
                                            // and the lookup.
                                            if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili2"].Value.ToString() == string.Empty)
                                            {
                                                if (this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag != null)
                                                {
                                                    this.wichFocus = "tafsili3";
                                                    Public.Tafsili3Select tafsili3select = new Public.Tafsili3Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                                    tafsili3select.ShowDialog();
                                                    tafsili3select.Dispose();
                                                }

                                            }
                                            else
                                            {
                                                DataTable dtAtest = new DataTable();
                                                // Repeats the match with tafsili3.pk selected as tpk
                                                // so that the Tag gets the tafsili3 key.
                                                dtAtest = Public.DBManagement.MainAction.PublicSelect("select tafsili3.pk as tpk,* from tafsili3Related inner join tafsili3 on tafsili3Related.tafsili3PK = tafsili3.pk where tafsili3Related.tafsili2PK = " + this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili3.fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlCode(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value));
                                                if (dtAtest.Rows.Count < 1)
                                                {
                                                    if (this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag != null)
                                                    {
                                                        this.wichFocus = "tafsili3";
                                                        Public.Tafsili3Select tafsili3select = new Public.Tafsili3Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili2", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                                        tafsili3select.ShowDialog();
                                                        tafsili3select.Dispose();
                                                    }

                                                }
                                                else
                                                {
                                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili3"].Value = dtAtest.Rows[0]["code"].ToString();
                                                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili3"].Tag = dtAtest.Rows[0]["tpk"].ToString();
                                                }
                                                dtAtest.Dispose();
                                            }
                                        }
                                    }

                                    // A tafsili3 with no tafsili4 level sets tafsili4 to "0" and
                                    // nextIndex to 8 on this row. When tafsili4 exists, nothing
                                    // here changes nextIndex.
                                    if (!Convert.ToBoolean(CheckTafsili3HasTafsili4(Convert.ToInt64(this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag))))
                                    {
                                        this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Value = "0";
                                        this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                        this.nextIndex = 8;
                                        this.nextRow = this.grid1.CurrentCell.RowIndex;

                                    }
                                    dt.Dispose();
                                }
                            }
                            // The label is read from the tafsili3 Tag after any selector has
                            // closed.
                            this.LTafsili3.Text = Public.Class1.GetTafsili3Description(Convert.ToInt64(this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        
                    }
                    #endregion

                    #region Tafsili4
                    try
                    {
                        if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "tafsili4")
                        {
                            // A tafsili3 of "0" means there is no tafsili4 level. A null Tag
                            // throws here and the block is skipped with a message.
                            if (this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag.ToString() == "0")
                            {
                                this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Value = "0";
                                this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Tag = "0";
                            }
                            else
                            {
                                DataTable dt = new DataTable();
                                // Unlike the levels above, tafsili4 is queried at once with no
                                // null test. A null or empty Value becomes NULL through SqlCode
                                // and so takes the not-found path below.
                                dt = Public.DBManagement.MainAction.PublicSelect("select * from tafsili4Related inner join tafsili4 on tafsili4Related.tafsili4PK = tafsili4.pk where tafsili4Related.tafsili3PK = " + this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili4.fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlCode(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value));
                                if (dt.Rows.Count < 1)
                                {
                                    DataTable dtRelated = new DataTable();
                                    // Without the code, this query tells a tafsili3 that has no
                                    // tafsili4 rows (the cell becomes "0") from a typed code that
                                    // is not among them (the selector opens for the tafsili3 key).
                                    dtRelated = Public.DBManagement.MainAction.PublicSelect("select * from tafsili4Related inner join tafsili4 on tafsili4Related.tafsili4pk = tafsili4.pk where tafsili4Related.tafsili3Pk = " + this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili4.fpCode = " + Public.PublicVars.fpCode.ToString());
                                    if (dtRelated.Rows.Count < 1)
                                    {
                                        this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Value = "0";
                                        this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                    }
                                    else
                                    {
                                        this.wichFocus = "tafsili4";
                                        Public.Tafsili4Select tafsili4select = new Public.Tafsili4Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                        tafsili4select.ShowDialog();
                                        tafsili4select.Dispose();
                                    }
                                    dtRelated.Dispose();
                                }
                                else
                                {
                                    if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value == null)
                                    {
                                        if (this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag != null)
                                        {
                                            this.wichFocus = "tafsili4";
                                            Public.Tafsili4Select tafsili4select = new Public.Tafsili4Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                            tafsili4select.ShowDialog();
                                            tafsili4select.Dispose();
                                        }

                                    }
                                    else
                                    {
                                        // Empty text with a tafsili3 Tag present opens the
                                        // selector; any other text is matched again below.
                                        if (this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value.ToString() == string.Empty)
                                        {
                                            if (this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag != null)
                                            {
                                                this.wichFocus = "tafsili4";
                                                Public.Tafsili4Select tafsili4select = new Public.Tafsili4Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                                tafsili4select.ShowDialog();
                                                tafsili4select.Dispose();
                                            }
                                        }
                                        else
                                        {
                                            // Matches with tafsili4.pk selected as tpk, so that
                                            // the Tag gets the tafsili4 key and the cell shows the
                                            // stored code.
                                            DataTable dtAtest = Public.DBManagement.MainAction.PublicSelect("select tafsili4.pk as tpk,* from tafsili4Related inner join tafsili4 on tafsili4Related.tafsili4Pk = tafsili4.pk where tafsili4Related.tafsili3PK = " + this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag?.ToString() + " and tafsili4.fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlCode(this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value));
                                            if (dtAtest.Rows.Count < 1)
                                            {
                                                if (this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag != null)
                                                {
                                                    this.wichFocus = "tafsili4";
                                                    Public.Tafsili4Select tafsili4select = new Public.Tafsili4Select("SanadHesabdari", Convert.ToInt64(this.grid1["tafsili3", this.grid1.CurrentCell.RowIndex].Tag), "crud");
                                                    tafsili4select.ShowDialog();
                                                    tafsili4select.Dispose();
                                                }
                                            }
                                            else
                                            {
                                                this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili4"].Value = dtAtest.Rows[0]["code"].ToString();

                                                this.grid1.Rows[this.grid1.CurrentCell.RowIndex].Cells["tafsili4"].Tag = dtAtest.Rows[0]["tpk"].ToString();
                                            }
                                            dtAtest.Dispose();
                                        }
                                    }
                                }



                            }

                            // Tafsili4 is the last level, so there is no child check and only the
                            // label is refreshed.
                            this.LTafsili4.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(this.grid1["tafsili4", this.grid1.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        
                    }
                    #endregion 
                }




                #region Description
                // Runs in any mode whenever the current column is description.
                if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "description")
                {


                    // With hasLock set, a false DetermineLockLevel(2) hides toolStripButton3 and
                    // toolStripButton30. This handler never makes them visible again.
                    if (Public.PublicVars.hasLock)
                    {
                        if (!Public.Class1.DetermineLockLevel(2))
                        {
                            this.toolStripButton3.Visible = false;
                            this.toolStripButton30.Visible = false;
                        }
                    }
                    // wichCol is written only here, and only for the description column.
                    this.wichCol = "description";

                }
                #endregion description

                #region Refresh Money
                // This stage runs for every column and mode on row e.RowIndex. A null amount gets
                // "0" in both Value and Tag, so the ToString calls below have text to work on.
                if (this.grid1["bedehkar", e.RowIndex].Value == null)
                {
                    this.grid1["bedehkar", e.RowIndex].Tag = "0";
                    this.grid1["bedehkar", e.RowIndex].Value = "0";
                }

                if (this.grid1["bestankar", e.RowIndex].Value == null)
                {
                    this.grid1["bestankar", e.RowIndex].Tag = "0";
                    this.grid1["bestankar", e.RowIndex].Value = "0";
                }



                // Normalises a bedehkar entry. Non-empty text is stripped of commas and passed
                // through Class1.money, and empty text becomes "0" in both Value and Tag.
                if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "bedehkar")
                {
                    if (this.grid1["bedehkar", e.RowIndex].Value != null)
                    {
                        if (this.grid1["bedehkar", e.RowIndex].Value.ToString() != string.Empty)
                        {

                            // Commas are removed before money is called, so an entry that was
                            // already formatted, such as "1,500", is passed as "1500" and is not
                            // formatted twice.
                            this.grid1["bedehkar", e.RowIndex].Value = Public.Class1.money(this.grid1["bedehkar", e.RowIndex].Value.ToString().Replace(",", ""));

                        }
                        else
                        {
                            this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Tag = "0";
                            this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Value = "0";
                        }
                    }
                    else
                    {
                        this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Tag = "0";
                        this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Value = "0";
                    }


                    // If the debit text is not a number, both cells keep their current Value and
                    // Tag. The text was given its thousands separators just above.
                    if (Public.Class1.IsNumber(this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "")))
                    {
                        // The positive test reads the cell text as money left it. A positive
                        // amount is stored without commas in the Tag and clears bestankar, so the
                        // row carries an amount on one side only. For example, typing 250000
                        // leaves the bedehkar Tag as "250000" and both bestankar cells as "0".
                        if (Convert.ToDouble(this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Value) > 0)
                        {
                            this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Tag = this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                            this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Tag = "0";
                            this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value = "0";

                            // After a positive bedehkar, nextRow points to the row below the
                            // current one and nextIndex is 1.
                            this.nextIndex = 1;
                            this.nextRow = this.grid1.CurrentCell.RowIndex + 1;
                        }
                        else
                        {
                            // For a zero or negative bedehkar, its Tag becomes "0" while its Value
                            // keeps the text. A null bestankar gets "0", a positive bestankar is
                            // kept, and anything else in bestankar is reset to "0".
                            this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Tag = "0";
                            if (this.grid1["bestankar", e.RowIndex].Value == null)
                            {
                                this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value = "0";
                            }
                            else
                            {
                                // Commas are stripped before the conversion, so a formatted
                                // "1,500" compares as 1500 and is kept.
                                if (Convert.ToDouble(this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "")) > 0)
                                {

                                }
                                else
                                {
                                    this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                    this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value = "0";
                                }
                            }


                        }

                    }
                    // Totals are refreshed once the bedehkar edit has settled both amount cells of
                    // the row.
                    TotalBedBes();
                }
                // This test runs for any column, on the bestankar text as it stands with its
                // commas kept. When IsNumber rejects that text, the whole bestankar stage is
                // skipped, even if the bestankar column was the one edited.
                if (Public.Class1.IsNumber(this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value.ToString()))
                {
                    if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "bestankar")
                    {

                        if (this.grid1["bestankar", e.RowIndex].Value != null)
                        {
                            if (this.grid1["bestankar", e.RowIndex].Value.ToString() != string.Empty)
                            {

                                // Uses the same reformatting as bedehkar: commas are stripped and
                                // the text is passed through money.
                                this.grid1["bestankar", e.RowIndex].Value = Public.Class1.money(this.grid1["bestankar", e.RowIndex].Value.ToString().Replace(",", ""));

                            }
                            else
                            {
                                this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Tag = "0";
                                this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value = "0";
                            }
                        }
                        else
                        {
                            this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Tag = "0";
                            this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value = "0";
                        }

                        if (this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value != null)
                        {
                            // The Tag takes the comma-free text of the Value, whatever its sign,
                            // so a zero entry leaves a Tag of "0".
                            this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Tag = this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                        }
                        else
                        {
                            if (Convert.ToDouble(this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Value) > 0)
                            {
                                this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Tag = "0";
                            }

                        }
                        // A positive bestankar clears bedehkar, mirroring the bedehkar branch. For
                        // example, 80,000 gives a bestankar Tag of "80000", and the bedehkar Tag
                        // and Value become 0. Unlike the bedehkar branch, this one does not set
                        // nextIndex or nextRow.
                        if (Convert.ToDouble(this.grid1["bestankar", this.grid1.CurrentCell.RowIndex].Tag) > 0)
                        {
                            // These two cells get the integer 0 rather than the string "0" used
                            // elsewhere; ToString still gives "0", and Convert reads both forms
                            // the same.
                            this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Tag = 0;
                            this.grid1["bedehkar", this.grid1.CurrentCell.RowIndex].Value = 0;
                        }
                        // Totals are refreshed after the bestankar edit has cleared or kept the
                        // bedehkar side.
                        TotalBedBes();
                    }
                }



                #endregion


            }
            catch (Exception ex)
            {

                // Any exception not caught by a tafsili block ends the handler here, with its
                // message shown. Steps after the throw, such as the amount stage or a second
                // TotalBedBes, do not run, and cells changed before it keep their new values.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
