/*
 * Builds one carried balance for the customer in contactPK over a date range. It queries receipts
 * (daryaft), payments (pardakht), returned cheques, ledger lines (shbody with shheader), the
 * contact's opening amount and many factorHeader types, and turns each amount into a tbl1 row
 * holding a bedehkar and a bestankar value. Every query is scoped to Public.PublicVars.fpCode, and
 * Public.PublicVars.kharidPriceAccess switches several invoice sections on or off. Once every
 * section has run, tbl1 is netted into one figure and at most one row, with source "mandeh", is
 * appended to tbl. tbl1 and grid1 are emptied on entry while tbl is only appended to, and any
 * exception ends the run in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    public partial class SoorathesabAshkhas : UserControl
    {
        /// <summary>
        /// Takes both range bounds as text and splices them into quoted SQL literals. Most sections
        /// compare with strict &gt; and &lt;, so a record dated exactly on either bound is left
        /// out. The two per-payment and per-return cheque queries, the type 41 header check and the
        /// avaledore cheque check use &gt;= and &lt;= instead. Nothing is returned: the lasting
        /// output is the row this method may append to tbl, plus whatever rows are left in tbl1.
        /// </summary>
        private void GetInfoDate(string firstDate1, string secondDate1)
        {
            try
            {
                // A null bound becomes an empty string, and each single quote is doubled so the
                // bound stays inside its quoted literal; for example a'b becomes a''b. Every later
                // query, and the date written into tbl at the end, uses this doubled form.
                firstDate1 = (firstDate1 ?? string.Empty).Replace("'", "''");
                secondDate1 = (secondDate1 ?? string.Empty).Replace("'", "''");
                // tbl1 is a scratch list of amount pairs rebuilt on each call. Clearing it first
                // keeps rows from an earlier range out of this balance. grid1 is emptied as well
                // and is not refilled anywhere in this method.
                tbl1.Rows.Clear();
                grid1.Rows.Clear();
                var daryaftDT = new DataTable();
                // Receipts for this customer in the open range. Each receipt can add up to four
                // tbl1 rows, one for each positive amount column (naqd, asnad, bankPrice,
                // takhfifPrice), always with the amount in bestankar and 0 in bedehkar. A zero or
                // negative column adds nothing; for example a receipt with naqd 300, asnad 0 and
                // bankPrice 200 adds two rows, 300 and 200.
                daryaftDT = Public.DBManagement.MainAction.PublicSelect("select * from daryaft where fpCode = " + Public.PublicVars.fpCode +
                                                                        " and date >'" +
                                                                        firstDate1 +
                                                                        "' and date < '" +
                                                                        secondDate1 + "' and customerPK = " + contactPK);
                if (daryaftDT.Rows.Count > 0)
                {
                    for (var i = 0; i < daryaftDT.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(daryaftDT.Rows[i]["naqd"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Convert.ToDouble(daryaftDT.Rows[i]["naqd"]);
                            tbl1.Rows.Add(newRow);
                        }

                        if (Convert.ToDouble(daryaftDT.Rows[i]["asnad"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Convert.ToDouble(daryaftDT.Rows[i]["asnad"]);
                            tbl1.Rows.Add(newRow);
                        }

                        if (Convert.ToDouble(daryaftDT.Rows[i]["bankPrice"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Convert.ToDouble(daryaftDT.Rows[i]["bankPrice"]);
                            tbl1.Rows.Add(newRow);
                        }
                        // takhfifPrice on a receipt is handled like the other receipt amounts: it
                        // becomes its own bestankar row whenever it is above zero.
                        if (Convert.ToDouble(daryaftDT.Rows[i]["takhfifPrice"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Convert.ToDouble(daryaftDT.Rows[i]["takhfifPrice"]);
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                var pardakhtDT = new DataTable();
                // Payments to this customer in the same open range. This mirrors the receipts
                // block but puts each positive amount in bedehkar. Five columns are checked here
                // (naqd, asnad1, asnad2, bankPrice, takhfifPrice), so one payment can add up to
                // five rows.
                pardakhtDT = Public.DBManagement.MainAction.PublicSelect(
                                                                         "select * from pardakht where (fpCode = " + Public.PublicVars.fpCode +
                                                                         ") and (date >'" +
                                                                         firstDate1 + "') and (date < '" + secondDate1 + "') and (customerPK = " +
                                                                         contactPK + ")");
                if (pardakhtDT.Rows.Count > 0)
                {
                    for (var i = 0; i < pardakhtDT.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(pardakhtDT.Rows[i]["naqd"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = Convert.ToDouble(pardakhtDT.Rows[i]["naqd"]);
                            newRow["bestankar"] = 0;
                            tbl1.Rows.Add(newRow);
                        }

                        // asnad1 and asnad2 are tested separately and each positive one becomes
                        // its own row. A payment with asnad1 150 and asnad2 50 therefore adds two
                        // rows, which net the same as one row of 200.
                        if (Convert.ToDouble(pardakhtDT.Rows[i]["asnad1"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = Convert.ToDouble(pardakhtDT.Rows[i]["asnad1"]);
                            newRow["bestankar"] = 0;
                            tbl1.Rows.Add(newRow);
                        }

                        if (Convert.ToDouble(pardakhtDT.Rows[i]["asnad2"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = Convert.ToDouble(pardakhtDT.Rows[i]["asnad2"]);
                            newRow["bestankar"] = 0;
                            tbl1.Rows.Add(newRow);
                        }

                        if (Convert.ToDouble(pardakhtDT.Rows[i]["bankPrice"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = Convert.ToDouble(pardakhtDT.Rows[i]["bankPrice"]);
                            newRow["bestankar"] = 0;
                            tbl1.Rows.Add(newRow);
                        }

                        // takhfifPrice on a payment lands in bedehkar, the opposite side from the
                        // same column on a receipt.
                        if (Convert.ToDouble(pardakhtDT.Rows[i]["takhfifPrice"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = Convert.ToDouble(pardakhtDT.Rows[i]["takhfifPrice"]);
                            newRow["bestankar"] = 0;
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                var chequeDT = new DataTable();
                // Lists each distinct cheque that has a BargashtChequeCustomer record and was
                // handed to this customer through a pardakht. The inner joins drop any cheque with
                // no matching Cheque or PardakhtChequeCustomer row. This list has no date filter;
                // the range is applied per payment in the next query.
                chequeDT = Public.DBManagement.MainAction.PublicSelect(@"SELECT DISTINCT BargashtChequeCustomer.chequePK FROM BargashtChequeCustomer INNER JOIN PardakhtChequeCustomer ON PardakhtChequeCustomer.chequePK = BargashtChequeCustomer.chequePK INNER JOIN Pardakht ON PardakhtChequeCustomer.pardakhtPK = Pardakht.pk INNER JOIN Cheque ON Cheque.pk = PardakhtChequeCustomer.chequePK where Pardakht.customerpk = " + contactPK + " and pardakht.fpCode = " + Public.PublicVars.fpCode + "");
                for (var i = 0; i < chequeDT.Rows.Count; i++)
                {
                    var pdtDt = new DataTable();
                    // For one listed cheque, fetches the payments that carried it within the
                    // inclusive range. The date and time of pardakht are aliased as pDate and
                    // pTime so the payment's own values can be read back, even though every joined
                    // table is selected with *.
                    pdtDt =
                        Public.DBManagement.MainAction.PublicSelect(
                                                                    "select *,pardakht.date as pDate,pardakht.time as pTime from pardakht inner join pardakhtchequeCustomer on pardakht.PK = pardakhtChequeCustomer.pardakhtPK  where pardakhtChequeCustomer.chequePk = " +
                                                                    chequeDT.Rows[i]["chequePK"] + " and pardakht.date >= '" + firstDate1 +
                                                                    "' and pardakht.date <= '" + secondDate1 +
                                                                    "' and pardakht.customerPK = " + contactPK + " and pardakht.fpCode = " +
                                                                    Public.PublicVars.fpCode);
                    if (pdtDt.Rows.Count > 0)
                    {
                        for (var x = 0; x < pdtDt.Rows.Count; x++)
                        {
                            var d = new DataTable();
                            // Looks for a BargashtChequeCustomer record of this cheque at or after
                            // the moment of this payment. On both sides of the comparison, date
                            // and time are joined by a space into one string. Only existence
                            // matters: one matching record or several add a single row for this
                            // payment. So a cheque paid twice in range, with a later record after
                            // both payments, adds its price twice.
                            d = Public.DBManagement.MainAction.PublicSelect("select *,(date + ' ' + time) as dt from bargashtChequeCustomer where (date + ' ' + time) >= '" + pdtDt.Rows[x]["pDate"] + " " + pdtDt.Rows[x]["ptime"] + "' and chequePK = " + pdtDt.Rows[x]["chequePK"] + " and bargashtChequeCustomer.fpCode = " + Public.PublicVars.fpCode + " order by pk");
                            if (d.Rows.Count > 0)
                            {
                                var ch = new DataTable();
                                // Reads the price from Cheque for the outer cheque key, limited to
                                // this fpCode. ch.Rows[0] throws when no such Cheque row exists,
                                // which ends the method in the catch block.
                                ch = Public.DBManagement.MainAction.PublicSelect(
                                                                                 "select * from cheque where pk = " + chequeDT.Rows[i]["chequePK"] +
                                                                                 " and fpCode = " + Public.PublicVars.fpCode);
                                var newRow = tbl1.NewRow();
                                // The cheque price goes to bestankar, the side opposite the
                                // payment that carried the cheque. bedehkar is set to the text "0"
                                // here, and the balance loop still reads it as zero.
                                newRow["bedehkar"] = "0";
                                newRow["bestankar"] = Convert.ToDouble(ch.Rows[0]["price"]);
                                tbl1.Rows.Add(newRow);
                            }
                        }
                    }
                }
                var contactsDT = new DataTable();
                // Loads the contact's six level codes. contactsDT.Rows[0] throws when the contact
                // is missing for this fpCode, so no balance row is produced in that case.
                contactsDT =
                    Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " +
                                                                contactPK + " and fpCode = " + Public.PublicVars.fpCode);
                var hesab = new string[3];
                // hesab takes whatever array GetHesabLastLevel returns and replaces the array
                // created on the line above. Only hesab[0] is read, and it is matched against
                // level names to build the filter below.
                hesab = Public.Class1.GetHesabLastLevel(Convert.ToInt64(contactsDT.Rows[0]["kol"]),
                                                        Convert.ToInt64(contactsDT.Rows[0]["moeen"]),
                                                        Convert.ToInt64(contactsDT.Rows[0]["tafsili1"]),
                                                        Convert.ToInt64(contactsDT.Rows[0]["tafsili2"]),
                                                        Convert.ToInt64(contactsDT.Rows[0]["tafsili3"]),
                                                        Convert.ToInt64(contactsDT.Rows[0]["tafsili4"]), Public.PublicVars.fpCode);
                var tafsili = string.Empty;
                // Turns the level name in hesab[0] into one extra SQL condition on that level's
                // column, using the contact's code. For example "tafsili2" with a contact tafsili2
                // of 17 gives " and tafsili2 = 17". The six names are distinct, so at most one
                // branch sets the value. If hesab[0] matches none of them, tafsili stays empty and
                // the ledger query below is not limited to any account.
                if (hesab[0] == "tafsili4")
                {
                    tafsili = " and tafsili4 = " + contactsDT.Rows[0]["tafsili4"];
                }

                if (hesab[0] == "tafsili3")
                {
                    tafsili = " and tafsili3 = " + contactsDT.Rows[0]["tafsili3"];
                }

                if (hesab[0] == "tafsili2")
                {
                    tafsili = " and tafsili2 = " + contactsDT.Rows[0]["tafsili2"];
                }

                if (hesab[0] == "tafsili1")
                {
                    tafsili = " and tafsili1 = " + contactsDT.Rows[0]["tafsili1"];
                }

                if (hesab[0] == "moeen")
                {
                    tafsili = " and moeen = " + contactsDT.Rows[0]["moeen"];
                }

                if (hesab[0] == "kol")
                {
                    tafsili = " and kol = " + contactsDT.Rows[0]["kol"];
                }
                var shHeaderDT = new DataTable();
                // Ledger lines of types 1 and 56 through 61 in the open range, narrowed by the
                // account condition built above. The headerpk and bodyDescription aliases keep the
                // header key and the line's description apart from same-named columns that * also
                // returns.
                shHeaderDT = Public.DBManagement.MainAction.PublicSelect(
                                                                         "select shheader.pk as headerpk, shbody.description as bodyDescription,* from shbody inner join shHeader on shbody.headerpk = shheader.pk where (SHBODY.type = 1 or SHBODY.type = 56 or SHBODY.type = 57 or SHBODY.type = 58 or SHBODY.type = 59 or SHBODY.type = 60 or SHBODY.type = 61) and (shheader.fpCode = " +
                                                                         Public.PublicVars.fpCode + ") and (shheader.date >'" + firstDate1 +
                                                                         "') and (shheader.date < '" + secondDate1 + "') " + tafsili);
                if (shHeaderDT.Rows.Count > 0)
                {
                    for (var i = 0; i < shHeaderDT.Rows.Count; i++)
                    {
                        // Each ledger line copies both its bedehkar and its bestankar into tbl1.
                        // The earlier sections always leave one side at zero, but these rows can
                        // hold two non-zero values, and the balance loop treats such rows
                        // differently.
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = Convert.ToDouble(shHeaderDT.Rows[i]["bedehkar"]);
                        newRow["bestankar"] = Convert.ToDouble(shHeaderDT.Rows[i]["bestankar"]);
                        tbl1.Rows.Add(newRow);
                    }
                }
                var chequeTbl = new DataTable();
                DataTable chequeBargeshtiDT;
                // Every distinct cheque key that appears in BargashtChequeCustomer for this
                // fpCode, with no customer or date filter. The per-cheque query below applies the
                // customer and range conditions.
                chequeBargeshtiDT = Public.DBManagement.MainAction.PublicSelect("select distinct chequePK from bargashtchequeCustomer where bargashtchequeCustomer.fpCode = " + Public.PublicVars.fpCode);
                for (var x = 0; x < chequeBargeshtiDT.Rows.Count; x++)
                {
                    // Keeps the cheque only if it is in state 7, has source 'avaledore', names
                    // this customer in Dahandeh and has a BargashtChequeCustomer record dated
                    // inside the inclusive range. One query runs per listed cheque, so the number
                    // of queries grows with that table and not with this customer's cheques.
                    chequeTbl = Public.DBManagement.MainAction.PublicSelect(
                                                                            "select cheque.number,cheque.PK,bargashtchequeCustomer.date,bargashtchequeCustomer.time,cheque.Price from bargashtchequeCustomer inner join Cheque on bargashtchequeCustomer.chequePK = Cheque.pk where (cheque.state = 7) and cheque.pk = " +
                                                                            chequeBargeshtiDT.Rows[x]["chequePK"] +
                                                                            " and cheque.source = 'avaledore' and cheque.Dahandeh = " +
                                                                            contactPK + " and bargashtchequeCustomer.date >='" +
                                                                            firstDate1 +
                                                                            "' and bargashtchequeCustomer.date <='" +
                                                                            secondDate1 + "' and cheque.fpCode = " +
                                                                            Public.PublicVars.fpCode);
                    // Only the first result row is used. A cheque with three records in range
                    // still adds its price once, in bedehkar.
                    if (chequeTbl.Rows.Count > 0)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = Convert.ToDouble(chequeTbl.Rows[0]["price"]);
                        newRow["bestankar"] = "0";
                        tbl1.Rows.Add(newRow);
                    }
                }
                // Distinct cheques in state 7 that this customer gave through a daryaft and that
                // have at least one BargashtChequeCustomer record. No date filter applies here, so
                // these cheques count toward the balance whatever range is asked for. This
                // replaces the chequeTbl left by the loop above.
                chequeTbl = Public.DBManagement.MainAction.PublicSelect("select distinct cheque.PK from bargashtchequeCustomer inner join daryaftCheque on bargashtchequeCustomer.chequePK = daryaftCheque.chequepk inner join daryaft on daryaftcheque.daryaftPK = daryaft.pk inner join cheque on bargashtchequeCustomer.chequePK = cheque.pk where (cheque.state = 7) and daryaft.customerpk = " + contactPK + " and cheque.fpCode = " + Public.PublicVars.fpCode);
                if (chequeTbl.Rows.Count > 0)
                {
                    for (var x = 0; x < chequeTbl.Rows.Count; x++)
                    {
                        var d = new DataTable();
                        // Finds the cheque's newest BargashtChequeCustomer record by its largest
                        // pk. The joins and filters are the same as in the list query, so the pk
                        // belongs to one of the rows that put the cheque on the list.
                        d = Public.DBManagement.MainAction.PublicSelect(
                                                                        "select max(bargashtchequeCustomer.pk) as maxpk from bargashtchequeCustomer inner join daryaftCheque on bargashtchequeCustomer.chequePK = daryaftCheque.chequepk inner join daryaft on daryaftcheque.daryaftPK = daryaft.pk inner join cheque on bargashtchequeCustomer.chequePK = cheque.pk where bargashtchequeCustomer.chequePK = " +
                                                                        chequeTbl.Rows[x]["PK"] +
                                                                        " and (cheque.state = 7) and daryaft.customerpk = " + contactPK +
                                                                        " and cheque.fpCode = " + Public.PublicVars.fpCode);
                        if (d.Rows.Count > 0)
                        {
                            var ch = new DataTable();
                            // Reads that one record joined with its cheque to get the price.
                            // ch.Rows[0] throws if the joined row is missing for this fpCode. The
                            // price goes to bedehkar, the side opposite the receipts above.
                            ch = Public.DBManagement.MainAction.PublicSelect(
                                                                             "select * from bargashtchequeCustomer inner join cheque on bargashtchequeCustomer.chequePK = cheque.pk where bargashtchequeCustomer.pk = " +
                                                                             d.Rows[0]["maxpk"] + " and cheque.fpCode = " + Public.PublicVars.fpCode);
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = Convert.ToDouble(ch.Rows[0]["price"]);
                            newRow["bestankar"] = "0";
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                var contactInfo = new DataTable();
                // The same contact query as contactsDT, repeated. Here all six level codes are
                // used together, instead of only the last level.
                contactInfo =
                    Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " +
                                                                contactPK + " and fpCode = " + Public.PublicVars.fpCode);
                var shHeaderTafsilDT = new DataTable();
                // Ledger lines of type 36 in the open range whose six level columns all equal the
                // contact's. A line that differs in any one level is skipped, even a level below
                // the one hesab named. Both sides are copied into tbl1 as in the first ledger
                // section.
                shHeaderTafsilDT = Public.DBManagement.MainAction.PublicSelect(
                                                                               "select shheader.pk as headerpk, shbody.description as bodyDescription,* from shbody inner join shHeader on shbody.headerpk = shheader.pk where (SHBODY.type = 36) and (shheader.fpCode = " +
                                                                               Public.PublicVars.fpCode + ") and (shheader.date >'" + firstDate1 +
                                                                               "') and (shheader.date < '" + secondDate1 +
                                                                               "') and (kol = " + contactInfo.Rows[0]["kol"] +
                                                                               ") and (moeen = " + contactInfo.Rows[0]["moeen"] +
                                                                               ") and (tafsili1 = " + contactInfo.Rows[0]["tafsili1"] +
                                                                               ") and (tafsili2 = " + contactInfo.Rows[0]["tafsili2"] +
                                                                               ") and (tafsili3 = " + contactInfo.Rows[0]["tafsili3"] +
                                                                               ") and (tafsili4 = " + contactInfo.Rows[0]["tafsili4"] + ")");
                if (shHeaderTafsilDT.Rows.Count > 0)
                {
                    for (var i = 0; i < shHeaderTafsilDT.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = Convert.ToDouble(shHeaderTafsilDT.Rows[i]["bedehkar"]);
                        newRow["bestankar"] = Convert.ToDouble(shHeaderTafsilDT.Rows[i]["bestankar"]);
                        tbl1.Rows.Add(newRow);
                    }
                }

                var shH = new DataTable();
                // Checks for any header of type 41 dated within the inclusive range. Only whether
                // one exists matters; its date and time are not read. When none exists, the
                // contact's opening amount is left out of the balance.
                shH = Public.DBManagement.MainAction.PublicSelect("select date,time from shheader where date >='" + firstDate1 + "' and date <='" + secondDate1 + "' and fpCode = " + Public.PublicVars.fpCode + " and type = 41");
                if (shH.Rows.Count > 0)
                {
                    var avalehcDT = new DataTable();
                    // Returns the contact only when avaleDorePrice is above zero, so a zero or
                    // negative opening amount adds nothing.
                    avalehcDT = Public.DBManagement.MainAction.PublicSelect("select * from contacts where PK = " + contactPK + " and fpCode = " + Public.PublicVars.fpCode + " and avaleDorePrice > 0");
                    if (avalehcDT.Rows.Count > 0)
                    {
                        for (var i = 0; i < avalehcDT.Rows.Count; i++)
                        {
                            var newRow = tbl1.NewRow();
                            // avaledoremahiat picks the side: "1" puts the price in bedehkar and
                            // "2" puts it in bestankar. Any other value still adds the row, but
                            // with neither column assigned, so both keep tbl1's column defaults.
                            if (avalehcDT.Rows[i]["avaledoremahiat"].ToString() == "1")
                            {
                                newRow["bedehkar"] = Convert.ToDouble(avalehcDT.Rows[i]["avaledoreprice"]);
                                newRow["bestankar"] = 0;
                            }
                            else if (avalehcDT.Rows[i]["avaledoremahiat"].ToString() == "2")
                            {
                                newRow["bedehkar"] = 0;
                                newRow["bestankar"] = Convert.ToDouble(avalehcDT.Rows[i]["avaledorePrice"]);
                            }
                            tbl1.Rows.Add(newRow);
                        }
                    }
                    avalehcDT.Dispose();
                }
                var factorBodyDt = new DataTable();
                // Lines of factorType 'avaledore' for this customer in the open range. The inner
                // joins give one result row per factorBody line whose product exists in products.
                // Each line's totalPrice3 goes to bestankar.
                factorBodyDt = Public.DBManagement.MainAction.PublicSelect(
                                                                           "select factorHeader.pk,date,time,factorHeader.code,unitpk,bigUnitQuantity,littleUnitQuantity,totalPrice3,uniqPrice from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " +
                                                                           Public.PublicVars.fpCode + " and factorHeader.date >'" +
                                                                           firstDate1 + "' and factorHeader.date < '" +
                                                                           secondDate1 +
                                                                           "' and factorType = 'avaledore' and factorHeader.customerPK = " +
                                                                           contactPK);
                if (factorBodyDt.Rows.Count > 0)
                {
                    for (var i = 0; i < factorBodyDt.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = 0;
                        newRow["bestankar"] = Convert.ToDouble(factorBodyDt.Rows[i]["totalPrice3"]);
                        tbl1.Rows.Add(newRow);
                    }
                }
                // When kharidPriceAccess is false, every section it guards is skipped, and the
                // balance changes accordingly. The bforoosh, bkhadamatcarfix and kharid lines and
                // their whole-invoice discounts then add nothing.
                if (Public.PublicVars.kharidPriceAccess)
                {
                    // bforoosh lines put totalPrice3 in bestankar. The header discounts for the
                    // same invoices, further down, go to the opposite side.
                    factorBodyDt = Public.DBManagement.MainAction.PublicSelect(
                                                                               "select factorHeader.description as headerDescription,* from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " +
                                                                               Public.PublicVars.fpCode + " and factorHeader.date >'" +
                                                                               firstDate1 + "' and factorHeader.date < '" +
                                                                               secondDate1 +
                                                                               "' and factorType = 'bforoosh' and factorHeader.customerPK = " +
                                                                               contactPK);
                    if (factorBodyDt.Rows.Count > 0)
                    {
                        for (var i = 0; i < factorBodyDt.Rows.Count; i++)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Convert.ToDouble(factorBodyDt.Rows[i]["totalPrice3"]);
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                if (Public.PublicVars.kharidPriceAccess)
                {
                    // Same as the bforoosh lines, but for factorType 'bkhadamatcarfix'.
                    factorBodyDt = Public.DBManagement.MainAction.PublicSelect(
                                                                               "select factorHeader.description as headerDescription,* from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " +
                                                                               Public.PublicVars.fpCode + " and factorHeader.date >'" +
                                                                               firstDate1 + "' and factorHeader.date < '" +
                                                                               secondDate1 +
                                                                               "' and factorType = 'bkhadamatcarfix' and factorHeader.customerPK = " +
                                                                               contactPK);
                    if (factorBodyDt.Rows.Count > 0)
                    {
                        for (var i = 0; i < factorBodyDt.Rows.Count; i++)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Convert.ToDouble(factorBodyDt.Rows[i]["totalPrice3"]);
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                var fo = new DataTable();
                if (Public.PublicVars.kharidPriceAccess)
                {
                    // Whole-invoice discount for each bforoosh header. A positive takhfiftypeAll
                    // marks a discount: type "2" reads takhfifPriceAll as a percent of the summed
                    // line totals, and type "1" reads it as a fixed amount. For example, lines
                    // summing 250,000 with takhfifPriceAll 8 give 250,000 * 8 / 100 = 20,000. Any
                    // other positive type leaves takhfifPrice at 0 and still adds a zero row.
                    fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'bforoosh' and factorHeader.customerPK = " + contactPK);
                    if (fo.Rows.Count > 0)
                    {
                        for (var i = 0; i < fo.Rows.Count; i++)
                        {
                            // Convert.ToInt64 is used for the zero check, while the branches below
                            // compare the same value as text. A stored value must therefore both
                            // parse as a whole number and print as exactly "1" or "2" to produce a
                            // non-zero discount.
                            if (Convert.ToInt64(fo.Rows[i]["takhfiftypeAll"]) > 0)
                            {
                                var takhfifPrice = 0.0;
                                if (fo.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    var forooshBody = new DataTable();
                                    forooshBody = Public.DBManagement.MainAction.PublicSelect(
                                                                                              "select sum(totalPrice3) as totalPrice from factorBody where headercode = " +
                                                                                              fo.Rows[i]["pk"]);
                                    takhfifPrice = Convert.ToDouble(forooshBody.Rows[0]["totalPrice"]) *
                                                   Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]) / 100;
                                    forooshBody.Dispose();
                                }
                                else if (fo.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    takhfifPrice = Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]);
                                }
                                var newRow = tbl1.NewRow();
                                // Math.Round with no mode rounds to the nearest whole number and
                                // sends an exact .5 to the even neighbour. So 20,000.5 becomes
                                // 20,000 and 20,001.5 becomes 20,002.
                                newRow["bedehkar"] = Math.Round(takhfifPrice);
                                newRow["bestankar"] = 0;
                                tbl1.Rows.Add(newRow);
                            }
                        }
                    }
                }
                if (Public.PublicVars.kharidPriceAccess)
                {
                    // The same discount rule applied to bkhadamatcarfix headers, again in
                    // bedehkar.
                    fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'bkhadamatcarfix' and factorHeader.customerPK = " + contactPK);
                    if (fo.Rows.Count > 0)
                    {
                        for (var i = 0; i < fo.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(fo.Rows[i]["takhfiftypeAll"]) > 0)
                            {
                                var takhfifPrice = 0.0;
                                if (fo.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    var forooshBody = new DataTable();
                                    forooshBody = Public.DBManagement.MainAction.PublicSelect(
                                                                                              "select sum(totalPrice3) as totalPrice from factorBody where headercode = " +
                                                                                              fo.Rows[i]["pk"]);
                                    takhfifPrice = Convert.ToDouble(forooshBody.Rows[0]["totalPrice"]) *
                                                   Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]) / 100;
                                    forooshBody.Dispose();
                                }
                                else if (fo.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    takhfifPrice = Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]);
                                }
                                var newRow = tbl1.NewRow();
                                newRow["bedehkar"] = Math.Round(takhfifPrice);
                                newRow["bestankar"] = 0;
                                tbl1.Rows.Add(newRow);
                            }
                        }
                    }
                }
                // Lines of factorType 'foroosh' put totalPrice3 in bedehkar, the reverse of the
                // bforoosh lines above.
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'foroosh' and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = Convert.ToDouble(fo.Rows[i]["totalPrice3"]);
                        newRow["bestankar"] = 0;
                        tbl1.Rows.Add(newRow);
                    }
                }
                // Lines of types pishfactorforoosh and pishfactorquick, and of 'order' below, each
                // add a row with both sides zero. Such rows leave the balance unchanged but do add
                // to tbl1.
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and (factorType = 'pishfactorforoosh' or factorType = 'pishfactorquick') and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = 0;
                        newRow["bestankar"] = 0;
                        tbl1.Rows.Add(newRow);
                    }
                }
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'order' and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = 0;
                        newRow["bestankar"] = 0;
                        tbl1.Rows.Add(newRow);
                    }
                }
                // Lines of factorType 'evbera' go to bedehkar, like the foroosh lines.
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'evbera' and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = Convert.ToDouble(fo.Rows[i]["totalPrice3"]);
                        newRow["bestankar"] = 0;
                        tbl1.Rows.Add(newRow);
                    }
                }
                // Discounts of foroosh headers use the same percent or fixed rule but go to
                // bestankar, opposite the foroosh lines. A header's discount is computed against
                // the sum of all its body lines, even those the inner-joined line query above
                // dropped.
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'foroosh' and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        if (Convert.ToInt64(fo.Rows[i]["takhfiftypeAll"]) > 0)
                        {
                            var takhfifPrice = 0.0;
                            if (fo.Rows[i]["takhfifTypeAll"].ToString() == "2")
                            {
                                var forooshBody = new DataTable();
                                forooshBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + fo.Rows[i]["pk"]);
                                takhfifPrice = Convert.ToDouble(forooshBody.Rows[0]["totalPrice"]) * Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]) / 100;
                                forooshBody.Dispose();
                            }
                            else if (fo.Rows[i]["takhfifTypeAll"].ToString() == "1")
                            {
                                takhfifPrice = Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]);
                            }
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Math.Round(takhfifPrice);
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                // cylenia lines count only when recordType is "factor" or "khadamat"; both put
                // totalPrice3 in bedehkar.
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'cylenia' and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        if (fo.Rows[i]["recordType"].ToString() == "factor")
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = Convert.ToDouble(fo.Rows[i]["totalPrice3"]);
                            newRow["bestankar"] = 0;
                            tbl1.Rows.Add(newRow);
                        }
                        // A recordType other than the two tested adds no row, so such lines are
                        // not part of the balance.
                        if (fo.Rows[i]["recordType"].ToString() == "khadamat")
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = Convert.ToDouble(fo.Rows[i]["totalPrice3"]);
                            newRow["bestankar"] = 0;
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                // Discounts of cylenia headers use the same rule and go to bestankar.
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'cylenia' and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        if (Convert.ToInt64(fo.Rows[i]["takhfiftypeAll"]) > 0)
                        {
                            var takhfifPrice = 0.0;
                            if (fo.Rows[i]["takhfifTypeAll"].ToString() == "2")
                            {
                                var forooshBody = new DataTable();
                                forooshBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + fo.Rows[i]["pk"]);
                                takhfifPrice = Convert.ToDouble(forooshBody.Rows[0]["totalPrice"]) * Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]) / 100;
                                forooshBody.Dispose();
                            }
                            else if (fo.Rows[i]["takhfifTypeAll"].ToString() == "1")
                            {
                                takhfifPrice = Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]);
                            }
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Math.Round(takhfifPrice);
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                // afPrice of headers whose aftypeAll is positive. For foroosh, bkharid, cylenia
                // and pamani it goes to bedehkar; the next query puts it in bestankar for kharid,
                // bforoosh and damani.
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and (factorType = 'foroosh' or factorType = 'bkharid' or factorType = 'cylenia' or factorType = 'pamani') and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        // aftypeAll only decides whether a row is added. afPrice is taken as
                        // stored and rounded, with no percent step as there is for discounts.
                        if (Convert.ToInt64(fo.Rows[i]["aftypeAll"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = Math.Round(Convert.ToDouble(fo.Rows[i]["afPrice"]));
                            newRow["bestankar"] = 0;
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and (factorType = 'kharid' or factorType = 'bforoosh' or factorType = 'damani') and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        if (Convert.ToInt64(fo.Rows[i]["aftypeAll"]) > 0)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Math.Round(Convert.ToDouble(fo.Rows[i]["afPrice"]));
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }

                // Every factorType except pishfactorforoosh, where both hazinehPrice and
                // hazinehType are positive. This one query covers all types, so the side is
                // decided per row below.
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorHeader.customerPK = " + contactPK + " and factorType <> 'pishfactorforoosh' and hazinehPrice > 0 and hazinehType > 0");
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        // foroosh, bkharid, cylenia and pamani put the rounded hazinehPrice in
                        // bedehkar. Every other type goes to bestankar, including kharid,
                        // bforoosh, damani, order and pishfactorquick.
                        if (fo.Rows[i]["factorType"].ToString() == "foroosh" || fo.Rows[i]["factorType"].ToString() == "bkharid" || fo.Rows[i]["factorType"].ToString() == "cylenia" || fo.Rows[i]["factorType"].ToString() == "pamani")
                        {
                            newRow["bedehkar"] = Math.Round(Convert.ToDouble(fo.Rows[i]["hazinehPrice"]));
                            newRow["bestankar"] = 0;
                        }
                        else
                        {
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Math.Round(Convert.ToDouble(fo.Rows[i]["hazinehPrice"]));
                        }
                        tbl1.Rows.Add(newRow);
                    }
                }
                if (Public.PublicVars.kharidPriceAccess)
                {
                    // kharid lines put totalPrice3 in bestankar, but only under kharidPriceAccess.
                    // This table is disposed right after, and the variable is then given new
                    // tables below.
                    factorBodyDt = Public.DBManagement.MainAction.PublicSelect("select *,factorBody.takhfifPrice as bodyTakhfifPrice from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'kharid' and factorHeader.customerPK = " + contactPK);
                    if (factorBodyDt.Rows.Count > 0)
                    {
                        for (var i = 0; i < factorBodyDt.Rows.Count; i++)
                        {
                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Convert.ToDouble(factorBodyDt.Rows[i]["totalPrice3"]);
                            tbl1.Rows.Add(newRow);
                        }
                    }
                    factorBodyDt.Dispose();
                }
                if (Public.PublicVars.kharidPriceAccess)
                {
                    // Discounts of kharid headers use the same percent or fixed rule and go to
                    // bedehkar, opposite the kharid lines.
                    fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'kharid' and factorHeader.customerPK = " + contactPK);
                    if (fo.Rows.Count > 0)
                    {
                        for (var i = 0; i < fo.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(fo.Rows[i]["takhfiftypeAll"]) > 0)
                            {
                                var takhfifPrice = 0.0;
                                if (fo.Rows[i]["takhfifTypeAll"].ToString() == "2")
                                {
                                    var forooshBody = new DataTable();
                                    forooshBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + fo.Rows[i]["pk"]);
                                    takhfifPrice = Convert.ToDouble(forooshBody.Rows[0]["totalPrice"]) * Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]) / 100;
                                    forooshBody.Dispose();
                                }
                                else if (fo.Rows[i]["takhfifTypeAll"].ToString() == "1")
                                {
                                    takhfifPrice = Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]);
                                }
                                var newRow = tbl1.NewRow();
                                newRow["bedehkar"] = Math.Round(takhfifPrice);
                                newRow["bestankar"] = 0;
                                tbl1.Rows.Add(newRow);
                            }
                        }
                    }
                }
                var x1 = new DataTable();
                // bkharid lines put totalPrice3 in bedehkar. This section has no kharidPriceAccess
                // guard, so it always runs.
                x1 = Public.DBManagement.MainAction.PublicSelect(
                                                                 "select * from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " +
                                                                 Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 +
                                                                 "' and factorHeader.date < '" + secondDate1 +
                                                                 "' and factorType = 'bkharid' and factorHeader.customerPK = " +
                                                                 contactPK);
                if (x1.Rows.Count > 0)
                {
                    for (var i = 0; i < x1.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = Convert.ToDouble(x1.Rows[i]["totalPrice3"]);
                        newRow["bestankar"] = 0;
                        tbl1.Rows.Add(newRow);
                    }
                }
                // Discounts of bkharid headers use the same rule and go to bestankar.
                fo = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'bkharid' and factorHeader.customerPK = " + contactPK);
                if (fo.Rows.Count > 0)
                {
                    for (var i = 0; i < fo.Rows.Count; i++)
                    {
                        if (Convert.ToInt64(fo.Rows[i]["takhfiftypeAll"]) > 0)
                        {
                            var takhfifPrice = 0.0;
                            if (fo.Rows[i]["takhfifTypeAll"].ToString() == "2")
                            {
                                var forooshBody = new DataTable();
                                forooshBody = Public.DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headercode = " + fo.Rows[i]["pk"]);
                                takhfifPrice = Convert.ToDouble(forooshBody.Rows[0]["totalPrice"]) * Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]) / 100;
                                forooshBody.Dispose();
                            }
                            else if (fo.Rows[i]["takhfifTypeAll"].ToString() == "1")
                            {
                                takhfifPrice = Convert.ToDouble(fo.Rows[i]["takhfifPriceAll"]);
                            }

                            var newRow = tbl1.NewRow();
                            newRow["bedehkar"] = 0;
                            newRow["bestankar"] = Math.Round(takhfifPrice);
                            // This is the only section that also copies the header's baseCode into
                            // tbl1. baseCode has no part in the balance computed below.
                            newRow["baseCode"] = fo.Rows[i]["baseCode"];
                            tbl1.Rows.Add(newRow);
                        }
                    }
                }
                // Lines of factorType 'pamani' go to bedehkar.
                factorBodyDt = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and (factorType = 'pamani') and factorHeader.customerPK = " + contactPK);
                if (factorBodyDt.Rows.Count > 0)
                {
                    for (var i = 0; i < factorBodyDt.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = Convert.ToDouble(factorBodyDt.Rows[i]["totalPrice3"]);
                        newRow["bestankar"] = 0;
                        tbl1.Rows.Add(newRow);
                    }
                }
                // Lines of factorType 'damani' go to bestankar.
                factorBodyDt = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader inner join factorBody on factorHeader.pk = factorBody.headercode inner join products on products.pk = factorBody.productPK  where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.date >'" + firstDate1 + "' and factorHeader.date < '" + secondDate1 + "' and factorType = 'damani' and factorHeader.customerPK = " + contactPK);
                if (factorBodyDt.Rows.Count > 0)
                {
                    for (var i = 0; i < factorBodyDt.Rows.Count; i++)
                    {
                        var newRow = tbl1.NewRow();
                        newRow["bedehkar"] = 0;
                        newRow["bestankar"] = Convert.ToDouble(factorBodyDt.Rows[i]["totalPrice3"]);
                        tbl1.Rows.Add(newRow);
                    }
                }
                // Nets tbl1 into one figure, starting from 0. For example, rows (0, 500), (200, 0)
                // and (0, 100) give 0 + 500 - 200 + 100 = 400.
                var mandeh = 0.0;
                if (tbl1.Rows.Count > 0)
                {
                    for (var i = 0; i < tbl1.Rows.Count; i++)
                    {
                        // A row with a positive bedehkar subtracts it, and its bestankar is not
                        // looked at; every other row adds its bestankar. A ledger row holding 50
                        // and 30 therefore subtracts 50 only, and a zero row adds 0.
                        if (Convert.ToDouble(tbl1.Rows[i]["bedehkar"]) > 0)
                        {
                            mandeh -= Convert.ToDouble(tbl1.Rows[i]["bedehkar"]);
                        }
                        else
                        {
                            mandeh += Convert.ToDouble(tbl1.Rows[i]["bestankar"]);
                        }
                    }
                }
                // A positive total becomes one tbl row with the amount in bestankar, and a
                // negative total becomes one row with its absolute value in bedehkar. A total of
                // exactly 0, including an empty tbl1, adds no row. With the 400 above the row gets
                // bestankar 400; with -400 it would get bedehkar 400.
                if (mandeh > 0)
                {
                    var newRow = tbl.NewRow();
                    // The row is dated with secondDate1 as left by the quote doubling at the top.
                    // It carries the fixed description text and source "mandeh", with uniqPrice
                    // and mandeh set to 0.
                    newRow["date"] = secondDate1;
                    newRow["description"] = "مانده از قبل";
                    newRow["uniqPrice"] = 0;
                    newRow["bedehkar"] = 0;
                    newRow["bestankar"] = mandeh;
                    newRow["mandeh"] = 0;
                    newRow["source"] = "mandeh";
                    tbl.Rows.Add(newRow);
                }
                if (mandeh < 0)
                {
                    var newRow = tbl.NewRow();
                    newRow["date"] = secondDate1;
                    newRow["description"] = "مانده از قبل";
                    newRow["uniqPrice"] = 0;
                    newRow["bedehkar"] = Math.Abs(mandeh);
                    newRow["bestankar"] = 0;
                    newRow["mandeh"] = 0;
                    newRow["source"] = "mandeh";
                    tbl.Rows.Add(newRow);
                }
                // Releases the query tables once the summary row is written. These calls run only
                // when nothing above has thrown.
                factorBodyDt.Dispose();
                x1.Dispose();
                chequeTbl.Dispose();
                contactsDT.Dispose();
                contactInfo.Dispose();
                daryaftDT.Dispose();
                shH.Dispose();
                fo.Dispose();
                shHeaderDT.Dispose();
                shHeaderTafsilDT.Dispose();
                pardakhtDT.Dispose();
            } catch(Exception ex)
            {
                // Any failure, whether a database error, a missing Rows[0] or a value Convert
                // cannot read, ends the method and shows its message to the user. tbl1 keeps
                // whatever rows were added before the failure, and a failure before the summary
                // step adds no row to tbl.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
