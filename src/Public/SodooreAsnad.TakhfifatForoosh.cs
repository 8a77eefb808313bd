/*
 * Posts the discounts on one sales invoice as accounting lines of type 8. It loads the invoice's
 * header, body and product rows in one joined query, then reads the settings row for fpCode. Mode
 * "1" opens a new document header for this invoice. Mode "2" reuses the type-8 header already
 * posted for the invoice's date, or opens one if there is none. In every branch, each body row
 * with a positive takhfifPrice gets a debit line on the accounts from TakhfifatForooshDefCodes,
 * and after the loop one credit line for the summed amount goes to the customer's accounts from
 * contacts. Every line goes through the one shared SHBody record (Reset, set fields, Insert) and
 * is followed by a ShenavarToSH call on the same header.
 */
using System;
using System.Linq;
using System.Data;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// ایجاد سند تخفیفات در فاکتور فروش
        /// </summary>
        /// <param name="forooshPK">پرایمری کی فاکتور فروش مورد نظر</param>
        public static void TakhfifatForoosh(string forooshPK, System.Data.DataTable shenavar, long fpCode)
        {
            // c is used only to call maxNumber after each Insert.
            Public.Class1 c = new Class1();
            long forooshKey;
            // A key that does not parse as a long ends the method with nothing written. Because
            // the parsed number is what gets concatenated into the SQL, the text of forooshPK
            // never reaches the query.
            if (!long.TryParse(forooshPK, out forooshKey))
                return;
            System.Data.DataTable dtFactorInfo = new System.Data.DataTable();
            // select * over three joined tables brings back several columns named pk and code, so
            // the aliases headerCode1, headerpk and bodyPK keep the header and body values apart.
            // One row comes back per invoice body line, and header values repeat on each row,
            // which is why invoice-level values are read from Rows[0] throughout.
            dtFactorInfo = Public.DBManagement.MainAction.PublicSelect(@"select *,factorHeader.code as headerCode1,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader 
                                                                inner join factorBody on factorHeader.pk = factorBody.headerCode
                                                                inner join products on factorBody.productPK = products.pk
                                                                where factorHeader.pk = " + forooshKey);
            // The inner joins return no rows for a missing invoice or for one with no body lines,
            // and in that case nothing is posted.
            if (dtFactorInfo.Rows.Count < 1)
                return;
            // headerPK is set only by CreateTitr, in mode 1 and when mode 2 has to create a
            // header. The reuse branch of mode 2 reads the pk from dtHeaderExist instead and
            // leaves this at 0.
            long headerPK = 0;
            System.Data.DataTable dtSettings = new System.Data.DataTable();
            // Without a settingTakhfifat row for this fpCode the method returns before any write.
            // Only the first row's sanadHesabdariType is read, and a value other than "1" or "2"
            // matches neither branch, so nothing is posted.
            dtSettings = Public.DBManagement.MainAction.PublicSelect("select * from settingTakhfifat where fpCode = " + fpCode);
            if (dtSettings.Rows.Count < 1)
                return;
            // Mode 1 creates one header per invoice, titled as line-level sales discounts.
            if (dtSettings.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // sum adds the raw takhfifPrice of every row, whatever its takhfifType, so it only
                // decides whether CreateTitr is called. The amounts actually posted are worked out
                // per row in the loop below.
                double sum = 0;
                for (int i = 0; i < dtFactorInfo.Rows.Count; i++)
                {
                    sum += Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]);
                }
                // When no line has a positive takhfifPrice, no header is created and headerPK
                // stays 0. In that case no debit lines and no credit line are written either,
                // because each of them needs a positive value. The first 10 characters of the
                // invoice date become the header date, and type "8" marks the header as a sales
                // discount document.
                if(sum > 0 )
                    headerPK = CreateTitr(dtFactorInfo.Rows[0]["date"].ToString().Substring(0, 10), "تخفیفات فروش سطری", "2", "8", dtFactorInfo.Rows[0]["time"].ToString(), fpCode);
                System.Data.DataTable dtCustomerInfo = new System.Data.DataTable();
                // The customer's kol, moeen and tafsili1–4 become the accounts of the closing
                // credit line. The customer pk is read from the first row.
                dtCustomerInfo = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtFactorInfo.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                System.Data.DataTable dtTakhfifatCodes = new System.Data.DataTable();
                double tasfiPrice = 0;
                // These hold the discount accounts for the debit lines and are assigned afresh on
                // every iteration.
                long kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4;
                for (int i = 0; i < dtFactorInfo.Rows.Count; i++)
                {
                    dtTakhfifatCodes.Rows.Clear();
                    // The query depends only on fpCode, so it runs again on each row with the same
                    // filter. Only its first row is used, and if it returns no row every account
                    // code is 0.
                    dtTakhfifatCodes = Public.DBManagement.MainAction.PublicSelect(@"select * from TakhfifatForooshDefCodes where fpCode = " + fpCode);
                    if (dtTakhfifatCodes.Rows.Count < 1)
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
                        kol = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshkol"]);
                        moeen = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshMoeen"]);
                        tafsili1 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili1"]);
                        tafsili2 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili2"]);
                        tafsili3 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili3"]);
                        tafsili4 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili4"]);
                    }
                    // A row whose takhfifPrice is 0 or negative writes no line and adds nothing to
                    // tasfiPrice.
                    if (Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]) > 0)
                    {

                        // Example: takhfifType 1 with takhfifPrice 20000 posts 20000, and
                        // takhfifType 2 with takhfifPrice 10 and totalPrice1 500000 posts 10 *
                        // 500000 / 100 = 50000. Type 0, or any other type, leaves price at 0, and
                        // a debit line of 0 is still inserted.
                        double price = 0;

                        //برای اینکه قیمت تخفیف را بصورت0  و درصد و عدد به دست آوریم
                        //اول چک شده که نوع تخفیف مساوی با صفر باشد
                        if (Convert.ToInt16(dtFactorInfo.Rows[i]["takhfifType"]) == 0)
                            price = 0;
                        //اگر مساوی با یک باشد
                        if (Convert.ToInt16(dtFactorInfo.Rows[i]["takhfifType"]) == 1)
                            price = Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]);
                        //اگر مساوی با دو باشد
                        //بصورت درصدی است
                        if (Convert.ToInt16(dtFactorInfo.Rows[i]["takhfifType"]) == 2)
                            price = Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]) * Convert.ToDouble(dtFactorInfo.Rows[i]["totalPrice1"]) / 100;


                        // SHBody is one shared static record. Each line Resets it, sets its fields
                        // and calls Insert, so this sequence must not be interleaved with any
                        // other use of the same record.
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dtFactorInfo.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtFactorInfo.Rows[0]["date"].ToString();
                        // On this debit line the amount goes in bedehkar with bestankar 0. bedBes
                        // is 1 here and 2 on the credit line, matching the column that holds the
                        // amount.
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = price;
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف کالای  " + dtFactorInfo.Rows[i]["name"].ToString() + " از فاکتور " + dtFactorInfo.Rows[0]["headerCode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = kol;
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = moeen;
                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        Public.DBManagement.MainDB.SHBody.SHBody_type = 8;
                        // sourcePK points at the invoice body line, with sourceState 1. DataTable
                        // looks up "bodypk" without regard to case, so it finds the bodyPK alias.
                        // The credit line instead uses the invoice header pk with sourceState 0.
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactorInfo.Rows[i]["bodypk"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactorInfo.Rows[0]["headercode1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dtFactorInfo.Rows[0]["headercode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                        // ShenavarToSH receives the header, maxNumber's result for shbody's pk in
                        // this fpCode minus one, type 8, and a source label and title. maxNumber
                        // is evaluated only after Insert has run.
                        Public.Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 8, "takhfifatforoosh", "تخفیفات فاکتور فروش");
                        // tasfiPrice collects the posted amounts. With the 50000 and 20000 rows
                        // above it reaches 70000, and that becomes the credit, so debits and
                        // credit are equal.
                        tasfiPrice = tasfiPrice + price;
                    }

                }
                // The credit line is skipped when no row qualified or when every qualifying row
                // computed a price of 0.
                if (tasfiPrice > 0)
                {
                    Public.DBManagement.MainDB.SHBody.Reset();
                    Public.DBManagement.MainDB.SHBody.SHBody_atf = dtFactorInfo.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtFactorInfo.Rows[0]["date"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // The whole discount total goes to the customer's accounts in a single credit
                    // line.
                    Public.DBManagement.MainDB.SHBody.SHBody_bestankar = tasfiPrice;
                    Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtFactorInfo.Rows[0]["headerCode1"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    Public.DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    // This needs a contacts row for the customer in this fpCode. Without one,
                    // Rows[0] throws after the debit lines are already inserted.
                    Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCustomerInfo.Rows[0]["kol"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCustomerInfo.Rows[0]["moeen"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili2"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili3"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili4"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_type = 8;
                    // "headerPK" resolves to the headerpk alias, which is the invoice header's pk.
                    // It is not the accounting header held in the local headerPK.
                    Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactorInfo.Rows[0]["headerPK"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactorInfo.Rows[0]["headercode1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dtFactorInfo.Rows[0]["headercode1"].ToString();
                    Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                    // The credit line gets its own ShenavarToSH call under the same header, again
                    // after its Insert.
                    Public.Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 8, "takhfifatforoosh", "تخفیفات فاکتور فروش");

                }
            }

            // Mode 2 shares one type-8 header among the discounts of every invoice posted on the
            // same date.
            if (dtSettings.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                System.Data.DataTable dtHeaderExist = new System.Data.DataTable();
                string factorDate = dtFactorInfo.Rows[0]["date"].ToString();
                // The invoice date is cut to at most 11 characters, and a shorter date is used
                // whole. Single quotes are doubled so the value stays inside the SQL string
                // literal. If several headers match, only the first row is used below.
                dtHeaderExist = Public.DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + factorDate.Substring(0, Math.Min(11, factorDate.Length)).Replace("'", "''") + "' and type = 8 and fpCode = " + fpCode);
                // When no header exists for that date, one is created. The flow matches mode 1
                // except for the header title, and here the whole loop runs only when sum > 0.
                if (dtHeaderExist.Rows.Count < 1)
                {
                    // As in mode 1, sum is a raw total of takhfifPrice and only gates header
                    // creation.
                    double sum = 0;

                    for (int i = 0; i < dtFactorInfo.Rows.Count; i++)
                    {
                        sum += Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]);
                    }
                    if (sum > 0)
                    {
                        // The header date takes the first 10 characters of the invoice date, so a
                        // date shorter than 10 characters makes Substring throw.
                        headerPK = CreateTitr(dtFactorInfo.Rows[0]["date"].ToString().Substring(0, 10), "تخفیفات فروش", "2", "8", dtFactorInfo.Rows[0]["time"].ToString(), fpCode);



                        System.Data.DataTable dtCustomerInfo = new System.Data.DataTable();
                        // The customer accounts here feed the credit line after the loop, read as
                        // in mode 1.
                        dtCustomerInfo = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtFactorInfo.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                        System.Data.DataTable dtTakhfifatCodes = new System.Data.DataTable();
                        // tasfiPrice starts at 0 for this invoice only, even though the header may
                        // later collect other invoices' lines.
                        double tasfiPrice = 0;
                        long kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4;
                        for (int i = 0; i < dtFactorInfo.Rows.Count; i++)
                        {
                            dtTakhfifatCodes.Rows.Clear();
                            // The account lookup is the same as in mode 1: the first
                            // TakhfifatForooshDefCodes row for fpCode, or all zeros.
                            dtTakhfifatCodes = Public.DBManagement.MainAction.PublicSelect(@"select * from TakhfifatForooshDefCodes where fpCode = " + fpCode);
                            if (dtTakhfifatCodes.Rows.Count < 1)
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
                                kol = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshkol"]);
                                moeen = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshMoeen"]);
                                tafsili1 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili1"]);
                                tafsili2 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili2"]);
                                tafsili3 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili3"]);
                                tafsili4 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili4"]);
                            }
                            // The per-row rule and the price calculation are the same as in mode
                            // 1, including a 0 line for type 0.
                            if (Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]) > 0)
                            {

                                double price = 0;

                                //برای اینکه قیمت تخفیف را بصورت0  و درصد و عدد به دست آوریم
                                //اول چک شده که نوع تخفیف مساوی با صفر باشد
                                if (Convert.ToInt16(dtFactorInfo.Rows[i]["takhfifType"]) == 0)
                                    price = 0;
                                //اگر مساوی با یک باشد
                                if (Convert.ToInt16(dtFactorInfo.Rows[i]["takhfifType"]) == 1)
                                    price = Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]);
                                //اگر مساوی با دو باشد
                                //بصورت درصدی است
                                if (Convert.ToInt16(dtFactorInfo.Rows[i]["takhfifType"]) == 2)
                                    price = Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]) * Convert.ToDouble(dtFactorInfo.Rows[i]["totalPrice1"]) / 100;


                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dtFactorInfo.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtFactorInfo.Rows[0]["date"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = price;
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف کالای  " + dtFactorInfo.Rows[i]["name"].ToString() + " از فاکتور " + dtFactorInfo.Rows[0]["headerCode1"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                // headerPK here is the pk CreateTitr returned just above, which
                                // later invoices on the same date will find through the SHHEADER
                                // lookup.
                                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                                Public.DBManagement.MainDB.SHBody.SHBody_kol = kol;
                                Public.DBManagement.MainDB.SHBody.SHBody_moeen = moeen;
                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 8;
                                // The body line again links back through bodyPK with sourceState
                                // 1.
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactorInfo.Rows[i]["bodypk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactorInfo.Rows[0]["headercode1"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dtFactorInfo.Rows[0]["headercode1"].ToString();
                                Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                                // As before, ShenavarToSH runs after each Insert with the newly
                                // created header.
                                Public.Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 8, "takhfifatforoosh", "تخفیفات فاکتور فروش");
                                tasfiPrice += price;
                            }

                        }
                        // The credit line is written only if some qualifying row produced a
                        // positive amount.
                        if (tasfiPrice > 0)
                        {
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dtFactorInfo.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtFactorInfo.Rows[0]["date"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        // The credit total equals the sum of this invoice's debit lines, so the
                        // invoice's share of the shared header balances.
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = tasfiPrice;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtFactorInfo.Rows[0]["headerCode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        // A missing contacts row for the customer makes Rows[0] throw here, after
                        // the debit lines are inserted.
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCustomerInfo.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCustomerInfo.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = 8;
                        // The source is the invoice header pk via the headerpk alias, with
                        // sourceState 0.
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactorInfo.Rows[0]["headerPK"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactorInfo.Rows[0]["headercode1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dtFactorInfo.Rows[0]["headercode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                        // This call is tied to the new header, like the debit lines above it.
                        Public.Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 8, "takhfifatforoosh", "تخفیفات فاکتور فروش");
                        }
                    }
                }
                else
                {
                    System.Data.DataTable dtCustomerInfo = new System.Data.DataTable();
                    // This is the reuse branch: a type-8 header already exists for the date, so no
                    // CreateTitr call is made. There is also no sum check here, and each row
                    // qualifies on its own positive takhfifPrice.
                    dtCustomerInfo = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtFactorInfo.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    System.Data.DataTable dtTakhfifatCodes = new System.Data.DataTable();
                    double tasfiPrice = 0;
                    long kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4;
                    // The loop body matches the creation branch, except that every header
                    // reference comes from dtHeaderExist.
                    for (int i = 0; i < dtFactorInfo.Rows.Count; i++)
                    {
                        dtTakhfifatCodes.Rows.Clear();
                        dtTakhfifatCodes = Public.DBManagement.MainAction.PublicSelect(@"select * from TakhfifatForooshDefCodes where fpCode = " + fpCode);
                        if (dtTakhfifatCodes.Rows.Count < 1)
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
                            kol = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshkol"]);
                            moeen = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshMoeen"]);
                            tafsili1 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili1"]);
                            tafsili2 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili2"]);
                            tafsili3 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili3"]);
                            tafsili4 = Convert.ToInt64(dtTakhfifatCodes.Rows[0]["tforooshTafsili4"]);
                        }
                        // A row is skipped unless its takhfifPrice is positive, and its price is
                        // computed the same way as in the other branches.
                        if (Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]) > 0)
                        {

                            double price = 0;

                            //برای اینکه قیمت تخفیف را بصورت0  و درصد و عدد به دست آوریم
                            //اول چک شده که نوع تخفیف مساوی با صفر باشد
                            if (Convert.ToInt16(dtFactorInfo.Rows[i]["takhfifType"]) == 0)
                                price = 0;
                            //اگر مساوی با یک باشد
                            if (Convert.ToInt16(dtFactorInfo.Rows[i]["takhfifType"]) == 1)
                                price = Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]);
                            //اگر مساوی با دو باشد
                            //بصورت درصدی است
                            if (Convert.ToInt16(dtFactorInfo.Rows[i]["takhfifType"]) == 2)
                                price = Convert.ToDouble(dtFactorInfo.Rows[i]["takhfifPrice"]) * Convert.ToDouble(dtFactorInfo.Rows[i]["totalPrice1"]) / 100;


                            Public.DBManagement.MainDB.SHBody.Reset();
                            Public.DBManagement.MainDB.SHBody.SHBody_atf = dtFactorInfo.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtFactorInfo.Rows[0]["date"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = price;
                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف کالای  " + dtFactorInfo.Rows[i]["name"].ToString() + " از فاکتور " + dtFactorInfo.Rows[0]["headerCode1"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The line attaches to the pk of the first existing header found for
                            // the date, so this invoice's lines join those already posted there.
                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtHeaderExist.Rows[0]["pk"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_kol = kol;
                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = moeen;
                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                            Public.DBManagement.MainDB.SHBody.SHBody_type = 8;
                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactorInfo.Rows[i]["bodypk"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactorInfo.Rows[0]["headercode1"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dtFactorInfo.Rows[0]["headercode1"].ToString();
                            Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                            // ShenavarToSH receives the same existing header pk, keeping its rows
                            // with the reused header.
                            Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtHeaderExist.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 8, "takhfifatforoosh", "تخفیفات فاکتور فروش");
                            tasfiPrice += price;
                        }

                    }
                    // The credit line is written only when this invoice posted a positive total.
                    if (tasfiPrice > 0)
                    {
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dtFactorInfo.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtFactorInfo.Rows[0]["date"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = tasfiPrice;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtFactorInfo.Rows[0]["headerCode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The credit line goes under the reused header too, next to the debit
                        // lines of this invoice.
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtHeaderExist.Rows[0]["pk"]);
                        // The customer accounts come from contacts, and a missing row throws here.
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCustomerInfo.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCustomerInfo.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCustomerInfo.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = 8;
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactorInfo.Rows[0]["headerPK"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactorInfo.Rows[0]["headercode1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dtFactorInfo.Rows[0]["headercode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                        // This final ShenavarToSH call uses the reused header pk and runs after
                        // the credit line's Insert.
                        Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtHeaderExist.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 8, "takhfifatforoosh", "تخفیفات فاکتور فروش");
                    }


                }

            }
        }
    }
}
