/*
 * Builds one contact's statement for the range firstDate to secondDate in fiscal period
 * Public.PublicVars.fpCode and shows it in grid1. GetInfo checks access, then queries each source
 * in turn (daryaft, pardakht, cheques found in bargashtChequeCustomer, shbody accounting lines,
 * opening entries and each factorType) and appends uniform rows with bedehkar and bestankar
 * amounts and a source tag to the shared DataTable tbl. viewMode sets the shape: 1 gives one row
 * per invoice line plus separate discount, added-value and cost rows, and 2 gives one row per
 * invoice header with line totals summed. Public.PublicVars.kharidPriceAccess decides whether
 * purchase invoices appear row by row or only as two summary rows. Finally tbl is sorted by date,
 * time, source, document number and description, copied into grid1 with money formatting, and the
 * grid helper methods are called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace WindowsFormsControlLibrary1
{
    public partial class SoorathesabAshkhas : UserControl
    {
        /// <summary>
        /// Takes no parameters. It reads firstDate, secondDate, contactPK, viewMode, permitToShow1
        /// and the showCheques check box, and writes tbl, grid1, label8, totalKharid and
        /// totalTakhfifatTotalKharid. It can be called repeatedly because the row data is cleared
        /// at the start, so each call rebuilds the whole statement. After the access check, any
        /// exception lands in the single catch at the bottom, which shows its message; grid1 was
        /// already cleared at that point and is only refilled at the very end, so a failed call
        /// leaves it empty.
        /// </summary>
        private void GetInfo()
        {
            // The instance is needed only for GetFactorType, which turns the first part of each
            // relatedFactor entry into display text in the viewMode 2 pishfactor and order
            // sections.
            Public.Class1 publicClass = new Public.Class1();
            // When permitToShow1 is true the access lookup is skipped. Otherwise HasAccess is
            // asked about the key SoorathesabeAshkhas, and a false answer shows the Persian notice
            // and returns before tbl or grid1 are touched, so the grid keeps whatever it showed
            // before.
            if (permitToShow1 == false)
            {
                bool permit = Public.Class1.HasAccess("SoorathesabeAshkhas");
                if (permit == false)
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه مشاهده این گزارش را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information); return;
                }
            }
            try
            {
                // Columns.Add throws DuplicateNameException when a column of that name already
                // exists. On the first call all columns are created; on later calls the first Add
                // throws, the empty catch swallows it and the existing schema is kept. The sort at
                // the end replaces tbl with a ToTable copy, which carries the same columns, so
                // later calls still take this path.
                try
                {
                    // pk1 is filled only for daryaftBank and pardakhtBank rows, where it holds the
                    // key of the bank detail record; other rows leave it DBNull, and the grid loop
                    // shows that as 0.
                    tbl.Columns.Add("pk1", typeof(System.Int64));
                    // pk holds the key of the record a row came from: a daryaft, pardakht,
                    // shHeader, factorHeader, contacts, cheque or bargashtchequeCustomer key
                    // depending on the section, and 0 for the two purchase summary rows.
                    tbl.Columns.Add("pk", typeof(System.Int64));
                    // sanadNo, date, time, source and description are string columns and form the
                    // sort key used at the end, so ordering is textual: sanadNo 10 sorts before 9,
                    // and dates and times sort in time order only when every section writes them
                    // in the same zero-padded form.
                    tbl.Columns.Add("sanadNo", typeof(System.String));
                    tbl.Columns.Add("baseCode", typeof(System.String));
                    tbl.Columns.Add("date", typeof(System.String));
                    tbl.Columns.Add("time", typeof(System.String));
                    tbl.Columns.Add("description", typeof(System.String));
                    // uniqPrice is a string column. Sections assign a row value, a number, the
                    // integer 0 or the text "0", and DataRow stores each as text, which the grid
                    // loop later passes to money for display.
                    tbl.Columns.Add("uniqPrice", typeof(System.String));
                    // The two amount columns. Most sections put the amount in one and 0 in the
                    // other. pishfactor and order rows set both to 0, and the contact opening rows
                    // leave both DBNull when avaledoremahiat is neither 1 nor 2.
                    tbl.Columns.Add("bedehkar", typeof(System.Double));
                    tbl.Columns.Add("bestankar", typeof(System.Double));
                    // mandeh is set to 0 on every row built in this method, and the grid's mandeh
                    // cells are not written here.
                    tbl.Columns.Add("mandeh", typeof(System.Double));
                    // source tags a row's origin with strings such as daryaft, pardakht,
                    // hesabdari, foroosh or kharid. It is copied to the grid's source column and
                    // is the third sort key, so rows with the same date and time are grouped by
                    // it.
                    tbl.Columns.Add("source", typeof(System.String));
                    // exType and exPK are written only by the two order sections; every other row
                    // leaves them DBNull.
                    tbl.Columns.Add("exType", typeof(System.String));
                    tbl.Columns.Add("exPK", typeof(System.Int64));
                    // tbl1 gets its two double columns under the same swallow-on-duplicate rule;
                    // nothing else in this method reads or writes tbl1.
                    tbl1.Columns.Add("bedehkar", typeof(System.Double));
                    tbl1.Columns.Add("bestankar", typeof(System.Double));
                }
                catch
                {

                }
                // The status label stays visible while the statement is built and is hidden again
                // after the grid has been filled.
                toolStripStatusLabel1.Visible = true;
                // Both the working table and the grid are emptied first, so a repeated call
                // rebuilds from scratch instead of appending to the previous result.
                tbl.Rows.Clear(); grid1.Rows.Clear();
                // Running sum of cheque prices from daryaft records whose cheque state is not 3, 4
                // or 5. It is local, so it restarts at 0 on each call, and label8 is the only
                // place it is shown.
                double totalCheques = 0;
                // These two fields grow only when kharidPriceAccess is false, in the purchase and
                // purchase-discount sections, and they feed the two summary rows added near the
                // end. Resetting them here keeps sums from carrying over between calls.
                totalTakhfifatTotalKharid = 0;
                totalKharid = 0;

                // firstDate is a Shamsi date-time string. It and the fixed lower bound are both
                // converted to Gregorian DateTime values and compared, and when the report starts
                // after that bound GetInfoDate is called for the span from the bound to firstDate
                // before any row of the requested range is added. A converted value that
                // Convert.ToDateTime cannot parse throws into the outer catch.
                if (Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDateHMS(firstDate)) > Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDateHMS("1300/01/01 00:00:00")))
                {
                    GetInfoDate("1300/01/01 00:00:00", firstDate);
                }

                //Daryaft
                DataTable tblDaryaft = new DataTable();
                // Selects the daryaft records of this contact in the fiscal period whose date
                // string lies between firstDate and secondDate. The left joins keep records with
                // no related factorHeader or evbera row, leaving factorCode and evberaName as
                // DBNull, and ToString turns those into empty text in the descriptions. The bounds
                // are quoted into the SQL as text, so the database compares them as strings.
                tblDaryaft = Public.DBManagement.MainAction.PublicSelect("select evbera.name as evberaName,daryaft.pk,factorHeader.code as factorCode,daryaft.code,daryaft.date,daryaft.naqd,daryaft.naqdDescription,daryaft.asnad,daryaft.bankPrice,daryaft.bankBank," +
                    "daryaft.customerPK,daryaft.evberaPK,daryaft.time,daryaft.takhfifPrice,daryaft.relatedFactorSource,daryaft.relatedFactorPK from daryaft left join factorHeader on factorHeader.pk = daryaft.relatedFactorPK left join evbera on evbera.pk = daryaft.evberaPK" +
                        " where daryaft.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and daryaft.date >='" + firstDate + "' and daryaft.date <= '" + secondDate + "' and daryaft.customerPK = " + contactPK);
                // When the contact has no daryaft in range this whole block is skipped. The later
                // sections depend only on totalCheques and label8 from it.
                if (tblDaryaft.Rows.Count > 0)
                {
                    // ProgressBar1 is made visible only here, so a contact with no daryaft rows in
                    // range gets no visible bar from this method. Every later section just resets
                    // Maximum to its own row count and moves Value.
                    ProgressBar1.Visible = true;
                    ProgressBar1.Maximum = tblDaryaft.Rows.Count;
                    // One daryaft record can produce rows for naqd, asnad and takhfifPrice when
                    // each is positive, plus one row per daryaftBank entry. All of them share the
                    // record's pk, code, date and time and put their amount in bestankar with
                    // source daryaft.
                    for (int i = 0; i < tblDaryaft.Rows.Count; i++)
                    {
                        // relatedInfo is a suffix added to the naqd, bank and takhfif
                        // descriptions, and to the asnad description only when unpaid cheques
                        // exist. It stays empty when relatedFactorPK is 0 or below or the source
                        // is not foroosh, bkharid or vam. A DBNull relatedFactorPK makes
                        // Convert.ToInt64 throw into the outer catch.
                        string relatedInfo = string.Empty;
                        if (Convert.ToInt64(tblDaryaft.Rows[i]["relatedFactorPK"]) > 0)
                        {
                            if (tblDaryaft.Rows[i]["relatedFactorSource"].ToString() == "foroosh")
                            {
                                relatedInfo = " | فاکتور فروش " + tblDaryaft.Rows[i]["factorCode"].ToString();
                            }
                            if (tblDaryaft.Rows[i]["relatedFactorSource"].ToString() == "bkharid")
                            {
                                relatedInfo = " | فاکتور برگشت خريد " + tblDaryaft.Rows[i]["factorCode"].ToString();
                            }
                            if (tblDaryaft.Rows[i]["relatedFactorSource"].ToString() == "vam")
                            {
                                // For vam the suffix prints relatedFactorPK itself instead of the
                                // factorCode taken from the factorHeader join.
                                relatedInfo = " | وام شماره " + tblDaryaft.Rows[i]["relatedFactorPK"].ToString();
                            }
                        }
                        // Value stays in range because Maximum equals the row count and i runs
                        // from 0 to count minus 1, so the bar stops one step short of Maximum.
                        ProgressBar1.Value = i;
                        if (Convert.ToDouble(tblDaryaft.Rows[i]["naqd"]) > 0)
                        {
                            // pk1 is left unset, so this row shows 0 in the grid's pk1 column.
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblDaryaft.Rows[i]["pk"]); myRow["sanadNo"] = tblDaryaft.Rows[i]["code"].ToString(); myRow["date"] = tblDaryaft.Rows[i]["date"].ToString();
                            myRow["time"] = tblDaryaft.Rows[i]["time"].ToString();
                            // When no evbera row matches, evberaName is empty and the description
                            // shows empty parentheses before naqdDescription.
                            myRow["description"] = "دریافت نقدی (" + tblDaryaft.Rows[i]["evberaName"].ToString() + ")  " + tblDaryaft.Rows[i]["naqdDescription"].ToString() + relatedInfo;
                            myRow["uniqPrice"] = string.Empty; myRow["bedehkar"] = 0; myRow["bestankar"] = Convert.ToDouble(tblDaryaft.Rows[i]["naqd"]);
                            myRow["mandeh"] = 0; myRow["baseCode"] = "";
                            myRow["source"] = "daryaft"; tbl.Rows.Add(myRow);
                        }
                        // The asnad part becomes a single row for the whole asnad amount. The
                        // linked cheques are read only to build the description and add to
                        // totalCheques; they do not split the amount.
                        if (Convert.ToDouble(tblDaryaft.Rows[i]["asnad"]) > 0)
                        {
                            // The row gets the record's keys and date first, and its description
                            // is chosen after the cheque loop because it depends on the counts
                            // gathered there.
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblDaryaft.Rows[i]["pk"]); myRow["sanadNo"] = tblDaryaft.Rows[i]["code"].ToString(); myRow["date"] = tblDaryaft.Rows[i]["date"].ToString();
                            myRow["time"] = tblDaryaft.Rows[i]["time"].ToString();
                            DataTable tblDaryaftCheque = new DataTable();
                            // daryaftCheque links the record to its cheque keys. Rows.Count of
                            // this result is the cheque count printed in the description, and it
                            // includes links whose cheque row is not found.
                            tblDaryaftCheque = Public.DBManagement.MainAction.PublicSelect("select chequePK from daryaftCheque where daryaftPK = " + tblDaryaft.Rows[i]["pk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            string chequeInfo = string.Empty; int showChequeInfoCount = 0;
                            // Each linked cheque costs one more query, so a record with n cheques
                            // runs n+1 queries in this branch.
                            for (int j = 0; j < tblDaryaftCheque.Rows.Count; j++)
                            {
                                DataTable tblCheque = new DataTable();
                                tblCheque = Public.DBManagement.MainAction.PublicSelect("select cheque.number,cheque.state,price from cheque where fpCode = " + Public.PublicVars.fpCode.ToString() +
                                    " and pk = " + tblDaryaftCheque.Rows[j]["chequePK"].ToString());
                                // A link whose cheque row is missing in this fiscal period adds no
                                // number and no amount, but it is still counted in the
                                // description.
                                if (tblCheque.Rows.Count > 0)
                                {
                                    // With showCheques checked, each number is appended with a
                                    // leading comma: cheques 101 and 102 give ",101,102", which
                                    // the description places after " |".
                                    if (showCheques.Checked == true)
                                    {
                                        chequeInfo = chequeInfo + "," + tblCheque.Rows[0]["number"].ToString();
                                    }
                                    // The state is compared as text, and states 3, 4 and 5 are
                                    // left out of both the count and totalCheques. Example: two
                                    // cheques with states 1 and 4 and prices 500 and 700 give
                                    // showChequeInfoCount 1 and add 500 to totalCheques.
                                    if (tblCheque.Rows[0]["state"].ToString() != "3" && tblCheque.Rows[0]["state"].ToString() != "4" && tblCheque.Rows[0]["state"].ToString() != "5")
                                    {
                                        showChequeInfoCount++;
                                        totalCheques = totalCheques + Convert.ToDouble(tblCheque.Rows[0]["price"]);
                                    }
                                }
                                // Each per-cheque table is disposed inside the loop, and the next
                                // pass creates a fresh one.
                                tblCheque.Dispose();
                            }
                            // Two switches give four description forms. A positive
                            // showChequeInfoCount adds that count and relatedInfo; a non-empty
                            // chequeInfo adds " |" and the number list. With neither, only the
                            // cheque count and naqdDescription are shown.
                            if (showChequeInfoCount > 0)
                            {
                                if (chequeInfo != string.Empty)
                                {
                                    // Trim applies only to the bracketed core, so relatedInfo and
                                    // the " |" list keep their own leading spaces and bars.
                                    // Example: 2 cheques, 1 not in states 3 to 5, numbers
                                    // ",101,102" give the core text, then relatedInfo, then "
                                    // |,101,102".
                                    myRow["description"] = ("دريافت " + tblDaryaftCheque.Rows.Count.ToString()
                                        + " فقره چک " + tblDaryaft.Rows[i]["naqdDescription"].ToString()
                                        + " " + showChequeInfoCount + " فقره پاس نشده").Trim() + relatedInfo + " |" + chequeInfo;
                                }
                                else
                                {
                                    myRow["description"] = ("دريافت " + tblDaryaftCheque.Rows.Count.ToString()
                                        + " فقره چک " + tblDaryaft.Rows[i]["naqdDescription"].ToString()
                                        + " " + showChequeInfoCount + " فقره پاس نشده").Trim() + relatedInfo;
                                }
                                // label8 is written only inside this branch. Tag holds the raw
                                // running sum and Text the money-formatted one; since totalCheques
                                // grows only when this branch runs, the last write holds the sum
                                // over the whole range.
                                label8.Tag = totalCheques;
                                label8.Text = Public.Class1.money(totalCheques.ToString());
                            }
                            else
                            {
                                if (chequeInfo != string.Empty)
                                {
                                    myRow["description"] = ("دريافت " + tblDaryaftCheque.Rows.Count.ToString()
                                        + " فقره چک " + tblDaryaft.Rows[i]["naqdDescription"].ToString()).Trim() + " |" + chequeInfo;
                                }
                                else
                                {
                                    myRow["description"] = ("دريافت " + tblDaryaftCheque.Rows.Count.ToString()
                                        + " فقره چک " + tblDaryaft.Rows[i]["naqdDescription"].ToString()).Trim();
                                }
                            }
                            myRow["uniqPrice"] = string.Empty; myRow["bedehkar"] = 0;
                            // bestankar takes the record's asnad total, not the sum of the cheque
                            // prices read above.
                            myRow["bestankar"] = Convert.ToDouble(tblDaryaft.Rows[i]["asnad"]); myRow["mandeh"] = 0;
                            myRow["source"] = "daryaft"; myRow["baseCode"] = "";
                            tbl.Rows.Add(myRow);
                            tblDaryaftCheque.Dispose();
                        }
                        // Bank amounts are split per daryaftBank row. Each becomes its own line
                        // with pk1 set to that row's key and bestankar set to that row's Price, so
                        // bankPrice only decides whether the lookup runs. If bankPrice is positive
                        // but no daryaftBank row joins to bank1, nothing is added for the bank
                        // part.
                        if (Convert.ToDouble(tblDaryaft.Rows[i]["bankPrice"]) > 0)
                        {
                            DataTable tblDaryaftBank = new DataTable();
                            // The alias daryaftBankPK is needed because the * brings in pk from
                            // both daryaftBank and bank1; name and Price are then read by column
                            // name from the joined result.
                            tblDaryaftBank = Public.DBManagement.MainAction.PublicSelect("select daryaftBank.pk as daryaftBankPK,* from daryaftBank inner join bank1 on daryaftbank.bankPK = bank1.pk" +
                                    " where daryaftbank.fpCode = " + Public.PublicVars.fpCode.ToString() + " and daryaftbank.daryaftPK = " + tblDaryaft.Rows[i]["pk"].ToString());
                            if (tblDaryaftBank.Rows.Count > 0)
                            {
                                for (int j = 0; j < tblDaryaftBank.Rows.Count; j++)
                                {
                                    // pk1 lets the grid tell apart several bank lines of one
                                    // daryaft record, which all share the same pk.
                                    DataRow myRow1 = tbl.NewRow(); myRow1["pk1"] = Convert.ToInt64(tblDaryaftBank.Rows[j]["daryaftBankPK"]);
                                    myRow1["pk"] = Convert.ToInt64(tblDaryaft.Rows[i]["pk"]); myRow1["sanadNo"] = tblDaryaft.Rows[i]["code"].ToString(); myRow1["date"] = tblDaryaft.Rows[i]["date"].ToString();
                                    myRow1["time"] = tblDaryaft.Rows[i]["time"].ToString();
                                    myRow1["description"] = "دريافت کارتخوان(" + tblDaryaftBank.Rows[j]["name"].ToString() + ") " + tblDaryaft.Rows[i]["naqdDescription"].ToString() + relatedInfo;
                                    myRow1["uniqPrice"] = string.Empty; myRow1["bedehkar"] = 0; myRow1["bestankar"] = Convert.ToDouble(tblDaryaftBank.Rows[j]["Price"]);
                                    myRow1["mandeh"] = 0; myRow1["source"] = "daryaft"; myRow1["baseCode"] = "";
                                    tbl.Rows.Add(myRow1);
                                }
                            }
                            tblDaryaftBank.Dispose();
                        }
                        // takhfifPrice of the record becomes its own bestankar row with the same
                        // pk, code, date and time.
                        if (Convert.ToDouble(tblDaryaft.Rows[i]["takhfifPrice"]) > 0)
                        {
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblDaryaft.Rows[i]["pk"]); myRow["sanadNo"] = tblDaryaft.Rows[i]["code"].ToString(); myRow["date"] = tblDaryaft.Rows[i]["date"].ToString();
                            myRow["time"] = tblDaryaft.Rows[i]["time"].ToString();
                            myRow["description"] = "دريافت تخفیف " + tblDaryaft.Rows[i]["naqdDescription"].ToString() + relatedInfo;
                            myRow["uniqPrice"] = string.Empty; myRow["bedehkar"] = 0; myRow["bestankar"] = Convert.ToDouble(tblDaryaft.Rows[i]["takhfifPrice"]);
                            myRow["mandeh"] = 0; myRow["source"] = "daryaft"; myRow["baseCode"] = "";
                            tbl.Rows.Add(myRow);
                        }
                    }
                }
                //End Daryaft

                //Pardakht
                DataTable tblPardakht = new DataTable();
                // Same shape as the daryaft query, for pardakht records of this contact in the
                // range. It selects asnad1 and asnad2 as two separate amounts, whose links are
                // counted from pardakhtChequeCustomer and pardakhtChequeUs.
                tblPardakht = Public.DBManagement.MainAction.PublicSelect("select evbera.name as evberaName,factorHeader.code as factorCode,pardakht.pk,pardakht.code,pardakht.date,pardakht.customerPK,pardakht.naqd,pardakht.naqdDescription,pardakht.asnad1,pardakht.asnad2,pardakht.bankPrice,pardakht.fpCode,pardakht.bankBank,pardakht.evberaPK,pardakht.time,pardakht.takhfifPrice,pardakht.relatedFactorSource,pardakht.relatedFactorPK from pardakht left join factorHeader on factorHeader.pk = pardakht.relatedFactorPK left join evbera on evbera.pk = pardakht.evberaPK where (pardakht.fpCode = " + Public.PublicVars.fpCode.ToString() +
                    ") and (pardakht.date >='" + firstDate + "') and (pardakht.date <= '" + secondDate + "') and (pardakht.customerPK = " + contactPK + ")");
                // Mirror of the daryaft loop. Each pardakht record yields rows for naqd, asnad1,
                // asnad2, each pardakhtBank entry and takhfifPrice when positive, with the amount
                // in bedehkar and source pardakht.
                if (tblPardakht.Rows.Count > 0)
                {
                    ProgressBar1.Maximum = tblPardakht.Rows.Count;
                    for (int i = 0; i < tblPardakht.Rows.Count; i++)
                    {
                        // Here only kharid and bforoosh get a suffix; a vam link or any other
                        // source leaves relatedInfo empty.
                        string relatedInfo = string.Empty;
                        if (Convert.ToInt64(tblPardakht.Rows[i]["relatedFactorPK"]) > 0)
                        {
                            if (tblPardakht.Rows[i]["relatedFactorSource"].ToString() == "kharid")
                            {
                                relatedInfo = " | فاکتور خريد " + tblPardakht.Rows[i]["factorCode"].ToString();
                            }
                            if (tblPardakht.Rows[i]["relatedFactorSource"].ToString() == "bforoosh")
                            {
                                relatedInfo = " | فاکتور برگشت فروش " + tblPardakht.Rows[i]["factorCode"].ToString();
                            }
                        }
                        ProgressBar1.Value = i;
                        if (Convert.ToDouble(tblPardakht.Rows[i]["naqd"]) > 0)
                        {
                            // The same per-record fields as the daryaft rows; the cash amount goes
                            // to bedehkar instead of bestankar.
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblPardakht.Rows[i]["pk"]); myRow["sanadNo"] = tblPardakht.Rows[i]["code"].ToString(); myRow["date"] = tblPardakht.Rows[i]["date"].ToString();
                            myRow["time"] = tblPardakht.Rows[i]["time"].ToString();
                            // As with daryaft, an unmatched evbera leaves empty parentheses.
                            myRow["description"] = "پرداخت نقدی (" + tblPardakht.Rows[i]["evberaName"].ToString() + ")  " + tblPardakht.Rows[i]["naqdDescription"].ToString() + relatedInfo;
                            myRow["uniqPrice"] = string.Empty; myRow["bedehkar"] = Convert.ToDouble(tblPardakht.Rows[i]["naqd"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "pardakht"; myRow["baseCode"] = "";
                            tbl.Rows.Add(myRow);
                        }
                        // Unlike the daryaft asnad branch, the linked cheques are only counted,
                        // not read. There is no number list, no state filter and no label8 update
                        // for pardakht.
                        if (Convert.ToDouble(tblPardakht.Rows[i]["asnad1"]) > 0)
                        {
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblPardakht.Rows[i]["pk"]); myRow["sanadNo"] = tblPardakht.Rows[i]["code"].ToString(); myRow["date"] = tblPardakht.Rows[i]["date"].ToString();
                            myRow["time"] = tblPardakht.Rows[i]["time"].ToString();
                            DataTable tblPardakhtChequeCustomer = new DataTable();
                            // Only Rows.Count is used from this result, as the count in the
                            // description; bedehkar is the record's asnad1 total.
                            tblPardakhtChequeCustomer = Public.DBManagement.MainAction.PublicSelect("select chequePK from pardakhtChequeCustomer where pardakhtPK = " + tblPardakht.Rows[i]["pk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            myRow["description"] = "پرداخت " + tblPardakhtChequeCustomer.Rows.Count.ToString() + " فقره چک مشتری " + tblPardakht.Rows[i]["naqdDescription"].ToString() + relatedInfo;
                            myRow["uniqPrice"] = string.Empty; myRow["bedehkar"] = Convert.ToDouble(tblPardakht.Rows[i]["asnad1"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "pardakht"; myRow["baseCode"] = "";
                            tbl.Rows.Add(myRow);
                            tblPardakhtChequeCustomer.Dispose();
                        }
                        // asnad2 follows the same pattern against pardakhtChequeUs, with its own
                        // label and the asnad2 total in bedehkar.
                        if (Convert.ToDouble(tblPardakht.Rows[i]["asnad2"]) > 0)
                        {
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblPardakht.Rows[i]["pk"]); myRow["sanadNo"] = tblPardakht.Rows[i]["code"].ToString(); myRow["date"] = tblPardakht.Rows[i]["date"].ToString();
                            myRow["time"] = tblPardakht.Rows[i]["time"].ToString();
                            DataTable tblPardakhtChequeUs = new DataTable();
                            tblPardakhtChequeUs = Public.DBManagement.MainAction.PublicSelect("select chequePK from pardakhtChequeUs where pardakhtPK = " + tblPardakht.Rows[i]["pk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            myRow["description"] = "پرداخت " + tblPardakhtChequeUs.Rows.Count.ToString() + " فقره چک خودمان " + tblPardakht.Rows[i]["naqdDescription"].ToString() + relatedInfo;
                            myRow["uniqPrice"] = string.Empty; myRow["bedehkar"] = Convert.ToDouble(tblPardakht.Rows[i]["asnad2"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "pardakht"; myRow["baseCode"] = "";
                            tbl.Rows.Add(myRow);
                            tblPardakhtChequeUs.Dispose();
                        }
                        // Same split as for daryaftBank: one bedehkar row per pardakhtBank entry,
                        // amount from its Price and pk1 from its key, and nothing when no entry
                        // joins to bank1.
                        if (Convert.ToDouble(tblPardakht.Rows[i]["bankPrice"]) > 0)
                        {
                            DataTable tblPardakhtBank = new DataTable();
                            // The alias pardakhtBankPK separates the pardakhtBank key from
                            // bank1.pk under the *.
                            tblPardakhtBank = Public.DBManagement.MainAction.PublicSelect("select PardakhtBank.pk as pardakhtBankPK,* from PardakhtBank inner join bank1 on PardakhtBank.bankPK = bank1.pk" +
                                    " where PardakhtBank.fpCode = " + Public.PublicVars.fpCode.ToString() + " and PardakhtBank.pardakhtPK = " + tblPardakht.Rows[i]["pk"].ToString());
                            if (tblPardakhtBank.Rows.Count > 0)
                            {
                                for (int j = 0; j < tblPardakhtBank.Rows.Count; j++)
                                {
                                    // pk1 carries the pardakhtBank key so several bank lines of
                                    // one pardakht can be told apart in the grid.
                                    DataRow myRow1 = tbl.NewRow(); myRow1["pk1"] = Convert.ToInt64(tblPardakhtBank.Rows[j]["pardakhtBankPK"]);
                                    myRow1["pk"] = Convert.ToInt64(tblPardakht.Rows[i]["pk"]); myRow1["sanadNo"] = tblPardakht.Rows[i]["code"].ToString(); myRow1["date"] = tblPardakht.Rows[i]["date"].ToString();
                                    myRow1["time"] = tblPardakht.Rows[i]["time"].ToString();
                                    myRow1["description"] = "پرداخت کارتخوان(" + tblPardakhtBank.Rows[j]["name"].ToString() + ") " + tblPardakht.Rows[i]["naqdDescription"].ToString() + relatedInfo;
                                    myRow1["uniqPrice"] = string.Empty; myRow1["bedehkar"] = Convert.ToDouble(tblPardakhtBank.Rows[j]["Price"]);
                                    myRow1["bestankar"] = 0; myRow1["mandeh"] = 0; myRow1["source"] = "pardakht";
                                    myRow1["baseCode"] = "";
                                    tbl.Rows.Add(myRow1);
                                }
                            }
                            tblPardakhtBank.Dispose();
                        }
                        // The pardakht discount becomes its own bedehkar row.
                        if (Convert.ToDouble(tblPardakht.Rows[i]["takhfifPrice"]) > 0)
                        {
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblPardakht.Rows[i]["pk"]); myRow["sanadNo"] = tblPardakht.Rows[i]["code"].ToString(); myRow["date"] = tblPardakht.Rows[i]["date"].ToString();
                            myRow["time"] = tblPardakht.Rows[i]["time"].ToString();
                            myRow["description"] = "پرداخت تخفيف " + tblPardakht.Rows[i]["naqdDescription"].ToString() + relatedInfo;
                            myRow["uniqPrice"] = string.Empty; myRow["bedehkar"] = Convert.ToDouble(tblPardakht.Rows[i]["takhfifPrice"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0; myRow["source"] = "pardakht";
                            myRow["baseCode"] = "";
                            tbl.Rows.Add(myRow);
                        }
                    }
                }
                //End Pardakht

                //Bazgasht Chequehaye Dade Shode To Mashtari
                DataTable tblBazgasht = new DataTable();
                // First step for cheques found in BargashtChequeCustomer that went out through a
                // pardakht of this contact: their distinct keys in this fiscal period. This query
                // has no date condition; the range is applied by the next query.
                tblBazgasht = Public.DBManagement.MainAction.PublicSelect("SELECT DISTINCT BargashtChequeCustomer.chequePK FROM BargashtChequeCustomer INNER JOIN PardakhtChequeCustomer ON PardakhtChequeCustomer.chequePK = BargashtChequeCustomer.chequePK " +
                    "INNER JOIN Pardakht ON PardakhtChequeCustomer.pardakhtPK = Pardakht.pk INNER JOIN Cheque ON Cheque.pk = PardakhtChequeCustomer.chequePK" +
                        " where Pardakht.customerpk = " + contactPK + " and pardakht.fpCode = " + Public.PublicVars.fpCode.ToString());
                // Per cheque, three levels of queries follow: the in-range pardakht records
                // linking it through pardakhtChequeCustomer, then for each of those the
                // BargashtChequeCustomer entries at or after that pardakht's date and time, then
                // the cheque row for its number and price.
                for (int i = 0; i < tblBazgasht.Rows.Count; i++)
                {
                    DataTable tblBargashtChequeCustomer = new DataTable();
                    // pDate and pTime alias the pardakht date and time so they can be read by a
                    // fixed name from this select *. The firstDate and secondDate bounds limit
                    // which pardakht records count.
                    tblBargashtChequeCustomer = Public.DBManagement.MainAction.PublicSelect("select *,pardakht.date as pDate,pardakht.time as pTime from pardakht inner join pardakhtchequeCustomer on pardakht.PK = pardakhtChequeCustomer.pardakhtPK " +
                        " where pardakhtChequeCustomer.chequePk = " + tblBazgasht.Rows[i]["chequePK"].ToString() + " and pardakht.date >= '" + firstDate + "' and date <= '" + secondDate + "' and pardakht.customerPK = " + contactPK +
                        " and pardakht.fpCode = " + Public.PublicVars.fpCode.ToString());
                    // When the cheque has no linking pardakht in range, no row is added, even
                    // though it is listed in BargashtChequeCustomer.
                    if (tblBargashtChequeCustomer.Rows.Count > 0)
                    {
                        for (int j = 0; j < tblBargashtChequeCustomer.Rows.Count; j++)
                        {
                            DataTable tblBargasht = new DataTable();
                            // (date + ' ' + time) joins the two strings so one text comparison
                            // keeps entries at or after the pardakht moment. Example: with a
                            // pardakht on some day at 10:00 and entries on the day before and the
                            // day after, only the later entry qualifies. order by pk makes Rows[0]
                            // the lowest-keyed qualifying entry.
                            tblBargasht = Public.DBManagement.MainAction.PublicSelect("select *,(date + ' ' + time) as dt from bargashtChequeCustomer where (date + ' ' + time) >= '" + tblBargashtChequeCustomer.Rows[j]["pDate"].ToString() + " "
                                + tblBargashtChequeCustomer.Rows[j]["ptime"].ToString() + "' and chequePK = " + tblBargashtChequeCustomer.Rows[j]["chequePK"].ToString()
                                + " and bargashtChequeCustomer.fpCode = " + Public.PublicVars.fpCode.ToString() + " order by pk");
                            // Only the first qualifying entry is used, so one pardakht yields at
                            // most one row for the cheque; a cheque linked by two pardakht records
                            // in range can yield two rows.
                            if (tblBargasht.Rows.Count > 0)
                            {
                                DataTable tblCheque = new DataTable();
                                // The cheque row is read with Rows[0] without a count check, so a
                                // missing cheque row throws into the outer catch.
                                tblCheque = Public.DBManagement.MainAction.PublicSelect("select * from cheque where pk = " + tblBazgasht.Rows[i]["chequePK"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                // pk is the BargashtChequeCustomer key and sanadNo is empty on
                                // these rows; the date and time are the entry's, not the
                                // pardakht's.
                                DataRow myRow2 = tbl.NewRow(); myRow2["pk"] = Convert.ToInt64(tblBargasht.Rows[0]["pk"]); myRow2["sanadNo"] = "";
                                myRow2["date"] = tblBargasht.Rows[0]["date"].ToString(); myRow2["time"] = tblBargasht.Rows[0]["time"].ToString();
                                myRow2["description"] = "برگشت چک به شماره " + tblCheque.Rows[0]["number"].ToString() + " و به مبلغ " + Public.Class1.money(tblCheque.Rows[0]["price"].ToString());
                                // The cheque price goes to bestankar. The text "0" assigned to
                                // bedehkar is converted to 0.0 by the Double column.
                                myRow2["uniqPrice"] = string.Empty; myRow2["bedehkar"] = "0"; myRow2["bestankar"] = Convert.ToDouble(tblCheque.Rows[0]["price"]);
                                myRow2["mandeh"] = 0; myRow2["source"] = "bargashtChequeCustomer";
                                myRow2["baseCode"] = "";
                                tbl.Rows.Add(myRow2);
                                tblCheque.Dispose();
                            }
                            tblBargasht.Dispose();
                        }
                    }
                }
                //End Bazgasht Chequehaye Dade Shode To Mashtari

                //Sanade Hesabdari
                DataTable tblContact = new DataTable();
                // The contact's six account codes (kol, moeen, tafsili1 to tafsili4) are read
                // first so accounting lines can be matched on all six. Rows[0] expects the contact
                // to exist in this fiscal period; otherwise the report stops in the outer catch.
                tblContact = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + contactPK + " and fpCode = " +
                    Public.PublicVars.fpCode.ToString());
                DataTable tblAshkhaSHBody = new DataTable();
                // Selects shbody lines of types 1, 56 to 61, 68 and 69 whose header date lies in
                // the range and whose six codes equal the contact's. headerType is aliased because
                // both tables have a type column, and headerpk and bodyDescription give fixed
                // names to the header key and the line description.
                tblAshkhaSHBody = Public.DBManagement.MainAction.PublicSelect("select shheader.type as headerType,shheader.pk as headerpk, shbody.description as bodyDescription,* from shbody inner join shHeader on shbody.headerpk = shheader.pk where (SHBODY.type = 1 or SHBODY.type = 56 or SHBODY.type = 57 or SHBODY.type = 58 or SHBODY.type = 59 or SHBODY.type = 60 or SHBODY.type = 61 or SHBODY.type = 68 or SHBODY.type = 69) and (shheader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                    ") and (shheader.date >='" + firstDate + "') and (shheader.date <= '" + secondDate + "') and (kol = " + tblContact.Rows[0]["kol"].ToString() + ") and (moeen = " + tblContact.Rows[0]["moeen"].ToString() +
                    ") and (tafsili1 = " + tblContact.Rows[0]["tafsili1"].ToString() + ") and (tafsili2 = " + tblContact.Rows[0]["tafsili2"].ToString() + ") and (tafsili3 = " +
                    tblContact.Rows[0]["tafsili3"].ToString() + ") and (tafsili4 = " + tblContact.Rows[0]["tafsili4"].ToString() + ")");
                // One ledger row per matching line, keyed by the header pk and carrying the line's
                // own bedehkar and bestankar.
                if (tblAshkhaSHBody.Rows.Count > 0)
                {
                    // Maximum is reset to this section's count, so the bar restarts for each
                    // section instead of showing overall progress.
                    ProgressBar1.Maximum = tblAshkhaSHBody.Rows.Count;
                    for (int i = 0; i < tblAshkhaSHBody.Rows.Count; i++)
                    {
                        ProgressBar1.Value = i;
                        DataRow myRow = tbl.NewRow();
                        // code, date and time are assigned as raw objects; the string columns
                        // store them as text.
                        myRow["pk"] = Convert.ToInt64(tblAshkhaSHBody.Rows[i]["headerpk"]); myRow["sanadNo"] = tblAshkhaSHBody.Rows[i]["code"]; myRow["date"] = tblAshkhaSHBody.Rows[i]["date"];
                        myRow["time"] = tblAshkhaSHBody.Rows[i]["time"];
                        // The line's own description is used unchanged, with no suffix.
                        myRow["description"] = tblAshkhaSHBody.Rows[i]["bodydescription"].ToString();
                        myRow["uniqPrice"] = string.Empty;
                        myRow["bedehkar"] = Convert.ToDouble(tblAshkhaSHBody.Rows[i]["bedehkar"]); myRow["bestankar"] = Convert.ToDouble(tblAshkhaSHBody.Rows[i]["bestankar"]);
                        myRow["mandeh"] = 0;
                        // The source is hesabtohesab when the header, not the line, has type 57,
                        // and hesabdari otherwise; the type filter in the query applies to the
                        // line.
                        if (tblAshkhaSHBody.Rows[i]["headertype"].ToString() == "57")
                        {
                            myRow["source"] = "hesabtohesab";
                        }
                        else
                        {
                            myRow["source"] = "hesabdari";
                        }
                        myRow["baseCode"] = "";
                        tbl.Rows.Add(myRow);
                    }
                }
                //End Sanade Hesabdari

                //Bargsht Chequehaye Dade Shode
                DataTable tblBargastCheqAshkhas = new DataTable();
                DataTable tblBazgashtCheqAshkhasList = new DataTable();
                // Second group of returned cheques: every distinct cheque key in
                // bargashtchequeCustomer for the fiscal period, for any contact, is checked in
                // turn, so this loop runs one query per such cheque.
                tblBazgashtCheqAshkhasList = Public.DBManagement.MainAction.PublicSelect("select distinct chequePK from bargashtchequeCustomer where bargashtchequeCustomer.fpCode = " + Public.PublicVars.fpCode.ToString());
                for (int i = 0; i < tblBazgashtCheqAshkhasList.Rows.Count; i++)
                {
                    // Keeps a cheque only if its state is 7, its source is avaledore, Dahandeh is
                    // this contact and a bargashtchequeCustomer entry for it falls in the range.
                    // The variable is overwritten on each pass.
                    tblBargastCheqAshkhas = Public.DBManagement.MainAction.PublicSelect("select cheque.number,cheque.PK,bargashtchequeCustomer.date,bargashtchequeCustomer.time,cheque.Price from bargashtchequeCustomer inner join Cheque on bargashtchequeCustomer.chequePK = Cheque.pk where (cheque.state = 7) and cheque.pk = " + tblBazgashtCheqAshkhasList.Rows[i]["chequePK"].ToString()
                    + " and cheque.source = 'avaledore' and cheque.Dahandeh = " + contactPK +
                        " and bargashtchequeCustomer.date >= '" + firstDate + "' and bargashtchequeCustomer.date <= '" + secondDate + "' and cheque.fpCode = " + Public.PublicVars.fpCode.ToString());
                    // When several entries of one cheque fall in range, only Rows[0] is used, so
                    // each cheque gives at most one row here, dated at that entry.
                    if (tblBargastCheqAshkhas.Rows.Count > 0)
                    {
                        // pk here is cheque.PK, not the bargashtchequeCustomer key used by the
                        // pardakht-linked rows above.
                        DataRow myRow2 = tbl.NewRow(); myRow2["pk"] = Convert.ToInt64(tblBargastCheqAshkhas.Rows[0]["pk"]); myRow2["sanadNo"] = "";
                        myRow2["date"] = tblBargastCheqAshkhas.Rows[0]["date"]; myRow2["time"] = tblBargastCheqAshkhas.Rows[0]["time"];
                        myRow2["description"] = "برگشت چک به شماره " + tblBargastCheqAshkhas.Rows[0]["number"].ToString() + " و به مبلغ " + Public.Class1.money(tblBargastCheqAshkhas.Rows[0]["price"].ToString()); myRow2["uniqPrice"] = string.Empty;
                        myRow2["bedehkar"] = Convert.ToDouble(tblBargastCheqAshkhas.Rows[0]["price"]); myRow2["bestankar"] = "0"; myRow2["mandeh"] = 0;
                        myRow2["source"] = "bargashtChequeCustomer"; myRow2["baseCode"] = "";
                        tbl.Rows.Add(myRow2);
                    }

                }
                // Third group: distinct keys of state 7 cheques that reached this contact through
                // daryaftCheque and daryaft and have a bargashtchequeCustomer entry. Unlike the
                // loop above, this query has no date condition on the entry or on the daryaft.
                tblBargastCheqAshkhas = Public.DBManagement.MainAction.PublicSelect("select distinct cheque.PK from bargashtchequeCustomer inner join daryaftCheque on bargashtchequeCustomer.chequePK = daryaftCheque.chequepk" +
                            " inner join daryaft on daryaftcheque.daryaftPK = daryaft.pk inner join cheque on bargashtchequeCustomer.chequePK = cheque.pk" +
                                " where (cheque.state = 7) and daryaft.customerpk = " + contactPK + " and cheque.fpCode = " + Public.PublicVars.fpCode.ToString());
                if (tblBargastCheqAshkhas.Rows.Count > 0)
                {
                    for (int i = 0; i < tblBargastCheqAshkhas.Rows.Count; i++)
                    {
                        DataTable tblBazgastMaxPK = new DataTable();
                        // max(pk) picks the highest-keyed bargashtchequeCustomer entry for the
                        // cheque, so each cheque of this group yields one row however many entries
                        // it has.
                        tblBazgastMaxPK = Public.DBManagement.MainAction.PublicSelect("select max(bargashtchequeCustomer.pk) as maxpk from bargashtchequeCustomer inner join daryaftCheque on bargashtchequeCustomer.chequePK = daryaftCheque.chequepk" +
                            " inner join daryaft on daryaftcheque.daryaftPK = daryaft.pk inner join cheque on bargashtchequeCustomer.chequePK = cheque.pk" +
                                " where bargashtchequeCustomer.chequePK = " + tblBargastCheqAshkhas.Rows[i]["PK"].ToString() + " and (cheque.state = 7) and daryaft.customerpk = " + contactPK + " and cheque.fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (tblBazgastMaxPK.Rows.Count > 0)
                        {
                            DataTable tblBargstaCeq = new DataTable();
                            // The chosen entry is read joined to its cheque for date, time, number
                            // and price; Rows[0] must exist or the outer catch ends the report.
                            tblBargstaCeq = Public.DBManagement.MainAction.PublicSelect("select * from bargashtchequeCustomer inner join cheque on bargashtchequeCustomer.chequePK = cheque.pk where bargashtchequeCustomer.pk = " + tblBazgastMaxPK.Rows[0]["maxpk"].ToString() + " and cheque.fpCode = " + Public.PublicVars.fpCode.ToString());
                            DataRow myRow2 = tbl.NewRow(); myRow2["pk"] = Convert.ToInt64(tblBargstaCeq.Rows[0]["pk"]); myRow2["sanadNo"] = "";
                            myRow2["date"] = tblBargstaCeq.Rows[0]["date"]; myRow2["time"] = tblBargstaCeq.Rows[0]["time"];
                            myRow2["description"] = "برگشت چک به شماره " + tblBargstaCeq.Rows[0]["number"].ToString() + " و به مبلغ " + Public.Class1.money(tblBargstaCeq.Rows[0]["price"].ToString()); myRow2["uniqPrice"] = string.Empty;
                            // Cheques of the second and third groups go to bedehkar, the opposite
                            // side from the pardakht-linked cheques, which go to bestankar.
                            myRow2["bedehkar"] = Convert.ToDouble(tblBargstaCeq.Rows[0]["price"]); myRow2["bestankar"] = "0"; myRow2["mandeh"] = 0;
                            myRow2["source"] = "bargashtChequeCustomer"; myRow2["baseCode"] = "";
                            tbl.Rows.Add(myRow2);
                            tblBargstaCeq.Dispose();
                        }

                        tblBazgastMaxPK.Dispose();
                    }
                }
                //End Bazgasht Chequehaye Dade Shode

                //Sanade Avaledore
                DataTable tblAshkhas = new DataTable();
                // The contact's account codes are read again with the same query as tblContact,
                // this time for the type 36 lines.
                tblAshkhas = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + contactPK + " and fpCode = " +
                    Public.PublicVars.fpCode.ToString());
                DataTable tblSHBody = new DataTable();
                // Same six-code match as the accounting section, but for shbody type 36 only, with
                // every row tagged hesabdari.
                tblSHBody = Public.DBManagement.MainAction.PublicSelect("select shheader.pk as headerpk, shbody.description as bodyDescription,* from shbody inner join shHeader on shbody.headerpk = shheader.pk where (SHBODY.type = 36) and (shheader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                    ") and (shheader.date >='" + firstDate + "') and (shheader.date <= '" + secondDate + "') and (kol = " + tblAshkhas.Rows[0]["kol"].ToString() + ") and (moeen = " + tblAshkhas.Rows[0]["moeen"].ToString() +
                    ") and (tafsili1 = " + tblAshkhas.Rows[0]["tafsili1"].ToString() + ") and (tafsili2 = " + tblAshkhas.Rows[0]["tafsili2"].ToString() + ") and (tafsili3 = " +
                    tblAshkhas.Rows[0]["tafsili3"].ToString() + ") and (tafsili4 = " + tblAshkhas.Rows[0]["tafsili4"].ToString() + ")");
                if (tblSHBody.Rows.Count > 0)
                {
                    ProgressBar1.Maximum = tblSHBody.Rows.Count;
                    for (int i = 0; i < tblSHBody.Rows.Count; i++)
                    {
                        ProgressBar1.Value = i;
                        DataRow myRow = tbl.NewRow();
                        // Only this section writes date and time together into the date column: a
                        // date D and time 08:00 give "D 08:00". Since date is the first sort key
                        // and a longer string with the same prefix sorts after, these rows follow
                        // the plain-dated rows of the same day.
                        myRow["pk"] = Convert.ToInt64(tblSHBody.Rows[i]["headerpk"]); myRow["sanadNo"] = tblSHBody.Rows[i]["code"].ToString(); myRow["date"] = (tblSHBody.Rows[i]["date"].ToString().Trim() + " " + tblSHBody.Rows[i]["time"].ToString().Trim()).Trim();
                        myRow["time"] = tblSHBody.Rows[i]["time"].ToString(); myRow["description"] = tblSHBody.Rows[i]["bodydescription"].ToString();
                        myRow["uniqPrice"] = string.Empty;
                        myRow["bedehkar"] = Convert.ToDouble(tblSHBody.Rows[i]["bedehkar"]); myRow["bestankar"] = Convert.ToDouble(tblSHBody.Rows[i]["bestankar"]);
                        myRow["mandeh"] = 0; myRow["source"] = "hesabdari";
                        myRow["baseCode"] = "";
                        tbl.Rows.Add(myRow);
                    }
                }
                //End Sanade Avaledore

                //Sanade Avaledore Ashkhas
                DataTable tblEvberaDate = new DataTable();
                // Headers of type 41 in the range and period are read only for their date and
                // time. When none exist, the contact's opening amount is not added at all.
                tblEvberaDate = Public.DBManagement.MainAction.PublicSelect("select date,time from shheader where date >='" + firstDate + "' and date <='" + secondDate + "' and fpCode = " + Public.PublicVars.fpCode.ToString() + " and type = 41");
                if (tblEvberaDate.Rows.Count > 0)
                {
                    // viewMode 1 and 2 differ here only in which tblEvberaDate row gives the date
                    // and time and in the source tag, avaledoreashkhas versus avaledore.
                    if (viewMode == 1)
                    {
                        DataTable tblashkhas = new DataTable();
                        // The contact's own row is selected only when its avaleDorePrice is
                        // positive. It becomes one opening row, with pk set to the contact key and
                        // sanadNo to the contact code.
                        tblashkhas = Public.DBManagement.MainAction.PublicSelect("select * from contacts where PK = " + contactPK + " and fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and avaleDorePrice > 0");
                        if (tblashkhas.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblashkhas.Rows.Count;
                            for (int i = 0; i < tblashkhas.Rows.Count; i++)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow();
                                myRow["pk"] = Convert.ToInt64(tblashkhas.Rows[i]["pk"]); myRow["sanadNo"] = tblashkhas.Rows[i]["code"].ToString(); myRow["date"] = tblEvberaDate.Rows[0]["date"].ToString();
                                myRow["time"] = tblEvberaDate.Rows[0]["time"].ToString();
                                // The description is the label followed by HAFamily, HAName and
                                // HOName, joined by single spaces.
                                myRow["description"] = "سنداول دوره  " + tblashkhas.Rows[i]["HAFamily"].ToString() +
                                    " " + tblashkhas.Rows[i]["HAName"].ToString() + " " + tblashkhas.Rows[i]["HOName"].ToString();
                                // uniqPrice is the integer 0, stored as the text "0" by the string
                                // column.
                                myRow["uniqPrice"] = 0;
                                // avaledoremahiat is compared as text: 1 puts avaledoreprice in
                                // bedehkar and 2 puts it in bestankar. Any other value leaves both
                                // DBNull, which the grid loop turns into empty text before money
                                // formatting.
                                if (tblashkhas.Rows[i]["avaledoremahiat"].ToString() == "1")
                                {
                                    myRow["bedehkar"] = Convert.ToDouble(tblashkhas.Rows[i]["avaledoreprice"]); myRow["bestankar"] = 0;
                                }
                                else if (tblashkhas.Rows[i]["avaledoremahiat"].ToString() == "2")
                                {
                                    myRow["bedehkar"] = 0; myRow["bestankar"] = Convert.ToDouble(tblashkhas.Rows[i]["avaledorePrice"]);
                                }
                                // avaledoreashkhas is used only by this viewMode 1 block; viewMode
                                // 2 tags the same kind of row avaledore, the tag also used by
                                // opening invoices.
                                myRow["mandeh"] = 0; myRow["source"] = "avaledoreashkhas";
                                myRow["baseCode"] = "";
                                tbl.Rows.Add(myRow);
                            }
                        }
                        tblashkhas.Dispose();
                    }
                    if (viewMode == 2)
                    {
                        DataTable tblashkhas = new DataTable();
                        tblashkhas = Public.DBManagement.MainAction.PublicSelect("select * from contacts where PK = " + contactPK + " and fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and avaleDorePrice > 0");
                        if (tblashkhas.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblashkhas.Rows.Count;
                            for (int i = 0; i < tblashkhas.Rows.Count; i++)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow();
                                myRow["pk"] = Convert.ToInt64(tblashkhas.Rows[i]["pk"]); myRow["sanadNo"] = tblashkhas.Rows[i]["code"].ToString(); myRow["date"] = tblEvberaDate.Rows[i]["date"].ToString();
                                myRow["time"] = tblEvberaDate.Rows[i]["time"].ToString();
                                myRow["description"] = "سنداول دوره  " + tblashkhas.Rows[i]["HAFamily"].ToString() +
                                    " " + tblashkhas.Rows[i]["HAName"].ToString() + " " + tblashkhas.Rows[i]["HOName"].ToString();
                                myRow["uniqPrice"] = 0;
                                if (tblashkhas.Rows[i]["avaledoremahiat"].ToString() == "1")
                                {
                                    myRow["bedehkar"] = Convert.ToDouble(tblashkhas.Rows[i]["avaledoreprice"]); myRow["bestankar"] = 0;
                                }
                                else if (tblashkhas.Rows[i]["avaledoremahiat"].ToString() == "2")
                                {
                                    myRow["bedehkar"] = 0; myRow["bestankar"] = Convert.ToDouble(tblashkhas.Rows[i]["avaledorePrice"]);
                                }
                                myRow["mandeh"] = 0; myRow["source"] = "avaledore";
                                myRow["baseCode"] = "";
                                tbl.Rows.Add(myRow);
                            }
                        }
                        tblashkhas.Dispose();
                    }
                }
                //End Sanade Avaledore Ashkhas

                //Sanade Avaledore factorat
                if (viewMode == 1)
                {
                    DataTable tblFactoravaleDore = new DataTable();
                    // Opening invoices (factorType avaledore) of this contact in viewMode 1, one
                    // row per invoice line, with factorBody and products joined to each header.
                    tblFactoravaleDore = Public.DBManagement.MainAction.PublicSelect("select pk,date,time,code,unitpk,bigUnitQuantity,littleUnitQuantity,totalPrice3,uniqPrice from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'avaledore' and factorHeader.customerPK = " + contactPK);
                    if (tblFactoravaleDore.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactoravaleDore.Rows.Count;
                        for (int i = 0; i < tblFactoravaleDore.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            // Lines carry their header's pk, code, date and time, so all lines of
                            // one invoice share the same sort position up to the description.
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactoravaleDore.Rows[i]["pk"]); myRow["sanadNo"] = tblFactoravaleDore.Rows[i]["code"].ToString(); myRow["date"] = tblFactoravaleDore.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactoravaleDore.Rows[i]["time"].ToString();
                            DataTable tblScale = new DataTable();
                            // Each line reads littleScale of its unit so the quantity is shown in
                            // small units: bigUnitQuantity times littleScale plus
                            // littleUnitQuantity, e.g. 2 big units with littleScale 12 and 5 small
                            // units give 29. The same lookup is used by the other per-line
                            // sections, and a unit with no productsScale row makes Rows[0] throw
                            // into the outer catch.
                            tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactoravaleDore.Rows[i]["unitPK"].ToString());
                            myRow["description"] = "سنداول دوره تعداد " + (Convert.ToDouble(tblFactoravaleDore.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactoravaleDore.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactoravaleDore.Rows[i]["name"].ToString();
                            // The line's uniqPrice is shown, and its totalPrice3 goes to
                            // bestankar.
                            myRow["uniqPrice"] = tblFactoravaleDore.Rows[i]["uniqPrice"]; myRow["bedehkar"] = 0;
                            myRow["bestankar"] = Convert.ToDouble(tblFactoravaleDore.Rows[i]["totalPrice3"]); myRow["mandeh"] = 0;
                            myRow["source"] = "avaledore";
                            myRow["baseCode"] = "";
                            tbl.Rows.Add(myRow);
                            tblScale.Dispose();
                        }
                    }
                    tblFactoravaleDore.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactoravaleDore = new DataTable();
                    // viewMode 2 sums lines per header with GROUP BY, so each opening invoice
                    // becomes one bestankar row of sum(totalPrice3).
                    tblFactoravaleDore = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.pk,factorHeader.code,factorHeader.date,factorHeader.time ,sum(factorBody.totalPrice3) as totalPrice from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'avaledore' and factorHeader.customerPK = " + contactPK + " GROUP BY FactorHeader.pk, FactorHeader.code, FactorHeader.date, FactorHeader.time");
                    if (tblFactoravaleDore.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactoravaleDore.Rows.Count;
                        for (int i = 0; i < tblFactoravaleDore.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactoravaleDore.Rows[i]["pk"]);
                            myRow["sanadNo"] = tblFactoravaleDore.Rows[i]["code"].ToString(); myRow["date"] = tblFactoravaleDore.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactoravaleDore.Rows[i]["time"].ToString();
                            // The description is just the fixed label, with no quantity or
                            // product, and uniqPrice is 0.
                            myRow["description"] = "سنداول دوره";
                            myRow["uniqPrice"] = 0; myRow["bedehkar"] = 0;
                            myRow["bestankar"] = Convert.ToDouble(tblFactoravaleDore.Rows[i]["totalPrice"]);
                            myRow["mandeh"] = 0;
                            myRow["source"] = "avaledore";
                            myRow["baseCode"] = "";
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactoravaleDore.Dispose();
                }
                //End Sanade Avaledore factorat

                //Factore Bargasht Az Forosh
                if (Public.PublicVars.kharidPriceAccess == true)
                {
                    // bforoosh invoices are listed only when kharidPriceAccess is true; with it
                    // false, this section and the next three (bkhadamatcarfix invoices and both
                    // discount sections) add nothing.
                    if (viewMode == 1)
                    {
                        DataTable tblFactorKharid = new DataTable();
                        // factorBody.description and factorHeader.description are aliased as
                        // bodyDescription and headerDescription so the line text and the header
                        // text can be read apart under the *.
                        tblFactorKharid = Public.DBManagement.MainAction.PublicSelect("select factorBody.description as bodyDescription,factorHeader.description as headerDescription,* from " +
                            "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                            " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bforoosh' and factorHeader.customerPK = " + contactPK);
                        if (tblFactorKharid.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorKharid.Rows.Count;
                            for (int i = 0; i < tblFactorKharid.Rows.Count; i++)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorKharid.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorKharid.Rows[i]["time"].ToString();
                                // mostarName collects optional extras: "| " and mostarName when
                                // present, then " | " and the line description when present. With
                                // A and B it becomes "| A | B"; with only B it is " | B", and the
                                // Trim below turns that into "| B".
                                string mostarName = string.Empty;
                                if (tblFactorKharid.Rows[i]["mostarName"].ToString() != string.Empty)
                                {
                                    mostarName = "| " + tblFactorKharid.Rows[i]["mostarName"].ToString();
                                }
                                if (tblFactorKharid.Rows[i]["bodyDescription"].ToString() != string.Empty)
                                {
                                    mostarName = mostarName + " | " + tblFactorKharid.Rows[i]["bodyDescription"].ToString();
                                }
                                DataTable tblScale = new DataTable();
                                tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorKharid.Rows[i]["unitPK"].ToString());
                                // The quantity in small units, the product name and ashkhasName
                                // are joined with spaces, and the trimmed extras follow with no
                                // space: ashkhasName X and extras "| A" end in "X| A".
                                myRow["description"] = "برگشت از فروش تعداد " + (Convert.ToDouble(tblFactorKharid.Rows[i]["bigUnitQuantity"]) *
                                    Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorKharid.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorKharid.Rows[i]["name"].ToString() + " " + tblFactorKharid.Rows[i]["ashkhasName"].ToString() + mostarName.Trim();
                                myRow["uniqPrice"] = tblFactorKharid.Rows[i]["uniqPrice"]; myRow["bedehkar"] = 0;
                                // The line's totalPrice3 goes to bestankar.
                                myRow["bestankar"] = Convert.ToDouble(tblFactorKharid.Rows[i]["totalPrice3"]); myRow["mandeh"] = 0;
                                myRow["source"] = "bforoosh";
                                // baseCode is copied from the header by the invoice sections;
                                // payment, cheque and accounting rows set it to empty text.
                                myRow["baseCode"] = tblFactorKharid.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                                tblScale.Dispose();
                            }
                        }
                        tblFactorKharid.Dispose();
                    }
                    if (viewMode == 2)
                    {
                        DataTable tblFactorKharid = new DataTable();
                        // One row per bforoosh header with summed totalPrice3 in bestankar.
                        // takhfifTypeAll and takhfifPriceAll are selected but not used here; the
                        // discount section below adds its own row in both modes.
                        tblFactorKharid = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date,FactorHeader.time ,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description as headerDescription,factorHeader.ashkhasName,sum(factorBody.totalPrice3) as totalPrice from " +
                               "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                               " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                               " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bforoosh' and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date,FactorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description,factorHeader.ashkhasName");
                        if (tblFactorKharid.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorKharid.Rows.Count;
                            for (int i = 0; i < tblFactorKharid.Rows.Count; i++)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorKharid.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorKharid.Rows[i]["time"].ToString();
                                // The description is the label, headerDescription and ashkhasName
                                // joined by spaces, and the next line trims it so empty parts
                                // leave no spaces at the ends.
                                myRow["description"] = "برگشت از فروش " + tblFactorKharid.Rows[i]["headerDescription"].ToString() + " " + tblFactorKharid.Rows[i]["ashkhasName"].ToString();
                                myRow["description"] = myRow["description"].ToString().Trim();
                                myRow["uniqPrice"] = 0; myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Convert.ToDouble(tblFactorKharid.Rows[i]["totalPrice"]); myRow["mandeh"] = 0;
                                myRow["source"] = "bforoosh";
                                // baseCode is kept in both modes for these rows, whereas the
                                // viewMode 2 discount and cost rows set it to empty text.
                                myRow["baseCode"] = tblFactorKharid.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                            }
                        }
                        tblFactorKharid.Dispose();
                    }
                }
                //End Factore Bargasht Az Forosh

                //Factore Bargasht Khadamat
                if (Public.PublicVars.kharidPriceAccess == true)
                {
                    if (viewMode == 1)
                    {
                        DataTable tblFactorKharid = new DataTable();
                        // Service return invoices (bkhadamatcarfix), line by line. The quantity
                        // printed is littleUnitQuantity alone, without the littleScale factor used
                        // by the other sections.
                        tblFactorKharid = Public.DBManagement.MainAction.PublicSelect("select factorHeader.description as headerDescription,* from " +
                            "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                            " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bkhadamatcarfix' and factorHeader.customerPK = " + contactPK);
                        if (tblFactorKharid.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorKharid.Rows.Count;
                            for (int i = 0; i < tblFactorKharid.Rows.Count; i++)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorKharid.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorKharid.Rows[i]["time"].ToString();
                                DataTable tblScale = new DataTable();
                                tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorKharid.Rows[i]["unitPK"].ToString());
                                // The description has no mostarName extras; bestankar takes the
                                // line's totalPrice3 and uniqPrice the line's uniqPrice.
                                myRow["description"] = "برگشت خدمات تعداد " + (Convert.ToDouble(tblFactorKharid.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorKharid.Rows[i]["name"].ToString() + " " + tblFactorKharid.Rows[i]["ashkhasName"].ToString();
                                myRow["uniqPrice"] = tblFactorKharid.Rows[i]["uniqPrice"]; myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Convert.ToDouble(tblFactorKharid.Rows[i]["totalPrice3"]); myRow["mandeh"] = 0;
                                myRow["source"] = "bkhadamatcarfix";
                                myRow["baseCode"] = tblFactorKharid.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                                tblScale.Dispose();
                            }
                        }
                        tblFactorKharid.Dispose();
                    }
                    if (viewMode == 2)
                    {
                        DataTable tblFactorKharid = new DataTable();
                        // Header-level bkhadamatcarfix rows with summed line totals in bestankar,
                        // mirroring the bforoosh grouping.
                        tblFactorKharid = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date,FactorHeader.time ,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description as headerDescription,factorHeader.ashkhasName,sum(factorBody.totalPrice3) as totalPrice from " +
                               "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                               " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                               " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bkhadamatcarfix' and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date,FactorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description,factorHeader.ashkhasName");
                        if (tblFactorKharid.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorKharid.Rows.Count;
                            for (int i = 0; i < tblFactorKharid.Rows.Count; i++)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorKharid.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorKharid.Rows[i]["time"].ToString();
                                myRow["description"] = "برگشت خدمات " + tblFactorKharid.Rows[i]["headerDescription"].ToString() + " " + tblFactorKharid.Rows[i]["ashkhasName"].ToString();
                                myRow["description"] = myRow["description"].ToString().Trim();
                                myRow["uniqPrice"] = 0; myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Convert.ToDouble(tblFactorKharid.Rows[i]["totalPrice"]); myRow["mandeh"] = 0;
                                myRow["source"] = "bkhadamatcarfix";
                                myRow["baseCode"] = tblFactorKharid.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                            }
                        }
                        tblFactorKharid.Dispose();
                    }
                }
                //End Factore Bargasht Khadamat

                //Takhfife Factore Bargasht Az Forosh
                if (Public.PublicVars.kharidPriceAccess == true)
                {
                    // Discount rows for bforoosh invoices: each header with takhfifTypeAll above 0
                    // gets one bedehkar row, the opposite side from the invoice. viewMode 2 below
                    // runs the same query and calculation; the two modes differ only in
                    // description spacing, uniqPrice and baseCode.
                    if (viewMode == 1)
                    {
                        DataTable tblFactorKharid = new DataTable();
                        tblFactorKharid = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bforoosh' and factorHeader.customerPK = " + contactPK);
                        if (tblFactorKharid.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorKharid.Rows.Count;
                            for (int i = 0; i < tblFactorKharid.Rows.Count; i++)
                            {
                                // takhfiftypeAll goes through Convert.ToInt64, so it must be
                                // numeric; 0 or below means no discount row. A positive type other
                                // than 1 or 2 still adds a row, with amount 0.
                                if (Convert.ToInt64(tblFactorKharid.Rows[i]["takhfiftypeAll"]) > 0)
                                {
                                    double taKap = 0;
                                    // Type 2 is a percentage of the summed line totals: a sum of
                                    // 250000 with takhfifPriceAll 8 gives 250000 * 8 / 100 =
                                    // 20000. Type 1 uses takhfifPriceAll as a fixed amount. The
                                    // sum needs its own query because this select reads only
                                    // header columns.
                                    if (tblFactorKharid.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                    {
                                        DataTable tblFactorKharidBody = new DataTable();
                                        tblFactorKharidBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorKharid.Rows[i]["pk"].ToString());
                                        taKap = (Convert.ToDouble(tblFactorKharidBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorKharid.Rows[i]["takhfifPriceAll"])) / 100;
                                        tblFactorKharidBody.Dispose();
                                    }
                                    else if (tblFactorKharid.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                    {
                                        taKap = Convert.ToDouble(tblFactorKharid.Rows[i]["takhfifPriceAll"]);
                                    }
                                    ProgressBar1.Value = i;
                                    DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorKharid.Rows[i]["date"].ToString();
                                    myRow["time"] = tblFactorKharid.Rows[i]["time"].ToString();
                                    myRow["description"] = "تخفيف فاکتور برگشت از فروش شماره  " + tblFactorKharid.Rows[i]["code"].ToString();
                                    // Math.Round rounds half to even by default, so 12.5 becomes
                                    // 12 and 13.5 becomes 14. In viewMode 1 the rounded discount
                                    // also fills uniqPrice.
                                    myRow["uniqPrice"] = Math.Round(taKap); myRow["bedehkar"] = Math.Round(taKap);
                                    myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                                    myRow["source"] = "bforoosh";
                                    myRow["baseCode"] = tblFactorKharid.Rows[i]["baseCode"];
                                    tbl.Rows.Add(myRow);
                                }
                            }
                        }
                        tblFactorKharid.Dispose();
                    }
                    // viewMode 2 repeats the discount rows with the same amount.
                    if (viewMode == 2)
                    {
                        DataTable tblFactorKharid = new DataTable();
                        tblFactorKharid = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bforoosh' and factorHeader.customerPK = " + contactPK);
                        if (tblFactorKharid.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorKharid.Rows.Count;
                            for (int i = 0; i < tblFactorKharid.Rows.Count; i++)
                            {
                                if (Convert.ToInt64(tblFactorKharid.Rows[i]["takhfiftypeAll"]) > 0)
                                {
                                    double taKap = 0;
                                    if (tblFactorKharid.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                    {
                                        DataTable tblFactorKharidBody = new DataTable();
                                        tblFactorKharidBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorKharid.Rows[i]["pk"].ToString());
                                        taKap = (Convert.ToDouble(tblFactorKharidBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorKharid.Rows[i]["takhfifPriceAll"])) / 100;
                                        tblFactorKharidBody.Dispose();
                                    }
                                    else if (tblFactorKharid.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                    {
                                        taKap = Convert.ToDouble(tblFactorKharid.Rows[i]["takhfifPriceAll"]);
                                    }
                                    ProgressBar1.Value = i;
                                    DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorKharid.Rows[i]["date"].ToString();
                                    myRow["time"] = tblFactorKharid.Rows[i]["time"].ToString();
                                    myRow["description"] = "تخفیف فاکتور برگشت از فروش شماره " + tblFactorKharid.Rows[i]["code"].ToString();
                                    // Here uniqPrice is the text "0" and baseCode is empty, so
                                    // only the amount and description identify the discount.
                                    myRow["uniqPrice"] = "0"; myRow["bedehkar"] = Math.Round(taKap);
                                    myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                                    myRow["source"] = "bforoosh"; myRow["baseCode"] = "";
                                    tbl.Rows.Add(myRow);
                                }
                            }
                        }
                        tblFactorKharid.Dispose();
                    }
                }
                //End Takhfife Factore Bargasht Az Forosh

                //Takhfife Factore bkhadamat
                if (Public.PublicVars.kharidPriceAccess == true)
                {
                    // The same discount rule for bkhadamatcarfix headers, again in bedehkar.
                    if (viewMode == 1)
                    {
                        DataTable tblFactorKharid = new DataTable();
                        tblFactorKharid = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bkhadamatcarfix' and factorHeader.customerPK = " + contactPK);
                        if (tblFactorKharid.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorKharid.Rows.Count;
                            for (int i = 0; i < tblFactorKharid.Rows.Count; i++)
                            {
                                if (Convert.ToInt64(tblFactorKharid.Rows[i]["takhfiftypeAll"]) > 0)
                                {
                                    double taKap = 0;
                                    if (tblFactorKharid.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                    {
                                        DataTable tblFactorKharidBody = new DataTable();
                                        tblFactorKharidBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorKharid.Rows[i]["pk"].ToString());
                                        taKap = (Convert.ToDouble(tblFactorKharidBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorKharid.Rows[i]["takhfifPriceAll"])) / 100;
                                        tblFactorKharidBody.Dispose();
                                    }
                                    else if (tblFactorKharid.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                    {
                                        taKap = Convert.ToDouble(tblFactorKharid.Rows[i]["takhfifPriceAll"]);
                                    }
                                    ProgressBar1.Value = i;
                                    DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorKharid.Rows[i]["date"].ToString();
                                    myRow["time"] = tblFactorKharid.Rows[i]["time"].ToString();
                                    // The text differs from the bforoosh discount only in its
                                    // label, and source bkhadamatcarfix separates the two.
                                    myRow["description"] = "تخفيف فاکتور برگشت خدمات شماره  " + tblFactorKharid.Rows[i]["code"].ToString();
                                    myRow["uniqPrice"] = Math.Round(taKap); myRow["bedehkar"] = Math.Round(taKap);
                                    myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                                    myRow["source"] = "bkhadamatcarfix";
                                    myRow["baseCode"] = tblFactorKharid.Rows[i]["baseCode"];
                                    tbl.Rows.Add(myRow);
                                }
                            }
                        }
                        tblFactorKharid.Dispose();
                    }
                    if (viewMode == 2)
                    {
                        DataTable tblFactorKharid = new DataTable();
                        tblFactorKharid = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bkhadamatcarfix' and factorHeader.customerPK = " + contactPK);
                        if (tblFactorKharid.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorKharid.Rows.Count;
                            for (int i = 0; i < tblFactorKharid.Rows.Count; i++)
                            {
                                if (Convert.ToInt64(tblFactorKharid.Rows[i]["takhfiftypeAll"]) > 0)
                                {
                                    double taKap = 0;
                                    if (tblFactorKharid.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                    {
                                        DataTable tblFactorKharidBody = new DataTable();
                                        tblFactorKharidBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorKharid.Rows[i]["pk"].ToString());
                                        taKap = (Convert.ToDouble(tblFactorKharidBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorKharid.Rows[i]["takhfifPriceAll"])) / 100;
                                        tblFactorKharidBody.Dispose();
                                    }
                                    else if (tblFactorKharid.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                    {
                                        taKap = Convert.ToDouble(tblFactorKharid.Rows[i]["takhfifPriceAll"]);
                                    }
                                    ProgressBar1.Value = i;
                                    DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorKharid.Rows[i]["date"].ToString();
                                    myRow["time"] = tblFactorKharid.Rows[i]["time"].ToString();
                                    myRow["description"] = "تخفيف فاکتور برگشت خدمات شماره " + tblFactorKharid.Rows[i]["code"].ToString();
                                    myRow["uniqPrice"] = "0"; myRow["bedehkar"] = Math.Round(taKap);
                                    myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                                    myRow["source"] = "bkhadamatcarfix"; myRow["baseCode"] = "";
                                    tbl.Rows.Add(myRow);
                                }
                            }
                        }
                        tblFactorKharid.Dispose();
                    }
                }
                //End Takhfife Factore bkhadamat

                //Factore Forosh
                if (viewMode == 1)
                {
                    // Sales invoices (foroosh). In viewMode 1 each line is a bedehkar row of
                    // totalPrice3, and the header's discount, added value and cost appear as
                    // separate rows in later sections.
                    DataTable tblFactorForoosh = new DataTable();
                    tblFactorForoosh = Public.DBManagement.MainAction.PublicSelect("select factorBody.description as bodyDescription,* from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'foroosh' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorForoosh.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorForoosh.Rows.Count;
                        for (int i = 0; i < tblFactorForoosh.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorForoosh.Rows[i]["code"].ToString(); myRow["date"] = tblFactorForoosh.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorForoosh.Rows[i]["time"].ToString();
                            DataTable tblScale = new DataTable();
                            tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorForoosh.Rows[i]["unitPK"].ToString());
                            string mostarName = string.Empty;
                            if (tblFactorForoosh.Rows[i]["mostarName"].ToString() != string.Empty)
                            {
                                mostarName = "| " + tblFactorForoosh.Rows[i]["mostarName"].ToString();
                            }
                            if (tblFactorForoosh.Rows[i]["bodyDescription"].ToString() != string.Empty)
                            {
                                mostarName = mostarName + " | " + tblFactorForoosh.Rows[i]["bodyDescription"].ToString();
                            }
                            // The quantity in small units, the product name, ashkhasName and the
                            // trimmed mostarName extras make the description, as for returned
                            // sales.
                            myRow["description"] = "فروش تعداد " + (Convert.ToDouble(tblFactorForoosh.Rows[i]["bigUnitQuantity"]) *
                               Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorForoosh.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorForoosh.Rows[i]["name"].ToString() + " " + tblFactorForoosh.Rows[i]["ashkhasName"].ToString() + mostarName.Trim();
                            myRow["uniqPrice"] = tblFactorForoosh.Rows[i]["uniqPrice"]; myRow["bedehkar"] = Convert.ToDouble(tblFactorForoosh.Rows[i]["totalPrice3"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "foroosh";
                            myRow["baseCode"] = tblFactorForoosh.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                            tblScale.Dispose();
                        }
                    }
                    tblFactorForoosh.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorForoosh = new DataTable();
                    // viewMode 2 groups lines per header and also selects exPK, exType, afPrice
                    // and the discount fields, which are applied to the amount below.
                    tblFactorForoosh = Public.DBManagement.MainAction.PublicSelect("select distinct expk,exType,factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date,factorHeader.time ,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description as headerDescription,factorHeader.afPrice,factorHeader.ashkhasName,sum(factorBody.totalPrice3) as totalPrice from" +
                        " factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'foroosh' and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date, FactorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description,factorHeader.ashkhasName,factorHeader.afPrice,factorHeader.exType,factorHeader.exPK");
                    if (tblFactorForoosh.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorForoosh.Rows.Count;
                        for (int i = 0; i < tblFactorForoosh.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorForoosh.Rows[i]["code"].ToString(); myRow["date"] = tblFactorForoosh.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorForoosh.Rows[i]["time"].ToString();
                            string exInfo = string.Empty;
                            // exInfo names a linked record only when exPK is positive and exType
                            // is crmShenavar; other types add nothing.
                            if (Convert.ToInt64(tblFactorForoosh.Rows[i]["exPK"]) > 0)
                            {
                                if (tblFactorForoosh.Rows[i]["exType"].ToString() == "crmShenavar")
                                {
                                    exInfo = " | جلسه شماره " + tblFactorForoosh.Rows[i]["exPK"].ToString();
                                }
                            }
                            // exInfo follows a space, and the Trim on the next line removes spaces
                            // left at the ends when parts are empty.
                            myRow["description"] = "فروش " + tblFactorForoosh.Rows[i]["headerDescription"].ToString() + " " + tblFactorForoosh.Rows[i]["ashkhasName"].ToString() + " " + exInfo;
                            myRow["description"] = myRow["description"].ToString().Trim();
                            myRow["uniqPrice"] = "0";
                            // perKap is the header discount: takhfifPriceAll itself for type 1, or
                            // that percentage of the summed totalPrice for type 2; any other type
                            // leaves 0.
                            double perKap = 0;
                            if (tblFactorForoosh.Rows[i]["takhfifTypeAll"].ToString() == "1")
                            {
                                perKap = Convert.ToDouble(tblFactorForoosh.Rows[i]["takhfifPriceAll"]);
                            }
                            if (tblFactorForoosh.Rows[i]["takhfifTypeAll"].ToString() == "2")
                            {
                                perKap = (Convert.ToDouble(tblFactorForoosh.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(tblFactorForoosh.Rows[i]["totalPrice"])) / 100;
                            }
                            // bedehkar is the net invoice total, rounded half to even: totalPrice
                            // minus perKap plus afPrice. Example: totalPrice 1000000, type 2 with
                            // 5 and afPrice 90000 give 1000000 - 50000 + 90000 = 1040000. Because
                            // both adjustments are folded in here, viewMode 2 has no separate
                            // foroosh discount or added-value rows.
                            myRow["bedehkar"] = Math.Round(Convert.ToDouble(tblFactorForoosh.Rows[i]["totalPrice"]) - perKap + Convert.ToDouble(tblFactorForoosh.Rows[i]["afPrice"]));
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "foroosh"; myRow["baseCode"] = tblFactorForoosh.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorForoosh.Dispose();
                }
                //End Factore Forosh

                //Factore pishforoosh
                if (viewMode == 1)
                {
                    DataTable tblFactorForoosh = new DataTable();
                    // Pre-invoices of both kinds, pishfactorforoosh and pishfactorquick, line by
                    // line. Both amounts are 0, so these rows add nothing to bedehkar or
                    // bestankar.
                    tblFactorForoosh = Public.DBManagement.MainAction.PublicSelect("select * from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and (factorType = 'pishfactorforoosh' or factorType = 'pishfactorquick') and factorHeader.customerPK = " + contactPK);
                    if (tblFactorForoosh.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorForoosh.Rows.Count;
                        for (int i = 0; i < tblFactorForoosh.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorForoosh.Rows[i]["code"].ToString(); myRow["date"] = tblFactorForoosh.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorForoosh.Rows[i]["time"].ToString();
                            DataTable tblScale = new DataTable();
                            tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorForoosh.Rows[i]["unitPK"].ToString());
                            myRow["description"] = "پيش فاکتور فروش تعداد " + (Convert.ToDouble(tblFactorForoosh.Rows[i]["bigUnitQuantity"]) *
                               Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorForoosh.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorForoosh.Rows[i]["name"].ToString() + " " + tblFactorForoosh.Rows[i]["ashkhasName"].ToString();
                            myRow["uniqPrice"] = tblFactorForoosh.Rows[i]["uniqPrice"]; myRow["bedehkar"] = 0;
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            // source is copied from factorType, so the two kinds keep different
                            // tags and sort apart.
                            myRow["source"] = tblFactorForoosh.Rows[i]["factorType"].ToString();
                            myRow["baseCode"] = tblFactorForoosh.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                            tblScale.Dispose();
                        }
                    }
                    tblFactorForoosh.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorForoosh = new DataTable();
                    // Header-level pre-invoices; relatedFactor is also selected so the description
                    // can list the documents each one was turned into.
                    tblFactorForoosh = Public.DBManagement.MainAction.PublicSelect("select distinct relatedFactor,exPK,exType,factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date,factorHeader.time ,factorHeader.factorType,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description as headerDescription,factorHeader.afPrice,factorHeader.ashkhasName,sum(factorBody.totalPrice3) as totalPrice from" +
                        " factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and (factorType = 'pishfactorforoosh' or factorType = 'pishfactorquick') and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date, FactorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description,factorHeader.ashkhasName,factorHeader.afPrice,factorHeader.exPK,factorHeader.exType,relatedFactor,factorHeader.factorType");
                    if (tblFactorForoosh.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorForoosh.Rows.Count;
                        for (int i = 0; i < tblFactorForoosh.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorForoosh.Rows[i]["code"].ToString(); myRow["date"] = tblFactorForoosh.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorForoosh.Rows[i]["time"].ToString();
                            string relatedFactorinfo = string.Empty;
                            // relatedFactor holds entries separated by '#', each with
                            // dash-separated parts: the first goes through GetFactorType and the
                            // third is printed after a second label. Example: "a-b-c#" splits into
                            // "a-b-c" and an empty entry; the empty one is skipped and the other
                            // adds " | ", a label, GetFactorType("a"), another label and "c". An
                            // entry with fewer than three parts throws at fields[2] and ends the
                            // report in the outer catch.
                            if (tblFactorForoosh.Rows[i]["relatedFactor"].ToString() != string.Empty)
                            {
                                string[] relatedFactorarray = tblFactorForoosh.Rows[i]["relatedFactor"].ToString().Split('#');
                                if (relatedFactorarray.Length > 0)
                                {
                                    for (int j = 0; j < relatedFactorarray.Length; j++)
                                    {
                                        if (relatedFactorarray[j] != string.Empty)
                                        {
                                            string[] fields = relatedFactorarray[j].Split('-');
                                            if (fields.Length > 0)
                                            {
                                                relatedFactorinfo = relatedFactorinfo + " | تبدیل به " + publicClass.GetFactorType(fields[0]) + " شماره " + fields[2];
                                            }
                                        }
                                    }
                                }
                            }
                            string exInfo = string.Empty;
                            if (Convert.ToInt64(tblFactorForoosh.Rows[i]["exPK"]) > 0)
                            {
                                if (tblFactorForoosh.Rows[i]["exType"].ToString() == "crmShenavar")
                                {
                                    exInfo = " | جلسه شماره " + tblFactorForoosh.Rows[i]["exPK"].ToString();
                                }
                            }
                            // The description is the label, headerDescription and ashkhasName
                            // joined by spaces, then exInfo and relatedFactorinfo, each of which
                            // starts with its own " | ".
                            myRow["description"] = "پيش فاکتور فروش " + tblFactorForoosh.Rows[i]["headerDescription"].ToString() + " " + tblFactorForoosh.Rows[i]["ashkhasName"].ToString() + exInfo + relatedFactorinfo;
                            myRow["description"] = myRow["description"].ToString().Trim();
                            myRow["uniqPrice"] = "0";
                            double perKap = 0;
                            if (tblFactorForoosh.Rows[i]["takhfifTypeAll"].ToString() == "1")
                            {
                                perKap = Convert.ToDouble(tblFactorForoosh.Rows[i]["takhfifPriceAll"]);
                            }
                            if (tblFactorForoosh.Rows[i]["takhfifTypeAll"].ToString() == "2")
                            {
                                perKap = (Convert.ToDouble(tblFactorForoosh.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(tblFactorForoosh.Rows[i]["totalPrice"])) / 100;
                            }
                            // Amounts stay 0 for pre-invoices in this mode too.
                            myRow["bedehkar"] = 0;
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = tblFactorForoosh.Rows[i]["factorType"].ToString(); myRow["baseCode"] = tblFactorForoosh.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorForoosh.Dispose();
                }
                //End Factore pishforoosh

                //Factore Sefaresh
                if (viewMode == 1)
                {
                    DataTable tblFactorForoosh = new DataTable();
                    // Order invoices (order) line by line, with zero amounts and source order.
                    tblFactorForoosh = Public.DBManagement.MainAction.PublicSelect("select * from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'order' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorForoosh.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorForoosh.Rows.Count;
                        for (int i = 0; i < tblFactorForoosh.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorForoosh.Rows[i]["code"].ToString(); myRow["date"] = tblFactorForoosh.Rows[i]["date"].ToString();
                            // exType and exPK are copied onto the row here and in the viewMode 2
                            // order block; exPK goes through Convert.ToInt64, so a DBNull there
                            // throws into the outer catch.
                            myRow["time"] = tblFactorForoosh.Rows[i]["time"].ToString(); myRow["exType"] = tblFactorForoosh.Rows[i]["exType"].ToString();
                            myRow["exPK"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["exPK"]);
                            DataTable tblScale = new DataTable();
                            tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorForoosh.Rows[i]["unitPK"].ToString());
                            myRow["description"] = "سفارش تعداد " + (Convert.ToDouble(tblFactorForoosh.Rows[i]["bigUnitQuantity"]) *
                               Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorForoosh.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorForoosh.Rows[i]["name"].ToString() + " " + tblFactorForoosh.Rows[i]["ashkhasName"].ToString();
                            myRow["uniqPrice"] = tblFactorForoosh.Rows[i]["uniqPrice"]; myRow["bedehkar"] = 0;
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0; myRow["source"] = "order";
                            myRow["baseCode"] = tblFactorForoosh.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                            tblScale.Dispose();
                        }
                    }
                    tblFactorForoosh.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorForoosh = new DataTable();
                    // Header-level orders with the same relatedFactor and exInfo handling as the
                    // pre-invoices, zero amounts and source order.
                    tblFactorForoosh = Public.DBManagement.MainAction.PublicSelect("select distinct relatedFactor,exPK,exType,factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date,factorHeader.time ,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description as headerDescription,factorHeader.afPrice,factorHeader.ashkhasName,sum(factorBody.totalPrice3) as totalPrice from" +
                        " factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'order' and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date, FactorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description,factorHeader.ashkhasName,factorHeader.afPrice,factorHeader.exPK,factorHeader.exType,relatedFactor");
                    if (tblFactorForoosh.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorForoosh.Rows.Count;
                        for (int i = 0; i < tblFactorForoosh.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorForoosh.Rows[i]["code"].ToString(); myRow["date"] = tblFactorForoosh.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorForoosh.Rows[i]["time"].ToString(); myRow["exType"] = tblFactorForoosh.Rows[i]["exType"].ToString();
                            myRow["exPK"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["exPK"]);
                            string relatedFactorinfo = string.Empty;
                            if (tblFactorForoosh.Rows[i]["relatedFactor"].ToString() != string.Empty)
                            {
                                string[] relatedFactorarray = tblFactorForoosh.Rows[i]["relatedFactor"].ToString().Split('#');
                                if (relatedFactorarray.Length > 0)
                                {
                                    for (int j = 0; j < relatedFactorarray.Length; j++)
                                    {
                                        if (relatedFactorarray[j] != string.Empty)
                                        {
                                            string[] fields = relatedFactorarray[j].Split('-');
                                            if (fields.Length > 0)
                                            {
                                                // Same parsing as in the pre-invoice section;
                                                // fields[2] must exist.
                                                relatedFactorinfo = relatedFactorinfo + " | تبديل به " + publicClass.GetFactorType(fields[0]) + " شماره " + fields[2];
                                            }
                                        }
                                    }
                                }
                            }
                            string exInfo = string.Empty;
                            if (Convert.ToInt64(tblFactorForoosh.Rows[i]["exPK"]) > 0)
                            {
                                if (tblFactorForoosh.Rows[i]["exType"].ToString() == "crmShenavar")
                                {
                                    exInfo = " | جلسه شماره " + tblFactorForoosh.Rows[i]["exPK"].ToString();
                                }
                            }
                            myRow["description"] = "سفارش کالا  " + tblFactorForoosh.Rows[i]["headerDescription"].ToString() + " " + tblFactorForoosh.Rows[i]["ashkhasName"].ToString() + exInfo + relatedFactorinfo;
                            myRow["description"] = myRow["description"].ToString().Trim();
                            myRow["uniqPrice"] = "0";
                            double perKap = 0;
                            if (tblFactorForoosh.Rows[i]["takhfifTypeAll"].ToString() == "1")
                            {
                                perKap = Convert.ToDouble(tblFactorForoosh.Rows[i]["takhfifPriceAll"]);
                            }
                            if (tblFactorForoosh.Rows[i]["takhfifTypeAll"].ToString() == "2")
                            {
                                perKap = (Convert.ToDouble(tblFactorForoosh.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(tblFactorForoosh.Rows[i]["totalPrice"])) / 100;
                            }
                            myRow["bedehkar"] = 0; myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "order"; myRow["baseCode"] = tblFactorForoosh.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorForoosh.Dispose();
                }
                //End Factore Sefaresh

                //Factore Forosh (khanegi)
                if (viewMode == 1)
                {
                    DataTable tblFactorkhanegi = new DataTable();
                    // evbera invoices line by line as bedehkar rows of totalPrice3, with the
                    // quantity in small units and no mostarName extras.
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select * from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'evbera' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                            DataTable tblScale = new DataTable();
                            tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorkhanegi.Rows[i]["unitPK"].ToString());
                            myRow["description"] = "فروش تعداد " + (Convert.ToDouble(tblFactorkhanegi.Rows[i]["bigUnitQuantity"]) *
                               Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorkhanegi.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorkhanegi.Rows[i]["name"].ToString() + " " + tblFactorkhanegi.Rows[i]["ashkhasName"].ToString();
                            myRow["uniqPrice"] = tblFactorkhanegi.Rows[i]["uniqPrice"]; myRow["bedehkar"] = Convert.ToDouble(tblFactorkhanegi.Rows[i]["totalPrice3"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "evbera";
                            myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                            tblScale.Dispose();
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorkhanegi = new DataTable();
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date,factorHeader.time ,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description as headerDescription,factorHeader.afPrice,factorHeader.ashkhasName,sum(factorBody.totalPrice3) as totalPrice from" +
                        " factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'evbera' and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date, FactorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description,factorHeader.ashkhasName,factorHeader.afPrice");
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                            myRow["description"] = "فروش " + tblFactorkhanegi.Rows[i]["headerDescription"].ToString() + " " + tblFactorkhanegi.Rows[i]["ashkhasName"].ToString();
                            myRow["description"] = myRow["description"].ToString().Trim();
                            myRow["uniqPrice"] = "0";
                            double perKap = 0;
                            if (tblFactorkhanegi.Rows[i]["takhfifTypeAll"].ToString() == "1")
                            {
                                perKap = Convert.ToDouble(tblFactorkhanegi.Rows[i]["takhfifPriceAll"]);
                            }
                            if (tblFactorkhanegi.Rows[i]["takhfifTypeAll"].ToString() == "2")
                            {
                                perKap = (Convert.ToDouble(tblFactorkhanegi.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(tblFactorkhanegi.Rows[i]["totalPrice"])) / 100;
                            }
                            // Net header amount as for foroosh, totalPrice minus perKap plus
                            // afPrice, but without Math.Round, so fractions from a percentage
                            // discount stay in bedehkar.
                            myRow["bedehkar"] = (Convert.ToDouble(tblFactorkhanegi.Rows[i]["totalPrice"]) - perKap + Convert.ToDouble(tblFactorkhanegi.Rows[i]["afPrice"]));
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "evbera"; myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                //End Factore Forosh (khanegi)

                //Takhfife Factore Forosh
                if (viewMode == 1)
                {
                    // viewMode 1 only: one bestankar row per foroosh header with a discount type
                    // above 0, using the type 1 fixed and type 2 percentage rule. In viewMode 2
                    // the discount is already inside the invoice row.
                    DataTable tblFactorkhanegi = new DataTable();
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'foroosh' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(tblFactorkhanegi.Rows[i]["takhfiftypeAll"]) > 0)
                            {
                                double taKap = 0;
                                if (tblFactorkhanegi.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    DataTable tblFactorkhanegiBody = new DataTable();
                                    tblFactorkhanegiBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorkhanegi.Rows[i]["pk"].ToString());
                                    taKap = (Convert.ToDouble(tblFactorkhanegiBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorkhanegi.Rows[i]["takhfifPriceAll"])) / 100;
                                    tblFactorkhanegiBody.Dispose();
                                }
                                else if (tblFactorkhanegi.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    taKap = Convert.ToDouble(tblFactorkhanegi.Rows[i]["takhfifPriceAll"]);
                                }
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                                myRow["description"] = "تخفيف فاکتور فروش شماره  " + tblFactorkhanegi.Rows[i]["code"].ToString();
                                myRow["uniqPrice"] = Math.Round(taKap); myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Math.Round(taKap); myRow["mandeh"] = 0;
                                myRow["source"] = "foroosh";
                                myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                            }
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                //End Takhfife Factore Forosh

                //Factore cylenia
                if (viewMode == 1)
                {
                    DataTable tblFactorkhanegi = new DataTable();
                    // cylenia invoices line by line. Lines with recordType factor get a small-unit
                    // quantity, lines with khadamat print littleUnitQuantity after the product
                    // name, and lines of any other recordType add no row.
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select * from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'cylenia' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            // recordType is compared as text; skipped lines still count toward
                            // Maximum, so the bar may not advance on them.
                            if (tblFactorkhanegi.Rows[i]["recordType"].ToString() == "factor")
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                                DataTable tblScale = new DataTable();
                                tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorkhanegi.Rows[i]["unitPK"].ToString());
                                myRow["description"] = "فروش تعداد " + (Convert.ToDouble(tblFactorkhanegi.Rows[i]["bigUnitQuantity"]) *
                                   Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorkhanegi.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorkhanegi.Rows[i]["name"].ToString();
                                myRow["uniqPrice"] = tblFactorkhanegi.Rows[i]["uniqPrice"]; myRow["bedehkar"] = Convert.ToDouble(tblFactorkhanegi.Rows[i]["totalPrice3"]);
                                myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                                myRow["source"] = "cylenia";
                                myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                                tblScale.Dispose();
                            }
                            if (tblFactorkhanegi.Rows[i]["recordType"].ToString() == "khadamat")
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                                // Service lines put the product name first and the quantity after
                                // a second label, the reverse of goods lines.
                                myRow["description"] = "ارائه خدمات " + tblFactorkhanegi.Rows[i]["name"].ToString() + " به تعداد " + Convert.ToDouble(tblFactorkhanegi.Rows[i]["littleUnitQuantity"]).ToString();
                                myRow["uniqPrice"] = tblFactorkhanegi.Rows[i]["uniqPrice"]; myRow["bedehkar"] = Convert.ToDouble(tblFactorkhanegi.Rows[i]["totalPrice3"]);
                                myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                                myRow["source"] = "cylenia";
                                myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                            }
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorkhanegi = new DataTable();
                    // Header-level cylenia rows: summed totalPrice3 in bedehkar without
                    // subtracting the discount, which the next section adds as its own bestankar
                    // row in both modes.
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date,factorHeader.time ,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,sum(factorBody.totalPrice3) as totalPrice from" +
                        " factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'cylenia' and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date, FactorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll");
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                            // The description is only a fixed label; this query selects no header
                            // description or ashkhasName.
                            myRow["description"] = "فاکتور تعميرگاه خودرو";
                            myRow["uniqPrice"] = "0";
                            myRow["bedehkar"] = Convert.ToDouble(tblFactorkhanegi.Rows[i]["totalPrice"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "cylenia"; myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                //End Factore cylenia

                //Takhfife Factore cylenia
                if (viewMode == 1)
                {
                    // cylenia discounts: one bestankar row per header with a discount type above
                    // 0, calculated as in the other discount sections. The label is the same one
                    // used for foroosh discounts, and source cylenia tells them apart.
                    DataTable tblFactorkhanegi = new DataTable();
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'cylenia' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(tblFactorkhanegi.Rows[i]["takhfiftypeAll"]) > 0)
                            {
                                double taKap = 0;
                                if (tblFactorkhanegi.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    DataTable tblFactorkhanegiBody = new DataTable();
                                    tblFactorkhanegiBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorkhanegi.Rows[i]["pk"].ToString());
                                    taKap = (Convert.ToDouble(tblFactorkhanegiBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorkhanegi.Rows[i]["takhfifPriceAll"])) / 100;
                                    tblFactorkhanegiBody.Dispose();
                                }
                                else if (tblFactorkhanegi.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    taKap = Convert.ToDouble(tblFactorkhanegi.Rows[i]["takhfifPriceAll"]);
                                }
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                                myRow["description"] = "تخفيف فاکتور فروش شماره  " + tblFactorkhanegi.Rows[i]["code"].ToString();
                                myRow["uniqPrice"] = Math.Round(taKap); myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Math.Round(taKap); myRow["mandeh"] = 0;
                                myRow["source"] = "cylenia";
                                myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                            }
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorkhanegi = new DataTable();
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'cylenia' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(tblFactorkhanegi.Rows[i]["takhfiftypeAll"]) > 0)
                            {
                                double taKap = 0;
                                if (tblFactorkhanegi.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    DataTable tblFactorkhanegiBody = new DataTable();
                                    tblFactorkhanegiBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorkhanegi.Rows[i]["pk"].ToString());
                                    taKap = (Convert.ToDouble(tblFactorkhanegiBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorkhanegi.Rows[i]["takhfifPriceAll"])) / 100;
                                    tblFactorkhanegiBody.Dispose();
                                }
                                else if (tblFactorkhanegi.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    taKap = Convert.ToDouble(tblFactorkhanegi.Rows[i]["takhfifPriceAll"]);
                                }
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                                myRow["description"] = "تخفيف فاکتور فروش شماره " + tblFactorkhanegi.Rows[i]["code"].ToString();
                                myRow["uniqPrice"] = "0"; myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Math.Round(taKap); myRow["mandeh"] = 0;
                                myRow["source"] = "cylenia"; myRow["baseCode"] = "";
                                tbl.Rows.Add(myRow);
                            }
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                //End Takhfife Factore cylenia

                //Afzoodeh Factore Forosh ,Pamani
                if (viewMode == 1)
                {
                    DataTable tblFactorkhanegi = new DataTable();
                    // Added-value rows, viewMode 1 only, for headers with aftypeAll above 0. This
                    // query covers foroosh, bkharid, cylenia and pamani, whose afPrice goes to
                    // bedehkar; the next one covers kharid, bforoosh and damani, whose afPrice
                    // goes to bestankar. Every added-value row is tagged foroosh, whatever the
                    // header type.
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and (factorType = 'foroosh' or factorType = 'bkharid' or factorType = 'cylenia' or factorType = 'pamani') and factorHeader.customerPK = " + contactPK);
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            // aftypeAll must be numeric for Convert.ToInt64; a header with 0 adds
                            // no row even when afPrice is positive.
                            if (Convert.ToInt64(tblFactorkhanegi.Rows[i]["aftypeAll"]) > 0)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                                myRow["description"] = "ارزش افزوده فاکتور شماره  " + tblFactorkhanegi.Rows[i]["code"].ToString();
                                // afPrice is rounded half to even and shown as both uniqPrice and
                                // the amount.
                                myRow["uniqPrice"] = Math.Round(Convert.ToDouble(tblFactorkhanegi.Rows[i]["afPrice"]));
                                myRow["bedehkar"] = Math.Round(Convert.ToDouble(tblFactorkhanegi.Rows[i]["afPrice"]));
                                myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                                myRow["source"] = "foroosh";
                                myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                            }
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                if (viewMode == 1)
                {
                    DataTable tblFactorkhanegi = new DataTable();
                    // These kharid, bforoosh and damani rows are added whether or not
                    // kharidPriceAccess is set, since this block checks only viewMode.
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and (factorType = 'kharid' or factorType = 'bforoosh' or factorType = 'damani') and factorHeader.customerPK = " + contactPK);
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(tblFactorkhanegi.Rows[i]["aftypeAll"]) > 0)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                                myRow["description"] = "ارزش افزوده فاکتور شماره  " + tblFactorkhanegi.Rows[i]["code"].ToString();
                                myRow["uniqPrice"] = Math.Round(Convert.ToDouble(tblFactorkhanegi.Rows[i]["afPrice"]));
                                myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Math.Round(Convert.ToDouble(tblFactorkhanegi.Rows[i]["afPrice"])); myRow["mandeh"] = 0;
                                myRow["source"] = "foroosh";
                                myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                            }
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                //End Afzoodeh Factore Forosh,Pamani

                //Hazineye Factore Forosh ,Kharid, cylenia, pamani
                if (viewMode == 1)
                {
                    DataTable tblFactorkhanegi = new DataTable();
                    // Header costs: any factorType except pishfactorforoosh with hazinehPrice and
                    // hazinehType above 0. foroosh, bkharid, cylenia and pamani put the rounded
                    // cost in bedehkar; every other type, such as kharid, bforoosh, damani, evbera
                    // or order, puts it in bestankar.
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorHeader.customerPK = " + contactPK + " and factorType <> 'pishfactorforoosh' and hazinehPrice > 0 and hazinehType > 0");
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                            myRow["description"] = "هزینه " + tblFactorkhanegi.Rows[i]["hazinehDescription"].ToString() + " بر فاکتور شماره  " + tblFactorkhanegi.Rows[i]["code"].ToString();
                            myRow["uniqPrice"] = Math.Round(Convert.ToDouble(tblFactorkhanegi.Rows[i]["hazinehPrice"]));
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "foroosh" || tblFactorkhanegi.Rows[i]["factorType"].ToString() == "bkharid" || tblFactorkhanegi.Rows[i]["factorType"].ToString() == "cylenia" || tblFactorkhanegi.Rows[i]["factorType"].ToString() == "pamani")
                            {
                                myRow["bedehkar"] = Math.Round(Convert.ToDouble(tblFactorkhanegi.Rows[i]["hazinehPrice"]));
                                myRow["bestankar"] = 0;
                            }
                            else
                            {
                                myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Math.Round(Convert.ToDouble(tblFactorkhanegi.Rows[i]["hazinehPrice"]));
                            }
                            myRow["mandeh"] = 0;
                            // source is set only for the seven listed types; for others, such as
                            // cylenia, evbera or order, it stays DBNull, which sorts before any
                            // text within the same date and time.
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "foroosh")
                            {
                                myRow["source"] = "foroosh";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "kharid")
                            {
                                myRow["source"] = "kharid";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "bforoosh")
                            {
                                myRow["source"] = "bforoosh";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "bkharid")
                            {
                                myRow["source"] = "bkharid";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "pamani")
                            {
                                myRow["source"] = "pamani";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "damani")
                            {
                                myRow["source"] = "damani";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "pishfactorforoosh")
                            {
                                myRow["source"] = "pishfactorforoosh";
                            }
                            myRow["baseCode"] = tblFactorkhanegi.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorkhanegi = new DataTable();
                    // viewMode 2 repeats the cost rows with uniqPrice "0" and an empty baseCode.
                    tblFactorkhanegi = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorHeader.customerPK = " + contactPK + " and factorType <> 'pishfactorforoosh' and hazinehPrice > 0 and hazinehType > 0");
                    if (tblFactorkhanegi.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorkhanegi.Rows.Count;
                        for (int i = 0; i < tblFactorkhanegi.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorkhanegi.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorkhanegi.Rows[i]["code"].ToString(); myRow["date"] = tblFactorkhanegi.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorkhanegi.Rows[i]["time"].ToString();
                            myRow["description"] = "هزينه " + tblFactorkhanegi.Rows[i]["hazinehDescription"].ToString() + " بر فاکتور شماره  " + tblFactorkhanegi.Rows[i]["code"].ToString();
                            myRow["uniqPrice"] = "0";
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "foroosh" || tblFactorkhanegi.Rows[i]["factorType"].ToString() == "bkharid" || tblFactorkhanegi.Rows[i]["factorType"].ToString() == "cylenia" || tblFactorkhanegi.Rows[i]["factorType"].ToString() == "pamani")
                            {
                                myRow["bedehkar"] = Math.Round(Convert.ToDouble(tblFactorkhanegi.Rows[i]["hazinehPrice"]));
                                myRow["bestankar"] = 0;
                            }
                            else
                            {
                                myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Math.Round(Convert.ToDouble(tblFactorkhanegi.Rows[i]["hazinehPrice"]));
                            }
                            myRow["mandeh"] = 0;
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "foroosh")
                            {
                                myRow["source"] = "foroosh";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "kharid")
                            {
                                myRow["source"] = "kharid";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "bforoosh")
                            {
                                myRow["source"] = "bforoosh";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "bkharid")
                            {
                                myRow["source"] = "bkharid";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "pamani")
                            {
                                myRow["source"] = "pamani";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "damani")
                            {
                                myRow["source"] = "damani";
                            }
                            if (tblFactorkhanegi.Rows[i]["factorType"].ToString() == "pishfactorforoosh")
                            {
                                myRow["source"] = "pishfactorforoosh";
                            }
                            myRow["baseCode"] = "";
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorkhanegi.Dispose();
                }
                //End Hazineye Factore Forosh ,Kharid, cylenia, pamani

                //Factore Kharid
                if (Public.PublicVars.kharidPriceAccess == true)
                {
                    // Purchase invoices (kharid). With kharidPriceAccess they are listed per line
                    // or per header as bestankar rows; without it no rows are added and only
                    // totalKharid is summed for the summary row at the end.
                    if (viewMode == 1)
                    {
                        DataTable tblFactorForoosh = new DataTable();
                        // bodyTakhfifPrice gives factorBody.takhfifPrice its own name so the line
                        // discount check below reads the line's value from the *.
                        tblFactorForoosh = Public.DBManagement.MainAction.PublicSelect("select factorBody.description as bodyDescription,*,factorBody.takhfifPrice as bodyTakhfifPrice from " +
                            "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                            " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'kharid' and factorHeader.customerPK = " + contactPK);
                        if (tblFactorForoosh.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorForoosh.Rows.Count;
                            for (int i = 0; i < tblFactorForoosh.Rows.Count; i++)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorForoosh.Rows[i]["code"].ToString(); myRow["date"] = tblFactorForoosh.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorForoosh.Rows[i]["time"].ToString();
                                string mostarName = string.Empty;
                                if (tblFactorForoosh.Rows[i]["mostarName"].ToString() != string.Empty)
                                {
                                    mostarName = "| " + tblFactorForoosh.Rows[i]["mostarName"].ToString();
                                }
                                if (tblFactorForoosh.Rows[i]["bodyDescription"].ToString() != string.Empty)
                                {
                                    mostarName = mostarName + " | " + tblFactorForoosh.Rows[i]["bodyDescription"].ToString();
                                }
                                DataTable tblScale = new DataTable();
                                tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorForoosh.Rows[i]["unitPK"].ToString());
                                // A line with a positive line discount gets a marker joined to the
                                // product name where the separating space would be; otherwise the
                                // description matches the other per-line sections.
                                if (Convert.ToDouble(tblFactorForoosh.Rows[i]["bodyTakhfifPrice"]) > 0)
                                {
                                    myRow["description"] = "خريد تعداد " + (Convert.ToDouble(tblFactorForoosh.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(tblScale.Rows[0]["littleScale"]) +
                                       Convert.ToDouble(tblFactorForoosh.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorForoosh.Rows[i]["name"].ToString() + "-تخفیف دارد " + tblFactorForoosh.Rows[i]["ashkhasName"].ToString() + mostarName.Trim();
                                }
                                else
                                {
                                    myRow["description"] = "خريد تعداد " + (Convert.ToDouble(tblFactorForoosh.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(tblScale.Rows[0]["littleScale"]) +
                                    Convert.ToDouble(tblFactorForoosh.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorForoosh.Rows[i]["name"].ToString() + " " + tblFactorForoosh.Rows[i]["ashkhasName"].ToString() + mostarName.Trim();
                                }
                                myRow["uniqPrice"] = tblFactorForoosh.Rows[i]["uniqPrice"]; myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Convert.ToDouble(tblFactorForoosh.Rows[i]["totalPrice3"]); myRow["mandeh"] = 0;
                                myRow["source"] = "kharid";
                                myRow["baseCode"] = tblFactorForoosh.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                                tblScale.Dispose();
                            }
                        }
                        tblFactorForoosh.Dispose();
                    }
                    if (viewMode == 2)
                    {
                        DataTable tblFactorForoosh = new DataTable();
                        // Header-level purchases: bestankar is totalPrice minus the header
                        // discount plus afPrice, not rounded. With kharidPriceAccess, viewMode 2
                        // therefore has no separate purchase discount row.
                        tblFactorForoosh = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date,factorHeader.time ,factorHeader.takhfifTypeAll,factorHeader.afPrice,factorHeader.takhfifPriceAll,factorHeader.description as headerDescription,factorHeader.ashkhasName,sum(factorBody.totalPrice3) as totalPrice from" +
                               " factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                               " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                               " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'kharid' and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date,factorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description,factorHeader.ashkhasName,factorHeader.afPrice");
                        if (tblFactorForoosh.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorForoosh.Rows.Count;
                            for (int i = 0; i < tblFactorForoosh.Rows.Count; i++)
                            {
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorForoosh.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorForoosh.Rows[i]["code"].ToString(); myRow["date"] = tblFactorForoosh.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorForoosh.Rows[i]["time"].ToString();
                                myRow["description"] = "خريد  " + tblFactorForoosh.Rows[i]["headerDescription"].ToString() + " " + tblFactorForoosh.Rows[i]["ashkhasName"].ToString();
                                myRow["description"] = myRow["description"].ToString().Trim();
                                myRow["uniqPrice"] = "0"; myRow["bedehkar"] = 0;
                                double perKap = 0;
                                if (tblFactorForoosh.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    perKap = Convert.ToDouble(tblFactorForoosh.Rows[i]["takhfifPriceAll"]);
                                }
                                if (tblFactorForoosh.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    perKap = (Convert.ToDouble(tblFactorForoosh.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(tblFactorForoosh.Rows[i]["totalPrice"])) / 100;
                                }
                                myRow["bestankar"] = Convert.ToDouble(tblFactorForoosh.Rows[i]["totalPrice"]) - perKap + Convert.ToDouble(tblFactorForoosh.Rows[i]["afPrice"]);
                                myRow["mandeh"] = 0; myRow["source"] = "kharid"; myRow["baseCode"] = tblFactorForoosh.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                            }
                        }
                        tblFactorForoosh.Dispose();
                    }
                }
                else
                {
                    // Without kharidPriceAccess this block runs for both view modes and adds no
                    // rows.
                    DataTable tblFactorForoosh = new DataTable();
                    tblFactorForoosh = Public.DBManagement.MainAction.PublicSelect("select *,factorBody.takhfifPrice as bodyTakhfifPrice from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'kharid' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorForoosh.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorForoosh.Rows.Count;
                        for (int i = 0; i < tblFactorForoosh.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            // Each kharid line in range adds its totalPrice3 to totalKharid; the
                            // header discounts are summed separately below.
                            totalKharid = totalKharid + Convert.ToDouble(tblFactorForoosh.Rows[i]["totalPrice3"]);
                        }
                    }
                    tblFactorForoosh.Dispose();
                }
                //End Factore Kharid

                //Takhfife Factore Kharid
                if (Public.PublicVars.kharidPriceAccess == true)
                {
                    // With kharidPriceAccess, purchase discounts appear as bedehkar rows in
                    // viewMode 1, the opposite side from the invoice. Without it, the else branch
                    // sums the rounded discounts of all kharid headers into
                    // totalTakhfifatTotalKharid for either view mode.
                    if (viewMode == 1)
                    {
                        DataTable tblFactorforoosh = new DataTable();
                        tblFactorforoosh = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                            " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'kharid' and factorHeader.customerPK = " + contactPK);
                        if (tblFactorforoosh.Rows.Count > 0)
                        {
                            ProgressBar1.Maximum = tblFactorforoosh.Rows.Count;
                            for (int i = 0; i < tblFactorforoosh.Rows.Count; i++)
                            {
                                if (Convert.ToInt64(tblFactorforoosh.Rows[i]["takhfiftypeAll"]) > 0)
                                {
                                    double taKap = 0;
                                    if (tblFactorforoosh.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                    {
                                        DataTable tblFactorforooshBody = new DataTable();
                                        tblFactorforooshBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorforoosh.Rows[i]["pk"].ToString());
                                        taKap = (Convert.ToDouble(tblFactorforooshBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorforoosh.Rows[i]["takhfifPriceAll"])) / 100;
                                        tblFactorforooshBody.Dispose();
                                    }
                                    else if (tblFactorforoosh.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                    {
                                        taKap = Convert.ToDouble(tblFactorforoosh.Rows[i]["takhfifPriceAll"]);
                                    }
                                    ProgressBar1.Value = i;
                                    DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorforoosh.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorforoosh.Rows[i]["code"].ToString(); myRow["date"] = tblFactorforoosh.Rows[i]["date"].ToString();
                                    myRow["time"] = tblFactorforoosh.Rows[i]["time"].ToString();
                                    myRow["description"] = "تخفیف فاکتور خريد شماره  " + tblFactorforoosh.Rows[i]["code"].ToString();
                                    myRow["uniqPrice"] = Math.Round(taKap); myRow["bedehkar"] = Math.Round(taKap);
                                    myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                                    myRow["source"] = "kharid";
                                    myRow["baseCode"] = tblFactorforoosh.Rows[i]["baseCode"];
                                    tbl.Rows.Add(myRow);
                                }
                            }
                        }
                        tblFactorforoosh.Dispose();
                    }
                }

                else
                {
                    DataTable tblFactorforoosh = new DataTable();
                    tblFactorforoosh = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'kharid' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorforoosh.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorforoosh.Rows.Count;
                        for (int i = 0; i < tblFactorforoosh.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(tblFactorforoosh.Rows[i]["takhfiftypeAll"]) > 0)
                            {
                                double taKap = 0;
                                if (tblFactorforoosh.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    DataTable tblFactorforooshBody = new DataTable();
                                    tblFactorforooshBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorforoosh.Rows[i]["pk"].ToString());
                                    taKap = (Convert.ToDouble(tblFactorforooshBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorforoosh.Rows[i]["takhfifPriceAll"])) / 100;
                                    tblFactorforooshBody.Dispose();
                                }
                                else if (tblFactorforoosh.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    taKap = Convert.ToDouble(tblFactorforoosh.Rows[i]["takhfifPriceAll"]);
                                }
                                ProgressBar1.Value = i;
                                // Each header's discount is rounded before it is added, so the
                                // total is a sum of rounded values: discounts 12.5 and 13.5 add 12
                                // and 14, giving 26.
                                totalTakhfifatTotalKharid = totalTakhfifatTotalKharid + Math.Round(taKap);
                            }
                        }
                    }
                    tblFactorforoosh.Dispose();
                }
                //End Takhfife Factore Kharid

                //Factore Bargasht Az Kharid Ha
                if (viewMode == 1)
                {
                    DataTable tblFactorBargashtKharid = new DataTable();
                    // Purchase returns (bkharid) per line as bedehkar rows, with the same
                    // mostarName extras as the sales and sales-return lines.
                    tblFactorBargashtKharid = Public.DBManagement.MainAction.PublicSelect("select factorBody.description as bodyDescription,* from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bkharid' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorBargashtKharid.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorBargashtKharid.Rows.Count;
                        for (int i = 0; i < tblFactorBargashtKharid.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorBargashtKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorBargashtKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorBargashtKharid.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorBargashtKharid.Rows[i]["time"].ToString();
                            string mostarName = string.Empty;
                            if (tblFactorBargashtKharid.Rows[i]["mostarName"].ToString() != string.Empty)
                            {
                                mostarName = "| " + tblFactorBargashtKharid.Rows[i]["mostarName"].ToString();
                            }
                            if (tblFactorBargashtKharid.Rows[i]["bodyDescription"].ToString() != string.Empty)
                            {
                                mostarName = mostarName + " | " + tblFactorBargashtKharid.Rows[i]["bodyDescription"].ToString();
                            }
                            DataTable tblScale = new DataTable();
                            tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorBargashtKharid.Rows[i]["unitPK"].ToString());
                            myRow["description"] = "برگشت از خريد تعداد " + (Convert.ToDouble(tblFactorBargashtKharid.Rows[i]["bigUnitQuantity"]) *
                                Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorBargashtKharid.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorBargashtKharid.Rows[i]["name"].ToString() + " " + tblFactorBargashtKharid.Rows[i]["ashkhasName"].ToString() + mostarName.Trim();
                            myRow["uniqPrice"] = tblFactorBargashtKharid.Rows[i]["uniqPrice"]; myRow["bedehkar"] = Convert.ToDouble(tblFactorBargashtKharid.Rows[i]["totalPrice3"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "bkharid";
                            myRow["baseCode"] = tblFactorBargashtKharid.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                            tblScale.Dispose();
                        }
                    }
                    tblFactorBargashtKharid.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorBargashtKharid = new DataTable();
                    // Header-level purchase returns: summed totalPrice3 in bedehkar, with the
                    // discount left to the next section.
                    tblFactorBargashtKharid = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date ,factorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll ,factorHeader.description as headerDescription,factorHeader.ashkhasName,sum(factorBody.totalPrice3) as totalPrice from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bkharid' and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date,factorHeader.time,factorHeader.takhfifTypeAll,factorHeader.takhfifPriceAll,factorHeader.description,factorHeader.ashkhasName");
                    if (tblFactorBargashtKharid.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorBargashtKharid.Rows.Count;
                        for (int i = 0; i < tblFactorBargashtKharid.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorBargashtKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorBargashtKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorBargashtKharid.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorBargashtKharid.Rows[i]["time"].ToString();
                            myRow["description"] = "برگشت از خريد  " + tblFactorBargashtKharid.Rows[i]["headerDescription"].ToString() + " " + tblFactorBargashtKharid.Rows[i]["ashkhasName"].ToString();
                            myRow["description"] = myRow["description"].ToString().Trim();
                            myRow["uniqPrice"] = "0"; myRow["bedehkar"] = Convert.ToDouble(tblFactorBargashtKharid.Rows[i]["totalPrice"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "bkharid";
                            myRow["baseCode"] = tblFactorBargashtKharid.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorBargashtKharid.Dispose();
                }
                //End Factore Bargasht Az Kharid Ha

                //Takhfife Factore Bargashti Az Kharid
                if (viewMode == 1)
                {
                    DataTable tblFactorBargashtKharid = new DataTable();
                    // bkharid discounts in both modes as bestankar rows, opposite to the bkharid
                    // invoice rows.
                    tblFactorBargashtKharid = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bkharid' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorBargashtKharid.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorBargashtKharid.Rows.Count;
                        for (int i = 0; i < tblFactorBargashtKharid.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(tblFactorBargashtKharid.Rows[i]["takhfiftypeAll"]) > 0)
                            {
                                double taKap = 0;
                                if (tblFactorBargashtKharid.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    DataTable tblFactorBargashtKharidBody = new DataTable();
                                    tblFactorBargashtKharidBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorBargashtKharid.Rows[i]["pk"].ToString());
                                    taKap = (Convert.ToDouble(tblFactorBargashtKharidBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorBargashtKharid.Rows[i]["takhfifPriceAll"])) / 100;
                                    tblFactorBargashtKharidBody.Dispose();
                                }
                                else if (tblFactorBargashtKharid.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    taKap = Convert.ToDouble(tblFactorBargashtKharid.Rows[i]["takhfifPriceAll"]);
                                }
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorBargashtKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorBargashtKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorBargashtKharid.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorBargashtKharid.Rows[i]["time"].ToString();
                                myRow["description"] = "تخفیف فاکتور برگشت از خريد شماره  " + tblFactorBargashtKharid.Rows[i]["code"].ToString();
                                myRow["uniqPrice"] = Math.Round(taKap); myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Math.Round(taKap); myRow["mandeh"] = 0;
                                myRow["source"] = "bkharid";
                                myRow["baseCode"] = tblFactorBargashtKharid.Rows[i]["baseCode"];
                                tbl.Rows.Add(myRow);
                            }
                        }
                    }
                    tblFactorBargashtKharid.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorBargashtKharid = new DataTable();
                    tblFactorBargashtKharid = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'bkharid' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorBargashtKharid.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorBargashtKharid.Rows.Count;
                        for (int i = 0; i < tblFactorBargashtKharid.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(tblFactorBargashtKharid.Rows[i]["takhfiftypeAll"]) > 0)
                            {
                                double taKap = 0;
                                if (tblFactorBargashtKharid.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    DataTable tblFactorBargashtKharidBody = new DataTable();
                                    tblFactorBargashtKharidBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + tblFactorBargashtKharid.Rows[i]["pk"].ToString());
                                    taKap = (Convert.ToDouble(tblFactorBargashtKharidBody.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorBargashtKharid.Rows[i]["takhfifPriceAll"])) / 100;
                                    tblFactorBargashtKharidBody.Dispose();
                                }
                                else if (tblFactorBargashtKharid.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    taKap = Convert.ToDouble(tblFactorBargashtKharid.Rows[i]["takhfifPriceAll"]);
                                }
                                ProgressBar1.Value = i;
                                DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorBargashtKharid.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorBargashtKharid.Rows[i]["code"].ToString(); myRow["date"] = tblFactorBargashtKharid.Rows[i]["date"].ToString();
                                myRow["time"] = tblFactorBargashtKharid.Rows[i]["time"].ToString();
                                myRow["description"] = "تخفیف فاکتور برگشت از خرید شماره " + tblFactorBargashtKharid.Rows[i]["code"].ToString();
                                myRow["uniqPrice"] = "0"; myRow["bedehkar"] = 0;
                                myRow["bestankar"] = Math.Round(taKap); myRow["mandeh"] = 0;
                                myRow["source"] = "bkharid"; myRow["baseCode"] = "";
                                tbl.Rows.Add(myRow);
                            }
                        }
                    }
                    tblFactorBargashtKharid.Dispose();
                }
                //End Takhfife Factore Bargashti Az Kharid

                //Factore Pamani
                if (viewMode == 1)
                {
                    DataTable tblFactorPamani = new DataTable();
                    // pamani invoices per line as bedehkar rows with a small-unit quantity;
                    // viewMode 2 below sums them per header.
                    tblFactorPamani = Public.DBManagement.MainAction.PublicSelect("select * from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and (factorType = 'pamani') and factorHeader.customerPK = " + contactPK);
                    if (tblFactorPamani.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorPamani.Rows.Count;
                        for (int i = 0; i < tblFactorPamani.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorPamani.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorPamani.Rows[i]["code"].ToString(); myRow["date"] = tblFactorPamani.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorPamani.Rows[i]["time"].ToString();
                            DataTable tblScale = new DataTable();
                            tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorPamani.Rows[i]["unitPK"].ToString());
                            myRow["description"] = "پرداخت کالای امانی - " + (Convert.ToDouble(tblFactorPamani.Rows[i]["bigUnitQuantity"]) *
                                Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorPamani.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorPamani.Rows[i]["name"].ToString();
                            myRow["uniqPrice"] = tblFactorPamani.Rows[i]["uniqPrice"]; myRow["bedehkar"] = Convert.ToDouble(tblFactorPamani.Rows[i]["totalPrice3"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "pamani";
                            myRow["baseCode"] = tblFactorPamani.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                            tblScale.Dispose();
                        }
                    }
                    tblFactorPamani.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorPamani = new DataTable();
                    tblFactorPamani = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date ,factorHeader.time,factorHeader.description as headerDescription,sum(factorBody.totalPrice3) as totalPrice from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and (factorType = 'pamani') and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date,factorHeader.time,factorHeader.description");
                    if (tblFactorPamani.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorPamani.Rows.Count;
                        for (int i = 0; i < tblFactorPamani.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorPamani.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorPamani.Rows[i]["code"].ToString(); myRow["date"] = tblFactorPamani.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorPamani.Rows[i]["time"].ToString();
                            myRow["description"] = "پرداخت کالای امانی " + tblFactorPamani.Rows[i]["headerDescription"].ToString();
                            myRow["description"] = myRow["description"].ToString().Trim();
                            myRow["uniqPrice"] = "0"; myRow["bedehkar"] = Convert.ToDouble(tblFactorPamani.Rows[i]["totalPrice"]);
                            myRow["bestankar"] = 0; myRow["mandeh"] = 0;
                            myRow["source"] = "pamani";
                            myRow["baseCode"] = tblFactorPamani.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorPamani.Dispose();
                }
                //End Factore Pamani

                //Factore Damani
                if (viewMode == 1)
                {
                    DataTable tblFactorDamani = new DataTable();
                    // damani invoices, the mirror of pamani, with the amounts in bestankar.
                    tblFactorDamani = Public.DBManagement.MainAction.PublicSelect("select * from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'damani' and factorHeader.customerPK = " + contactPK);
                    if (tblFactorDamani.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorDamani.Rows.Count;
                        for (int i = 0; i < tblFactorDamani.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorDamani.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorDamani.Rows[i]["code"].ToString(); myRow["date"] = tblFactorDamani.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorDamani.Rows[i]["time"].ToString();
                            DataTable tblScale = new DataTable();
                            tblScale = Public.DBManagement.MainAction.PublicSelect("select littleScale from productsScale where pk = " + tblFactorDamani.Rows[i]["unitPK"].ToString());
                            myRow["description"] = "دریافت کالای امانی - " + (Convert.ToDouble(tblFactorDamani.Rows[i]["bigUnitQuantity"]) *
                                Convert.ToDouble(tblScale.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorDamani.Rows[i]["littleUnitQuantity"])).ToString() + " " + tblFactorDamani.Rows[i]["name"].ToString();
                            myRow["uniqPrice"] = tblFactorDamani.Rows[i]["uniqPrice"]; myRow["bedehkar"] = 0;
                            myRow["bestankar"] = Convert.ToDouble(tblFactorDamani.Rows[i]["totalPrice3"]); myRow["mandeh"] = 0;
                            myRow["source"] = "damani";
                            myRow["baseCode"] = tblFactorDamani.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                            tblScale.Dispose();
                        }
                    }
                    tblFactorDamani.Dispose();
                }
                if (viewMode == 2)
                {
                    DataTable tblFactorDamani = new DataTable();
                    tblFactorDamani = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.basecode,factorHeader.pk,factorHeader.code,factorHeader.date,factorHeader.time ,factorHeader.description as headerDescription,sum(factorBody.totalPrice3) as totalPrice from " +
                        "factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode " +
                        " where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() +
                        " and factorHeader.date >='" + firstDate + "' and factorHeader.date <= '" + secondDate + "' and factorType = 'damani' and factorHeader.customerPK = " + contactPK + " GROUP BY factorHeader.basecode,FactorHeader.pk, FactorHeader.code, FactorHeader.date,factorHeader.time,factorHeader.description");
                    if (tblFactorDamani.Rows.Count > 0)
                    {
                        ProgressBar1.Maximum = tblFactorDamani.Rows.Count;
                        for (int i = 0; i < tblFactorDamani.Rows.Count; i++)
                        {
                            ProgressBar1.Value = i;
                            DataRow myRow = tbl.NewRow(); myRow["pk"] = Convert.ToInt64(tblFactorDamani.Rows[i]["pk"]); myRow["sanadNo"] = tblFactorDamani.Rows[i]["code"].ToString(); myRow["date"] = tblFactorDamani.Rows[i]["date"].ToString();
                            myRow["time"] = tblFactorDamani.Rows[i]["time"].ToString();
                            myRow["description"] = "دریافت کالای امانی " + tblFactorDamani.Rows[i]["headerDescription"].ToString();
                            myRow["description"] = myRow["description"].ToString().Trim();
                            myRow["uniqPrice"] = "0"; myRow["bedehkar"] = 0; myRow["bestankar"] = Convert.ToDouble(tblFactorDamani.Rows[i]["totalPrice"]);
                            myRow["mandeh"] = 0;
                            myRow["source"] = "damani";
                            myRow["baseCode"] = tblFactorDamani.Rows[i]["baseCode"];
                            tbl.Rows.Add(myRow);
                        }
                    }
                    tblFactorDamani.Dispose();
                }
                //End Factore Damani

                //Jame Factorhaye Kharid
                if (Public.PublicVars.kharidPriceAccess == false)
                {
                    // Without kharidPriceAccess, two summary rows stand in for all purchase
                    // invoices and their discounts: totalKharid in bestankar and
                    // totalTakhfifatTotalKharid in bedehkar. They are added even when both totals
                    // are 0.
                    DataTable tblEttelasSanad = new DataTable();
                    // The fiscal period row is found by code = fpCode, and its datestart becomes
                    // the date of both summary rows; Rows[0] requires that row to exist.
                    tblEttelasSanad = Public.DBManagement.MainAction.PublicSelect("select datestart from companyFP where code = " + Public.PublicVars.fpCode.ToString());
                    DataRow myRow = tbl.NewRow(); myRow["pk"] = 0; myRow["sanadNo"] = 0; myRow["uniqPrice"] = "0";
                    // The times 23:59:58 and 23:59:59 put these rows after the other rows of that
                    // date whose time strings are earlier, with the purchase total just before the
                    // discount total.
                    myRow["date"] = tblEttelasSanad.Rows[0]["datestart"].ToString(); myRow["time"] = "23:59:58";
                    myRow["bestankar"] = totalKharid; myRow["bedehkar"] = 0;
                    myRow["description"] = "جمع فاکتورهای خريد";
                    myRow["mandeh"] = 0; myRow["source"] = "";
                    myRow["baseCode"] = ""; tbl.Rows.Add(myRow);
                    // myRow1 carries the discount total on the other side; pk and sanadNo are 0,
                    // stored as the text "0" in sanadNo.
                    DataRow myRow1 = tbl.NewRow(); myRow1["pk"] = 0; myRow1["sanadNo"] = 0; myRow1["uniqPrice"] = "0";
                    myRow1["date"] = tblEttelasSanad.Rows[0]["datestart"].ToString(); myRow1["time"] = "23:59:59";
                    myRow1["bedehkar"] = totalTakhfifatTotalKharid; myRow1["bestankar"] = 0;
                    myRow1["description"] = "جمع تخفیفات فاکتورهای خريد";
                    myRow1["mandeh"] = 0; myRow1["source"] = "";
                    myRow1["baseCode"] = ""; tbl.Rows.Add(myRow1);
                    tblEttelasSanad.Dispose();
                }
                //End Jame Factorhaye Kharid

                if (tbl.Rows.Count > 0)
                {
                    // All sort columns are strings, so ordering is textual: within one date and
                    // time, rows order by source tag, then sanadNo as text, then description.
                    tbl.DefaultView.Sort = "date,time,source,sanadNo,description";
                    if (viewMode == 2)
                    {
                        // ToTable(false) copies the sorted view into a new DataTable with the same
                        // columns, and tbl now refers to it, so the row indexes below follow the
                        // sort order; both view modes do the same.
                        tbl = tbl.DefaultView.ToTable(false);
                    }
                    else if (viewMode == 1)
                    {
                        tbl = tbl.DefaultView.ToTable(false);
                    }
                    grid1.Rows.Clear();
                    // All rows are added in one call before their cells are filled. Cells are then
                    // addressed by column name and row index, so grid1 needs columns named pk,
                    // pk1, code, baseCode, date, description, uniqPrice, bedehkar, bestankar,
                    // source and mandeh.
                    grid1.Rows.Add(tbl.Rows.Count);
                    ProgressBar1.Maximum = tbl.Rows.Count;
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        ProgressBar1.Value = i;
                        grid1["pk", i].Value = tbl.Rows[i]["pk"].ToString();
                        // pk1 is set only on bank rows; DBNull elsewhere becomes "0".
                        if (tbl.Rows[i]["pk1"] == DBNull.Value)
                        {
                            grid1["pk1", i].Value = "0";
                        }
                        else
                        {
                            grid1["pk1", i].Value = tbl.Rows[i]["pk1"].ToString();
                        }
                        // The grid's code column shows sanadNo.
                        grid1["code", i].Value = tbl.Rows[i]["sanadNo"].ToString();
                        grid1["baseCode", i].Value = tbl.Rows[i]["baseCode"].ToString();
                        // Only the date is shown; time took part in the sort but is not copied to
                        // the grid.
                        grid1["date", i].Value = tbl.Rows[i]["date"].ToString();
                        grid1["description", i].Value = tbl.Rows[i]["description"].ToString();
                        // Each amount cell keeps the raw text in Tag and the money-formatted text
                        // as Value, so the unformatted number is available next to the displayed
                        // one.
                        grid1["uniqPrice", i].Tag = tbl.Rows[i]["uniqPrice"].ToString();
                        grid1["uniqPrice", i].Value = Public.Class1.money(tbl.Rows[i]["uniqPrice"].ToString());
                        grid1["bedehkar", i].Tag = tbl.Rows[i]["bedehkar"].ToString();
                        grid1["bedehkar", i].Value = Public.Class1.money(tbl.Rows[i]["bedehkar"].ToString());
                        grid1["bestankar", i].Tag = tbl.Rows[i]["bestankar"].ToString();
                        grid1["bestankar", i].Value = Public.Class1.money(tbl.Rows[i]["bestankar"].ToString());
                        grid1["source", i].Value = tbl.Rows[i]["source"].ToString();
                    }
                    // CalcTotal runs only when rows were added; TotalBedBes, SetRowNo and
                    // SetDescription run on every call that reaches this point, including an empty
                    // result.
                    CalcTotal();
                }
                TotalBedBes();
                SetRowNo();
                SetDescription();
                // Selecting the mandeh cell of the last row moves the grid to the end of the
                // statement; it is skipped when there are no rows, since index -1 would be
                // invalid.
                if (grid1.Rows.Count > 0)
                {
                    grid1.CurrentCell = grid1["mandeh", grid1.Rows.Count - 1];
                }
                toolStripStatusLabel1.Visible = false;
                // The top-level working tables are disposed here; tblBargastCheqAshkhas holds only
                // the last table assigned to it.
                tblDaryaft.Dispose();
                tblAshkhaSHBody.Dispose();
                tblSHBody.Dispose();
                tblContact.Dispose();
                tblAshkhas.Dispose();
                tblPardakht.Dispose();
                tblBargastCheqAshkhas.Dispose();
                tblBazgasht.Dispose();
            }

            catch (Exception er)
            {
                // Only the message is shown; nothing is rethrown, and tbl and grid1 keep whatever
                // state they had reached when the exception occurred.
                MessageBox.Show(er.Message);
            }
        }
    }
}
