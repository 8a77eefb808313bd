/*
 * Turns the overall discount on one factorHeader row into a balanced pair of type-13 voucher lines
 * in shbody. One line credits the account set in takhfifatbForooshTotalDefCodes, and the other
 * debits the same amount to the customer's account from contacts. The settingTakhfifat row for
 * fpCode picks the header: mode "1" creates a new one through CreateTitr on each posting, while
 * mode "2" reuses the type-13 SHHEADER already dated that day or creates it when none exists. Each
 * line is built in the shared MainDB.SHBody object, which is reset, filled and inserted;
 * Class1.ShenavarToSH then receives the shenavar table, the header and a pk taken from
 * oper.maxNumber. An unparseable key, a missing invoice, settings or customer row, or a
 * takhfifPriceAll of zero or less ends the call without writing any line.
 */
using System;
using System.Data;
using System.Linq;
using DevComponents.DotNetBar.SuperGrid;
using Public.DBManagement;
using Telerik.WinControls.UI;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// bforooshPK is the factorHeader pk as text, shenavar goes unchanged to every ShenavarToSH
        /// call, and fpCode scopes every query and insert. The method returns nothing, so a caller
        /// cannot tell a skipped posting from a written one.
        /// </summary>
        public static void TakhfifatBForooshTotal(string bforooshPK,DataTable shenavar,long fpCode)
        {
            // oper is used only for maxNumber, which supplies the pk handed to ShenavarToSH after
            // each insert.
            Class1 oper=new Class1();
            long kol, moeen, tafsili1, tafsili2, tafsili3;
            long tafsili4 = 0;
            long bforooshPKValue;
            // A key that doesn't parse as long ends the call before any query runs, so only a
            // numeric value reaches the select text below.
            if (!long.TryParse(bforooshPK, out bforooshPKValue))
                return;
            DataTable dtbforoosh=new DataTable();
            // The headerCode and headerpk aliases feed the descriptions, relatedSanadVal and
            // sourcePK of both lines; code feeds atf, and pk is used for the factorBody sum.
            dtbforoosh = MainAction.PublicSelect("select *,factorHeader.code as headerCode,factorHeader.pk as headerpk from factorHeader where factorHeader.pk = " + bforooshPKValue.ToString()+"");
            if (dtbforoosh.Rows.Count < 1)
                return;
            else
            {
                // Stays 0 unless a header is created below. The blocks that write lines under it
                // test the same condition as the header creation, so in those branches a line is
                // never written against 0.
                long headerPK = 0;
                DataTable dtSetting=new DataTable();
                // Only the first settings row for this fpCode is read, and only its
                // sanadHesabdariType column.
                dtSetting =
                    MainAction.PublicSelect("select * from settingTakhfifat where fpCode = "+fpCode.ToString()+"");
                // Without a settingTakhfifat row nothing is posted; a row whose sanadHesabdariType
                // is neither "1" nor "2" also posts nothing, since both tests below fail.
                if (dtSetting.Rows.Count < 1)
                    return;
                else
                {
                    // Mode "1" gives each posting its own new header, even when several invoices
                    // share a date.
                    if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
                    {
                        //create title

                        
                        
                            //sodoor sanad
                        DataTable dtcustomer=new DataTable();
                        // Without the customer row for this fpCode neither the header nor a line is
                        // written; the debit line reads its Rows[0].
                        dtcustomer =
                            MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = "+dtbforoosh.Rows[0]["customerPK"]?.ToString()+" and fpCode = " + fpCode.ToString() + "");
                    // The header is created only when there is a discount and a customer account,
                    // and the same test guards the lines below, so a header and its two lines are
                    // written together. The first 11 characters of the date text become the header
                    // date, and "13" matches the SHBody_type of both lines.
                    if(Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"])>0 && dtcustomer.Rows.Count > 0)
                        headerPK = CreateTitr(dtbforoosh.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات برگشت از فروش کلی", "2", "13", dtbforoosh.Rows[0]["time"].ToString(), fpCode);

                        // The default coding supplies the account of the credit line; the debit
                        // line uses the customer's own codes instead.
                        DataTable dtcodingCustomer=new DataTable();
                        dtcodingCustomer.Rows.Clear();
                        dtcodingCustomer =
                            MainAction.PublicSelect("select * from takhfifatbForooshTotalDefCodes where fpCode = " + fpCode.ToString() + "");
                        if (dtcodingCustomer.Rows.Count < 1)
                        {
                            // With no default coding row the credit line is still posted, with
                            // every account level set to 0.
                            kol = 0;
                            moeen = 0;
                            tafsili1 = 0;
                            tafsili2 = 0;
                            tafsili3 = 0;
                            tafsili4 = 0;
                        }
                        else
                        {
                            kol = Convert.ToInt64(dtcodingCustomer.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dtcodingCustomer.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili4"]);
                        }

                        // takhfifTypeAll decides how takhfifPriceAll becomes an amount: 0 gives no
                        // amount, 1 uses it as a fixed sum, and 2 treats it as a percent of the
                        // invoice lines. Any other value leaves takhfif at 0.
                        double takhfif = 0;
                        if (Convert.ToInt16(dtbforoosh.Rows[0]["takhfifTypeAll"]) == 0)
                        {
                            takhfif = 0;
                        }
                        if (Convert.ToInt16(dtbforoosh.Rows[0]["takhfifTypeAll"]) == 1)
                        {
                            takhfif = Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]);
                        }
                        // Example: takhfifPriceAll 5 with factorBody lines summing to 2,000,000 in
                        // totalPrice3 gives 5 * 2,000,000 / 100 = 100,000.
                        if (Convert.ToInt16(dtbforoosh.Rows[0]["takhfifTypeAll"]) == 2)
                        {
                            DataTable dtFactorBody=new DataTable();
                            dtFactorBody =
                                MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dtbforoosh.Rows[0]["pk"]?.ToString() + "");
                            takhfif = Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]) *
                                      Convert.ToDouble(dtFactorBody.Rows[0]["totalPrice"])/100;
                        }

                        // The gate tests takhfifPriceAll, not the computed takhfif, so with
                        // takhfifTypeAll 0 both lines are still written, each with an amount of 0.
                        if (Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]) > 0 && dtcustomer.Rows.Count > 0)
                        {
                            // MainDB.SHBody is one shared object reused for every line. Reset must
                            // come first so that no field set for a previous line carries into
                            // this one.
                            MainDB.SHBody.Reset();
                            // atf and baseSanadDate carry the invoice's own code and full date
                            // text; only the header uses the 11-character date prefix.
                            MainDB.SHBody.SHBody_atf = dtbforoosh.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtbforoosh.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // Credit side; the same takhfif is debited to the customer below, so
                            // the two lines balance.
                            MainDB.SHBody.SHBody_bestankar = takhfif;
                            MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + dtbforoosh.Rows[0]["headerCode"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            MainDB.SHBody.SHBody_kol = kol;
                            MainDB.SHBody.SHBody_moeen = moeen;
                            MainDB.SHBody.SHBody_status = 2; //for master user
                            MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                            MainDB.SHBody.SHBody_type = 13;
                            // sourcePK ties both lines back to the invoice through the headerpk
                            // alias.
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbforoosh.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1; //1:forooshHeader
                            // bedBes 1 marks the credit line with sourceState 1; the customer line
                            // uses bedBes 2 with sourceState 0.
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbforoosh.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " +
                                                                   dtbforoosh.Rows[0]["headercode"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // This must run right after Insert and before the next Reset. The pk
                            // passed is one less than what oper.maxNumber returns for shbody in
                            // this fpCode, read while the line just inserted is the latest. Both
                            // lines pass the same shenavar table.
                            Class1.ShenavarToSH(shenavar, headerPK, oper.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 13, "takhfifatbforooahtotal", "تخفیفات کلی برگشت از فروش");
                            //customer
                            MainDB.SHBody.Reset();
                            // Debit side, built on the customer's account with the same atf, date,
                            // header and amount as the credit line.
                            MainDB.SHBody.SHBody_atf = dtbforoosh.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtbforoosh.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = takhfif;
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtbforoosh.Rows[0]["headerCode"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            // The customer row exists because the gate above checked
                            // dtcustomer.Rows.Count; its account columns must hold numbers for
                            // Convert.ToInt64.
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtcustomer.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtcustomer.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2; //for master user
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 13;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbforoosh.Rows[0]["headerPK"]);
                            // sourceState 0 and bedBes 2 set this line apart from the credit line,
                            // which shares the same sourcePK.
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbforoosh.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " +
                                                                   dtbforoosh.Rows[0]["headercode"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // As with the credit line, the pk worked out here refers to the
                            // customer line just inserted.
                            Class1.ShenavarToSH(shenavar, headerPK, oper.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 13, "takhfifatbforooahtotal", "تخفیفات کلی برگشت از فروش");
                        }
                    }
                    // Mode "2" lets all type-13 postings with the same date prefix and fpCode
                    // share one header, so it looks the header up before creating anything.
                    if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
                    {
                        DataTable dtdefaultHeader=new DataTable();
                        // The date is compared with the same 11-character prefix that CreateTitr
                        // receives below, so headers are matched by that prefix, type 13 and
                        // fpCode.
                        dtdefaultHeader =
                            MainAction.PublicSelect("select code,pk from SHHEADER where date ='" +
                                  dtbforoosh.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 13 and fpCode = " + fpCode.ToString() + "");

                        // No header yet for that date: this branch creates one and writes both
                        // lines under it, in the same way as mode "1".
                        if (dtdefaultHeader.Rows.Count < 1)
                        {
                       
                        // Same amount rule as in mode "1": 0 gives none, 1 a fixed sum, 2 a
                        // percent of the summed totalPrice3.
                        double takhfif = 0;
                        if (Convert.ToInt16(dtbforoosh.Rows[0]["takhfifTypeAll"]) == 0)
                        {
                            takhfif = 0;
                        }
                        if (Convert.ToInt16(dtbforoosh.Rows[0]["takhfifTypeAll"]) == 1)
                        {
                            takhfif = Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]);
                        }
                        if (Convert.ToInt16(dtbforoosh.Rows[0]["takhfifTypeAll"]) == 2)
                        {
                            DataTable dtFactorBody=new DataTable();
                            dtFactorBody =
                                MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dtbforoosh.Rows[0]["pk"]?.ToString() +"");
                            takhfif = Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]) *
                                      Convert.ToDouble(dtFactorBody.Rows[0]["totalPrice"]) / 100;
                        }
                        // As in mode "1", nothing is written without this contact row.
                        DataTable dtcustomer=new DataTable();dtcustomer =
                            MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = "+dtbforoosh.Rows[0]["customerPK"]?.ToString()+" and fpCode = " + fpCode.ToString() + "");
                            // When this header is found by a later lookup for the same date and
                            // fpCode, that posting takes the else branch and reuses it.
                            if (Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]) > 0 && dtcustomer.Rows.Count > 0)
                                 headerPK = CreateTitr(dtbforoosh.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات برگشت از فروش کلی", "2", "13", dtbforoosh.Rows[0]["time"].ToString(), fpCode);

                        // Default coding for the credit line, zeroed when no row exists.
                        DataTable dtcodingCustomer=new DataTable();
                        dtcodingCustomer.Rows.Clear();
                        dtcodingCustomer =
                            MainAction.PublicSelect("select * from takhfifatbForooshTotalDefCodes where fpCode = " + fpCode.ToString() + "");
                        if (dtcodingCustomer.Rows.Count < 1)
                        {
                            kol = 0;
                            moeen = 0;
                            tafsili1 = 0;
                            tafsili2 = 0;
                            tafsili3 = 0;
                            tafsili4 = 0;
                        }
                        else
                        {
                            kol = Convert.ToInt64(dtcodingCustomer.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dtcodingCustomer.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili4"]);
                        }

                            // Same gate as the header creation, so headerPK here is the header
                            // just created.
                            if (Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]) > 0 && dtcustomer.Rows.Count > 0)
                            {
                                // Reset first, as the shared SHBody may still hold fields from an
                                // earlier posting.
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtbforoosh.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbforoosh.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                MainDB.SHBody.SHBody_bestankar = takhfif;
                                MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + dtbforoosh.Rows[0]["headerCode"];
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPK;
                                MainDB.SHBody.SHBody_kol = kol;
                                MainDB.SHBody.SHBody_moeen = moeen;
                                MainDB.SHBody.SHBody_status = 2; //for master user
                                MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                                MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                                MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                                MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                                MainDB.SHBody.SHBody_type = 13;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbforoosh.Rows[0]["headerPK"]);
                                MainDB.SHBody.SHBody_sourceState = 1; //1:forooshHeader
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbforoosh.Rows[0]["headercode"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " +
                                                                       dtbforoosh.Rows[0]["headercode"];
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Must follow the Insert directly, so that the maxNumber-based pk
                                // refers to this credit line.
                                Class1.ShenavarToSH(shenavar, headerPK, oper.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 13, "takhfifatbforooahtotal", "تخفیفات کلی برگشت از فروش");
                                //customer

                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtbforoosh.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbforoosh.Rows[0]["date"].ToString();
                                // Debit side for the customer, matching the credit amount so the
                                // pair balances.
                                MainDB.SHBody.SHBody_bedehkar = takhfif;
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtbforoosh.Rows[0]["headerCode"];
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPK;
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtcustomer.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtcustomer.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2; //for master user
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 13;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbforoosh.Rows[0]["headerPK"]);
                                MainDB.SHBody.SHBody_sourceState = 0;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbforoosh.Rows[0]["headercode"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " +
                                                                       dtbforoosh.Rows[0]["headercode"];
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Same ordering rule: the pk refers to the customer line inserted
                                // just above.
                                Class1.ShenavarToSH(shenavar, headerPK, oper.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 13, "takhfifatbforooahtotal", "تخفیفات کلی برگشت از فروش");
                            }
                        }
                        else
                        {
                            // A header already exists, so its pk from the lookup is used on both
                            // lines and in both ShenavarToSH calls; headerPK is not used in this
                            // branch.
                            DataTable dtcustomer=new DataTable();dtcustomer =
                                MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtbforoosh.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString() + "");

                            // Same amount rule: 0 gives none, 1 a fixed sum, 2 a percent of the
                            // summed totalPrice3.
                            double takhfif = 0;
                            if (Convert.ToInt16(dtbforoosh.Rows[0]["takhfifTypeAll"]) == 0)
                            {
                                takhfif = 0;
                            }
                            if (Convert.ToInt16(dtbforoosh.Rows[0]["takhfifTypeAll"]) == 1)
                            {
                                takhfif = Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]);
                            }
                            if (Convert.ToInt16(dtbforoosh.Rows[0]["takhfifTypeAll"]) == 2)
                            {
                                DataTable dtFactorBody=new DataTable();
                                dtFactorBody =
                                    MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dtbforoosh.Rows[0]["pk"]?.ToString() + "");
                                takhfif = Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]) *
                                          Convert.ToDouble(dtFactorBody.Rows[0]["totalPrice"]) / 100;
                            }
                            // In this branch the default coding is loaded only after the gate
                            // passes; the lines written match those of the other branches.
                            if (Convert.ToDouble(dtbforoosh.Rows[0]["takhfifPriceAll"]) > 0 && dtcustomer.Rows.Count > 0)
                            {
                                DataTable dtcodingCustomer=new DataTable();
                                dtcodingCustomer.Rows.Clear();
                                dtcodingCustomer =
                                    MainAction.PublicSelect("select * from takhfifatbForooshTotalDefCodes where fpCode = " + fpCode.ToString() + "");
                                if (dtcodingCustomer.Rows.Count < 1)
                                {
                                    kol = 0;
                                    moeen = 0;
                                    tafsili1 = 0;
                                    tafsili2 = 0;
                                    tafsili3 = 0;
                                    tafsili4 = 0;
                                }
                                else
                                {
                                    kol = Convert.ToInt64(dtcodingCustomer.Rows[0]["kol"]);
                                    moeen = Convert.ToInt64(dtcodingCustomer.Rows[0]["moeen"]);
                                    tafsili1 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili1"]);
                                    tafsili2 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili2"]);
                                    tafsili3 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili3"]);
                                    tafsili4 = Convert.ToInt64(dtcodingCustomer.Rows[0]["tafsili4"]);
                                }
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtbforoosh.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbforoosh.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                MainDB.SHBody.SHBody_bestankar = takhfif;
                                MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + dtbforoosh.Rows[0]["headerCode"];
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // If the lookup returns several headers for that date, the first
                                // row is used.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtdefaultHeader.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_kol = kol;
                                MainDB.SHBody.SHBody_moeen = moeen;
                                MainDB.SHBody.SHBody_status = 2; //for master user
                                MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                                MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                                MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                                MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                                MainDB.SHBody.SHBody_type = 13;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbforoosh.Rows[0]["headerPK"]);
                                MainDB.SHBody.SHBody_sourceState = 1; //1:forooshHeader
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbforoosh.Rows[0]["headercode"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " +
                                                                       dtbforoosh.Rows[0]["headercode"];
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Attached to the existing header's pk, right after the credit
                                // line's Insert.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtdefaultHeader.Rows[0]["pk"]), oper.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 13, "takhfifatbforooahtotal", "تخفیفات کلی برگشت از فروش");
                                //customer

                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtbforoosh.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbforoosh.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = takhfif;
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtbforoosh.Rows[0]["headerCode"];
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // Both lines of the pair carry the same existing header pk.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtdefaultHeader.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtcustomer.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtcustomer.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2; //for master user
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcustomer.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 13;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbforoosh.Rows[0]["headerPK"]);
                                MainDB.SHBody.SHBody_sourceState = 0;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbforoosh.Rows[0]["headercode"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " +
                                                                       dtbforoosh.Rows[0]["headercode"];
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Attached to the existing header's pk, right after the customer
                                // line's Insert.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtdefaultHeader.Rows[0]["pk"]), oper.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 13, "takhfifatbforooahtotal", "تخفیفات کلی برگشت از فروش");
                            }
                        }
                    }
                }
            }
        }

    }
}
