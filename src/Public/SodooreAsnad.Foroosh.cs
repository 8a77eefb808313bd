/*
 * Turns one sales invoice into accounting voucher rows. Every invoice line gets a credit row on a
 * sales account, and the customer gets one debit row for the sum of those lines. Each stock line
 * also gets a cost-of-goods debit and an equal inventory credit. Default account paths and modes
 * are read once from settings tables into static fields, then extended per depot and product
 * through CreateMaliCodes2, CreateMojoodiCodes, CreateKhadamatCodes, FindBahayetamamshodeh and
 * FindMojoodiyeKala. Each row is built on the shared SHBody fields and inserted, then ShenavarToSH
 * attaches shenavar to it. Mode 1 opens a new header per invoice; mode 2 reuses the day's header
 * or opens one.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Base;
using Ionic.Zip;
using Newtonsoft.Json.Linq;
using Public;
using Public.DBManagement;
using Public.DBManagement.MainDB;
using Reports.BTS;
using Excel = Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts the voucher rows for the invoice whose factorHeader.pk is forooshPK. The key goes
        /// through Convert.ToInt64 before it is put into the SQL text, so a non-numeric key throws
        /// into the catch at the end. fpCode filters the settings tables, contacts, account tables
        /// and unit scales read below. shenavar is passed unchanged to ShenavarToSH after every
        /// inserted row. Nothing is returned: success or failure shows only in the rows written and
        /// in the message box.
        /// </summary>
        public static void Foroosh(string forooshPK, DataTable shenavar, long fpCode)
        {
            // c serves GetDepoInfo on each stock line and maxNumber after each Insert. sa exists
            // only because CreateKhadamatCodes is called on an instance, while the other helpers
            // used here are called statically.
            Class1 c = new Class1();
            SodooreAsnad sa = new SodooreAsnad();
            // Declared before the try so the catch can name the invoice. It stays empty when the
            // failure happens before row 0 is read, and the message then shows no number.
            string factorCode = string.Empty;
            try
            {
                DataTable last = new DataTable();
                // Returns one row per invoice line, and each row repeats the header columns. Later
                // code reads invoice-level values (date, time, code, customerPK, discount fields,
                // factorCode) from row 0 and line values (quantities, depoPK, recordType, product)
                // from row i. The header code is selected both as code and as factorCode, and the
                // header pk both as pk and headerpk. The inner join on products leaves out any
                // line whose product row is missing.
                last = MainAction.PublicSelect(
                    "select factorbody.quantity,products.name,factorHeader.code,factorHeader.pk,factorHeader.takhfifTypeAll,factorBody.totalPrice1,factorHeader.takhfifPriceAll,factorBody.bigunitQuantity,factorBody.littleUnitQuantity,factorBody.depoPK,factorBody.recordType,factorHeader.customerPK,factorHeader.time,factorHeader.date,products.pk as productPK,factorHeader.code as factorCode,products.name as productName,products.Code as productCode ,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " +
                    Convert.ToInt64(forooshPK).ToString());
                // With no lines, or a pk that matches no header, the method posts nothing and
                // shows nothing.
                if (last.Rows.Count < 1)
                {
                    return;
                }

                // Kept for the error message; the descriptions and relatedSanadVal read the same
                // column again from the table.
                factorCode = last.Rows[0]["factorCode"].ToString();
                // Working copy of the cost-of-goods account path, one value per level from kol
                // down to tafsili4. In the cost pass a zero at a level means the depot lookup
                // still has to fill it.
                long bahayeTamamShodeh_kol = 0;
                long bahayeTamamShodeh_moeen = 0;
                long bahayeTamamShodeh_tafsili1 = 0;
                long bahayeTamamShodeh_tafsili2 = 0;
                long bahayeTamamShodeh_tafsili3 = 0;
                long bahayeTamamShodeh_tafsili4 = 0;
                // Receives the six-code lists returned by CreateKhadamatCodes and
                // CreateMojoodiCodes; index 0 maps to kol, 1 to moeen, and 2 to 5 to tafsili1
                // through tafsili4.
                ArrayList moshtaryCodesArayList;

                // btsDefCodes is a static cache of the default cost-of-goods path, and a zero at
                // index 0 means it is not loaded. The table is therefore read once, and later
                // calls reuse the values without checking fpCode again. When
                // bahayeTamamShodehDefCodes has no row for fpCode the cache stays zero, and the
                // query runs again on the next call.
                if (btsDefCodes[0] == 0)
                {
                    DataTable dtcodes = new DataTable();
                    dtcodes = MainAction.PublicSelect("select * from bahayeTamamShodehDefCodes where fpCode = " +
                                                      fpCode.ToString());
                    if (dtcodes.Rows.Count > 0)
                    {
                        // Only the first row counts; its columns kol, moeen and tafsili1 to
                        // tafsili4 fill indices 0 to 5 in that order.
                        btsDefCodes[0] = Convert.ToInt64(dtcodes.Rows[0]["kol"]);
                        btsDefCodes[1] = Convert.ToInt64(dtcodes.Rows[0]["moeen"]);
                        btsDefCodes[2] = Convert.ToInt64(dtcodes.Rows[0]["tafsili1"]);
                        btsDefCodes[3] = Convert.ToInt64(dtcodes.Rows[0]["tafsili2"]);
                        btsDefCodes[4] = Convert.ToInt64(dtcodes.Rows[0]["tafsili3"]);
                        btsDefCodes[5] = Convert.ToInt64(dtcodes.Rows[0]["tafsili4"]);
                    }

                    // Disposed whether or not a row was found; the cache array keeps the copied
                    // values.
                    dtcodes.Dispose();


                }

                // Same one-time load for the default inventory path in mojoodiyeKalaDefCodes, with
                // the same zero-kol test and the same first-row rule.
                if (mojoodiyeKalaDefCodes[0] == 0)
                {
                    DataTable dtcodes = new DataTable();
                    dtcodes = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " +
                                                      fpCode.ToString());
                    if (dtcodes.Rows.Count > 0)
                    {
                        mojoodiyeKalaDefCodes[0] = Convert.ToInt64(dtcodes.Rows[0]["kol"]);
                        mojoodiyeKalaDefCodes[1] = Convert.ToInt64(dtcodes.Rows[0]["moeen"]);
                        mojoodiyeKalaDefCodes[2] = Convert.ToInt64(dtcodes.Rows[0]["tafsili1"]);
                        mojoodiyeKalaDefCodes[3] = Convert.ToInt64(dtcodes.Rows[0]["tafsili2"]);
                        mojoodiyeKalaDefCodes[4] = Convert.ToInt64(dtcodes.Rows[0]["tafsili3"]);
                        mojoodiyeKalaDefCodes[5] = Convert.ToInt64(dtcodes.Rows[0]["tafsili4"]);
                    }

                    dtcodes.Dispose();

                }

                // saleMaliType picks how the per-line credit accounts are found: 'advari' uses one
                // fixed path from ForooshDefCodes, and 'daemi' builds a path per line. Any other
                // value matches neither branch, including the empty string left when
                // settingSabtMojoodi has no row. In that case the bed codes, which are static
                // fields, keep whatever values they already held.
                if (saleMaliType == string.Empty)
                {
                    DataTable dtj = new DataTable();
                    dtj = MainAction.PublicSelect("select * from settingSabtMojoodi where fpCode =" +
                                                  fpCode.ToString());
                    if (dtj.Rows.Count > 0)
                    {
                        // The type column is read as text and later compared to 'advari' and
                        // 'daemi' exactly, case included.
                        saleMaliType = dtj.Rows[0]["type"].ToString();
                    }

                    dtj.Dispose();
                }

                // Starts as an empty list so the Clear calls on stock lines are valid before any
                // helper has returned a list.
                moshtaryCodesArayList = new ArrayList();

                // Receives the pk of the header that CreateTitr creates, and every row of a newly
                // created voucher carries it as SHBody_headerPK. It stays 0 in the mode 2 branch
                // that appends to an existing header.
                long tafsiliArzeshAfzoodeh = 0;
                // sanadHesabdariType is another static cache, with -1 meaning not loaded. If
                // settingforoosh has no row for fpCode it stays -1, the check below ends the
                // method, and the query is repeated on the next call.
                if (sanadHesabdariType == -1)
                {
                    DataTable dt = new DataTable();
                    dt = MainAction.PublicSelect("select * from settingforoosh where fpCode = " + fpCode.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        // Convert.ToInt16 throws on a DBNull column; the catch then reports it
                        // under this invoice's code.
                        sanadHesabdariType = Convert.ToInt16(dt.Rows[0]["sanadHesabdariType"]);
                    }

                    dt.Dispose();
                }


                // Values below 1 turn posting off. A value above 2 matches neither mode block
                // below, so the method also ends without posting, though only after the settings
                // above are cached.
                if (sanadHesabdariType < 1)
                {
                    return;
                }

                // Mode 1: a new voucher header for every invoice, with all rows of this invoice
                // posted under it.
                if (sanadHesabdariType == 1)
                {
                    // This takes the first 10 characters of the invoice date, as mode 2 does.
                    tafsiliArzeshAfzoodeh = CreateTitr(last.Rows[0]["date"].ToString().Substring(0, 10), "فاکتور فروش",
                        "2", "4", last.Rows[0]["time"].ToString(), fpCode);
                    // The customer's contact row supplies the bes codes for the customer debit and
                    // the name columns for the descriptions. Rows[0] assumes the contact exists
                    // under this fpCode. If it does not, the index throws after CreateTitr has
                    // already created the header, and the catch reports the error.
                    DataTable moshtary = new DataTable();
                    moshtary = MainAction.PublicSelect(
                        "select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " +
                        last.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());

                    // Convert.ToInt64 throws on a DBNull level, so a contact needs all six levels
                    // stored, zero or not.
                    besKol = Convert.ToInt64(moshtary.Rows[0]["kol"]);
                    besMoeen = Convert.ToInt64(moshtary.Rows[0]["moeen"]);
                    besTafsili1 = Convert.ToInt64(moshtary.Rows[0]["tafsili1"]);
                    besTafsili2 = Convert.ToInt64(moshtary.Rows[0]["tafsili2"]);
                    besTafsili3 = Convert.ToInt64(moshtary.Rows[0]["tafsili3"]);
                    besTafsili4 = Convert.ToInt64(moshtary.Rows[0]["tafsili4"]);
                    // dt holds the sales default codes in advari mode and is reloaded on each
                    // service line in daemi mode. dt1 holds the unit-scale row of the current
                    // line. quantity1 is the quantity shown in descriptions, and price is the
                    // running total of line amounts.
                    DataTable dt = new DataTable();
                    DataTable dt1 = new DataTable();
                    double quantity1 = 0;
                    double price = 0;

                    // Read once before the loop because in advari mode every line posts to the
                    // same path.
                    if (saleMaliType == "advari")
                    {
                        dt.Rows.Clear();
                        dt = MainAction.PublicSelect("select * from ForooshDefCodes where fpCode = " +
                                                     fpCode.ToString());
                    }

                    // First pass over all lines, stock and service alike. Each line gets one
                    // credit row, and price collects the amounts for the single customer debit
                    // that follows the loop.
                    for (int i = 0; i < last.Rows.Count; i++)
                    {
                        if (saleMaliType == "advari")
                        {
                            // With no ForooshDefCodes row for fpCode all six bed codes are zero,
                            // and the credit row is still inserted on that empty path.
                            if (dt.Rows.Count < 1)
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
                                // Only the first settings row is used, for every line of the
                                // invoice.
                                bedKol = Convert.ToInt64(dt.Rows[0]["kol"]);
                                bedMoeen = Convert.ToInt64(dt.Rows[0]["Moeen"]);
                                bedTafsili1 = Convert.ToInt64(dt.Rows[0]["Tafsili1"]);
                                bedTafsili2 = Convert.ToInt64(dt.Rows[0]["Tafsili2"]);
                                bedTafsili3 = Convert.ToInt64(dt.Rows[0]["Tafsili3"]);
                                bedTafsili4 = Convert.ToInt64(dt.Rows[0]["Tafsili4"]);
                            }
                        }
                        else if (saleMaliType == "daemi")
                        {
                            // Service lines take codes made per product under the
                            // ForooshKhadamatCyleNiaDefCodes parent accounts.
                            if (last.Rows[i]["recordType"].ToString() == "khadamat")
                            {
                                // The settings table is read again for each service line. Its
                                // content does not depend on the line; only the product passed to
                                // CreateKhadamatCodes does.
                                dt.Rows.Clear();
                                dt = MainAction.PublicSelect(
                                    "select * from ForooshKhadamatCyleNiaDefCodes where fpCode = " +
                                    fpCode.ToString());

                                // With no settings row the service line is credited to an all-zero
                                // path.
                                if (dt.Rows.Count < 1)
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
                                    // The parent path from the settings row is passed with the
                                    // product's pk, code and name, and the returned list supplies
                                    // the six bed codes. This call receives PublicVars.fpCode,
                                    // while the surrounding queries use the fpCode argument.
                                    moshtaryCodesArayList = sa.CreateKhadamatCodes(
                                        Convert.ToInt64(last.Rows[i]["productPK"]),
                                        Convert.ToInt64(last.Rows[i]["productCode"]),
                                        Convert.ToString(last.Rows[i]["productName"]), PublicVars.fpCode,
                                        Convert.ToInt64(dt.Rows[0]["kol"]),
                                        Convert.ToInt64(dt.Rows[0]["moeen"]),
                                        Convert.ToInt64(dt.Rows[0]["tafsili1"]),
                                        Convert.ToInt64(dt.Rows[0]["tafsili2"]),
                                        Convert.ToInt64(dt.Rows[0]["tafsili3"]), Convert.ToInt64(dt.Rows[0]["tafsili4"]));
                                    bedKol = 0;
                                    bedMoeen = 0;
                                    bedTafsili1 = 0;
                                    bedTafsili2 = 0;
                                    bedTafsili3 = 0;
                                    bedTafsili4 = 0;
                                    // The list is read by position, so a returned list with fewer
                                    // than six items throws here.
                                    bedKol = Convert.ToInt64(moshtaryCodesArayList[0]);
                                    bedMoeen = Convert.ToInt64(moshtaryCodesArayList[1]);
                                    bedTafsili1 = Convert.ToInt64(moshtaryCodesArayList[2]);
                                    bedTafsili2 = Convert.ToInt64(moshtaryCodesArayList[3]);
                                    bedTafsili3 = Convert.ToInt64(moshtaryCodesArayList[4]);
                                    bedTafsili4 = Convert.ToInt64(moshtaryCodesArayList[5]);

                                }
                            }

                            // Stock lines ('factor' and 'evbera') get their credit path from the
                            // line's depot and product through CreateMojoodiCodes with the kind
                            // 'foroosh'. A daemi line of any other record type assigns no bed
                            // codes and keeps the previous line's path.
                            if (last.Rows[i]["recordType"].ToString() == "factor" ||
                                last.Rows[i]["recordType"].ToString() == "evbera")
                            {
                                moshtaryCodesArayList.Clear();
                                depo depo = new depo();
                                // GetDepoInfo turns depoPK into a depo object whose code, name and
                                // pk feed the generated path.
                                depo = c.GetDepoInfo(Convert.ToInt64(last.Rows[i]["depoPK"]), 0, fpCode);
                                // The arguments are the depot code and name, the product code and
                                // name, the kind 'foroosh', the depot pk, the product pk and
                                // fpCode; the returned list replaces moshtaryCodesArayList.
                                moshtaryCodesArayList = SodooreAsnad.CreateMojoodiCodes(depo.code.ToString(), depo.name,
                                    last.Rows[i]["productCode"].ToString(), last.Rows[i]["productName"].ToString(),
                                    "foroosh", depo.pk, Convert.ToInt64(last.Rows[i]["productpk"]), fpCode);
                                // Indices 0 to 5 of the returned list map to kol through tafsili4,
                                // as for service lines.
                                bedKol = Convert.ToInt64(moshtaryCodesArayList[0]);
                                bedMoeen = Convert.ToInt64(moshtaryCodesArayList[1]);
                                bedTafsili1 = Convert.ToInt64(moshtaryCodesArayList[2]);
                                bedTafsili2 = Convert.ToInt64(moshtaryCodesArayList[3]);
                                bedTafsili3 = Convert.ToInt64(moshtaryCodesArayList[4]);
                                bedTafsili4 = Convert.ToInt64(moshtaryCodesArayList[5]);

                            }

                        }

                        // Stock lines convert the sold amount into the product's third unit for
                        // the description text.
                        if (last.Rows[i]["recordType"].ToString() == "factor" ||
                            last.Rows[i]["recordType"].ToString() == "evbera")
                        {
                            dt1.Rows.Clear();
                            // Joins products to productsScale and productsUnits on the third unit.
                            // A product with no scale row under this fpCode returns no row, and
                            // dt1.Rows[0] below then throws.
                            dt1 = MainAction.PublicSelect(
                                "select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " +
                                fpCode.ToString() + " and products.pk = " + last.Rows[i]["productpk"]?.ToString());
                            // quantity1 = (bigUnitQuantity × littleScale + littleUnitQuantity) ×
                            // thirdScale. For 2 big units with littleScale 12, 3 little units and
                            // thirdScale 1, that is (2 × 12 + 3) × 1 = 27.
                            quantity1 = (Convert.ToDouble(last.Rows[i]["bigUnitQuantity"]) *
                                            Convert.ToDouble(dt1.Rows[0]["littleScale"]) +
                                            Convert.ToDouble(last.Rows[i]["littleUnitQuantity"])) *
                                        Convert.ToDouble(dt1.Rows[0]["thirdScale"]);
                        }

                        if (last.Rows[i]["recordType"].ToString() == "khadamat")
                        {
                            dt1.Rows.Clear();
                            // Service lines join on littleUnit instead of thirdUnit.
                            dt1 = MainAction.PublicSelect(
                                "select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " +
                                fpCode.ToString() + " and products.pk = " + last.Rows[i]["productpk"]?.ToString());
                            // The count shown for a service line is littleUnitQuantity as stored,
                            // with no scaling.
                            quantity1 = Convert.ToDouble(last.Rows[i]["littleUnitQuantity"]);
                        }

                        // Every voucher row is built on the shared SHBody fields in the same
                        // order: Reset, set the fields, then Insert. Insert takes only a
                        // connection string and writes what the fields hold at that moment. Any
                        // field a row needs must therefore be set between Reset and Insert.
                        SHBody.Reset();
                        // Date and atf come from row 0 because they are header values repeated on
                        // every line.
                        SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                        // atf is the invoice header code, the same value that factorCode holds.
                        SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                        SHBody.SHBody_bedehkar = 0;
                        // The line total goes on the credit side, under the bed path chosen above.
                        // It is paired with bedBes 2 and sourceState 1 below, which all credit
                        // rows in this method use.
                        SHBody.SHBody_bestankar = Convert.ToDouble(last.Rows[i]["totalprice1"]);
                        // Stock lines describe the quantity, unit, product, customer and invoice
                        // number, while service lines use a wording without a unit. A line of any
                        // other record type gets no description here.
                        if (last.Rows[i]["recordType"].ToString() == "factor" ||
                            last.Rows[i]["recordType"].ToString() == "evbera")
                        {
                            // dt1.Rows[0] is the unit row queried for this same line a few steps
                            // above; for a stock line without one the query step has already
                            // thrown.
                            SHBody.SHBody_description = "فروش " + quantity1.ToString() + " " +
                                                        dt1.Rows[0]["unitName"]?.ToString() + " " +
                                                        last.Rows[i]["name"].ToString() + " به " +
                                                        moshtary.Rows[0]["haFamily"].ToString() + " " +
                                                        moshtary.Rows[0]["haName"].ToString() + " " +
                                                        moshtary.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " +
                                                        last.Rows[i]["factorCode"]?.ToString();
                        }

                        // Service-line wording, with the count from littleUnitQuantity and no unit
                        // name.
                        if (last.Rows[i]["recordType"].ToString() == "khadamat")
                        {
                            SHBody.SHBody_description = "دستمزد " + quantity1.ToString() + " " +
                                                        last.Rows[i]["name"].ToString() + " برای " +
                                                        moshtary.Rows[0]["haFamily"].ToString() + " " +
                                                        moshtary.Rows[0]["haName"].ToString() + " " +
                                                        moshtary.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " +
                                                        last.Rows[i]["factorCode"]?.ToString();
                        }

                        SHBody.SHBody_FPCode = fpCode;
                        // Links the row to the header created by CreateTitr at the start of this
                        // mode.
                        SHBody.SHBody_headerPK = tafsiliArzeshAfzoodeh;
                        SHBody.SHBody_kol = bedKol;
                        SHBody.SHBody_moeen = bedMoeen;
                        SHBody.SHBody_status = 2;
                        SHBody.SHBody_tafsili1 = bedTafsili1;
                        SHBody.SHBody_tafsili2 = bedTafsili2;
                        SHBody.SHBody_tafsili3 = bedTafsili3;
                        SHBody.SHBody_tafsili4 = bedTafsili4;
                        // Type 4 is used for the sales credit rows and the customer debit, and
                        // type 44 for the cost and inventory rows. The same number is passed to
                        // ShenavarToSH with each row.
                        SHBody.SHBody_type = 4;
                        // Sales rows point back to the invoice header pk, whereas the cost rows
                        // later use the line's bodyPK.
                        SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[i]["headerPK"]);
                        SHBody.SHBody_sourceState = 1;
                        SHBody.SHBody_bedBes = 2;
                        // relatedSanadType 'foroosh' with the numeric invoice code in
                        // relatedSanadVal ties every row of this method to the invoice.
                        SHBody.SHBody_relatedSanadType = "foroosh";
                        SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                        SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                        // Each Insert is separate. If a later step throws, the catch only shows a
                        // message, and this method removes nothing already written.
                        SHBody.Insert(PublicVars.publicConString);
                        // The row pk given to ShenavarToSH is one less than c.maxNumber's result
                        // for shbody.pk, read straight after Insert so that it refers to the row
                        // just written. Moving this call, or inserting another row first, would
                        // attach shenavar to a different row.
                        Class1.ShenavarToSH(shenavar, tafsiliArzeshAfzoodeh,
                            c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 4, "factorforoosh",
                            "فاکتورفروش");
                        // Lines of 120000 and 80000 leave price at 200000, the amount debited to
                        // the customer below.
                        price += Convert.ToDouble(last.Rows[i]["totalprice1"]);

                    }

                    // takhfifTypeAll '2' treats takhfifPriceAll as a percentage of the invoice's
                    // summed totalPrice3, and '1' treats it as a fixed amount. Any other value
                    // leaves takhfif at 0.
                    double takhfif = 0;
                    if (last.Rows[0]["takhfifTypeAll"].ToString() == "2")
                    {
                        DataTable fi = new DataTable();
                        // Sums totalPrice3 over every body row of the header, with no product
                        // join, so lines missing from last are counted here.
                        fi = MainAction.PublicSelect(
                            "select sum(totalPrice3) as totalPrice from factorBody where headercode = " +
                            last.Rows[0]["pk"]?.ToString());
                        // With a totalPrice3 sum of 500000 and takhfifPriceAll 10: 500000 × 10 /
                        // 100 = 50000. A sum over only null values is DBNull, and the conversion
                        // then throws.
                        takhfif = Convert.ToDouble(fi.Rows[0]["totalPrice"]) *
                                  Convert.ToDouble(last.Rows[0]["takhfifPriceAll"]) / 100;
                        fi.Dispose();
                    }
                    else if (last.Rows[0]["takhfifTypeAll"].ToString() == "1")
                    {
                        // Type 1: takhfifPriceAll is taken as the amount itself.
                        takhfif = Convert.ToDouble(last.Rows[0]["takhfifPriceAll"]);
                    }


                    // The customer debit: one row for the whole invoice, equal to price, so it
                    // balances the credit rows of the first pass.
                    SHBody.Reset();
                    SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                    SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                    // Debit only; the credit side of this row is 0.
                    SHBody.SHBody_bedehkar = price;
                    SHBody.SHBody_bestankar = 0;
                    // Names the customer from the contact row and the invoice number; no product
                    // appears in this text.
                    SHBody.SHBody_description = "فروش به  " + moshtary.Rows[0]["haFamily"].ToString() + " " +
                                                moshtary.Rows[0]["haName"].ToString() + " " +
                                                moshtary.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " +
                                                last.Rows[0]["factorCode"]?.ToString();
                    SHBody.SHBody_FPCode = fpCode;
                    SHBody.SHBody_headerPK = tafsiliArzeshAfzoodeh;
                    // The bes codes come from the customer contact read at the start of this mode.
                    SHBody.SHBody_kol = besKol;
                    SHBody.SHBody_moeen = besMoeen;
                    SHBody.SHBody_status = 2;
                    SHBody.SHBody_tafsili1 = besTafsili1;
                    SHBody.SHBody_tafsili2 = besTafsili2;
                    SHBody.SHBody_tafsili3 = besTafsili3;
                    SHBody.SHBody_tafsili4 = besTafsili4;
                    SHBody.SHBody_type = 4;
                    // sourcePK is the header pk, and sourceState 0 with bedBes 1 mark the debit
                    // side, the opposite pair to the credit rows.
                    SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[0]["HeaderPK"]);
                    SHBody.SHBody_sourceState = 0;
                    SHBody.SHBody_bedBes = 1;
                    SHBody.SHBody_relatedSanadType = "foroosh";
                    SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                    SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                    // Inserted after all credit rows, so the maxNumber read that follows points at
                    // this customer row.
                    SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, tafsiliArzeshAfzoodeh,
                        c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 4, "factorforoosh",
                        "فاکتورفروش");
                    // tafsiliName names the account level the next lookup will fill. The cost and
                    // inventory steps of every line in the loop below share it.
                    string tafsiliName = string.Empty;
                    // The first* static fields hold the default cost path for the whole pass. The
                    // working copies are overwritten with product-specific codes within each line,
                    // so they must be restored from these before the next line.
                    firstkol = btsDefCodes[0];
                    firstmoeen = btsDefCodes[1];
                    firsttafsili1 = btsDefCodes[2];
                    firsttafsili2 = btsDefCodes[3];
                    firsttafsili3 = btsDefCodes[4];
                    firsttafsili4 = btsDefCodes[5];
                    bahayeTamamShodeh_kol = btsDefCodes[0];
                    bahayeTamamShodeh_moeen = btsDefCodes[1];
                    bahayeTamamShodeh_tafsili1 = btsDefCodes[2];
                    bahayeTamamShodeh_tafsili2 = btsDefCodes[3];
                    bahayeTamamShodeh_tafsili3 = btsDefCodes[4];
                    bahayeTamamShodeh_tafsili4 = btsDefCodes[5];

                    // Working copy of the inventory path, started from the defaults and restored
                    // for each line below.
                    long mojoodiyeKala_kol = 0;
                    long mojoodiyeKala_moeen = 0;
                    long mojoodiyeKala_tafsili1 = 0;
                    long mojoodiyeKala_tafsili2 = 0;
                    long mojoodiyeKala_tafsili3 = 0;
                    long mojoodiyeKala_tafsili4 = 0;
                    mojoodiyeKala_kol = mojoodiyeKalaDefCodes[0];
                    mojoodiyeKala_moeen = mojoodiyeKalaDefCodes[1];
                    mojoodiyeKala_tafsili1 = mojoodiyeKalaDefCodes[2];
                    mojoodiyeKala_tafsili2 = mojoodiyeKalaDefCodes[3];
                    mojoodiyeKala_tafsili3 = mojoodiyeKalaDefCodes[4];
                    mojoodiyeKala_tafsili4 = mojoodiyeKalaDefCodes[5];

                    // firstkolMK and its siblings keep the inventory defaults, restored per line
                    // in the same way.
                    firstkolMK = mojoodiyeKalaDefCodes[0];
                    firstmoeenMK = mojoodiyeKalaDefCodes[1];
                    firsttafsili1MK = mojoodiyeKalaDefCodes[2];
                    firsttafsili2MK = mojoodiyeKalaDefCodes[3];
                    firsttafsili3MK = mojoodiyeKalaDefCodes[4];
                    firsttafsili4MK = mojoodiyeKalaDefCodes[5];
                    // Cost of goods is posted only for "factor" and "evbera" lines. Service lines
                    // get no stock entries.
                    for (int i = 0; i < last.Rows.Count; i++)
                    {
                        if (last.Rows[i]["recordType"].ToString() == "factor" ||
                            last.Rows[i]["recordType"].ToString() == "evbera")
                        {
                            // Restores both working paths so codes built for the previous line
                            // cannot leak into this one.
                            bahayeTamamShodeh_kol = firstkol;
                            bahayeTamamShodeh_moeen = firstmoeen;
                            bahayeTamamShodeh_tafsili1 = firsttafsili1;
                            bahayeTamamShodeh_tafsili2 = firsttafsili2;
                            bahayeTamamShodeh_tafsili3 = firsttafsili3;
                            bahayeTamamShodeh_tafsili4 = firsttafsili4;

                            mojoodiyeKala_kol = firstkolMK;
                            mojoodiyeKala_moeen = firstmoeenMK;
                            mojoodiyeKala_tafsili1 = firsttafsili1MK;
                            mojoodiyeKala_tafsili2 = firsttafsili2MK;
                            mojoodiyeKala_tafsili3 = firsttafsili3MK;
                            mojoodiyeKala_tafsili4 = firsttafsili4MK;

                            depo mtr = new depo();
                            // The depot's pk, code and name drive the account lookups and the
                            // CreateMaliCodes2 calls below.
                            mtr = c.GetDepoInfo(Convert.ToInt64(last.Rows[i]["depoPK"]), 0, fpCode);
                            // Passes the default cost path to CreateMaliCodes2 with the depot's
                            // code, name and pk under the kind 'depo'. The lookup below then
                            // searches the first empty level for an account with that code and
                            // name.
                            Class1.CreateMaliCodes2(bahayeTamamShodeh_kol, bahayeTamamShodeh_moeen,
                                bahayeTamamShodeh_tafsili1, bahayeTamamShodeh_tafsili2, bahayeTamamShodeh_tafsili3,
                                bahayeTamamShodeh_tafsili4, mtr.code, mtr.name, "depo", mtr.pk, fpCode);
                            // If no level below turns out to be zero, t stays this empty table and
                            // is disposed at the end of the line.
                            DataTable t = new DataTable();

                            // The six checks run from the deepest level up, and each match
                            // overwrites tafsiliName, so the result is the shallowest zero level.
                            // With kol and moeen set and all tafsili levels zero, tafsili4, 3, 2
                            // and 1 are assigned in turn, and tafsili1 remains. When no level is
                            // zero, tafsiliName keeps the value from the previous line.
                            if (bahayeTamamShodeh_tafsili4 == 0)
                            {
                                tafsiliName = "tafsili4";
                            }

                            if (bahayeTamamShodeh_tafsili3 == 0)
                            {
                                tafsiliName = "tafsili3";
                            }

                            if (bahayeTamamShodeh_tafsili2 == 0)
                            {
                                tafsiliName = "tafsili2";
                            }

                            if (bahayeTamamShodeh_tafsili1 == 0)
                            {
                                tafsiliName = "tafsili1";
                            }

                            if (bahayeTamamShodeh_moeen == 0)
                            {
                                tafsiliName = "moeen";
                            }

                            // kol is checked last, so a zero kol overrides every deeper zero and
                            // the lookup goes to the kol table.
                            if (bahayeTamamShodeh_kol == 0)
                            {
                                tafsiliName = "kol";
                            }

                            // Only the level named by tafsiliName is looked up, by the depot's
                            // code and name, and its pk fills that single level.
                            if (tafsiliName == "kol")
                            {
                                // The kol lookup passes code, name and fpCode as parameters. The
                                // other levels put them into the SQL text and double each single
                                // quote in the depot name.
                                t = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                    mtr.code, mtr.name, fpCode);
                                bahayeTamamShodeh_kol = Convert.ToInt64(t.Rows[0]["pk"]);
                            }

                            if (tafsiliName == "moeen")
                            {
                                // The moeen match also requires kolpk to equal the kol already in
                                // the path, so a moeen with the same code and name under another
                                // kol is not taken.
                                t = MainAction.PublicSelect("select pk,code,name from moeen where code = " +
                                                            mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                            "' and kolpk = " + bahayeTamamShodeh_kol.ToString() +
                                                            " and fpcode = " + fpCode.ToString());
                                // Only this lookup checks for a missing row. The message asks for
                                // a moeen with the depot's code and name under the named kol;
                                // afterwards moeen stays 0 and posting goes on.
                                if (t.Rows.Count == 0)
                                {
                                    // GetKolDescription is called with PublicVars.fpCode, not the
                                    // fpCode argument.
                                    MessageBox.Show("در حسابهای معین باید یک حساب با کد " + mtr.code.ToString() +
                                                    " و شرح " + mtr.name + " مربوط به حساب کل " +
                                                    Class1.GetKolDescription(bahayeTamamShodeh_kol, PublicVars.fpCode) +
                                                    " وجود داشته باشد که نیست ", "توجه", MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    // moeen stays 0, so CreateMaliCodes2 and FindBahayetamamshodeh
                                    // receive a path with an empty moeen.
                                    bahayeTamamShodeh_moeen = 0;
                                }
                                else
                                {
                                    bahayeTamamShodeh_moeen = Convert.ToInt64(t.Rows[0]["pk"]);
                                }
                            }

                            if (tafsiliName == "tafsili1")
                            {
                                // No matching tafsili row makes Rows[0] throw, which ends the
                                // posting in the catch.
                                t = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " +
                                                            mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                            "' and fpcode = " + fpCode.ToString());
                                bahayeTamamShodeh_tafsili1 = Convert.ToInt64(t.Rows[0]["pk"]);
                            }

                            if (tafsiliName == "tafsili2")
                            {
                                t = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " +
                                                            mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                            "' and fpcode = " + fpCode.ToString());
                                bahayeTamamShodeh_tafsili2 = Convert.ToInt64(t.Rows[0]["pk"]);
                            }

                            if (tafsiliName == "tafsili3")
                            {
                                t = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " +
                                                            mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                            "' and fpcode = " + fpCode.ToString());
                                bahayeTamamShodeh_tafsili3 = Convert.ToInt64(t.Rows[0]["pk"]);
                            }

                            if (tafsiliName == "tafsili4")
                            {
                                t = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " +
                                                            mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                            "' and fpcode = " + fpCode.ToString());
                                bahayeTamamShodeh_tafsili4 = Convert.ToInt64(t.Rows[0]["pk"]);
                            }


                            // With the depot level filled, the product is passed to
                            // CreateMaliCodes2 under the same path with the kind 'products'.
                            Class1.CreateMaliCodes2(bahayeTamamShodeh_kol, bahayeTamamShodeh_moeen,
                                bahayeTamamShodeh_tafsili1, bahayeTamamShodeh_tafsili2, bahayeTamamShodeh_tafsili3,
                                bahayeTamamShodeh_tafsili4, Convert.ToInt64(last.Rows[i]["productcode"]),
                                last.Rows[i]["name"].ToString(), "products", Convert.ToInt64(last.Rows[i]["productPK"]),
                                fpCode);
                            long[] vardast = new long[6];
                            // FindBahayetamamshodeh receives the depot-level path with the product
                            // code and name. Its six values replace the working cost path used by
                            // the debit row below.
                            vardast = FindBahayetamamshodeh(bahayeTamamShodeh_kol, bahayeTamamShodeh_moeen,
                                bahayeTamamShodeh_tafsili1, bahayeTamamShodeh_tafsili2, bahayeTamamShodeh_tafsili3,
                                bahayeTamamShodeh_tafsili4, Convert.ToInt64(last.Rows[i]["productCode"]),
                                last.Rows[i]["productName"].ToString(), fpCode);
                            // vardast[0] to vardast[5] map to kol through tafsili4.
                            bahayeTamamShodeh_kol = vardast[0];
                            bahayeTamamShodeh_moeen = vardast[1];
                            bahayeTamamShodeh_tafsili1 = vardast[2];
                            bahayeTamamShodeh_tafsili2 = vardast[3];
                            bahayeTamamShodeh_tafsili3 = vardast[4];
                            bahayeTamamShodeh_tafsili4 = vardast[5];

                            dt1.Rows.Clear();
                            // Queried again because dt1 and quantity1 still hold whatever the
                            // first pass left for the last line.
                            dt1 = MainAction.PublicSelect(
                                "select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " +
                                fpCode.ToString() + " and products.pk = " + last.Rows[i]["productpk"]?.ToString());
                            // Same conversion as in the first pass: 1 big unit, littleScale 24, no
                            // little units and thirdScale 2 give (24 + 0) × 2 = 48.
                            quantity1 = (Convert.ToDouble(last.Rows[i]["bigUnitQuantity"]) *
                                            Convert.ToDouble(dt1.Rows[0]["littleScale"]) +
                                            Convert.ToDouble(last.Rows[i]["littleUnitQuantity"])) *
                                        Convert.ToDouble(dt1.Rows[0]["thirdScale"]);


                            // BTSCalc takes a table of product and depot pairs. Here it holds only
                            // this line's pair with an empty btsType, over a fixed date range
                            // written into the call.
                            DataTable bts = new DataTable();
                            bts.Columns.Add("productPK", typeof(long));
                            bts.Columns.Add("depoPK", typeof(long));
                            bts.Columns.Add("btsType", typeof(string));
                            DataRow row = bts.NewRow();
                            row["productPK"] = last.Rows[i]["productPK"];
                            row["depoPK"] = last.Rows[i]["depoPK"];
                            row["btsType"] = string.Empty;
                            bts.Rows.Add(row);
                            BTS b = new BTS();
                            // The result is searched below for a row that matches this line.
                            DataTable dtBTS =
                                b.BTSCalc(bts, "1300/01/01", "1450/01/01", fpCode, "", PublicVars.publicConString);
                            double quantity = 0;
                            // A result row matches when its code equals the invoice code, its
                            // outQuantity text equals Quantity × thirdScale as text, and its depo
                            // equals depoPK; its outRemain becomes the cost amount. Quantity here
                            // is factorbody.quantity, not the quantity1 shown in descriptions.
                            // With no match the cost stays 0, and both rows are still posted with
                            // zero.
                            for (int j = 0; j < dtBTS.Rows.Count; j++)
                            {
                                // The quantity test compares strings. Quantity 27 with thirdScale
                                // 1 gives '27', which matches only an outQuantity whose text is
                                // also '27'.
                                if (dtBTS.Rows[j]["code"].ToString() == last.Rows[i]["code"].ToString() &&
                                    dtBTS.Rows[j]["outQuantity"].ToString() ==
                                    (Convert.ToDouble(last.Rows[i]["Quantity"]) *
                                     Convert.ToDouble(dt1.Rows[0]["thirdScale"])).ToString() &&
                                    dtBTS.Rows[j]["depo"].ToString() == last.Rows[i]["depoPK"].ToString())
                                {
                                    quantity = Convert.ToDouble(dtBTS.Rows[j]["outRemain"]);
                                }
                            }


                            // Cost debit for this line: the rounded amount goes to the product's
                            // cost path, with type 44 and the line's bodyPK as source.
                            SHBody.Reset();
                            SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                            SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                            // Math.Round rounds halves to even by default, so 1250.5 gives 1250
                            // and 1251.5 gives 1252. The inventory credit uses the same rounded
                            // value, so the pair stays equal.
                            SHBody.SHBody_bedehkar = Math.Round(quantity);
                            SHBody.SHBody_bestankar = 0;
                            // Names the quantity in the third unit, the unit name, the product and
                            // the invoice number.
                            SHBody.SHBody_description = "بهای تمام شده " + quantity1.ToString() + " " +
                                                        dt1.Rows[0]["unitName"]?.ToString() + " " +
                                                        last.Rows[i]["name"].ToString() + " | فاکتور فروش " +
                                                        last.Rows[0]["factorCode"].ToString();

                            SHBody.SHBody_FPCode = fpCode;
                            SHBody.SHBody_headerPK = tafsiliArzeshAfzoodeh;
                            SHBody.SHBody_kol = bahayeTamamShodeh_kol;
                            SHBody.SHBody_moeen = bahayeTamamShodeh_moeen;
                            SHBody.SHBody_status = 2;
                            SHBody.SHBody_tafsili1 = bahayeTamamShodeh_tafsili1;
                            SHBody.SHBody_tafsili2 = bahayeTamamShodeh_tafsili2;
                            SHBody.SHBody_tafsili3 = bahayeTamamShodeh_tafsili3;
                            SHBody.SHBody_tafsili4 = bahayeTamamShodeh_tafsili4;
                            SHBody.SHBody_type = 44;
                            // bodyPK ties each cost row to its own invoice line, so one invoice
                            // yields one cost pair per stock line.
                            SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[i]["bodyPK"]);
                            SHBody.SHBody_sourceState = 0;
                            SHBody.SHBody_bedBes = 1;
                            SHBody.SHBody_relatedSanadType = "foroosh";
                            SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                            SHBody.SHBody_relatedSanadDes =
                                "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                            SHBody.Insert(PublicVars.publicConString);
                            // Linked under type 44 with the cost labels instead of the sales
                            // labels.
                            Class1.ShenavarToSH(shenavar, tafsiliArzeshAfzoodeh,
                                c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 44,
                                "bahayetamamshodeh", "بهای تمام شده");

                            // Reads the depot again before the inventory path is extended the same
                            // way as the cost path.
                            mtr = c.GetDepoInfo(Convert.ToInt64(last.Rows[i]["depoPK"]), 0, fpCode);
                            // The inventory path starts from its defaults and gets the depot's
                            // account through CreateMaliCodes2 with the kind 'depo'.
                            Class1.CreateMaliCodes2(mojoodiyeKala_kol, mojoodiyeKala_moeen, mojoodiyeKala_tafsili1,
                                mojoodiyeKala_tafsili2, mojoodiyeKala_tafsili3, mojoodiyeKala_tafsili4, mtr.code,
                                mtr.name, "depo", mtr.pk, fpCode);
                            // Cleared here so the level found for the cost path is not reused for
                            // the inventory path.
                            tafsiliName = string.Empty;
                            if (mojoodiyeKala_tafsili4 == 0)
                            {
                                tafsiliName = "tafsili4";
                            }

                            if (mojoodiyeKala_tafsili3 == 0)
                            {
                                tafsiliName = "tafsili3";
                            }

                            if (mojoodiyeKala_tafsili2 == 0)
                            {
                                tafsiliName = "tafsili2";
                            }

                            if (mojoodiyeKala_tafsili1 == 0)
                            {
                                tafsiliName = "tafsili1";
                            }

                            if (mojoodiyeKala_moeen == 0)
                            {
                                tafsiliName = "moeen";
                            }

                            if (mojoodiyeKala_kol == 0)
                            {
                                tafsiliName = "kol";
                            }

                            // The same shallowest-zero-level lookup as on the cost side, run on
                            // the inventory path.
                            if (tafsiliName == "kol")
                            {
                                // kol by parameterized lookup on depot code and name, as on the
                                // cost side.
                                t = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                    mtr.code, mtr.name, fpCode);
                                mojoodiyeKala_kol = Convert.ToInt64(t.Rows[0]["pk"]);
                            }

                            if (tafsiliName == "moeen")
                            {
                                // Unlike the cost-side moeen lookup, this one matches code and
                                // kolpk only, not the depot name, and it has no check for a
                                // missing row.
                                t = MainAction.PublicSelect("select pk,code,name from moeen where code = " +
                                                            mtr.code.ToString() + " and kolpk = " +
                                                            mojoodiyeKala_kol.ToString() + " and fpcode = " +
                                                            fpCode.ToString());
                                // No row makes Rows[0] throw.
                                mojoodiyeKala_moeen = Convert.ToInt64(t.Rows[0]["pk"]);
                            }

                            if (tafsiliName == "tafsili1")
                            {
                                t = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " +
                                                            mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                            "' and fpcode = " + fpCode.ToString());
                                mojoodiyeKala_tafsili1 = Convert.ToInt64(t.Rows[0]["pk"]);
                            }

                            if (tafsiliName == "tafsili2")
                            {
                                t = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " +
                                                            mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                            "' and fpcode = " + fpCode.ToString());
                                mojoodiyeKala_tafsili2 = Convert.ToInt64(t.Rows[0]["pk"]);
                            }

                            if (tafsiliName == "tafsili3")
                            {
                                t = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " +
                                                            mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                            "' and fpcode = " + fpCode.ToString());
                                mojoodiyeKala_tafsili3 = Convert.ToInt64(t.Rows[0]["pk"]);
                            }

                            if (tafsiliName == "tafsili4")
                            {
                                t = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " +
                                                            mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                            "' and fpcode = " + fpCode.ToString());
                                mojoodiyeKala_tafsili4 = Convert.ToInt64(t.Rows[0]["pk"]);
                            }


                            // The product is passed under the filled inventory path with the kind
                            // 'products'.
                            Class1.CreateMaliCodes2(mojoodiyeKala_kol, mojoodiyeKala_moeen, mojoodiyeKala_tafsili1,
                                mojoodiyeKala_tafsili2, mojoodiyeKala_tafsili3, mojoodiyeKala_tafsili4,
                                Convert.ToInt64(last.Rows[i]["productcode"]), last.Rows[i]["name"].ToString(),
                                "products", Convert.ToInt64(last.Rows[i]["productPK"]), fpCode);
                            // FindMojoodiyeKala also takes the depot code and the product pk, and
                            // its six values replace the working inventory path.
                            vardast = FindMojoodiyeKala(mojoodiyeKala_kol, mojoodiyeKala_moeen,
                                mojoodiyeKala_tafsili1, mojoodiyeKala_tafsili2, mojoodiyeKala_tafsili3,
                                mojoodiyeKala_tafsili4, mtr.code,
                                Convert.ToInt64(last.Rows[i]["productCode"]), last.Rows[i]["name"].ToString(), fpCode,
                                Convert.ToInt64(last.Rows[i]["productPK"]));
                            mojoodiyeKala_kol = 0;
                            mojoodiyeKala_moeen = 0;
                            mojoodiyeKala_tafsili1 = 0;
                            mojoodiyeKala_tafsili2 = 0;
                            mojoodiyeKala_tafsili3 = 0;
                            mojoodiyeKala_tafsili4 = 0;
                            mojoodiyeKala_kol = vardast[0];
                            mojoodiyeKala_moeen = vardast[1];
                            mojoodiyeKala_tafsili1 = vardast[2];
                            mojoodiyeKala_tafsili2 = vardast[3];
                            mojoodiyeKala_tafsili3 = vardast[4];
                            mojoodiyeKala_tafsili4 = vardast[5];


                            // Inventory credit, equal to the cost debit above, with sourceState 1
                            // and bedBes 2 as on the sales credit rows.
                            SHBody.Reset();
                            SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                            SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                            SHBody.SHBody_bedehkar = 0;
                            SHBody.SHBody_bestankar = Math.Round(quantity);
                            SHBody.SHBody_description = "بهای تمام شده " + quantity1.ToString() + " " +
                                                        dt1.Rows[0]["unitName"]?.ToString() + " " +
                                                        last.Rows[i]["name"].ToString() + " | فاکتور فروش " +
                                                        last.Rows[0]["factorCode"].ToString();
                            SHBody.SHBody_FPCode = fpCode;
                            SHBody.SHBody_headerPK = tafsiliArzeshAfzoodeh;
                            // The inventory path filled by FindMojoodiyeKala.
                            SHBody.SHBody_kol = mojoodiyeKala_kol;
                            SHBody.SHBody_moeen = mojoodiyeKala_moeen;
                            SHBody.SHBody_status = 2;
                            SHBody.SHBody_tafsili1 = mojoodiyeKala_tafsili1;
                            SHBody.SHBody_tafsili2 = mojoodiyeKala_tafsili2;
                            SHBody.SHBody_tafsili3 = mojoodiyeKala_tafsili3;
                            SHBody.SHBody_tafsili4 = mojoodiyeKala_tafsili4;
                            SHBody.SHBody_type = 44;
                            SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[i]["bodyPK"]);
                            SHBody.SHBody_sourceState = 1;
                            SHBody.SHBody_bedBes = 2;
                            SHBody.SHBody_relatedSanadType = "foroosh";
                            SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                            SHBody.SHBody_relatedSanadDes =
                                "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                            SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, tafsiliArzeshAfzoodeh,
                                c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 44,
                                "bahayetamamshodeh", "بهای تمام شده");

                            // Releases this line's lookup and BTSCalc tables before the next line
                            // creates new ones.
                            t.Dispose();
                            dtBTS.Dispose();
                            bts.Dispose();

                        }
                    }

                    // dt here is the ForooshDefCodes table, the last service-line settings table,
                    // or the empty table made above.
                    moshtary.Dispose();
                    dt.Dispose();
                    dt1.Dispose();
                }

                // Mode 2: invoices of the same day share one voucher header, found by the query
                // below.
                if (sanadHesabdariType == 2)
                {
                    DataTable dt = new DataTable();
                    // Looks for a type-4 header whose date equals the first 10 characters of the
                    // invoice date under fpCode. A date string shorter than 10 characters throws
                    // in Substring. If several headers match, the first returned row is used
                    // further down.
                    dt = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" +
                                                 last.Rows[0]["date"].ToString().Substring(0, 10) +
                                                 "' and type = 4 and fpCode = " 
                                                 + fpCode.ToString());
                    // No header for that date yet: one is created, and this branch then posts the
                    // same rows that mode 1 posts.
                    if (dt.Rows.Count < 1)
                    {
                        tafsiliArzeshAfzoodeh = CreateTitr(last.Rows[0]["date"].ToString().Substring(0, 10),
                            "فاکتور فروش", "2", "4",
                            last.Rows[0]["time"].ToString(), fpCode);
                        // Same contact read as in mode 1; a missing contact throws at Rows[0]
                        // after the new header exists.
                        DataTable moshtary = new DataTable();
                        moshtary = MainAction.PublicSelect(
                            "select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " +
                            last.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());
                        besKol = 0;
                        besMoeen = 0;
                        besTafsili1 = 0;
                        besTafsili2 = 0;
                        besTafsili3 = 0;
                        besTafsili4 = 0;
                        besKol = Convert.ToInt64(moshtary.Rows[0]["kol"]);
                        besMoeen = Convert.ToInt64(moshtary.Rows[0]["moeen"]);
                        besTafsili1 = Convert.ToInt64(moshtary.Rows[0]["tafsili1"]);
                        besTafsili2 = Convert.ToInt64(moshtary.Rows[0]["tafsili2"]);
                        besTafsili3 = Convert.ToInt64(moshtary.Rows[0]["tafsili3"]);
                        besTafsili4 = Convert.ToInt64(moshtary.Rows[0]["tafsili4"]);
                        // dt2 holds the sales settings here because dt already holds the header
                        // query result.
                        DataTable dt2 = new DataTable();
                        DataTable dt1 = new DataTable();
                        double quantity1 = 0;
                        double price = 0;

                        if (saleMaliType == "advari")
                        {
                            dt2.Rows.Clear();
                            dt2 = MainAction.PublicSelect("select * from ForooshDefCodes where fpCode = " +
                                                          fpCode.ToString());
                        }

                        // First pass, as in mode 1: one credit row per line, with price as the
                        // running total.
                        for (int i = 0; i < last.Rows.Count; i++)
                        {
                            if (saleMaliType == "advari")
                            {
                                // No ForooshDefCodes row gives an all-zero credit path for every
                                // line.
                                if (dt2.Rows.Count < 1)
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
                                    bedKol = 0;
                                    bedMoeen = 0;
                                    bedTafsili1 = 0;
                                    bedTafsili2 = 0;
                                    bedTafsili3 = 0;
                                    bedTafsili4 = 0;
                                    bedKol = Convert.ToInt64(dt2.Rows[0]["kol"]);
                                    bedMoeen = Convert.ToInt64(dt2.Rows[0]["Moeen"]);
                                    bedTafsili1 = Convert.ToInt64(dt2.Rows[0]["Tafsili1"]);
                                    bedTafsili2 = Convert.ToInt64(dt2.Rows[0]["Tafsili2"]);
                                    bedTafsili3 = Convert.ToInt64(dt2.Rows[0]["Tafsili3"]);
                                    bedTafsili4 = Convert.ToInt64(dt2.Rows[0]["Tafsili4"]);
                                }
                            }
                            else if (saleMaliType == "daemi")
                            {
                                // Service lines reread the settings table per line and build their
                                // codes per product through CreateKhadamatCodes.
                                if (last.Rows[i]["recordType"].ToString() == "khadamat")
                                {
                                    dt2.Rows.Clear();
                                    dt2 = MainAction.PublicSelect(
                                        "select * from ForooshKhadamatCyleNiaDefCodes where fpCode = " +
                                        fpCode.ToString());

                                    if (dt2.Rows.Count < 1)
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
                                        // As in mode 1, this receives PublicVars.fpCode rather
                                        // than fpCode.
                                        moshtaryCodesArayList = sa.CreateKhadamatCodes(
                                            Convert.ToInt64(last.Rows[i]["productPK"]),
                                            Convert.ToInt64(last.Rows[i]["productCode"]),
                                            Convert.ToString(last.Rows[i]["productName"]), PublicVars.fpCode,
                                            Convert.ToInt64(dt2.Rows[0]["kol"]),
                                            Convert.ToInt64(dt2.Rows[0]["moeen"]),
                                            Convert.ToInt64(dt2.Rows[0]["tafsili1"]),
                                            Convert.ToInt64(dt2.Rows[0]["tafsili2"]),
                                            Convert.ToInt64(dt2.Rows[0]["tafsili3"]),
                                            Convert.ToInt64(dt2.Rows[0]["tafsili4"]));
                                        bedKol = 0;
                                        bedMoeen = 0;
                                        bedTafsili1 = 0;
                                        bedTafsili2 = 0;
                                        bedTafsili3 = 0;
                                        bedTafsili4 = 0;
                                        bedKol = Convert.ToInt64(moshtaryCodesArayList[0]);
                                        bedMoeen = Convert.ToInt64(moshtaryCodesArayList[1]);
                                        bedTafsili1 = Convert.ToInt64(moshtaryCodesArayList[2]);
                                        bedTafsili2 = Convert.ToInt64(moshtaryCodesArayList[3]);
                                        bedTafsili3 = Convert.ToInt64(moshtaryCodesArayList[4]);
                                        bedTafsili4 = Convert.ToInt64(moshtaryCodesArayList[5]);

                                    }
                                }

                                // Stock lines take the depot and product path from
                                // CreateMojoodiCodes. A daemi line of another record type keeps
                                // the previous bed codes.
                                if (last.Rows[i]["recordType"].ToString() == "factor" ||
                                    last.Rows[i]["recordType"].ToString() == "evbera")
                                {
                                    moshtaryCodesArayList.Clear();
                                    depo depo = new depo();
                                    depo = c.GetDepoInfo(Convert.ToInt64(last.Rows[i]["depoPK"]), 0, fpCode);
                                    moshtaryCodesArayList = SodooreAsnad.CreateMojoodiCodes(depo.code.ToString(),
                                        depo.name,
                                        last.Rows[i]["productCode"].ToString(),
                                        last.Rows[i]["productName"].ToString(),
                                        "foroosh", depo.pk, Convert.ToInt64(last.Rows[i]["productpk"]), fpCode);
                                    bedKol = 0;
                                    bedMoeen = 0;
                                    bedTafsili1 = 0;
                                    bedTafsili2 = 0;
                                    bedTafsili3 = 0;
                                    bedTafsili4 = 0;
                                    bedKol = Convert.ToInt64(moshtaryCodesArayList[0]);
                                    bedMoeen = Convert.ToInt64(moshtaryCodesArayList[1]);
                                    bedTafsili1 = Convert.ToInt64(moshtaryCodesArayList[2]);
                                    bedTafsili2 = Convert.ToInt64(moshtaryCodesArayList[3]);
                                    bedTafsili3 = Convert.ToInt64(moshtaryCodesArayList[4]);
                                    bedTafsili4 = Convert.ToInt64(moshtaryCodesArayList[5]);

                                }

                            }

                            if (last.Rows[i]["recordType"].ToString() == "factor" ||
                                last.Rows[i]["recordType"].ToString() == "evbera")
                            {
                                dt1.Rows.Clear();
                                // Third-unit scale row for this product. If no row exists under
                                // fpCode, Rows[0] throws.
                                dt1 = MainAction.PublicSelect(
                                    "select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " +
                                    fpCode.ToString() + " and products.pk = " +
                                    last.Rows[i]["productpk"]?.ToString());
                                // Same conversion as mode 1: (big × littleScale + little) ×
                                // thirdScale.
                                quantity1 = (Convert.ToDouble(last.Rows[i]["bigUnitQuantity"]) *
                                             Convert.ToDouble(dt1.Rows[0]["littleScale"]) +
                                             Convert.ToDouble(last.Rows[i]["littleUnitQuantity"])) *
                                            Convert.ToDouble(dt1.Rows[0]["thirdScale"]);
                            }

                            // Service lines show littleUnitQuantity unscaled.
                            if (last.Rows[i]["recordType"].ToString() == "khadamat")
                            {
                                dt1.Rows.Clear();
                                dt1 = MainAction.PublicSelect(
                                    "select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " +
                                    fpCode.ToString() + " and products.pk = " +
                                    last.Rows[i]["productpk"]?.ToString());
                                quantity1 = Convert.ToDouble(last.Rows[i]["littleUnitQuantity"]);
                            }

                            // Credit row for the line, built on SHBody as in mode 1.
                            SHBody.Reset();
                            SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                            SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                            SHBody.SHBody_bedehkar = 0;
                            SHBody.SHBody_bestankar = Convert.ToDouble(last.Rows[i]["totalprice1"]);
                            if (last.Rows[i]["recordType"].ToString() == "factor" ||
                                last.Rows[i]["recordType"].ToString() == "evbera")
                            {
                                SHBody.SHBody_description = "فروش " + quantity1.ToString() + " " +
                                                            dt1.Rows[0]["unitName"]?.ToString() + " " +
                                                            last.Rows[i]["name"].ToString() + " به " +
                                                            moshtary.Rows[0]["haFamily"].ToString() + " " +
                                                            moshtary.Rows[0]["haName"].ToString() + " " +
                                                            moshtary.Rows[0]["hoName"].ToString() +
                                                            " طی فاکتور شماره " + last.Rows[i]["factorCode"]?.ToString();
                            }

                            if (last.Rows[i]["recordType"].ToString() == "khadamat")
                            {
                                SHBody.SHBody_description = "دستمزد " + quantity1.ToString() + " " +
                                                            last.Rows[i]["name"].ToString() + " برای " +
                                                            moshtary.Rows[0]["haFamily"].ToString() + " " +
                                                            moshtary.Rows[0]["haName"].ToString() + " " +
                                                            moshtary.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " +
                                                            last.Rows[i]["factorCode"]?.ToString();
                            }

                            SHBody.SHBody_FPCode = fpCode;
                            // Carries the pk of the header just created in this branch.
                            SHBody.SHBody_headerPK = tafsiliArzeshAfzoodeh;
                            SHBody.SHBody_kol = bedKol;
                            SHBody.SHBody_moeen = bedMoeen;
                            SHBody.SHBody_status = 2;
                            SHBody.SHBody_tafsili1 = bedTafsili1;
                            SHBody.SHBody_tafsili2 = bedTafsili2;
                            SHBody.SHBody_tafsili3 = bedTafsili3;
                            SHBody.SHBody_tafsili4 = bedTafsili4;
                            SHBody.SHBody_type = 4;
                            SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[i]["headerPK"]);
                            SHBody.SHBody_sourceState = 1;
                            SHBody.SHBody_bedBes = 2;
                            SHBody.SHBody_relatedSanadType = "foroosh";
                            SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                            SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                            // Written at once; the shenavar link must follow before any other
                            // insert.
                            SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, tafsiliArzeshAfzoodeh,
                                c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 4, "factorforoosh",
                                "فاکتورفروش");
                            // price sums every line, service lines included.
                            price += Convert.ToDouble(last.Rows[i]["totalprice1"]);

                        }

                        // Discount computed as in mode 1.
                        double takhfif = 0;
                        if (last.Rows[0]["takhfifTypeAll"].ToString() == "2")
                        {
                            DataTable fi = new DataTable();
                            fi = MainAction.PublicSelect(
                                "select sum(totalPrice3) as totalPrice from factorBody where headercode = " +
                                last.Rows[0]["pk"]?.ToString());
                            takhfif = Convert.ToDouble(fi.Rows[0]["totalPrice"]) *
                                      Convert.ToDouble(last.Rows[0]["takhfifPriceAll"]) / 100;
                            fi.Dispose();
                        }
                        else if (last.Rows[0]["takhfifTypeAll"].ToString() == "1")
                        {
                            takhfif = Convert.ToDouble(last.Rows[0]["takhfifPriceAll"]);
                        }


                        // Customer debit for the whole invoice, equal to price, under the new
                        // header.
                        SHBody.Reset();
                        SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                        SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                        SHBody.SHBody_bedehkar = price;
                        SHBody.SHBody_bestankar = 0;
                        SHBody.SHBody_description = "فروش به  " + moshtary.Rows[0]["haFamily"].ToString() + " " +
                                                    moshtary.Rows[0]["haName"].ToString() + " " +
                                                    moshtary.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " +
                                                    last.Rows[0]["factorCode"]?.ToString();
                        SHBody.SHBody_FPCode = fpCode;
                        SHBody.SHBody_headerPK = tafsiliArzeshAfzoodeh;
                        SHBody.SHBody_kol = besKol;
                        SHBody.SHBody_moeen = besMoeen;
                        SHBody.SHBody_status = 2;
                        SHBody.SHBody_tafsili1 = besTafsili1;
                        SHBody.SHBody_tafsili2 = besTafsili2;
                        SHBody.SHBody_tafsili3 = besTafsili3;
                        SHBody.SHBody_tafsili4 = besTafsili4;
                        SHBody.SHBody_type = 4;
                        SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[0]["HeaderPK"]);
                        SHBody.SHBody_sourceState = 0;
                        SHBody.SHBody_bedBes = 1;
                        SHBody.SHBody_relatedSanadType = "foroosh";
                        SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                        SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                        SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, tafsiliArzeshAfzoodeh,
                            c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 4, "factorforoosh",
                            "فاکتورفروش");
                        // Cost pass for this branch. The working paths are zeroed first and then
                        // set from the defaults, which leaves the same values as in mode 1.
                        string tafsiliName = string.Empty;
                        bahayeTamamShodeh_kol = 0;
                        bahayeTamamShodeh_moeen = 0;
                        bahayeTamamShodeh_tafsili1 = 0;
                        bahayeTamamShodeh_tafsili2 = 0;
                        bahayeTamamShodeh_tafsili3 = 0;
                        bahayeTamamShodeh_tafsili4 = 0;
                        // Defaults saved in the first* fields so every stock line restarts from
                        // them.
                        firstkol = btsDefCodes[0];
                        firstmoeen = btsDefCodes[1];
                        firsttafsili1 = btsDefCodes[2];
                        firsttafsili2 = btsDefCodes[3];
                        firsttafsili3 = btsDefCodes[4];
                        firsttafsili4 = btsDefCodes[5];
                        bahayeTamamShodeh_kol = btsDefCodes[0];
                        bahayeTamamShodeh_moeen = btsDefCodes[1];
                        bahayeTamamShodeh_tafsili1 = btsDefCodes[2];
                        bahayeTamamShodeh_tafsili2 = btsDefCodes[3];
                        bahayeTamamShodeh_tafsili3 = btsDefCodes[4];
                        bahayeTamamShodeh_tafsili4 = btsDefCodes[5];

                        long mojoodiyeKala_kol = 0;
                        long mojoodiyeKala_moeen = 0;
                        long mojoodiyeKala_tafsili1 = 0;
                        long mojoodiyeKala_tafsili2 = 0;
                        long mojoodiyeKala_tafsili3 = 0;
                        long mojoodiyeKala_tafsili4 = 0;
                        mojoodiyeKala_kol = 0;
                        mojoodiyeKala_moeen = 0;
                        mojoodiyeKala_tafsili1 = 0;
                        mojoodiyeKala_tafsili2 = 0;
                        mojoodiyeKala_tafsili3 = 0;
                        mojoodiyeKala_tafsili4 = 0;
                        mojoodiyeKala_kol = mojoodiyeKalaDefCodes[0];
                        mojoodiyeKala_moeen = mojoodiyeKalaDefCodes[1];
                        mojoodiyeKala_tafsili1 = mojoodiyeKalaDefCodes[2];
                        mojoodiyeKala_tafsili2 = mojoodiyeKalaDefCodes[3];
                        mojoodiyeKala_tafsili3 = mojoodiyeKalaDefCodes[4];
                        mojoodiyeKala_tafsili4 = mojoodiyeKalaDefCodes[5];

                        firstkolMK = mojoodiyeKalaDefCodes[0];
                        firstmoeenMK = mojoodiyeKalaDefCodes[1];
                        firsttafsili1MK = mojoodiyeKalaDefCodes[2];
                        firsttafsili2MK = mojoodiyeKalaDefCodes[3];
                        firsttafsili3MK = mojoodiyeKalaDefCodes[4];
                        firsttafsili4MK = mojoodiyeKalaDefCodes[5];
                        // Second pass over stock lines only; each posts a cost debit and an
                        // inventory credit.
                        for (int i = 0; i < last.Rows.Count; i++)
                        {
                            if (last.Rows[i]["recordType"].ToString() == "factor" ||
                                last.Rows[i]["recordType"].ToString() == "evbera")
                            {
                                // Restored per line because the lookups below overwrite the
                                // working copies.
                                bahayeTamamShodeh_kol = firstkol;
                                bahayeTamamShodeh_moeen = firstmoeen;
                                bahayeTamamShodeh_tafsili1 = firsttafsili1;
                                bahayeTamamShodeh_tafsili2 = firsttafsili2;
                                bahayeTamamShodeh_tafsili3 = firsttafsili3;
                                bahayeTamamShodeh_tafsili4 = firsttafsili4;

                                mojoodiyeKala_kol = firstkolMK;
                                mojoodiyeKala_moeen = firstmoeenMK;
                                mojoodiyeKala_tafsili1 = firsttafsili1MK;
                                mojoodiyeKala_tafsili2 = firsttafsili2MK;
                                mojoodiyeKala_tafsili3 = firsttafsili3MK;
                                mojoodiyeKala_tafsili4 = firsttafsili4MK;

                                depo mtr = new depo();
                                mtr = c.GetDepoInfo(Convert.ToInt64(last.Rows[i]["depoPK"]), 0, fpCode);
                                // The depot's account is handed to CreateMaliCodes2 under the
                                // default cost path before the level lookup.
                                Class1.CreateMaliCodes2(bahayeTamamShodeh_kol, bahayeTamamShodeh_moeen,
                                    bahayeTamamShodeh_tafsili1, bahayeTamamShodeh_tafsili2, bahayeTamamShodeh_tafsili3,
                                    bahayeTamamShodeh_tafsili4, mtr.code, mtr.name, "depo", mtr.pk, fpCode);
                                DataTable t = new DataTable();

                                // Shallowest zero level wins, as in mode 1: with kol set and every
                                // other level zero, the result is moeen.
                                if (bahayeTamamShodeh_tafsili4 == 0)
                                {
                                    tafsiliName = "tafsili4";
                                }

                                if (bahayeTamamShodeh_tafsili3 == 0)
                                {
                                    tafsiliName = "tafsili3";
                                }

                                if (bahayeTamamShodeh_tafsili2 == 0)
                                {
                                    tafsiliName = "tafsili2";
                                }

                                if (bahayeTamamShodeh_tafsili1 == 0)
                                {
                                    tafsiliName = "tafsili1";
                                }

                                if (bahayeTamamShodeh_moeen == 0)
                                {
                                    tafsiliName = "moeen";
                                }

                                if (bahayeTamamShodeh_kol == 0)
                                {
                                    tafsiliName = "kol";
                                }

                                if (tafsiliName == "kol")
                                {
                                    t = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                        mtr.code, mtr.name, fpCode);
                                    bahayeTamamShodeh_kol = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "moeen")
                                {
                                    // Moeen by depot code, name and kolpk. Unlike mode 1, this
                                    // branch does not check for a missing row, so finding none
                                    // makes Rows[0] throw.
                                    t = MainAction.PublicSelect("select pk,code,name from moeen where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and kolpk = " + bahayeTamamShodeh_kol.ToString() +
                                                                " and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_moeen = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili1")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_tafsili1 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili2")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_tafsili2 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili3")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_tafsili3 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili4")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_tafsili4 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }


                                // Product added under the depot-level cost path.
                                Class1.CreateMaliCodes2(bahayeTamamShodeh_kol, bahayeTamamShodeh_moeen,
                                    bahayeTamamShodeh_tafsili1, bahayeTamamShodeh_tafsili2, bahayeTamamShodeh_tafsili3,
                                    bahayeTamamShodeh_tafsili4, Convert.ToInt64(last.Rows[i]["productcode"]),
                                    last.Rows[i]["name"].ToString(), "products",
                                    Convert.ToInt64(last.Rows[i]["productPK"]), fpCode);
                                long[] vardast = new long[6];
                                // FindBahayetamamshodeh gives the final cost path for the product,
                                // which the debit row uses.
                                vardast = FindBahayetamamshodeh(bahayeTamamShodeh_kol, bahayeTamamShodeh_moeen,
                                    bahayeTamamShodeh_tafsili1, bahayeTamamShodeh_tafsili2, bahayeTamamShodeh_tafsili3,
                                    bahayeTamamShodeh_tafsili4, Convert.ToInt64(last.Rows[i]["productCode"]),
                                    last.Rows[i]["productName"].ToString(), fpCode);
                                bahayeTamamShodeh_kol = vardast[0];
                                bahayeTamamShodeh_moeen = vardast[1];
                                bahayeTamamShodeh_tafsili1 = vardast[2];
                                bahayeTamamShodeh_tafsili2 = vardast[3];
                                bahayeTamamShodeh_tafsili3 = vardast[4];
                                bahayeTamamShodeh_tafsili4 = vardast[5];

                                // Unit row and quantity1 recomputed for the cost description.
                                dt1.Rows.Clear();
                                dt1 = MainAction.PublicSelect(
                                    "select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " +
                                    fpCode.ToString() + " and products.pk = " +
                                    last.Rows[i]["productpk"]?.ToString());
                                quantity1 = (Convert.ToDouble(last.Rows[i]["bigUnitQuantity"]) *
                                                Convert.ToDouble(dt1.Rows[0]["littleScale"]) +
                                                Convert.ToDouble(last.Rows[i]["littleUnitQuantity"])) *
                                            Convert.ToDouble(dt1.Rows[0]["thirdScale"]);


                                // Single-pair input for BTSCalc, with the same shape and date
                                // range as in mode 1.
                                DataTable bts = new DataTable();
                                bts.Columns.Add("productPK", typeof(long));
                                bts.Columns.Add("depoPK", typeof(long));
                                bts.Columns.Add("btsType", typeof(string));
                                DataRow row = bts.NewRow();
                                row["productPK"] = last.Rows[i]["productPK"];
                                row["depoPK"] = last.Rows[i]["depoPK"];
                                row["btsType"] = string.Empty;
                                bts.Rows.Add(row);
                                BTS b = new BTS();
                                DataTable dtBTS = b.BTSCalc(bts, "1300/01/01", "1450/01/01", fpCode, "",
                                    PublicVars.publicConString);
                                double quantity = 0;
                                // String match on code, outQuantity and depo; the last match's
                                // outRemain is taken, and no match leaves 0.
                                for (int j = 0; j < dtBTS.Rows.Count; j++)
                                {
                                    if (dtBTS.Rows[j]["code"].ToString() == last.Rows[i]["code"].ToString() &&
                                        dtBTS.Rows[j]["outQuantity"].ToString() ==
                                        (Convert.ToDouble(last.Rows[i]["Quantity"]) *
                                         Convert.ToDouble(dt1.Rows[0]["thirdScale"])).ToString() &&
                                        dtBTS.Rows[j]["depo"].ToString() == last.Rows[i]["depoPK"].ToString())
                                    {
                                        quantity = Convert.ToDouble(dtBTS.Rows[j]["outRemain"]);
                                    }
                                }


                                // Cost debit under the new header, with type 44 and the line's
                                // bodyPK.
                                SHBody.Reset();
                                SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                                SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                                // Rounded half to even; the credit row below repeats the same
                                // value.
                                SHBody.SHBody_bedehkar = Math.Round(quantity);
                                SHBody.SHBody_bestankar = 0;
                                SHBody.SHBody_description = "بهای تمام شده " + quantity1.ToString() + " " +
                                                            dt1.Rows[0]["unitName"] + " " +
                                                            last.Rows[i]["name"].ToString() + " | فاکتور فروش " +
                                                            last.Rows[0]["factorCode"].ToString();

                                SHBody.SHBody_FPCode = fpCode;
                                SHBody.SHBody_headerPK = tafsiliArzeshAfzoodeh;
                                SHBody.SHBody_kol = bahayeTamamShodeh_kol;
                                SHBody.SHBody_moeen = bahayeTamamShodeh_moeen;
                                SHBody.SHBody_status = 2;
                                SHBody.SHBody_tafsili1 = bahayeTamamShodeh_tafsili1;
                                SHBody.SHBody_tafsili2 = bahayeTamamShodeh_tafsili2;
                                SHBody.SHBody_tafsili3 = bahayeTamamShodeh_tafsili3;
                                SHBody.SHBody_tafsili4 = bahayeTamamShodeh_tafsili4;
                                SHBody.SHBody_type = 44;
                                SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[i]["bodyPK"]);
                                SHBody.SHBody_sourceState = 0;
                                SHBody.SHBody_bedBes = 1;
                                SHBody.SHBody_relatedSanadType = "foroosh";
                                SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                                SHBody.SHBody_relatedSanadDes =
                                    "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                                SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, tafsiliArzeshAfzoodeh,
                                    c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 44,
                                    "bahayetamamshodeh", "بهای تمام شده");

                                // Depot read again before the inventory path is extended.
                                mtr = c.GetDepoInfo(Convert.ToInt64(last.Rows[i]["depoPK"]), 0, fpCode);
                                Class1.CreateMaliCodes2(mojoodiyeKala_kol, mojoodiyeKala_moeen, mojoodiyeKala_tafsili1,
                                    mojoodiyeKala_tafsili2, mojoodiyeKala_tafsili3, mojoodiyeKala_tafsili4, mtr.code,
                                    mtr.name, "depo", mtr.pk, fpCode);
                                // Cleared so the cost-path level is not carried over.
                                tafsiliName = string.Empty;
                                if (mojoodiyeKala_tafsili4 == 0)
                                {
                                    tafsiliName = "tafsili4";
                                }

                                if (mojoodiyeKala_tafsili3 == 0)
                                {
                                    tafsiliName = "tafsili3";
                                }

                                if (mojoodiyeKala_tafsili2 == 0)
                                {
                                    tafsiliName = "tafsili2";
                                }

                                if (mojoodiyeKala_tafsili1 == 0)
                                {
                                    tafsiliName = "tafsili1";
                                }

                                if (mojoodiyeKala_moeen == 0)
                                {
                                    tafsiliName = "moeen";
                                }

                                if (mojoodiyeKala_kol == 0)
                                {
                                    tafsiliName = "kol";
                                }

                                if (tafsiliName == "kol")
                                {
                                    t = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                        mtr.code, mtr.name, fpCode);
                                    mojoodiyeKala_kol = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "moeen")
                                {
                                    // The inventory moeen matches code and kolpk only, as in mode
                                    // 1.
                                    t = MainAction.PublicSelect("select pk,code,name from moeen where code = " +
                                                                mtr.code.ToString() + " and kolpk = " +
                                                                mojoodiyeKala_kol.ToString() + " and fpcode = " +
                                                                fpCode.ToString());
                                    mojoodiyeKala_moeen = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili1")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    mojoodiyeKala_tafsili1 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili2")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    mojoodiyeKala_tafsili2 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili3")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    mojoodiyeKala_tafsili3 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili4")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    mojoodiyeKala_tafsili4 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }


                                Class1.CreateMaliCodes2(mojoodiyeKala_kol, mojoodiyeKala_moeen, mojoodiyeKala_tafsili1,
                                    mojoodiyeKala_tafsili2, mojoodiyeKala_tafsili3, mojoodiyeKala_tafsili4,
                                    Convert.ToInt64(last.Rows[i]["productcode"]), last.Rows[i]["name"].ToString(),
                                    "products", Convert.ToInt64(last.Rows[i]["productPK"]), fpCode);
                                // FindMojoodiyeKala completes the inventory path for the depot and
                                // product.
                                vardast = FindMojoodiyeKala(mojoodiyeKala_kol, mojoodiyeKala_moeen,
                                    mojoodiyeKala_tafsili1, mojoodiyeKala_tafsili2, mojoodiyeKala_tafsili3,
                                    mojoodiyeKala_tafsili4, mtr.code,
                                    Convert.ToInt64(last.Rows[i]["productCode"]),
                                    last.Rows[i]["name"].ToString(), fpCode,
                                    Convert.ToInt64(last.Rows[i]["productPK"]));
                                mojoodiyeKala_kol = 0;
                                mojoodiyeKala_moeen = 0;
                                mojoodiyeKala_tafsili1 = 0;
                                mojoodiyeKala_tafsili2 = 0;
                                mojoodiyeKala_tafsili3 = 0;
                                mojoodiyeKala_tafsili4 = 0;
                                mojoodiyeKala_kol = vardast[0];
                                mojoodiyeKala_moeen = vardast[1];
                                mojoodiyeKala_tafsili1 = vardast[2];
                                mojoodiyeKala_tafsili2 = vardast[3];
                                mojoodiyeKala_tafsili3 = vardast[4];
                                mojoodiyeKala_tafsili4 = vardast[5];


                                SHBody.Reset();
                                SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                                SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                                SHBody.SHBody_bedehkar = 0;
                                // Inventory credit equal to the rounded cost debit.
                                SHBody.SHBody_bestankar = Math.Round(quantity);
                                SHBody.SHBody_description = "بهای تمام شده " + quantity1.ToString() + " " +
                                                            dt1.Rows[0]["unitName"]?.ToString() + " " +
                                                            last.Rows[i]["name"].ToString() + " | فاکتور فروش " +
                                                            last.Rows[0]["factorCode"].ToString();
                                SHBody.SHBody_FPCode = fpCode;
                                SHBody.SHBody_headerPK = tafsiliArzeshAfzoodeh;
                                SHBody.SHBody_kol = mojoodiyeKala_kol;
                                SHBody.SHBody_moeen = mojoodiyeKala_moeen;
                                SHBody.SHBody_status = 2;
                                SHBody.SHBody_tafsili1 = mojoodiyeKala_tafsili1;
                                SHBody.SHBody_tafsili2 = mojoodiyeKala_tafsili2;
                                SHBody.SHBody_tafsili3 = mojoodiyeKala_tafsili3;
                                SHBody.SHBody_tafsili4 = mojoodiyeKala_tafsili4;
                                SHBody.SHBody_type = 44;
                                SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[i]["bodyPK"]);
                                SHBody.SHBody_sourceState = 1;
                                SHBody.SHBody_bedBes = 2;
                                SHBody.SHBody_relatedSanadType = "foroosh";
                                SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                                SHBody.SHBody_relatedSanadDes =
                                    "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                                // Linked to shenavar right after the insert.
                                SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, tafsiliArzeshAfzoodeh,
                                    c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 44,
                                    "bahayetamamshodeh", "بهای تمام شده");

                                t.Dispose();
                                dtBTS.Dispose();
                                bts.Dispose();

                            }
                        }

                        // Releases the contact, unit and settings tables of this branch.
                        moshtary.Dispose();
                        dt1.Dispose();
                        dt2.Dispose();

                    }
                    else
                    {
                        // A header for that date exists, so this invoice's rows are appended to it
                        // using dt.Rows[0]["pk"]. No header is created, and tafsiliArzeshAfzoodeh
                        // stays 0.
                        DataTable moshtary = new DataTable();
                        // Contact read as in the other branches. Here a missing contact throws
                        // before any row or header is written.
                        moshtary = MainAction.PublicSelect(
                            "select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " +
                            last.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());
                        besKol = 0;
                        besMoeen = 0;
                        besTafsili1 = 0;
                        besTafsili2 = 0;
                        besTafsili3 = 0;
                        besTafsili4 = 0;
                        besKol = Convert.ToInt64(moshtary.Rows[0]["kol"]);
                        besMoeen = Convert.ToInt64(moshtary.Rows[0]["moeen"]);
                        besTafsili1 = Convert.ToInt64(moshtary.Rows[0]["tafsili1"]);
                        besTafsili2 = Convert.ToInt64(moshtary.Rows[0]["tafsili2"]);
                        besTafsili3 = Convert.ToInt64(moshtary.Rows[0]["tafsili3"]);
                        besTafsili4 = Convert.ToInt64(moshtary.Rows[0]["tafsili4"]);
                        DataTable dt2 = new DataTable();
                        DataTable dt1 = new DataTable();
                        double quantity1 = 0;
                        double price = 0;

                        // Sales settings go into dt2 because dt holds the existing header.
                        if (saleMaliType == "advari")
                        {
                            dt2.Rows.Clear();
                            dt2 = MainAction.PublicSelect("select * from ForooshDefCodes where fpCode = " +
                                                          fpCode.ToString());
                        }

                        // First pass: one credit row per line under the existing header.
                        for (int i = 0; i < last.Rows.Count; i++)
                        {
                            if (saleMaliType == "advari")
                            {
                                if (dt2.Rows.Count < 1)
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
                                    bedKol = Convert.ToInt64(dt2.Rows[0]["kol"]);
                                    bedMoeen = Convert.ToInt64(dt2.Rows[0]["Moeen"]);
                                    bedTafsili1 = Convert.ToInt64(dt2.Rows[0]["Tafsili1"]);
                                    bedTafsili2 = Convert.ToInt64(dt2.Rows[0]["Tafsili2"]);
                                    bedTafsili3 = Convert.ToInt64(dt2.Rows[0]["Tafsili3"]);
                                    bedTafsili4 = Convert.ToInt64(dt2.Rows[0]["Tafsili4"]);
                                }
                            }
                            else if (saleMaliType == "daemi")
                            {
                                // Service lines rebuild their path from the settings table each
                                // time.
                                if (last.Rows[i]["recordType"].ToString() == "khadamat")
                                {
                                    dt2.Rows.Clear();
                                    dt2 = MainAction.PublicSelect(
                                        "select * from ForooshKhadamatCyleNiaDefCodes where fpCode = " +
                                        fpCode.ToString());

                                    if (dt2.Rows.Count < 1)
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
                                        // Codes per product, again passing PublicVars.fpCode.
                                        moshtaryCodesArayList = sa.CreateKhadamatCodes(
                                            Convert.ToInt64(last.Rows[i]["productPK"]),
                                            Convert.ToInt64(last.Rows[i]["productCode"]),
                                            Convert.ToString(last.Rows[i]["productName"]), PublicVars.fpCode,
                                            Convert.ToInt64(dt2.Rows[0]["kol"]),
                                            Convert.ToInt64(dt2.Rows[0]["moeen"]),
                                            Convert.ToInt64(dt2.Rows[0]["tafsili1"]),
                                            Convert.ToInt64(dt2.Rows[0]["tafsili2"]),
                                            Convert.ToInt64(dt2.Rows[0]["tafsili3"]),
                                            Convert.ToInt64(dt2.Rows[0]["tafsili4"]));
                                        bedKol = 0;
                                        bedMoeen = 0;
                                        bedTafsili1 = 0;
                                        bedTafsili2 = 0;
                                        bedTafsili3 = 0;
                                        bedTafsili4 = 0;
                                        bedKol = Convert.ToInt64(moshtaryCodesArayList[0]);
                                        bedMoeen = Convert.ToInt64(moshtaryCodesArayList[1]);
                                        bedTafsili1 = Convert.ToInt64(moshtaryCodesArayList[2]);
                                        bedTafsili2 = Convert.ToInt64(moshtaryCodesArayList[3]);
                                        bedTafsili3 = Convert.ToInt64(moshtaryCodesArayList[4]);
                                        bedTafsili4 = Convert.ToInt64(moshtaryCodesArayList[5]);

                                    }
                                }

                                // Stock lines take their path from the depot and product.
                                if (last.Rows[i]["recordType"].ToString() == "factor" ||
                                    last.Rows[i]["recordType"].ToString() == "evbera")
                                {
                                    moshtaryCodesArayList.Clear();
                                    depo depo = new depo();
                                    depo = c.GetDepoInfo(Convert.ToInt64(last.Rows[i]["depoPK"]), 0, fpCode);
                                    moshtaryCodesArayList = SodooreAsnad.CreateMojoodiCodes(depo.code.ToString(),
                                        depo.name,
                                        last.Rows[i]["productCode"].ToString(),
                                        last.Rows[i]["productName"].ToString(),
                                        "foroosh", depo.pk, Convert.ToInt64(last.Rows[i]["productpk"]), fpCode);
                                    bedKol = 0;
                                    bedMoeen = 0;
                                    bedTafsili1 = 0;
                                    bedTafsili2 = 0;
                                    bedTafsili3 = 0;
                                    bedTafsili4 = 0;
                                    bedKol = Convert.ToInt64(moshtaryCodesArayList[0]);
                                    bedMoeen = Convert.ToInt64(moshtaryCodesArayList[1]);
                                    bedTafsili1 = Convert.ToInt64(moshtaryCodesArayList[2]);
                                    bedTafsili2 = Convert.ToInt64(moshtaryCodesArayList[3]);
                                    bedTafsili3 = Convert.ToInt64(moshtaryCodesArayList[4]);
                                    bedTafsili4 = Convert.ToInt64(moshtaryCodesArayList[5]);

                                }

                            }

                            if (last.Rows[i]["recordType"].ToString() == "factor" ||
                                last.Rows[i]["recordType"].ToString() == "evbera")
                            {
                                dt1.Rows.Clear();
                                dt1 = MainAction.PublicSelect(
                                    "select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " +
                                    fpCode.ToString() + " and products.pk = " +
                                    last.Rows[i]["productpk"]?.ToString());
                                // (big × littleScale + little) × thirdScale, as in the other
                                // branches.
                                quantity1 = (Convert.ToDouble(last.Rows[i]["bigUnitQuantity"]) *
                                             Convert.ToDouble(dt1.Rows[0]["littleScale"]) +
                                             Convert.ToDouble(last.Rows[i]["littleUnitQuantity"])) *
                                            Convert.ToDouble(dt1.Rows[0]["thirdScale"]);
                            }

                            if (last.Rows[i]["recordType"].ToString() == "khadamat")
                            {
                                // Only this branch wraps the service-line unit query in a catch
                                // that ignores every error. If the query or the conversion fails,
                                // dt1 is left cleared or as returned, and quantity1 keeps the
                                // previous line's value. The credit row is still posted.
                                try
                                {
                                    dt1.Rows.Clear();
                                    dt1 = MainAction.PublicSelect(
                                        "select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " +
                                        fpCode.ToString() + " and products.pk = " +
                                        last.Rows[i]["productpk"]?.ToString());
                                    quantity1 = Convert.ToDouble(last.Rows[i]["littleUnitQuantity"]);
                                }
                                catch
                                {
                                }
                            }

                            SHBody.Reset();
                            SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                            SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                            SHBody.SHBody_bedehkar = 0;
                            // Line total credited under the bed path, as before.
                            SHBody.SHBody_bestankar = Convert.ToDouble(last.Rows[i]["totalprice1"]);
                            if (last.Rows[i]["recordType"].ToString() == "factor" ||
                                last.Rows[i]["recordType"].ToString() == "evbera")
                            {
                                SHBody.SHBody_description = "فروش " + quantity1.ToString() + " " +
                                                            dt1.Rows[0]["unitName"]?.ToString() + " " +
                                                            last.Rows[i]["name"].ToString() + " به " +
                                                            moshtary.Rows[0]["haFamily"].ToString() + " " +
                                                            moshtary.Rows[0]["haName"].ToString() + " " +
                                                            moshtary.Rows[0]["hoName"].ToString() +
                                                            " طی فاکتور شماره " + last.Rows[i]["factorCode"]?.ToString();
                            }

                            if (last.Rows[i]["recordType"].ToString() == "khadamat")
                            {
                                SHBody.SHBody_description = "دستمزد " + quantity1.ToString() + " " +
                                                            last.Rows[i]["name"].ToString() + " برای " +
                                                            moshtary.Rows[0]["haFamily"].ToString() + " " +
                                                            moshtary.Rows[0]["haName"].ToString() + " " +
                                                            moshtary.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " +
                                                            last.Rows[i]["factorCode"]?.ToString();
                            }

                            SHBody.SHBody_FPCode = fpCode;
                            // headerPK comes from the existing header found by the date query, not
                            // from a new CreateTitr result.
                            SHBody.SHBody_headerPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                            SHBody.SHBody_kol = bedKol;
                            SHBody.SHBody_moeen = bedMoeen;
                            SHBody.SHBody_status = 2;
                            SHBody.SHBody_tafsili1 = bedTafsili1;
                            SHBody.SHBody_tafsili2 = bedTafsili2;
                            SHBody.SHBody_tafsili3 = bedTafsili3;
                            SHBody.SHBody_tafsili4 = bedTafsili4;
                            SHBody.SHBody_type = 4;
                            SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[i]["headerPK"]);
                            SHBody.SHBody_sourceState = 1;
                            SHBody.SHBody_bedBes = 2;
                            SHBody.SHBody_relatedSanadType = "foroosh";
                            SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                            SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                            SHBody.Insert(PublicVars.publicConString);
                            // The existing header pk is also what ShenavarToSH receives.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt.Rows[0]["pk"]),
                                c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 4, "factorforoosh",
                                "فاکتورفروش");
                            // Running total for the customer debit.
                            price += Convert.ToDouble(last.Rows[i]["totalprice1"]);

                        }

                        // Same discount rule: type 2 is a percentage of the summed totalPrice3,
                        // and type 1 is a fixed amount.
                        double takhfif = 0;
                        if (last.Rows[0]["takhfifTypeAll"].ToString() == "2")
                        {
                            DataTable fi = new DataTable();
                            fi = MainAction.PublicSelect(
                                "select sum(totalPrice3) as totalPrice from factorBody where headercode = " +
                                last.Rows[0]["pk"]?.ToString());
                            // A sum of 300000 at 5 percent gives 300000 × 5 / 100 = 15000.
                            takhfif = Convert.ToDouble(fi.Rows[0]["totalPrice"]) *
                                      Convert.ToDouble(last.Rows[0]["takhfifPriceAll"]) / 100;
                            fi.Dispose();
                        }
                        else if (last.Rows[0]["takhfifTypeAll"].ToString() == "1")
                        {
                            takhfif = Convert.ToDouble(last.Rows[0]["takhfifPriceAll"]);
                        }


                        // Customer debit appended to the existing header.
                        SHBody.Reset();
                        SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                        SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                        SHBody.SHBody_bedehkar = price;
                        SHBody.SHBody_bestankar = 0;
                        SHBody.SHBody_description = "فروش به  " + moshtary.Rows[0]["haFamily"].ToString() + " " +
                                                    moshtary.Rows[0]["haName"].ToString() + " " +
                                                    moshtary.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " +
                                                    last.Rows[0]["factorCode"]?.ToString();
                        SHBody.SHBody_FPCode = fpCode;
                        SHBody.SHBody_headerPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        SHBody.SHBody_kol = besKol;
                        SHBody.SHBody_moeen = besMoeen;
                        SHBody.SHBody_status = 2;
                        SHBody.SHBody_tafsili1 = besTafsili1;
                        SHBody.SHBody_tafsili2 = besTafsili2;
                        SHBody.SHBody_tafsili3 = besTafsili3;
                        SHBody.SHBody_tafsili4 = besTafsili4;
                        SHBody.SHBody_type = 4;
                        SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[0]["HeaderPK"]);
                        SHBody.SHBody_sourceState = 0;
                        SHBody.SHBody_bedBes = 1;
                        SHBody.SHBody_relatedSanadType = "foroosh";
                        SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                        SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                        SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt.Rows[0]["pk"]),
                            c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 4, "factorforoosh",
                            "فاکتورفروش");
                        // Cost pass under the existing header, with the same steps as the other
                        // branches.
                        string tafsiliName = string.Empty;
                        bahayeTamamShodeh_kol = 0;
                        bahayeTamamShodeh_moeen = 0;
                        bahayeTamamShodeh_tafsili1 = 0;
                        bahayeTamamShodeh_tafsili2 = 0;
                        bahayeTamamShodeh_tafsili3 = 0;
                        bahayeTamamShodeh_tafsili4 = 0;
                        firstkol = btsDefCodes[0];
                        firstmoeen = btsDefCodes[1];
                        firsttafsili1 = btsDefCodes[2];
                        firsttafsili2 = btsDefCodes[3];
                        firsttafsili3 = btsDefCodes[4];
                        firsttafsili4 = btsDefCodes[5];
                        bahayeTamamShodeh_kol = btsDefCodes[0];
                        bahayeTamamShodeh_moeen = btsDefCodes[1];
                        bahayeTamamShodeh_tafsili1 = btsDefCodes[2];
                        bahayeTamamShodeh_tafsili2 = btsDefCodes[3];
                        bahayeTamamShodeh_tafsili3 = btsDefCodes[4];
                        bahayeTamamShodeh_tafsili4 = btsDefCodes[5];

                        long mojoodiyeKala_kol = 0;
                        long mojoodiyeKala_moeen = 0;
                        long mojoodiyeKala_tafsili1 = 0;
                        long mojoodiyeKala_tafsili2 = 0;
                        long mojoodiyeKala_tafsili3 = 0;
                        long mojoodiyeKala_tafsili4 = 0;
                        mojoodiyeKala_kol = 0;
                        mojoodiyeKala_moeen = 0;
                        mojoodiyeKala_tafsili1 = 0;
                        mojoodiyeKala_tafsili2 = 0;
                        mojoodiyeKala_tafsili3 = 0;
                        mojoodiyeKala_tafsili4 = 0;
                        mojoodiyeKala_kol = mojoodiyeKalaDefCodes[0];
                        mojoodiyeKala_moeen = mojoodiyeKalaDefCodes[1];
                        mojoodiyeKala_tafsili1 = mojoodiyeKalaDefCodes[2];
                        mojoodiyeKala_tafsili2 = mojoodiyeKalaDefCodes[3];
                        mojoodiyeKala_tafsili3 = mojoodiyeKalaDefCodes[4];
                        mojoodiyeKala_tafsili4 = mojoodiyeKalaDefCodes[5];

                        firstkolMK = mojoodiyeKalaDefCodes[0];
                        firstmoeenMK = mojoodiyeKalaDefCodes[1];
                        firsttafsili1MK = mojoodiyeKalaDefCodes[2];
                        firsttafsili2MK = mojoodiyeKalaDefCodes[3];
                        firsttafsili3MK = mojoodiyeKalaDefCodes[4];
                        firsttafsili4MK = mojoodiyeKalaDefCodes[5];
                        // Stock lines only; each posts a cost debit and an inventory credit.
                        for (int i = 0; i < last.Rows.Count; i++)
                        {
                            if (last.Rows[i]["recordType"].ToString() == "factor" ||
                                last.Rows[i]["recordType"].ToString() == "evbera")
                            {
                                bahayeTamamShodeh_kol = firstkol;
                                bahayeTamamShodeh_moeen = firstmoeen;
                                bahayeTamamShodeh_tafsili1 = firsttafsili1;
                                bahayeTamamShodeh_tafsili2 = firsttafsili2;
                                bahayeTamamShodeh_tafsili3 = firsttafsili3;
                                bahayeTamamShodeh_tafsili4 = firsttafsili4;

                                mojoodiyeKala_kol = firstkolMK;
                                mojoodiyeKala_moeen = firstmoeenMK;
                                mojoodiyeKala_tafsili1 = firsttafsili1MK;
                                mojoodiyeKala_tafsili2 = firsttafsili2MK;
                                mojoodiyeKala_tafsili3 = firsttafsili3MK;
                                mojoodiyeKala_tafsili4 = firsttafsili4MK;

                                // mtr is read once here and also serves the inventory step later
                                // in this line.
                                depo mtr = new depo();
                                mtr = c.GetDepoInfo(Convert.ToInt64(last.Rows[i]["depoPK"]), 0, fpCode);
                                Class1.CreateMaliCodes2(bahayeTamamShodeh_kol, bahayeTamamShodeh_moeen,
                                    bahayeTamamShodeh_tafsili1, bahayeTamamShodeh_tafsili2, bahayeTamamShodeh_tafsili3,
                                    bahayeTamamShodeh_tafsili4, mtr.code, mtr.name, "depo", mtr.pk, fpCode);
                                DataTable t = new DataTable();

                                // Shallowest zero level wins; with all four tafsili levels zero
                                // and the rest set, the result is tafsili1.
                                if (bahayeTamamShodeh_tafsili4 == 0)
                                {
                                    tafsiliName = "tafsili4";
                                }

                                if (bahayeTamamShodeh_tafsili3 == 0)
                                {
                                    tafsiliName = "tafsili3";
                                }

                                if (bahayeTamamShodeh_tafsili2 == 0)
                                {
                                    tafsiliName = "tafsili2";
                                }

                                if (bahayeTamamShodeh_tafsili1 == 0)
                                {
                                    tafsiliName = "tafsili1";
                                }

                                if (bahayeTamamShodeh_moeen == 0)
                                {
                                    tafsiliName = "moeen";
                                }

                                if (bahayeTamamShodeh_kol == 0)
                                {
                                    tafsiliName = "kol";
                                }

                                if (tafsiliName == "kol")
                                {
                                    t = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                        mtr.code, mtr.name, fpCode);
                                    bahayeTamamShodeh_kol = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "moeen")
                                {
                                    // Moeen by code, name and kolpk, with no missing-row check in
                                    // this branch.
                                    t = MainAction.PublicSelect("select pk,code,name from moeen where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and kolpk = " + bahayeTamamShodeh_kol.ToString() +
                                                                " and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_moeen = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili1")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_tafsili1 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili2")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_tafsili2 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili3")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_tafsili3 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili4")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    bahayeTamamShodeh_tafsili4 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }


                                Class1.CreateMaliCodes2(bahayeTamamShodeh_kol, bahayeTamamShodeh_moeen,
                                    bahayeTamamShodeh_tafsili1, bahayeTamamShodeh_tafsili2, bahayeTamamShodeh_tafsili3,
                                    bahayeTamamShodeh_tafsili4, Convert.ToInt64(last.Rows[i]["productcode"]),
                                    last.Rows[i]["name"].ToString(), "products",
                                    Convert.ToInt64(last.Rows[i]["productPK"]), fpCode);
                                long[] vardast = new long[6];
                                // Final cost path from FindBahayetamamshodeh.
                                vardast = FindBahayetamamshodeh(bahayeTamamShodeh_kol, bahayeTamamShodeh_moeen,
                                    bahayeTamamShodeh_tafsili1, bahayeTamamShodeh_tafsili2, bahayeTamamShodeh_tafsili3,
                                    bahayeTamamShodeh_tafsili4, Convert.ToInt64(last.Rows[i]["productCode"]),
                                    last.Rows[i]["productName"].ToString(), fpCode);
                                bahayeTamamShodeh_kol = vardast[0];
                                bahayeTamamShodeh_moeen = vardast[1];
                                bahayeTamamShodeh_tafsili1 = vardast[2];
                                bahayeTamamShodeh_tafsili2 = vardast[3];
                                bahayeTamamShodeh_tafsili3 = vardast[4];
                                bahayeTamamShodeh_tafsili4 = vardast[5];

                                dt1.Rows.Clear();
                                dt1 = MainAction.PublicSelect(
                                    "select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " +
                                    fpCode.ToString() + " and products.pk = " +
                                    last.Rows[i]["productpk"]?.ToString());
                                quantity1 = (Convert.ToDouble(last.Rows[i]["bigUnitQuantity"]) *
                                                Convert.ToDouble(dt1.Rows[0]["littleScale"]) +
                                                Convert.ToDouble(last.Rows[i]["littleUnitQuantity"])) *
                                            Convert.ToDouble(dt1.Rows[0]["thirdScale"]);


                                // BTSCalc input of a single product and depot pair, as elsewhere.
                                DataTable bts = new DataTable();
                                bts.Columns.Add("productPK", typeof(long));
                                bts.Columns.Add("depoPK", typeof(long));
                                bts.Columns.Add("btsType", typeof(string));
                                DataRow row = bts.NewRow();
                                row["productPK"] = last.Rows[i]["productPK"];
                                row["depoPK"] = last.Rows[i]["depoPK"];
                                row["btsType"] = string.Empty;
                                bts.Rows.Add(row);
                                BTS b = new BTS();
                                DataTable dtBTS = b.BTSCalc(bts, "1300/01/01", "1450/01/01", fpCode, "",
                                    PublicVars.publicConString);
                                // quantity receives outRemain from the matching BTSCalc row and
                                // stays 0 when none matches.
                                double quantity = 0;
                                // As in the other branches, a later matching cost row overwrites
                                // an earlier one.
                                for (int j = 0; j < dtBTS.Rows.Count; j++)
                                {
                                    // Match on code, on outQuantity text equal to Quantity ×
                                    // thirdScale, and on depo.
                                    if (dtBTS.Rows[j]["code"].ToString() == last.Rows[i]["code"].ToString() &&
                                        dtBTS.Rows[j]["outQuantity"].ToString() ==
                                        (Convert.ToDouble(last.Rows[i]["Quantity"]) *
                                         Convert.ToDouble(dt1.Rows[0]["thirdScale"])).ToString() &&
                                        dtBTS.Rows[j]["depo"].ToString() == last.Rows[i]["depoPK"].ToString())
                                    {
                                        quantity = Convert.ToDouble(dtBTS.Rows[j]["outRemain"]);
                                    }
                                }


                                SHBody.Reset();
                                SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                                SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                                // Cost debit under the existing header, rounded half to even.
                                SHBody.SHBody_bedehkar = Math.Round(quantity);
                                SHBody.SHBody_bestankar = 0;
                                SHBody.SHBody_description = "بهای تمام شده " + quantity1.ToString() + " " +
                                                            dt1.Rows[0]["unitName"]?.ToString() + " " +
                                                            last.Rows[i]["name"].ToString() + " | فاکتور فروش " +
                                                            last.Rows[0]["factorCode"].ToString();

                                SHBody.SHBody_FPCode = fpCode;
                                SHBody.SHBody_headerPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                                SHBody.SHBody_kol = bahayeTamamShodeh_kol;
                                SHBody.SHBody_moeen = bahayeTamamShodeh_moeen;
                                SHBody.SHBody_status = 2;
                                SHBody.SHBody_tafsili1 = bahayeTamamShodeh_tafsili1;
                                SHBody.SHBody_tafsili2 = bahayeTamamShodeh_tafsili2;
                                SHBody.SHBody_tafsili3 = bahayeTamamShodeh_tafsili3;
                                SHBody.SHBody_tafsili4 = bahayeTamamShodeh_tafsili4;
                                SHBody.SHBody_type = 44;
                                SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[i]["bodyPK"]);
                                SHBody.SHBody_sourceState = 0;
                                SHBody.SHBody_bedBes = 1;
                                SHBody.SHBody_relatedSanadType = "foroosh";
                                SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                                SHBody.SHBody_relatedSanadDes =
                                    "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                                SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt.Rows[0]["pk"]),
                                    c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 44,
                                    "bahayetamamshodeh", "بهای تمام شده");

                                // This branch extends the inventory path with the mtr read at the
                                // start of the line, without calling GetDepoInfo again.
                                Class1.CreateMaliCodes2(mojoodiyeKala_kol, mojoodiyeKala_moeen, mojoodiyeKala_tafsili1,
                                    mojoodiyeKala_tafsili2, mojoodiyeKala_tafsili3, mojoodiyeKala_tafsili4, mtr.code,
                                    mtr.name, "depo", mtr.pk, fpCode);
                                // Cleared so the cost-path level is not reused.
                                tafsiliName = string.Empty;
                                if (mojoodiyeKala_tafsili4 == 0)
                                {
                                    tafsiliName = "tafsili4";
                                }

                                if (mojoodiyeKala_tafsili3 == 0)
                                {
                                    tafsiliName = "tafsili3";
                                }

                                if (mojoodiyeKala_tafsili2 == 0)
                                {
                                    tafsiliName = "tafsili2";
                                }

                                if (mojoodiyeKala_tafsili1 == 0)
                                {
                                    tafsiliName = "tafsili1";
                                }

                                if (mojoodiyeKala_moeen == 0)
                                {
                                    tafsiliName = "moeen";
                                }

                                if (mojoodiyeKala_kol == 0)
                                {
                                    tafsiliName = "kol";
                                }

                                if (tafsiliName == "kol")
                                {
                                    t = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                        mtr.code, mtr.name, fpCode);
                                    mojoodiyeKala_kol = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "moeen")
                                {
                                    // Code and kolpk only for the inventory moeen.
                                    t = MainAction.PublicSelect("select pk,code,name from moeen where code = " +
                                                                mtr.code.ToString() + " and kolpk = " +
                                                                mojoodiyeKala_kol.ToString() + " and fpcode = " +
                                                                fpCode.ToString());
                                    mojoodiyeKala_moeen = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili1")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    mojoodiyeKala_tafsili1 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili2")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    mojoodiyeKala_tafsili2 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili3")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    mojoodiyeKala_tafsili3 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }

                                if (tafsiliName == "tafsili4")
                                {
                                    t = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " +
                                                                mtr.code.ToString() + " and name = '" + mtr.name?.Replace("'", "''") +
                                                                "' and fpcode = " + fpCode.ToString());
                                    mojoodiyeKala_tafsili4 = Convert.ToInt64(t.Rows[0]["pk"]);
                                }


                                Class1.CreateMaliCodes2(mojoodiyeKala_kol, mojoodiyeKala_moeen, mojoodiyeKala_tafsili1,
                                    mojoodiyeKala_tafsili2, mojoodiyeKala_tafsili3, mojoodiyeKala_tafsili4,
                                    Convert.ToInt64(last.Rows[i]["productcode"]), last.Rows[i]["name"].ToString(),
                                    "products", Convert.ToInt64(last.Rows[i]["productPK"]), fpCode);
                                // FindMojoodiyeKala finishes the inventory path, using the depot
                                // code and the product pk.
                                vardast = FindMojoodiyeKala(mojoodiyeKala_kol, mojoodiyeKala_moeen,
                                    mojoodiyeKala_tafsili1, mojoodiyeKala_tafsili2, mojoodiyeKala_tafsili3,
                                    mojoodiyeKala_tafsili4, mtr.code,
                                    Convert.ToInt64(last.Rows[i]["productCode"]),
                                    last.Rows[i]["name"].ToString(), fpCode,
                                    Convert.ToInt64(last.Rows[i]["productPK"]));
                                mojoodiyeKala_kol = 0;
                                mojoodiyeKala_moeen = 0;
                                mojoodiyeKala_tafsili1 = 0;
                                mojoodiyeKala_tafsili2 = 0;
                                mojoodiyeKala_tafsili3 = 0;
                                mojoodiyeKala_tafsili4 = 0;
                                mojoodiyeKala_kol = vardast[0];
                                mojoodiyeKala_moeen = vardast[1];
                                mojoodiyeKala_tafsili1 = vardast[2];
                                mojoodiyeKala_tafsili2 = vardast[3];
                                mojoodiyeKala_tafsili3 = vardast[4];
                                mojoodiyeKala_tafsili4 = vardast[5];


                                SHBody.Reset();
                                SHBody.SHBody_atf = last.Rows[0]["code"].ToString();
                                SHBody.SHBody_baseSanadDate = last.Rows[0]["date"].ToString();
                                SHBody.SHBody_bedehkar = 0;
                                // Inventory credit with the same rounded amount as the cost debit.
                                SHBody.SHBody_bestankar = Math.Round(quantity);
                                SHBody.SHBody_description = "بهای تمام شده " + quantity1.ToString() + " " +
                                                            dt1.Rows[0]["unitName"]?.ToString() + " " +
                                                            last.Rows[i]["name"].ToString() + " | فاکتور فروش " +
                                                            last.Rows[0]["factorCode"].ToString();
                                SHBody.SHBody_FPCode = fpCode;
                                SHBody.SHBody_headerPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                                SHBody.SHBody_kol = mojoodiyeKala_kol;
                                SHBody.SHBody_moeen = mojoodiyeKala_moeen;
                                SHBody.SHBody_status = 2;
                                SHBody.SHBody_tafsili1 = mojoodiyeKala_tafsili1;
                                SHBody.SHBody_tafsili2 = mojoodiyeKala_tafsili2;
                                SHBody.SHBody_tafsili3 = mojoodiyeKala_tafsili3;
                                SHBody.SHBody_tafsili4 = mojoodiyeKala_tafsili4;
                                SHBody.SHBody_type = 44;
                                SHBody.SHBody_sourcePK = Convert.ToInt64(last.Rows[i]["bodyPK"]);
                                SHBody.SHBody_sourceState = 1;
                                SHBody.SHBody_bedBes = 2;
                                SHBody.SHBody_relatedSanadType = "foroosh";
                                SHBody.SHBody_relatedSanadVal = Convert.ToDouble(last.Rows[0]["factorCode"]);
                                SHBody.SHBody_relatedSanadDes =
                                    "فاکتور فروش " + last.Rows[0]["factorCode"].ToString();

                                SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt.Rows[0]["pk"]),
                                    c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 44,
                                    "bahayetamamshodeh", "بهای تمام شده");

                                // Per-line tables released.
                                t.Dispose();
                                dtBTS.Dispose();
                                bts.Dispose();

                            }
                        }

                        moshtary.Dispose();
                        dt1.Dispose();
                        dt2.Dispose();
                    }
                }


                // Reached only on the normal path; the early returns and the catch skip it.
                last.Dispose();

            }
            catch (Exception ex)
            {

                // The exception is not rethrown, so the caller learns of a failure only through
                // this message, which shows the invoice code and the exception text. Rows inserted
                // before the failure stay in the database.
                MessageBox.Show("شماره فاکتور : " + factorCode + " | " + ex.Message);

            }

        }
    }
}
