/*
 * Posts the accounting lines for a vosoolechequeUS record, driven by the settingKhazaneh mode for
 * the fiscal code. The method loads the source row, the mode setting and the linked cheque, then
 * writes two balancing SHBody lines: one carrying the cheque price as bestankar on the bank1
 * account codes, and one carrying it as bedehkar on the asnadPardakhtaniDefCodes codes. In mode
 * "1" every call opens a new header through CreateTitr. In mode "2" all postings for one date
 * share a single type-35 header, which is created only when none exists yet. The two lines are
 * built in turn on the shared MainDB.SHBody object, and each Insert is followed by a
 * Class1.ShenavarToSH call.
 */
using System;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Takes the source key as text, the shenavar table passed on to every ShenavarToSH call,
        /// and the fiscal code that scopes the settings, account-code and header lookups. Nothing
        /// is returned. Any failed early check ends the call silently without writing anything.
        /// </summary>
        public static void VosooleChequeUS(string vosooleChequePK, System.Data.DataTable shenavar, long fpCode)
        {
            // This instance is used only for its maxNumber calls after each Insert.
            Class1 cls = new Class1();
            long vosooleChequeKey;
            // A non-numeric key returns before any query runs. Because the key is parsed to a long
            // first, only its numeric form is put into the select below.
            if (!long.TryParse(vosooleChequePK, out vosooleChequeKey))
                return;
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = MainAction.PublicSelect("select * from vosoolechequeUS where pk = " + vosooleChequeKey);
            // An unknown key also returns silently. Only the first row of the result is read
            // later.
            if (dt.Rows.Count < 1)
                return;
            // Stays 0 in mode "2" when an existing header is reused, because that branch reads the
            // header pk from dtsanad instead.
            long titrPK = 0;

            System.Data.DataTable dttit = new System.Data.DataTable();
            dttit = MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode);
            // Without a settings row for this fiscal code nothing is posted. Only
            // Rows[0]["sanadHesabdariType"] is read from it.
            if (dttit.Rows.Count < 1)
                return;
            System.Data.DataTable dtBank = new System.Data.DataTable();
            // This cheque row supplies the price, number and chequeNumber for both lines. Its row
            // count is not checked, so a missing cheque shows up as an exception at the first
            // Rows[0] access, not as an early return. The same holds for dt1 and dtasnadBank.
            dtBank = MainAction.PublicSelect("select * from cheque where pk = " + dt.Rows[0]["chequepk"].ToString());

            // Mode "1" creates a fresh header on every call, even when earlier postings exist for
            // the same date.
            if (dttit.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The date and time come from the source row. The "35" passed here matches
                // SHBody_type 35 on the lines and the type = 35 filter used in mode "2".
                titrPK = SodooreAsnad.CreateTitr(dt.Rows[0]["date"].ToString(), "وصول چک خودمان", "2", "35", dt.Rows[0]["time"].ToString(), fpCode);
                System.Data.DataTable dtasnadBank = new System.Data.DataTable();
                // These codes feed only the second, bedehkar line. If several rows match the
                // fiscal code, only the first is used.
                dtasnadBank = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadPardakhtaniDefCodes where fpCode = " + fpCode);

                System.Data.DataTable dt1 = new System.Data.DataTable();
                // The bank1 row for the source record's bank supplies the codes of the first line
                // and the bank name in both descriptions.
                dt1 = MainAction.PublicSelect("select * from bank1 where pk = " + dt.Rows[0]["bank"].ToString());

                // MainDB.SHBody is one shared object, and each line is built on it in the order
                // Reset, set fields, Insert. Moving ShenavarToSH or a second Reset between the
                // assignments and Insert would change what gets written.
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = dtBank.Rows[0]["number"].ToString();
                MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                MainDB.SHBody.SHBody_bedehkar = 0;
                // For a cheque price of 5,000,000, this line gets bedehkar 0 and bestankar
                // 5,000,000, and the second line gets bedehkar 5,000,000 and bestankar 0, so the
                // header balances.
                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtBank.Rows[0]["price"]);
                MainDB.SHBody.SHBody_description = "برداشت از حساب بابت وصول چک خودمان به شماره " + dtBank.Rows[0]["number"].ToString() + " بانک " + dt1.Rows[0]["name"].ToString();
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = titrPK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt1.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt1.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt1.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt1.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt1.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt1.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 35;
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                // bedBes 2 goes with the bestankar-side line here, and 1 goes with the bedehkar
                // line below.
                MainDB.SHBody.SHBody_bedBes = 2;
                // DataTable column lookup falls back to a case-insensitive match, so "Number" and
                // "number" read the same cheque column.
                MainDB.SHBody.SHBody_chequeNumber = dtBank.Rows[0]["Number"].ToString();
                MainDB.SHBody.Insert(PublicVars.publicConString);
                // Called right after Insert. The row argument is one less than what maxNumber
                // returns for pk in shbody under this fiscal code, so any other shbody insert
                // between these two calls would shift the value passed.
                Class1.ShenavarToSH(shenavar, titrPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 35, "vosoolechequeus", "وصول چک خودمان");

                // The second line repeats the first except for the amount side, the bedBes flag
                // and the account codes, which come from dtasnadBank.
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = dtBank.Rows[0]["number"].ToString();
                MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtBank.Rows[0]["price"]);
                MainDB.SHBody.SHBody_bestankar = 0;
                MainDB.SHBody.SHBody_description = "برداشت از حساب بابت وصول چک خودمان به شماره " + dtBank.Rows[0]["number"].ToString() + " بانک " + dt1.Rows[0]["name"].ToString();
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = titrPK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtasnadBank.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtasnadBank.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 35;
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                MainDB.SHBody.SHBody_bedBes = 1;
                MainDB.SHBody.SHBody_chequeNumber = dtBank.Rows[0]["Number"].ToString();
                MainDB.SHBody.Insert(PublicVars.publicConString);
                // A second ShenavarToSH pass runs for the second line, with the same arguments
                // computed again after its own Insert.
                Class1.ShenavarToSH(shenavar, titrPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 35, "vosoolechequeus", "وصول چک خودمان");
            }
            // This is a separate if, not an else. A sanadHesabdariType other than "1" or "2" posts
            // nothing and returns normally.
            if (dttit.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                System.Data.DataTable dtsanad = new System.Data.DataTable();
                // The date is matched as text against SHHEADER.date, so it must have exactly the
                // format stored there. If several headers match, the later branch uses only the
                // first row's pk.
                dtsanad = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString() + "' and type = 35 and fpCode = " + fpCode);
                // When no type-35 header exists yet for this date and fiscal code, the steps are
                // the same as in mode "1", and the new header becomes the one later calls reuse.
                if (dtsanad.Rows.Count < 1)
                {
                    titrPK = SodooreAsnad.CreateTitr(dt.Rows[0]["date"].ToString(), "وصول چک خودمان", "2", "35", dt.Rows[0]["time"].ToString(), fpCode);
                    System.Data.DataTable dtasnadBank = new System.Data.DataTable();
                    dtasnadBank = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadPardakhtaniDefCodes where fpCode = " + fpCode);

                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    dt1 = MainAction.PublicSelect("select * from bank1 where pk = " + dt.Rows[0]["bank"].ToString());

                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dtBank.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtBank.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_description = "برداشت از حساب بابت وصول چک خودمان به شماره " + dtBank.Rows[0]["number"].ToString() + " بانک " + dt1.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = titrPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt1.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt1.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt1.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt1.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt1.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt1.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 35;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_chequeNumber = dtBank.Rows[0]["Number"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, titrPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 35, "vosoolechequeus", "وصول چک خودمان");

                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dtBank.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtBank.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "برداشت از حساب بابت وصول چک خودمان به شماره " + dtBank.Rows[0]["number"].ToString() + " بانک " + dt1.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = titrPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtasnadBank.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtasnadBank.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 35;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_chequeNumber = dtBank.Rows[0]["Number"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, titrPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 35, "vosoolechequeus", "وصول چک خودمان");
                }
                else
                {
                    // An existing header for the date is reused: the same two lines are appended
                    // to it instead of opening a new header.
                    System.Data.DataTable dtasnadBank = new System.Data.DataTable();
                    dtasnadBank = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadPardakhtaniDefCodes where fpCode = " + fpCode);

                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    dt1 = MainAction.PublicSelect("select * from bank1 where pk = " + dt.Rows[0]["bank"].ToString());

                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dtBank.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtBank.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_description = "برداشت از حساب بابت وصول چک خودمان به شماره " + dtBank.Rows[0]["number"].ToString() + " بانک " + dt1.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    // The header pk is taken from the found row instead of titrPK, which is still
                    // 0 on this path.
                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtsanad.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt1.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt1.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt1.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt1.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt1.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt1.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 35;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_chequeNumber = dtBank.Rows[0]["number"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    // The reused header's pk is passed again here, so these lines and their
                    // ShenavarToSH rows stay under the existing header.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtsanad.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 35, "vosoolechequeus", "وصول چک خودمان");

                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dtBank.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtBank.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "برداشت از حساب بابت وصول چک خودمان به شماره " + dtBank.Rows[0]["number"].ToString() + " بانک " + dt1.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtsanad.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtasnadBank.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtasnadBank.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtasnadBank.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 35;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_chequeNumber = dtBank.Rows[0]["Number"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    // Same pattern for the bedehkar line: maxNumber is evaluated after this
                    // Insert, so the value passed differs from the one in the call above.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtsanad.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 35, "vosoolechequeus", "وصول چک خودمان");
                }
            }
        }
    }
}
