using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Public.DBManagement;
using Public;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts transfer ataPK of fiscal period fpCode. It returns without writing anything when
        /// ataPK is not a whole number, when no matching transfer row exists, when settingforoosh
        /// has no row for the period, or when sanadHesabdariType is neither "1" nor "2". The
        /// shenavar table is handed unchanged to ShenavarToSH after every inserted line.
        /// </summary>
        public static void AnbarToAnbar(string ataPK,DataTable shenavar,long  fpCode)
        {
            // This instance is used only to call maxNumber after each insert.
            Class1 cs = new Class1();

            long ataKey;
            // Only a value that parses as a long reaches the SQL text, so the key is always
            // spliced in as a number. An empty or non-numeric ataPK, such as "12a", ends the
            // method here.
            if (!long.TryParse(ataPK, out ataKey))
            {
                return;
            }

            DataTable dtAta = new DataTable();
            // The aliases give stable names to the columns read later. anbarCode is the transfer's
            // sanadNo, anbarTotalPrice and productQuantity are its own totals, and productPK,
            // productCode and productName come from the joined product. The loops read the
            // transfer's pk, totalPrice, quantity, date, time and depot keys by their plain names.
            dtAta = MainAction.PublicSelect("select *,anbartoanbar.sanadNo as anbarCode,anbartoanbar.totalPrice as anbarTotalPrice,anbartoanbar.quantity as productQuantity," +
                 "products.pk as productPK,products.code as productCode,products.NAme as productName from anbartoanbar inner join products on anbartoanbar.productPK = products.pk" +
                 " where anbartoanbar.pk = " + ataKey.ToString() + " and anbartoanbar.fpCode = " + fpCode.ToString());

            // Without a transfer row there is nothing to post, so no header is created.
            if (dtAta.Rows.Count < 1)
            {
                return;
            }

            DataTable dtSettingSabtMojoodi = new DataTable();
            dtSettingSabtMojoodi = MainAction.PublicSelect("select * from settingSabtMojoodi where fpCode =" + fpCode.ToString());

            // Holds the six codes returned for the source depot in the "daemi" mode.
            // mojoodiCodesDes holds those for the destination depot.
            System.Collections.ArrayList mojoodiCodes = new System.Collections.ArrayList();

            System.Collections.ArrayList mojoodiCodesDes = new System.Collections.ArrayList();

            // Stays 0 until a header is created, so a line built before CreateTitr runs would
            // carry headerPK 0.
            long headerPK = 0;

            DataTable dtSetting = new DataTable();
            // Only sanadHesabdariType is read from this row. Without a row, the method stops
            // before any header or line is written.
            dtSetting = MainAction.PublicSelect("select * from settingforoosh where fpCode = " + fpCode.ToString());

            if (dtSetting.Rows.Count < 1)
            {
                return;
            }

            DataTable anbartoanbarDefCodes = new DataTable();
            DataTable mojoodiyekalaDefCodes = new DataTable();

            // Mode "1": every call opens its own header and puts all of this transfer's lines
            // under it.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The header takes the date and time of the first transfer row. The fixed
                // arguments "2" and "42" are the same values later written as each line's status
                // and type.
                headerPK = CreateTitr(dtAta.Rows[0]["date"].ToString(), "سند انتقال بین انبارها", "2", "42", dtAta.Rows[0]["time"].ToString(), fpCode);
                // Each row yields two lines: a credit line coded with bed* and a debit line coded
                // with bes*. The amount is the same on both, so the header stays balanced per row.
                for (int i = 0; i < dtAta.Rows.Count; i++)
                {
                    // In "advari" mode the codes come from the period's default row in
                    // anbarToAnbarDefCodes, read again for each row.
                    if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "advari")
                    {
                        // Empties the previous result object. The new query result then replaces
                        // the reference.
                        anbartoanbarDefCodes.Rows.Clear();
                        anbartoanbarDefCodes = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
                        // With no default row, all six codes become 0, and the line is still
                        // inserted with zero codes.
                        if (anbartoanbarDefCodes.Rows.Count < 1)
                        {
                            bedKol = 0;
                            bedMoeen = 0;
                            bedTafsili1 = 0;
                            bedTafsili2 = 0;
                            bedTafsili3 = 0;
                            bedTafsili4 = 0;
                        }
                        else
                        {
                            // This branch reads the plain kol/Moeen/Tafsili1-4 columns. The other
                            // "advari" lookups in this method read the kharid-prefixed columns.
                            bedKol = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kol"]);
                            bedMoeen = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["Moeen"]);
                            bedTafsili1 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["Tafsili1"]);
                            bedTafsili2 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["Tafsili2"]);
                            bedTafsili3 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["Tafsili3"]);
                            bedTafsili4 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["Tafsili4"]);
                        }
                        
                    }
                    else if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "daemi")
                    {
                        // In "daemi" mode the credit-side codes depend on the source depot and the
                        // product, so they are built per row.
                        mojoodiCodes.Clear();

                        DataTable dt = new DataTable();
                        // The depot is read by the row's depoSource key. dt.Rows[0] below assumes
                        // the query found it.
                        dt = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoSource"]?.ToString() + " and fpCode = " + fpCode.ToString());

                        // The call receives the depot's code, name and pk, the product's code,
                        // name and pk, the tag "anbartoanbar" and the period. It returns a list
                        // whose first six entries are read as codes.
                        mojoodiCodes = CreateMojoodiCodes(dt.Rows[0]["code"].ToString(), dt.Rows[0]["name"].ToString(), dtAta.Rows[i]["productCode"].ToString(), dtAta.Rows[i]["productName"].ToString(), "anbartoanbar", Convert.ToInt64(dt.Rows[0]["pk"]), Convert.ToInt64(dtAta.Rows[i]["productPK"]), fpCode);

                        // The list positions map in a fixed order: 0 kol, 1 moeen, and 2 to 5
                        // tafsili1 to tafsili4.
                        bedKol = Convert.ToInt64(mojoodiCodes[0]);
                        bedMoeen = Convert.ToInt64(mojoodiCodes[1]);
                        bedTafsili1 = Convert.ToInt64(mojoodiCodes[2]);
                        bedTafsili2 = Convert.ToInt64(mojoodiCodes[3]);
                        bedTafsili3 = Convert.ToInt64(mojoodiCodes[4]);
                        bedTafsili4 = Convert.ToInt64(mojoodiCodes[5]);
                    }


                    // Both depots are loaded only for their names in the line description. Rows[0]
                    // is used, so each key must match a depot of this period.
                    DataTable dtSourceDepo = new DataTable();
                    dtSourceDepo = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoSource"].ToString() + " and fpCode = " + fpCode.ToString());

                    DataTable dtDestinationDepo = new DataTable();
                    dtDestinationDepo = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoDestination"].ToString() + " and fpCode = " + fpCode.ToString());



                    // This result is not read by the lines built below.
                    DataTable mojoodiCodesDefCodes = new DataTable();
                    mojoodiCodesDefCodes = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode.ToString());



                    // SHBody is one shared object reused for every line. Reset clears values left
                    // by the previous insert before this line's fields are set.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    // The credit amount is the row's totalPrice rounded with Math.Round's default
                    // to-even rule. For example, 1500.5 becomes 1500 and 1501.5 becomes 1502. The
                    // debit line below uses the same expression, so both sides match.
                    MainDB.SHBody.SHBody_bestankar = Math.Round(Convert.ToDouble(dtAta.Rows[i]["totalPrice"]));
                    // Every line takes the first row's date, even when the loop is on a later row.
                    MainDB.SHBody.SHBody_baseSanadDate = dtAta.Rows[0]["date"].ToString();
                    // The description joins the row's quantity and name with the source and
                    // destination depot names. The ?. on quantity turns a missing value into an
                    // empty piece of text rather than a failure.
                    MainDB.SHBody.SHBody_description = "انتقال  " + dtAta.Rows[i]["quantity"]?.ToString() + " " + dtAta.Rows[i]["name"].ToString() + " از انبار " + dtSourceDepo.Rows[0]["name"].ToString() + " به انبار " + dtDestinationDepo.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = bedKol;
                    MainDB.SHBody.SHBody_moeen = bedMoeen;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                    MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                    MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                    MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                    // Type 42 matches the header type passed to CreateTitr. bedBes 2 with
                    // sourceState 1 marks this as the credit line; the debit line below uses 1 and
                    // 0.
                    MainDB.SHBody.SHBody_type = 42;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtAta.Rows[i]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_relatedSanadType = "anbartoanbar";
                    // anbarcode is looked up without matching the alias anbarCode's case, which
                    // DataTable column lookup allows. The value must convert to a number, because
                    // it is stored as a double as well as in the text below.
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtAta.Rows[0]["anbarcode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "انتقال انبار " + dtAta.Rows[0]["anbarcode"].ToString();
                    // Writes the line with the period's connection string. Every field must be set
                    // before this call, since Reset cleared the rest.
                    MainDB.SHBody.Insert(PublicVars.publicConString);



                    // Runs right after the insert, so the line just written is included in what
                    // maxNumber reads for pk in shbody. That value minus one is passed on,
                    // together with the header, type 42, the tag "anbartoanbar" and a fixed text.
                    Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 42, "anbartoanbar", "انتقال بین انبارها");

                    // The debit side repeats the code lookup, this time into the bes* members.
                    if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "advari")
                    {
                        anbartoanbarDefCodes.Rows.Clear();

                        anbartoanbarDefCodes = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
                        if (anbartoanbarDefCodes.Rows.Count < 1)
                        {
                            besKol = 0;
                            besMoeen = 0;
                            besTafsili1 = 0;
                            besTafsili2 = 0;
                            besTafsili3 = 0;
                            besTafsili4 = 0;
                        }
                        else
                        {
                            // The debit side in "advari" mode uses the kharid-prefixed columns of
                            // the same default row.
                            besKol = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidkol"]);
                            besMoeen = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidMoeen"]);
                            besTafsili1 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili1"]);
                            besTafsili2 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili2"]);
                            besTafsili3 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili3"]);
                            besTafsili4 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili4"]);
                        }
                    }
                    else if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "daemi")
                    {
                        // In "daemi" the debit-side codes come from the destination depot, which
                        // is the mirror of the source-depot codes used on the credit side.
                        mojoodiCodesDes.Clear();

                        DataTable dt = new DataTable();
                        dt = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoDestination"]?.ToString() + " and fpCode = " + fpCode.ToString());

                        mojoodiCodesDes = CreateMojoodiCodes(dt.Rows[0]["code"].ToString(), dt.Rows[0]["name"].ToString(), dtAta.Rows[i]["productCode"].ToString(), dtAta.Rows[i]["productName"].ToString(), "anbartoanbar", Convert.ToInt64(dt.Rows[0]["pk"]), Convert.ToInt64(dtAta.Rows[i]["productPK"]), fpCode);

                        besKol = Convert.ToInt64(mojoodiCodesDes[0]);
                        besMoeen = Convert.ToInt64(mojoodiCodesDes[1]);
                        besTafsili1 = Convert.ToInt64(mojoodiCodesDes[2]);
                        besTafsili2 = Convert.ToInt64(mojoodiCodesDes[3]);
                        besTafsili3 = Convert.ToInt64(mojoodiCodesDes[4]);
                        besTafsili4 = Convert.ToInt64(mojoodiCodesDes[5]);
                    }

                    // Reset again so the credit line's values don't leak into the debit line.
                    MainDB.SHBody.Reset();
                    // Same rounded totalPrice as the credit line, now in bedehkar with bestankar
                    // 0.
                    MainDB.SHBody.SHBody_bedehkar = Math.Round(Convert.ToDouble(dtAta.Rows[i]["totalPrice"]));
                    MainDB.SHBody.SHBody_baseSanadDate = dtAta.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "انتقال  " + dtAta.Rows[i]["quantity"]?.ToString() + " " + dtAta.Rows[i]["name"].ToString() + " از انبار " + dtSourceDepo.Rows[0]["name"].ToString() + " به انبار " + dtDestinationDepo.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = besKol;
                    MainDB.SHBody.SHBody_moeen = besMoeen;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                    MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                    MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                    MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                    MainDB.SHBody.SHBody_type = 42;
                    // "PK" resolves to the same pk column as the "pk" read on the credit line,
                    // because the lookup ignores case.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtAta.Rows[i]["PK"]);
                    MainDB.SHBody.SHBody_sourceState = 0;
                    // bedBes 1 with sourceState 0 marks this as the debit half of the pair.
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_relatedSanadType = "anbartoanbar";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtAta.Rows[0]["anbarcode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "انتقال انبار " + dtAta.Rows[0]["anbarcode"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);



                    // Called once per inserted line, so each transfer row triggers it twice, after
                    // its credit line and after its debit line.
                    Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 42, "anbartoanbar", "انتقال بین انبارها");

                }
            }
            // A separate if rather than else-if. Because "1" and "2" can't both match, at most one
            // mode runs per call.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable daily = new DataTable();
                // Mode "2" groups transfers by day. It looks for a header of type 42 in this
                // period with the same date text. Doubling any single quote keeps a quote inside
                // the date from ending the SQL literal.
                daily = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtAta.Rows[0]["date"]?.ToString().Replace("'", "''") + "' and type = 42 and fpCode = " + fpCode.ToString());
                // No header yet for that date, so one is created, and this call's lines go under
                // it.
                if (daily.Rows.Count < 1)
                {
                    headerPK = CreateTitr(dtAta.Rows[0]["date"].ToString(), "سند انتقال بین انبارها", "2", "42", dtAta.Rows[0]["time"].ToString(), fpCode);

                    // Same per-row pair of credit and debit lines as mode "1", using the headerPK
                    // created just above.
                    for (int i = 0; i < dtAta.Rows.Count; i++)
                    {
                        if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "advari")
                        {
                            anbartoanbarDefCodes.Rows.Clear();
                            anbartoanbarDefCodes = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
                            if (anbartoanbarDefCodes.Rows.Count < 1)
                            {
                                bedKol = 0;
                                bedMoeen = 0;
                                bedTafsili1 = 0;
                                bedTafsili2 = 0;
                                bedTafsili3 = 0;
                                bedTafsili4 = 0;
                            }
                            else
                            {
                                // In this mode both sides read the kharid-prefixed default columns
                                // in "advari", so the two lines carry the same codes.
                                bedKol = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidkol"]);
                                bedMoeen = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidMoeen"]);
                                bedTafsili1 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili1"]);
                                bedTafsili2 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili2"]);
                                bedTafsili3 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili3"]);
                                bedTafsili4 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili4"]);
                            }
                        }
                        else if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "daemi")
                        {
                            mojoodiCodes.Clear();

                            DataTable dt = new DataTable();
                            // As in mode "1", the credit-side codes come from the source depot.
                            dt = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoSource"]?.ToString() + " and fpCode = " + fpCode.ToString());

                            mojoodiCodes = CreateMojoodiCodes(dt.Rows[0]["code"].ToString(), dt.Rows[0]["name"].ToString(), dtAta.Rows[i]["productCode"].ToString(), dtAta.Rows[i]["productName"].ToString(), "anbartoanbar", Convert.ToInt64(dt.Rows[0]["pk"]), Convert.ToInt64(dtAta.Rows[i]["productPK"]), fpCode);

                            bedKol = Convert.ToInt64(mojoodiCodes[0]);
                            bedMoeen = Convert.ToInt64(mojoodiCodes[1]);
                            bedTafsili1 = Convert.ToInt64(mojoodiCodes[2]);
                            bedTafsili2 = Convert.ToInt64(mojoodiCodes[3]);
                            bedTafsili3 = Convert.ToInt64(mojoodiCodes[4]);
                            bedTafsili4 = Convert.ToInt64(mojoodiCodes[5]);
                        }


                        DataTable dtSourceDepo = new DataTable();
                        dtSourceDepo = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoSource"].ToString() + " and fpCode = " + fpCode.ToString());

                        DataTable dtDestinationDepo = new DataTable();
                        dtDestinationDepo = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoDestination"].ToString() + " and fpCode = " + fpCode.ToString());



                        DataTable mojoodiCodesDefCodes = new DataTable();
                        mojoodiCodesDefCodes = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode.ToString());



                        // The credit line is filled the same way as in mode "1": totalPrice
                        // rounded to even goes into bestankar.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_baseSanadDate = dtAta.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bestankar = Math.Round(Convert.ToDouble(dtAta.Rows[i]["totalPrice"]));
                        MainDB.SHBody.SHBody_description = "انتقال  " + dtAta.Rows[i]["quantity"]?.ToString() + " " + dtAta.Rows[i]["name"].ToString() + " از انبار " + dtSourceDepo.Rows[0]["name"].ToString() + " به انبار " + dtDestinationDepo.Rows[0]["name"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = bedKol;
                        MainDB.SHBody.SHBody_moeen = bedMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                        MainDB.SHBody.SHBody_type = 42;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtAta.Rows[i]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "anbartoanbar";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtAta.Rows[0]["anbarcode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "انتقال انبار " + dtAta.Rows[0]["anbarcode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);



                        // Links the credit line just inserted to the newly created header.
                        Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 42, "anbartoanbar", "انتقال بین انبارها");


                        // Debit-side codes for the new-header path.
                        if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "advari")
                        {
                            anbartoanbarDefCodes.Rows.Clear();

                            anbartoanbarDefCodes = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
                            if (anbartoanbarDefCodes.Rows.Count < 1)
                            {
                                besKol = 0;
                                besMoeen = 0;
                                besTafsili1 = 0;
                                besTafsili2 = 0;
                                besTafsili3 = 0;
                                besTafsili4 = 0;
                            }
                            else
                            {
                                besKol = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidkol"]);
                                besMoeen = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidMoeen"]);
                                besTafsili1 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili1"]);
                                besTafsili2 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili2"]);
                                besTafsili3 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili3"]);
                                besTafsili4 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili4"]);
                            }
                        }
                        else if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "daemi")
                        {
                            mojoodiCodesDes.Clear();

                            DataTable dt = new DataTable();
                            // The destination depot supplies the debit-side codes.
                            dt = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoDestination"]?.ToString() + " and fpCode = " + fpCode.ToString());

                            mojoodiCodesDes = CreateMojoodiCodes(dt.Rows[0]["code"].ToString(), dt.Rows[0]["name"].ToString(), dtAta.Rows[i]["productCode"].ToString(), dtAta.Rows[i]["productName"].ToString(), "anbartoanbar", Convert.ToInt64(dt.Rows[0]["pk"]), Convert.ToInt64(dtAta.Rows[i]["productPK"]), fpCode);

                            besKol = Convert.ToInt64(mojoodiCodesDes[0]);
                            besMoeen = Convert.ToInt64(mojoodiCodesDes[1]);
                            besTafsili1 = Convert.ToInt64(mojoodiCodesDes[2]);
                            besTafsili2 = Convert.ToInt64(mojoodiCodesDes[3]);
                            besTafsili3 = Convert.ToInt64(mojoodiCodesDes[4]);
                            besTafsili4 = Convert.ToInt64(mojoodiCodesDes[5]);
                        }

                        // The debit line carries the same rounded amount as its credit partner.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedehkar = Math.Round(Convert.ToDouble(dtAta.Rows[i]["totalPrice"]));
                        MainDB.SHBody.SHBody_baseSanadDate = dtAta.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "انتقال  " + dtAta.Rows[i]["quantity"]?.ToString() + " " + dtAta.Rows[i]["name"].ToString() + " از انبار " + dtSourceDepo.Rows[0]["name"].ToString() + " به انبار " + dtDestinationDepo.Rows[0]["name"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = besKol;
                        MainDB.SHBody.SHBody_moeen = besMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        MainDB.SHBody.SHBody_type = 42;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtAta.Rows[i]["PK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "anbartoanbar";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtAta.Rows[0]["anbarcode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "انتقال انبار " + dtAta.Rows[0]["anbarcode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);



                        // Second ShenavarToSH call for this row, after the debit insert.
                        Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 42, "anbartoanbar", "انتقال بین انبارها");

                    }
                }
                else
                {
                    // A header for this date already exists, so no new one is made, and the lines
                    // are added to it. If several match, the first returned row is used.
                    for (int i = 0; i < dtAta.Rows.Count; i++)
                    {
                        if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "advari")
                        {
                            anbartoanbarDefCodes.Rows.Clear();
                            anbartoanbarDefCodes = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
                            if (anbartoanbarDefCodes.Rows.Count < 1)
                            {
                                bedKol = 0;
                                bedMoeen = 0;
                                bedTafsili1 = 0;
                                bedTafsili2 = 0;
                                bedTafsili3 = 0;
                                bedTafsili4 = 0;
                            }
                            else
                            {
                                // Same kharid-prefixed default columns as the new-header path.
                                bedKol = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidkol"]);
                                bedMoeen = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidMoeen"]);
                                bedTafsili1 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili1"]);
                                bedTafsili2 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili2"]);
                                bedTafsili3 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili3"]);
                                bedTafsili4 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili4"]);
                            }
                        }
                        else if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "daemi")
                        {
                            mojoodiCodes.Clear();

                            DataTable dt = new DataTable();
                            // Source-depot codes for the credit line, as in the other paths.
                            dt = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoSource"]?.ToString() + " and fpCode = " + fpCode.ToString());

                            mojoodiCodes = CreateMojoodiCodes(dt.Rows[0]["code"].ToString(), dt.Rows[0]["name"].ToString(), dtAta.Rows[i]["productCode"].ToString(), dtAta.Rows[i]["productName"].ToString(), "anbartoanbar", Convert.ToInt64(dt.Rows[0]["pk"]), Convert.ToInt64(dtAta.Rows[i]["productPK"]), fpCode);

                            bedKol = Convert.ToInt64(mojoodiCodes[0]);
                            bedMoeen = Convert.ToInt64(mojoodiCodes[1]);
                            bedTafsili1 = Convert.ToInt64(mojoodiCodes[2]);
                            bedTafsili2 = Convert.ToInt64(mojoodiCodes[3]);
                            bedTafsili3 = Convert.ToInt64(mojoodiCodes[4]);
                            bedTafsili4 = Convert.ToInt64(mojoodiCodes[5]);
                        }


                        DataTable dtSourceDepo = new DataTable();
                        dtSourceDepo = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoSource"].ToString() + " and fpCode = " + fpCode.ToString());

                        DataTable dtDestinationDepo = new DataTable();
                        dtDestinationDepo = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoDestination"].ToString() + " and fpCode = " + fpCode.ToString());



                        DataTable mojoodiCodesDefCodes = new DataTable();
                        mojoodiCodesDefCodes = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode.ToString());



                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_baseSanadDate = dtAta.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bestankar = Math.Round(Convert.ToDouble(dtAta.Rows[i]["totalPrice"]));
                        MainDB.SHBody.SHBody_description = "انتقال  " + dtAta.Rows[i]["quantity"]?.ToString() + " " + dtAta.Rows[i]["name"].ToString() + " از انبار " + dtSourceDepo.Rows[0]["name"].ToString() + " به انبار " + dtDestinationDepo.Rows[0]["name"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The header key comes from the looked-up daily header; headerPK stays 0
                        // on this path.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(daily.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = bedKol;
                        MainDB.SHBody.SHBody_moeen = bedMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                        MainDB.SHBody.SHBody_type = 42;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtAta.Rows[i]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "anbartoanbar";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtAta.Rows[0]["anbarcode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "انتقال انبار " + dtAta.Rows[0]["anbarcode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);



                        // Passes the existing daily header's key in place of headerPK, so the
                        // linked rows follow the same header as the lines.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(daily.Rows[0]["pk"]), cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 42, "anbartoanbar", "انتقال بین انبارها");


                        // Debit-side codes for the existing-header path.
                        if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "advari")
                        {
                            anbartoanbarDefCodes.Rows.Clear();

                            anbartoanbarDefCodes = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
                            if (anbartoanbarDefCodes.Rows.Count < 1)
                            {
                                besKol = 0;
                                besMoeen = 0;
                                besTafsili1 = 0;
                                besTafsili2 = 0;
                                besTafsili3 = 0;
                                besTafsili4 = 0;
                            }
                            else
                            {
                                besKol = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidkol"]);
                                besMoeen = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidMoeen"]);
                                besTafsili1 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili1"]);
                                besTafsili2 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili2"]);
                                besTafsili3 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili3"]);
                                besTafsili4 = Convert.ToInt64(anbartoanbarDefCodes.Rows[0]["kharidTafsili4"]);
                            }
                        }
                        else if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "daemi")
                        {
                            mojoodiCodesDes.Clear();

                            DataTable dt = new DataTable();
                            // The destination depot again provides the debit-side codes.
                            dt = MainAction.PublicSelect("select * from depo where pk = " + dtAta.Rows[i]["depoDestination"]?.ToString() + " and fpCode = " + fpCode.ToString());

                            mojoodiCodesDes = CreateMojoodiCodes(dt.Rows[0]["code"].ToString(), dt.Rows[0]["name"].ToString(), dtAta.Rows[i]["productCode"].ToString(), dtAta.Rows[i]["productName"].ToString(), "anbartoanbar", Convert.ToInt64(dt.Rows[0]["pk"]), Convert.ToInt64(dtAta.Rows[i]["productPK"]), fpCode);

                            besKol = Convert.ToInt64(mojoodiCodesDes[0]);
                            besMoeen = Convert.ToInt64(mojoodiCodesDes[1]);
                            besTafsili1 = Convert.ToInt64(mojoodiCodesDes[2]);
                            besTafsili2 = Convert.ToInt64(mojoodiCodesDes[3]);
                            besTafsili3 = Convert.ToInt64(mojoodiCodesDes[4]);
                            besTafsili4 = Convert.ToInt64(mojoodiCodesDes[5]);
                        }

                        MainDB.SHBody.Reset();
                        // The same rounded totalPrice as the credit line keeps the daily header
                        // balanced for this row.
                        MainDB.SHBody.SHBody_bedehkar = Math.Round(Convert.ToDouble(dtAta.Rows[i]["totalPrice"]));
                        MainDB.SHBody.SHBody_baseSanadDate = dtAta.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "انتقال  " + dtAta.Rows[i]["quantity"]?.ToString() + " " + dtAta.Rows[i]["name"].ToString() + " از انبار " + dtSourceDepo.Rows[0]["name"].ToString() + " به انبار " + dtDestinationDepo.Rows[0]["name"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The debit line joins the same existing header as its credit partner.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(daily.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = besKol;
                        MainDB.SHBody.SHBody_moeen = besMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        MainDB.SHBody.SHBody_type = 42;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtAta.Rows[i]["PK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "anbartoanbar";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtAta.Rows[0]["anbarcode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "انتقال انبار " + dtAta.Rows[0]["anbarcode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);



                        // The last ShenavarToSH call for the row. It passes the existing header's
                        // key and the value from maxNumber minus one, read after the debit insert.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(daily.Rows[0]["pk"]), cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 42, "anbartoanbar", "انتقال بین انبارها");

                    }
                }
            }
        } 
    }
}
