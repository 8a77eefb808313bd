/*
 * Writes shbody rows for one BargashtchequeCustomer record, and only when the cheque's dahandeh
 * contact has the source value "avaledore". It first compares dates in chequeToHesab and in
 * PardakhtChequeCustomer joined to pardakht to decide whether any rows should be written. It then
 * reads sanadHesabdariType from settingKhazaneh: "1" creates a new header for every call, while
 * "2" reuses a type 34 SHHEADER row on the same date and creates one only when none exists. Every
 * row goes through the shared static MainDB.SHBody object in a fixed order: Reset, set fields,
 * Insert, then Class1.ShenavarToSH. The rows come in pairs, and each pair puts the cheque price
 * once on the bedehkar side and once on the bestankar side.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {

        /// <summary>
        /// The method returns without writing anything in four cases: bargashtChequePK is not a
        /// long, no BargashtchequeCustomer row has that pk, the date check leaves isInsertSanad
        /// false, or settingKhazaneh has no row for fpCode. shenavar is not read here; it is passed
        /// unchanged to every ShenavarToSH call. Rows[0] of the cheque, contact and code-table
        /// queries is read without a count check, so those rows must exist. Their kol, moeen and
        /// tafsili columns go through Convert.ToInt64, so they must hold numbers.
        /// </summary>
        public static void BargashtChequeCustomerAvaleDore(string bargashtChequePK, DataTable shenavar, long fpCode)
        {
            // c1 is used only for maxNumber, which is read after each shbody insert to get the key
            // passed to ShenavarToSH.
            var c1 = new Class1();

            long bargashtChequeNumber;
            // Parsing to long first means the value goes into the SQL text as a number. An empty
            // or non-numeric string ends the method here.
            if (!long.TryParse(bargashtChequePK, out bargashtChequeNumber))
            {
                return;
            }

            DataTable dtChequeBargash = new DataTable();
            // This row supplies chequePK, date, time, status and pk to every later query and to
            // every row written below.
            dtChequeBargash = DBManagement.MainAction.PublicSelect("select * from BargashtchequeCustomer where pk = " + bargashtChequeNumber.ToString());
            // If no BargashtchequeCustomer row has this pk, nothing else is queried.
            if (dtChequeBargash.Rows.Count < 1)
            {
                return;
            }
            // This flag alone decides whether the setting-dependent part runs. It starts false and
            // is set in every branch of the date check below.
            bool isInsertSanad = false;

            DataTable dtChequeToHesab = new DataTable();
            // Looks for a chequeToHesab row for the same cheque in fpCode, dated on or before the
            // return date; the date goes into the SQL as a quoted literal. The query has no ORDER
            // BY, so when several rows match, the one compared below is whichever the database
            // returns first.
            dtChequeToHesab = DBManagement.MainAction.PublicSelect("select date from chequeToHesab where chequePk = " + dtChequeBargash.Rows[0]["chequePK"].ToString() + " and date <= '" + dtChequeBargash.Rows[0]["date"].ToString() + "' and fpCode = " + fpCode.ToString());
            // If the cheque has no chequeToHesab row up to the return date, nothing is written.
            if (dtChequeToHesab.Rows.Count == 0)
            {
                isInsertSanad = false;
            }
            else
            {
                //***********************Check If Cheque Sabt Pardakht Shode***************************
                DataTable dtChequePardakhtCustomer = new DataTable();
                // Sorted newest first, so Rows[0] is the latest pardakht for this cheque in fpCode
                // on or before the return date.
                dtChequePardakhtCustomer = DBManagement.MainAction.PublicSelect("select pardakht.date from PardakhtChequeCustomer inner join pardakht on pardakht.pk = PardakhtChequeCustomer.pardakhtPK where PardakhtChequeCustomer.chequePk = " + dtChequeBargash.Rows[0]["chequePK"].ToString() + " and pardakht.date <= '" + dtChequeBargash.Rows[0]["date"].ToString() + "' and pardakht.fpCode = " + fpCode.ToString() + " order by pardakht.date desc");
                // A chequeToHesab row with no pardakht up to the return date is enough to write
                // rows.
                if (dtChequePardakhtCustomer.Rows.Count == 0)
                {
                    isInsertSanad = true;
                }
                else
                {
                    // Both stored dates pass through Class1.ConvertShamsiDateToMiladiDate and then
                    // Convert.ToDateTime, so the stored text must be in a form that conversion
                    // accepts. Rows are written only when the chequeToHesab date is strictly later
                    // than the newest pardakht date. Equal dates, or a later pardakht, give false.
                    if (Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(dtChequeToHesab.Rows[0]["date"].ToString())) > Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(dtChequePardakhtCustomer.Rows[0]["date"].ToString())))
                    {
                        isInsertSanad = true;
                    }
                    else
                    {
                        isInsertSanad = false;
                    }
                }
            }


            // All work that depends on the setting is inside this block. When the flag is false,
            // the method ends without touching SHHEADER or shbody.
            if (isInsertSanad)
            {
                long headerPK = 0;

                DataTable dtSetting = new DataTable();
                // Only the first settingKhazaneh row for fpCode is used. Its sanadHesabdariType
                // text, compared as a string, chooses between the two branches below.
                dtSetting = DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpcode = " + fpCode.ToString());
                // Without settings for fpCode, the method stops before reading the cheque row.
                if (dtSetting.Rows.Count < 1)
                {
                    return;
                }

                DataTable dtCheque = new DataTable();
                // dtCheque supplies the number and price for every row below. The price is written
                // unchanged on both sides of each pair, so every pair balances.
                dtCheque = DBManagement.MainAction.PublicSelect("select * from cheque where pk = " + dtChequeBargash.Rows[0]["chequepk"]);

                // Branch "1" creates a new header for each call. Any sanadHesabdariType other than
                // "1" or "2" writes nothing.
                if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    DataTable dtDahandehKol = new DataTable();
                    // Joins the cheque to contacts through cheque.dahandeh. The contact row holds
                    // source plus the kol, moeen and tafsili1 to tafsili4 codes used for the first
                    // row of the status "2" pair.
                    dtDahandehKol = DBManagement.MainAction.PublicSelect("select * from cheque inner join contacts on cheque.dahandeh = contacts.pk where cheque.pk = " + dtChequeBargash.Rows[0]["chequePK"]);
                    // An empty source skips every row. Calling ToString on a null column gives an
                    // empty string, so a null source is skipped the same way.
                    if (!string.IsNullOrEmpty(dtDahandehKol.Rows[0]["source"].ToString()))
                    {
                        // Only the exact text "avaledore" leads to rows being written; any other
                        // source value writes nothing in this branch.
                        if (dtDahandehKol.Rows[0]["source"].ToString() == "avaledore")
                        {
                            // CreateTitr runs before any body row because every row below needs
                            // headerPK. It also runs before the status check, so a status other
                            // than "1" or "2" still leaves a header with no rows.
                            headerPK = CreateTitr(dtChequeBargash.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", dtChequeBargash.Rows[0]["time"].ToString(), fpCode);

                            DataTable dtKols = new DataTable();
                            // dtKols comes from asnaddaryaftaniDefCodes and dtKols2 from
                            // AsnadDarJaryanDefCodes. Each is filtered only by fpCode, and only
                            // its first row is used.
                            dtKols = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode.ToString());

                            DataTable dtKols2 = new DataTable();
                            dtKols2 = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from AsnadDarJaryanDefCodes where fpCode = " + fpCode.ToString());

                            // Status "2" writes an extra pair first: contact codes on the bedehkar
                            // side, then dtKols codes on the bestankar side. Example with price
                            // 1000 and status "2": four rows, in this order: contact bedehkar
                            // 1000, dtKols bestankar 1000, dtKols bedehkar 1000, dtKols2 bestankar
                            // 1000. Status "1" writes only the last two rows.
                            if (dtChequeBargash.Rows[0]["status"].ToString() == "2")
                            {

                                // SHBody is one shared static object. Reset before each row clears
                                // the fields set for the previous row, so no value carries over
                                // when a later row leaves a field unset.
                                DBManagement.MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                // In every row the code pairs bedBes 1 with the price in
                                // SHBody_bedehkar and zero in SHBody_bestankar, and bedBes 2 with
                                // the reverse.
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "برگشت چک شماره " + dtCheque.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPK;
                                // The bedehkar side of this first pair takes its codes from the
                                // contact row, not from a code table.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDahandehKol.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDahandehKol.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDahandehKol.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDahandehKol.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDahandehKol.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDahandehKol.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                // sourcePK links the row back to the BargashtchequeCustomer pk.
                                // Type 34 matches the type passed to CreateTitr.
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                // All fields are set before Insert, and the next Reset comes only
                                // after ShenavarToSH has run.
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The body key passed to ShenavarToSH is c1.maxNumber over
                                // shbody.pk minus one, read right after Insert. Another shbody
                                // insert between these two calls would change that number. Rows of
                                // the status "2" pair use the key text
                                // "bargashtchequecustomeravaledore".
                                Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomeravaledore", "برگشت چک مشتری اول دوره");
                                DBManagement.MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // This row carries the same price as the row above, now on the
                                // bestankar side.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheque.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPK;
                                // The bestankar side of the first pair uses the
                                // asnaddaryaftaniDefCodes codes held in dtKols.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtKols.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtKols.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtKols.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtKols.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtKols.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtKols.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // This call closes the status "2" pair. The pair below follows
                                // immediately, so its rows get larger shbody pk values.
                                Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomeravaledore", "برگشت چک مشتری اول دوره");

                            }
                            // This block runs after the pair above for status "2", and on its own
                            // for status "1". Status is compared as text, so it must read exactly
                            // "1" or "2".
                            if (dtChequeBargash.Rows[0]["status"].ToString() == "2" || dtChequeBargash.Rows[0]["status"].ToString() == "1")
                            {
                                DBManagement.MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "برگشت چک شماره " + dtCheque.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPK;
                                // In this pair the dtKols codes take the bedehkar side, the
                                // reverse of their place in the pair above.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtKols.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtKols.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtKols.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtKols.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtKols.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtKols.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Rows of this pair are tagged "bargashtchequecustomer", not the
                                // "avaledore" key used by the status "2" pair.
                                Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                                DBManagement.MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheque.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPK;
                                // dtKols2, from AsnadDarJaryanDefCodes, takes the bestankar side
                                // of this pair.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtKols2.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtKols2.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtKols2.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtKols2.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtKols2.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtKols2.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // After this call the shared SHBody still holds this row's values
                                // until the next Reset.
                                Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                            }




                        }
                    }
                }

                // Branch "2" groups rows by date. It looks for a type 34 header on the return date
                // in fpCode and adds rows to it, creating a header only when none is found.
                if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {
                    DataTable dtAsnadExisted = new DataTable();
                    // Headers are matched by date, type and fpCode only, so any type 34 header of
                    // that date is reused. If several match, the first returned row is the one
                    // used.
                    dtAsnadExisted = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtChequeBargash.Rows[0]["date"].ToString() + "' and type = 34 and fpCode = " + fpCode.ToString());
                    // No header exists for that date yet, so this path follows branch "1" step by
                    // step, including creating the header before the status check.
                    if (dtAsnadExisted.Rows.Count < 1)
                    {

                        DataTable dtDahandehKol = new DataTable();
                        // Same cheque-to-contact join as in branch "1"; its source and codes drive
                        // this path.
                        dtDahandehKol = DBManagement.MainAction.PublicSelect("select * from cheque inner join contacts on cheque.dahandeh = contacts.pk where cheque.pk = " + dtChequeBargash.Rows[0]["chequePK"]);
                        if (!string.IsNullOrEmpty(dtDahandehKol.Rows[0]["source"].ToString()))
                        {
                            if (dtDahandehKol.Rows[0]["source"].ToString() == "avaledore")
                            {
                                // The new header carries the return date. A later call for another
                                // return on the same date finds it through the SHHEADER query
                                // above and adds its rows to it.
                                headerPK = CreateTitr(dtChequeBargash.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", dtChequeBargash.Rows[0]["time"].ToString(), fpCode);

                                DataTable dtKols = new DataTable();
                                dtKols = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from AsnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());

                                DataTable dtKols2 = new DataTable();
                                dtKols2 = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from AsnadDarJaryanDefCodes where fpCode = " + fpCode.ToString());

                                // As in branch "1", status "2" adds the contact-to-dtKols pair
                                // before the shared pair.
                                if (dtChequeBargash.Rows[0]["status"].ToString() == "2")
                                {
                                    DBManagement.MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                    MainDB.SHBody.SHBody_bestankar = 0;
                                    // Only the description text of this first row differs from
                                    // branch "1"; the codes, amounts and flags are the same.
                                    MainDB.SHBody.SHBody_description = "برگشت چک به شماره " + dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = headerPK;
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDahandehKol.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDahandehKol.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDahandehKol.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDahandehKol.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDahandehKol.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDahandehKol.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 34;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 1;
                                    MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // The ShenavarToSH key is computed from maxNumber right after
                                    // Insert, as in every other row.
                                    Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomeravaledore", "برگشت چک مشتری اول دوره");

                                    DBManagement.MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = 0;
                                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                    MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = headerPK;
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtKols.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtKols.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtKols.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtKols.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtKols.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtKols.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 34;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 2;
                                    MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomeravaledore", "برگشت چک مشتری اول دوره");

                                }
                                // The dtKols-to-dtKols2 pair runs for both "1" and "2", after the
                                // status "2" pair when both run.
                                if (dtChequeBargash.Rows[0]["status"].ToString() == "2" || dtChequeBargash.Rows[0]["status"].ToString() == "1")
                                {
                                    DBManagement.MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                    MainDB.SHBody.SHBody_bestankar = 0;
                                    MainDB.SHBody.SHBody_description = "برگشت چک شماره " + dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = headerPK;
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtKols.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtKols.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtKols.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtKols.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtKols.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtKols.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 34;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 1;
                                    MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // This pair uses the key text "bargashtchequecustomer",
                                    // matching the same pair in branch "1".
                                    Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                                    DBManagement.MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = 0;
                                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                    MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = headerPK;
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtKols2.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtKols2.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtKols2.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtKols2.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtKols2.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtKols2.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 34;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 2;
                                    MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // This is the last row of the new-header path; with status "2"
                                    // the header now holds four rows.
                                    Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                                }

                            }
                        }
                    }
                    else
                    {
                        // A header already exists, so the same rows are written but CreateTitr is
                        // not called. headerPK stays 0, and every row and every ShenavarToSH call
                        // uses the pk from the first SHHEADER row found.
                        DataTable dtDahandehKol2 = new DataTable();
                        dtDahandehKol2 = DBManagement.MainAction.PublicSelect("select * from cheque inner join contacts on cheque.dahandeh = contacts.pk where cheque.pk = " + dtChequeBargash.Rows[0]["chequePK"]);
                        if (!string.IsNullOrEmpty(dtDahandehKol2.Rows[0]["source"].ToString()))
                        {
                            // The source filter is the same as in the other paths, so a
                            // non-"avaledore" contact adds nothing to the existing header.
                            if (dtDahandehKol2.Rows[0]["source"].ToString() == "avaledore")
                            {

                                // The code tables are read again because the earlier dtKols and
                                // dtKols2 are declared only inside the other if-branch.
                                DataTable dtKols = new DataTable();
                                dtKols = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from AsnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());

                                DataTable dtKols2 = new DataTable();
                                dtKols2 = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from AsnadDarJaryanDefCodes where fpCode = " + fpCode.ToString());

                                // With an existing header, the status rules still decide the
                                // count: status "2" gives four rows, "1" gives two, and any other
                                // status gives none.
                                if (dtChequeBargash.Rows[0]["status"].ToString() == "2")
                                {

                                    DBManagement.MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                    MainDB.SHBody.SHBody_bestankar = 0;
                                    MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    // dtAsnadExisted.Rows[0]["pk"] takes the place of headerPK in
                                    // both the row and the ShenavarToSH call.
                                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtAsnadExisted.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDahandehKol2.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDahandehKol2.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDahandehKol2.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDahandehKol2.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDahandehKol2.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDahandehKol2.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 34;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 1;
                                    MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // The existing header pk is converted again for each call, and
                                    // every call in this path reads the same first row.
                                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtAsnadExisted.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomeravaledore", "برگشت چک مشتری اول دوره");
                                    DBManagement.MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = 0;
                                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                    MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtAsnadExisted.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtKols.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtKols.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtKols.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtKols.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtKols.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtKols.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 34;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                    MainDB.SHBody.SHBody_bedBes = 2;
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // Closes the status "2" pair inside the existing header, still
                                    // under the "avaledore" key text.
                                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtAsnadExisted.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomeravaledore", "برگشت چک مشتری اول دوره");

                                }
                                // The shared pair for status "1" or "2" is written into the
                                // existing header after any status "2" pair.
                                if (dtChequeBargash.Rows[0]["status"].ToString() == "2" || dtChequeBargash.Rows[0]["status"].ToString() == "1")
                                {
                                    DBManagement.MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                    MainDB.SHBody.SHBody_bestankar = 0;
                                    MainDB.SHBody.SHBody_description = "برگشت چک شماره " + dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    // This pair, like the others, attaches to the existing
                                    // header's pk rather than to a new one.
                                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtAsnadExisted.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtKols.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtKols.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtKols.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtKols.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtKols.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtKols.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 34;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 1;
                                    MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // The key text switches to "bargashtchequecustomer" for this
                                    // pair, as in the other two paths.
                                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtAsnadExisted.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                                    DBManagement.MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtChequeBargash.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = 0;
                                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheque.Rows[0]["price"]);
                                    MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheque.Rows[0]["number"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtAsnadExisted.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtKols2.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtKols2.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtKols2.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtKols2.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtKols2.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtKols2.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 34;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeBargash.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 2;
                                    MainDB.SHBody.SHBody_chequeNumber = dtCheque.Rows[0]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // This is the final row. With status "1" this path adds
                                    // exactly two rows, bedehkar then bestankar, to the header
                                    // that already existed for the date.
                                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtAsnadExisted.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                                }
                            }
                        }
                    }
                }

            }
        }

    }
}
