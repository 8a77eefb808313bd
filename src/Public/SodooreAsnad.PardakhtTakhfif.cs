/*
 * Posts the accounting entries for the discount recorded on one payment (pardakht) row.
 * PardakhtTakhfif reads the payment, the treasury settings, the customer's account codes and the
 * discount default codes for the given fpCode. It then writes a balanced pair of SHBody lines: a
 * debit of takhfifPrice on the customer's accounts and a credit of the same amount on the discount
 * default accounts. The settingKhazaneh column sanadHesabdariType picks the header: "1" opens a
 * new header per payment through CreateTitr, while "2" reuses the type-40 header of that date and
 * creates it when none is found. Every line goes through the one SHBody object reached via
 * DBManagement.MainDB, so each line is Reset, filled and Inserted before the next starts, and each
 * Insert is followed by a Class1.ShenavarToSH call with the same shenavar table.
 */
using System;
using System.Linq;
using System.Data;
using Telerik.WinControls.UI;
using Public.DBManagement;
using System.Net.Http;
using System.Linq.Expressions;

namespace Public 
{
    public partial class SodooreAsnad
    {
        #region Repayment

        /// <summary>
        /// pardakhtPK picks the payment row, fpCode scopes each settings and code lookup and the
        /// posted lines, and shenavar is handed unchanged to Class1.ShenavarToSH after each
        /// inserted line. Nothing is returned. The method ends without posting when the payment or
        /// settings row is missing, when takhfifPrice is not above zero, or when sanadHesabdariType
        /// is neither "1" nor "2".
        /// </summary>
        public static void PardakhtTakhfif(long pardakhtPK, DataTable shenavar, long fpCode)
        {
            Class1 cls = new Class1();
            DataTable dt = new DataTable();
            // The left join keeps the payment even when no factorHeader row matches. In that case
            // factorCode is DBNull, and it is only read when relatedFactorPK is not "0". Only row
            // 0 of the result is used below.
            dt = MainAction.PublicSelect("select pardakht.asnad1,pardakht.asnad2,pardakht.bankbank,factorHeader.code as factorCode,pardakht.relatedFactorPK,pardakht.relatedFactorSource,pardakht.pk,pardakht.code,pardakht.date,pardakht.naqd,pardakht.naqdDescription,pardakht.bankPrice,pardakht.bankbank,pardakht.fpCode,pardakht.customerPK,pardakht.evberaPK,pardakht.time,pardakht.takhfifPrice,pardakht.userPKCreate,pardakht.shenavar,pardakht.createDate from pardakht left join factorHeader on pardakht.relatedFactorPK = factorHeader.pk where pardakht.pk = " + pardakhtPK);

            // A missing payment posts nothing.
            if (dt.Rows.Count < 1) { return; }

            // Only a positive discount is posted. Convert.ToInt64 throws on DBNull and rounds a
            // fractional value, so 0.4 becomes 0 and skips the posting, while 0.6 becomes 1 and
            // proceeds.
            if (Convert.ToInt64(dt.Rows[0]["takhfifPrice"]) > 0)
            {
                long sanadPK = 0;
                DataTable dtSetting = new DataTable();
                // Treasury settings for this fpCode. Only the first row's sanadHesabdariType is
                // consulted.
                dtSetting = MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode);

                // Without settings there is no header mode to choose, so nothing is posted.
                if (dtSetting.Rows.Count < 1) { return; }

                DataTable dtTarafHesab = new DataTable();
                // The counterparty's account codes and name parts, looked up by the payment's
                // customerPK. Rows[0] is read directly in every branch, so this contact row must
                // exist or the first access throws.
                dtTarafHesab = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haname,honame,hafamily from contacts where pk = " + dt.Rows[0]["customerPK"]);

                DataTable dtTakhfifPardakhtDefCode = new DataTable();
                // Default account codes for the discount side. Row 0 supplies kol, moeen and
                // tafsili1 to tafsili4 of each credit line, so a row must exist for fpCode.
                dtTakhfifPardakhtDefCode = MainAction.PublicSelect("select * from takhfifPardakhtDefCodes where fpCode = " + fpCode);

                // Mode "1" gives a fresh header to every payment discount. The value is compared
                // as a string, so "1" matches whether the column holds text or a number.
                if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    // CreateTitr receives the payment date and time, the label text and the fixed
                    // strings "2" and "40". Its returned key becomes headerPK of both lines posted
                    // in this branch.
                    sanadPK = CreateTitr(dt.Rows[0]["date"].ToString(), "پرداخت تخفیف", "2", "40", dt.Rows[0]["time"].ToString(), fpCode);
                    string banebabfactor = string.Empty;
                    // A related factor adds a " | بابت <factor type> <factor code>" segment to
                    // both descriptions. When relatedFactorPK is "0" the segment stays empty.
                    if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        banebabfactor = " | بابت " + (cls.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString())).ToString() + " " + dt.Rows[0]["factorCode"].ToString();
                    }
                    // Each line starts with Reset before its fields are set, because the same
                    // SHBody object carries every line this method writes.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    // Debit side holds the full discount. For example, takhfifPrice 25000 gives
                    // bedehkar 25000 and bestankar 0, and the credit line below mirrors it, so the
                    // pair nets to zero.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["takhfifPrice"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    // The three name parts are joined with single spaces and then trimmed. An
                    // empty haname or honame therefore leaves no edge space, but an empty hafamily
                    // still leaves two spaces between the other parts. The text ends with the
                    // payment code after " | پرداخت شماره ".
                    DBManagement.MainDB.SHBody.SHBody_description = "دریافت تخفیف از " + (dtTarafHesab.Rows[0]["haname"].ToString() + " " + dtTarafHesab.Rows[0]["hafamily"].ToString() + " " + dtTarafHesab.Rows[0]["honame"].ToString()).Trim() + banebabfactor + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;//sanadPk
                    // The debit goes to the counterparty's own account codes from contacts.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtTarafHesab.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtTarafHesab.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 40;
                    // sourcePK ties the line back to the payment row's pk.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    // bedBes 1 marks this as the debit line, matching bedehkar. The credit line
                    // sets 2.
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                    // The payment code is converted to double here. A non-numeric code throws
                    // FormatException at this point, after CreateTitr has already run.
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                    // Insert writes the line using the shared connection string. The ShenavarToSH
                    // call that follows passes the header key, the value cls.maxNumber returns for
                    // pk in shbody under fpCode minus one, the type 40 and the "pardakhttakhfif"
                    // tag. That value is computed after this Insert, so the call must stay between
                    // this Insert and the next Reset.
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    //استخراج شناور


                    Class1.ShenavarToSH(shenavar, sanadPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 40, "pardakhttakhfif", "پرداخت تخفیف");

                    // Second line of the pair: same header, date, description and source, with the
                    // amount moved to the credit column.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // The credit equals the debit above, so for takhfifPrice 25000 the header
                    // gains 25000 on each side.
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["takhfifPrice"]);
                    DBManagement.MainDB.SHBody.SHBody_description = "دریافت تخفیف از " + (dtTarafHesab.Rows[0]["haname"].ToString() + " " + dtTarafHesab.Rows[0]["hafamily"].ToString() + " " + dtTarafHesab.Rows[0]["honame"].ToString()).Trim() + banebabfactor + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                    // The credit side takes the discount default codes from
                    // takhfifPardakhtDefCodes instead of the contact's codes.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;

                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili4"]);

                    DBManagement.MainDB.SHBody.SHBody_type = 40;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    // bedBes 2 marks the credit line.
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);


                    // ShenavarToSH runs again after the credit Insert, so the shenavar table is
                    // passed once per line and twice per payment.
                    Class1.ShenavarToSH(shenavar, sanadPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 40, "pardakhttakhfif", "پرداخت تخفیف");
                }

                else if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {
                    DataTable dtEvberaHeader = new DataTable();
                    // Mode "2" shares one type-40 header per day. The key is the first ten
                    // characters of the payment date, trimmed, matched against SHHEADER.date for
                    // the same fpCode. A date string shorter than ten characters makes Substring
                    // throw.
                    dtEvberaHeader = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 10).Trim() + "' and type = 40 and fpCode = " + fpCode);

                    // No header for that day yet, so one is created and the pair is posted just as
                    // in mode "1".
                    if (dtEvberaHeader.Rows.Count < 1)
                    {
                        // CreateTitr gets the full date string, not the ten-character key used by
                        // the lookup above.
                        sanadPK = CreateTitr(dt.Rows[0]["date"].ToString(), "پرداخت تخفیف", "2", "40", dt.Rows[0]["time"].ToString(), fpCode);
                        string banebabfactor = string.Empty;
                        if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            banebabfactor = " | بابت " + (cls.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString())).ToString() + " " + dt.Rows[0]["factorCode"].ToString();
                        }
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["takhfifPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "دریافت تخفیف از " + (dtTarafHesab.Rows[0]["haname"].ToString() + " " + dtTarafHesab.Rows[0]["hafamily"].ToString() + " " + dtTarafHesab.Rows[0]["honame"].ToString()).Trim() + banebabfactor + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtTarafHesab.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtTarafHesab.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili4"]);

                        DBManagement.MainDB.SHBody.SHBody_type = 40;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();

                        // Debit line inserted. The shenavar call after it uses the new sanadPK as
                        // its header key.
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        //استخراج شناوری
                        Class1.ShenavarToSH(shenavar, sanadPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 40, "pardakhttakhfif", "پرداخت تخفیف");

                        // Credit line of the same pair, on the header just created.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["takhfifPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_description = "دریافت تخفیف از " + (dtTarafHesab.Rows[0]["haname"].ToString() + " " + dtTarafHesab.Rows[0]["hafamily"].ToString() + " " + dtTarafHesab.Rows[0]["honame"].ToString()).Trim() + banebabfactor + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;

                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili4"]);

                        DBManagement.MainDB.SHBody.SHBody_type = 40;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                        // A later payment on the same date takes the else branch only if the
                        // lookup above finds the header made here.
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);


                        //استخراج شناوری
                        Class1.ShenavarToSH(shenavar, sanadPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 40, "pardakhttakhfif", "پرداخت تخفیف");
                    }


                    else
                    {
                        // A matching header already exists, so the pair is appended to it and
                        // CreateTitr is not called. sanadPK stays 0 throughout this branch.
                        string banebabfactor = string.Empty;
                        if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            banebabfactor = " | بابت " + (cls.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString())).ToString() + " " + dt.Rows[0]["factorCode"].ToString();
                        }
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["takhfifPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "دریافت تخفیف از " + (dtTarafHesab.Rows[0]["haname"].ToString() + " " + dtTarafHesab.Rows[0]["hafamily"].ToString() + " " + dtTarafHesab.Rows[0]["honame"].ToString()).Trim() + banebabfactor + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // headerPK comes from the first matching SHHEADER row. If several rows
                        // match, the one in Rows[0] depends on the order the query returns.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtEvberaHeader.Rows[0]["pk"]);//sanadPk
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtTarafHesab.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtTarafHesab.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtTarafHesab.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 40;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        //استخراج شناوری
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtEvberaHeader.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 40, "pardakhttakhfif", "پرداخت تخفیف");

                        // Credit line, appended to the same existing header.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["takhfifPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_description = "دریافت تخفیف از " + (dtTarafHesab.Rows[0]["haname"].ToString() + " " + dtTarafHesab.Rows[0]["hafamily"].ToString() + " " + dtTarafHesab.Rows[0]["honame"].ToString()).Trim() + banebabfactor + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // Same existing header key as the debit line, so both lines of the pair
                        // stay under one header.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtEvberaHeader.Rows[0]["pk"]);//sanadPk
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;

                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtTakhfifPardakhtDefCode.Rows[0]["tafsili4"]);

                        DBManagement.MainDB.SHBody.SHBody_type = 40;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                        // The shenavar call after this Insert also receives the existing header's
                        // pk rather than sanadPK.
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        //استخراج شناوری

                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtEvberaHeader.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 40, "pardakhttakhfif", "پرداخت تخفیف");
                    }

                }
            }
        }
        #endregion
    }
}
