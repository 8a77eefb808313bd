/*
 * Posts a two-row accounting entry for one vosoolechequeCustomer record. It reads that record, the
 * settingKhazaneh row for fpCode and the linked cheque, then writes two rows through the static
 * MainDB.SHBody object. The first row takes its codes from the bank1 row and puts the cheque price
 * in bedehkar with bedBes 1. The second takes its codes from asnaddarJaryanDefCodes and puts the
 * same price in bestankar with bedBes 2. Because SHBody is shared static state, each row needs
 * Reset, then field assignment, then Insert, then ShenavarToSH, in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// vosooleChequePK arrives as text and is parsed to long. shenavar is handed unchanged to
        /// every ShenavarToSH call, and fpCode filters every lookup. The method returns without
        /// writing anything when the key does not parse, when no record or settings row exists, or
        /// when sanadHesabdariType is neither "1" nor "2".
        /// </summary>
        public static void VosooleChequeCustomer(string vosooleChequePK, DataTable shenavar, long fpCode)
        {
            // cls is used only for its maxNumber calls after each insert.
            Class1 cls = new Class1();
            long vosooleChequeKey;
            // For example, "12" parses to 12 and the run continues; "abc" or null makes TryParse
            // return false, and the method returns before any query.
            if (!long.TryParse(vosooleChequePK, out vosooleChequeKey))
            {
                return;
            }
            DataTable dt = new DataTable();
            // Only Rows[0] of this result is read later. Its date, time, bank and pk columns feed
            // the header, the bank lookup and SHBody_sourcePK.
            dt = MainAction.PublicSelect("select * from vosoolechequeCustomer where pk = " + vosooleChequeKey);

            if (dt.Rows.Count < 1)
            {
                return;
            }

            // Holds the header key returned by CreateTitr. In the branch that reuses an existing
            // SHHEADER it stays 0, and the dt7 pk is used instead.
            long chequePK = 0;

            DataTable dt1 = new DataTable();
            // A missing settings row for this fpCode stops the method before any header or body
            // row is written.
            dt1 = MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode);
            if (dt1.Rows.Count < 1)
            {
                return;
            }

            DataTable dt2 = new DataTable();
            // The cheque row supplies number and price for both rows. Unlike dt and dt1, this
            // result is not checked for rows, so an empty result makes the Rows[0] reads below
            // throw.
            dt2 = MainAction.PublicSelect("select * from cheque where pk = " + dt.Rows[0]["chequepk"]);

            // The setting is compared as a string: "1" always creates a new header. "2" first
            // looks for an existing header, and any other value writes nothing.
            if (dt1.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {

                // Creates the header with type "33", which matches SHBody_type on both rows. The
                // key it returns becomes headerPK and is passed to ShenavarToSH.
                chequePK = CreateTitr(dt.Rows[0]["date"].ToString(), " وصول چک مشتری" , "2", "33", dt.Rows[0]["time"].ToString(), fpCode);

                DataTable dt3 = new DataTable();
                // Only Rows[0] is read, and only for the second row's kol, moeen and tafsili1 to
                // tafsili4.
                dt3 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddarJaryanDefCodes where fpCode = " + fpCode);

                DataTable dt4 = new DataTable();
                // The bank row gives the name used in both descriptions and the codes used in the
                // first row.
                dt4 = MainAction.PublicSelect("select * from bank1 where pk = " + dt.Rows[0]["bank"]);

                // Clears values left on the shared SHBody object by earlier callers before this
                // row's fields are set.
                MainDB.SHBody.Reset();

                MainDB.SHBody.SHBody_atf = dt2.Rows[0]["number"].ToString();
                MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                // The same price later fills bestankar on the second row. For a price of 5000, the
                // pair is 5000/0 and 0/5000.
                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt2.Rows[0]["price"]);
                MainDB.SHBody.SHBody_bestankar = 0;
                MainDB.SHBody.SHBody_description = "وصول چک شماره " + dt2.Rows[0]["number"] + "به حساب بانک " + dt4.Rows[0]["name"].ToString();
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = chequePK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt4.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt4.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt4.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt4.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt4.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt4.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 33;
                // sourcePK and sourceState link the body row back to the vosoolechequeCustomer
                // record it came from.
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                MainDB.SHBody.SHBody_bedBes = 1;
                MainDB.SHBody.SHBody_chequeNumber = dt2.Rows[0]["Number"].ToString();

                // Writes the first row using the shared connection string.
                MainDB.SHBody.Insert(PublicVars.publicConString);

                // The third argument is computed after Insert. If maxNumber returns 101 for
                // shbody's pk under fpCode, ShenavarToSH receives 100.
                Class1.ShenavarToSH(shenavar, chequePK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 33, "vosoolechequecustomer", "وصول چک مشتری");

                // Reset is needed again because the second row reuses the same static object.
                MainDB.SHBody.Reset();

                MainDB.SHBody.SHBody_atf = dt2.Rows[0]["number"].ToString();
                MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                MainDB.SHBody.SHBody_bedehkar = 0;
                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt2.Rows[0]["price"]);
                MainDB.SHBody.SHBody_description = "وصول چک مشتری به شماره " + dt2.Rows[0]["number"] + "به حساب بانک " + dt4.Rows[0]["name"].ToString();
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = chequePK;
                // From here on the codes come from asnaddarJaryanDefCodes (dt3) rather than from
                // the bank row.
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt3.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt3.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt3.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt3.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt3.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt3.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 33;
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                // bedBes 2 goes with the bestankar side, mirroring bedBes 1 on the first row.
                MainDB.SHBody.SHBody_bedBes = 2;
                MainDB.SHBody.SHBody_chequeNumber = dt2.Rows[0]["Number"].ToString();

                MainDB.SHBody.Insert(PublicVars.publicConString);

                // Same call as after the first insert, with maxNumber read again so the value
                // follows the second row's insert.
                Class1.ShenavarToSH(shenavar, chequePK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 33, "vosoolechequecustomer", "وصول چک مشتری");

            }
            else if (dt1.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dt7 = new DataTable();
                // Single quotes in the date are doubled so the value stays inside the SQL string
                // literal. If several headers match the date, type 33 and fpCode, only the first
                // row returned is used.
                dt7 = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Replace("'", "''") + "' and type = 33 and fpCode = " + fpCode);

                // No header for this date yet, so this path matches sanadHesabdariType "1": a new
                // header and both rows.
                if (dt7.Rows.Count < 1)
                {
                    chequePK = CreateTitr(dt.Rows[0]["date"].ToString(), "وصول چک مشتری", "2", "33", dt.Rows[0]["time"].ToString(), fpCode);

                    DataTable dt3 = new DataTable();
                    dt3 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddarJaryanDefCodes where fpCode = " + fpCode);

                    DataTable dt4 = new DataTable();
                    dt4 = MainAction.PublicSelect("select * from bank1 where pk = " + dt.Rows[0]["bank"]);

                    MainDB.SHBody.Reset();

                    MainDB.SHBody.SHBody_atf = dt2.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt2.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    // Same fields as the first branch. Only the description wording differs.
                    MainDB.SHBody.SHBody_description = "وصول چک به شماره " + dt2.Rows[0]["number"] + "به حساب بانک " + dt4.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = chequePK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt4.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt4.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt4.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt4.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt4.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt4.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 33;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_chequeNumber = dt2.Rows[0]["Number"].ToString();

                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Called after the first insert, as in the first branch.
                    Class1.ShenavarToSH(shenavar, chequePK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 33, "vosoolechequecustomer", "وصول چک مشتری");

                    MainDB.SHBody.Reset();

                    MainDB.SHBody.SHBody_atf = dt2.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt2.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_description = "وصول چک مشتری به شماره " + dt2.Rows[0]["number"] + "به حساب بانک " + dt4.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = chequePK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt3.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt3.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt3.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt3.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt3.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt3.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 33;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_chequeNumber = dt2.Rows[0]["number"].ToString();

                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Mirrors the first branch's second ShenavarToSH call.
                    Class1.ShenavarToSH(shenavar, chequePK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 33, "vosoolechequecustomer", "وصول چک مشتری");
                }
                else
                {
                    // A header for this date already exists, so no CreateTitr call is made and
                    // both rows attach to it.
                    DataTable dt3 = new DataTable();
                    dt3 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddarJaryanDefCodes where fpCode = " + fpCode);

                    DataTable dt4 = new DataTable();
                    dt4 = MainAction.PublicSelect("select * from bank1 where pk = " + dt.Rows[0]["bank"]);

                    MainDB.SHBody.Reset();

                    MainDB.SHBody.SHBody_atf = dt2.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt2.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "وصول چک مشتری به شماره " + dt2.Rows[0]["number"] + "به حساب بانک " + dt4.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    // headerPK comes from dt7's first row. Later entries on the same date
                    // therefore accumulate under one header instead of opening new ones.
                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt7.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt4.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt4.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt4.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt4.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt4.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt4.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 33;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_chequeNumber = dt2.Rows[0]["Number"].ToString();

                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    // The reused header key is passed here in place of chequePK, which is still 0
                    // on this path.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt7.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 33, "vosoolechequecustomer", "وصول چک مشتری");

                    MainDB.SHBody.Reset();

                    MainDB.SHBody.SHBody_atf = dt2.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt2.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_description = "وصول چک مشتری به شماره " + dt2.Rows[0]["number"] + "به حساب بانک " + dt4.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    // The second row uses the same reused header key as the first, so both rows
                    // stay under one header.
                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt7.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt3.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt3.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt3.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt3.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt3.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt3.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 33;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_chequeNumber = dt2.Rows[0]["Number"].ToString();

                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Final ShenavarToSH call, again using the reused header key and maxNumber
                    // read after the second insert.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt7.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 33, "vosoolechequecustomer", "وصول چک مشتری");

                }
            }
        }
    }
}
