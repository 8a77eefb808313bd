/*
 * Takes one daryaft row and writes rows to shbody under an SHHEADER row: one bestankar line per
 * matching hesabList row, then one bedehkar line on the customer's contact accounts. DaryaftHesab
 * reads four inputs in order: the daryaft row joined with factorHeader, its hesabList rows, the
 * settingKhazaneh row for the period, and the customer's contact. It returns quietly if any of the
 * first three is empty. The settingKhazaneh sanadHesabdariType picks the header: 1 creates a new
 * header, 2 reuses that day's type-69 header or creates one, and any other value writes nothing.
 * Each line is built on the shared MainDB.SHBody object, inserted, then passed to
 * Class1.ShenavarToSH.
 */
using Public.DBManagement;
using System;
using System.Data;

namespace Public
{


    public partial class SodooreAsnad
    {
        /// <summary>
        /// Everything is looked up by daryaftPK and fpCode. shenavar is never read here; it is only
        /// handed on to Class1.ShenavarToSH after each insert.
        /// </summary>
        public static void DaryaftHesab(long daryaftPK, DataTable shenavar, long fpCode)
        {
            // c supplies GetFactorType, GetCustomerName and maxNumber for the lines built below.
            Class1 c = new Class1();
            DataTable dt = new DataTable();
            // The left join keeps the daryaft row even when relatedFactorPK matches no
            // factorHeader row. In that case factorCode is DBNull, which prints as empty text in
            // the descriptions. Only Rows[0] is used from here on.
            dt = MainAction.PublicSelect("select daryaft.asnad,daryaft.bankbank,factorHeader.code as factorCode,daryaft.relatedFactorPK,daryaft.relatedFactorSource,daryaft.pk,daryaft.code,daryaft.date,daryaft.naqd,daryaft.naqdDescription,daryaft.bankPrice,daryaft.bankbank,daryaft.fpCode,daryaft.customerPK,daryaft.evberaPK,daryaft.time,daryaft.takhfifPrice,daryaft.userPKCreate,daryaft.shenavar,daryaft.createDate from daryaft left join factorHeader on daryaft.relatedFactorPK = factorHeader.pk where daryaft.pk = " + daryaftPK);
            // Every early return comes before any insert or CreateTitr call. A missing daryaft,
            // hesabList or settingKhazaneh row therefore leaves shbody and the headers untouched.
            if (dt.Rows.Count < 1) { return; }

            DataTable dtHesab = new DataTable();
            // The split rows are read in the fpCode passed in, like the rest of the method.
            dtHesab = ParamSql.Select("select * from hesabList where fpcode = @p0 and sanadpk = @p1 and source = 'daryaft'", fpCode, daryaftPK);
            // Each hesabList row becomes one bestankar line below. With no rows the method ends
            // before a header is created, so no header without lines is left behind.
            if (dtHesab.Rows.Count <= 0) { return; }

            // Stays 0 on the sanadHesabdariType 2 path that reuses an existing header. That path
            // uses sh.Rows[0]["pk"] instead.
            long SHHeaderPK = 0;
            DataTable dtkhazane = new DataTable();
            // Only the first settingKhazaneh row returned for the period is consulted.
            dtkhazane = MainAction.PublicSelect("select * from settingKhazaneh where fpcode =" + fpCode);
            if (dtkhazane.Rows.Count < 1) { return; }

            DataTable dtcust = new DataTable();
            // The row count is not checked here. The contact for customerPK must exist, and its
            // kol, moeen and tafsili1-4 must be non-null, because every path reads Rows[0] and
            // applies Convert.ToInt64 to them.
            dtcust = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haname,honame,hafamily from contacts where pk = " + dt.Rows[0]["customerPK"]);

            // Type 1: each daryaft gets its own new header, which holds all of its lines.
            if (dtkhazane.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The key returned by CreateTitr links every line below to this header. The 69
                // here matches SHBody_type and the type filter used by the type 2 lookup.
                SHHeaderPK = CreateTitr(dt.Rows[0]["date"].ToString(), "دریافت حساب", "2", "69", dt.Rows[0]["time"].ToString(), fpCode);
                // Declared outside the loop and assigned only when relatedFactorPK is not "0".
                // With no related factor it stays empty, and the description has no factor part.
                string descFromFactor = string.Empty;
                // One bestankar line per hesabList row, each using that row's own kol, moeen and
                // tafsili keys. Example: rows priced 400 and -500 give bestankar amounts of 400
                // and 500.
                for (int i = 0; i < dtHesab.Rows.Count; i++)
                {
                    // SHBody is one object reused for every line. Each line is reset, filled field
                    // by field, then inserted, so any field a line needs must be set between Reset
                    // and Insert.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // Math.Abs drops the sign of price. A negative split row still posts as a
                    // positive bestankar amount.
                    DBManagement.MainDB.SHBody.SHBody_bestankar = (Math.Abs(Convert.ToDouble(dtHesab.Rows[i]["price"])));

                    // relatedFactorPK is compared as text, so only the exact string "0" counts as
                    // having no related factor.
                    if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        // For a vam source, the text cites relatedFactorPK itself, so
                        // relatedFactorPK 12 ends the text with 12. Any other source uses the
                        // label from GetFactorType followed by factorCode from the joined
                        // factorHeader.
                        if (dt.Rows[0]["relatedFactorSource"].ToString() == "vam")
                        {
                            descFromFactor = " | بابت وام شماره " + dt.Rows[0]["relatedFactorPK"].ToString();
                        }
                        else
                        {
                            descFromFactor = " | بابت " + c.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString();
                        }
                    }

                    // On this path the name is the contact's haname, hafamily and honame joined by
                    // spaces and trimmed. The bedehkar line below uses GetCustomerName instead. A
                    // non-empty naqdDescription is added after a hyphen, and the daryaft code
                    // always ends the text.
                    if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty) { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + (dtcust.Rows[0]["haname"] + " " + dtcust.Rows[0]["hafamily"] + " " + dtcust.Rows[0]["honame"]).Trim() + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }
                    else { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + (dtcust.Rows[0]["haname"] + " " + dtcust.Rows[0]["hafamily"] + " " + dtcust.Rows[0]["honame"]).Trim() + "-" + dt.Rows[0]["naqdDescription"].ToString() + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }

                    // fpCode ties the line to the same period used by every query above.
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode; ;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = SHHeaderPK;
                    // Account keys for bestankar lines come from the hesabList columns ending in
                    // PK, not from the contact.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHesab.Rows[i]["kolPK"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHesab.Rows[i]["moeenPK"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHesab.Rows[i]["tafsili1PK"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHesab.Rows[i]["tafsili2PK"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHesab.Rows[i]["tafsili3PK"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHesab.Rows[i]["tafsili4PK"]);
                    // Type 69 matches the value passed to CreateTitr and the filter used by the
                    // type 2 header lookup.
                    DBManagement.MainDB.SHBody.SHBody_type = 69;
                    // sourcePK, relatedSanadType "daryaft" and relatedSanadVal all point each line
                    // back to this daryaft row.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    // bedBes 2 goes with a nonzero bestankar amount. The closing bedehkar line
                    // sets 1.
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // maxNumber is read right after Insert, so the row just added to shbody is
                    // already in the table. Moving this call before Insert would change the value
                    // passed. ShenavarToSH runs once per line, not once per daryaft.
                    Class1.ShenavarToSH(shenavar, SHHeaderPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 69, "daryafthesab", "دریافت حساب");
                }


                // The closing bedehkar line carries the customer's side, on the kol, moeen and
                // tafsili columns read from contacts.
                DBManagement.MainDB.SHBody.Reset();
                DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                // The amount is the absolute value of naqd + asnad + bankPrice - takhfifPrice.
                // Example: 500 + 300 + 200 - 100 gives 900. With a takhfifPrice of 1100 the sum is
                // -100, and 100 is posted. It is not derived from the hesabList prices, so the two
                // sides match only when the stored data does.
                DBManagement.MainDB.SHBody.SHBody_bedehkar = (Math.Abs(Convert.ToDouble(dt.Rows[0]["naqd"]) + Convert.ToDouble(dt.Rows[0]["asnad"]) + Convert.ToDouble(dt.Rows[0]["bankPrice"]) - Convert.ToDouble(dt.Rows[0]["takhfifPrice"])));
                DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                // Same factor text as the loop lines; it is rebuilt here from the same daryaft
                // fields.
                if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                {
                    if (dt.Rows[0]["relatedFactorSource"].ToString() == "vam")
                    {
                        descFromFactor = " | بابت وام شماره " + dt.Rows[0]["relatedFactorPK"].ToString();
                    }
                    else
                    {
                        descFromFactor = " | بابت " + c.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString();
                    }
                }

                // Here the name comes from GetCustomerName with customerPK, not from the contact's
                // name columns used in the loop above.
                if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty) { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }
                else { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }

                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                DBManagement.MainDB.SHBody.SHBody_headerPK = SHHeaderPK;
                // Unlike the loop lines, the account keys come from the contact row in dtcust.
                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtcust.Rows[0]["kol"]);
                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtcust.Rows[0]["moeen"]);
                DBManagement.MainDB.SHBody.SHBody_status = 2;
                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcust.Rows[0]["tafsili1"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcust.Rows[0]["tafsili2"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcust.Rows[0]["tafsili3"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcust.Rows[0]["tafsili4"]);
                DBManagement.MainDB.SHBody.SHBody_type = 69;
                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dt.Rows[0]["code"].ToString();
                // Inserted last, after all bestankar lines under the same header.
                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                // Again maxNumber is read after this Insert, so the value handed to ShenavarToSH
                // follows this bedehkar line.
                Class1.ShenavarToSH(shenavar, SHHeaderPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 69, "daryafthesab", "دریافت حساب");
            }


            // Type 2: lines are grouped under one SHHEADER per date, type 69 and fpCode, instead
            // of one header per daryaft.
            if (dtkhazane.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable sh = new DataTable();
                // Only the first ten characters of date, trimmed, are compared. The date must be
                // at least ten characters long, or Substring throws, and anything after those
                // characters is ignored.
                sh = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 10).Trim() + "' and type = 69 and fpCode = " + fpCode);



                // No header exists yet for that day and period. The code creates one and posts the
                // same lines as type 1.
                if (sh.Rows.Count < 1)
                {
                    // Same CreateTitr call and arguments as type 1.
                    SHHeaderPK = CreateTitr(dt.Rows[0]["date"].ToString(), "دریافت حساب", "2", "69", dt.Rows[0]["time"].ToString(), fpCode);
                    string descFromFactor = string.Empty;
                    // Same per-row bestankar loop as type 1, under the header just created.
                    for (int i = 0; i < dtHesab.Rows.Count; i++)
                    {
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = (Math.Abs(Convert.ToDouble(dtHesab.Rows[i]["price"])));

                        if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            if (dt.Rows[0]["relatedFactorSource"].ToString() == "vam")
                            {
                                descFromFactor = " | بابت وام شماره " + dt.Rows[0]["relatedFactorPK"].ToString();
                            }
                            else
                            {
                                descFromFactor = " | بابت " + c.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString();
                            }
                        }

                        // Unlike the type 1 loop, these loop lines also take the name from
                        // GetCustomerName.
                        if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty) { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }
                        else { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }

                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode; ;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = SHHeaderPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHesab.Rows[i]["kolPK"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHesab.Rows[i]["moeenPK"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHesab.Rows[i]["tafsili1PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHesab.Rows[i]["tafsili2PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHesab.Rows[i]["tafsili3PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHesab.Rows[i]["tafsili4PK"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 69;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, SHHeaderPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 69, "daryafthesab", "دریافت حساب");
                    }


                    // Closing bedehkar line for the newly created header, built as in type 1.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    // Same amount rule as type 1. Example: 500 + 300 + 200 - 100 posts 900.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = (Math.Abs(Convert.ToDouble(dt.Rows[0]["naqd"]) + Convert.ToDouble(dt.Rows[0]["asnad"]) + Convert.ToDouble(dt.Rows[0]["bankPrice"]) - Convert.ToDouble(dt.Rows[0]["takhfifPrice"])));
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        if (dt.Rows[0]["relatedFactorSource"].ToString() == "vam")
                        {
                            descFromFactor = " | بابت وام شماره " + dt.Rows[0]["relatedFactorPK"].ToString();
                        }
                        else
                        {
                            descFromFactor = " | بابت " + c.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString();
                        }
                    }

                    if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty) { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }
                    else { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }

                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = SHHeaderPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtcust.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtcust.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcust.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcust.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcust.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcust.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 69;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // ShenavarToSH receives the new header's key and the value from maxNumber,
                    // read after this insert.
                    Class1.ShenavarToSH(shenavar, SHHeaderPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 69, "daryafthesab", "دریافت حساب");
                }
                else
                {
                    // A header for that day already exists, so this daryaft's lines are added to
                    // it. CreateTitr is not called and SHHeaderPK stays 0, so every line uses the
                    // found header's pk.
                    string descFromFactor = string.Empty;
                    // Same bestankar loop and field values as the other two paths; only the header
                    // key differs.
                    for (int i = 0; i < dtHesab.Rows.Count; i++)
                    {
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = (Math.Abs(Convert.ToDouble(dtHesab.Rows[i]["price"])));

                        if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            if (dt.Rows[0]["relatedFactorSource"].ToString() == "vam")
                            {
                                descFromFactor = " | بابت وام شماره " + dt.Rows[0]["relatedFactorPK"].ToString();
                            }
                            else
                            {
                                descFromFactor = " | بابت " + c.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString();
                            }
                        }

                        if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty) { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }
                        else { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }

                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // If several headers match the lookup, only the first returned row's pk is
                        // used, for every line.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHesab.Rows[i]["kolPK"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHesab.Rows[i]["moeenPK"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHesab.Rows[i]["tafsili1PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHesab.Rows[i]["tafsili2PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHesab.Rows[i]["tafsili3PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHesab.Rows[i]["tafsili4PK"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 69;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The existing header's key is passed to ShenavarToSH here in place of
                        // SHHeaderPK.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 69, "daryafthesab", "دریافت حساب");
                    }


                    // Closing bedehkar line, added to the same existing header after this
                    // daryaft's bestankar lines.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    // Same amount rule as the other paths: the absolute value of naqd + asnad +
                    // bankPrice - takhfifPrice.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = (Math.Abs(Convert.ToDouble(dt.Rows[0]["naqd"]) + Convert.ToDouble(dt.Rows[0]["asnad"]) + Convert.ToDouble(dt.Rows[0]["bankPrice"]) - Convert.ToDouble(dt.Rows[0]["takhfifPrice"])));
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        if (dt.Rows[0]["relatedFactorSource"].ToString() == "vam")
                        {
                            descFromFactor = " | بابت وام شماره " + dt.Rows[0]["relatedFactorPK"].ToString();
                        }
                        else
                        {
                            descFromFactor = " | بابت " + c.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString();
                        }
                    }

                    if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty) { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }
                    else { DBManagement.MainDB.SHBody.SHBody_description = "دریافت حساب از " + c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + descFromFactor + " | دریافت شماره " + dt.Rows[0]["code"].ToString(); }

                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    // The found header's pk again, so the bedehkar line sits with its bestankar
                    // lines.
                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtcust.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtcust.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcust.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcust.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcust.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcust.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 69;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // The last ShenavarToSH call of the method, for the bedehkar line, also uses
                    // the existing header's key.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 69, "daryafthesab", "دریافت حساب");
                }
            }
        }

    }
}
