/*
 * Posts the takhfif amounts of one factor as shbody rows of type 9 under a type 9 SH header. It
 * first loads the factor's body rows and the settingTakhfifat row for the fiscal code. The
 * sanadHesabdariType setting then picks how the header is found. With "1" a new header is always
 * made through CreateTitr. With "2" the first type 9 header already on the factor's date is
 * reused, and one is created only if none exists. In every case each body row with a positive
 * takhfifPrice gets its own row with SHBody_bestankar set, taking its accounts from
 * TakhfifatBForooshDefCodes, and one summary row carries the sum as SHBody_bedehkar against the
 * customer's contact accounts.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Linq;


namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// bForooshPK is the factor header pk as text, shenavar is handed unchanged to every
        /// Class1.ShenavarToSH call, and fpCode limits every query and insert to one fiscal code.
        /// The method returns nothing and writes directly to the database, so a caller cannot tell
        /// from the result whether any rows were written.
        /// </summary>
        public static void TakhfifatBForoosh(string bForooshPK, DataTable shenavar, long fpCode)
        {
            Class1 myFn = new Class1();

            // These hold the kol, moeen and tafsili1 to tafsili4 values for the per-item rows.
            // They are set again from TakhfifatBForooshDefCodes on every loop pass, and set to 0
            // when that table has no row for fpCode.
            long _tmpFormoshande = 0, _tmpMahsol = 0, _tmpAnbar1 = 0, _tmpMarkaz1 = 0, _tmpMarkaz2 = 0;
            long _tafsili4 = 0;
            long forooshPK;
            // If the text does not parse as a long, the method exits before any query is run, so
            // nothing is written.
            if (!long.TryParse(bForooshPK, out forooshPK))
                return;
            DataTable dtHeader = new DataTable();
            // This yields one row per factor body line, joined to its header and product.
            // Header-level values such as code, date, time, customerPK and headerCode1 are
            // repeated on every row, which is why the code reads them from row 0 while it reads
            // name, bodypk, takhfifPrice, takhfifType and totalPrice1 from row i.
            dtHeader = MainAction.PublicSelect("select *,factorHeader.code as headerCode1,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody " +
               "on factorHeader.pk = factorBody.headerCode " +
               "inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + forooshPK);
            // A header with no body lines, or an unknown pk, yields no rows, and the method ends
            // without writing anything.
            if (dtHeader.Rows.Count < 1)
                return;

            // The pk of the SH header that new rows attach to. It stays 0 unless CreateTitr runs,
            // and the branch that reuses an existing header does not use it.
            long orderPK = 0;

            DataTable dtSetting = new DataTable();
            // Only the first settingTakhfifat row for fpCode is read. If there is none, the method
            // returns and nothing is posted.
            dtSetting = MainAction.PublicSelect("select * from settingTakhfifat where fpCode = " + fpCode);

            if (dtSetting.Rows.Count < 1)
                return;

            // Mode "1" always opens a new header for this factor instead of looking for one to
            // share. Any sanadHesabdariType value other than "1" or "2" matches neither branch, so
            // nothing is posted.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {

                // The raw takhfifPrice values are summed here, whatever their takhfifType. This
                // sum only decides whether a header is created and is never posted.
                double totalTakhfif = 0;
                for (int i = 0; i < dtHeader.Rows.Count; i++)
                {
                    totalTakhfif = totalTakhfif + Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]);
                }

                if (totalTakhfif > 0)
                {
                    // CreateTitr receives the first 11 characters of the date text, a fixed
                    // description, "2", "9", the time and fpCode, and its result is used as the
                    // header pk. If the sum above is not positive, orderPK stays 0.
                    orderPK = CreateTitr(dtHeader.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات برگشت از فروش", "2", "9", dtHeader.Rows[0]["time"].ToString(), fpCode);
                }

                DataTable dtContact = new DataTable();
                // Only the customer's contact row for fpCode is read. Its account columns are used
                // for the summary row further down, and haName, haFamily and hoName are fetched
                // but not read here.
                dtContact = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtHeader.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);

                DataTable dtkol = new DataTable();
                double total = 0;
                // A row is posted for each body line with a positive takhfifPrice, and its amount
                // is added into total for the summary row.
                for (int i = 0; i < dtHeader.Rows.Count; i++)
                {
                    dtkol.Rows.Clear();
                    // The accounts for the per-item rows come from the first
                    // TakhfifatBForooshDefCodes row of fpCode. They are read on every pass, so all
                    // items of one call post to the same accounts.
                    dtkol = MainAction.PublicSelect("select * from TakhfifatBForooshDefCodes where fpCode = " + fpCode);
                    if (dtkol.Rows.Count < 1)
                    {
                        _tmpFormoshande = 0;
                        _tmpMahsol = 0;
                        _tmpAnbar1 = 0;
                        _tmpMarkaz1 = 0;
                        _tmpMarkaz2 = 0;
                        _tafsili4 = 0;
                    }
                    else
                    {

                        _tmpFormoshande = Convert.ToInt64(dtkol.Rows[0]["tbforooshkol"]);
                        _tmpMahsol = Convert.ToInt64(dtkol.Rows[0]["tbforooshMoeen"]);
                        _tmpAnbar1 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili1"]);
                        _tmpMarkaz1 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili2"]);
                        _tmpMarkaz2 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili3"]);
                        _tafsili4 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili4"]);
                    }

                    // Lines with a zero or negative takhfifPrice get no row and add nothing to
                    // total.
                    if (Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]) > 0)
                    {


                        double Mablagh = 0;
                        // The takhfifType value decides Mablagh. With 0 it is 0; with 1 it is
                        // takhfifPrice as an amount; with 2 takhfifPrice is a percentage of
                        // totalPrice1. For example, type 2 with takhfifPrice 10 and totalPrice1
                        // 5000 gives 10 * 5000 / 100 = 500. With type 1 and takhfifPrice 300 the
                        // amount is 300. Any other type leaves Mablagh at 0 while a row is still
                        // posted.
                        if (Convert.ToInt16(dtHeader.Rows[i]["takhfifType"]) == 0)
                        {
                            Mablagh = 0;
                        }
                        if (Convert.ToInt16(dtHeader.Rows[i]["takhfifType"]) == 1)
                        {
                            Mablagh = Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]);
                        }
                        if (Convert.ToInt16(dtHeader.Rows[i]["takhfifType"]) == 2)
                        {
                            Mablagh = Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]) * Convert.ToDouble(dtHeader.Rows[i]["totalPrice1"]) / 100;

                        }
                        // MainDB.SHBody is filled and inserted one row at a time. Reset comes
                        // before each fill, so the rows are written strictly one after another.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Mablagh;
                        MainDB.SHBody.SHBody_description = "تخفیف کالای  " + dtHeader.Rows[i]["name"].ToString() + " از فاکتور " + dtHeader.Rows[0]["headerCode1"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = orderPK;
                        MainDB.SHBody.SHBody_kol = _tmpFormoshande;
                        MainDB.SHBody.SHBody_moeen = _tmpMahsol;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = _tmpAnbar1;
                        MainDB.SHBody.SHBody_tafsili2 = _tmpMarkaz1;
                        MainDB.SHBody.SHBody_tafsili3 = _tmpMarkaz2;
                        MainDB.SHBody.SHBody_tafsili4 = _tafsili4;
                        MainDB.SHBody.SHBody_type = 9;
                        // A per-item row points back to its factor body line, with
                        // SHBody_sourceState 1 and SHBody_bedBes 2. The summary row instead points
                        // to the header, with 0 and 1.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[i]["bodypk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtHeader.Rows[0]["headercode1"].ToString();
                        // The row is written to the database right away, so rows already inserted
                        // stay written even if a later step in the loop throws.
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Class1.ShenavarToSH runs right after each Insert, so the maxNumber
                        // lookup on pk of shbody for fpCode reads the table after the new row
                        // exists. That value minus one is passed together with the header pk, type
                        // 9 and the two fixed labels.
                        Class1.ShenavarToSH(shenavar, orderPK, myFn.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 9, "takhfifatbforoosh", "تخفیفات برگشت از فروش");

                        // The running sum of Mablagh for all posted items. With the earlier
                        // example of 500 and 300, total is 800.
                        total += Mablagh;
                    }
                }


                // One summary row balances the item rows. Its SHBody_bedehkar equals the sum of
                // their SHBody_bestankar amounts, for example 800 against 500 plus 300. If every
                // Mablagh was 0, no summary row is written.
                if (total > 0)
                {
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = total;
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtHeader.Rows[0]["headerCode1"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = orderPK;
                    // The summary row uses the customer's own kol, moeen and tafsili values from
                    // the contact row, not the TakhfifatBForooshDefCodes accounts used for the
                    // items.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContact.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContact.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContact.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContact.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContact.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContact.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 9;
                    // headerPK here is the factor header pk from the join alias, so the summary
                    // row points to the whole factor instead of a single body line.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode1"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtHeader.Rows[0]["headercode1"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);


                    // Same follow-up call as for the item rows, made after the summary Insert so
                    // the maxNumber lookup includes this row.
                    Class1.ShenavarToSH(shenavar, orderPK, myFn.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 9, "takhfifatbforoosh", "تخفیفات برگشت از فروش");

                }


            }




            // Mode "2" groups postings by day. All factors posted on the same date share one type
            // 9 header for this fpCode.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dtSanadGroup = new DataTable();
                // The lookup matches on the same 11-character date cut that CreateTitr is given. A
                // header created here is therefore found by later calls for the same date, as long
                // as its stored date text compares equal.
                dtSanadGroup = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtHeader.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 9 and fpCode = " + fpCode);
                // If no header exists for the date yet, the steps below match mode "1": a header
                // is created if the takhfifPrice sum is positive, then item and summary rows are
                // posted under orderPK.
                if (dtSanadGroup.Rows.Count < 1)
                {


                    double totalTakhfif = 0;
                    for (int i = 0; i < dtHeader.Rows.Count; i++)
                    {
                        totalTakhfif = totalTakhfif + Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]);
                    }

                    if (totalTakhfif > 0)
                    {
                        // This header becomes the shared one for its date, which the lookup above
                        // finds on later calls.
                        orderPK = CreateTitr(dtHeader.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات برگشت از فروش", "2", "9", dtHeader.Rows[0]["time"].ToString(), fpCode);
                    }

                    DataTable dtContact = new DataTable();
                    dtContact = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtHeader.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);

                    DataTable dtkol = new DataTable();
                    double total = 0;
                    for (int i = 0; i < dtHeader.Rows.Count; i++)
                    {

                        dtkol.Rows.Clear();
                        dtkol = MainAction.PublicSelect("select * from TakhfifatBForooshDefCodes where fpCode = " + fpCode);
                        if (dtkol.Rows.Count < 1)
                        {
                            _tmpFormoshande = 0;
                            _tmpMahsol = 0;
                            _tmpAnbar1 = 0;
                            _tmpMarkaz1 = 0;
                            _tmpMarkaz2 = 0;
                            _tafsili4 = 0;
                        }
                        else
                        {

                            _tmpFormoshande = Convert.ToInt64(dtkol.Rows[0]["tbforooshkol"]);
                            _tmpMahsol = Convert.ToInt64(dtkol.Rows[0]["tbforooshMoeen"]);
                            _tmpAnbar1 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili1"]);
                            _tmpMarkaz1 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili2"]);
                            _tmpMarkaz2 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili3"]);
                            _tafsili4 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili4"]);
                        }


                        if (Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]) > 0)
                        {


                            double Mablagh = 0;
                            if (Convert.ToInt16(dtHeader.Rows[i]["takhfifType"]) == 0)
                            {
                                Mablagh = 0;
                            }
                            if (Convert.ToInt16(dtHeader.Rows[i]["takhfifType"]) == 1)
                            {
                                Mablagh = Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]);
                            }
                            if (Convert.ToInt16(dtHeader.Rows[i]["takhfifType"]) == 2)
                            {
                                Mablagh = Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]) * Convert.ToDouble(dtHeader.Rows[i]["totalPrice1"]) / 100;

                            }
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Mablagh;
                            MainDB.SHBody.SHBody_description = "تخفیف کالای  " + dtHeader.Rows[i]["name"].ToString() + " از فاکتور " + dtHeader.Rows[0]["headerCode1"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = orderPK;
                            MainDB.SHBody.SHBody_kol = _tmpFormoshande;
                            MainDB.SHBody.SHBody_moeen = _tmpMahsol;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = _tmpAnbar1;
                            MainDB.SHBody.SHBody_tafsili2 = _tmpMarkaz1;
                            MainDB.SHBody.SHBody_tafsili3 = _tmpMarkaz2;
                            MainDB.SHBody.SHBody_tafsili4 = _tafsili4;
                            MainDB.SHBody.SHBody_type = 9;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[i]["bodypk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode1"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtHeader.Rows[0]["headercode1"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            Class1.ShenavarToSH(shenavar, orderPK, myFn.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 9, "takhfifatbforoosh", "تخفیفات برگشت از فروش");

                            total += Mablagh;
                        }
                    }


                    if (total > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = total;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtHeader.Rows[0]["headerCode1"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = orderPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContact.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContact.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContact.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContact.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContact.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContact.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 9;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtHeader.Rows[0]["headercode1"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);


                        Class1.ShenavarToSH(shenavar, orderPK, myFn.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 9, "takhfifatbforoosh", "تخفیفات برگشت از فروش");

                    }

                }
                else
                {
                    // An existing header for the date was found, so no CreateTitr call is made.
                    // Rows are added under the pk of the first matching header, and the rest of
                    // the posting matches the other branches.
                    DataTable dtContact = new DataTable();
                    dtContact = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtHeader.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);

                    DataTable dtkol = new DataTable();
                    double total = 0;
                    for (int i = 0; i < dtHeader.Rows.Count; i++)
                    {
                        dtkol.Rows.Clear();
                        dtkol = MainAction.PublicSelect("select * from TakhfifatBForooshDefCodes where fpCode = " + fpCode);
                        if (dtkol.Rows.Count < 1)
                        {
                            _tmpFormoshande = 0;
                            _tmpMahsol = 0;
                            _tmpAnbar1 = 0;
                            _tmpMarkaz1 = 0;
                            _tmpMarkaz2 = 0;
                            _tafsili4 = 0;
                        }
                        else
                        {

                            _tmpFormoshande = Convert.ToInt64(dtkol.Rows[0]["tbforooshkol"]);
                            _tmpMahsol = Convert.ToInt64(dtkol.Rows[0]["tbforooshMoeen"]);
                            _tmpAnbar1 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili1"]);
                            _tmpMarkaz1 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili2"]);
                            _tmpMarkaz2 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili3"]);
                            _tafsili4 = Convert.ToInt64(dtkol.Rows[0]["tbforooshTafsili4"]);
                        }

                        if (Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]) > 0)
                        {


                            double Mablagh = 0;
                            if (Convert.ToInt16(dtHeader.Rows[i]["takhfifType"]) == 0)
                            {
                                Mablagh = 0;
                            }
                            if (Convert.ToInt16(dtHeader.Rows[i]["takhfifType"]) == 1)
                            {
                                Mablagh = Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]);
                            }
                            if (Convert.ToInt16(dtHeader.Rows[i]["takhfifType"]) == 2)
                            {
                                Mablagh = Convert.ToDouble(dtHeader.Rows[i]["takhfifPrice"]) * Convert.ToDouble(dtHeader.Rows[i]["totalPrice1"]) / 100;

                            }
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Mablagh;
                            MainDB.SHBody.SHBody_description = "تخفیف کالای  " + dtHeader.Rows[i]["name"].ToString() + " از فاکتور " + dtHeader.Rows[0]["headerCode1"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The pk of the first header found for the date takes the place of
                            // orderPK. When several type 9 headers share the date, only the first
                            // one returned is used.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadGroup.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = _tmpFormoshande;
                            MainDB.SHBody.SHBody_moeen = _tmpMahsol;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = _tmpAnbar1;
                            MainDB.SHBody.SHBody_tafsili2 = _tmpMarkaz1;
                            MainDB.SHBody.SHBody_tafsili3 = _tmpMarkaz2;
                            MainDB.SHBody.SHBody_tafsili4 = _tafsili4;
                            MainDB.SHBody.SHBody_type = 9;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[i]["bodypk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode1"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtHeader.Rows[0]["headercode1"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // ShenavarToSH gets the reused header pk here, so its records attach
                            // to the same header as the row just inserted.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSanadGroup.Rows[0]["pk"]), myFn.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 9, "takhfifatbforoosh", "تخفیفات برگشت از فروش");

                            total += Mablagh;
                        }
                    }


                    if (total > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = total;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtHeader.Rows[0]["headerCode1"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The summary row goes under the same reused header as the item rows, so
                        // that header stays balanced for this factor's rows.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadGroup.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContact.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContact.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContact.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContact.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContact.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContact.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 9;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtHeader.Rows[0]["headercode1"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);


                        // Last call of this branch. It links the summary row's maxNumber-derived
                        // value to the reused header, as in the other two branches.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSanadGroup.Rows[0]["pk"]), myFn.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 9, "takhfifatbforoosh", "تخفیفات برگشت از فروش");

                    }
                }
            }
        }
    }
}
