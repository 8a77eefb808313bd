/*
 * Posts a cash payment as two balancing accounting rows, using the payment record, the cash box it
 * came from and the contact it was paid to. PardakhtNaqd reads the payment, the treasury setting
 * for the fiscal period, the contact and the cash box row. It then credits the cash box accounts
 * and debits the contact accounts by the same cash amount. The setting decides where the rows go:
 * mode "1" opens a new header for every payment, and mode "2" shares one header per day. Every row
 * is built on the shared DBManagement.MainDB.SHBody object and written by its Insert, and each
 * insert is followed by a ShenavarToSH call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Public;
using Telerik.WinControls;
using Newtonsoft.Json;
using System.Net.Http;

namespace Public
{
    public partial class SodooreAsnad
    {
        #region naghdi pardakht
        /// <summary>
        /// pardakhtPK picks the payment row and fpCode picks the fiscal period, which scopes the
        /// treasury setting, the daily header lookup and the maxNumber call. shenavar is not read
        /// here: it is passed unchanged to every ShenavarToSH call, once after each inserted row.
        /// The method returns nothing, so a caller cannot tell whether any row was written.
        /// </summary>
        public static void PardakhtNaqd(long pardakhtPK, DataTable shenavar, long fpCode)
        {
            Class1 cl = new Class1();
            DataTable pardakhtDT = new DataTable();
            // The left join keeps the payment even when no factorHeader row matches
            // relatedFactorPK, and factorCode is then DBNull. Its ToString gives an empty string,
            // so such a payment still yields a description with an empty factor code.
            pardakhtDT = DBManagement.MainAction.PublicSelect(@"select pardakht.asnad1,pardakht.asnad2,pardakht.bankbank,factorHeader.code as factorCode,pardakht.relatedFactorPK,pardakht.relatedFactorSource,pardakht.pk,pardakht.code,pardakht.date,pardakht.naqd,pardakht.naqdDescription,pardakht.bankPrice,pardakht.bankbank,pardakht.fpCode,pardakht.customerPK,pardakht.evberaPK,pardakht.time,pardakht.takhfifPrice,pardakht.userPKCreate,pardakht.shenavar,pardakht.createDate from pardakht left join factorHeader on pardakht.relatedFactorPK = factorHeader.pk where pardakht.pk = " + pardakhtPK.ToString());
            // With no payment row for this pk the method returns before any lookup or write.
            if (pardakhtDT.Rows.Count < 1)
                return;
            // Only the naqd amount is posted here. A zero or negative amount skips everything, so
            // no header and no rows are created. For example, naqd 0 returns silently while naqd
            // 500000 continues.
            if (Convert.ToInt64(pardakhtDT.Rows[0]["naqd"]) > 0)
            {
                long headerPK = 0;
                DataTable settingKhazaneh = new DataTable();
                // The treasury setting is looked up per fiscal period, and only its first row is
                // used. If no setting exists the method returns before anything is written.
                settingKhazaneh = DBManagement.MainAction.PublicSelect(@"select * from settingKhazaneh where fpcode =" + fpCode.ToString());
                if (settingKhazaneh.Rows.Count < 1)
                    return;
                DataTable customerDT = new DataTable();
                // The customer and cash box rows are read without a row count check, so a missing
                // contact or evbera row makes the later Rows[0] access throw after earlier rows
                // may already be written.
                customerDT = DBManagement.MainAction.PublicSelect(@"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haname,honame,hafamily from contacts where pk = " + pardakhtDT.Rows[0]["customerPK"]?.ToString());
                DataTable sndoqDT = new DataTable();
                // The evbera row named by the payment's evberaPK supplies the account codes for
                // the credit side of the entry.
                sndoqDT = DBManagement.MainAction.PublicSelect(@"select * from evbera where pk = " + pardakhtDT.Rows[0]["evberaPK"]?.ToString());


                // Mode "1" gives each payment its own header. Mode "2" is checked separately
                // below, and any other value writes nothing at all.
                if (settingKhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    // CreateTitr returns the new header's pk. Both rows of this payment and both
                    // ShenavarToSH calls are attached to that value. The type "27" here matches
                    // the SHBody_type of the rows and the type used in the daily lookup of mode
                    // "2".
                    headerPK = CreateTitr(pardakhtDT.Rows[0]["date"].ToString(), "پرداخت نقدی",
                    "2", "27", pardakhtDT.Rows[0]["time"].ToString(), fpCode);
                    // Reset comes first and Insert comes last. The row written is whatever the
                    // shared SHBody object holds when Insert runs, so a field set after Insert
                    // lands in the next row instead.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // The credit row carries the full cash amount and the debit row below carries
                    // the same amount, so the two rows balance. For example, naqd 500000 gives
                    // bestankar 500000 here and bedehkar 500000 on the customer row.
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(pardakhtDT.Rows[0]["naqd"]);
                    string bab = string.Empty;
                    // A relatedFactorPK other than "0" adds a suffix naming the factor type, from
                    // GetFactorType on relatedFactorSource, and the factor code. A DBNull
                    // relatedFactorPK gives an empty string, which is not "0", so the suffix is
                    // still added.
                    if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        bab = " | بابت " + cl.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();
                    }
                    // The description is the fixed prefix, then the contact's haname, hafamily and
                    // honame joined by spaces and trimmed. Next comes "-" plus naqdDescription
                    // when that is not empty, then the factor suffix and the payment code. For
                    // example, names "A", "B" and an empty third give "A B", because
                    // DBNull.ToString yields an empty string and Trim drops the trailing space.
                    if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                    }
                    else
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + "-" + pardakhtDT.Rows[0]["naqdDescription"].ToString() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                    }
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    // The credit row is posted to the cash box's own kol, moeen and tafsili codes,
                    // so every evbera row needs all six columns filled for these conversions to
                    // succeed.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(sndoqDT.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(sndoqDT.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 27;
                    // sourcePK and sourceState tie the row back to the payment record that
                    // produced it.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    // In this method bedBes 2 always goes with a credit amount and 1 with a debit
                    // amount. Keep the pair consistent with bedehkar and bestankar when editing
                    // either row.
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                    // relatedSanadVal converts the payment code to double, so a code that is not
                    // numeric throws here. By then the header may already exist and no row has
                    // been inserted yet.
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // The row argument is computed after Insert from maxNumber over shbody for
                    // this fiscal period, minus one. Moving this call before the Insert would
                    // change the value passed.
                    Class1.ShenavarToSH(shenavar, headerPK, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 27,
                        "pardakhtnaqd", "پرداخت نقد");

                    // This is the debit half, with the same amount, header and description rules
                    // but the contact's accounts instead of the cash box's.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(pardakhtDT.Rows[0]["naqd"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    // bab still holds the value from the credit row. Recomputing it from the same
                    // payment fields gives the same text, so both rows share one description.
                    if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        bab = " | بابت " + cl.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();
                    }
                    if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                    }
                    else
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + "-" + pardakhtDT.Rows[0]["naqdDescription"].ToString() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                    }
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    // The debit side posts to the contact's kol, moeen and tafsili codes. Each
                    // must convert to a long, or Convert.ToInt64 throws after the credit row is
                    // already inserted.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(customerDT.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(customerDT.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(customerDT.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(customerDT.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(customerDT.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(customerDT.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 27;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // This second call runs after the debit row's Insert, so its maxNumber value
                    // reflects both rows written for this payment.
                    Class1.ShenavarToSH(shenavar, headerPK, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 27,
                        "pardakhtnaqd", "پرداخت نقد");

                }
                // Mode "2" collects all cash payments of one day and fiscal period under a single
                // type 27 header. A header is created only when none exists for that day.
                if (settingKhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {
                    DataTable sh = new DataTable();
                    // Only the first ten characters of the stored date are compared with the
                    // header's date. A date string shorter than ten characters makes Substring
                    // throw before any row is written.
                    sh = DBManagement.MainAction.PublicSelect(@"select code,pk from SHHEADER where date ='" + (pardakhtDT.Rows[0]["date"].ToString()).Substring(0, 10).Trim() + "' and type = 27 and fpCode = " + fpCode.ToString());


                    // No header exists yet for this day, so one is created with CreateTitr. The
                    // two rows that follow are the same as in mode "1".
                    if (sh.Rows.Count < 1)
                    {
                        headerPK = CreateTitr(pardakhtDT.Rows[0]["date"].ToString(), "پرداخت نقدی",
                                                                "2", "27", pardakhtDT.Rows[0]["time"].ToString(), fpCode);
                        // Credit row for the cash box, built the same way as in mode "1".
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(pardakhtDT.Rows[0]["naqd"]);
                        string bab = string.Empty;
                        if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            bab = " | بابت " + cl.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();
                        }
                        if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                        {
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        }
                        else
                        {
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + "-" + pardakhtDT.Rows[0]["naqdDescription"].ToString() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        }
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(sndoqDT.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(sndoqDT.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 27;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // This runs after the credit row's Insert, so the maxNumber value depends
                        // on that row already being written.
                        Class1.ShenavarToSH(shenavar, headerPK, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 27,
                      "pardakhtnaqd", "پرداخت نقد");

                        // Debit row for the contact, attached to the header just created.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(pardakhtDT.Rows[0]["naqd"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            bab = " | بابت " + cl.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();
                        }
                        if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                        {
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        }
                        else
                        {
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + "-" + pardakhtDT.Rows[0]["naqdDescription"].ToString() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        }
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(customerDT.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(customerDT.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(customerDT.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(customerDT.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(customerDT.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(customerDT.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 27;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // After this call the day has a header, so later payments on the same date
                        // take the branch below.
                        Class1.ShenavarToSH(shenavar, headerPK, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 27,
                            "pardakhtnaqd", "پرداخت نقد");




                    }
                    else
                    {
                        // A header for this day already exists. If several match, only the first
                        // returned row is used, and its pk replaces headerPK, which stays 0 in
                        // this branch.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(pardakhtDT.Rows[0]["naqd"]);
                        string bab = string.Empty;
                        if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            bab = " | بابت " + cl.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();
                        }
                        if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                        {
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        }
                        else
                        {
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + "-" + pardakhtDT.Rows[0]["naqdDescription"].ToString() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        }
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The header pk is read from the lookup row rather than from headerPK,
                        // since no CreateTitr call happened on this path.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(sndoqDT.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(sndoqDT.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(sndoqDT.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 27;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                        // Credit row inserted under the existing daily header, next to rows from
                        // earlier payments of the same day.
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The same daily header pk goes to ShenavarToSH, so the shenavar entries
                        // join that day's header.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 27,
                            "pardakhtnaqd", "پرداخت نقد");

                        // Debit half under the existing daily header, using the contact accounts
                        // and the same amount as the credit row just inserted.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(pardakhtDT.Rows[0]["naqd"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            bab = " | بابت " + cl.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();
                        }
                        if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                        {
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        }
                        else
                        {
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت نقدی به " + (customerDT.Rows[0]["haname"]?.ToString() + " " + customerDT.Rows[0]["hafamily"]?.ToString() + " " + customerDT.Rows[0]["honame"]?.ToString()).Trim() + "-" + pardakhtDT.Rows[0]["naqdDescription"].ToString() + bab + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        }
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // Both rows of this payment share the looked-up header, which keeps the
                        // pair together inside the day's header.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(customerDT.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(customerDT.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(customerDT.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(customerDT.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(customerDT.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(customerDT.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 27;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);


                        // Last ShenavarToSH call for this payment. It runs after the debit Insert
                        // and uses the same daily header pk as the credit row.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 27,
                            "pardakhtnaqd", "پرداخت نقد");


                    }

                }
            }
        }
        #endregion
    }
}
