/*
 * Posts the cost recorded on a purchase invoice as a two-line accounting entry.
 * HazinehFactorKharid loads the invoice header by key and the setting row for the fiscal code.
 * When the cost is above zero, it debits the account coding from HazinehFactorDefCodes and credits
 * the contact's accounts. Both lines are filled in turn on the shared DBManagement.MainDB.SHBody
 * object and inserted one after the other. Setting type "1" creates a new header through
 * CreateTitr for each posting. Type "2" reuses a type-50 header that already has the invoice's
 * date and creates one only when none exists. After each inserted line, ShenavarToSH is called
 * with the header key and the shenavar table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Public
{
     public partial class SodooreAsnad
    {
        /// <summary>
        /// Returns without any message in every early exit except a missing cost coding. On a
        /// successful path it inserts exactly two SHBody rows and makes two ShenavarToSH calls.
        /// fpCode filters every lookup and is stamped on each line.
        /// </summary>
        public static void HazinehFactorKharid(string kharidPK, DataTable shenavar,long fpCode)
        {
            // cls is used only for its instance maxNumber lookup. The static Class1.ShenavarToSH
            // needs no instance.
            Class1 cls = new Class1();
            DataTable dtMain = new DataTable();

            long kharidKey;
            // A key that does not parse, such as "" or "12a", ends the method before any query
            // runs. The parsed long, not the raw string, is what gets concatenated into the SQL.
            if (!long.TryParse(kharidPK, out kharidKey))
                return;

            // The aliases headerCode and headerpk sit beside the columns from select *. Later
            // reads use "headercode" and "headerPK"; DataRow lookup by name falls back to a
            // case-insensitive match, so these reach the aliased columns.
            dtMain = DBManagement.MainAction.PublicSelect("select *,factorHeader.code as headerCode,factorHeader.pk as headerpk " +
                " from factorHeader where factorHeader.pk = " + kharidKey);


            if (dtMain.Rows.Count < 1)
                return;

            // Stays 0 unless CreateTitr runs. The reuse path in the type "2" branch never reads it
            // and uses the found header's pk instead.
            long titrnumber = 0;

            DataTable dtSetting = new DataTable();
            // Only the first setting row is read. With no row for this fiscal code, nothing is
            // posted.
            dtSetting = DBManagement.MainAction.PublicSelect("select * from settingForoosh where fpCode = " + fpCode);


            if (dtSetting.Rows.Count < 1)
                return;


            // Value "1" means each posting gets its own header. It is compared as a string, so a
            // stored value of " 1" or "01" matches neither branch and nothing is posted.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                if (Convert.ToDouble(dtMain.Rows[0]["hazinehPrice"]) > 0)
                {
                    DataTable dtContats = new DataTable();
                    // Without a contact row nothing is posted. The credit lines read its Rows[0].
                    dtContats = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtMain.Rows[0]["customerPK"] + " and fpCode = " + fpCode);


                    DataTable dtHazinehCodes = new DataTable();
                    dtHazinehCodes.Rows.Clear();
                    // Only Rows[0] of this table is used below. Any further coding rows for the
                    // same fiscal code are ignored.
                    dtHazinehCodes = DBManagement.MainAction.PublicSelect("select * from HazinehFactorDefCodes where fpCode = " + fpCode);

                    // An empty coding table stops posting and shows the message. The return comes
                    // before CreateTitr and any SHBody insert.
                    if (dtHazinehCodes.Rows.Count == 0)
                    {
                        MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                        return;
                    }
                    // This check runs after the coding check. When both the coding and the contact
                    // are missing, the user still sees the coding message.
                    if (dtContats.Rows.Count == 0)
                        return;

                    // The date column must hold at least 11 characters, or Substring throws before
                    // any header is created.
                    titrnumber = CreateTitr(dtMain.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "50", dtMain.Rows[0]["time"].ToString(), fpCode);



                    // Debit line. Reset runs before the fields are filled because the same static
                    // SHBody object also carries the credit line below.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                    // The debit here and the credit at the second line both take the full
                    // hazinehPrice, so the entry balances. A price of 150000 gives 150000 debit
                    // and 150000 credit.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtMain.Rows[0]["hazinehPrice"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    // Trim drops the trailing space when hazinehDescription is empty. With code 12
                    // and no description, the text ends in "12", not "12 ".
                    DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString() + " " + dtMain.Rows[0]["hazinehDescription"].ToString()).Trim();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = titrnumber;
                    // Each of these coding columns must hold a value Convert.ToInt64 accepts. A
                    // DBNull or non-numeric value throws after CreateTitr has already run.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHazinehCodes.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHazinehCodes.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 50;
                    // headerPK resolves to the headerpk alias, which carries the same value as the
                    // invoice's pk.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                    // The debit line is marked with sourceState 1 and bedBes 1. The credit line
                    // uses 0 and 2, so the two lines of one invoice can be told apart.
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;

                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                    // The invoice code must convert to a number here. The text form of the same
                    // value goes into relatedSanadDes.
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtMain.Rows[0]["headercode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtMain.Rows[0]["headercode"].ToString();

                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Called after Insert, so the maxNumber lookup over shbody sees the row just
                    // written. The value passed is one less than what maxNumber returns.
                    Class1.ShenavarToSH(shenavar, titrnumber, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 50, "hazinehfactorkharid", "هزینه فاکتور خرید");


                    // Credit line, built on the same SHBody object. It is reset first so no debit
                    // field carries over.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtMain.Rows[0]["hazinehPrice"]);
                    DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString() + " " + dtMain.Rows[0]["hazinehDescription"].ToString()).Trim();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = titrnumber;
                    // The accounts come from the contact matched on the invoice's customerPK. Its
                    // coding columns have to convert to long just like the cost coding.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContats.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContats.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContats.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContats.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContats.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContats.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 50;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;


                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtMain.Rows[0]["headercode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtMain.Rows[0]["headercode"].ToString();

                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // The second call repeats the first one's arguments. Its maxNumber lookup now
                    // runs after the credit insert, so it reflects that row.
                    Class1.ShenavarToSH(shenavar, titrnumber, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 50, "hazinehfactorkharid", "هزینه فاکتور خرید");
                }
            }




            // This is a separate if, not an else. The two string values exclude each other, so at
            // most one branch posts.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dtShHeader = new DataTable();
                // Groups postings by day: the lookup uses the first 11 characters of the invoice
                // date with single quotes doubled for the SQL literal. The date must be at least
                // 11 characters long, or Substring throws here.
                dtShHeader = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtMain.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + "'" +
                " and type = 50 and fpCode = " + fpCode);


                // No type-50 header exists for this date and fiscal code. The steps below match
                // the type "1" branch and create the header that later invoices from the same day
                // will reuse.
                if (dtShHeader.Rows.Count < 1)
                {
                    if (Convert.ToDouble(dtMain.Rows[0]["hazinehPrice"]) > 0)
                    {
                        DataTable dtContats = new DataTable();
                        dtContats = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtMain.Rows[0]["customerPK"] + " and fpCode = " + fpCode);


                        DataTable dtHazinehCodes = new DataTable();
                        dtHazinehCodes.Rows.Clear();
                        dtHazinehCodes = DBManagement.MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);

                        if (dtHazinehCodes.Rows.Count == 0)
                        {
                            MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                            return;
                        }
                        if (dtContats.Rows.Count == 0)
                            return;

                        // Creates the day's header. Two invoices of the same day that both reach
                        // this point before either header exists would each create one.
                        titrnumber = CreateTitr(dtMain.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "50", dtMain.Rows[0]["time"].ToString(), fpCode);



                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtMain.Rows[0]["hazinehPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString() + " " + dtMain.Rows[0]["hazinehDescription"].ToString()).Trim();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = titrnumber;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHazinehCodes.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHazinehCodes.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 50;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;

                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtMain.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtMain.Rows[0]["headercode"].ToString();

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        Class1.ShenavarToSH(shenavar, titrnumber, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 50, "hazinehfactorkharid", "هزینه فاکتور خرید");


                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtMain.Rows[0]["hazinehPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString() + " " + dtMain.Rows[0]["hazinehDescription"].ToString()).Trim();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = titrnumber;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContats.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContats.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContats.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContats.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContats.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContats.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 50;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;


                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtMain.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtMain.Rows[0]["headercode"].ToString();

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        Class1.ShenavarToSH(shenavar, titrnumber, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 50, "hazinehfactorkharid", "هزینه فاکتور خرید");
                    }


                }
                else
                {
                    // In this path the contact is read before the price check. A zero cost still
                    // costs one query but posts nothing.
                    DataTable dtContats = new DataTable();
                    dtContats = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtMain.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    // Same steps as the other paths, except that CreateTitr is never called. Both
                    // lines attach to the header that was found.
                    if (Convert.ToDouble(dtMain.Rows[0]["hazinehPrice"]) > 0)
                    {
                        DataTable dtHazinehCodes = new DataTable();
                        dtHazinehCodes.Rows.Clear();
                        dtHazinehCodes = DBManagement.MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);

                        if (dtHazinehCodes.Rows.Count == 0)
                        {
                            MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                            return;
                        }
                        // When several headers match the date, the first returned row is used for
                        // both lines and both ShenavarToSH calls.
                        if (dtContats.Rows.Count == 0)
                            return;



                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtMain.Rows[0]["hazinehPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString() + " " + dtMain.Rows[0]["hazinehDescription"].ToString()).Trim();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // Uses the found header's pk in place of titrnumber, which stays 0 on this
                        // path.
                        DBManagement.MainDB.SHBody.SHBody_headerPK =Convert.ToInt64( dtShHeader.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHazinehCodes.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHazinehCodes.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHazinehCodes.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 50;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;

                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtMain.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtMain.Rows[0]["headercode"].ToString();

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Passes the reused header's pk. The maxNumber lookup still runs after the
                        // debit insert, as in the other paths.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtShHeader.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 50, "hazinehfactorkharid", "هزینه فاکتور خرید");


                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtMain.Rows[0]["hazinehPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString() + " " + dtMain.Rows[0]["hazinehDescription"].ToString()).Trim();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The credit line goes to the same reused header as the debit, so the
                        // day's header gains two lines for each posted invoice.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtShHeader.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContats.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContats.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContats.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContats.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContats.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContats.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 50;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;


                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtMain.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtMain.Rows[0]["headercode"].ToString();

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Last step of the reuse path. No header is created, so the found header's
                        // row itself is not changed by any code here.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtShHeader.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 50, "hazinehfactorkharid", "هزینه فاکتور خرید");
                    }
                }


              


            }
        }


    }
}
