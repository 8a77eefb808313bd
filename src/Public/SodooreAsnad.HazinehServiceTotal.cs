/*
 * Posts the service charge of one sale invoice (a factorHeader row) as a two-line accounting
 * voucher of type 47 for one fiscal-period code. The invoice, the SettingHazinehServiceTotal row
 * and the coding tables are read through MainAction.PublicSelect. Each voucher line is built on
 * the shared MainDB.SHBody object and written by its Insert. Setting value 1 opens a new voucher
 * header through CreateTitr on every call. Setting value 2 first looks for a type-47 header on the
 * invoice's date and adds both lines to it when one exists. Any other setting value, a charge of
 * zero or less, or a missing row posts nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;


namespace Public  
{
    public partial class SodooreAsnad 
    {
        /// <summary>
        /// forooshPK is the invoice key as text, and fpCode filters every query here. The method
        /// returns void, so a caller can only learn whether lines were posted by reading the
        /// voucher tables.
        /// </summary>
        public static void HazinehServiceTotal(string forooshPK, long fpCode)
        {
            long forooshId;
            // A key that does not parse as a long (null, empty, non-numeric or out of range) ends
            // the call silently before any query runs.
            if (!long.TryParse(forooshPK, out forooshId)) return;

            Class1 cl = new Class1();
            DataTable dt = new DataTable();
            // headerCode and headerpk repeat the invoice's own code and pk under separate names.
            // The later lookup of "headerPK" finds headerpk because DataTable column names are
            // matched without regard to case.
            dt = MainAction.PublicSelect("select *,factorHeader.code as headerCode,factorHeader.pk as headerpk " +
            " from factorHeader " + 
            " where factorHeader.pk = " + forooshId + "");
            // From here on only Rows[0] of the invoice result is read.
            if (dt.Rows.Count < 1) return;

            long titrPK = 0;

            DataTable dt2 = new DataTable();
            // The setting row for this fpCode chooses the posting mode, and only its first row is
            // used.
            dt2 = MainAction.PublicSelect("select * from SettingHazinehServiceTotal " +
                                          "where fpCode = " + fpCode + "");
            // Without a setting row the method cannot tell which mode applies, so nothing is
            // posted.
            if (dt2.Rows.Count < 1) return;

            //اگر کدینگ در هر سند حسابداری دریافت شود
            //مقدار کدینگ از تنظیمات صادر می شود
            if (dt2.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                if (Convert.ToDouble(dt.Rows[0]["servicePrice"]) > 0)
                {
                    DataTable dt5 = new DataTable();
                    // Only the first contact row is used for the credit side; if the customer has
                    // no row for this fpCode, nothing is posted and no header is created.
                    dt5 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts " +
                                                                 "where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode + "");

                    DataTable dt3 = new DataTable();
                    dt3.Rows.Clear();
                    // The first row of HazinehServiceDefCodes for this fpCode supplies the coding
                    // for the debit line: kol, moeen and tafsili1 to tafsili4.
                    dt3 = MainAction.PublicSelect("select * from HazinehServiceDefCodes where fpCode = " + fpCode + "");

                    // Missing default coding is the one failure reported to the user. A missing
                    // contact row, checked next, ends the call with no message.
                    if (dt3.Rows.Count == 0)
                    {
                        // No header has been created yet when this warning returns.
                        System.Windows.Forms.MessageBox.Show("هزینه سرویس کدینگ حسابداری ندارد و بنابراین سند حسابداری صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // Both lookups are checked before CreateTitr runs, so a failed check leaves no
                    // header without lines.
                    if (dt5.Rows.Count == 0) return;

                    // CreateTitr receives the first 11 characters of the invoice date, a fixed
                    // description, "2", "47", the invoice time and fpCode. The key it returns
                    // links both lines below to the new header. A date string shorter than 11
                    // characters makes Substring throw ArgumentOutOfRangeException.
                    titrPK = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "هزینه سرویس روی کل فاکتور",
                                "2", "47", dt.Rows[0]["time"].ToString(), fpCode);

                    /// بدهکار
                    MainDB.SHBody.Reset();
                    // Both lines pass through the same MainDB.SHBody object. Each one is Reset,
                    // filled and inserted in turn, so the debit line must be inserted before the
                    // next Reset starts the credit line.
                    MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    // baseSanadDate keeps the full invoice date string, while the header is
                    // created with only its first 11 characters.
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    // Both lines carry the full charge on opposite sides. For a servicePrice of
                    // 250000, the debit line has bedehkar 250000 and bestankar 0, and the credit
                    // line has bedehkar 0 and bestankar 250000, so the voucher balances.
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["servicePrice"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "هزینه سرویس فاکتور شماره  " + dt.Rows[0]["headerCode"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = titrPK;
                    // The debit coding comes from dt3, the default service-charge coding.
                    // Convert.ToInt64 throws if any of these columns holds a database null.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt3.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt3.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2; //قطعی
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt3.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt3.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt3.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt3.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 47; //حواله
                    // sourcePK links the line back to the invoice's pk. The debit line is flagged
                    // sourceState 1 and bedBes 1, and the credit line below uses sourceState 0 and
                    // bedBes 2.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    // Written with the connection string in PublicVars.publicConString. The credit
                    // line is written by a separate Insert call.
                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    /// بستانکار
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["servicePrice"]);
                    MainDB.SHBody.SHBody_description = "هزینه سرویس فاکتور شماره  " + dt.Rows[0]["headerCode"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = titrPK;
                    // The credit side posts to the customer's coding from contacts, selected by
                    // both customerPK and fpCode.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt5.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt5.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2; //قطعی
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt5.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt5.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt5.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt5.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 47; //حواله
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    // sourceState 0 and bedBes 2 mark this as the credit half of the pair.
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    // Nothing in this method checks whether the invoice was already posted, so
                    // each call in mode 1 runs CreateTitr and inserts a new pair of lines.
                    MainDB.SHBody.Insert(PublicVars.publicConString);

                }
            }

            //اگر در تنظیمات در حسابدارای، کدینگ برای سرویس صادر شود
            //و در کدینگ سند بودن ثبت کنیم
            //هماهنگ با همان مقدار کدینگ در سند من باب آمده بودن صادر خواهد شد
            //و در غیر این صورت ایجاد یک سند جدید به همراه یرک کدینگ خاصی

            else if (dt2.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dt6 = new DataTable();
                // Mode 2 looks for an existing type-47 header within this fpCode whose date equals
                // the first 11 characters of the invoice date.
                dt6 = MainAction.PublicSelect(
                    "select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 47 and fpCode = " + fpCode + "");
                // When no same-day header exists, the steps match mode 1: check the charge, the
                // coding and the contact, create a header, then insert the debit and credit lines.
                if (dt6.Rows.Count < 1)
                {
                    // A charge of 0 or less posts nothing, and no header is created either.
                    if (Convert.ToDouble(dt.Rows[0]["servicePrice"]) > 0)
                    {
                        DataTable dt5 = new DataTable();
                        dt5 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts " +
                                                                     "where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode + "");

                        DataTable dt3 = new DataTable();
                        dt3.Rows.Clear();
                        dt3 = MainAction.PublicSelect("select * from hazinehServiceDefCodes where fpCode = " + fpCode + "");

                        if (dt3.Rows.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("هزینه سرویس کدینگ حسابداری ندارد و بنابراین سند حسابداری صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        // This check comes after the coding lookup, so a missing contact ends the
                        // call silently and no header is created.
                        if (dt5.Rows.Count == 0) return;

                        // Only this mode-2 path creates a header; the path below reuses the header
                        // found in dt6.
                        titrPK = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "هزینه سرویس روی کل فاکتور",
                                "2", "47", dt.Rows[0]["time"].ToString(), fpCode);

                        /// بدهکار
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["servicePrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "هزینه سرویس فاکتور شماره  " + dt.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = titrPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt3.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt3.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2; //قطعی
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt3.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt3.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt3.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt3.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 47; //حواله
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        // Same flags as mode 1: the debit line gets sourceState 1 and bedBes 1.
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        /// بستانکار
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["servicePrice"]);
                        MainDB.SHBody.SHBody_description = "هزینه سرویس فاکتور شماره  " + dt.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = titrPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt5.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt5.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2; //قطعی
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt5.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt5.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt5.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt5.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 47; //حواله
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        // The credit insert completes the pair under the newly created header.
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                    }
                }
                else
                {
                    // Here the contact row is queried before the charge is checked, unlike the
                    // other two paths. With a charge of 0 or less, its result is left unused.
                    DataTable dt5 = new DataTable();
                    dt5 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts " +
                                                                "where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode + "");

                    DataTable dt3 = new DataTable();
                    // When a same-day header exists, the lines are added to it and CreateTitr is
                    // not called. titrPK therefore stays 0 and is not used in this path.
                    if (Convert.ToDouble(dt.Rows[0]["servicePrice"]) > 0)
                    {
                        dt3.Rows.Clear();
                        // In this branch too the debit coding is read from HazinehServiceDefCodes.
                        dt3 = MainAction.PublicSelect("select * from HazinehServiceDefCodes where fpCode = " + fpCode + "");

                        if (dt3.Rows.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("هزینه سرویس کدینگ حسابداری ندارد و بنابراین سند حسابداری صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        // As in the other paths, the coding check comes first and shows a message,
                        // while a missing contact row ends the call with no message.
                        if (dt5.Rows.Count == 0) return;

                        /// بدهکار
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["servicePrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "هزینه سرویس فاکتور شماره  " + dt.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // If several SHHEADER rows share the date, the pk of the first row
                        // returned is used.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt6.Rows[0]["pk"]); ;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt3.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt3.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2; //قطعی
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt3.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt3.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt3.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt3.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 47; //حواله
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        /// بستانکار
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["servicePrice"]);
                        MainDB.SHBody.SHBody_description = "هزینه سرویس فاکتور شماره  " + dt.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The credit line goes to the same reused header as the debit line, so the
                        // pair stays together.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt6.Rows[0]["pk"]); ;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt5.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt5.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2; //قطعی
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt5.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt5.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt5.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt5.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 47; //حواله
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        // Each call adds exactly one debit and one credit line to the reused
                        // header, whatever lines that header already holds.
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                    }



                }

            }




        }

    }


}
