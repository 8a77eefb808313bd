/*
 * Builds a two-sided statement grid and fills it with debit and credit totals read from the
 * accounting tables, up to a date the user picks. The Load handler checks access and writes the
 * fixed layout: 22 rows with labels on the left (daraee) and right (bedehi) sides, plus note
 * numbers. Clicking buttonX2 first loads the contact default codes into the form's fields. It then
 * calls GetValue once per subject code, and GetValue calls GetAshkhas for the two subject codes
 * tied to the contact account. Each cell keeps its raw double in Tag and its formatted text in
 * Value; subtotals, balances, the print report and the Excel export all read these cells.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Hesabdari.TarazNameh
{
    public partial class TarazNameh : Form
    {
        /// <summary>
        /// Every grid column is created here, and the Load handler later addresses those columns by
        /// name, so this call must stay first.
        /// </summary>
        public TarazNameh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set from the first ContactsDefCodes row each time buttonX2 is clicked, before any
        /// GetValue call. GetValue compares it, as text, with a definition row's kol to decide
        /// whether to use the per-account totals from GetAshkhas. It starts at 0 and keeps its last
        /// value when ContactsDefCodes returns no row. In that case a definition row whose kol is 0
        /// also matches.
        /// </summary>
        long kolAshkhas = 0;
        /// <summary>
        /// Like kolAshkhas, these fields are reloaded from the same ContactsDefCodes row on every
        /// click. In the code shown they are only assigned; GetAshkhas reads its own copy of the
        /// codes from the database.
        /// </summary>
        long moeenAshkhas = 0;
        long tafsili1Ashkhas = 0;
        long tafsili2Ashkhas = 0;
        long tafsili3Ashkhas = 0;
        long tafsili4Ashkhas = 0;

        /// <summary>
        /// Runs once when the form opens. It prepares the grid's look, checks access, and writes
        /// the static skeleton of the statement: labels, note numbers and highlight colours. No
        /// amounts are filled in until buttonX2 is clicked.
        /// </summary>
        private void TarazNameh_Load(object sender, EventArgs e)
        {
            Public.Class1 cs = new Public.Class1();
            // The shared template is applied before the access check, so the grid is styled even
            // when the form is about to close.
            cs.GridTemplate(grid1, "public");

            // The permission key "taraznameh" is checked on every open. A denied user sees a
            // message box and the form is asked to close.
            if (Public.Class1.HasAccess("taraznameh") == false)
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید"
                    , "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Close does not return from this handler, so the statements below it still run
                // before the form goes away.
                Close();
            }

            #region Fill Grid
            // The grid has AllowUserToAddRows set to false, so it shows no extra new-row line.
            // Rows.Count is therefore exactly 22 (indexes 0 to 21), and the balance loops in
            // buttonX2_Click rely on that count. Every fixed index used below must stay inside
            // this range.
            grid1.Rows.Add(22);
            // Left side layout: rows 0 and 8 are headings with no amounts, rows 1–6 and 9–12 get
            // values, rows 7 and 13 are subtotals, and row 21 is the grand total. Rows 14–20 on
            // the left stay empty.
            grid1["daraee", 0].Value = "دارائی های جاری:";
            grid1["daraee", 1].Value = "موجودی نقد";
            grid1["daraee", 2].Value = "سرمایه گذاری های کوتاه مدت";
            grid1["daraee", 3].Value = "حسابها و اسناد دریافتنی تجاری";
            grid1["daraee", 4].Value = "سایر حساب ها و اسناد دریافتنی";
            grid1["daraee", 5].Value = "موجودی مواد و کالا";
            grid1["daraee", 6].Value = "سفارشات و پیش پرداخت ها";
            grid1["daraee", 7].Value = "جمع دارائی های جاری";
            grid1["daraee", 8].Value = "دارائی های غیر جاری :";
            grid1["daraee", 9].Value = "دارائی های ثابت مشهود";
            grid1["daraee", 10].Value = "دارائی های نامشهود";
            grid1["daraee", 11].Value = "سرمایه گذاری های بلند مدت";
            grid1["daraee", 12].Value = "سایر دارائی ها";
            grid1["daraee", 13].Value = "جمع دارائی های غیر جاری";
            grid1["daraee", 21].Value = "جمع دارائی ها";
            // Whole-row colouring suits the left side, because rows 7 and 13 are subtotals there
            // and also on the right (rows 7 and 13 on the right are subtotal rows too).
            grid1.Rows[7].DefaultCellStyle.BackColor = Color.Cyan;
            grid1.Rows[13].DefaultCellStyle.BackColor = Color.Cyan;
            // On the right side, rows 12 and 20 are subtotals, but on the left row 12 is a normal
            // line. So only the five right-hand cells are coloured instead of the whole row.
            grid1["bedehi", 12].Style.BackColor = Color.Cyan;
            grid1["note2", 12].Style.BackColor = Color.Cyan;
            grid1["bedehkar2", 12].Style.BackColor = Color.Cyan;
            grid1["bestankar2", 12].Style.BackColor = Color.Cyan;
            grid1["mandeh2", 12].Style.BackColor = Color.Cyan;
            grid1["bedehi", 20].Style.BackColor = Color.Cyan;
            grid1["note2", 20].Style.BackColor = Color.Cyan;
            grid1["bedehkar2", 20].Style.BackColor = Color.Cyan;
            grid1["bestankar2", 20].Style.BackColor = Color.Cyan;
            grid1["mandeh2", 20].Style.BackColor = Color.Cyan;
            // Row 21 holds the grand totals of both sides and is set apart with a dark background
            // and white text.
            grid1.Rows[21].DefaultCellStyle.BackColor = Color.Maroon;
            grid1.Rows[21].DefaultCellStyle.ForeColor = Color.White;
            //YaDoresht
            grid1["note1", 1].Value = "5";
            // Each note number mostly matches the subject code that buttonX2_Click passes to
            // GetValue for the same row; for example, row 1 shows "5" and its amounts come from
            // GetValue("5"). Heading and subtotal rows get no note.
            grid1["note1", 2].Value = "6";
            grid1["note1", 3].Value = "7";
            grid1["note1", 4].Value = "8";
            grid1["note1", 5].Value = "9";
            grid1["note1", 6].Value = "10";
            grid1["note1", 9].Value = "11";
            grid1["note1", 10].Value = "12";
            grid1["note1", 11].Value = "13";
            grid1["note1", 12].Value = "14";
            // Right-side note numbers follow the same scheme. Row 19 has no note, and its amounts
            // come from the non-numeric code "soodeanbashteh".
            grid1["note2", 1].Value = "15";
            grid1["note2", 2].Value = "16";
            grid1["note2", 3].Value = "17";
            grid1["note2", 4].Value = "18";
            grid1["note2", 5].Value = "19";
            grid1["note2", 6].Value = "20";
            grid1["note2", 9].Value = "21";
            grid1["note2", 10].Value = "20";
            grid1["note2", 11].Value = "22";
            grid1["note2", 15].Value = "23";
            grid1["note2", 16].Value = "24";
            grid1["note2", 17].Value = "25";
            // A note can be any text, not only a number; this one matches the "11-2" subject code
            // queried for row 18.
            grid1["note2", 18].Value = "11-2";
            // Right side layout: rows 0, 8 and 14 are headings; rows 1–6, 9–11 and 15–19 get
            // values; rows 7, 12, 13 and 20 are subtotals; and row 21 is the grand total.
            grid1["bedehi", 0].Value = "بدهی های جاری :";
            grid1["bedehi", 1].Value = "حسابها و اسناد پرداختنی تجاری";
            grid1["bedehi", 2].Value = "سایر حساب ها و اسناد پرداختنی";
            grid1["bedehi", 3].Value = "پیش دریافت ها";
            grid1["bedehi", 4].Value = "ذخیره مالیات";
            grid1["bedehi", 5].Value = "سود سهام پرداختنی";
            grid1["bedehi", 6].Value = "تسهیلات مالی دریافتنی";
            grid1["bedehi", 7].Value = "جمع بدهی های جاری";
            grid1["bedehi", 8].Value = "بدهی های غیر جاری :";
            grid1["bedehi", 9].Value = "حساب ها و اسناد پرداختنی بلند مدت";
            grid1["bedehi", 10].Value = "تسهیلات مالی دریافتی بلند مدت";
            grid1["bedehi", 11].Value = "ذخیره مزایای پایان خدمت کارکنان";
            grid1["bedehi", 12].Value = "جمع بدهی های غیر جاری";
            // Row 13 on the right is the sum of the two liability subtotals (rows 7 and 12), not a
            // sum of detail rows.
            grid1["bedehi", 13].Value = "جمع بدهی ها";
            grid1["bedehi", 14].Value = "حقوق صاحبان سهام :";
            grid1["bedehi", 15].Value = "سرمایه";
            grid1["bedehi", 16].Value = "اندوخته قانونی";
            grid1["bedehi", 17].Value = "سایر اندوخته ها";
            grid1["bedehi", 18].Value = "مازاد تجدید ارزیابی دارائی های ثابت مشهود";
            grid1["bedehi", 19].Value = "سود انباشته";
            grid1["bedehi", 20].Value = "جمع حقوق صاحبان سهام";
            grid1["bedehi", 21].Value = "جمع بدهی ها و حقوق صاحبان سهام";
            #endregion
        }

        /// <summary>
        /// Opens the code definition form modally. The grid is not recalculated when that form
        /// closes, so the user must click buttonX2 again to see new figures.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            TarazNamehCodeDefine form1 = new TarazNamehCodeDefine();
            form1.ShowDialog();
        }

        /// <summary>
        /// Exports whatever is currently in grid1, so before the first calculation only the labels
        /// and note numbers exist.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Returns {sum of positive net balances, sum of absolute negative net balances} for the
        /// contact account. It looks at voucher lines dated up to the chosen date in the current
        /// fiscal period, with header status above 1, grouped by each distinct six-level account
        /// combination. Accounts that net to zero add to neither sum. GetValue uses index 0 for
        /// subject "7" and index 1 for subject "15".
        /// </summary>
        private double[] GetAshkhas()
        {
            // Starts as {0, 0}, which is what is returned when ContactsDefCodes has no row for the
            // fiscal period or no voucher lines match.
            double[] ashkhas = new double[2];
            var ashkhasDefValue = new DataTable();
            var mainAction = new Public.DBManagement.MainAction();
            // Only the current fiscal period's default codes are read, and only the first returned
            // row is used below.
            ashkhasDefValue = mainAction.PublicSelectThread("select * from ContactsDefCodes where fpCode = " +
                                                            Public.PublicVars.fpCode.ToString(),
                Public.PublicVars.publicConString);
            if (ashkhasDefValue.Rows.Count > 0)
            {
                #region get item subjectCode

                #region Additional Filter

                // Convert.ToInt64 fails on a DBNull column, and buttonX2_Click's catch block then
                // reports that exception.
                long defKol = Convert.ToInt64(ashkhasDefValue.Rows[0]["kol"]);
                long defMoeen = Convert.ToInt64(ashkhasDefValue.Rows[0]["moeen"]);
                long defTafsili1 = Convert.ToInt64(ashkhasDefValue.Rows[0]["tafsili1"]);
                long defTafsili2 = Convert.ToInt64(ashkhasDefValue.Rows[0]["tafsili2"]);
                long defTafsili3 = Convert.ToInt64(ashkhasDefValue.Rows[0]["tafsili3"]);
                long defTafsili4 = Convert.ToInt64(ashkhasDefValue.Rows[0]["tafsili4"]);

                // The helper is given all six default codes and returns the name of the deepest
                // level to filter on. That name selects which equality clauses are added below.
                string addedSearchfilter = Public.Class1.GetMaliCodesLastLevel(defKol
                    , defMoeen, defTafsili1
                    , defTafsili2, defTafsili3
                    , defTafsili4);

                // If the helper returns a name not tested below, Filter stays empty and every
                // account in the fiscal period is included.
                string Filter = string.Empty;
                // Each deeper level repeats all the levels above it. For example, "moeen" with
                // defKol 3 and defMoeen 12 gives " and kol = 3 and moeen = 12". Every clause
                // starts with " and", so it can be appended after the fiscal-period condition.
                if (addedSearchfilter == "kol")
                    Filter = " and kol = " + defKol.ToString();
                if (addedSearchfilter == "moeen")
                    Filter = " and kol = " + defKol.ToString() + " and moeen = "
                             + defMoeen.ToString();
                if (addedSearchfilter == "tafsili1")
                    Filter = " and kol = " + defKol.ToString() + " and moeen = "
                             + defMoeen.ToString() + " and tafsili1 = " +
                             defTafsili1.ToString();
                if (addedSearchfilter == "tafsili2")
                    Filter = " and kol = " + defKol.ToString() + " and moeen = "
                             + defMoeen.ToString() +
                             " and tafsili1 = " + defTafsili1.ToString() +
                             " and tafsili2 = " + defTafsili2.ToString();
                if (addedSearchfilter == "tafsili3")
                    Filter = " and kol = " + defKol.ToString() + " and moeen = "
                             + defMoeen.ToString() +
                             " and tafsili1 = " + defTafsili1.ToString() +
                             " and tafsili2 = " + defTafsili2.ToString() +
                             " and tafsili3 = " + defTafsili3.ToString();
                if (addedSearchfilter == "tafsili4")
                    Filter = " and kol = " + defKol.ToString() + " and moeen = "
                             + defMoeen.ToString() +
                             " and tafsili1 = " + defTafsili1.ToString() +
                             " and tafsili2 = " + defTafsili2.ToString() +
                             " and tafsili3 = " + defTafsili3.ToString() +
                             " and tafsili4 = " + defTafsili4.ToString();
                #endregion

                var dt_ashkhas = new DataTable();

                #region last level for filling grid
                // First query: the distinct account combinations under the filter. Each of them
                // becomes one balance in the loop below. The date is compared as text, so results
                // depend on the stored and entered dates using the same fixed-width layout.
                dt_ashkhas = mainAction.PublicSelectThread("select distinct kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from shbody inner join shheader on shheader.PK = shbody.headerPK where shheader.date <= '" +
                                                           SqlText(calendar2.GetDate()) + "' and shheader.fpCode = " +
                                                           Public.PublicVars.fpCode.ToString() + Filter + " and shheader.status > 1",
                    Public.PublicVars.publicConString);

                // With no matching accounts, the result stays {0, 0} and the progress bar is never
                // shown.
                if (dt_ashkhas.Rows.Count > 0)
                {
                    var dt2 = new DataTable();
                    // Second query: every matching line with its amounts, under exactly the same
                    // conditions as the first, so each account found above has its lines here. The
                    // grouping is then done in memory, not with one query per account.
                    dt2 = mainAction.PublicSelectThread("select bedehkar,bestankar,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from shbody inner join shheader on shheader.PK = shbody.headerPK where shheader.date <= '" +
                                                        SqlText(calendar2.GetDate()) + "' and shheader.fpCode = " +
                                                        Public.PublicVars.fpCode.ToString() + Filter + " and shheader.status > 1",
                        Public.PublicVars.publicConString);

                    // These counters are kept alongside the sums, but only the two sums are
                    // returned.
                    var bedehkarCount = 0;
                    var bestankarCount = 0;
                    double shomarashBedehkar = 0;
                    double shomarashBestankar = 0;

                    // Progress is counted in accounts, not lines, because the loop runs once per
                    // distinct combination.
                    ProgressBar1.Visible = true;
                    ProgressBar1.Maximum = dt_ashkhas.Rows.Count;
                    int count = 0;
                    // Walks every distinct account combination; i runs from 0 to Rows.Count − 1.
                    for(var i =0;i<dt_ashkhas.Rows.Count;i++)
                    {
                        // Builds a DataTable filter expression that matches all six levels of this
                        // combination, so lines from sibling accounts at a deeper level are not
                        // mixed in.
                        DataRow[] bdr = dt2.Select("kol = " + dt_ashkhas.Rows[i]["kol"]?.ToString() + " and moeen = " +
                                                   dt_ashkhas.Rows[i]["moeen"]?.ToString() + " and tafsili1 = " +
                                                   dt_ashkhas.Rows[i]["tafsili1"]?.ToString() + " and tafsili2 = " +
                                                   dt_ashkhas.Rows[i]["tafsili2"]?.ToString() + " and tafsili3 = " +
                                                   dt_ashkhas.Rows[i]["tafsili3"]?.ToString() + " and tafsili4 = " +
                                                   dt_ashkhas.Rows[i]["tafsili4"]?.ToString());


                        // Set to the index before the work for that row is done, so the bar
                        // reaches Maximum − 1 on the last pass.
                        ProgressBar1.Value = i;
                        if (bdr.Count() > 0)
                            count += 1;

                        // Reset for each account so that the totals of one account never carry
                        // into the next.
                        double shomarashBe = 0;
                        double shomarashBe2 = 0;
                        double Total = 0;
                        foreach (DataRow row in bdr)
                        {
                            shomarashBe += Convert.ToDouble(row["bedehkar"]);
                            shomarashBe2 += Convert.ToDouble(row["bestankar"]);
                        }

                        // The sign decides which side the account falls on. For example, debits
                        // 700 and credits 200 give 500, which is added to the first sum; debits
                        // 100 and credits 400 give −300, which adds 300 to the second.
                        Total = shomarashBe - shomarashBe2;
                        // Only strictly positive totals count as debit balances. Math.Abs here
                        // leaves the value unchanged.
                        if (Total > 0)
                        {
                            bedehkarCount += 1;
                            shomarashBedehkar += Math.Abs(Total);
                        }

                        // A total of exactly zero passes neither test, so a fully settled account
                        // adds nothing to either sum.
                        if (Total < 0)
                        {
                            bestankarCount += 1;
                            shomarashBestankar += Math.Abs(Total);
                        }
                    }

                    // Hidden again once every account has been processed. If an exception is
                    // thrown inside the loop, it stays visible.
                    ProgressBar1.Visible = false;

                    // Each account is counted in only one of the two sums, so the same account's
                    // amount never appears in both places.
                    ashkhas[0] = shomarashBedehkar;
                    ashkhas[1] = shomarashBestankar;

                    dt2.Dispose();
                }
                #endregion

                // The tables are disposed on every path that reached the query. dt2 is disposed
                // only inside the branch that created it from the query.
                dt_ashkhas.Dispose();

                #endregion
            }

            // The defaults table is disposed whether or not it held a row.
            ashkhasDefValue.Dispose();
            return ashkhas;
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside a SQL string literal; for example,
        /// a'b becomes a''b. A null input gives an empty string, so the comparison becomes date
        /// &lt;= ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Sums debit (Item1) and credit (Item2) totals for one subject code. Each definition row
        /// in TarazNamehCodesDefine for this code and fiscal period adds one filtered query, and
        /// the rows add up. A code with no definition rows returns (0, 0).
        /// </summary>
        private Tuple<Double, Double> GetValue(string subjectCode)
        {
            Tuple<Double, Double> balance ;
            double granddebit = 0;
            double grandcredit = 0;

            var theTable = new DataTable();
            // subjectCode is compared as text, so codes like "20-1", "11-2" and "soodeanbashteh"
            // are valid keys next to the numeric ones.
            theTable = Public.DBManagement.MainAction.PublicSelect("select * from TarazNamehCodesDefine where subjectCode = '" + SqlText(subjectCode) + "' and fpCode = " + Public.PublicVars.fpCode.ToString());
            if (theTable.Rows.Count > 0)
            {
                // Results from all definition rows add into one pair of totals. A subject made of
                // several accounts is therefore the sum of their filters, each queried on its own.
                for (var i = 0; i < theTable.Rows.Count; i++)
                {
                    #region Additional Filter
                    // For example, a row with kol 1, moeen 3 and all tafsili levels 0 gives " and
                    // kol = 1 and moeen = 3". Converting each code through Int64 puts only digits
                    // into the SQL.
                    string Filter = string.Empty;

                    // A code of "0" means that level is not constrained. Every clause starts with
                    // " and", so any combination of levels, including none, produces valid SQL.
                    if (theTable.Rows[i]["kol"].ToString() != "0")
                        Filter = Filter + " and kol = " + Convert.ToInt64(theTable.Rows[i]["kol"]).ToString();
                    if (theTable.Rows[i]["moeen"].ToString() != "0")
                        Filter = Filter + " and moeen = " + Convert.ToInt64(theTable.Rows[i]["moeen"]).ToString();
                    if (theTable.Rows[i]["tafsili1"].ToString() != "0")
                        Filter = Filter + " and tafsili1 = " + Convert.ToInt64(theTable.Rows[i]["tafsili1"]).ToString();
                    if (theTable.Rows[i]["tafsili2"].ToString() != "0")
                        Filter = Filter + " and tafsili2 = " + Convert.ToInt64(theTable.Rows[i]["tafsili2"]).ToString();
                    if (theTable.Rows[i]["tafsili3"].ToString() != "0")
                        Filter = Filter + " and tafsili3 = " + Convert.ToInt64(theTable.Rows[i]["tafsili3"]).ToString();
                    if (theTable.Rows[i]["tafsili4"].ToString() != "0")
                        Filter = Filter + " and tafsili4 = " + Convert.ToInt64(theTable.Rows[i]["tafsili4"]).ToString();

                    #endregion

                    Public.Class1 cs = new Public.Class1();
                    // ForbiddenCoding is given the current user's key and returns either an empty
                    // string or an extra SQL condition, which is joined into the query with " and
                    // ".
                    string SearchFilter = cs.ForbiddenCoding(Convert.ToInt64(Public.PublicVars.userPK));
                    var dt = new DataTable();
                    // The two queries differ only in that extra condition. Both use abs on each
                    // line before summing, so a negative amount on a line still adds to its
                    // column. Unlike GetAshkhas, these queries have no status filter on the
                    // header.
                    if (SearchFilter == string.Empty)
                        dt = Public.DBManagement.MainAction.PublicSelect("select sum(abs(bedehkar)) as bedehkar,sum(abs(bestankar)) as bestankar from shbody inner join shheader on shbody.headerPk = shheader.pk where shheader.fpCode = "
                            + Public.PublicVars.fpCode.ToString() + " and shheader.date <= '" + SqlText(calendar2.GetDate()) + "'" + Filter);
                    else
                        dt = Public.DBManagement.MainAction.PublicSelect("select sum(abs(bedehkar)) as bedehkar,sum(abs(bestankar)) as bestankar from shbody inner join shheader on shbody.headerPk = shheader.pk where shheader.fpCode = "
                                + Public.PublicVars.fpCode.ToString() + " and " + SearchFilter + "  and shheader.date <= '" + SqlText(calendar2.GetDate()) + "'" + Filter);

                    // An aggregate query without GROUP BY returns one row even when nothing
                    // matches, with NULL sums. That is why the DBNull checks below are needed and
                    // this test almost always passes.
                    if (dt.Rows.Count > 0)
                    {
                        #region Ashkhas Data

                        // This branch applies only to subjects "15" and "7" when the definition
                        // row's kol equals kolAshkhas. For such rows the plain sums from dt are
                        // ignored and only one side is filled from GetAshkhas. So kolAshkhas must
                        // already be loaded by buttonX2_Click.
                        if ((subjectCode == "15" && theTable.Rows[i]["kol"].ToString() == kolAshkhas.ToString()) || (subjectCode == "7" &&
                             theTable.Rows[i]["kol"].ToString() == kolAshkhas.ToString()))
                        {
                            // For "15", only the summed absolute credit balances are added, to
                            // grandcredit. The debit side gets nothing from this row. GetAshkhas
                            // runs only when the plain query found some lines (its debit sum is
                            // not NULL).
                            if (subjectCode == "15" && theTable.Rows[i]["kol"].ToString() == kolAshkhas.ToString())//حسابها و اسناد پرداختنی تجاری
                            {
                                if (dt.Rows[0]["bedehkar"] != DBNull.Value)
                                {
                                    double[] ashkhasData = GetAshkhas();
                                    grandcredit = grandcredit + (ashkhasData[1]);
                                }
                            }

                            // For "7", only the summed debit balances are added, to granddebit.
                            // There is no NULL guard here, so GetAshkhas runs even when the plain
                            // query matched nothing.
                            if (subjectCode == "7" && theTable.Rows[i]["kol"].ToString() == kolAshkhas.ToString())//حسابها و اسناد دریافتنی تجاری
                            {
                                double[] ashkhasData = GetAshkhas();
                                granddebit = granddebit + (ashkhasData[0]);
                            }
                        }               
                        #endregion
                        else
                        {
                            #region Normal Data

                            if (dt.Rows[0]["bedehkar"] != DBNull.Value)
                                granddebit = granddebit + Convert.ToDouble(dt.Rows[0]["bedehkar"]);
                            if (dt.Rows[0]["bestankar"] != DBNull.Value)
                                grandcredit = grandcredit + Convert.ToDouble(dt.Rows[0]["bestankar"]);

                            #endregion
                        }                
                    }
                }
            }
            // The pair always holds (debit total, credit total), and callers write Item1 to a
            // bedehkar column and Item2 to a bestankar column.
            balance = new Tuple<double, double>(granddebit, grandcredit);
            return balance;
        }

        /// <summary>
        /// Recalculates the whole statement for the selected date. The steps, in order: validate
        /// the date, load the contact defaults, fetch each detail row, build subtotals from their
        /// Tags, and finally compute the balance columns. Each later step reads Tags written by an
        /// earlier one, so this order must be kept.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty date stops the click before any query runs; focus goes back to the
                // calendar and the grid keeps its previous figures.
                if (calendar2.GetDate() == string.Empty)
                {
                    MessageBox.Show("لطفا تاریخ را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    calendar2.Focus();
                    return;
                }

                #region get ashkhas Details
                // Must run before the first GetValue call, because GetValue's contact branch
                // compares definition rows against kolAshkhas.
                var dt_ashkhasDef = new DataTable();
                var mainAction = new Public.DBManagement.MainAction();
                dt_ashkhasDef = mainAction.PublicSelectThread("select * from ContactsDefCodes where fpCode = " +
                                                               Public.PublicVars.fpCode.ToString(),
                    Public.PublicVars.publicConString);
                if (dt_ashkhasDef.Rows.Count > 0)
                {
                    // Only the first row is used. When no row is returned, the fields keep their
                    // values from the last click, or 0 on the first click.
                    kolAshkhas = Convert.ToInt64(dt_ashkhasDef.Rows[0]["kol"]);
                    moeenAshkhas = Convert.ToInt64(dt_ashkhasDef.Rows[0]["moeen"]);
                    tafsili1Ashkhas = Convert.ToInt64(dt_ashkhasDef.Rows[0]["tafsili1"]);
                    tafsili2Ashkhas = Convert.ToInt64(dt_ashkhasDef.Rows[0]["tafsili2"]);
                    tafsili3Ashkhas = Convert.ToInt64(dt_ashkhasDef.Rows[0]["tafsili3"]);
                    tafsili4Ashkhas = Convert.ToInt64(dt_ashkhasDef.Rows[0]["tafsili4"]);
                }
                #endregion

                #region Data
                Tuple<Double, Double> val;
              
                //موجودی نقد
                val = GetValue("5");
                // The raw double goes into Tag and the rounded, formatted text into Value. Every
                // subtotal and balance below reads Tag, so rounding happens only for display.
                grid1["bedehkar1", 1].Tag = val.Item1;
                // Math.Round with no mode rounds halves to the nearest even number, so 2.5 shows
                // as 2 and 3.5 as 4.
                grid1["bedehkar1", 1].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 1].Tag)).ToString());
                grid1["bestankar1", 1].Tag = val.Item2;
                grid1["bestankar1", 1].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 1].Tag)).ToString());
                //سرمایه گذاری های کوتاه مدت
                val = GetValue("6");
                grid1["bedehkar1", 2].Tag = val.Item1;
                grid1["bedehkar1", 2].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 2].Tag)).ToString());
                grid1["bestankar1", 2].Tag = val.Item2;
                grid1["bestankar1", 2].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 2].Tag)).ToString());
                //حسابها و اسناد دریافتنی تجاری
                val = GetValue("7");
                grid1["bedehkar1", 3].Tag = val.Item1;
                grid1["bedehkar1", 3].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 3].Tag)).ToString());
                grid1["bestankar1", 3].Tag = val.Item2;
                grid1["bestankar1", 3].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 3].Tag)).ToString());
                //سایر حساب ها و اسناد دریافتنی
                val = GetValue("8");
                grid1["bedehkar1", 4].Tag = val.Item1;
                grid1["bedehkar1", 4].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 4].Tag)).ToString());
                grid1["bestankar1", 4].Tag = val.Item2;
                grid1["bestankar1", 4].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 4].Tag)).ToString());
                //موجودی مواد و کالا
                val = GetValue("9");
                grid1["bedehkar1", 5].Tag = val.Item1;
                grid1["bedehkar1", 5].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 5].Tag)).ToString());
                grid1["bestankar1", 5].Tag = val.Item2;
                grid1["bestankar1", 5].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 5].Tag)).ToString());
                //سفارشات و پیش پرداخت ها
                val = GetValue("10");
                grid1["bedehkar1", 6].Tag = val.Item1;
                grid1["bedehkar1", 6].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 6].Tag)).ToString());
                grid1["bestankar1", 6].Tag = val.Item2;
                grid1["bestankar1", 6].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 6].Tag)).ToString());
                //دارائی های ثابت مشهود
                val = GetValue("11");
                grid1["bedehkar1", 9].Tag = val.Item1;
                grid1["bedehkar1", 9].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 9].Tag)).ToString());
                grid1["bestankar1", 9].Tag = val.Item2;
                grid1["bestankar1", 9].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 9].Tag)).ToString());
                //دارائی های نامشهود
                val = GetValue("12");
                grid1["bedehkar1", 10].Tag = val.Item1;
                grid1["bedehkar1", 10].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 10].Tag)).ToString());
                grid1["bestankar1", 10].Tag = val.Item2;
                grid1["bestankar1", 10].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 10].Tag)).ToString());
                //سرمایه گذاری های بلند مدت
                val = GetValue("13");
                grid1["bedehkar1", 11].Tag = val.Item1;
                grid1["bedehkar1", 11].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 11].Tag)).ToString());
                grid1["bestankar1", 11].Tag = val.Item2;
                grid1["bestankar1", 11].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 11].Tag)).ToString());
                //سایر دارائی ها
                val = GetValue("14");
                grid1["bedehkar1", 12].Tag = val.Item1;
                grid1["bedehkar1", 12].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 12].Tag)).ToString());
                grid1["bestankar1", 12].Tag = val.Item2;
                grid1["bestankar1", 12].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 12].Tag)).ToString());
                //حسابها و اسناد پرداختنی تجاری
                val = GetValue("15");
                // Right-side detail rows use the bedehkar2 and bestankar2 columns in the same
                // Tag/Value pattern. Subject "15" is one of the two codes that can take the
                // GetAshkhas path.
                grid1["bedehkar2", 1].Tag = val.Item1;
                grid1["bedehkar2", 1].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 1].Tag)).ToString());
                grid1["bestankar2", 1].Tag = val.Item2;
                grid1["bestankar2", 1].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 1].Tag)).ToString());
                //سایر حساب ها و اسناد پرداختنی
                val = GetValue("16");
                grid1["bedehkar2", 2].Tag = val.Item1;
                grid1["bedehkar2", 2].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 2].Tag)).ToString());
                grid1["bestankar2", 2].Tag = val.Item2;
                grid1["bestankar2",2].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 2].Tag)).ToString());
                //پیش دریافت ها
                val = GetValue("17");
                grid1["bedehkar2", 3].Tag = val.Item1;
                grid1["bedehkar2", 3].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 3].Tag)).ToString());
                grid1["bestankar2", 3].Tag = val.Item2;
                grid1["bestankar2", 3].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 3].Tag)).ToString());
                //ذخیره مالیات
                val = GetValue("18");
                grid1["bedehkar2", 4].Tag = val.Item1;
                grid1["bedehkar2", 4].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 4].Tag)).ToString());
                grid1["bestankar2", 4].Tag = val.Item2;
                grid1["bestankar2", 4].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 4].Tag)).ToString());
                //سود سهام پرداختنی
                val = GetValue("19");
                grid1["bedehkar2", 5].Tag = val.Item1;
                grid1["bedehkar2", 5].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 5].Tag)).ToString());
                grid1["bestankar2", 5].Tag = val.Item2;
                grid1["bestankar2", 5].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 5].Tag)).ToString());
                //تسهیلات مالی دریافتنی
                val = GetValue("20");
                grid1["bedehkar2", 6].Tag = val.Item1;
                grid1["bedehkar2", 6].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 6].Tag)).ToString());
                grid1["bestankar2", 6].Tag = val.Item2;
                grid1["bestankar2", 6].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 6].Tag)).ToString());
                //حساب ها و اسناد پرداختنی بلند مدت
                val = GetValue("21");
                grid1["bedehkar2", 9].Tag = val.Item1;
                grid1["bedehkar2", 9].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 9].Tag)).ToString());
                grid1["bestankar2", 9].Tag = val.Item2;
                grid1["bestankar2", 9].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 9].Tag)).ToString());
                //تسهیلات مالی دریافتی بلند مدت
                val = GetValue("20-1");
                // Row 10's subject code is "20-1", so changing the code strings here means the
                // matching TarazNamehCodesDefine rows and the print keys must change with them.
                grid1["bedehkar2", 10].Tag = val.Item1;
                grid1["bedehkar2", 10].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 10].Tag)).ToString());
                grid1["bestankar2", 10].Tag = val.Item2;
                grid1["bestankar2", 10].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 10].Tag)).ToString());
                //ذخیره مزایای پایان خدمت کارکنان
                val = GetValue("22");
                grid1["bedehkar2", 11].Tag = val.Item1;
                grid1["bedehkar2", 11].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 11].Tag)).ToString());
                grid1["bestankar2", 11].Tag = val.Item2;
                grid1["bestankar2", 11].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 11].Tag)).ToString());
                //سرمایه
                val = GetValue("23");
                grid1["bedehkar2", 15].Tag = val.Item1;
                grid1["bedehkar2", 15].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 15].Tag)).ToString());
                grid1["bestankar2", 15].Tag = val.Item2;
                grid1["bestankar2", 15].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 15].Tag)).ToString());
                //اندوخته قانونی
                val = GetValue("24");
                grid1["bedehkar2", 16].Tag = val.Item1;
                grid1["bedehkar2", 16].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 16].Tag)).ToString());
                grid1["bestankar2", 16].Tag = val.Item2;
                grid1["bestankar2", 16].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 16].Tag)).ToString());
                //سایر اندوخته ها
                val = GetValue("25");
                grid1["bedehkar2", 17].Tag = val.Item1;
                grid1["bedehkar2", 17].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 17].Tag)).ToString());
                grid1["bestankar2", 17].Tag = val.Item2;
                grid1["bestankar2", 17].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 17].Tag)).ToString());
                //مازاد تجدید ارزیابی دارائی های ثابت مشهود
                val = GetValue("11-2");
                // Row 18 uses the "11-2" code, which is also its displayed note number.
                grid1["bedehkar2", 18].Tag = val.Item1;
                grid1["bedehkar2", 18].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 18].Tag)).ToString());
                grid1["bestankar2", 18].Tag = val.Item2;
                grid1["bestankar2", 18].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 18].Tag)).ToString());
                //سود انباشته
                val = GetValue("soodeanbashteh");
                // Row 19 uses a non-numeric subject code; GetValue looks it up as text like any
                // other.
                grid1["bedehkar2", 19].Tag = val.Item1;
                grid1["bedehkar2", 19].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 19].Tag)).ToString());
                grid1["bestankar2", 19].Tag = val.Item2;
                grid1["bestankar2", 19].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 19].Tag)).ToString());

                //جمع داراییهای جاری
                grid1["bedehkar1", 7].Tag = Convert.ToDouble(grid1["bedehkar1", 1].Tag) + Convert.ToDouble(grid1["bedehkar1", 2].Tag)
                    + Convert.ToDouble(grid1["bedehkar1", 3].Tag) + Convert.ToDouble(grid1["bedehkar1", 4].Tag) + Convert.ToDouble(grid1["bedehkar1", 5].Tag)
                    + Convert.ToDouble(grid1["bedehkar1", 6].Tag);
                // Subtotals add unrounded Tags, so a total can differ from the sum of the shown
                // figures. For example, three rows of 0.4 each show 0, while their subtotal, 1.2,
                // shows 1.
                grid1["bedehkar1", 7].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 7].Tag)).ToString());

                grid1["bestankar1", 7].Tag = Convert.ToDouble(grid1["bestankar1", 1].Tag) + Convert.ToDouble(grid1["bestankar1", 2].Tag)
                    + Convert.ToDouble(grid1["bestankar1", 3].Tag) + Convert.ToDouble(grid1["bestankar1", 4].Tag) + Convert.ToDouble(grid1["bestankar1", 5].Tag)
                    + Convert.ToDouble(grid1["bestankar1", 6].Tag);
                grid1["bestankar1", 7].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 7].Tag)).ToString());

                //جمع دارائيهای غير جاری
                grid1["bedehkar1", 13].Tag = Convert.ToDouble(grid1["bedehkar1", 9].Tag) + Convert.ToDouble(grid1["bedehkar1", 10].Tag)
                    + Convert.ToDouble(grid1["bedehkar1", 11].Tag) + Convert.ToDouble(grid1["bedehkar1", 12].Tag);
                // The left non-current subtotal covers rows 9–12, and its Tag feeds the left grand
                // total in row 21.
                grid1["bedehkar1", 13].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 13].Tag)).ToString());

                grid1["bestankar1", 13].Tag = Convert.ToDouble(grid1["bestankar1", 9].Tag) + Convert.ToDouble(grid1["bestankar1", 10].Tag)
                    + Convert.ToDouble(grid1["bestankar1", 11].Tag) + Convert.ToDouble(grid1["bestankar1", 12].Tag);
                grid1["bestankar1", 13].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 13].Tag)).ToString());

                //جمع بدهي هاي جاری
                grid1["bedehkar2", 7].Tag = Convert.ToDouble(grid1["bedehkar2", 1].Tag) + Convert.ToDouble(grid1["bedehkar2", 2].Tag)
                    + Convert.ToDouble(grid1["bedehkar2", 3].Tag) + Convert.ToDouble(grid1["bedehkar2", 4].Tag) + Convert.ToDouble(grid1["bedehkar2", 5].Tag)
                    + Convert.ToDouble(grid1["bedehkar2", 6].Tag);
                grid1["bedehkar2", 7].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 7].Tag)).ToString());

                grid1["bestankar2", 7].Tag = Convert.ToDouble(grid1["bestankar2", 1].Tag) + Convert.ToDouble(grid1["bestankar2", 2].Tag)
                    + Convert.ToDouble(grid1["bestankar2", 3].Tag) + Convert.ToDouble(grid1["bestankar2", 4].Tag) + Convert.ToDouble(grid1["bestankar2", 5].Tag)
                    + Convert.ToDouble(grid1["bestankar2", 6].Tag);
                grid1["bestankar2", 7].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 7].Tag)).ToString());

                //جمع بدهي های غیر جاری
                grid1["bedehkar2", 12].Tag = Convert.ToDouble(grid1["bedehkar2", 9].Tag) + Convert.ToDouble(grid1["bedehkar2", 10].Tag)
                    + Convert.ToDouble(grid1["bedehkar2", 11].Tag);
                // The right non-current subtotal covers only rows 9–11; row 12 is the subtotal row
                // itself.
                grid1["bedehkar2", 12].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 12].Tag)).ToString());

                grid1["bestankar2", 12].Tag = Convert.ToDouble(grid1["bestankar2", 9].Tag) + Convert.ToDouble(grid1["bestankar2", 10].Tag)
                    + Convert.ToDouble(grid1["bestankar2", 11].Tag);
                grid1["bestankar2", 12].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 12].Tag)).ToString());

                //جمع حقوق صاحبان سهام
                grid1["bedehkar2", 20].Tag = Convert.ToDouble(grid1["bedehkar2", 15].Tag) + Convert.ToDouble(grid1["bedehkar2", 16].Tag)
                    + Convert.ToDouble(grid1["bedehkar2", 17].Tag) + Convert.ToDouble(grid1["bedehkar2", 18].Tag) + Convert.ToDouble(grid1["bedehkar2", 19].Tag);
                grid1["bedehkar2", 20].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 20].Tag)).ToString());

                grid1["bestankar2", 20].Tag = Convert.ToDouble(grid1["bestankar2", 15].Tag) + Convert.ToDouble(grid1["bestankar2", 16].Tag)
                    + Convert.ToDouble(grid1["bestankar2", 17].Tag) + Convert.ToDouble(grid1["bestankar2", 18].Tag) + Convert.ToDouble(grid1["bestankar2", 19].Tag);
                grid1["bestankar2", 20].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 20].Tag)).ToString());

                //جمع دارائيها
                grid1["bedehkar1", 21].Tag = Convert.ToDouble(grid1["bedehkar1", 7].Tag) + Convert.ToDouble(grid1["bedehkar1", 13].Tag);
                // The left grand total is built from the two subtotal Tags, so those must already
                // be set above.
                grid1["bedehkar1", 21].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar1", 21].Tag)).ToString());
                grid1["bestankar1", 21].Tag = Convert.ToDouble(grid1["bestankar1", 7].Tag) + Convert.ToDouble(grid1["bestankar1", 13].Tag);
                grid1["bestankar1", 21].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar1", 21].Tag)).ToString());

                //جمع بدهی ها
                grid1["bedehkar2", 13].Tag = Convert.ToDouble(grid1["bedehkar2", 7].Tag) + Convert.ToDouble(grid1["bedehkar2", 12].Tag);
                // Row 13 on the right adds the two liability subtotals (rows 7 and 12). It must be
                // computed before row 21, which reads it.
                grid1["bedehkar2", 13].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 13].Tag)).ToString());
                grid1["bestankar2", 13].Tag = Convert.ToDouble(grid1["bestankar2", 7].Tag) + Convert.ToDouble(grid1["bestankar2", 12].Tag);
                grid1["bestankar2", 13].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 13].Tag)).ToString());

                //جمع بدهی ها و حقوق صاحبان سهام
                grid1["bedehkar2", 21].Tag = Convert.ToDouble(grid1["bedehkar2", 13].Tag) + Convert.ToDouble(grid1["bedehkar2", 20].Tag);
                // The right grand total adds liabilities (row 13) and equity (row 20), so it is
                // computed last among the totals.
                grid1["bedehkar2", 21].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bedehkar2", 21].Tag)).ToString());
                grid1["bestankar2", 21].Tag = Convert.ToDouble(grid1["bestankar2", 13].Tag) + Convert.ToDouble(grid1["bestankar2", 20].Tag);
                grid1["bestankar2", 21].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["bestankar2", 21].Tag)).ToString());
                #endregion

                #region Calculate Balance
                // Only rows whose bedehkar1 and bestankar1 both have a Tag get a balance. Heading
                // rows and the empty left rows 14–20 are skipped and keep a blank mandeh1.
                for (var i = 0; i < grid1.Rows.Count; i++)
                {
                    //داراییها
                    if (grid1["bedehkar1", i].Tag != null && grid1["bestankar1", i].Tag != null)
                    {
                        // The balance is debit minus credit, taken from the unrounded Tags.
                        grid1["mandeh1", i].Tag = Convert.ToDouble(grid1["bedehkar1", i].Tag) - Convert.ToDouble(grid1["bestankar1", i].Tag);
                        // Negative balances are shown in parentheses without a minus sign. For
                        // example, Tags of 1500.4 and 2000 give −499.6, which rounds to −500 and
                        // is shown as "(" + money("500") + ")".
                        if (Convert.ToDouble(grid1["mandeh1", i].Tag) < 0)
                            grid1["mandeh1", i].Value = "(" + Public.Class1.money(Math.Abs(Math.Round(Convert.ToDouble(grid1["mandeh1", i].Tag))).ToString()) + ")";
                        else
                            grid1["mandeh1", i].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["mandeh1", i].Tag)).ToString());
                    }
                }

                // The same balance rule applies to the right side, using bedehkar2 and bestankar2;
                // right heading rows 0, 8 and 14 stay blank.
                for (var i = 0; i < grid1.Rows.Count; i++)
                {
                    //بدهیها
                    if (grid1["bedehkar2", i].Tag != null && grid1["bestankar2", i].Tag != null)
                    {
                        grid1["mandeh2", i].Tag = Convert.ToDouble(grid1["bedehkar2", i].Tag) - Convert.ToDouble(grid1["bestankar2", i].Tag);
                        if (Convert.ToDouble(grid1["mandeh2", i].Tag) < 0)
                            grid1["mandeh2", i].Value = "(" + Public.Class1.money(Math.Abs(Math.Round(Convert.ToDouble(grid1["mandeh2", i].Tag))).ToString()) + ")";
                        else
                            grid1["mandeh2", i].Value = Public.Class1.money(Math.Round(Convert.ToDouble(grid1["mandeh2", i].Tag)).ToString());
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure, such as a database error or a failed conversion, only shows its
                // message. Rows already written keep their new values, and the rest keep the old
                // ones.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter only moves focus to the view button; the user still has to press or click it to
        /// run the calculation.
        /// </summary>
        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttonX2.Focus();
        }

        /// <summary>
        /// Fills a report template from the grid's displayed Values and opens it in a viewer. The
        /// report shows exactly what the grid shows, including the parentheses on negative
        /// balances.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                var report = new Stimulsoft.Report.StiReport();
                var viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = report;
                // The template path is built from the application's start folder, so the file must
                // be deployed under print\hesabdari next to the executable.
                report.Load(Application.StartupPath + "\\" + @"print\hesabdari\Taraznameh.mrt");
                // The report is compiled before its variables are assigned, so the names used
                // below must exist in the template.
                report.Compile();

                // The date is passed as the raw calendar text; it can differ from the date used
                // for the grid if the user changed it without recalculating.
                report["date"] = calendar2.GetDate();
                // Each report key is named after a subject code plus a column (Bedehkar, Bestankar
                // or Mandeh), and is mapped to the grid row that buttonX2_Click filled for that
                // code. Before any calculation these Values are null.
                report["n5Bedehkar"] = grid1["bedehkar1", 1].Value;
                report["n5Bestankar"] = grid1["bestankar1", 1].Value;
                report["n5Mandeh"] = grid1["mandeh1", 1].Value;
                report["n6Bedehkar"] = grid1["bedehkar1", 2].Value;
                report["n6Bestankar"] = grid1["bestankar1", 2].Value;
                report["n6Mandeh"] = grid1["mandeh1", 2].Value;
                report["n7Bedehkar"] = grid1["bedehkar1", 3].Value;
                report["n7Bestankar"] = grid1["bestankar1", 3].Value;
                report["n7Mandeh"] = grid1["mandeh1", 3].Value;
                report["n8Bedehkar"] = grid1["bedehkar1", 4].Value;
                report["n8Bestankar"] = grid1["bestankar1", 4].Value;
                report["n8Mandeh"] = grid1["mandeh1", 4].Value;
                report["n9Bedehkar"] = grid1["bedehkar1", 5].Value;
                report["n9Bestankar"] = grid1["bestankar1", 5].Value;
                report["n9Mandeh"] = grid1["mandeh1", 5].Value;
                report["n10Bedehkar"] = grid1["bedehkar1", 6].Value;
                report["n10Bestankar"] = grid1["bestankar1", 6].Value;
                report["n10Mandeh"] = grid1["mandeh1", 6].Value;
                report["n11Bedehkar"] = grid1["bedehkar1", 9].Value;
                report["n11Bestankar"] = grid1["bestankar1", 9].Value;
                report["n11Mandeh"] = grid1["mandeh1", 9].Value;
                report["n12Bedehkar"] = grid1["bedehkar1", 10].Value;
                report["n12Bestankar"] = grid1["bestankar1", 10].Value;
                report["n12Mandeh"] = grid1["mandeh1", 10].Value;
                report["n13Bedehkar"] = grid1["bedehkar1", 11].Value;
                report["n13Bestankar"] = grid1["bestankar1", 11].Value;
                report["n13Mandeh"] = grid1["mandeh1", 11].Value;
                report["n14Bedehkar"] = grid1["bedehkar1", 12].Value;
                report["n14Bestankar"] = grid1["bestankar1", 12].Value;
                report["n14Mandeh"] = grid1["mandeh1", 12].Value;
                report["n15Bedehkar"] = grid1["bedehkar2", 1].Value;
                report["n15Bestankar"] = grid1["bestankar2", 1].Value;
                report["n15Mandeh"] = grid1["mandeh2", 1].Value;
                report["n16Bedehkar"] = grid1["bedehkar2", 2].Value;
                report["n16Bestankar"] = grid1["bestankar2", 2].Value;
                report["n16Mandeh"] = grid1["mandeh2", 2].Value;
                report["n17Bedehkar"] = grid1["bedehkar2", 3].Value;
                report["n17Bestankar"] = grid1["bestankar2", 3].Value;
                report["n17Mandeh"] = grid1["mandeh2", 3].Value;
                report["n18Bedehkar"] = grid1["bedehkar2", 4].Value;
                report["n18Bestankar"] = grid1["bestankar2", 4].Value;
                report["n18Mandeh"] = grid1["mandeh2", 4].Value;
                report["n19Bedehkar"] = grid1["bedehkar2", 5].Value;
                report["n19Bestankar"] = grid1["bestankar2", 5].Value;
                report["n19Mandeh"] = grid1["mandeh2", 5].Value;
                report["n20Bedehkar"] = grid1["bedehkar2", 6].Value;
                report["n20Bestankar"] = grid1["bestankar2", 6].Value;
                report["n20Mandeh"] = grid1["mandeh2", 6].Value;
                report["n21Bedehkar"] = grid1["bedehkar2", 9].Value;
                report["n21Bestankar"] = grid1["bestankar2", 9].Value;
                report["n21Mandeh"] = grid1["mandeh2", 9].Value;
                // Dashes in subject codes become underscores in the report keys; "20-1" maps to
                // n20_1 and "11-2" to n11_2.
                report["n20_1Bedehkar"] = grid1["bedehkar2", 10].Value;
                report["n20_1Bestankar"] = grid1["bestankar2", 10].Value;
                report["n20_1Mandeh"] = grid1["mandeh2", 10].Value;
                report["n22Bedehkar"] = grid1["bedehkar2", 11].Value;
                report["n22Bestankar"] = grid1["bestankar2", 11].Value;
                report["n22Mandeh"] = grid1["mandeh2", 11].Value;
                report["n23Bedehkar"] = grid1["bedehkar2", 15].Value;
                report["n23Bestankar"] = grid1["bestankar2", 15].Value;
                report["n23Mandeh"] = grid1["mandeh2", 15].Value;
                report["n24Bedehkar"] = grid1["bedehkar2", 16].Value;
                report["n24Bestankar"] = grid1["bestankar2", 16].Value;
                report["n24Mandeh"] = grid1["mandeh2", 16].Value;
                report["n25Bedehkar"] = grid1["bedehkar2", 17].Value;
                report["n25Bestankar"] = grid1["bestankar2", 17].Value;
                report["n25Mandeh"] = grid1["mandeh2", 17].Value;
                report["n11_2Bedehkar"] = grid1["bedehkar2", 18].Value;
                report["n11_2Bestankar"] = grid1["bestankar2", 18].Value;
                report["n11_2Mandeh"] = grid1["mandeh2", 18].Value; 
                report["soodeAnbashtehBedehkar"] = grid1["bedehkar2", 19].Value;
                report["soodeAnbashtehBestankar"] = grid1["bestankar2", 19].Value;
                report["soodeAnbashtehMandeh"] = grid1["mandeh2", 19].Value;
                // The total keys read the subtotal and grand-total rows: left rows 7, 13 and 21,
                // and right rows 7, 12, 13, 20 and 21.
                report["totalDaraeeJariBedehkar"] = grid1["bedehkar1", 7].Value;
                report["totalDaraeeJariBestankar"] = grid1["bestankar1", 7].Value;
                report["totalDaraeeJariMandeh"] = grid1["mandeh1", 7].Value;
                report["totalDaraeeNoJariBedehkar"] =grid1["bedehkar1", 13].Value;
                report["totalDaraeeNoJariBestankar"] = grid1["bestankar1", 13].Value;
                report["totalDaraeeNoJariMandeh"] = grid1["mandeh1", 13].Value;
                report["totalDaraeeBedehkar"] = grid1["bedehkar1", 21].Value;
                report["totalDaraeeBestankar"] = grid1["bestankar1", 21].Value;
                report["totalDaraeeMandeh"] = grid1["mandeh1", 21].Value;
                report["totalBedehiJariBedehkar"] = grid1["bedehkar2", 7].Value;
                report["totalBedehiJariBestankar"] = grid1["bestankar2", 7].Value;
                report["totalBedehiJariMandeh"] = grid1["mandeh2", 7].Value;
                report["totalBedehiNoJariBedehkar"] = grid1["bedehkar2", 12].Value;
                report["totalBedehiNoJariBestankar"] = grid1["bestankar2", 12].Value;
                report["totalBedehiNoJariMandeh"] = grid1["mandeh2", 12].Value;
                report["totalBedehiBedehkar"] = grid1["bedehkar2", 13].Value;
                report["totalBedehiBestankar"] = grid1["bestankar2", 13].Value;
                report["totalBedehiMandeh"] = grid1["mandeh2", 13].Value;
                report["totalHoquqBedehkar"] = grid1["bedehkar2", 20].Value;
                report["totalHoquqBestankar"] = grid1["bestankar2", 20].Value;
                report["totalHoquqMandeh"] = grid1["mandeh2", 20].Value;
                report["totalBHBedehkar"] = grid1["bedehkar2", 21].Value;
                report["totalBHBestankar"] = grid1["bestankar2", 21].Value;
                report["totalBHMandeh"] = grid1["mandeh2", 21].Value;

                // The report is shown with this form as its owner.
                viewer.Report.Show(this);
            }
            catch (Exception ex)
            {
              // Load, compile or variable errors are shown as a message and no viewer appears.
              MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so every key pressed in any child control reaches this
        /// handler first. Its key code is passed on as an integer.
        /// </summary>
        private void TarazNameh_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        /// <summary>
        /// Opens another report form modelessly, so several can be open at once.
        /// </summary>
        private void مرورحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wide fixed date range and the empty and zero arguments are passed as they stand;
            // this form's chosen date is not passed on.
            CytaRo.Kol k = new CytaRo.Kol("1300/01/01", "1450/01/01", "", "", "", 0, 0, 0, 0, 0);
            k.Show();
        }

        /// <summary>
        /// Opens another report form modelessly, with the same fixed date range instead of the
        /// chosen date.
        /// </summary>
        private void تراز6ستونیدرسطحکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol6Col f = new ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol6Col("1300/01/01", "1450/01/01");
            f.Show();
        }
    }
}
