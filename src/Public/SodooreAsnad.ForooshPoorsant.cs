/*
 * Posts visitor sales-commission accounting entries for one sales invoice under the given fpCode.
 * It reads the debit account codes from ForooshVisitorDefCodes and loads the invoice header, body
 * and product rows. It then checks dtHasPoorsant and the SettingForoosh mode, and for each body
 * line and each of its visitors computes a commission amount. Each non-zero amount is written as a
 * debit row and a matching credit row through the shared MainDB.SHBody buffer, and
 * Class1.ShenavarToSH runs after each insert. Mode "1" always opens a new type-59 header; mode "2"
 * reuses the type-59 header for the invoice's date when one exists.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {

        /// <summary>
        /// forooshPK is the invoice header key as text, and fpCode scopes every lookup and every
        /// written row. shenavar is passed unchanged to Class1.ShenavarToSH after each inserted
        /// row. The method returns nothing and silently does nothing when a lookup finds no data.
        /// The bed* and bes* names assigned below are not declared here, so they are static members
        /// of the class; their values persist between calls.
        /// </summary>
        public static void ForooshPoorsant(string forooshPK, System.Data.DataTable shenavar, Int64 fpCode)
        {

            // This instance is used only for its maxNumber calls, which run after every insert.
            Class1 myClass = new Class1();
            DataTable dt = new DataTable();
            // fpCode is an Int64 concatenated into the SQL text. A table with at least one row is
            // what enables posting further down.
            dt = MainAction.PublicSelect("select * from ForooshVisitorDefCodes where fpCode = " + fpCode);

            // Only the first matching row is read, so these six codes are the debit side of every
            // commission entry this call writes.
            if (dt.Rows.Count > 0)
            {
                 // Convert.ToInt64 throws InvalidCastException if a column holds DBNull, so every
                 // account column must be filled in for this fpCode.
                 bedKol = Convert.ToInt64(dt.Rows[0]["kol"]);
                 bedMoeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                 bedTafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                 bedTafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                 bedTafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                 bedTafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
            }
            else
            {
                // With no definition row the debit codes are zeroed, but the check at the next
                // block also stops all posting. The zeros only affect the shared static values.
                bedKol = 0;
                bedMoeen =0;
                bedTafsili1 = 0;
                bedTafsili2 = 0;
                bedTafsili3 = 0;
                bedTafsili4 = 0;
            }

            
            // Posting happens only when debit account codes were found above.
            if (dt.Rows.Count >0)
            {
                Int64 forooshKey;
                // A key that is not a valid Int64 (for example "12a" or empty) ends the method
                // without writing anything. Because only the parsed number is used in the SQL
                // text, the invoice query always receives a numeric key.
                if (!Int64.TryParse(forooshPK, out forooshKey))
                {
                    return;
                }

                DataTable forosh = new DataTable();
                // Returns one row per invoice body line, joined to its product. The aliases
                // factorCode, productCode, productName, headerpk and bodyPK are read later, along
                // with header columns such as date, time and code. Row 0 supplies the header-level
                // values for every entry; row j supplies the per-line values.
                forosh = MainAction.PublicSelect("select *,factorheader.code as factorCode,products.code as productCode,products.Name as productName,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + forooshKey);

                // An invoice with no body lines, or a key that matches nothing, posts nothing.
                if (forosh.Rows.Count < 1)
                {
                    return;
                }

                // Nothing is posted unless dtHasPoorsant reports true for the loaded invoice rows.
                if (dtHasPoorsant(forosh))
                {


                    DataTable setting = new DataTable();
                    // The first SettingForoosh row for this fpCode holds sanadHesabdariVisitor,
                    // which picks the header strategy. Without a settings row the method returns.
                    setting = MainAction.PublicSelect("select * from SettingForoosh where fpCode = " + fpCode);
                    if (setting.Rows.Count < 1)
                    {
                        return;
                    }

                    // Mode "1" creates a fresh header on every call, so each invoice's commission
                    // rows sit under their own header.
                    if (setting.Rows[0]["sanadHesabdariVisitor"].ToString() == "1")
                    {
                        // CreateTitr receives the first 11 characters of the invoice date. A date
                        // string shorter than 11 characters makes Substring throw
                        // ArgumentOutOfRangeException. The returned key links every body row
                        // written in this branch; "59" matches the SHBody_type used below.
                        Int64 titrPK1 = CreateTitr(forosh.Rows[0]["date"].ToString().Substring(0, 11), "پورسانت ویزیتور", "2", "59", forosh.Rows[0]["time"].ToString(), fpCode);
                        // Each invoice body line is handled on its own, because each line carries
                        // its own visitors value and its own totals.
                        for (int j = 0; j < forosh.Rows.Count; j++)
                        {
                            DataTable visitor = new DataTable();
                            // The line's visitors text is turned into a table. This method reads
                            // userPK, visitorCalcType, visitorPriceType and visitorPrice from it.
                            // An empty result skips the line.
                            visitor = Class1.GetVisitorsInfo(forosh.Rows[j]["visitors"].ToString());
                            if (visitor.Rows.Count > 0)
                            {
                                for (int k = 0; k < visitor.Rows.Count; k++)
                                {
                                    DataTable besdt = new DataTable();
                                    // The credit accounts come from the contacts row linked to the
                                    // visitor's user through users.customerPK, limited to this
                                    // fpCode. The Name and family values feed the description
                                    // text. A visitor with no linked contact is skipped without
                                    // any entry.
                                    besdt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,users.Name,users.family from contacts inner join users on users.customerPK = contacts.pk where users.pk = " + visitor.Rows[k]["userPK"] + " and contacts.fpCode = " + fpCode);
                                    if (besdt.Rows.Count > 0)
                                    {
                                         // These credit codes are overwritten for each visitor, so
                                         // each credit row uses the accounts of the visitor
                                         // currently being processed.
                                         besKol = Convert.ToInt64(besdt.Rows[0]["kol"]);
                                         besMoeen = Convert.ToInt64(besdt.Rows[0]["moeen"]);
                                         besTafsili1 = Convert.ToInt64(besdt.Rows[0]["tafsili1"]);
                                         besTafsili2 = Convert.ToInt64(besdt.Rows[0]["tafsili2"]);
                                         besTafsili3 = Convert.ToInt64(besdt.Rows[0]["tafsili3"]);
                                         besTafsili4 = Convert.ToInt64(besdt.Rows[0]["tafsili4"]);

                                        // Starting at 0 means an unrecognized visitorCalcType or
                                        // visitorPriceType leaves the amount at 0, and the zero
                                        // check below then skips the visitor.
                                        double price = 0;

                                        // "price" treats visitorPrice as a percentage of one of
                                        // the line totals. For example, totalprice2 = 2,500,000
                                        // with visitorPrice 4 gives 2,500,000 * 4 / 100 = 100,000.
                                        if (visitor.Rows[k]["visitorCalcType"].ToString() == "price")
                                        {
                                            // Only one of the three price-type checks can match a
                                            // given string, so at most one assignment takes
                                            // effect.
                                            if (visitor.Rows[k]["visitorPriceType"].ToString() == "totalprice1")
                                            {
                                                price = Convert.ToDouble(forosh.Rows[j]["totalprice1"]) * Convert.ToDouble(visitor.Rows[k]["visitorPrice"]) / 100;
                                            }

                                            if (visitor.Rows[k]["visitorPriceType"].ToString() == "totalprice2")
                                            {
                                                price = Convert.ToDouble(forosh.Rows[j]["totalprice2"]) * Convert.ToDouble(visitor.Rows[k]["visitorPrice"]) / 100;
                                            }

                                            if (visitor.Rows[k]["visitorPriceType"].ToString() == "totalprice3")
                                            {
                                                price = Convert.ToDouble(forosh.Rows[j]["totalprice3"]) * Convert.ToDouble(visitor.Rows[k]["visitorPrice"]) / 100;
                                            }
                                        }
                                        else if (visitor.Rows[k]["visitorCalcType"].ToString() == "quantity")
                                        {
                                            // "quantity" takes visitorPrice as the amount itself.
                                            // It is not multiplied by the line's quantity; a
                                            // visitorPrice of 3000 posts 3000 whatever quantity
                                            // was sold.
                                            price = Convert.ToDouble(visitor.Rows[k]["visitorPrice"]);
                                        }

                                        // Skipping zero avoids a pair of empty rows. Negative
                                        // amounts are not filtered and would be posted as they
                                        // are.
                                        if (price == 0)
                                        {
                                            continue;
                                        }

                                        // SHBody is one shared static buffer. Reset must come
                                        // before setting the fields so that values left from the
                                        // previous row do not leak into this one.
                                        MainDB.SHBody.Reset();
                                        Public.DBManagement.MainDB.SHBody.SHBody_atf = forosh.Rows[j]["code"].ToString();
                                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = forosh.Rows[0]["date"].ToString();
                                        // The debit row carries the amount in bedehkar and zero in
                                        // bestankar; the credit row written next reverses this, so
                                        // each pair balances.
                                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = price;
                                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                        // The description joins the line's quantity and name, the
                                        // visitor's name and family, and the invoice number from
                                        // factorCode.
                                        Public.DBManagement.MainDB.SHBody.SHBody_description = "پورسانت فروش " + forosh.Rows[j]["quantity"] + " " +  forosh.Rows[j]["name"] + " توسط " + besdt.Rows[0]["name"] + " " + besdt.Rows[0]["family"] + " طی فاکتور شماره " + forosh.Rows[j]["factorCode"];
                                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                        // Every row in this branch goes under the header created
                                        // above for this call.
                                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK1;
                                        // The debit side uses the fixed codes from
                                        // ForooshVisitorDefCodes, read once at the start of the
                                        // call.
                                        Public.DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                                        Public.DBManagement.MainDB.SHBody.SHBody_type = 59;
                                        // The debit row points back to the invoice body line
                                        // (bodyPK) with sourceState 1, and bedBes 1 marks it as
                                        // the debit side.
                                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(forosh.Rows[j]["bodyPK"]);
                                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                        // factorCode is converted to double, so a non-numeric
                                        // invoice code throws FormatException here.
                                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forosh.Rows[0]["factorCode"]);
                                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + forosh.Rows[0]["factorCode"];

                                        // Insert writes the buffered values using the shared
                                        // connection string. The ShenavarToSH call on the next
                                        // line runs right after it.
                                        Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                        // The key argument is maxNumber over shbody.pk for this
                                        // fpCode minus one, computed right after Insert. It is
                                        // therefore based on the table's state including the row
                                        // just written; any change to the insert order shifts this
                                        // value.
                                        Class1.ShenavarToSH(shenavar, titrPK1, myClass.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 59, "poorsantvisitor", "پورسانت فروش ویزیتور");


                                        // The credit row is built from a fresh Reset with the same
                                        // amount, header and description as the debit row.
                                        Public.DBManagement.MainDB.SHBody.Reset();
                                        Public.DBManagement.MainDB.SHBody.SHBody_atf = forosh.Rows[0]["code"].ToString();
                                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = forosh.Rows[0]["date"].ToString();
                                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = price;
                                        Public.DBManagement.MainDB.SHBody.SHBody_description = "پورسانت فروش " + forosh.Rows[j]["quantity"] + " " + forosh.Rows[j]["name"] + " توسط " + besdt.Rows[0]["name"] + " " + besdt.Rows[0]["family"] + " طی فاکتور شماره " + forosh.Rows[j]["factorCode"];
                                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK1;
                                        // The credit side uses the visitor's own contact accounts
                                        // read for this visitor.
                                        Public.DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                                        Public.DBManagement.MainDB.SHBody.SHBody_type = 59;
                                        // Unlike the debit row, the credit row points to the
                                        // invoice header (headerPK) with sourceState 0, and bedBes
                                        // 2 marks the credit side.
                                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(forosh.Rows[0]["headerPK"]);
                                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forosh.Rows[0]["factorCode"]);
                                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + forosh.Rows[0]["factorCode"];

                                        Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                        // The same ShenavarToSH call follows the credit insert,
                                        // recomputing the key from maxNumber after the second
                                        // insert.
                                        Class1.ShenavarToSH(shenavar, titrPK1, myClass.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 59, "poorsantvisitor", "پورسانت فروش ویزیتور");
                                    }
                                }
                            }
                        }
                    }


                    // Mode "2" groups all commission rows for one date under a single type-59
                    // header per fpCode. The two mode checks are independent ifs; any value other
                    // than "1" or "2" posts nothing.
                    if (setting.Rows[0]["sanadHesabdariVisitor"].ToString() == "2")
                    {
                        DataTable titrtd = new DataTable();
                        // The lookup compares the header date with the same first 11 characters of
                        // the invoice date that CreateTitr receives, so headers created by this
                        // code are found on later calls for the same date.
                        titrtd = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + forosh.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 59 and fpCode = " + fpCode);
                        // When no type-59 header exists yet for this date, one is created and the
                        // rows are posted exactly as in mode "1".
                        if (titrtd.Rows.Count < 1)
                        {
                            // This new key is used for every row in this sub-branch; a later call
                            // for the same date finds this header through the lookup above.
                            Int64 titrPK1 = CreateTitr(forosh.Rows[0]["date"].ToString().Substring(0, 11), "پورسانت ویزیتور", "2", "59", forosh.Rows[0]["time"].ToString(), fpCode);
                            for (int j = 0; j < forosh.Rows.Count; j++)
                            {
                                DataTable visitor = new DataTable();
                                // As in mode "1", each body line's visitors value yields the
                                // visitor rows, and an empty result skips the line.
                                visitor = Class1.GetVisitorsInfo(forosh.Rows[j]["visitors"].ToString());
                                if (visitor.Rows.Count > 0)
                                {
                                    for (int k = 0; k < visitor.Rows.Count; k++)
                                    {
                                        DataTable besdt = new DataTable();
                                        // A visitor with no linked contact for this fpCode
                                        // produces no rows.
                                        besdt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,users.Name,users.family from contacts inner join users on users.customerPK = contacts.pk where users.pk = " + visitor.Rows[k]["userPK"] + " and contacts.fpCode = " + fpCode);
                                        if (besdt.Rows.Count > 0)
                                        {
                                             besKol = Convert.ToInt64(besdt.Rows[0]["kol"]);
                                             besMoeen = Convert.ToInt64(besdt.Rows[0]["moeen"]);
                                             besTafsili1 = Convert.ToInt64(besdt.Rows[0]["tafsili1"]);
                                             besTafsili2 = Convert.ToInt64(besdt.Rows[0]["tafsili2"]);
                                             besTafsili3 = Convert.ToInt64(besdt.Rows[0]["tafsili3"]);
                                             besTafsili4 = Convert.ToInt64(besdt.Rows[0]["tafsili4"]);

                                            double price = 0;

                                            // The amount rule is the same: a percentage of the
                                            // chosen total for "price", or the flat visitorPrice
                                            // for "quantity".
                                            if (visitor.Rows[k]["visitorCalcType"].ToString() == "price")
                                            {
                                                if (visitor.Rows[k]["visitorPriceType"].ToString() == "totalprice1")
                                                {
                                                    price = Convert.ToDouble(forosh.Rows[j]["totalprice1"]) * Convert.ToDouble(visitor.Rows[k]["visitorPrice"]) / 100;
                                                }

                                                if (visitor.Rows[k]["visitorPriceType"].ToString() == "totalprice2")
                                                {
                                                    price = Convert.ToDouble(forosh.Rows[j]["totalprice2"]) * Convert.ToDouble(visitor.Rows[k]["visitorPrice"]) / 100;
                                                }

                                                if (visitor.Rows[k]["visitorPriceType"].ToString() == "totalprice3")
                                                {
                                                    price = Convert.ToDouble(forosh.Rows[j]["totalprice3"]) * Convert.ToDouble(visitor.Rows[k]["visitorPrice"]) / 100;
                                                }
                                            }
                                            else if (visitor.Rows[k]["visitorCalcType"].ToString() == "quantity")
                                            {
                                                price = Convert.ToDouble(visitor.Rows[k]["visitorPrice"]);
                                            }

                                            // A zero amount, including one from an unmatched type,
                                            // skips this visitor and moves to the next one.
                                            if (price == 0)
                                            {
                                                continue;
                                            }

                                            // This reset clears the shared buffer before the debit
                                            // row of this sub-branch is filled.
                                            Public.DBManagement.MainDB.SHBody.Reset();
                                            Public.DBManagement.MainDB.SHBody.SHBody_atf = forosh.Rows[0]["code"].ToString();
                                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = forosh.Rows[0]["date"].ToString();
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = price;
                                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                            Public.DBManagement.MainDB.SHBody.SHBody_description = "پورسانت فروش " + forosh.Rows[j]["quantity"] + " " + forosh.Rows[j]["name"] + " توسط " + besdt.Rows[0]["name"] + " " + besdt.Rows[0]["family"] + " طی فاکتور شماره " + forosh.Rows[j]["factorCode"];
                                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                            // The rows hang under the header just created by
                                            // CreateTitr in this sub-branch.
                                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                                            Public.DBManagement.MainDB.SHBody.SHBody_type = 59;
                                            // As before, the debit row references the body line
                                            // and the credit row references the invoice header.
                                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(forosh.Rows[j]["bodyPK"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forosh.Rows[0]["factorCode"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + forosh.Rows[0]["factorCode"];

                                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                            // The key for ShenavarToSH is again derived from
                                            // maxNumber minus one right after the insert.
                                            Class1.ShenavarToSH(shenavar, titrPK1, myClass.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 59, "poorsantvisitor", "پورسانت فروش ویزیتور");


                                            Public.DBManagement.MainDB.SHBody.Reset();
                                            Public.DBManagement.MainDB.SHBody.SHBody_atf = forosh.Rows[0]["code"].ToString();
                                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = forosh.Rows[0]["date"].ToString();
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = price;
                                            Public.DBManagement.MainDB.SHBody.SHBody_description = "پورسانت فروش " + forosh.Rows[j]["quantity"] + " " + forosh.Rows[j]["name"] + " توسط " + besdt.Rows[0]["name"] + " " + besdt.Rows[0]["family"] + " طی فاکتور شماره " + forosh.Rows[j]["factorCode"];
                                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                                            Public.DBManagement.MainDB.SHBody.SHBody_type = 59;
                                            // "HeaderPK" differs only in case from the alias
                                            // "headerpk". DataTable column lookup is
                                            // case-insensitive when only one column matches, so it
                                            // resolves to the same alias.
                                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(forosh.Rows[0]["HeaderPK"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forosh.Rows[0]["factorCode"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + forosh.Rows[0]["factorCode"];

                                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                            // The credit row's ShenavarToSH call uses the header
                                            // created in this sub-branch.
                                            Class1.ShenavarToSH(shenavar, titrPK1, myClass.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 59, "poorsantvisitor", "پورسانت فروش ویزیتور");
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An existing header for this date was found, so no header is created
                            // and rows are appended under the first matching header.
                            for (int j = 0; j < forosh.Rows.Count; j++)
                            {
                                DataTable visitor = new DataTable();
                                // The per-line and per-visitor processing is the same as in the
                                // other branches; only the header key differs.
                                visitor = Class1.GetVisitorsInfo(forosh.Rows[j]["visitors"].ToString());
                                if (visitor.Rows.Count > 0)
                                {
                                    for (int k = 0; k < visitor.Rows.Count; k++)
                                    {
                                        DataTable besdt = new DataTable();
                                        // The visitor's credit accounts and display name come from
                                        // the same contacts-users join, scoped to fpCode.
                                        besdt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,users.Name,users.family from contacts inner join users on users.customerPK = contacts.pk where users.pk = " + visitor.Rows[k]["userPK"] + " and contacts.fpCode = " + fpCode);
                                        if (besdt.Rows.Count > 0)
                                        {
                                             besKol = Convert.ToInt64(besdt.Rows[0]["kol"]);
                                             besMoeen = Convert.ToInt64(besdt.Rows[0]["moeen"]);
                                             besTafsili1 = Convert.ToInt64(besdt.Rows[0]["tafsili1"]);
                                             besTafsili2 = Convert.ToInt64(besdt.Rows[0]["tafsili2"]);
                                             besTafsili3 = Convert.ToInt64(besdt.Rows[0]["tafsili3"]);
                                             besTafsili4 = Convert.ToInt64(besdt.Rows[0]["tafsili4"]);

                                            double price = 0;

                                            // For example, a "price" visitor with totalprice3 =
                                            // 800,000 and visitorPrice 2.5 gets 800,000 * 2.5 /
                                            // 100 = 20,000.
                                            if (visitor.Rows[k]["visitorCalcType"].ToString() == "price")
                                            {
                                                if (visitor.Rows[k]["visitorPriceType"].ToString() == "totalprice1")
                                                {
                                                    price = Convert.ToDouble(forosh.Rows[j]["totalprice1"]) * Convert.ToDouble(visitor.Rows[k]["visitorPrice"]) / 100;
                                                }

                                                if (visitor.Rows[k]["visitorPriceType"].ToString() == "totalprice2")
                                                {
                                                    price = Convert.ToDouble(forosh.Rows[j]["totalprice2"]) * Convert.ToDouble(visitor.Rows[k]["visitorPrice"]) / 100;
                                                }

                                                if (visitor.Rows[k]["visitorPriceType"].ToString() == "totalprice3")
                                                {
                                                    price = Convert.ToDouble(forosh.Rows[j]["totalprice3"]) * Convert.ToDouble(visitor.Rows[k]["visitorPrice"]) / 100;
                                                }
                                            }
                                            else if (visitor.Rows[k]["visitorCalcType"].ToString() == "quantity")
                                            {
                                                price = Convert.ToDouble(visitor.Rows[k]["visitorPrice"]);
                                            }

                                            // Zero amounts are skipped here too, so no header rows
                                            // are added for them.
                                            if (price == 0)
                                            {
                                                continue;
                                            }

                                            // The debit row is built in the shared buffer from a
                                            // fresh Reset.
                                            Public.DBManagement.MainDB.SHBody.Reset();
                                            Public.DBManagement.MainDB.SHBody.SHBody_atf = forosh.Rows[0]["code"].ToString();
                                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = forosh.Rows[0]["date"].ToString();
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = price;
                                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                            Public.DBManagement.MainDB.SHBody.SHBody_description = "پورسانت فروش " + forosh.Rows[j]["quantity"] + " " + forosh.Rows[j]["name"] + " توسط " + besdt.Rows[0]["name"] + " " + besdt.Rows[0]["family"] + " طی فاکتور شماره " + forosh.Rows[j]["factorCode"];
                                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                            // The header key is read from the first row of the
                                            // date lookup; if several type-59 headers share that
                                            // date, the first returned one is used.
                                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(titrtd.Rows[0]["pk"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                                            Public.DBManagement.MainDB.SHBody.SHBody_type = 59;
                                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(forosh.Rows[j]["bodyPK"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forosh.Rows[0]["factorCode"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + forosh.Rows[0]["factorCode"];

                                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                            // ShenavarToSH receives the existing header's key, the
                                            // same one written into SHBody_headerPK above.
                                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(titrtd.Rows[0]["pk"]), myClass.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 59, "poorsantvisitor", "پورسانت فروش ویزیتور");


                                            // The credit row is built from a fresh Reset and
                                            // mirrors the debit row's amount on the bestankar
                                            // side.
                                            Public.DBManagement.MainDB.SHBody.Reset();
                                            Public.DBManagement.MainDB.SHBody.SHBody_atf = forosh.Rows[0]["code"].ToString();
                                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = forosh.Rows[0]["date"].ToString();
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = price;
                                            Public.DBManagement.MainDB.SHBody.SHBody_description = "پورسانت فروش " + forosh.Rows[j]["quantity"] + " " + forosh.Rows[j]["name"] + " توسط " + besdt.Rows[0]["name"] + " " + besdt.Rows[0]["family"] + " طی فاکتور شماره " + forosh.Rows[j]["factorCode"];
                                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                            // Both rows of the pair are attached to the same
                                            // existing header.
                                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(titrtd.Rows[0]["pk"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                                            Public.DBManagement.MainDB.SHBody.SHBody_type = 59;
                                            // The credit row again references the invoice header
                                            // with sourceState 0 and bedBes 2.
                                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(forosh.Rows[0]["HeaderPK"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forosh.Rows[0]["factorCode"]);
                                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + forosh.Rows[0]["factorCode"];

                                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                            // After the credit insert, the maxNumber-derived key
                                            // is recomputed, so it reflects this second insert.
                                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(titrtd.Rows[0]["pk"]), myClass.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 59, "poorsantvisitor", "پورسانت فروش ویزیتور");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }



    }
}
