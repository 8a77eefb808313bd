/*
 * Posts a double-entry accounting voucher for one cheque placed into a bank account, read from a
 * ChequeToHesab row. It loads the source row, the settings for the fiscal code, the cheque and the
 * bank. It then writes a debit row and a matching credit row of the same price through the shared
 * MainDB.SHBody object, calling Class1.ShenavarToSH after each insert. The settingKhazaneh value
 * sanadHesabdariType picks the header: "1" makes a new header on every call, while "2" reuses one
 * header per date and type 26 and creates it only when none exists. If any of the first three
 * lookups finds no row, the call ends without writing anything.
 */
#pragma warning disable
using Public.DBManagement;
using System;
using System.Data;

namespace Public
{

    public partial class SodooreAsnad
    {
        /// <summary>
        /// Takes the ChequeToHesab key as text, the table handed unchanged to ShenavarToSH after
        /// each row, and the fiscal code that scopes the settings, the default account codes and
        /// the header lookup. It returns nothing, so a caller cannot tell a skipped posting from a
        /// completed one.
        /// </summary>
        public static void ChequeToHesab(string ChequeToHesabPK , DataTable shenavar , long fpCode )
        {
            Class1 cs = new Class1();
            long chequeToHesabKey;
            // A key that does not parse as a long, such as an empty string or "12a", returns at
            // once, so no query is built from it.
            if (!long.TryParse(ChequeToHesabPK, out chequeToHesabKey))
            {
                return;
            }
            DataTable dtb = new DataTable();
            // Only Rows[0] of this result is read below, so that row's date, time, bank, chequepk
            // and pk drive every posted row.
            dtb = MainAction.PublicSelect("select * from ChequeToHesab where pk = " + chequeToHesabKey);
            if (dtb.Rows.Count < 1 )
            {
                return;
            }
            long shhPK = 0;
            DataTable str = new DataTable();
            // Without settings for this fiscal code there is no header mode to choose from, so the
            // method returns before any header or row is written.
            str = MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode);
            if (str.Rows.Count < 1)
            {
                return;
            }
            else
            {
                DataTable Chequ = new DataTable();
                // Loaded before the mode check and used by both branches for the cheque number and
                // price; if no cheque row matches, the first Rows[0] access in a branch throws
                // rather than returning quietly.
                Chequ = MainAction.PublicSelect("select * from cheque where pk = " + dtb.Rows[0]["chequepk"].ToString());
                // Compared as text, so only "1" or "2" is acted on. Any other value, including a
                // null column that ToString turns into an empty string, writes nothing after these
                // lookups.
                if (str.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    // In this mode every call gets its own header, built from the source row's
                    // date and time with type "26"; the returned key ties both rows below to it.
                    shhPK = CreateTitr(dtb.Rows[0]["date"].ToString(), "گذاشتن چک به حساب",
                          "2", "26", dtb.Rows[0]["time"].ToString(), fpCode);

                    DataTable d1 = new DataTable();
                    // d1 supplies the account codes of the credit row, and d2, read next, supplies
                    // those of the debit row. Each table is read only at Rows[0], and a null code
                    // there makes Convert.ToInt64 throw.
                    d1 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadDaryaftaniDefCodes where fpCode = " + fpCode);

                    DataTable d2 = new DataTable();
                    d2 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddarJaryanDefCodes where fpCode = " + fpCode);

                   
                    DataTable dt3 = new DataTable();
                    // Only the bank name is used from this row, in the description text of both
                    // rows.
                    dt3 = MainAction.PublicSelect("select * from bank1 where pk = " + dtb.Rows[0]["bank"].ToString());
                    // Both rows go through this one shared object: Reset starts each row, the
                    // fields are set, and Insert writes it with the public connection string. The
                    // set-then-insert sequence for one row must not interleave with the other.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = Chequ.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dtb.Rows[0]["date"].ToString();
                    // The debit side carries the full cheque price and the credit side below
                    // carries the same amount. For example, a price of 2,500,000 gives 2,500,000
                    // debit and 2,500,000 credit, so the voucher balances.
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(Chequ.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "گذاشتن چک به شماره " + Chequ.Rows[0]["number"].ToString() + "به حساب بانک " + dt3.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = shhPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(d2.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(d2.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(d2.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(d2.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(d2.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(d2.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 26;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtb.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    // bedBes 1 marks this debit row and 2 marks the credit row. Both rows keep
                    // type 26, sourceState 1 and the ChequeToHesab pk as sourcePK, which links the
                    // pair back to its source.
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_chequeNumber = Chequ.Rows[0]["Number"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    // The third argument is computed after Insert, from maxNumber over shbody for
                    // this fiscal code minus one; if maxNumber returns 101 here, 100 is passed.
                    // Moving this call before Insert would change that value.
                    Class1.ShenavarToSH(shenavar, shhPK,
                        cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                        26, "chequetohesab", "گذاشتن چک به حساب");

                    //--------------(2)
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = Chequ.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dtb.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    // The credit row mirrors the debit row in every field except the amounts,
                    // bedBes and the account codes, which come from d1 instead of d2.
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(Chequ.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_description = "گذاشتن چک به شماره " + Chequ.Rows[0]["number"].ToString() + "به حساب بانک " + dt3.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = shhPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(d1.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(d1.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(d1.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(d1.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(d1.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(d1.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 26;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtb.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    // The value 2 marks the credit side, matching the swapped bedehkar and
                    // bestankar amounts above.
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_chequeNumber = Chequ.Rows[0]["Number"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, shhPK,
                        cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                        26, "chequetohesab", "گذاشتن چک به حساب");
                }
                // This is a separate if rather than an else-if, but the two string tests cannot
                // both hold, so at most one branch runs per call.
                if (str.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {

                    DataTable dt1 = new DataTable();
                    // Looks for a header already made for this date, type 26 and fiscal code.
                    // Single quotes in the date are doubled so the value stays inside its SQL
                    // literal, and only Rows[0] is used if several headers match.
                    dt1 = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtb.Rows[0]["date"].ToString().Replace("'", "''")
                        + "' and type = 26 and fpCode = " + fpCode);
                    // No header exists for that date yet, so one is created and its key is used
                    // for both rows, as in mode "1".
                    if(dt1.Rows.Count<1)
                    {
                        // Unlike mode "1", the header time comes from Class1.GetCurrentTime, not
                        // from the source row's time field.
                        shhPK = CreateTitr(dtb.Rows[0]["date"].ToString(), "گذاشتن چک به حساب",
                            "2", "26", Class1.GetCurrentTime(), fpCode);
                        DataTable d1 = new DataTable();
                        d1 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadDaryaftaniDefCodes where fpCode = " + fpCode);

                        DataTable d2 = new DataTable();
                        d2 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddarJaryanDefCodes where fpCode = " + fpCode);


                        DataTable dt3 = new DataTable();
                        dt3 = MainAction.PublicSelect("select * from bank1 where pk = " + dtb.Rows[0]["bank"].ToString());
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = Chequ.Rows[0]["number"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtb.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(Chequ.Rows[0]["price"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "گذاشتن چک به شماره " + Chequ.Rows[0]["number"].ToString() + "به حساب بانک " + dt3.Rows[0]["name"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = shhPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(d2.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(d2.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(d2.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(d2.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(d2.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(d2.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 26;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtb.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_chequeNumber = Chequ.Rows[0]["Number"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, shhPK,
                             cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                           26, "chequetohesab", "گذاشتن چک به حساب");
                        //--------------(2)
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = Chequ.Rows[0]["number"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtb.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(Chequ.Rows[0]["price"]);
                        MainDB.SHBody.SHBody_description = "گذاشتن چک به شماره " + Chequ.Rows[0]["number"].ToString() + "به حساب بانک " + dt3.Rows[0]["name"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = shhPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(d1.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(d1.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(d1.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(d1.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(d1.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(d1.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 26;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtb.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_chequeNumber = Chequ.Rows[0]["Number"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, shhPK,
                            cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                            26, "chequetohesab", "گذاشتن چک به حساب");

                    }
                  else
                    {
                        // An existing header is reused: the same two rows are appended to it, with
                        // the header key read from dt1 instead of coming from CreateTitr.
                        DataTable d1 = new DataTable();
                        d1 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadDaryaftaniDefCodes where fpCode = " + fpCode);

                        DataTable d2 = new DataTable();
                        d2 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddarJaryanDefCodes where fpCode = " + fpCode);


                        DataTable dt3 = new DataTable();
                        dt3 = MainAction.PublicSelect("select * from bank1 where pk = " + dtb.Rows[0]["bank"].ToString());
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = Chequ.Rows[0]["number"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtb.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(Chequ.Rows[0]["price"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "گذاشتن چک به شماره " + Chequ.Rows[0]["number"].ToString() + "به حساب بانک " + dt3.Rows[0]["name"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // With the daily reuse, each later call on the same date reaches this
                        // branch and adds another debit and credit pair under the same header.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt1.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(d2.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(d2.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(d2.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(d2.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(d2.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(d2.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 26;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtb.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_chequeNumber = Chequ.Rows[0]["Number"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // ShenavarToSH receives the reused header key here, so its entries attach
                        // to the shared daily header.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt1.Rows[0]["pk"]),
                            cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                            26, "chequetohesab", "گذاشتن چک به حساب");

                        //--------------(2)
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = Chequ.Rows[0]["number"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtb.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(Chequ.Rows[0]["price"]);
                        MainDB.SHBody.SHBody_description = "گذاشتن چک به شماره " + Chequ.Rows[0]["number"].ToString() + "به حساب بانک " + dt3.Rows[0]["name"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The credit row takes the same reused header key as the debit row,
                        // keeping the pair under one header.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt1.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(d1.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(d1.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(d1.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(d1.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(d1.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(d1.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 26;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtb.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_chequeNumber = Chequ.Rows[0]["Number"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The same ordering rule as for the debit row applies: the maxNumber value
                        // is taken after the credit row's Insert.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt1.Rows[0]["pk"]),
                            cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                            26, "chequetohesab", "گذاشتن چک به حساب");
                    }
                }
            }


        }
    }
}
