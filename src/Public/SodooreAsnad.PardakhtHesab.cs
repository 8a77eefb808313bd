/*
 * Posts an accounting voucher for one payment record. It loads the payment (with the code of any
 * linked invoice), the hesabList rows saved for that payment, the treasury settings of the fiscal
 * period and the payee's contact accounts. Each hesabList row becomes a debit body line, and one
 * credit line for the payment's net total goes to the contact's accounts. Every inserted line is
 * also handed to Class1.ShenavarToSH with the shenavar table. The setting sanadHesabdariType picks
 * the header: "1" always creates a new one, while "2" reuses the same day's type-68 header and
 * creates one only if none exists.
 */
using System;
using System.Data;

namespace Public;

public partial class SodooreAsnad
{
    /// <summary>
    /// pardakhtPK selects the payment, shenavar is passed unchanged to every ShenavarToSH call, and
    /// fpCode is the period used for the settings, the headers and the body lines. The method
    /// returns without writing anything when the payment row or the treasury setting is missing. It
    /// also writes nothing when hesabList holds no rows for the payment, or when sanadHesabdariType
    /// is neither "1" nor "2".
    /// </summary>
    public static void PardakhtHesab(long pardakhtPK, DataTable shenavar, long fpCode)
    {
        // An instance is needed for GetFactorType, maxNumber and GetCustomerName, which are called
        // on the object; ShenavarToSH is called statically.
        Class1 class1 = new Class1();

        DataTable dt = new DataTable();
        // The left join keeps the payment even when it has no invoice, in which case factorCode
        // comes back empty. factorCode is read only when relatedFactorPK is not "0". pardakhtPK is
        // a long, so only digits are placed into the SQL text.
        dt = DBManagement.MainAction.PublicSelect("select factorHeader.code as factorCode,pardakht.relatedFactorPK,pardakht.relatedFactorSource,pardakht.pk,pardakht.code,pardakht.date,pardakht.naqd,pardakht.naqdDescription,pardakht.asnad1,pardakht.asnad2,pardakht.bankPrice,pardakht.bankbank,pardakht.fpCode,pardakht.customerPK,pardakht.evberaPK,pardakht.time,pardakht.takhfifPrice,pardakht.userPKCreate,pardakht.shenavar,pardakht.createDate from pardakht left join factorHeader on pardakht.relatedFactorPK = factorHeader.pk where pardakht.pk = " + pardakhtPK);
        // Without a payment row there is nothing to post, so the method exits before any header is
        // created.
        if (dt.Rows.Count < 1)
        {
            return;
        }

        DataTable ds = new DataTable();
        // The rows are matched by sanadpk and source 'pardakht', with the period filter taken from
        // the global PublicVars.fpCode. Each row supplies one debit line: its price and its kolPK
        // to tafsili4PK account keys.
        ds = DBManagement.MainAction.PublicSelect(
            "select * from hesabList where fpcode = " + PublicVars.fpCode +
            " and sanadpk = " + pardakhtPK + " and source = 'pardakht'");
        // When there are no hesabList rows, no header and no credit line are written either, so
        // the voucher is never left with only a credit side.
        if (ds.Rows.Count > 0)
        {
            // This holds the header key returned by CreateTitr. It stays 0 in the branch that
            // attaches lines to an existing header, where dt11's pk is used instead.
            long titrCode = 0;
            DataTable dt9 = new DataTable();
            // Only the first settings row of the period is read, for its sanadHesabdariType.
            dt9 = DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpCode =" + fpCode);
            if (dt9.Rows.Count < 1)
            {
                return;
            }

            DataTable dt10 = new DataTable();
            // The payee's account keys (kol to tafsili4) become the credit line's accounts. The
            // haname, hafamily and honame columns build the payee name used in the descriptions.
            dt10 = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haname,honame,hafamily from contacts where pk = " +
                                           dt.Rows[0]["customerPK"]);
            // Type "1" creates a fresh header on every call, so each payment gets its own voucher.
            if (dt9.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The header gets the payment's date and time and the same 68 that every body line
                // uses as its type. The returned key ties all lines of this call to that header.
                titrCode = CreateTitr(dt.Rows[0]["date"].ToString(), "پرداخت حساب", "2", "68",
                    dt.Rows[0]["time"].ToString(), fpCode);
                // text stays empty unless the payment is linked to an invoice. Once set, it is
                // reused by the credit line below.
                string text = string.Empty;
                // One debit line is made per hesabList row. For example, rows priced 600 and -300
                // give debit amounts 600 and 300, because Math.Abs drops the sign.
                for (var i = 0; i < ds.Rows.Count; i++)
                {
                    // SHBody is one shared object, so Reset must come first to clear the values
                    // left by the previous line.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar =
                        Math.Abs(Convert.ToDouble(ds.Rows[i]["price"]));
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    // relatedFactorPK is compared as text with "0". A linked payment appends " |
                    // بابت ", the factor type name for relatedFactorSource, and the invoice code.
                    if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        text = " | بابت " + class1.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) +
                               " " + dt.Rows[0]["factorCode"].ToString();
                    }

                    // There are two description forms, and a non-empty naqdDescription is added
                    // after a "-". Example: haname "A", hafamily "B" and honame "" give "A B "
                    // trimmed to "A B". For payment code 17 with no invoice and no note, the
                    // result is "پرداخت حساب به A B | پرداخت شماره 17".
                    if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty)
                    {
                        DBManagement.MainDB.SHBody.SHBody_description =
                            "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " +
                             dt10.Rows[0]["hafamily"] + " " + dt10.Rows[0]["honame"]).Trim() + text +
                            " | پرداخت شماره " + dt.Rows[0]["code"];
                    }
                    else
                    {
                        DBManagement.MainDB.SHBody.SHBody_description =
                            "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " + dt10.Rows[0]["hafamily"] +
                             " " + dt10.Rows[0]["honame"]).Trim() + "-" + dt.Rows[0]["naqdDescription"] + text +
                            " | پرداخت شماره " + dt.Rows[0]["code"];
                    }

                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_headerPK = titrCode;
                    // The debit accounts come from the current hesabList row. Reading them with
                    // Convert.ToInt64 requires every key column to hold a number.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(ds.Rows[i]["kolPK"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ds.Rows[i]["moeenPK"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ds.Rows[i]["tafsili1PK"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ds.Rows[i]["tafsili2PK"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ds.Rows[i]["tafsili3PK"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ds.Rows[i]["tafsili4PK"]);
                    // 68 is the same type passed to CreateTitr and searched for in SHHEADER in the
                    // "2" branch. All lines written here share it.
                    DBManagement.MainDB.SHBody.SHBody_type = 68;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    // bedBes 1 marks these hesabList lines as the debit side. The credit line
                    // below uses 2.
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                    // The payment code is converted to double here, so this step depends on the
                    // code being numeric text.
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes =
                        "سند پرداخت " + dt.Rows[0]["code"];
                    // The line must be inserted before ShenavarToSH is called, because the key
                    // passed to it is read from shbody afterwards.
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // maxNumber is evaluated after the Insert, so the row just written counts
                    // toward its result. The value minus one is passed as the body reference,
                    // together with the header key, type 68, the tag "pardakhthesab" and the
                    // title.
                    Class1.ShenavarToSH(shenavar, titrCode,
                        class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                        68, "pardakhthesab", "پرداخت حساب");
                }

                // The single credit line comes after all debit lines and uses the same header.
                DBManagement.MainDB.SHBody.Reset();
                DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                // Net amount = naqd + asnad1 + asnad2 + bankPrice - takhfifPrice. For example, 500
                // + 200 + 0 + 300 - 100 = 900. A sum of -50 would be written as 50. This total is
                // not compared with the sum of the debit lines.
                DBManagement.MainDB.SHBody.SHBody_bestankar = Math.Abs(Convert.ToDouble(dt.Rows[0]["naqd"]) +
                                                                       Convert.ToDouble(dt.Rows[0]["asnad1"]) +
                                                                       Convert.ToDouble(dt.Rows[0]["asnad2"]) +
                                                                       Convert.ToDouble(dt.Rows[0]["bankPrice"]) -
                                                                       Convert.ToDouble(
                                                                           dt.Rows[0]["takhfifPrice"]));

                // Both conditions read the same payment row, so text gets the same value here as
                // inside the loop.
                if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                {
                    text = " | بابت " + class1.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) +
                           " " + dt.Rows[0]["factorCode"];
                }

                if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty)
                {
                    DBManagement.MainDB.SHBody.SHBody_description =
                        "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " + dt10.Rows[0]["hafamily"] +
                         " " + dt10.Rows[0]["honame"]).Trim() + text + " | پرداخت شماره " + dt.Rows[0]["code"];
                }
                else
                {
                    DBManagement.MainDB.SHBody.SHBody_description =
                        "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " + dt10.Rows[0]["hafamily"] + " " +
                         dt10.Rows[0]["honame"]).Trim() + "-" + dt.Rows[0]["naqdDescription"] + text +
                        " | پرداخت شماره " + dt.Rows[0]["code"];
                }

                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                DBManagement.MainDB.SHBody.SHBody_headerPK = titrCode;
                // The credit side is posted to the payee's own accounts from contacts, not to the
                // hesabList accounts.
                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt10.Rows[0]["kol"]);
                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt10.Rows[0]["moeen"]);
                DBManagement.MainDB.SHBody.SHBody_status = 2;
                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt10.Rows[0]["tafsili1"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt10.Rows[0]["tafsili2"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt10.Rows[0]["tafsili3"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt10.Rows[0]["tafsili4"]);
                DBManagement.MainDB.SHBody.SHBody_type = 68;
                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                // bedBes 2 marks this line as the credit side.
                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes =
                    "سند پرداخت " + dt.Rows[0]["code"];
                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                // The credit line in this branch is tagged "pardakhthesab", as every other
                // branch tags its credit line.
                Class1.ShenavarToSH(shenavar, titrCode,
                    class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 68,
                    "pardakhthesab", "پرداخت حساب");
            }

            // This is a separate if on the same setting value rather than an else-if. Since the
            // value cannot be both "1" and "2", at most one of the two branches runs.
            if (dt9.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dt11 = new DataTable();
                // The search looks for a type-68 header of this period whose date equals the first
                // ten characters of the payment date, trimmed. All payments of one day therefore
                // share one header.
                dt11 = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" +
                                               dt.Rows[0]["date"].ToString().Substring(0, 10).Trim() +
                                               "' and type = 68 and fpCode = " + fpCode);
                // If no header exists for that day yet, one is created and the lines are posted
                // exactly as in the type "1" path. Later payments on the same day then find this
                // header.
                if (dt11.Rows.Count < 1)
                {
                    titrCode = CreateTitr(dt.Rows[0]["date"].ToString(), "پرداخت حساب", "2", "68",
                        dt.Rows[0]["time"].ToString(), fpCode);
                    string text = string.Empty;
                    for (var i = 0; i < ds.Rows.Count; i++)
                    {
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar =
                            Math.Abs(Convert.ToDouble(ds.Rows[i]["price"]));
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            text = " | بابت " + class1.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) +
                                   " " + dt.Rows[0]["factorCode"];
                        }

                        if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty)
                        {
                            DBManagement.MainDB.SHBody.SHBody_description =
                                "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " +
                                 dt10.Rows[0]["hafamily"] +
                                 " " + dt10.Rows[0]["honame"]).Trim() + text + " | پرداخت شماره " +
                                dt.Rows[0]["code"];
                        }
                        else
                        {
                            DBManagement.MainDB.SHBody.SHBody_description =
                                "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " +
                                 dt10.Rows[0]["hafamily"] +
                                 " " + dt10.Rows[0]["honame"]).Trim() + "-" + dt.Rows[0]["naqdDescription"] +
                                text + " | پرداخت شماره " + dt.Rows[0]["code"];
                        }

                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_headerPK = titrCode;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(ds.Rows[i]["kolPK"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ds.Rows[i]["moeenPK"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ds.Rows[i]["tafsili1PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ds.Rows[i]["tafsili2PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ds.Rows[i]["tafsili3PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ds.Rows[i]["tafsili4PK"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 68;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes =
                            "سند پرداخت " + dt.Rows[0]["code"];
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, titrCode,
                            class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 68,
                            "pardakhthesab", "پرداخت حساب");
                    }

                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Math.Abs(
                        Convert.ToDouble(dt.Rows[0]["naqd"]) + Convert.ToDouble(dt.Rows[0]["asnad1"]) +
                        Convert.ToDouble(dt.Rows[0]["asnad2"]) +
                        Convert.ToDouble(dt.Rows[0]["bankPrice"]) -
                        Convert.ToDouble(dt.Rows[0]["takhfifPrice"]));
                    if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        text = " | بابت " + class1.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) +
                               " " + dt.Rows[0]["factorCode"];
                    }

                    if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty)
                    {
                        DBManagement.MainDB.SHBody.SHBody_description =
                            "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " + dt10.Rows[0]["hafamily"] +
                             " " + dt10.Rows[0]["honame"]).Trim() + text + " | پرداخت شماره " +
                            dt.Rows[0]["code"];
                    }
                    else
                    {
                        DBManagement.MainDB.SHBody.SHBody_description =
                            "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " + dt10.Rows[0]["hafamily"] + " " +
                             dt10.Rows[0]["honame"]).Trim() + "-" + dt.Rows[0]["naqdDescription"] + text +
                            " | پرداخت شماره " + dt.Rows[0]["code"];
                    }

                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_headerPK = titrCode;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt10.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt10.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt10.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt10.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt10.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt10.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 68;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes =
                        "سند پرداخت " + dt.Rows[0]["code"];
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, titrCode,
                        class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 68,
                        "pardakhthesab", "پرداخت حساب");
                }
                else
                {
                    // A header already exists for the day, so no new one is made. Lines attach to
                    // the pk of the first matching row, even if several headers match.
                    string text = string.Empty;
                    for (var i = 0; i < ds.Rows.Count; i++)
                    {
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar =
                            Math.Abs(Convert.ToDouble(ds.Rows[i]["price"]));
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            text = " | بابت " + class1.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) +
                                   " " + dt.Rows[0]["factorCode"];
                        }

                        if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty)
                        {
                            DBManagement.MainDB.SHBody.SHBody_description =
                                "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " +
                                 dt10.Rows[0]["hafamily"] +
                                 " " + dt10.Rows[0]["honame"]).Trim() + text + " | پرداخت شماره " +
                                dt.Rows[0]["code"];
                        }
                        else
                        {
                            DBManagement.MainDB.SHBody.SHBody_description =
                                "پرداخت حساب به " + (dt10.Rows[0]["haname"] + " " +
                                 dt10.Rows[0]["hafamily"] +
                                 " " + dt10.Rows[0]["honame"]).Trim() + "-" + dt.Rows[0]["naqdDescription"] +
                                text + " | پرداخت شماره " + dt.Rows[0]["code"];
                        }

                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        // The existing header's key replaces titrCode, which is still 0 in this
                        // path.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt11.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(ds.Rows[i]["kolPK"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ds.Rows[i]["moeenPK"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ds.Rows[i]["tafsili1PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ds.Rows[i]["tafsili2PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ds.Rows[i]["tafsili3PK"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ds.Rows[i]["tafsili4PK"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 68;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes =
                            "سند پرداخت " + dt.Rows[0]["code"];
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // ShenavarToSH gets the existing header's key, the same one stored on the
                        // body line above.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt11.Rows[0]["pk"]),
                            class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 68,
                            "pardakhthesab", "پرداخت حساب");
                    }

                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Math.Abs(Convert.ToDouble(dt.Rows[0]["naqd"]) +
                                                                           Convert.ToDouble(dt.Rows[0]["asnad1"]) +
                                                                           Convert.ToDouble(dt.Rows[0]["asnad2"]) +
                                                                           Convert.ToDouble(dt.Rows[0]["bankPrice"]) -
                                                                           Convert.ToDouble(
                                                                               dt.Rows[0]["takhfifPrice"]));
                    if (dt.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        text = " | بابت " + class1.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) +
                               " " + dt.Rows[0]["factorCode"];
                    }

                    // In this path the credit description takes the payee name from
                    // GetCustomerName using customerPK. The debit lines above build the name from
                    // the contacts columns instead.
                    if (dt.Rows[0]["naqdDescription"].ToString() == string.Empty)
                    {
                        DBManagement.MainDB.SHBody.SHBody_description =
                            "پرداخت حساب به " + class1.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]),
                                PublicVars.publicConString) + text + " | پرداخت شماره " + dt.Rows[0]["code"];
                    }
                    else
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = "پرداخت حساب به " +
                                                                        class1.GetCustomerName(
                                                                            Convert.ToInt64(
                                                                                dt.Rows[0]["customerPK"]),
                                                                            PublicVars.publicConString) + "-" +
                                                                        dt.Rows[0]["naqdDescription"] + text +
                                                                        " | پرداخت شماره " + dt.Rows[0]["code"];
                    }

                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    // The credit line joins the same existing header as the debit lines, which
                    // keeps both sides of the voucher together.
                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt11.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt10.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt10.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt10.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt10.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt10.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt10.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 68;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes =
                        "سند پرداخت " + dt.Rows[0]["code"];
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // This is the last write of the call: the credit line's shenavar data goes
                    // under the existing header with the same type, tag and title as the debit
                    // lines.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt11.Rows[0]["pk"]),
                        class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 68,
                        "pardakhthesab", "پرداخت حساب");
                }
            }
        }
    }
}
