/*
 * Turns the item discounts of one purchase invoice into accounting voucher lines. It loads the
 * invoice's joined header, body and product rows and the discount settings for the fiscal code.
 * Then it posts one credit line per discounted item to the configured discount accounts, plus one
 * debit line for their total to the supplier contact's accounts. Every line is built on the shared
 * MainDB.SHBody object in the order Reset, set fields, Insert, and is then passed to
 * Class1.ShenavarToSH. Setting value "1" always creates a new voucher header. Setting value "2"
 * reuses a type-10 header with the same date if there is one.
 */
using System;
using Public.DBManagement;
using DevComponents.DotNetBar;
using System.Data;
namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Reads everything from the database by the invoice key and fiscal code, and writes
        /// voucher lines. It returns nothing and does nothing if the key is not numeric, the
        /// invoice has no body rows, no settings row exists, or sanadHesabdariType is neither "1"
        /// nor "2".
        /// </summary>
        public static void TakhfifatKharid(string kharidPK, DataTable shenavar, long fpCode)
        {
            // The instance is used only for cls.maxNumber, which is called after each insert.
            var cls = new Public.Class1();
            // These six codes set the account for every item credit line. They are refilled from
            // TakhfifatKharidDefCodes inside each loop, and are all 0 when that table has no row
            // for the fiscal code.
            long tkharidkol;
            long tkharidMoeen;
            long tkharidTafsili1;
            long tkharidTafsili2;
            long tkharidTafsili3;
            long tkharidTafsili4 = 0;
            long parsedKharidPK;
            // A non-numeric kharidPK, such as an empty string or "12a", returns here before any
            // query runs.
            if (!long.TryParse(kharidPK, out parsedKharidPK))
                return;
            DataTable dt = new DataTable();
            // There is one row per invoice body line. Header-level values (code, date, time,
            // customerPK, headerCode1, headerpk) are always read from row 0, because they repeat
            // on every row of the join.
            dt = Public.DBManagement.MainAction.PublicSelect(@"select *,factorHeader.code as headerCode1,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + parsedKharidPK.ToString());
            // An invoice with no body lines returns here, so every later Rows[0] read on dt has a
            // row.
            if (dt.Rows.Count < 1)
                return;
            // This is the voucher header key for modes "1" and "2"-without-existing-header. It
            // stays 0 when CreateTitr is not called.
            long tpk = 0;
            DataTable dtt = new DataTable();
            // Only row 0 of the settings is used. Without a settings row nothing is posted.
            dtt = Public.DBManagement.MainAction.PublicSelect(@"select * from settingTakhfifat where fpCode = " + fpCode.ToString());
            if (dtt.Rows.Count < 1)
                return;
            // Mode "1" gives each call its own new voucher header, even when vouchers with the
            // same date already exist.
            if (dtt.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The raw takhfifPrice values are summed, whatever the discount type, only to
                // decide whether a header is needed. For example, prices 0 and 15 give 15, so a
                // header is created.
                double tt = 0; for (int k = 0; k < dt.Rows.Count; k++) { tt = tt + Convert.ToDouble(dt.Rows[k]["takhfifPrice"]);
                 }
                // The first 11 characters of the invoice date become the header date, so the date
                // string must be at least 11 characters long. The "10" type matches the
                // SHBody_type used on the lines.
                if (tt > 0)
                { tpk = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات خرید", "2", "10", dt.Rows[0]["time"].ToString(), fpCode); }
                DataTable custDt = new DataTable();
                // This loads the contact's six account codes. Row 0 is read only in the closing
                // debit line, so the contact must exist whenever any discount was posted.
                custDt = Public.DBManagement.MainAction.PublicSelect(@"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode.ToString());
                DataTable sd = new DataTable();
                // This is the running total of the credits posted in the loop. It becomes the
                // single balancing debit.
                double insertVal = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sd.Rows.Clear();
                    // The default codes are reread for each body row. Whatever row 0 holds applies
                    // to every item line of this invoice.
                    sd = Public.DBManagement.MainAction.PublicSelect(@"select * from TakhfifatKharidDefCodes where fpCode = " + fpCode.ToString());
                    if (sd.Rows.Count < 1)
                    {
                        tkharidkol = 0;
                        tkharidMoeen = 0;
                        tkharidTafsili1 = 0;
                        tkharidTafsili2 = 0;
                        tkharidTafsili3 = 0;
                        tkharidTafsili4 = 0;
                    }
                    else
                    {
                        tkharidkol = Convert.ToInt64(sd.Rows[0]["tkharidkol"]);
                        tkharidMoeen = Convert.ToInt64(sd.Rows[0]["tkharidMoeen"]);
                        tkharidTafsili1 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili1"]);
                        tkharidTafsili2 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili2"]);
                        tkharidTafsili3 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili3"]);
                        tkharidTafsili4 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili4"]);
                    }
                    // Rows with no positive takhfifPrice get no voucher line and add nothing to
                    // insertVal.
                    if (Convert.ToDouble(dt.Rows[i]["takhfifPrice"]) > 0)
                    {
                        double c = 0;
                        // The amount depends on the type. With type 0 the amount is 0. With type
                        // 1, takhfifPrice is the amount itself. With type 2 it is a percentage of
                        // totalPrice1, so 10 and 5000 give 500. Any other type leaves c at 0, and
                        // a zero-credit line is still inserted.
                        if (Convert.ToInt16(dt.Rows[i]["takhfifType"]) == 0)
                        { c = 0; }
                        if (Convert.ToInt16(dt.Rows[i]["takhfifType"]) == 1)
                        { c = Convert.ToDouble(dt.Rows[i]["takhfifPrice"]); }
                        if (Convert.ToInt16(dt.Rows[i]["takhfifType"]) == 2)
                        { c = Convert.ToDouble(dt.Rows[i]["takhfifPrice"]) * Convert.ToDouble(dt.Rows[i]["totalPrice1"]) / 100; }
                        // SHBody is a single shared object. Reset comes first so the next line is
                        // built from a fresh state before its fields are set and inserted.
                        Public.DBManagement.MainDB.SHBody.Reset();
                        // The atf is the invoice header's own code column from row 0, not the
                        // aliased headerCode1.
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        // The base date keeps the full date string, while the header was created
                        // from its first 11 characters.
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        // The item discount goes on the credit side. bedBes 2 below marks the same
                        // side, and the debit side is 0.
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = c;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف کالای  " + dt.Rows[i]["name"].ToString() + " از فاکتور " + dt.Rows[0]["headerCode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // This is the header created above, or 0 if none was created.
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = tpk;
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = tkharidkol;
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = tkharidMoeen;
                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = tkharidTafsili1;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = tkharidTafsili2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = tkharidTafsili3;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = tkharidTafsili4;
                        Public.DBManagement.MainDB.SHBody.SHBody_type = 10;
                        // The row's body key ties this line back to its invoice line. DataTable
                        // column lookup falls back to a case-insensitive match, so "bodypk" finds
                        // the bodyPK alias.
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodypk"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The row key is maxNumber on shbody minus one, read right after Insert.
                        // This call must directly follow the insert so that the value refers to
                        // the line just written.
                        Class1.ShenavarToSH(shenavar, tpk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 10, "takhfifatkharid", "تخفیفات خرید");
                        // Only amounts actually posted as credits are added, so the debit below
                        // equals their sum.
                        insertVal += c;
                    }
                }
                // One debit line balances the item credits. For example, credits of 200 and 500
                // give a debit of 700. When no credit was posted, no debit is written.
                if (insertVal > 0)
                {
                    Public.DBManagement.MainDB.SHBody.Reset();
                    Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = insertVal;
                    Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dt.Rows[0]["headerCode1"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    Public.DBManagement.MainDB.SHBody.SHBody_headerPK = tpk;
                    // The debit uses the contact's accounts instead of the TakhfifatKharidDefCodes
                    // accounts used for the credits.
                    Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(custDt.Rows[0]["kol"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(custDt.Rows[0]["moeen"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(custDt.Rows[0]["tafsili1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(custDt.Rows[0]["tafsili2"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(custDt.Rows[0]["tafsili3"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(custDt.Rows[0]["tafsili4"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_type = 10;
                    // The debit points at the invoice header (sourceState 0), while each credit
                    // points at a body line (sourceState 1).
                    Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    // bedBes 1 marks the debit side, matching bedehkar = insertVal.
                    Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode1"].ToString();
                    Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // The same insert-then-maxNumber order as the item lines applies here.
                    Class1.ShenavarToSH(shenavar, tpk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 10, "takhfifatkharid", "تخفیفات خرید");
                }
            }
            // Mode "2" collects the purchase-discount lines of one day under a single type-10
            // header for the fiscal code.
            if (dtt.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable originSH = new DataTable();
                // The match compares the stored header date with the same 11-character prefix that
                // CreateTitr receives. If several headers match, only row 0 is used.
                originSH = Public.DBManagement.MainAction.PublicSelect(@"select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 10 and fpCode = " + fpCode.ToString());
                // With no header for that date yet, this path posts exactly as mode "1" does,
                // creating the header that later invoices of the same date will reuse.
                if (originSH.Rows.Count < 1)
                {
                    double tt = 0; for (int k = 0; k < dt.Rows.Count; k++) { tt = tt + Convert.ToDouble(dt.Rows[k]["takhfifPrice"]); }
                    if (tt > 0)
                    { tpk = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات خرید", "2", "10", dt.Rows[0]["time"].ToString(), fpCode); }
                    DataTable custDt = new DataTable();
                    custDt = Public.DBManagement.MainAction.PublicSelect(@"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode.ToString());
                    DataTable sd= new DataTable();
                    double insertVal = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sd.Rows.Clear();
                        sd = Public.DBManagement.MainAction.PublicSelect(@"select * from TakhfifatKharidDefCodes where fpCode = " + fpCode.ToString());
                        if (sd.Rows.Count < 1)
                        {
                            tkharidkol = 0;
                            tkharidMoeen = 0;
                            tkharidTafsili1 = 0;
                            tkharidTafsili2 = 0;
                            tkharidTafsili3 = 0;
                            tkharidTafsili4 = 0;
                        }
                        else
                        {
                            tkharidkol = Convert.ToInt64(sd.Rows[0]["tkharidkol"]);
                            tkharidMoeen = Convert.ToInt64(sd.Rows[0]["tkharidMoeen"]);
                            tkharidTafsili1 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili1"]);
                            tkharidTafsili2 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili2"]);
                            tkharidTafsili3 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili3"]);
                            tkharidTafsili4 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili4"]);
                        }
                        if (Convert.ToDouble(dt.Rows[i]["takhfifPrice"]) > 0)
                        {
                            double c = 0;
                            if (Convert.ToInt16(dt.Rows[i]["takhfifType"]) == 0)
                            { c = 0; }
                            if (Convert.ToInt16(dt.Rows[i]["takhfifType"]) == 1)
                            { c = Convert.ToDouble(dt.Rows[i]["takhfifPrice"]); }
                            if (Convert.ToInt16(dt.Rows[i]["takhfifType"]) == 2)
                            { c = Convert.ToDouble(dt.Rows[i]["takhfifPrice"]) * Convert.ToDouble(dt.Rows[i]["totalPrice1"]) / 100; }
                            Public.DBManagement.MainDB.SHBody.Reset();
                            Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = c;
                            Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف کالای  " + dt.Rows[i]["name"].ToString() + " از فاکتور " + dt.Rows[0]["headerCode1"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = tpk;
                            Public.DBManagement.MainDB.SHBody.SHBody_kol = tkharidkol;
                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = tkharidMoeen;
                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = tkharidTafsili1;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = tkharidTafsili2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = tkharidTafsili3;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = tkharidTafsili4;
                            Public.DBManagement.MainDB.SHBody.SHBody_type = 10;
                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodypk"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode1"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode1"].ToString();
                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, tpk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 10, "takhfifatkharid", "تخفیفات خرید");
                            insertVal += c;
                        }
                    }
                    // This balancing debit is built the same way as in mode "1".
                    if (insertVal > 0)
                    {
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = insertVal;
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dt.Rows[0]["headerCode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = tpk;
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(custDt.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(custDt.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(custDt.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(custDt.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(custDt.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(custDt.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = 10;
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, tpk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 10, "takhfifatkharid", "تخفیفات خرید");
                    }
                }
                else
                {
                    // An existing header was found, so no CreateTitr call is made and tpk stays 0.
                    // Every line goes under the found header's pk instead.
                    DataTable custDt = new DataTable();
                    custDt = Public.DBManagement.MainAction.PublicSelect(@"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode.ToString());
                    DataTable sd= new DataTable();
                    double insertVal = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sd.Rows.Clear();
                        sd = Public.DBManagement.MainAction.PublicSelect(@"select * from TakhfifatKharidDefCodes where fpCode = " + fpCode.ToString());
                        if (sd.Rows.Count < 1)
                        {
                            tkharidkol = 0;
                            tkharidMoeen = 0;
                            tkharidTafsili1 = 0;
                            tkharidTafsili2 = 0;
                            tkharidTafsili3 = 0;
                            tkharidTafsili4 = 0;
                        }
                        else
                        {
                            tkharidkol = Convert.ToInt64(sd.Rows[0]["tkharidkol"]);
                            tkharidMoeen = Convert.ToInt64(sd.Rows[0]["tkharidMoeen"]);
                            tkharidTafsili1 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili1"]);
                            tkharidTafsili2 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili2"]);
                            tkharidTafsili3 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili3"]);
                            tkharidTafsili4 = Convert.ToInt64(sd.Rows[0]["tkharidTafsili4"]);
                        }
                        if (Convert.ToDouble(dt.Rows[i]["takhfifPrice"]) > 0)
                        {
                            double c = 0;
                            if (Convert.ToInt16(dt.Rows[i]["takhfifType"]) == 0)
                            { c = 0; }
                            if (Convert.ToInt16(dt.Rows[i]["takhfifType"]) == 1)
                            { c = Convert.ToDouble(dt.Rows[i]["takhfifPrice"]); }
                            if (Convert.ToInt16(dt.Rows[i]["takhfifType"]) == 2)
                            { c = Convert.ToDouble(dt.Rows[i]["takhfifPrice"]) * Convert.ToDouble(dt.Rows[i]["totalPrice1"]) / 100; }
                            Public.DBManagement.MainDB.SHBody.Reset();
                            Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = c;
                            Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف کالای  " + dt.Rows[i]["name"].ToString() + " از فاکتور " + dt.Rows[0]["headerCode1"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The found header's pk replaces tpk for item lines on this path.
                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(originSH.Rows[0]["pk"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_kol = tkharidkol;
                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = tkharidMoeen;
                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = tkharidTafsili1;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = tkharidTafsili2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = tkharidTafsili3;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = tkharidTafsili4;
                            Public.DBManagement.MainDB.SHBody.SHBody_type = 10;
                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodypk"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode1"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode1"].ToString();
                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // ShenavarToSH gets the same found header pk as the inserted line.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(originSH.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 10, "takhfifatkharid", "تخفیفات خرید");
                            insertVal += c;
                        }
                    }
                    // The debit for this invoice is appended to the shared day header. It balances
                    // only this invoice's credits.
                    if (insertVal > 0)
                    {
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = insertVal;
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dt.Rows[0]["headerCode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The debit is attached to the same existing header as this invoice's
                        // credits.
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(originSH.Rows[0]["pk"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(custDt.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(custDt.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(custDt.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(custDt.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(custDt.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(custDt.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = 10;
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode1"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The debit line is passed to ShenavarToSH with the found header pk, again
                        // directly after its insert.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(originSH.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 10, "takhfifatkharid", "تخفیفات خرید");
                    }
                }
            }
        }
    }
}
