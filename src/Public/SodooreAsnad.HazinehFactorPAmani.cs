/*
 * Posts the expense amount of one factor as a two-row accounting voucher of type 54 for the given
 * fpCode. It reads four things: the factorHeader row, the sales setting for fpCode, the customer's
 * coding from contacts and the expense coding from HazinehFactorDefCodes. It then writes a debit
 * row on the expense coding and a matching credit row on the customer's coding, both through the
 * shared DBManagement.MainDB.SHBody holder. When sanadHesabdariType is "1", each call creates its
 * own voucher header with CreateTitr. When it is "2", rows go onto an existing type 54 header for
 * the same date, and a header is created only if none is found. A missing source row, a
 * non-positive expense amount or any other setting value returns without writing.
 */
using System;
using System.Linq;
using System.Data;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// pAmaniPK is the factorHeader pk as text, and a value that does not parse as long ends
        /// the call silently. shenavar is handed unchanged to ShenavarToSH after every inserted
        /// row. fpCode scopes every query and every written row.
        /// </summary>
        public static void HazinehFactorPAmani(string pAmaniPK, System.Data.DataTable shenavar, long fpCode)
        {
            // Used only for its maxNumber method after each insert.
            Public.Class1 c = new Class1();
            long pAmaniNumber;
            if (!long.TryParse(pAmaniPK, out pAmaniNumber))
                return;
            System.Data.DataTable factorDT = new System.Data.DataTable();
            // Only a parsed long reaches this concatenated SQL. The aliases headerCode and
            // headerpk are later read as "headercode" and "headerPK". DataRow lookup by column
            // name falls back to a case-insensitive match, so those spellings resolve to these
            // aliases.
            factorDT = DBManagement.MainAction.PublicSelect("select *,factorHeader.code as headerCode,factorHeader.pk as headerpk " +
                " from factorHeader where factorHeader.pk = " + pAmaniNumber);
            // An unknown pk writes nothing.
            if (factorDT.Rows.Count < 1)
                return;
            long titrpk = 0;
            System.Data.DataTable dt2 = new System.Data.DataTable();
            // The first settings row for fpCode decides the posting mode. With no row, nothing is
            // posted.
            dt2 = DBManagement.MainAction.PublicSelect("select * from settingForoosh where fpCode = " + fpCode);
            if (dt2.Rows.Count < 1)
                return;
            // Mode "1" gives every call a new voucher header. The two ifs are independent, so a
            // value other than "1" or "2" matches neither, and the method ends without writing.
            if (dt2.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                if (Convert.ToDouble(factorDT.Rows[0]["hazinehPrice"]) > 0)
                {
                    DataTable defHesabdari = new DataTable();
                    // The credit row uses the customer's own coding. Without the customer under
                    // this fpCode nothing is posted.
                    defHesabdari = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from " +
                        "contacts where pk = " + factorDT.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable hazDef = new DataTable();
                    hazDef.Rows.Clear();
                    // Only the first row is used for the debit coding if several exist for this
                    // fpCode.
                    hazDef = Public.DBManagement.MainAction.PublicSelect("select * from HazinehFactorDefCodes where fpCode = " + fpCode);

                    // With no expense coding, no voucher rows are written. The header is
                    // created only after this check.
                    if (hazDef.Rows.Count == 0)
                    {
                        // Only this case tells the user anything. A missing customer row just
                        // below returns without a message.
                        System.Windows.Forms.MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (defHesabdari.Rows.Count == 0)
                        return;
                    // The header gets the first 11 characters of the factor date, so the stored
                    // date text must be at least 11 characters long or Substring throws
                    // ArgumentOutOfRangeException. The returned pk links both rows below and both
                    // ShenavarToSH calls.
                    titrpk = CreateTitr(factorDT.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "54", factorDT.Rows[0]["time"].ToString(), fpCode);


                    // SHBody is one shared holder reused for both rows. It is reset before each
                    // row, and every field is set again before Insert.
                    DBManagement.MainDB.SHBody.Reset();

                    // atf takes the factor's code column. The same value also feeds the
                    // description and relatedSanadVal through the headerCode alias.
                    DBManagement.MainDB.SHBody.SHBody_atf = factorDT.Rows[0]["code"].ToString();
                    // baseSanadDate keeps the full factor date text, while the header received
                    // only its first 11 characters.
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = factorDT.Rows[0]["date"].ToString();
                    // This debit row carries the whole amount in bedehkar and zero in bestankar,
                    // and the credit row below mirrors it. For hazinehPrice 250000 the voucher
                    // gets 250000 debit and 250000 credit, and so balances.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(factorDT.Rows[0]["hazinehPrice"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    // With an empty hazinehDescription the text ends in a space that Trim removes.
                    // The two spaces between the fixed label and the code stay.
                    DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره " + " " + factorDT.Rows[0]["headerCode"].ToString() + " " + factorDT.Rows[0]["hazinehDescription"].ToString()).Trim();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = titrpk;
                    // Convert.ToInt64 throws on DBNull, so every kol, moeen and tafsili column in
                    // the expense coding row must hold a value.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(hazDef.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(hazDef.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(hazDef.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(hazDef.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(hazDef.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(hazDef.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 54;
                    // Resolves to the headerpk alias through the case-insensitive column lookup.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factorDT.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    // bedBes 1 and sourceState 1 go with the debit side here; the credit row uses
                    // 2 and 0.
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    // Both rows carry the same related tag, and relatedSanadVal and
                    // relatedSanadDes both take the factor code.
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factorDT.Rows[0]["headercode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + factorDT.Rows[0]["headercode"];
                    // The next line computes its number from shbody after this Insert, so the two
                    // calls must stay in this order.
                    DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);

                    // Passes the header pk, one less than c.maxNumber's result for pk in shbody
                    // under this fpCode, type 54 and the source tag and label.
                    Public.Class1.ShenavarToSH(shenavar, titrpk, c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 54, "hazinehfactorpamani", "هزینه فاکتور پرداخت امانی");


                    DBManagement.MainDB.SHBody.Reset();

                    DBManagement.MainDB.SHBody.SHBody_atf = factorDT.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = factorDT.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // The credit row has the same amount, now in bestankar, and goes on the
                    // customer's coding.
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(factorDT.Rows[0]["hazinehPrice"]);
                    DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره " + " " + factorDT.Rows[0]["headerCode"].ToString() + " " + factorDT.Rows[0]["hazinehDescription"].ToString()).Trim();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = titrpk;
                    // These columns come from the customer's contacts row, so they too must be
                    // non-null for Convert.ToInt64.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(defHesabdari.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(defHesabdari.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(defHesabdari.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(defHesabdari.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(defHesabdari.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(defHesabdari.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 54;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factorDT.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factorDT.Rows[0]["headercode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + factorDT.Rows[0]["headercode"];
                    DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);

                    // Repeats the hand-off for the credit row, so shenavar is passed twice per
                    // voucher, once after each insert.
                    Public.Class1.ShenavarToSH(shenavar, titrpk, c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 54, "hazinehfactorpamani", "هزینه فاکتور پرداخت امانی");
                }

            }
            // Mode "2" keeps one type 54 header per date and fpCode and adds each factor's expense
            // rows to it.
            if (dt2.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                System.Data.DataTable dtHeader = new System.Data.DataTable();
                // The compared date text is the same 11-character prefix that CreateTitr receives
                // in this branch. The same length rule applies: a shorter date makes Substring
                // throw.
                dtHeader = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + factorDT.Rows[0]["date"].ToString().Substring(0, 11) + "'" + " and type = 54 and " +
                    "fpCode = " + fpCode);
                // No header exists for that date yet, so the steps match mode "1", including
                // creating the header.
                if (dtHeader.Rows.Count < 1)
                {
                    if (Convert.ToDouble(factorDT.Rows[0]["hazinehPrice"]) > 0)
                    {
                        DataTable defHesabdari = new DataTable();
                        defHesabdari = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from " +
                            "contacts where pk = " + factorDT.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                        DataTable hazDef = new DataTable();
                        hazDef.Rows.Clear();
                        hazDef = Public.DBManagement.MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);

                        // The check order matches mode "1": the expense coding and the customer
                        // row must both be found before CreateTitr runs.
                        if (hazDef.Rows.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (defHesabdari.Rows.Count == 0)
                            return;
                        // Creates the header for this date. A later call whose lookup above finds
                        // it takes the else branch instead.
                        titrpk = CreateTitr(factorDT.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "54", factorDT.Rows[0]["time"].ToString(), fpCode);

                        // The debit row is built the same way as in mode "1", on the expense
                        // coding and under the new header pk.
                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = factorDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = factorDT.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(factorDT.Rows[0]["hazinehPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره " + " " + factorDT.Rows[0]["headerCode"].ToString() + " " + factorDT.Rows[0]["hazinehDescription"].ToString()).Trim();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = titrpk;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(hazDef.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(hazDef.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(hazDef.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(hazDef.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(hazDef.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(hazDef.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 54;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factorDT.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factorDT.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + factorDT.Rows[0]["headercode"];
                        DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);

                        Public.Class1.ShenavarToSH(shenavar, titrpk, c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 54, "hazinehfactorpamani", "هزینه فاکتور پرداخت امانی");


                        // The credit row goes on the customer's coding and mirrors the debit row
                        // above.
                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = factorDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = factorDT.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(factorDT.Rows[0]["hazinehPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره " + " " + factorDT.Rows[0]["headerCode"].ToString() + " " + factorDT.Rows[0]["hazinehDescription"].ToString()).Trim();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = titrpk;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(defHesabdari.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(defHesabdari.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(defHesabdari.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(defHesabdari.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(defHesabdari.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(defHesabdari.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 54;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factorDT.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        // bedBes 2 and sourceState 0 mark the credit side, as in mode "1".
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;

                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factorDT.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + factorDT.Rows[0]["headercode"];
                        DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);

                        Public.Class1.ShenavarToSH(shenavar, titrpk, c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 54, "hazinehfactorpamani", "هزینه فاکتور پرداخت امانی");
                    }
                }
                else
                {
                    // A header exists, so rows are added to the first matching header and no new
                    // header is made. The customer row is read before the amount check, even when
                    // the amount turns out to be zero.
                    System.Data.DataTable dt3 = new System.Data.DataTable();
                    dt3 = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from " +
                        "contacts where pk = " + factorDT.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    System.Data.DataTable dt4 = new System.Data.DataTable();
                    // As in the other branches, nothing is written for a zero or negative amount.
                    if (Convert.ToDouble(factorDT.Rows[0]["hazinehPrice"]) > 0)
                    {
                        DataTable hazDef = new DataTable();
                        hazDef.Rows.Clear();
                        hazDef = Public.DBManagement.MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);

                        if (hazDef.Rows.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        // No header is created in this branch, so these returns leave the existing
                        // header as it was.
                        if (dt3.Rows.Count == 0)
                            return;
                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = factorDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = factorDT.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(factorDT.Rows[0]["hazinehPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره " + " " + factorDT.Rows[0]["headerCode"].ToString() + " " + factorDT.Rows[0]["hazinehDescription"].ToString()).Trim();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // Uses the pk of the first header returned if several share the date. Both
                        // rows and both ShenavarToSH calls use this same pk.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtHeader.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(hazDef.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(hazDef.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(hazDef.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(hazDef.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(hazDef.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(hazDef.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 54;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factorDT.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;

                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factorDT.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + factorDT.Rows[0]["headercode"];
                        DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);

                        // The same ordering rule applies here: the maxNumber value is computed
                        // after the Insert above.
                        Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtHeader.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 54, "hazinehfactorpamani", "هزینه فاکتور پرداخت امانی");


                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = factorDT.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = factorDT.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(factorDT.Rows[0]["hazinehPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره " + " " + factorDT.Rows[0]["headerCode"].ToString() + " " + factorDT.Rows[0]["hazinehDescription"].ToString()).Trim();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtHeader.Rows[0]["pk"]);
                        // The customer coding comes from dt3, the contacts row read before the
                        // amount check. Its columns must be non-null for Convert.ToInt64.
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt3.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt3.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt3.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt3.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt3.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt3.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 54;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(factorDT.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;

                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(factorDT.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + factorDT.Rows[0]["headercode"];
                        // This is the second insert for the existing header. The debit and credit
                        // rows added by this call balance each other and leave the header's
                        // earlier rows unchanged.
                        DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);

                        // The last hand-off of shenavar, with the existing header's pk in place of
                        // a new one.
                        Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtHeader.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 54, "hazinehfactorpamani", "هزینه فاکتور پرداخت امانی");
                    }
                }

            }
        }

    }
}
