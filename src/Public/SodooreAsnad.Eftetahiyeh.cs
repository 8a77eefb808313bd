/*
 * Builds one accounting document for period fpCode: a single MainDB.SHHeader row, then many
 * MainDB.SHBody rows that all carry the new header's key. The rows come in a fixed order: stock
 * lines from 'avaledore' factors, contacts, bank1 rows, evbera rows, cheque totals, and
 * eftetahiyehHesabdari rows. Each section also posts offsetting rows on the account named in
 * eftetahiyehDefCodes. At the end, the bedBes 1 and bedBes 2 sums on that account are netted, and
 * the difference is posted as a pair of rows against a HesabdariDefCodes account chosen by
 * closeShoraka. MainDB.SHBody is one shared object, so every row is built between a Reset and an
 * Insert.
 */
using Public.DBManagement;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace Public
{
    public partial class SodooreAsnad
    {

        /// <summary>
        /// Posts the document for fpCode and returns nothing. closeShoraka picks which
        /// HesabdariDefCodes source, 'jarishoraka' or 'eftetahiyehtaraz', takes the final
        /// difference. Every insert is written as soon as it is built and nothing here undoes it. A
        /// thrown exception or an early return after the header insert therefore leaves the rows
        /// already inserted in place.
        /// </summary>
        public static void Eftetahiyeh(long fpCode, bool closeShoraka)
        {
            // cls supplies the instance helpers maxNumber and GetCustomerName. The Get...Code
            // lookups are static on Class1.
            Class1 cls = new Class1();
            // Running sums of the bedehkar-side and bestankar-side amounts that each section below
            // adds.
            Double totalBed = 0;
            Double totalBes = 0;

            DataTable dtEftetahiyehDefCodes = new DataTable();
            // Rows[0] of this table gives the kol, moeen and tafsili1 to tafsili4 codes of the
            // account that takes every offsetting row and on which the final difference is
            // measured. Most sections read Rows[0] without checking the count, so a row must exist
            // for fpCode.
            dtEftetahiyehDefCodes = MainAction.PublicSelect("select * from eftetahiyehDefCodes where fpCode = " + fpCode);
            double tarazAfterFactor = 0;
            DataTable dtEftetahiyehDate = new DataTable();
            // The date is read once. It is copied into the header and into every body row's
            // baseSanadDate.
            dtEftetahiyehDate = MainAction.PublicSelect("select eftetahiyehDate from settingPublic where fpCode = " + fpCode);
            // A settingPublic row must exist. An empty date shows a warning and returns before the
            // header is written, so nothing at all is posted.
            if (dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString() == string.Empty)
            {
                MessageBox.Show("تاریخ اففتاحیه وارد نشده است ، لطفا در قسمت تنظیمات نرم افزار ، آن را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ثبت کردن هدر
            MainDB.SHHeader.Reset();

            // code and mabna each come from cls.maxNumber over shheader for this fpCode, taken
            // before the insert.
            MainDB.SHHeader.SHHeader_code = cls.maxNumber("code",
            "shheader", fpCode, PublicVars.publicConString);

            MainDB.SHHeader.SHHeader_date = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
            MainDB.SHHeader.SHHeader_description = "سند افتتاحیه";

            MainDB.SHHeader.SHHeader_FPCode = fpCode;

            MainDB.SHHeader.SHHeader_mabna = cls.maxNumber("mabna", "shheader",
            fpCode, PublicVars.publicConString);

            // Every SHBody row below repeats status 2 and type 41, so header and rows carry the
            // same marks.
            MainDB.SHHeader.SHHeader_status = 2;
            MainDB.SHHeader.SHHeader_type = 41;
            // The header must be inserted before any body row, because each row stores its key in
            // SHBody_headerPK.
            MainDB.SHHeader.Insert(PublicVars.publicConString);

            // The key is read back by asking maxNumber for pk after the insert and subtracting
            // one. This names the new header only if maxNumber reports one above the highest pk
            // and no other header is inserted between the two calls. Example: a new header with pk
            // 57 and maxNumber returning 58 give headerPK 57.
            long headerPK = cls.maxNumber("pk", "shheader", fpCode, PublicVars.publicConString) - 1;


            DataTable dtSettingSabtMojoodi = new DataTable();
            // Rows[0]["type"] of this table decides where stock lines take their account codes. It
            // is read only when stock lines exist, so the row is needed only then.
            dtSettingSabtMojoodi = MainAction.PublicSelect("select * from settingSabtMojoodi where fpCode = " + fpCode);

            // Refilled by CreateMojoodiCodes for each line in the "daemi" case. Its six entries
            // are read by position as kol through tafsili4.
            ArrayList arrayMojoodiCodes = new System.Collections.ArrayList();
            DataTable dtEftetahiyehDefCodes2 = new DataTable();
            // محاسبه موجودی 

            DataTable dtProducts2 = new DataTable();
            // Each result row is one factorBody line of an 'avaledore' factor. The headerpk alias
            // keeps factorHeader.pk apart from the other pk the star returns; it is later written
            // as sourcePK.
            dtProducts2 = MainAction.PublicSelect("select factorHeader.pk as headerpk,* from factorHeader inner join factorBody " +
            " on factorHeader.pk= factorBody.headerCode where factorHeader.fpCode = " + fpCode + " and factorType = 'avaledore'");


            // With no such lines the whole stock section is skipped, including its offsetting
            // bestankar row.
            if (dtProducts2.Rows.Count > 0)
            {
                DataTable dtProductMojoodi = new DataTable();
                for (int i = 0; i < dtProducts2.Rows.Count; i++)
                {

                    // The product's pk, code and name are fetched per line, for the description
                    // and for CreateMojoodiCodes. The product must exist, since Rows[0] is read
                    // below.
                    dtProductMojoodi = MainAction.PublicSelect("select pk,code,name from products where pk = " + dtProducts2.Rows[i]["productPK"].ToString());

                    // "advari" puts every stock line on the eftetahiyehDefCodes account itself,
                    // while "daemi" builds codes per depot and product. With any other type
                    // neither branch runs, and kol to tafsili4 keep whatever values they last
                    // held.
                    if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "advari")
                    {

                        // Reads the same eftetahiyehDefCodes table again, once per line.
                        dtEftetahiyehDefCodes2 = MainAction.PublicSelect("select * from EftetahiyehDefCodes where fpCode = " + fpCode);

                        kol = Convert.ToInt64(dtEftetahiyehDefCodes2.Rows[0]["Kol"]);
                        moeen = Convert.ToInt64(dtEftetahiyehDefCodes2.Rows[0]["moeen"]);
                        tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes2.Rows[0]["tafsili1"]);
                        tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes2.Rows[0]["tafsili2"]);
                        tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes2.Rows[0]["tafsili3"]);
                        tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes2.Rows[0]["tafsili4"]);

                    }

                    if (dtSettingSabtMojoodi.Rows[0]["type"].ToString() == "daemi")
                    {
                        DataTable dtMojoodiCodes = new DataTable();
                        dtMojoodiCodes = MainAction.PublicSelect("select * from depo where pk = " + dtProducts2.Rows[i]["depoPK"].ToString() + " and fpCode = " + fpCode);
                        // The depot is looked up by the line's depoPK and must exist. Its code,
                        // name and pk, together with the product's code, name and PK, are passed
                        // under the "eftetahiyeh" tag.
                        arrayMojoodiCodes = CreateMojoodiCodes(dtMojoodiCodes.Rows[0]["code"].ToString(), dtMojoodiCodes.Rows[0]["name"].ToString(), dtProductMojoodi.Rows[0]["Code"].ToString(), dtProductMojoodi.Rows[0]["Name"].ToString(), "eftetahiyeh",
                        Convert.ToInt64(dtMojoodiCodes.Rows[0]["pk"]), Convert.ToInt64(dtProductMojoodi.Rows[0]["PK"]), fpCode);



                        // Entries are taken by position: 0 kol, 1 moeen, 2 to 5 tafsili1 to
                        // tafsili4.
                        kol = Convert.ToInt64(arrayMojoodiCodes[0]);
                        moeen = Convert.ToInt64(arrayMojoodiCodes[1]);
                        tafsili1 = Convert.ToInt64(arrayMojoodiCodes[2]);
                        tafsili2 = Convert.ToInt64(arrayMojoodiCodes[3]);
                        tafsili3 = Convert.ToInt64(arrayMojoodiCodes[4]);

                        tafsili4 = Convert.ToInt64(arrayMojoodiCodes[5]);
                    }
                    // An exception while building or inserting one line's row is caught below, and
                    // the loop moves on to the next line.
                    try
                    {
                        // Reset starts each row before its fields are set. Every later row follows
                        // the same Reset, set, Insert order on the shared object.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                        MainDB.SHBody.SHBody_bedBes = 1;
                        // totalPrice1 goes on the bedehkar side through Convert.ToInt64, so a
                        // fractional price becomes a whole number. bedBes 1 marks the side and
                        // bestankar stays zero.
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToInt64(dtProducts2.Rows[i]["totalPrice1"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "اول دوره - موجودی کالای " + dtProductMojoodi.Rows[0]["name"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = kol;
                        MainDB.SHBody.SHBody_moeen = moeen;
                        // sourcePK links the row back to the factorHeader holding this line.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtProducts2.Rows[i]["headerpk"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        MainDB.SHBody.SHBody_type = 41;
                        MainDB.SHBody.Insert(PublicVars.publicConString);


                        // These sums run after Insert inside the try, so a line whose row throws
                        // is left out of tarazAfterFactor and of the offsetting row. Example:
                        // lines of 1,200,000 and 800,000, both inserted, give tarazAfterFactor
                        // 2,000,000.
                        tarazAfterFactor += Convert.ToDouble(dtProducts2.Rows[i]["totalPrice1"]);
                        totalBed += Convert.ToDouble(dtProducts2.Rows[i]["totalPrice1"]);

                    }
                    catch
                    {
                        // Only the product name is shown, and processing continues with the next
                        // line.
                        MessageBox.Show(dtProductMojoodi.Rows[0]["name"].ToString());
                    }



                }

                // One bestankar row for the summed tarazAfterFactor, posted on the
                // eftetahiyehDefCodes account, offsets all the stock rows. With the example above
                // it carries 2,000,000.
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_bedBes = 2;
                MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                MainDB.SHBody.SHBody_bedehkar = 0;
                MainDB.SHBody.SHBody_bestankar = tarazAfterFactor;
                MainDB.SHBody.SHBody_description = "اول دوره - موجودی کالا";
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = headerPK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                // sourcePK is taken from the first line's factor header, whichever factors the
                // other lines came from.
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtProducts2.Rows[0]["headerpk"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 41;
                MainDB.SHBody.Insert(PublicVars.publicConString);

            }
            // problemRow holds the index of the contacts row being processed and is shown if the
            // block below fails. It is assigned only in the first contacts loop.
            int problemRow = 0;
            // Any exception in this block stops the whole contacts section where it is, including
            // its offsetting rows. problemRow is then shown and the method continues with bank1.
            try
            {
                // ثبت کردن شخص دردسترس یا بدهی های اشخاص

                DataTable dtSettingAshkhas = new DataTable();
                dtSettingAshkhas = MainAction.PublicSelect("select * from settingAshkhas where fpCode = " + fpCode);
                // Without a settingAshkhas row for fpCode no contact rows are written.
                if (dtSettingAshkhas.Rows.Count > 0)
                {
                    double avaledorePrice = 0;
                    double avaleDoreMahiatDarhsastPrice = 0;
                    double avaleDoreMahiatBedehiPrice = 0;
                    DataTable dtContactsDefCodes = new DataTable();
                    dtContactsDefCodes = MainAction.PublicSelect("select * from contactsDefCodes where fpCode = " + fpCode);
                    ArrayList arrayContactsCodes = new System.Collections.ArrayList();

                    DataTable dtContacts = new DataTable();
                    // First pass: contacts with avaleDoreMahiat 1 and a positive avaleDorePrice.
                    // Each gets a bedehkar-side row on its own codes.
                    dtContacts = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,pk,code,avaledorePrice,avaleDoreMahiat from contacts where avaleDorePrice >0 and avaleDoremahiat = 1 and fpcode = " + fpCode);
                    for (int i = 0; i < dtContacts.Rows.Count; i++)
                    {
                        // Recorded first so a failure later in this iteration reports this index.
                        problemRow = i;
                        string code = string.Empty;
                        // The chosen level is the last nonzero one in the order kol, moeen,
                        // tafsili1 to tafsili4, since each later test overwrites code. Example:
                        // kol 3, moeen 12, tafsili1 40 and the rest 0 give "tafsili1", so
                        // GetTafsili1Code is called with 40. If every column is "0", code stays
                        // empty and none of the calls below runs.
                        if (dtContacts.Rows[i]["kol"].ToString() != "0")
                            code = "kol";
                        if (dtContacts.Rows[i]["moeen"].ToString() != "0")
                            code = "moeen";
                        if (dtContacts.Rows[i]["tafsili1"].ToString() != "0")
                            code = "tafsili1";
                        if (dtContacts.Rows[i]["tafsili2"].ToString() != "0")
                            code = "tafsili2";
                        if (dtContacts.Rows[i]["tafsili3"].ToString() != "0")
                            code = "tafsili3";
                        if (dtContacts.Rows[i]["tafsili4"].ToString() != "0")
                            code = "tafsili4";


                        string Contactscode = string.Empty;

                        // At most one of these lookups runs, the one matching the chosen level.
                        // Its result is stored in Contactscode.
                        if (code == "tafsili4")
                            Contactscode = Class1.GetTafsili4Code(Convert.ToInt64(dtContacts.Rows[i]["tafsili4"]), PublicVars.fpCode);
                        if (code == "tafsili3")
                            Contactscode = Class1.GetTafsili3Code(Convert.ToInt64(dtContacts.Rows[i]["tafsili3"]), PublicVars.fpCode);
                        if (code == "tafsili2")
                            Contactscode = Class1.GetTafsili2Code(Convert.ToInt64(dtContacts.Rows[i]["tafsili2"]), PublicVars.fpCode);
                        if (code == "tafsili1")
                            Contactscode = Class1.GetTafsili1Code(Convert.ToInt64(dtContacts.Rows[i]["tafsili1"]), PublicVars.fpCode);
                        if (code == "moeen")
                            Contactscode = Class1.GetMoeenCode(Convert.ToInt64(dtContacts.Rows[i]["moeen"]), PublicVars.fpCode);
                        if (code == "kol")
                            Contactscode = Class1.GetKolCode(Convert.ToInt64(dtContacts.Rows[i]["kol"]), PublicVars.fpCode);



                        // The price passes through Convert.ToInt64, so the row amount and
                        // avaleDoreMahiatDarhsastPrice use the rounded whole number. totalBed adds
                        // the raw value.
                        avaledorePrice = Convert.ToInt64(dtContacts.Rows[i]["avaleDorePrice"]);
                        totalBed += Convert.ToDouble(dtContacts.Rows[i]["avaleDorePrice"]);

                        // avaleDoreMahiatDarhsastPrice collects this pass's total for its
                        // offsetting row. avaleDoreMahiatBedehiPrice is held at zero, so it fills
                        // this row's bestankar column and the second pass starts from zero.
                        avaleDoreMahiatDarhsastPrice += avaledorePrice;
                        avaleDoreMahiatBedehiPrice = 0;
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = avaledorePrice;
                        MainDB.SHBody.SHBody_bestankar = avaleDoreMahiatBedehiPrice;
                        // The description joins a fixed prefix with the contact's name from
                        // GetCustomerName.
                        MainDB.SHBody.SHBody_description = "اول دوره - " + cls.GetCustomerName(Convert.ToInt64(dtContacts.Rows[i]["pk"]), PublicVars.publicConString);
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContacts.Rows[i]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContacts.Rows[i]["moeen"]);
                        // sourcePK points at the contact's pk.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtContacts.Rows[i]["pk"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContacts.Rows[i]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContacts.Rows[i]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContacts.Rows[i]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContacts.Rows[i]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 41;
                        MainDB.SHBody.Insert(PublicVars.publicConString);



                    }

                    // Written only when the first pass posted something. It is one bestankar row
                    // for the pass total on the eftetahiyehDefCodes account, with sourcePK 0.
                    // Example: contacts of 500,000 and 300,000 give bedehkar rows of those amounts
                    // and one 800,000 bestankar row.
                    if (avaleDoreMahiatDarhsastPrice > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = avaleDoreMahiatDarhsastPrice;
                        MainDB.SHBody.SHBody_description = "اول دوره - اشخاص";
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_sourcePK = 0;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 41;


                        MainDB.SHBody.Insert(PublicVars.publicConString);

                    }


                    // Second pass: the same columns for avaleDoreMahiat 2, now posted on the
                    // bestankar side.
                    dtContacts = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,pk,code,avaledorePrice,avaleDoreMahiat from contacts where avaleDorePrice >0 and avaleDoremahiat = 2 and fpcode = " + fpCode);
                    for (int i = 0; i < dtContacts.Rows.Count; i++)
                    {
                        // The level is chosen the same way as in the first pass: the last nonzero
                        // code column wins.
                        string code = string.Empty;
                        if (dtContacts.Rows[i]["kol"].ToString() != "0")
                            code = "kol";
                        if (dtContacts.Rows[i]["moeen"].ToString() != "0")
                            code = "moeen";
                        if (dtContacts.Rows[i]["tafsili1"].ToString() != "0")
                            code = "tafsili1";
                        if (dtContacts.Rows[i]["tafsili2"].ToString() != "0")
                            code = "tafsili2";
                        if (dtContacts.Rows[i]["tafsili3"].ToString() != "0")
                            code = "tafsili3";
                        if (dtContacts.Rows[i]["tafsili4"].ToString() != "0")
                            code = "tafsili4";

                        string Contactscode = string.Empty;

                        if (code == "tafsili4")
                            Contactscode = Class1.GetTafsili4Code(Convert.ToInt64(dtContacts.Rows[i]["tafsili4"]), fpCode);
                        if (code == "tafsili3")
                            Contactscode = Class1.GetTafsili3Code(Convert.ToInt64(dtContacts.Rows[i]["tafsili3"]), fpCode);
                        if (code == "tafsili2")
                            Contactscode = Class1.GetTafsili2Code(Convert.ToInt64(dtContacts.Rows[i]["tafsili2"]), fpCode);
                        if (code == "tafsili1")
                            Contactscode = Class1.GetTafsili1Code(Convert.ToInt64(dtContacts.Rows[i]["tafsili1"]), fpCode);
                        if (code == "moeen")
                            Contactscode = Class1.GetMoeenCode(Convert.ToInt64(dtContacts.Rows[i]["moeen"]), fpCode);
                        if (code == "kol")
                            Contactscode = Class1.GetKolCode(Convert.ToInt64(dtContacts.Rows[i]["kol"]), fpCode);


                        // The price is rounded by Convert.ToInt64 as in the first pass. It is then
                        // added to this pass's total and to totalBes.
                        double avaledorePriceBes = Convert.ToInt64(dtContacts.Rows[i]["avaleDorePrice"]);
                        avaleDoreMahiatBedehiPrice += avaledorePriceBes;
                        totalBes += avaledorePriceBes;
                        // avaledorePrice is zeroed so that it fills this row's bedehkar column.
                        avaledorePrice = 0;

                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = avaledorePrice;
                        MainDB.SHBody.SHBody_bestankar = avaledorePriceBes;
                        MainDB.SHBody.SHBody_description = "اول دوره - " + cls.GetCustomerName(Convert.ToInt64(dtContacts.Rows[i]["pk"]), PublicVars.publicConString);
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContacts.Rows[i]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContacts.Rows[i]["moeen"]);
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtContacts.Rows[i]["pk"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContacts.Rows[i]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContacts.Rows[i]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContacts.Rows[i]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContacts.Rows[i]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 41;
                        MainDB.SHBody.Insert(PublicVars.publicConString);



                    }



                    // Mirror of the first pass's offsetting row. The second pass's total goes on
                    // the bedehkar side of the eftetahiyehDefCodes account, and only when it is
                    // positive.
                    if (avaleDoreMahiatBedehiPrice > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = avaleDoreMahiatBedehiPrice;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "اول دوره - اشخاص";
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_sourcePK = 0;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 41;


                        MainDB.SHBody.Insert(PublicVars.publicConString);


                    }
                }



            }
            catch
            {
                // Only the row index is shown, not the exception's message.
                MessageBox.Show(problemRow.ToString());

            }
            // Cleared before the bank1 section adds and subtracts bank amounts into it.
            tarazAfterFactor = 0;

            // ثبت کردن بانکها

            double totalContactBed = 0;
            // In this section totalContactBed and totalContactBes collect the bank1 amounts on
            // each side, for the two offsetting rows below.
            double totalContactBes = 0;

            DataTable dtBankAcc = new DataTable();
            // Only bank1 rows with a positive avaledoreprice are read. avaledoreStatus then picks
            // the side.
            dtBankAcc = MainAction.PublicSelect("select * from bank1 where fpCode = " + fpCode + " and avaledoreprice > 0");
            for (int i = 0; i < dtBankAcc.Rows.Count; i++)
            {
                // "bed" posts the amount on the bedehkar side. A status other than "bed" or "bes"
                // produces no row and adds to no total.
                if (dtBankAcc.Rows[i]["avaledoreStatus"].ToString() == "bed")
                {



                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();

                    // Math.Round then Math.Abs gives a non-negative whole amount for the row,
                    // while the totals below add the unrounded value. Example: 1,250,000.6 posts
                    // 1,250,001 but adds 1,250,000.6 to totalContactBed.
                    MainDB.SHBody.SHBody_bedehkar = Math.Abs(Math.Round(Convert.ToDouble(dtBankAcc.Rows[i]["avaledorePrice"])));
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "موجودی اول دوره بانک  " + dtBankAcc.Rows[i]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtBankAcc.Rows[i]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtBankAcc.Rows[i]["moeen"]);
                    MainDB.SHBody.SHBody_sourcePK = 0;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtBankAcc.Rows[i]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtBankAcc.Rows[i]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtBankAcc.Rows[i]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtBankAcc.Rows[i]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 41;
                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    // tarazAfterFactor takes the bank amount through Convert.ToInt64, while
                    // totalBed and totalContactBed take it as a double.
                    tarazAfterFactor += Convert.ToInt64(dtBankAcc.Rows[i]["avaledorePrice"]);
                    totalBed += Convert.ToDouble(dtBankAcc.Rows[i]["avaledorePrice"]);
                    totalContactBed += Convert.ToDouble(dtBankAcc.Rows[i]["avaledorePrice"]);

                }

                // "bes" is the mirror case: the amount goes on the bestankar side and counts
                // toward totalBes and totalContactBes.
                if (dtBankAcc.Rows[i]["avaledoreStatus"].ToString() == "bes")
                {


                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    // Same rounding and sign handling as the "bed" branch.
                    MainDB.SHBody.SHBody_bestankar = Math.Abs(Math.Round(Convert.ToDouble(dtBankAcc.Rows[i]["avaledorePrice"])));
                    MainDB.SHBody.SHBody_description = "موجودی اول دوره بانک  " + dtBankAcc.Rows[i]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtBankAcc.Rows[i]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtBankAcc.Rows[i]["moeen"]);
                    MainDB.SHBody.SHBody_sourcePK = 0;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtBankAcc.Rows[i]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtBankAcc.Rows[i]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtBankAcc.Rows[i]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtBankAcc.Rows[i]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 41;
                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    tarazAfterFactor -= Convert.ToInt64(dtBankAcc.Rows[i]["avaledorePrice"]);
                    totalBes += Convert.ToDouble(dtBankAcc.Rows[i]["avaledorePrice"]);
                    totalContactBes += Convert.ToDouble(dtBankAcc.Rows[i]["avaledorePrice"]);
                }
            }

            // The bank1 bedehkar-side total is offset by a bestankar row on the
            // eftetahiyehDefCodes account, and the bestankar-side total by a separate bedehkar
            // row. The two are not netted, so a period with both kinds gets two rows. Example:
            // bank A "bed" 10,000,000 and bank B "bes" 2,500,000 give a 10,000,000 bestankar row
            // and a 2,500,000 bedehkar row on that account.
            if (totalContactBed > 0)
            {

                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_bedBes = 2;
                MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                MainDB.SHBody.SHBody_bedehkar = 0;
                MainDB.SHBody.SHBody_bestankar = totalContactBed;
                MainDB.SHBody.SHBody_description = "موجودی اول دوره بانکها";
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = headerPK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_sourcePK = 0;
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 41;

                MainDB.SHBody.Insert(PublicVars.publicConString);

            }

            // Written only when some bank1 row was posted on the bestankar side.
            if (totalContactBes > 0)
            {
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_bedBes = 1;
                MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                MainDB.SHBody.SHBody_bedehkar = totalContactBes;
                MainDB.SHBody.SHBody_bestankar = 0;
                MainDB.SHBody.SHBody_description = "موجودی اول دوره بانکها";
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = headerPK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_sourcePK = 0;
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 41;

                MainDB.SHBody.Insert(PublicVars.publicConString);
            }

            // Cleared again before the evbera section.
            tarazAfterFactor = 0;

            // ثبت کردن صندوقها
            double totalBoxedBed = 0;
            // totalBoxedBed and totalBoxedBes serve the evbera rows the same way the two bank
            // totals served bank1.
            double totalBoxedBes = 0;

            DataTable dtBoxes = new DataTable();
            // evbera rows follow the bank1 pattern exactly: positive avaledoreprice only, side
            // taken from avaledoreStatus, each row on its own codes, sourcePK 0.
            dtBoxes = MainAction.PublicSelect("select * from evbera where fpCode = " + fpCode + " and avaledoreprice > 0");
            for (int i = 0; i < dtBoxes.Rows.Count; i++)
            {
                if (dtBoxes.Rows[i]["avaledoreStatus"].ToString() == "bed")
                {

                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_bedBes = 1;

                    MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                    // Rounded and made non-negative for the row. The totals below keep the raw
                    // value.
                    MainDB.SHBody.SHBody_bedehkar = Math.Abs(Math.Round(Convert.ToDouble(dtBoxes.Rows[i]["avaledorePrice"])));
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "موجودی اول دوره صندوق  " + dtBoxes.Rows[i]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtBoxes.Rows[i]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtBoxes.Rows[i]["moeen"]);
                    MainDB.SHBody.SHBody_sourcePK = 0;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtBoxes.Rows[i]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtBoxes.Rows[i]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtBoxes.Rows[i]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtBoxes.Rows[i]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 41;


                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    tarazAfterFactor += Convert.ToInt64(dtBoxes.Rows[i]["avaledorePrice"]);
                    totalBed += Convert.ToDouble(dtBoxes.Rows[i]["avaledorePrice"]);
                    totalBoxedBed += Convert.ToDouble(dtBoxes.Rows[i]["avaledorePrice"]);
                }

                // The bestankar case for evbera, mirroring the bank1 "bes" branch.
                if (dtBoxes.Rows[i]["avaledoreStatus"].ToString() == "bes")
                {
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Math.Abs(Math.Round(Convert.ToDouble(dtBoxes.Rows[i]["avaledorePrice"])));
                    MainDB.SHBody.SHBody_description = "موجودی اول دوره صندوق  " + dtBoxes.Rows[i]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtBoxes.Rows[i]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtBoxes.Rows[i]["moeen"]);
                    MainDB.SHBody.SHBody_sourcePK = 0;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtBoxes.Rows[i]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtBoxes.Rows[i]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtBoxes.Rows[i]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtBoxes.Rows[i]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 41;


                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    tarazAfterFactor -= Convert.ToInt64(dtBoxes.Rows[i]["avaledorePrice"]);
                    totalBes += Convert.ToDouble(dtBoxes.Rows[i]["avaledorePrice"]);
                    totalBoxedBes += Convert.ToDouble(dtBoxes.Rows[i]["avaledorePrice"]);
                }
            }

            // Offsetting rows for the evbera section, again one per side and not netted.
            if (totalBoxedBed > 0)
            {
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_bedBes = 2;
                MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                MainDB.SHBody.SHBody_bedehkar = 0;
                MainDB.SHBody.SHBody_bestankar = totalBoxedBed;
                MainDB.SHBody.SHBody_description = "موجودی اول دوره صندوقها";
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = headerPK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_sourcePK = 0;
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 41;

                MainDB.SHBody.Insert(PublicVars.publicConString);

            }

            // Written only when some evbera row was on the bestankar side.
            if (totalBoxedBes > 0)
            {
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_bedBes = 1;
                MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                MainDB.SHBody.SHBody_bedehkar = totalBoxedBes;
                MainDB.SHBody.SHBody_bestankar = 0;
                MainDB.SHBody.SHBody_description = "موجودی اول دوره صندوقها";
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = headerPK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_sourcePK = 0;
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 41;

                MainDB.SHBody.Insert(PublicVars.publicConString);
            }

            DataTable dtBaqiCheques = new DataTable();
            // Only whether any 'avaledore' cheque exists for fpCode is checked. The pk values
            // themselves are not used.
            dtBaqiCheques = MainAction.PublicSelect("select pk from cheque where source = 'avaledore' and fpCode = " + fpCode);
            if (dtBaqiCheques.Rows.Count > 0)
            {
                // DaryaftChequeAvaleDoreTajmiee is an instance method, so a new SodooreAsnad is
                // created just to call it.
                SodooreAsnad SA = new SodooreAsnad();
                double[] arrayCheque = new double[2];

                // Whatever rows it posts are handled inside that method. Here only its two
                // returned values are used: index 0 is added to totalBed and index 1 to totalBes.
                arrayCheque = SA.DaryaftChequeAvaleDoreTajmiee(fpCode);

                double totalChequeDaryaftBed = arrayCheque[0];
                totalBed += totalChequeDaryaftBed;
                double totalChequeDaryaftBes = arrayCheque[1];
                totalBes += totalChequeDaryaftBes;

            }


            Double totalHesabdariBed = 0;
            Double totalHesabdariBes = 0;
            DataTable dtEftetahiyehHesabdariDefCodes = new DataTable();
            // eftetahiyehHesabdari rows are posted one for one, each with its own codes and
            // description and with both its bed and bes amounts.
            dtEftetahiyehHesabdariDefCodes = MainAction.PublicSelect("select * from eftetahiyehHesabdari where fpCode = " + fpCode);
            if (dtEftetahiyehHesabdariDefCodes.Rows.Count > 0)
            {
                for (int i = 0; i < dtEftetahiyehHesabdariDefCodes.Rows.Count; i++)
                {
                    totalHesabdariBed += Convert.ToDouble(dtEftetahiyehHesabdariDefCodes.Rows[i]["bed"]);
                    totalBed += Convert.ToDouble(dtEftetahiyehHesabdariDefCodes.Rows[i]["bed"]);
                    totalHesabdariBes += Convert.ToDouble(dtEftetahiyehHesabdariDefCodes.Rows[i]["bes"]);
                    totalBes += Convert.ToDouble(dtEftetahiyehHesabdariDefCodes.Rows[i]["bes"]);
                    MainDB.SHBody.Reset();

                    // A row whose bed converts to zero is marked bedBes 2; any other bed marks it
                    // 1. Both amount columns are still copied as stored.
                    if (Convert.ToInt64(dtEftetahiyehHesabdariDefCodes.Rows[i]["bed"]) == 0)
                        MainDB.SHBody.SHBody_bedBes = 2;
                    else
                        MainDB.SHBody.SHBody_bedBes = 1;

                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtEftetahiyehHesabdariDefCodes.Rows[i]["bed"]);
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtEftetahiyehHesabdariDefCodes.Rows[i]["bes"]);

                    MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                    MainDB.SHBody.SHBody_description = dtEftetahiyehHesabdariDefCodes.Rows[i]["description"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehHesabdariDefCodes.Rows[i]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehHesabdariDefCodes.Rows[i]["moeen"]);
                    MainDB.SHBody.SHBody_sourcePK = 0;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehHesabdariDefCodes.Rows[i]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehHesabdariDefCodes.Rows[i]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehHesabdariDefCodes.Rows[i]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehHesabdariDefCodes.Rows[i]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 41;
                    MainDB.SHBody.Insert(PublicVars.publicConString);

                }
                // As with bank1, the bed total is offset by a bestankar row and the bes total by a
                // separate bedehkar row on the eftetahiyehDefCodes account. Example: rows of bed
                // 4,000,000 and bes 1,500,000 give a 4,000,000 bestankar row and a 1,500,000
                // bedehkar row.
                if (totalHesabdariBed > 0)
                {
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = totalHesabdariBed;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_description = "بستن حساب های باز";
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_sourcePK = 0;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 41;
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                }


                if (totalHesabdariBes > 0)
                {
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_bedehkar = totalHesabdariBes;
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_description = "بستن حساب های باز";
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_sourcePK = 0;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 41;
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                }
            }


            DataTable dtJariSHoraka = new DataTable();
            // Sums every bedBes 1 amount on the eftetahiyehDefCodes account for fpCode. The filter
            // has no headerPK, so rows from other documents of the period on that account count
            // too. It must run after every insert above so that all offsetting rows are included.
            dtJariSHoraka = MainAction.PublicSelect("select sum(bedehkar) as bedehkarSum from shbody where fpCode = " + fpCode +
            " and kol = " + dtEftetahiyehDefCodes.Rows[0]["kol"] + " and moeen= " + dtEftetahiyehDefCodes.Rows[0]["moeen"] + " and tafsili1 = " + dtEftetahiyehDefCodes.Rows[0]["tafsili1"] +
            " and tafsili2 = " + dtEftetahiyehDefCodes.Rows[0]["tafsili2"] + " and tafsili3 = " + dtEftetahiyehDefCodes.Rows[0]["tafsili3"] + " and tafsili4 = " + dtEftetahiyehDefCodes.Rows[0]["tafsili4"] + " and bedbes = 1");


            DataTable dtStockSum = new DataTable();
            // The matching sum of bedBes 2 amounts on the same account.
            dtStockSum = MainAction.PublicSelect("select sum(bestankar) as bestankarSum from shbody where fpCode = " + fpCode +
            " and kol = " + dtEftetahiyehDefCodes.Rows[0]["kol"] + " and moeen= " + dtEftetahiyehDefCodes.Rows[0]["moeen"] + " and tafsili1 = " + dtEftetahiyehDefCodes.Rows[0]["tafsili1"] +
            " and tafsili2 = " + dtEftetahiyehDefCodes.Rows[0]["tafsili2"] + " and tafsili3 = " + dtEftetahiyehDefCodes.Rows[0]["tafsili3"] + " and tafsili4 = " + dtEftetahiyehDefCodes.Rows[0]["tafsili4"] + " and bedbes = 2");


            DataTable dtElseBanksAvaleDore = new DataTable();
            // When closeShoraka is true, a missing 'jarishoraka' code only shows a notice and the
            // method continues. The count check below then skips the difference pair.
            if (closeShoraka)
            {
                dtElseBanksAvaleDore = MainAction.PublicSelect("select * from HesabdariDefCodes where fpCode = " + fpCode + " and source = 'jarishoraka'");
                if (dtElseBanksAvaleDore.Rows.Count < 1)
                    MessageBox.Show("حساب جاری شرکاء کد ندارد" + Environment.NewLine +
                     "برای معرفی حساب جاری شرکاء باید از قسمت تنظیمات و کدینگ پیش فرض حسابداری اقدام نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            else
            {
                // When closeShoraka is false, a missing 'eftetahiyehtaraz' code shows a notice,
                // then Class1.SuccessMessage, then returns. The header and rows already inserted
                // stay in place.
                dtElseBanksAvaleDore = MainAction.PublicSelect("select * from HesabdariDefCodes where fpCode = " + fpCode + " and source = 'eftetahiyehtaraz'");
                if (dtElseBanksAvaleDore.Rows.Count < 1)
                {
                    MessageBox.Show("حسابی جهت بستن اختلاف تراز افتتاحیه معرفی نشده" + Environment.NewLine +
                       "برای معرفی حساب باید از قسمت تنظیمات و کدینگ پیش فرض حسابداری اقدام نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Class1.SuccessMessage();
                    return;

                }
            }

            // sumDataBalance will hold bedehkarSum minus bestankarSum for the eftetahiyehDefCodes
            // account, with a SUM over no rows, which comes back as DBNull, counted as zero.
            Double sumDataBalance = 0;
            Double totalBedSum = 0;
            Double totalBesSum = 0;


            // totalBedSum and totalBesSum get the same two sums with DBNull read as zero.
            if (dtJariSHoraka.Rows[0]["bedehkarSum"] == DBNull.Value)
                totalBedSum = 0;
            else
                totalBedSum = Convert.ToDouble(dtJariSHoraka.Rows[0]["bedehkarSum"]);

            if (dtStockSum.Rows[0]["bestankarSum"] == DBNull.Value)
                totalBesSum = 0;
            else
                totalBesSum = Convert.ToDouble(dtStockSum.Rows[0]["bestankarSum"]);



            // Both sums null leaves zero. Only bestankarSum present gives its negative, only
            // bedehkarSum gives itself, and both give their difference. Example: bedehkarSum
            // 5,000,000 and bestankarSum 3,200,000 give 1,800,000.
            if (dtJariSHoraka.Rows[0]["bedehkarSum"] == DBNull.Value)
            {
                if (!(dtStockSum.Rows[0]["bestankarSum"] == DBNull.Value))
                    sumDataBalance = 0 - Convert.ToDouble(dtStockSum.Rows[0]["bestankarSum"]);
            }
            else
            {
                if (dtStockSum.Rows[0]["bestankarSum"] == DBNull.Value)
                {
                    if (!(dtJariSHoraka.Rows[0]["bedehkarSum"] == DBNull.Value))
                        sumDataBalance = Convert.ToDouble(dtJariSHoraka.Rows[0]["bedehkarSum"]);
                }
                else
                    sumDataBalance = Convert.ToDouble(dtJariSHoraka.Rows[0]["bedehkarSum"]) - Convert.ToDouble(dtStockSum.Rows[0]["bestankarSum"]);


            }


            // The same description text goes on both rows of the difference pair.
            string description = string.Empty;
            if (closeShoraka == true)
                description = "جاری شرکاء";
            else
                description = "اختلاف تراز";


            // When sumDataBalance is exactly zero, neither branch below runs and no pair is
            // written.
            if (dtElseBanksAvaleDore.Rows.Count > 0)
            {
                if (!(dtElseBanksAvaleDore.Rows[0]["kolPK"] == null))
                {
                    // Negative case: the HesabdariDefCodes account (kolPK to tafsili4PK) gets a
                    // bestankar row and the eftetahiyehDefCodes account a bedehkar row, both for
                    // the absolute value. Example: -700,000 adds 700,000 to that account's
                    // bedehkarSum, so its two sums become equal.
                    if (sumDataBalance < 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // Math.Abs turns the negative difference into the positive amount both
                        // rows carry.
                        MainDB.SHBody.SHBody_bestankar = Math.Abs(sumDataBalance);
                        MainDB.SHBody.SHBody_description = description;
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["kolPK"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["moeenPK"]);
                        MainDB.SHBody.SHBody_sourcePK = 0;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["tafsili1PK"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["tafsili2PK"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["tafsili3PK"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["tafsili4PK"]);
                        MainDB.SHBody.SHBody_type = 41;

                        MainDB.SHBody.Insert(PublicVars.publicConString);


                        // The partner row, on the eftetahiyehDefCodes account, on the opposite
                        // side.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Math.Abs(sumDataBalance);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = description;
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_sourcePK = 0;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 41;

                        MainDB.SHBody.Insert(PublicVars.publicConString);


                    }
                    else if (sumDataBalance > 0)

                    {

                        // Positive case: the sides swap. Example: 1,800,000 gives a 1,800,000
                        // bedehkar row on the chosen account and a 1,800,000 bestankar row on the
                        // eftetahiyehDefCodes account. That raises its bestankarSum from 3,200,000
                        // to 5,000,000, matching bedehkarSum.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Math.Abs(sumDataBalance);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = description;
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["kolPK"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["moeenPK"]);
                        MainDB.SHBody.SHBody_sourcePK = 0;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["tafsili1PK"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["tafsili2PK"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["tafsili3PK"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtElseBanksAvaleDore.Rows[0]["tafsili4PK"]);
                        MainDB.SHBody.SHBody_type = 41;

                        MainDB.SHBody.Insert(PublicVars.publicConString);


                        // The bestankar partner on the eftetahiyehDefCodes account that levels its
                        // two sums.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_baseSanadDate = dtEftetahiyehDate.Rows[0]["eftetahiyehDate"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Math.Abs(sumDataBalance);
                        MainDB.SHBody.SHBody_description = description;
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_sourcePK = 0;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtEftetahiyehDefCodes.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 41;

                        MainDB.SHBody.Insert(PublicVars.publicConString);

                    }

                }


            }




        }

    }



}
