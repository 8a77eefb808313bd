/*
 * Posts the invoice-wide discount of a purchase-return invoice as a balanced pair of accounting
 * voucher rows. It loads the invoice header, the discount settings of fiscal period fpCode, the
 * supplier's account codes and a default account set, and computes the discount amount. It then
 * fills the shared MainDB.SHBody buffer twice: once for a debit row on the default codes and once
 * for a credit row on the supplier's codes, with a ShenavarToSH call after each insert. Setting
 * type 1 opens a new voucher header for each invoice through CreateTitr. Setting type 2 reuses a
 * type-15 header already dated the same day and creates one only when none exists.
 */
namespace Public
{
    using System;
    using System.Data;
    using DBManagement;

    public partial class SodooreAsnad
    {
        /// <summary>
        /// bkharidPK is the invoice key as text, and fpCode selects the fiscal period for every
        /// lookup and every written row. shenavar is passed unchanged to ShenavarToSH once for each
        /// row written. The method returns nothing and writes nothing unless the invoice, the
        /// settings row and the supplier all exist and takhfifPriceAll is above zero.
        /// </summary>
        public static void TakhfifatBKharidTotal(string bkharidPK, DataTable shenavar, long fpCode)
        {
            // Only maxNumber is used from this instance. It is called to compute the key handed to
            // ShenavarToSH.
            Class1 tools = new Class1();
            long factorKey;
            // A key that does not parse, such as empty text or "12a", makes the method return at
            // once without querying anything. After this check, only a numeric value is ever
            // concatenated into the header query.
            if (!long.TryParse(bkharidPK, out factorKey))
            {
                return;
            }
            // The select * result also carries two aliases, headerCode for the invoice code and
            // headerpk for its key. Later lookups use "headerPK" and "headercode", and these
            // resolve to the aliases because DataTable column lookup falls back to a
            // case-insensitive match.
            DataTable factor = MainAction.PublicSelect("select *,factorHeader.code as headerCode,factorHeader.pk as headerpk from factorHeader where factorHeader.pk = " + factorKey.ToString());
            // No invoice row means no voucher is written. Every later read takes Rows[0], so this
            // guard is what keeps those reads in range.
            if (factor.Rows.Count < 1)
            {
            }
            else
            {
                long defKol;
                long defMoeen;
                long defTafsili1;
                long defTafsili2;
                long defTafsili3;
                long defTafsili4;
                long headerPK = 0L;
                DataTable setting = new DataTable();
                // Only the first settings row of the period is consulted. A period with no
                // settings row posts nothing.
                setting = MainAction.PublicSelect("select * from settingTakhfifat where fpCode = " + fpCode.ToString());
                if (setting.Rows.Count < 1)
                {
                }
                else
                {
                    // Mode 1 gives every invoice its own voucher header. Mode 2 is handled below
                    // and groups the day's invoices under one header. Any other value of
                    // sanadHesabdariType writes nothing.
                    if (setting.Rows[0]["sanadHesabdariType"].ToString() == "1")
                    {
                        // The invoice's customerPK is the supplier, and its account codes in this
                        // period take the credit side. If the supplier has no row here, neither
                        // the header nor a row is written.
                        DataTable contact = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + factor.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());
                        // This test is repeated unchanged before the rows are written. So whenever
                        // a header is created here, both rows are written too, and when it is not,
                        // headerPK stays 0 and is never stored.
                        if (Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]) > 0.0 && contact.Rows.Count > 0)
                        {
                            // Substring(0, 11) needs a date string of at least 11 characters and
                            // throws otherwise. The same 11-character prefix is what mode 2
                            // compares against when it looks for an existing header.
                            headerPK = CreateTitr(factor.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات برگشت از خرید کلی", "2", "15", factor.Rows[0]["time"].ToString(), fpCode);
                        }
                        DataTable defCodes = new DataTable();
                        defCodes.Rows.Clear();
                        // The default codes are the debit side of the pair. A period with no row
                        // here posts the debit row on all-zero codes instead of failing.
                        defCodes = MainAction.PublicSelect("select * from takhfifatBKharidTotalDefCodes where fpCode = " + fpCode.ToString());
                        if (defCodes.Rows.Count < 1)
                        {
                            defKol = 0L;
                            defMoeen = 0L;
                            defTafsili1 = 0L;
                            defTafsili2 = 0L;
                            defTafsili3 = 0L;
                            defTafsili4 = 0L;
                        }
                        else
                        {
                            // Convert.ToInt64 throws on DBNull, so each of the six code columns in
                            // a stored defaults row must be filled.
                            defKol = Convert.ToInt64(defCodes.Rows[0]["kol"]);
                            defMoeen = Convert.ToInt64(defCodes.Rows[0]["moeen"]);
                            defTafsili1 = Convert.ToInt64(defCodes.Rows[0]["tafsili1"]);
                            defTafsili2 = Convert.ToInt64(defCodes.Rows[0]["tafsili2"]);
                            defTafsili3 = Convert.ToInt64(defCodes.Rows[0]["tafsili3"]);
                            defTafsili4 = Convert.ToInt64(defCodes.Rows[0]["tafsili4"]);
                        }
                        // The amount defaults to zero, and the three checks below overwrite it. A
                        // takhfifTypeAll other than 0, 1 or 2 leaves it at zero, yet the rows are
                        // still written whenever takhfifPriceAll is positive.
                        double takhfifAmount = 0.0;
                        // Convert.ToInt16 throws on DBNull or on a value outside the short range,
                        // so takhfifTypeAll must hold a small number.
                        if (Convert.ToInt16(factor.Rows[0]["takhfifTypeAll"]) == 0)
                        {
                            takhfifAmount = 0.0;
                        }
                        // Type 1 treats takhfifPriceAll as a fixed amount. For example, 250000
                        // posts exactly 250000 on both sides.
                        if (Convert.ToInt16(factor.Rows[0]["takhfifTypeAll"]) == 1)
                        {
                            takhfifAmount = Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]);
                        }
                        // Type 2 treats takhfifPriceAll as a percentage of the invoice line
                        // totals.
                        if (Convert.ToInt16(factor.Rows[0]["takhfifTypeAll"]) == 2)
                        {

                            DataTable bodySum = MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + factor.Rows[0]["pk"]?.ToString());
                            // Worked example: takhfifPriceAll 10 and line totals of 4,000,000 give
                            // 10 * 4,000,000 / 100 = 400,000. The value is a double and is not
                            // rounded.
                            takhfifAmount = Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(bodySum.Rows[0]["totalPrice"]) / 100.0;
                        }
                        // Both rows below carry the same takhfifAmount, one as bedehkar and one as
                        // bestankar, so the voucher stays balanced for any amount, including zero.
                        if (Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]) > 0.0 && contact.Rows.Count > 0)
                        {
                            // MainDB.SHBody is a single shared buffer. Reset runs before every row
                            // so that nothing set for the previous row carries over, and the
                            // fields are then set before Insert writes them.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = factor.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = factor.Rows[0]["date"].ToString();
                            // Debit row: the amount goes to bedehkar, bedBes is 1, sourceState is
                            // 1, and the accounts come from the period defaults.
                            MainDB.SHBody.SHBody_bedehkar = takhfifAmount;
                            MainDB.SHBody.SHBody_bestankar = 0.0;
                            MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + factor.Rows[0]["headerCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            MainDB.SHBody.SHBody_kol = defKol;
                            MainDB.SHBody.SHBody_moeen = defMoeen;
                            MainDB.SHBody.SHBody_status = 2L;
                            MainDB.SHBody.SHBody_tafsili1 = defTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = defTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = defTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = defTafsili4;
                            MainDB.SHBody.SHBody_type = 15L;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factor.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1L;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factor.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + factor.Rows[0]["headercode"].ToString();
                            // The write uses PublicVars.publicConString, the same connection
                            // string later passed to maxNumber.
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // The row key is computed only after Insert, so the value from
                            // maxNumber over shbody.pk, minus one, is taken once the new row
                            // exists. Any shbody insert placed between these two calls would
                            // change that value.
                            Class1.ShenavarToSH(shenavar, headerPK, tools.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1L, 15L, "takhfifatbkharidtotal", "تخفیفات کلی برگشت از خرید");
                            // Credit row: the same amount goes to bestankar, bedBes is 2,
                            // sourceState is 0, and the accounts come from the supplier's contact
                            // row.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = factor.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = factor.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0.0;
                            MainDB.SHBody.SHBody_bestankar = takhfifAmount;
                            MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + factor.Rows[0]["headerCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            // contact.Rows[0] is safe here because the enclosing test required at
                            // least one contact row. Each of the six codes must still be non-null
                            // for Convert.ToInt64 to succeed.
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2L;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 15L;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factor.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 0L;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factor.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + factor.Rows[0]["headercode"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // This call follows the second Insert, so its key refers to the credit
                            // row and differs from the one passed after the debit row.
                            Class1.ShenavarToSH(shenavar, headerPK, tools.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1L, 15L, "takhfifatbkharidtotal", "تخفیفات کلی برگشت از خرید");
                        }
                    }
                    // Mode 2 groups invoices by day. All discounts dated on the same day share one
                    // type-15 header within the period.
                    if (setting.Rows[0]["sanadHesabdariType"].ToString() == "2")
                    {
                        DataTable existingHeader = new DataTable();
                        // The header match uses the same 11-character date prefix that CreateTitr
                        // receives, and any single quote in it is doubled before it is placed in
                        // the SQL text.
                        existingHeader = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + factor.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + "' and type = 15 and fpCode = " + fpCode.ToString());
                        // No header exists for this day yet. This path repeats the mode 1 steps,
                        // and the header it creates is the one that later invoices from the same
                        // day will find.
                        if (existingHeader.Rows.Count < 1)
                        {
                            // A supplier missing from this period leaves no header behind, because
                            // CreateTitr is guarded by the same contact test as the rows.
                            DataTable contact = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + factor.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());
                            if (Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]) > 0.0 && contact.Rows.Count > 0)
                            {
                                // The header is created before any row, since both rows need its
                                // key in headerPK.
                                headerPK = CreateTitr(factor.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات برگشت از خرید کلی", "2", "15", factor.Rows[0]["time"].ToString(), fpCode);
                            }
                            DataTable defCodes = new DataTable();
                            defCodes.Rows.Clear();
                            // Only the first defaults row of the period is used.
                            defCodes = MainAction.PublicSelect("select * from takhfifatBKharidTotalDefCodes where fpCode = " + fpCode.ToString());
                            if (defCodes.Rows.Count < 1)
                            {
                                defKol = 0L;
                                defMoeen = 0L;
                                defTafsili1 = 0L;
                                defTafsili2 = 0L;
                                defTafsili3 = 0L;
                                defTafsili4 = 0L;
                            }
                            else
                            {
                                defKol = Convert.ToInt64(defCodes.Rows[0]["kol"]);
                                defMoeen = Convert.ToInt64(defCodes.Rows[0]["moeen"]);
                                defTafsili1 = Convert.ToInt64(defCodes.Rows[0]["tafsili1"]);
                                defTafsili2 = Convert.ToInt64(defCodes.Rows[0]["tafsili2"]);
                                defTafsili3 = Convert.ToInt64(defCodes.Rows[0]["tafsili3"]);
                                defTafsili4 = Convert.ToInt64(defCodes.Rows[0]["tafsili4"]);
                            }
                            // The amount rules match mode 1: type 0 gives zero, type 1 a fixed
                            // amount, and type 2 a percentage of the line totals.
                            double takhfifAmount = 0.0;
                            if (Convert.ToInt16(factor.Rows[0]["takhfifTypeAll"]) == 0)
                            {
                                takhfifAmount = 0.0;
                            }
                            if (Convert.ToInt16(factor.Rows[0]["takhfifTypeAll"]) == 1)
                            {
                                takhfifAmount = Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]);
                            }
                            if (Convert.ToInt16(factor.Rows[0]["takhfifTypeAll"]) == 2)
                            {

                                DataTable bodySum = MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + factor.Rows[0]["pk"]?.ToString());
                                takhfifAmount = Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(bodySum.Rows[0]["totalPrice"]) / 100.0;
                            }
                            // As in mode 1, this repeats the test that guarded CreateTitr, so
                            // headerPK is set whenever rows are written.
                            if (Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]) > 0.0 && contact.Rows.Count > 0)
                            {
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = factor.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = factor.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = takhfifAmount;
                                MainDB.SHBody.SHBody_bestankar = 0.0;
                                MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + factor.Rows[0]["headerCode"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // headerPK holds the key returned by CreateTitr just above.
                                MainDB.SHBody.SHBody_headerPK = headerPK;
                                MainDB.SHBody.SHBody_kol = defKol;
                                MainDB.SHBody.SHBody_moeen = defMoeen;
                                MainDB.SHBody.SHBody_status = 2L;
                                MainDB.SHBody.SHBody_tafsili1 = defTafsili1;
                                MainDB.SHBody.SHBody_tafsili2 = defTafsili2;
                                MainDB.SHBody.SHBody_tafsili3 = defTafsili3;
                                MainDB.SHBody.SHBody_tafsili4 = defTafsili4;
                                MainDB.SHBody.SHBody_type = 15L;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factor.Rows[0]["headerPK"]);
                                MainDB.SHBody.SHBody_sourceState = 1L;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factor.Rows[0]["headercode"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + factor.Rows[0]["headercode"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The header key passed here is headerPK, the same one stored on
                                // the debit row.
                                Class1.ShenavarToSH(shenavar, headerPK, tools.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1L, 15L, "takhfifatbkharidtotal", "تخفیفات کلی برگشت از خرید");
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = factor.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = factor.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0.0;
                                MainDB.SHBody.SHBody_bestankar = takhfifAmount;
                                MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + factor.Rows[0]["headerCode"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPK;
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2L;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 15L;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factor.Rows[0]["headerPK"]);
                                MainDB.SHBody.SHBody_sourceState = 0L;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factor.Rows[0]["headercode"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + factor.Rows[0]["headercode"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // This key comes from the credit row just inserted, and both rows
                                // share the newly created day header.
                                Class1.ShenavarToSH(shenavar, headerPK, tools.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1L, 15L, "takhfifatbkharidtotal", "تخفیفات کلی برگشت از خرید");
                            }
                        }
                        else
                        {
                            // A header for this day already exists. No new header is created, and
                            // both rows attach to existingHeader.Rows[0]. If several headers match
                            // the day, the first one returned is used.
                            DataTable contact = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + factor.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());
                            // The defaults are loaded only when rows are going to be written.
                            // Until then this table stays empty and is never read.
                            DataTable defCodes = new DataTable();
                            double takhfifAmount = 0.0;
                            if (Convert.ToInt16(factor.Rows[0]["takhfifTypeAll"]) == 0)
                            {
                                takhfifAmount = 0.0;
                            }
                            if (Convert.ToInt16(factor.Rows[0]["takhfifTypeAll"]) == 1)
                            {
                                takhfifAmount = Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]);
                            }
                            if (Convert.ToInt16(factor.Rows[0]["takhfifTypeAll"]) == 2)
                            {

                                DataTable bodySum = MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + factor.Rows[0]["pk"]?.ToString());
                                // Example: takhfifPriceAll 5 and line totals of 1,200,000 give
                                // 60,000 on each side.
                                takhfifAmount = Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(bodySum.Rows[0]["totalPrice"]) / 100.0;
                            }
                            // A zero discount or an unknown supplier adds nothing to the existing
                            // day header.
                            if (Convert.ToDouble(factor.Rows[0]["takhfifPriceAll"]) > 0.0 && contact.Rows.Count > 0)
                            {
                                defCodes.Rows.Clear();
                                // A missing defaults row again means the debit row is posted on
                                // zero codes.
                                defCodes = MainAction.PublicSelect("select * from takhfifatBKharidTotalDefCodes where fpCode = " + fpCode.ToString());
                                if (defCodes.Rows.Count < 1)
                                {
                                    defKol = 0L;
                                    defMoeen = 0L;
                                    defTafsili1 = 0L;
                                    defTafsili2 = 0L;
                                    defTafsili3 = 0L;
                                    defTafsili4 = 0L;
                                }
                                else
                                {
                                    defKol = Convert.ToInt64(defCodes.Rows[0]["kol"]);
                                    defMoeen = Convert.ToInt64(defCodes.Rows[0]["moeen"]);
                                    defTafsili1 = Convert.ToInt64(defCodes.Rows[0]["tafsili1"]);
                                    defTafsili2 = Convert.ToInt64(defCodes.Rows[0]["tafsili2"]);
                                    defTafsili3 = Convert.ToInt64(defCodes.Rows[0]["tafsili3"]);
                                    defTafsili4 = Convert.ToInt64(defCodes.Rows[0]["tafsili4"]);
                                }
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = factor.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = factor.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = takhfifAmount;
                                MainDB.SHBody.SHBody_bestankar = 0.0;
                                MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + factor.Rows[0]["headerCode"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // The row is tied to the day's existing header instead of to
                                // headerPK, which stays 0 on this path.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(existingHeader.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_kol = defKol;
                                MainDB.SHBody.SHBody_moeen = defMoeen;
                                MainDB.SHBody.SHBody_status = 2L;
                                MainDB.SHBody.SHBody_tafsili1 = defTafsili1;
                                MainDB.SHBody.SHBody_tafsili2 = defTafsili2;
                                MainDB.SHBody.SHBody_tafsili3 = defTafsili3;
                                MainDB.SHBody.SHBody_tafsili4 = defTafsili4;
                                MainDB.SHBody.SHBody_type = 15L;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factor.Rows[0]["headerPK"]);
                                MainDB.SHBody.SHBody_sourceState = 1L;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factor.Rows[0]["headercode"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + factor.Rows[0]["headercode"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The existing header's key is passed to ShenavarToSH directly,
                                // matching the headerPK stored on the row.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(existingHeader.Rows[0]["pk"]), tools.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1L, 15L, "takhfifatbkharidtotal", "تخفیفات کلی برگشت از خرید");
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = factor.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = factor.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0.0;
                                MainDB.SHBody.SHBody_bestankar = takhfifAmount;
                                MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + factor.Rows[0]["headerCode"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // The credit row goes under the same existing header as the debit
                                // row, so the pair stays on one voucher.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(existingHeader.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2L;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 15L;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factor.Rows[0]["headerPK"]);
                                MainDB.SHBody.SHBody_sourceState = 0L;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factor.Rows[0]["headercode"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + factor.Rows[0]["headercode"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The last call for the credit row. After it, the day's header
                                // holds this invoice's pair in addition to any rows added earlier.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(existingHeader.Rows[0]["pk"]), tools.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1L, 15L, "takhfifatbkharidtotal", "تخفیفات کلی برگشت از خرید");
                            }
                        }
                    }
                }
            }
        }
    }
}
