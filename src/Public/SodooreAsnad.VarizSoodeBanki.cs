/*
 * Turns one bank-interest deposit record into a two-line accounting document. VarizSoodeBanki
 * loads the deposit row by pk and reads the setting for the fiscal period fpCode that decides the
 * header mode. Mode "1" always creates a new header. Mode "2" reuses a header of type 45 with the
 * same date, or creates one if none exists. In every mode it writes a debit row on the bank's own
 * account codes and a matching credit row on the default income codes, which the bank's
 * relatedSoodeBanki settings can override at one level. Each row is built on the shared
 * MainDB.SHBody object, inserted, and then passed with shenavar to Class1.ShenavarToSH.
 */
using DevComponents.DotNetBar.SuperGrid;
using Public.DBManagement;
using System;
using System.Data;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// pk selects the varizSoodeBanki record and fpCode scopes every settings, header and code
        /// lookup. shenavar is not read here; it is handed unchanged to Class1.ShenavarToSH once
        /// after each inserted row, so twice per call.
        /// </summary>
        public static void VarizSoodeBanki(long pk, DataTable shenavar, long fpCode)
        {
            // cls is used only for its maxNumber calls, which compute the row argument passed to
            // ShenavarToSH.
            Class1 cls = new Class1();
            DataTable mtable = new DataTable();
            // Only the first returned row is used later, for date, time, price, bank, description
            // and pk.
            mtable = MainAction.PublicSelect("select * from varizSoodeBanki where pk = " + pk.ToString());
            // With no deposit record the method returns without writing anything, and neither a
            // header nor any rows are created.
            if (mtable.Rows.Count < 1)
            {

            }
            else
            {
                long SHHEADER_pk = 0;

                DataTable setSTable = new DataTable();
                // A missing settings row for fpCode also ends the method with nothing written.
                // Otherwise sanadHesabdariType picks the mode. Only "1" and "2" are tested, so any
                // other value writes nothing either.
                setSTable = MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode.ToString());
                if (setSTable.Rows.Count < 1)
                {

                }
                else
                {
                    // Mode 1 creates a fresh header on every call, even when other deposits share
                    // the same date.
                    if (setSTable.Rows[0]["sanadHesabdariType"].ToString() == "1")
                    {
                        // The "45" passed here matches SHBody_type 45 on both rows and the type =
                        // 45 filter in mode 2's header lookup. Changing one without the others
                        // would break mode 2's header reuse. The returned pk links both rows to
                        // this header.
                        SHHEADER_pk = CreateTitr(mtable.Rows[0]["date"].ToString(), "سند واریز سود بانکی", "2", "45", mtable.Rows[0]["time"].ToString(), System.Convert.ToInt64(fpCode));
                        DataTable bankTable = new DataTable();
                        // bank1 must hold a row for the deposit's bank. Rows[0] is read with no
                        // count check, and kol, moeen and tafsili1 to tafsili4 must be non-null,
                        // because Convert.ToInt64 throws on DBNull.
                        bankTable = MainAction.PublicSelect("select relatedSoodeBankiPK,relatedSoodeBankiLevel,name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where pk = " + mtable.Rows[0]["bank"]?.ToString());
                        DataTable defSTable = new DataTable();
                        // SayerDaramadhaDefCodes must have a row for fpCode. Its six codes are
                        // copied into the besKol to besTafsili4 fields, which become the credit
                        // row's accounts.
                        defSTable = MainAction.PublicSelect("select * from SayerDaramadhaDefCodes where fpCode = " + fpCode.ToString());
                        besKol = System.Convert.ToInt64(defSTable.Rows[0]["kol"]);
                        besMoeen = System.Convert.ToInt64(defSTable.Rows[0]["moeen"]);
                        besTafsili1 = System.Convert.ToInt64(defSTable.Rows[0]["tafsili1"]);
                        besTafsili2 = System.Convert.ToInt64(defSTable.Rows[0]["tafsili2"]);
                        besTafsili3 = System.Convert.ToInt64(defSTable.Rows[0]["tafsili3"]);
                        besTafsili4 = System.Convert.ToInt64(defSTable.Rows[0]["tafsili4"]);
                        // The bank can redirect one level of the credit account.
                        // relatedSoodeBankiLevel names that level, and relatedSoodeBankiPK
                        // replaces the default code for it. For example, defaults moeen 610 and
                        // tafsili1 12 with level "tafsili1" and relatedSoodeBankiPK 37 give a
                        // credit row on moeen 610, tafsili1 37. The five strings are distinct, so
                        // at most one override applies. Any other value, including "kol", leaves
                        // all defaults in place.
                        if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "moeen")
                        {
                            besMoeen = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                        }
                        if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili1")
                        {
                            besTafsili1 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                        }
                        if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili2")
                        {
                            besTafsili2 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                        }
                        if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili3")
                        {
                            besTafsili3 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                        }
                        if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili4")
                        {
                            besTafsili4 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                        }
                        // MainDB.SHBody is one shared object reused for every row, so Reset comes
                        // first and every field the row needs is set again after it.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = mtable.Rows[0]["pk"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = mtable.Rows[0]["date"].ToString();
                        // The debit row carries the full deposit price. For price 1,500,000, this
                        // row has bedehkar 1,500,000 and bestankar 0, and the credit row below has
                        // the reverse. The document therefore balances.
                        MainDB.SHBody.SHBody_bedehkar = System.Convert.ToDouble(mtable.Rows[0]["price"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        // The description is a fixed prefix, the bank name, " - " and the
                        // deposit's own description, with outer spaces trimmed. The name uses ?.
                        // so a null cell adds nothing, while the description cell is read
                        // directly.
                        MainDB.SHBody.SHBody_description = ("واریز سود سپرده بانک  " + bankTable.Rows[0]["name"]?.ToString() + " - " + mtable.Rows[0]["description"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = System.Convert.ToInt64(fpCode);
                        MainDB.SHBody.SHBody_headerPK = SHHEADER_pk;
                        // The debit side always uses the bank's own account codes from bank1. The
                        // besKol to besTafsili4 fields are not used here.
                        MainDB.SHBody.SHBody_kol = System.Convert.ToInt64(bankTable.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = System.Convert.ToInt64(bankTable.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 45;
                        MainDB.SHBody.SHBody_sourcePK = System.Convert.ToInt64(mtable.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 1 marks this as the debit row, and the credit row below uses 2.
                        // Both rows keep the deposit pk in atf and sourcePK, with sourceState 1,
                        // status 2 and type 45.
                        MainDB.SHBody.SHBody_bedBes = 1;
                        // The row must be inserted before the next call, because that call's row
                        // argument is computed from shbody after this insert.
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The third argument is maxNumber over pk in shbody for this fpCode, minus
                        // one, evaluated after the insert above. Moving this call before the
                        // insert would change the value it receives.
                        Class1.ShenavarToSH(shenavar, SHHEADER_pk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 45, "varizsoodebanki", "واریز سود بانکی");
                        // The credit row is built from a fresh Reset. Without it, values set only
                        // for the debit row could carry over.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = mtable.Rows[0]["pk"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = mtable.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // The amount moves to bestankar and bedehkar is set to zero, mirroring the
                        // debit row.
                        MainDB.SHBody.SHBody_bestankar = System.Convert.ToDouble(mtable.Rows[0]["price"]);
                        MainDB.SHBody.SHBody_description = ("واریز سود سپرده بانک  " + bankTable.Rows[0]["name"]?.ToString() + " - " + mtable.Rows[0]["description"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = System.Convert.ToInt64(fpCode);
                        MainDB.SHBody.SHBody_headerPK = SHHEADER_pk;
                        // The credit side takes the defaults from SayerDaramadhaDefCodes, as
                        // adjusted by the bank's single override level above.
                        MainDB.SHBody.SHBody_kol = System.Convert.ToInt64(besKol);
                        MainDB.SHBody.SHBody_moeen = System.Convert.ToInt64(besMoeen);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = System.Convert.ToInt64(besTafsili1);
                        MainDB.SHBody.SHBody_tafsili2 = System.Convert.ToInt64(besTafsili2);
                        MainDB.SHBody.SHBody_tafsili3 = System.Convert.ToInt64(besTafsili3);
                        MainDB.SHBody.SHBody_tafsili4 = System.Convert.ToInt64(besTafsili4);
                        MainDB.SHBody.SHBody_type = 45;
                        MainDB.SHBody.SHBody_sourcePK = System.Convert.ToInt64(mtable.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 2 marks the credit row.
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Same rule as after the debit row: this runs after the credit row's
                        // insert, so its row argument reflects that insert.
                        Class1.ShenavarToSH(shenavar, SHHEADER_pk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 45, "varizsoodebanki", "واریز سود بانکی");
                    }
                    // Mode 2 groups deposits by date, so all deposits on one date and fiscal
                    // period share a single type-45 header.
                    if (setSTable.Rows[0]["sanadHesabdariType"].ToString() == "2")
                    {
                        DataTable header = new DataTable();
                        // The date is compared as a string literal, with single quotes doubled so
                        // the value stays inside the quotes. If several headers match, the later
                        // code uses only the first row's pk.
                        header = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + mtable.Rows[0]["date"]?.ToString().Replace("'", "''") + "' and type = 45 and fpCode = " + fpCode.ToString());
                        // With no header yet for this date, this branch runs the same steps as
                        // mode 1: create a header, then write the debit and credit rows under it.
                        if (header.Rows.Count < 1)
                        {
                            // The header created here becomes the one that later mode-2 calls with
                            // the same date find and reuse.
                            SHHEADER_pk = CreateTitr(mtable.Rows[0]["date"].ToString(), "سند واریز سود بانکی", "2", "45", mtable.Rows[0]["time"].ToString(), System.Convert.ToInt64(fpCode));
                            DataTable bankTable = new DataTable();
                            // Like mode 1, this looks up the bank by pk alone, without an fpCode
                            // filter.
                            bankTable = MainAction.PublicSelect("select relatedSoodeBankiPK,relatedSoodeBankiLevel,name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where pk = " + mtable.Rows[0]["bank"]?.ToString());
                            DataTable kol = new DataTable();
                            kol = MainAction.PublicSelect("select * from SayerDaramadhaDefCodes where fpCode = " + fpCode.ToString());
                            // Same default income codes as mode 1, held in a table named kol. The
                            // later override rules are identical.
                            besKol = System.Convert.ToInt64(kol.Rows[0]["kol"]);
                            besMoeen = System.Convert.ToInt64(kol.Rows[0]["moeen"]);
                            besTafsili1 = System.Convert.ToInt64(kol.Rows[0]["tafsili1"]);
                            besTafsili2 = System.Convert.ToInt64(kol.Rows[0]["tafsili2"]);
                            besTafsili3 = System.Convert.ToInt64(kol.Rows[0]["tafsili3"]);
                            besTafsili4 = System.Convert.ToInt64(kol.Rows[0]["tafsili4"]);
                            // At most one of these five levels matches, and it replaces that
                            // level's default with relatedSoodeBankiPK.
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "moeen")
                            {
                                besMoeen = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili1")
                            {
                                besTafsili1 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili2")
                            {
                                besTafsili2 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili3")
                            {
                                besTafsili3 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili4")
                            {
                                besTafsili4 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            // Debit row on the bank's codes under the newly created header. Its
                            // field values match mode 1's debit row.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = mtable.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = mtable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = System.Convert.ToDouble(mtable.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = ("واریز سود سپرده بانک  " + bankTable.Rows[0]["name"]?.ToString() + " - " + mtable.Rows[0]["description"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = System.Convert.ToInt64(fpCode);
                            MainDB.SHBody.SHBody_headerPK = SHHEADER_pk;
                            MainDB.SHBody.SHBody_kol = System.Convert.ToInt64(bankTable.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = System.Convert.ToInt64(bankTable.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 45;
                            MainDB.SHBody.SHBody_sourcePK = System.Convert.ToInt64(mtable.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // The row argument is again taken after the insert, from maxNumber
                            // minus one.
                            Class1.ShenavarToSH(shenavar, SHHEADER_pk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 45, "varizsoodebanki", "واریز سود بانکی");
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = mtable.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = mtable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // Credit row under the same new header, with the price in bestankar
                            // and bedBes 2 below.
                            MainDB.SHBody.SHBody_bestankar = System.Convert.ToDouble(mtable.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_description = ("واریز سود سپرده بانک  " + bankTable.Rows[0]["name"]?.ToString() + " - " + mtable.Rows[0]["description"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = System.Convert.ToInt64(fpCode);
                            MainDB.SHBody.SHBody_headerPK = SHHEADER_pk;
                            // Credit accounts come from the defaults and the bank's override, as
                            // in mode 1.
                            MainDB.SHBody.SHBody_kol = System.Convert.ToInt64(besKol);
                            MainDB.SHBody.SHBody_moeen = System.Convert.ToInt64(besMoeen);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = System.Convert.ToInt64(besTafsili1);
                            MainDB.SHBody.SHBody_tafsili2 = System.Convert.ToInt64(besTafsili2);
                            MainDB.SHBody.SHBody_tafsili3 = System.Convert.ToInt64(besTafsili3);
                            MainDB.SHBody.SHBody_tafsili4 = System.Convert.ToInt64(besTafsili4);
                            MainDB.SHBody.SHBody_type = 45;
                            MainDB.SHBody.SHBody_sourcePK = System.Convert.ToInt64(mtable.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, SHHEADER_pk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 45, "varizsoodebanki", "واریز سود بانکی");
                        }
                        else
                        {
                            // A header for this date already exists, so nothing new is created.
                            // Both rows attach to header.Rows[0]["pk"].
                            DataTable bankTable = new DataTable();
                            // Unlike the other branches, this lookup also requires bank1's fpCode
                            // to match. If the bank has no row for this fiscal period, Rows[0]
                            // below has nothing to read.
                            bankTable = MainAction.PublicSelect("select relatedSoodeBankiPK,relatedSoodeBankiLevel,name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where fpCode = " + fpCode.ToString() + " and pk = " + mtable.Rows[0]["bank"]?.ToString());
                            DataTable defSTable = new DataTable();
                            defSTable = MainAction.PublicSelect("select * from SayerDaramadhaDefCodes where fpCode = " + fpCode.ToString());
                            // The defaults are loaded and overridden the same way as in the other
                            // branches.
                            besKol = System.Convert.ToInt64(defSTable.Rows[0]["kol"]);
                            besMoeen = System.Convert.ToInt64(defSTable.Rows[0]["moeen"]);
                            besTafsili1 = System.Convert.ToInt64(defSTable.Rows[0]["tafsili1"]);
                            besTafsili2 = System.Convert.ToInt64(defSTable.Rows[0]["tafsili2"]);
                            besTafsili3 = System.Convert.ToInt64(defSTable.Rows[0]["tafsili3"]);
                            besTafsili4 = System.Convert.ToInt64(defSTable.Rows[0]["tafsili4"]);
                            // The same single-level override of the default credit codes applies
                            // here.
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "moeen")
                            {
                                besMoeen = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili1")
                            {
                                besTafsili1 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili2")
                            {
                                besTafsili2 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili3")
                            {
                                besTafsili3 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            if (bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString() == "tafsili4")
                            {
                                besTafsili4 = System.Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]);
                            }
                            // Debit row built on the shared SHBody object after a Reset.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = mtable.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = mtable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = System.Convert.ToDouble(mtable.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = ("واریز سود سپرده بانک  " + bankTable.Rows[0]["name"]?.ToString() + " - " + mtable.Rows[0]["description"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = System.Convert.ToInt64(fpCode);
                            // The reused header's pk replaces SHHEADER_pk. SHHEADER_pk stays 0 on
                            // this path and is not used.
                            MainDB.SHBody.SHBody_headerPK = System.Convert.ToInt64(header.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = System.Convert.ToInt64(bankTable.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = System.Convert.ToInt64(bankTable.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = System.Convert.ToInt64(bankTable.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 45;
                            MainDB.SHBody.SHBody_sourcePK = System.Convert.ToInt64(mtable.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // ShenavarToSH receives the existing header's pk. Its row argument is
                            // computed after the insert just above.
                            Class1.ShenavarToSH(shenavar, System.Convert.ToInt64(header.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 45, "varizsoodebanki", "واریز سود بانکی");
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = mtable.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = mtable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // Credit row under the existing header, with the deposit price in
                            // bestankar.
                            MainDB.SHBody.SHBody_bestankar = System.Convert.ToDouble(mtable.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_description = ("واریز سود سپرده بانک  " + bankTable.Rows[0]["name"]?.ToString() + " - " + mtable.Rows[0]["description"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = System.Convert.ToInt64(fpCode);
                            MainDB.SHBody.SHBody_headerPK = System.Convert.ToInt64(header.Rows[0]["pk"]);
                            // The credit account codes come from the adjusted bes fields, so this
                            // row balances the debit row written on the bank's codes.
                            MainDB.SHBody.SHBody_kol = System.Convert.ToInt64(besKol);
                            MainDB.SHBody.SHBody_moeen = System.Convert.ToInt64(besMoeen);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = System.Convert.ToInt64(besTafsili1);
                            MainDB.SHBody.SHBody_tafsili2 = System.Convert.ToInt64(besTafsili2);
                            MainDB.SHBody.SHBody_tafsili3 = System.Convert.ToInt64(besTafsili3);
                            MainDB.SHBody.SHBody_tafsili4 = System.Convert.ToInt64(besTafsili4);
                            MainDB.SHBody.SHBody_type = 45;
                            MainDB.SHBody.SHBody_sourcePK = System.Convert.ToInt64(mtable.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // This last call completes the pair for the reused header. The same
                            // shenavar is passed after each of the two rows.
                            Class1.ShenavarToSH(shenavar, System.Convert.ToInt64(header.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 45, "varizsoodebanki", "واریز سود بانکی");
                        }
                    }
                }
            }
        }
    }
}
