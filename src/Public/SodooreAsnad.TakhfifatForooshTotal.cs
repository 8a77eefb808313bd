/*
 * Posts the whole-invoice discount of one sales invoice as a matched pair of accounting rows.
 * TakhfifatForooshTotal reads the factorHeader row, the per-fpCode setting in settingTakhfifat and
 * the buyer's account codes in contacts, then works out the discount amount from the header's type
 * and value. It fills the shared MainDB.SHBody object twice: first a debit row on the codes from
 * takhfifatForooshTotalDefCodes, then a credit row of the same amount on the buyer's codes.
 * Setting 1 opens a new header with CreateTitr on each call; setting 2 reuses the type-12 header
 * already on the invoice's date, or opens one if none exists. After each insert,
 * Class1.ShenavarToSH is called with the shenavar table.
 */
using System;
using System.Linq;
using System.Data;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Returns without writing anything when forooshPK is not a number, the invoice header is
        /// missing, or settingTakhfifat has no row for fpCode. A sanadHesabdariType other than 1 or
        /// 2 also writes nothing. shenavar is passed unchanged to every ShenavarToSH call.
        /// </summary>
        public static void TakhfifatForooshTotal(string forooshPK, DataTable shenavar,long fpCode)
        {
            // Used only for maxNumber, which is read right after each insert.
            Class1 c = new Class1();

            // Account codes for the debit row. They stay 0, and are written as 0, when
            // takhfifatForooshTotalDefCodes has no row for fpCode.
            long
                kol = 0,
                moeen = 0,
                tafsili1 = 0,
                tafsili2 = 0,
                tafsili3 = 0,
                tafsili4 = 0;

            long forooshKey;
            // Parsing first means the header query below is only built from a numeric key. A
            // failed parse ends the method with nothing written.
            if (!long.TryParse(forooshPK, out forooshKey))
                return;

            DataTable dt = new DataTable();
            // Selects every factorHeader column plus the aliases headerCode and headerpk. Later
            // lookups such as "headercode" and "headerPK" differ in case and rely on DataTable
            // column names matching case-insensitively.
            dt = MainAction.PublicSelect(
@"select *,factorHeader.code as headerCode,factorHeader.pk as headerpk  from factorHeader
where factorHeader.pk = " + forooshKey);

            // No invoice with this pk: nothing to post.
            if (dt.Rows.Count < 1)
                return;

           

            // Header pk for the rows written in the paths that create a header. CreateTitr sets it
            // under exactly the same test that guards the inserts, so rows in those paths are only
            // written after it has been assigned.
            long sanadPK = 0;

            /// بررسی نوع سند تخفیفات.اگر دوطرفه غیرتفصیلی باشه بدهکارو طلبکارایکی میشن فقط در همان کدپایه ها تفاوت هست اگر چندطرفه تفصیلی باشه فقط بدهکار یا طلبکاء زده میشن

            //--------اگر نوع سند چندطرفه تفصیلی باشد ------------------
            DataTable sanadSetting = new DataTable();
            // Only the first settings row for this fpCode is read, and only its sanadHesabdariType
            // column.
            sanadSetting = MainAction.PublicSelect("select * from settingTakhfifat where fpCode = " + fpCode);
            
            if (sanadSetting.Rows.Count < 1)
                return;


            // Setting 1: every call creates its own header, even when other discount headers
            // already exist for the same date.
            if (sanadSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {

                // ------------ ادد کردن عنوان تخفیفا    ت --------

                

                //---------------- شماره حساب طرف حساب خریدار -----------------
                DataTable contactInfo = new DataTable();
                // The credit side reads contactInfo.Rows[0] directly, so without the customer in
                // contacts under the same fpCode neither the header nor a row is written.
                contactInfo = MainAction.PublicSelect(
@"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts
where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    // The header is created only for a positive takhfifPriceAll with a known
                    // buyer. Its date is the first 11 characters of the invoice date, and 12
                    // matches the type later given to both rows.
                    if (Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) >0 && contactInfo.Rows.Count > 0)
                    sanadPK = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات فروش کلی", 2.ToString(), 12.ToString(), dt.Rows[0]["time"].ToString(),fpCode);

                //-------------- اعمال تنظيمات گروه تخفيفات فروش  کلی--------------
                DataTable settings = new DataTable();
                settings.Rows.Clear();
                // Default debit codes for total sales discounts; only the first row is used.
                settings = MainAction.PublicSelect("select * from takhfifatForooshTotalDefCodes where fpCode = " + fpCode);

                if (settings.Rows.Count < 1)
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
                    kol = Convert.ToInt64(settings.Rows[0]["kol"]);
                    moeen = Convert.ToInt64(settings.Rows[0]["moeen"]);
                    tafsili1 = Convert.ToInt64(settings.Rows[0]["tafsili1"]);
                    tafsili2 = Convert.ToInt64(settings.Rows[0]["tafsili2"]);
                    tafsili3 = Convert.ToInt64(settings.Rows[0]["tafsili3"]);
                    tafsili4 = Convert.ToInt64(settings.Rows[0]["tafsili4"]);
                }


                double
                    takhfif = 0;

                // takhfifTypeAll decides how takhfifPriceAll is read: 0 gives no discount, 1
                // treats it as an amount, and 2 treats it as a percentage. Any other value leaves
                // takhfif at 0.
                if (Convert.ToInt16(dt.Rows[0]["takhfifTypeAll"]) == 0)
                {
                    takhfif = 0; // --- بدون تخفیف
                }

                if (Convert.ToInt16(dt.Rows[0]["takhfifTypeAll"]) == 1) //------ قیمتی ---------
                {
                    takhfif = Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]);
                }

                // Percentage case: the base is the invoice lines' total, not any header amount.
                if (Convert.ToInt16(dt.Rows[0]["takhfifTypeAll"]) == 2) //------- درصدی -----------------
                {


                //-------------------- محاسبه مبلغ تخفیف بصورت درصدی ----------------

                // خواندن مبلغ بند های فاکتور و محاسبه کل مبلغ آن بدون در نظر گرفتن مبلغ تخفیف
                DataTable forooshBodyInfo = new DataTable();
                    forooshBodyInfo = MainAction.PublicSelect(@"select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dt.Rows[0]["pk"]);
                    // Example: takhfifPriceAll 10 and a lines total of 2,500,000 give 10 *
                    // 2,500,000 / 100 = 250,000.
                    takhfif = (Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(forooshBodyInfo.Rows[0]["totalPrice"])) / 100;

                }


                // The test uses the raw takhfifPriceAll field and the buyer lookup, the same test
                // that created the header. The computed takhfif is then written as is on both
                // sides.
                if (Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) > 0 && contactInfo.Rows.Count > 0)
                {
                    //-------------- ثبت بدهکار --------------- خالی کردن SH Body-------
                    MainDB.SHBody.Reset();

                    // atf receives the invoice's own code column.
                    MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    // Debit side of the pair; the credit row below carries the same takhfif, so
                    // the two rows balance.
                    MainDB.SHBody.SHBody_bedehkar = takhfif;
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + dt.Rows[0]["headerCode"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    // Header created above under the same condition.
                    MainDB.SHBody.SHBody_headerPK = sanadPK;
                    MainDB.SHBody.SHBody_kol = kol;
                    MainDB.SHBody.SHBody_moeen = moeen;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                    MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                    MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                    MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                    MainDB.SHBody.SHBody_type = 12;
                    // Links the row back to the invoice through the headerpk alias.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    // bedBes 1 with sourceState 1 marks the debit row; the credit row uses bedBes
                    // 2 with sourceState 0.
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"].ToString();
                    // Writes the debit row; the fields above must all be set before this call.
                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    // maxNumber is read for shbody pk under fpCode immediately after the insert,
                    // and one less than it is passed on. The call must stay between this insert
                    // and the next Reset.
                    Class1.ShenavarToSH(shenavar, sanadPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 12, "takhfifatforooshtotal", "تخفیفات کلی فاکتور فروش");

                    //-------------- ثبت طلبکار -------------------------

                    MainDB.SHBody.Reset();

                    // Credit row: same invoice, date and header as the debit row, but on the
                    // buyer's account.
                    MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = takhfif;
                    MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dt.Rows[0]["headerCode"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = sanadPK;
                    // Buyer's codes from contacts; contactInfo has at least one row here because
                    // of the guard above.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(contactInfo.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contactInfo.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contactInfo.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contactInfo.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contactInfo.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contactInfo.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 12;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    // sourceState 0 and bedBes 2 mark the credit side.
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"].ToString();
                    // Writes the credit row, which closes the balanced pair.
                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Same maxNumber step as after the debit insert, now for the credit row.
                    Class1.ShenavarToSH(shenavar, sanadPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 12, "takhfifatforooshtotal", "تخفیفات کلی فاکتور فروش");
                }
            }
            
            // Setting 2: discount rows for all invoices on one date collect under a single type-12
            // header.
            if (sanadSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                // چک میکند اگر سند تخفیف با تاریخ فعلی و نوع تخفیف 12 در شجره ثبت شده باشد از همان استفاده میکند
                // در غیر اینصورت مبتنی بر الگوی همین تابع جدیدا سند صادر میکند
                DataTable sh = new DataTable();
                // Matches on the exact 11-character date string, type 12 and fpCode. CreateTitr
                // receives the same Substring(0, 11), so headers created here are found on later
                // calls. If several headers match, the first row is used.
                sh=MainAction.PublicSelect(@"select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 12" + " and fpCode = " + fpCode);
                // No header for this date yet: the steps follow setting 1 and create one.
                if (sh.Rows.Count < 1)  // سند موجود نبود
                {

                    

                    //---------------- شماره حساب طرف حساب خریدار -----------------
                    DataTable contactInfo = new DataTable();
                    contactInfo = MainAction.PublicSelect(
    @"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts
where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    // Same guard as the inserts below, so a header is only opened when rows will
                    // be written into it.
                    if (Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) > 0 && contactInfo.Rows.Count > 0)
                        sanadPK = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات فروش کلی", 2.ToString(), 12.ToString(), dt.Rows[0]["time"].ToString(),fpCode);

                    //-------------- اعمال تنظيمات گروه تخفيفات فروش  کلی--------------
                    DataTable settings = new DataTable();
                    settings.Rows.Clear();
                    // Default debit codes, or zeros when fpCode has no row.
                    settings = MainAction.PublicSelect("select * from takhfifatForooshTotalDefCodes where fpCode = " + fpCode);

                    if (settings.Rows.Count < 1)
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
                        kol = Convert.ToInt64(settings.Rows[0]["kol"]);
                        moeen = Convert.ToInt64(settings.Rows[0]["moeen"]);
                        tafsili1 = Convert.ToInt64(settings.Rows[0]["tafsili1"]);
                        tafsili2 = Convert.ToInt64(settings.Rows[0]["tafsili2"]);
                        tafsili3 = Convert.ToInt64(settings.Rows[0]["tafsili3"]);
                        tafsili4 = Convert.ToInt64(settings.Rows[0]["tafsili4"]);
                    }


                    double
                        takhfif = 0;

                    // Same takhfifTypeAll rules as in setting 1.
                    if (Convert.ToInt16(dt.Rows[0]["takhfifTypeAll"]) == 0)
                    {
                        takhfif = 0; // --- بدون تخفیف
                    }

                    if (Convert.ToInt16(dt.Rows[0]["takhfifTypeAll"]) == 1) //------ قیمتی ---------
                    {
                        takhfif = Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]);
                    }

                    if (Convert.ToInt16(dt.Rows[0]["takhfifTypeAll"]) == 2) //------- درصدی -----------------
                    {
                    // خواندن مبلغ بند های فاکتور و محاسبه کل مبلغ آن بدون در نظر گرفتن مبلغ تخفیف
                    DataTable forooshBodyInfo = new DataTable();
                        // Base for the percentage is the sum of totalPrice3 over this invoice's
                        // lines. With no lines the NULL sum makes the conversion throw.
                        forooshBodyInfo = MainAction.PublicSelect(@"select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dt.Rows[0]["pk"]);
                        // Example: 5 percent of 1,200,000 gives 5 * 1,200,000 / 100 = 60,000.
                        takhfif = (Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(forooshBodyInfo.Rows[0]["totalPrice"])) / 100;

                    }



                    // Same test that decided whether CreateTitr ran above.
                    if (Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) > 0 && contactInfo.Rows.Count > 0)
                    {
                        //-------------- ثبت بدهکار --------------- خالی کردن SH Body-------
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        // Debit amount; the matching credit row below uses the same value.
                        MainDB.SHBody.SHBody_bedehkar = takhfif;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + dt.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // sanadPK from the CreateTitr call above.
                        MainDB.SHBody.SHBody_headerPK = sanadPK;
                        MainDB.SHBody.SHBody_kol = kol;
                        MainDB.SHBody.SHBody_moeen = moeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        MainDB.SHBody.SHBody_type = 12;
                        // Ties the debit row back to the invoice header.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"].ToString();
                        // Writes the debit row.
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Reads maxNumber right after the debit insert and passes one less than
                        // it.
                        Class1.ShenavarToSH(shenavar, sanadPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 12, "takhfifatforooshtotal", "تخفیفات کلی فاکتور فروش");

                        //-------------- ثبت طلبکار -------------------------

                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // Credit of the same amount on the buyer's account.
                        MainDB.SHBody.SHBody_bestankar = takhfif;
                        MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dt.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = sanadPK;
                        // Buyer's codes, read from contactInfo, which has a row because of the
                        // guard.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(contactInfo.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contactInfo.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contactInfo.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contactInfo.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contactInfo.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contactInfo.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 12;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        // Credit marker values, the same as in setting 1.
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"].ToString();
                        // Writes the credit row.
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Same maxNumber step after the credit insert.
                        Class1.ShenavarToSH(shenavar, sanadPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 12, "takhfifatforooshtotal", "تخفیفات کلی فاکتور فروش");


                    }
                }

                else  //سند وجود داشت
                {
                    

                    // Reuse branch: no header is created here, and the rows use the pk of the
                    // header found by the date query.
                    DataTable contactInfo = new DataTable();
                    contactInfo = MainAction.PublicSelect(
@"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts
where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    //-------------- اعمال تنظيمات گروه تخفيفات فروش  کلی--------------
                    DataTable settings = new DataTable();
                    //-------------- محاسبه مبلغ تخفیف -----------
                    double
                        takhfif = 0;

                    // Same takhfifTypeAll rules as in the other branches.
                    if (Convert.ToInt16(dt.Rows[0]["takhfifTypeAll"]) == 0)
                    {
                        takhfif = 0; // --- بدون تخفیف
                    }

                    if (Convert.ToInt16(dt.Rows[0]["takhfifTypeAll"]) == 1) //------ قیمتی ---------
                    {
                        takhfif = Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]);
                    }

                    if (Convert.ToInt16(dt.Rows[0]["takhfifTypeAll"]) == 2) //------- درصدی -----------------
                    {

                        //-------------------- محاسبه مبلغ تخفیف بصورت درصدی ----------------

                        DataTable forooshBodyInfo = new DataTable();
                        // Sum of totalPrice3 over this invoice's lines; no lines means a NULL sum
                        // and a conversion exception.
                        forooshBodyInfo = MainAction.PublicSelect(@"select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dt.Rows[0]["pk"]);
                        // Example: 15 percent of 400,000 gives 15 * 400,000 / 100 = 60,000.
                        takhfif = (Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(forooshBodyInfo.Rows[0]["totalPrice"])) / 100;

                    }


                    // Same test as the other branches. If it fails, nothing is added to the
                    // existing header.
                    if (Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) > 0 && contactInfo.Rows.Count > 0)
                    {

                        settings.Rows.Clear();
                        // In this branch the default codes are loaded only when rows will actually
                        // be written.
                        settings = MainAction.PublicSelect("select * from takhfifatForooshTotalDefCodes where fpCode = " + fpCode);

                        if (settings.Rows.Count < 1)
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
                            kol = Convert.ToInt64(settings.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(settings.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(settings.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(settings.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(settings.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(settings.Rows[0]["tafsili4"]);
                        }

                        //-------------- ثبت بدهکار --------------- خالی کردن SH Body-------
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        // Debit amount; the credit row below uses the same takhfif.
                        MainDB.SHBody.SHBody_bedehkar = takhfif;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + dt.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // Existing header's pk from the date lookup, in place of sanadPK.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = kol;
                        MainDB.SHBody.SHBody_moeen = moeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        MainDB.SHBody.SHBody_type = 12;
                        // Ties the debit row back to the invoice through the headerpk alias.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"].ToString();
                        // Writes the debit row under the existing header.
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Passes the existing header pk, and one less than the value maxNumber
                        // returns right after the insert.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 12, "takhfifatforooshtotal", "تخفیفات کلی فاکتور فروش");

                        //-------------- ثبت طلبکار -------------------------

                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // Credit of the same amount, so the pair balances inside the shared
                        // header.
                        MainDB.SHBody.SHBody_bestankar = takhfif;
                        MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dt.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // Same existing header as the debit row.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                        // Buyer's kol and moeen codes from contacts.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(contactInfo.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contactInfo.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contactInfo.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contactInfo.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contactInfo.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contactInfo.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 12;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        // Credit marker values, the same as in the other branches.
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"].ToString();
                        // Writes the credit row under the existing header.
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Last step: the same maxNumber handling as after the debit insert, with
                        // the existing header pk.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 12, "takhfifatforooshtotal", "تخفیفات کلی فاکتور فروش");
                    }

                }
            }

        }
       
    }
}
