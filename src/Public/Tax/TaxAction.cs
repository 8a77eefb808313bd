/*
 * Builds a tax invoice from a stored invoice record, sends it to a remote tax service, and later
 * queries the service for its status. SendFactor reads the factorHeader row and its factorBody
 * lines and maps them into a TaxCollectorInvoiceModel with per-line amounts and header totals. It
 * then gets a token and server keys, writes the tax ID and packet uid to factorHeader, enqueues
 * the packet, and stores the returned reference number in factorHeader.taxRefNo and in a
 * taxFactors row. estelam reads those reference numbers back, queries them, saves the chosen
 * status and rebuilds FactorTaxHistory from the result's errors and warnings. Both methods branch
 * on factorHeader.TaxAction (new, edit, delete or bforoosh) and scope their taxFactors queries by
 * PublicVars.fpCode.
 */
using Public.DBManagement;
using Public.DBManagement.MainDB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Public.Tax
{
    /// <summary>
    /// Keeps no fields; each method creates its own helper, queries and model objects, so calls do
    /// not share state through an instance.
    /// </summary>
    public class TaxAction
    {
        /// <summary>
        /// Left-pads with zeros to ten characters, so "123" becomes "0000000123". After one branch
        /// pads, the length is 10 and no later branch matches. Empty strings and strings of ten or
        /// more characters come back unchanged.
        /// </summary>
        private string NormalizeCode(string Code)
        {
            if (Code.Length == 1)
                Code = "000000000" + Code;
            if (Code.Length == 2)
                Code = "00000000" + Code;
            if (Code.Length == 3)
                Code = "0000000" + Code;
            if (Code.Length == 4)
                Code = "000000" + Code;
            if (Code.Length == 5)
                Code = "00000" + Code;
            if (Code.Length == 6)
                Code = "0000" + Code;
            if (Code.Length == 7)
                Code = "000" + Code;
            if (Code.Length == 8)
                Code = "00" + Code;
            if (Code.Length == 9)
                Code = "0" + Code;
            return Code;

        }
   
        /// <summary>
        /// Returns the status text of the chosen inquiry result. It returns an empty string when
        /// the token request fails, after showing the service error. The invoice pk must exist,
        /// because Rows[0] is read without a check.
        /// </summary>
        public async System.Threading.Tasks.Task<string> estelam(long factorPK, string shenaseYekta, string factorType, string privateKey)
        {
            MainAction ma = new MainAction();
            string status = string.Empty;
            DataTable header = new DataTable();
            // These columns decide which reference numbers are queried and which tax ID is
            // promoted on success.
            header = MainAction.PublicSelect(@"select tempTaxID,pk,code,taxRefno,taxAction from factorHeader where pk = " + factorPK.ToString());
            TaxCollectorHelper txHelper = new TaxCollectorHelper(shenaseYekta, privateKey, false, true);

            TaxCollectorGetTokenResponseModel token_resp = await txHelper.GET_TOKEN();
            if (token_resp.success)
            {
                string[] s = null;

                // For "new", every reference stored on the header is queried. A %-joined value
                // such as "R1%R2" becomes two entries, and a value without % becomes one.
                if (header.Rows[0]["taxAction"].ToString() == "new")
                {
                    if (header.Rows[0]["taxRefno"].ToString().Contains("%"))
                    {
                        s = header.Rows[0]["taxRefno"].ToString().Split(Convert.ToChar("%"));
                    }
                    else
                    {
                        s = new string[1];
                        s[0] = header.Rows[0]["taxRefno"].ToString();
                    }
                }
                else
                {
                    // For the other actions, only the reference on the taxFactors row with the
                    // highest code for this invoice, action and fpCode is queried. When no such
                    // row exists, s stays null.
                    DataTable tCode = new DataTable();
                    tCode = ma.PublicSelectThread(@"select max(code) as maxCode from taxFactors where factorPK = " + header.Rows[0]["pk"].ToString() + " and state = '" + header.Rows[0]["taxAction"].ToString() + "'" + " and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                    if (tCode.Rows.Count > 0 && tCode.Rows[0]["maxCode"] != DBNull.Value)
                    {
                        // The row holding the max(code) value for this invoice, action and fpCode
                        // is looked up to read its reference number.
                        DataTable tCode1 = new DataTable();
                        // The row holding the max(code) value for this invoice, action and fpCode
                        // is looked up to read its reference number.
                        tCode1 = ParamSql.Select("select taxRefNo from taxFactors where code = @p0 and factorPK = @p1 and state = @p2 and fpCode = @p3", tCode.Rows[0]["maxCode"], header.Rows[0]["pk"], header.Rows[0]["taxAction"].ToString(), PublicVars.fpCode);
                        s = new string[1];
                        s[0] = tCode1.Rows[0]["taxRefno"].ToString();
                    }
                }

                TaxCollectorINQUIRYResponseModel resp = await txHelper.INQUIRY_BY_REFERENCE_NUMBER(token_resp.token, s);
                // The default pick is the last result. The first result with status "SUCCESS" wins
                // and ends the search.
                int successIndex = resp.result.Count - 1;
                bool isSuccess = false;
                for (int i = 0; i < resp.result.Count; i++)
                {
                    if (resp.result[i].status == "SUCCESS")
                    {
                        isSuccess = true;
                        successIndex = i;
                        break;
                    }

                }
                // Without a SUCCESS, status is overwritten on every pass, so it ends as the last
                // result's status. successIndex ends at the last result that has both fiscalId and
                // packetType, or stays on the last result if none has both. For example, with
                // [FAILED with ids, PENDING without], status is "PENDING" and successIndex is 0.
                if (isSuccess == false)
                {
                    for (int i = 0; i < resp.result.Count; i++)
                    {
                        if (resp.result[i].fiscalId != null && resp.result[i].packetType != null)
                        {
                            status = resp.result[i].status;
                            successIndex = i;
                        }
                        else
                        {
                            status = resp.result[i].status;
                        }
                    }
                }
                else
                {
                    status = resp.result[successIndex].status;
                }
                // The database is updated only when the inquiry call itself succeeded. Quotes in
                // the status are doubled before it goes into the SQL text.
                if (resp.success)
                {

                    MainAction.PublicIUD(@"update FactorHeader set taxStatus=N'" + (status ?? string.Empty).Replace("'", "''") + "' where pk=" + factorPK.ToString());
                    // For bforoosh, the ID that SendFactor kept in tempTaxID becomes the invoice's
                    // taxID only after the service reports success.
                    if (resp.result[successIndex].status.ToLower() == "success")
                    {
                        if (header.Rows[0]["taxAction"].ToString() == "bforoosh")
                        {
                            MainAction.PublicIUD(@"update FactorHeader set taxID = '" + header.Rows[0]["tempTaxID"].ToString() + "' where pk = " + header.Rows[0]["pk"].ToString());
                        }
                    }
                    // History for this invoice and type is cleared first, so it holds only the
                    // messages from the latest inquiry.
                    MainAction.PublicIUD(@"delete from FactorTaxHistory where [factorType]=N'" + (factorType ?? string.Empty).Replace("'", "''") + "' and [factorPK]=" + factorPK.ToString());
                    // Errors are stored with errorType 1. A failed insert is swallowed so the
                    // remaining messages are still written.
                    resp.result[successIndex].erorrs.ForEach(err =>
                    {
                        try
                        {
                            FactorTaxHistory FTH = new FactorTaxHistory();
                            FTH.Reset();
                            FTH.errorType = 1;
                            FTH.factorPK = factorPK;
                            FTH.factorType = factorType;
                            FTH.fpCode = PublicVars.fpCode;
                            FTH.message = err.msg;
                            FTH.code = err.code;
                            FTH.Insert(PublicVars.publicConString);
                        }
                        catch
                        {
                        }
                    });
                    // Warnings use errorType 2 and follow the same one-row-per-message pattern as
                    // errors.
                    resp.result[successIndex].warnings.ForEach(err =>
                    {
                        try
                        {
                            FactorTaxHistory FTH = new FactorTaxHistory();
                            FTH.Reset();
                            FTH.errorType = 2;
                            FTH.factorPK = factorPK;
                            FTH.factorType = factorType;
                            FTH.fpCode = PublicVars.fpCode;
                            FTH.message = err.msg;
                            FTH.code = err.code;
                            FTH.Insert(PublicVars.publicConString);
                        }
                        catch
                        {
                        }
                    });
                }
                else
                {

                    // The service error is shown, and the status already computed from the results
                    // is still returned.
                    MessageBox.Show(resp.erorr);
                    return status;
                }
            }
            else
            {

                MessageBox.Show(token_resp.erorr);
                return status;
            }
            return status;

        }

        /// <summary>
        /// Same zero-padding as NormalizeCode but public. For example, "5000127" has seven
        /// characters and becomes "0005000127".
        /// </summary>
        public string SetStringLengthTo10(string str)
        {
            if (str.Length == 1)
                str = "000000000" + str;
            if (str.Length == 2)
                str = "00000000" + str;
            if (str.Length == 3)
                str = "0000000" + str;
            if (str.Length == 4)
                str = "000000" + str;
            if (str.Length == 5)
                str = "00000" + str;
            if (str.Length == 6)
                str = "0000" + str;
            if (str.Length == 7)
                str = "000" + str;
            if (str.Length == 8)
                str = "00" + str;
            if (str.Length == 9)
                str = "0" + str;

            return str;
        }

        /// <summary>
        /// Returns the next code, not the last one: max(code)+1 among taxFactors rows with this
        /// state and fpCode. Codes 1, 2 and 3 give 4. It returns 1 when there are no rows or the
        /// max is NULL.
        /// </summary>
        private long GetLastCode(string state)
        {
            long Code = 0;
            DataTable tCode = new DataTable();
            MainAction ma = new MainAction();
            tCode = ma.PublicSelectThread(@"select max(code) as maxNo from taxFactors where state = '" + state + "'" + " and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
            if (tCode.Rows.Count == 0)
            {
                Code = 1;
            }
            else
            {
                if (tCode.Rows[0]["maxNo"] != DBNull.Value)
                {
                    Code = Convert.ToInt64(tCode.Rows[0]["maxNo"]) + 1;
                }
                else
                {
                    Code = 1;
                }
            }

            return Code;
        }

        /// <summary>
        /// True when at least one line of the invoice has bforooshM = 1.
        /// </summary>
        private bool FactorHaveBForoosh(long factorpk)
        {
            bool have = false;
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect(@"select * from factorBody where bforooshM = 1 and headerCode = " + factorpk.ToString());
            if (dt.Rows.Count > 0)
            {
                have = true;
            }
            return have;
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or catch its exceptions. Outcomes appear
        /// only as message boxes and database writes. It stops before any network call when a
        /// bforoosh invoice has no marked lines or the settlement method is unknown.
        /// </summary>
        public async void SendFactor(long factorPK, string shenaseYekta, string factorType, string shenaseMelli, string privateKey)
        {

            TaxCollectorHelper txHelper = new TaxCollectorHelper(shenaseYekta, privateKey, false, true);
            Class1 c = new Class1();
            // The left join means buyer columns can be DBNull when no contact matches. ToString
            // then gives empty strings in the buyer fields.
            DataTable header = MainAction.PublicSelect(@"select factorHeader.smTasviyeh,factorHeader.taxRefNo,TaxAction,TaxFactorType,HOEqtesadiCode,shenasehMelli,HANationalCode,hahoType,factorHeader.code,factorHeader.taxid,factorHeader.pk as factorPK,factorHeader.date from factorHeader left join contacts on contacts.pk = factorHeader.customerPK where factorHeader.pk = " + factorPK.ToString());
            // Columns are aliased to the body model's field names. The unit code is taken from the
            // littleUnit of the product's scale.
            DataTable bodies = MainAction.PublicSelect(@"select bforooshM,bforooshMQuantity,totalPrice1,products.maliatCode as sstid,products.name as sstt,ProductsUnits.Code as mu,factorBody.uniqPrice as fee,factorBody.Quantity as am,totalPrice2 as adis,totalPrice1 as prdis,afPrice as vam, afPercent as vra, takhfifType, takhfifPrice,totalPrice3 as nw from factorBody left join Products on Products.pk = factorBody.ProductPK left join ProductsScale on ProductsScale.pk = products.scale left join ProductsUnits on ProductsUnits.pk = ProductsScale.littleUnit where factorBody.headercode = " + header.Rows[0]["factorPK"].ToString());

            TaxCollectorInvoiceModel invoice = new TaxCollectorInvoiceModel();
            invoice.header = new TaxCollectorInvoiceHeaderModel();
            invoice.body = new List<TaxCollectorInvoiceBodyModel>();
            invoice.payments = new List<TaxCollectorInvoicePaymentsModel>();
            invoice.@extension = new List<TaxCollectorInvoiceExtensionModel>();
            // The stored date is converted by ConvertShamsiDateToMiladiDateHMS and then parsed.
            // For new invoices, indatim is that time in UTC as Unix milliseconds.
            DateTime factorDate = DateTime.Parse((Class1.ConvertShamsiDateToMiladiDateHMS(header.Rows[0]["date"].ToString())));
            // totalDate tracks whichever date ends up in indatim; it is used later to generate a
            // tax ID for new invoices.
            DateTime totalDate = factorDate;
            invoice.header.indatim = new DateTimeOffset(factorDate.ToUniversalTime()).ToUnixTimeMilliseconds();
            // For new invoices, the invoice number is the stored code padded to ten digits.
            invoice.header.inno = NormalizeCode(header.Rows[0]["Code"].ToString()).ToUpper();
            invoice.header.tonw = 0;
            invoice.header.tins = shenaseMelli;
            invoice.header.tvop = 0;

            invoice.header.cap = 0;

            long newCode = 0;
            string state = string.Empty;
            // ins is 1 for new, 2 for edit, 3 for delete and 4 for bforoosh. Any other action
            // leaves ins and state at their defaults.
            if (header.Rows[0]["TaxAction"].ToString() == "new")
            {
                invoice.header.ins = 1;

            }
            // For edit, the current date and time replace the invoice date. The number is Code +
            // 5000000 + next edit code: Code 123 with newCode 4 gives 5000127, sent as
            // "0005000127". The tax ID is generated from the same number.
            if (header.Rows[0]["TaxAction"].ToString() == "edit")
            {
                state = "edit";
                newCode = GetLastCode("edit");
                DateTime factorDate1 = DateTime.Parse((Class1.ConvertShamsiDateToMiladiDateHMS(Class1.GetCurrentDate() + " " + Class1.GetCurrentTime())));
                totalDate = factorDate1;
                invoice.header.indatim = new DateTimeOffset(factorDate1).ToUnixTimeMilliseconds();
                invoice.header.inno = SetStringLengthTo10((Convert.ToInt64(header.Rows[0]["Code"]) + 5000000 + newCode).ToString()).ToUpper();
                // indatim divided by 1000 drops the milliseconds, and the result is turned back
                // into a UTC DateTime for GenerateTaxId.
                var cDate = DateTimeOffset.FromUnixTimeSeconds(Convert.ToInt64(invoice.header.indatim) / 1000).UtcDateTime;
                invoice.header.taxid = txHelper.GenerateTaxId(shenaseYekta, ((Convert.ToInt64(header.Rows[0]["Code"]) + 5000000 + newCode)), cDate);
                invoice.header.ins = 2;
            }
            // For delete, the offset is 10000000 and the counter comes from GetLastCode("delete");
            // otherwise it works like edit.
            if (header.Rows[0]["TaxAction"].ToString() == "delete")
            {
                state = "delete";
                newCode = GetLastCode("delete");
                DateTime factorDate1 = DateTime.Parse((Class1.ConvertShamsiDateToMiladiDateHMS(Class1.GetCurrentDate() + " " + Class1.GetCurrentTime())));
                totalDate = factorDate1;
                invoice.header.indatim = new DateTimeOffset(factorDate1).ToUnixTimeMilliseconds();
                invoice.header.inno = SetStringLengthTo10((Convert.ToInt64(header.Rows[0]["Code"]) + 10000000 + newCode).ToString()).ToUpper();
                var cDate = DateTimeOffset.FromUnixTimeSeconds(Convert.ToInt64(invoice.header.indatim) / 1000).UtcDateTime;
                invoice.header.taxid = txHelper.GenerateTaxId(shenaseYekta, ((Convert.ToInt64(header.Rows[0]["Code"]) + 10000000 + newCode)), cDate);
                invoice.header.ins = 3;
            }
            // For bforoosh, the invoice must have lines marked by bforooshM; otherwise a warning
            // is shown and nothing is sent or written. The offset is 15000000.
            if (header.Rows[0]["TaxAction"].ToString() == "bforoosh")
            {
                if (!FactorHaveBForoosh(factorPK))
                {
                    MessageBox.Show("در این فاکتور آیتم های برگشتی مشخص نشده است","توجه",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                    return;
                }
                state = "bforoosh";
                newCode = GetLastCode("bforoosh");
                DateTime factorDate1 = DateTime.Parse((Class1.ConvertShamsiDateToMiladiDateHMS(Class1.GetCurrentDate() + " " + Class1.GetCurrentTime())));
                totalDate = factorDate1;
                invoice.header.indatim = new DateTimeOffset(factorDate1).ToUnixTimeMilliseconds();
                invoice.header.inno = SetStringLengthTo10((Convert.ToInt64(header.Rows[0]["Code"]) + 15000000 + newCode).ToString()).ToUpper();
                var cDate = DateTimeOffset.FromUnixTimeSeconds(Convert.ToInt64(invoice.header.indatim) / 1000).UtcDateTime;
                invoice.header.taxid = txHelper.GenerateTaxId(shenaseYekta, ((Convert.ToInt64(header.Rows[0]["Code"]) + 15000000 + newCode)), cDate);
                invoice.header.ins = 4;
            }
            // Correcting actions reference the tax ID already stored on the invoice.
            if (header.Rows[0]["TaxAction"].ToString() == "edit" || header.Rows[0]["TaxAction"].ToString() == "delete" || header.Rows[0]["TaxAction"].ToString() == "bforoosh")
            {
                invoice.header.irtaxid = header.Rows[0]["taxID"].ToString();
            }

            // inty copies TaxFactorType values 1 to 3. Any other value leaves inty at its default.
            if (header.Rows[0]["TaxFactorType"].ToString() == "1")
            {
                invoice.header.inty = 1;
            }
            if (header.Rows[0]["TaxFactorType"].ToString() == "2")
            {
                invoice.header.inty = 2;
            }
            if (header.Rows[0]["TaxFactorType"].ToString() == "3")
            {
                invoice.header.inty = 3;
            }
            // setm is 1, 2 or 3 for naqd, nesiyeh or both. Any other value ends the send before
            // any database write or network call.
            if (header.Rows[0]["smTasviyeh"].ToString() == "naqd")
            {
                invoice.header.setm = 1;
            }
            else if (header.Rows[0]["smTasviyeh"].ToString() == "nesiyeh")
                invoice.header.setm = 2;
            else if (header.Rows[0]["smTasviyeh"].ToString() == "both")
                invoice.header.setm = 3;
            else
            {
                MessageBox.Show("نوع پرداخت در فاکتور مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Totals start at zero here and are accumulated from each line in the loop below.
            invoice.header.inp = 1;
            invoice.header.insp = 0;
            invoice.header.tprdis = 0;
            invoice.header.tdis = 0;
            invoice.header.tadis = 0;
            invoice.header.tbill = 0;
            invoice.header.todam = 0;
            invoice.header.tvam = 0;

            // Buyer fields are filled only when inty is not 2. An unrecognised hahoType leaves tob
            // at its default, and no buyer IDs are set.
            if (invoice.header.inty != 2)
            {
                if (header.Rows[0]["hahoType"].ToString() == "hoquqi")
                {
                    invoice.header.tob = 2;
                }
                else if (header.Rows[0]["hahoType"].ToString() == "haqiqi")
                {
                    invoice.header.tob = 1;
                }
                else if (header.Rows[0]["hahoType"].ToString() == "madani")
                {
                    invoice.header.tob = 3;
                }
                // For hoquqi, bid comes from shenasehMelli and tinb from HOEqtesadiCode.
                if (invoice.header.tob == 2)
                {
                    // Hoqoqi
                    invoice.header.bid = header.Rows[0]["shenasehMelli"].ToString().Trim();
                    invoice.header.tinb = header.Rows[0]["HOEqtesadiCode"].ToString().Trim();
                }
                else if (invoice.header.tob == 1)
                {
                    // Haqiqi
                    if (header.Rows[0]["HOEqtesadiCode"].ToString() != string.Empty)
                    {
                        invoice.header.bid = header.Rows[0]["HANationalCode"].ToString().Trim();
                        invoice.header.tinb = header.Rows[0]["HOEqtesadiCode"].ToString().Trim();
                    }
                    else
                    {
                        invoice.header.bid = header.Rows[0]["HANationalCode"].ToString().Trim();
                        invoice.header.tinb = header.Rows[0]["HANationalCode"].ToString().Trim() + "0001";
                    }


                }

                else if (invoice.header.tob == 3)
                {
                    // madani
                    invoice.header.bid = header.Rows[0]["shenasehMelli"].ToString().Trim();
                    // For madani, the same shenasehMelli value fills both bid and tinb.
                    invoice.header.tinb = header.Rows[0]["shenasehMelli"].ToString().Trim();
                }

            }

            invoice.header.tprdis = 0;

            // Each line becomes one body entry, and its amounts are added to the header totals.
            foreach (DataRow row in bodies.Rows)
            {
                if (header.Rows[0]["TaxAction"].ToString() == "bforoosh")
                {
                    // For bforoosh, bforooshMQuantity holds %-separated returned quantities that
                    // are summed with empty parts skipped, so "2%3%" gives 5.
                    double totalMQuantity = 0;
                    double totalQuantity = 0;
                    if (row["bforooshMQuantity"].ToString() != string.Empty)
                    {
                        string[] mq = row["bforooshMQuantity"].ToString().Split(Convert.ToChar("%"));
                        for (int k = 0; k < mq.Length; k++)
                        {
                            if (mq[k] != string.Empty)
                            {
                                totalMQuantity = totalMQuantity + Convert.ToDouble(mq[k]);
                            }
                        }
                    }
                    // Only lines with quantity still remaining are sent, using that remainder as
                    // am: am 10 with 5 returned gives 5. Lines returned in full are left out
                    // entirely.
                    if (totalMQuantity < double.Parse(row["am"].ToString()))
                    {
                        totalQuantity = double.Parse(row["am"].ToString()) - totalMQuantity;

                        TaxCollectorInvoiceBodyModel body = new TaxCollectorInvoiceBodyModel();

                        // Each field is set inside its own try, so an unparsable value leaves that
                        // field at its default instead of stopping the send.
                        try
                        {
                            body.sstid = row["sstid"].ToString();
                        }
                        catch { }
                        try
                        {
                            body.sstt = row["sstt"].ToString();
                        }
                        catch { }

                        try
                        {
                            body.mu = row["mu"].ToString();
                        }
                        catch { }

                        try
                        {
                            body.fee = long.Parse(row["fee"].ToString());
                        }
                        catch { }
                        try
                        {
                            body.am = totalQuantity;
                        }
                        catch { }
                        try
                        {
                            body.nw = long.Parse(row["nw"].ToString());
                        }
                        catch { }
                        try
                        {
                            // The pre-discount amount is recomputed from the remaining quantity: 5
                            // × fee 1200 gives 6000.
                            body.prdis = long.Parse(Math.Round(body.am * Convert.ToDouble(body.fee)).ToString());
                        }
                        catch { }
                        try
                        {
                            body.vra = long.Parse(row["vra"].ToString());
                        }
                        catch { }
                        body.odam = 0;
                        // Type 1 discounts are scaled to the remaining quantity: round(5 × 300) /
                        // 10 gives 150. Convert.ToInt64 rounds the result to the nearest integer.
                        if (row["takhfifType"].ToString() == "1")
                        {
                            body.dis = Convert.ToInt64(Math.Round(totalQuantity * Convert.ToDouble(row["takhfifPrice"])) / Convert.ToDouble(row["am"]));
                        }
                        if (row["takhfifType"].ToString() == "2")
                        {
                            // Type 2 is a percentage of prdis computed with integer division
                            // before rounding: 10% of 6000 gives 600.
                            body.dis = Convert.ToInt64(Math.Round(Convert.ToDouble((Convert.ToInt64(row["takhfifPrice"]) * Convert.ToInt64(body.prdis) / 100))));
                        }
                        // A line without a recognised discount type gets 0, so the subtraction
                        // below yields a value.
                        if (body.dis == null)
                        {
                            body.dis = 0;
                        }
                        body.adis = body.prdis - body.dis;
                        try
                        {
                            // Tax is floor(adis × vra / 100): an adis of 5400 at 9 gives 486.
                            body.vam = long.Parse(Math.Floor(Convert.ToDouble(body.adis) * Convert.ToDouble(row["vra"]) / 100).ToString());
                        }
                        catch { }
                        body.vop = body.vam;
                        body.odr = 0;
                        // The line total is after-discount amount plus tax plus odam, which is
                        // always 0 here.
                        body.tsstam = body.adis + body.vam + (body.odam == null ? 0 : body.odam);
                        try
                        {
                            invoice.body.Add(body);
                        }
                        catch { }
                        // Header totals are running sums over the lines that were sent.
                        invoice.header.tprdis = invoice.header.tprdis + body.prdis;
                        invoice.header.tdis = invoice.header.tdis + body.dis;
                        invoice.header.tadis = invoice.header.tadis + body.adis;
                        invoice.header.tonw = invoice.header.tonw + body.nw;
                        invoice.header.todam = invoice.header.todam + (body.odam == null ? 0 : body.odam);
                        invoice.header.tvam = invoice.header.tvam + body.vam;
                    }
                }
                else
                {
                    // For the other actions, each line uses its stored quantity, and prdis comes
                    // from totalPrice1.
                    TaxCollectorInvoiceBodyModel body = new TaxCollectorInvoiceBodyModel();

                    try
                    {
                        body.sstid = row["sstid"].ToString();
                    }
                    catch { }
                    try
                    {
                        body.sstt = row["sstt"].ToString();
                    }
                    catch { }

                    try
                    {
                        body.mu = row["mu"].ToString();
                    }
                    catch { }

                    try
                    {
                        body.fee = long.Parse(row["fee"].ToString());
                    }
                    catch { }
                    try
                    {
                        body.am = double.Parse(row["am"].ToString());
                    }
                    catch { }
                    try
                    {
                        body.nw = long.Parse(row["nw"].ToString());
                    }
                    catch { }
                    try
                    {
                        body.prdis = long.Parse(Math.Round(Convert.ToDouble(row["prdis"])).ToString());
                    }
                    catch { }
                    try
                    {
                        body.vra = long.Parse(row["vra"].ToString());
                    }
                    catch { }
                    body.odam = 0;
                    if (row["takhfifType"].ToString() == "1")
                    {
                        // A type 1 discount uses takhfifPrice as stored. Type 2 takes that
                        // percentage of totalPrice1, again with integer division before rounding.
                        body.dis = Convert.ToInt64(row["takhfifPrice"]);
                    }
                    if (row["takhfifType"].ToString() == "2")
                    {
                        body.dis = Convert.ToInt64(Math.Round(Convert.ToDouble((Convert.ToInt64(row["takhfifPrice"]) * Convert.ToInt64(row["totalPrice1"]) / 100))));
                    }
                    if (body.dis == null)
                    {
                        body.dis = 0;
                    }
                    body.adis = body.prdis - body.dis;
                    try
                    {
                        // Tax is computed the same way as in the bforoosh branch: floor(adis × vra
                        // / 100).
                        body.vam = long.Parse(Math.Floor(Convert.ToDouble(body.adis) * Convert.ToDouble(row["vra"]) / 100).ToString());
                    }
                    catch { }
                    body.vop = body.vam;
                    body.odr = 0;
                    body.tsstam = body.adis + body.vam + (body.odam == null ? 0 : body.odam);
                    try
                    {
                        invoice.body.Add(body);
                    }
                    catch { }
                    invoice.header.tprdis = invoice.header.tprdis + body.prdis;
                    invoice.header.tdis = invoice.header.tdis + body.dis;
                    invoice.header.tadis = invoice.header.tadis + body.adis;
                    invoice.header.tonw = invoice.header.tonw + body.nw;
                    invoice.header.todam = invoice.header.todam + (body.odam == null ? 0 : body.odam);
                    invoice.header.tvam = invoice.header.tvam + body.vam;

                }
            }
            // The bill is after-discount total plus odam plus tax; cap equals the after-discount
            // total, and tvop is odam plus tax.
            invoice.header.tbill = invoice.header.tadis + invoice.header.todam + invoice.header.tvam;
            invoice.header.cap = invoice.header.tadis;
            invoice.header.tvop = invoice.header.todam + invoice.header.tvam;

            // A fresh uid is used for every send; it is stored in taxuid and passed to ENQUEUE.
            string uid = Guid.NewGuid().ToString();
            string packetType = "INVOICE.V01";

            // Only new invoices reach here without a tax ID. inno must parse as a number, and the
            // tax ID uses the invoice date.
            if (invoice.header.taxid == null || invoice.header.taxid == string.Empty)
            {
                invoice.header.taxid = txHelper.GenerateTaxId(shenaseYekta, long.Parse(invoice.header.inno), totalDate);
            }
            // A token and then server information are required, because ENQUEUE needs the server's
            // public key and its id.
            TaxCollectorGetTokenResponseModel token_resp = await txHelper.GET_TOKEN();
            if (token_resp.success)
            {
                TaxCollectorGetServerInformationResponseModel server_resp = await txHelper.GET_SERVER_INFORMATION();
                if (server_resp.success)
                {
                    // History for the invoice is cleared before sending, so messages from an
                    // earlier inquiry do not remain beside the new packet.
                    MainAction.PublicIUD(@"delete from FactorTaxHistory where [factorType]=N'" + (factorType ?? string.Empty).Replace("'", "''") + "' and [factorPK]=" + factorPK.ToString());
                    // New invoices store the generated ID directly in taxID, while bforoosh parks
                    // it in tempTaxID until estelam sees success. These writes happen before
                    // ENQUEUE, so they remain even if enqueueing fails.
                    if (header.Rows[0]["TaxAction"].ToString() != "edit" && header.Rows[0]["TaxAction"].ToString() != "delete" && header.Rows[0]["TaxAction"].ToString() != "bforoosh")
                    {
                        MainAction.PublicIUD(@"update factorHeader set taxID=N'" + invoice.header.taxid + "' ,[taxuid]=N'" + uid + "',[taxstatus]=N'' where pk =" + factorPK.ToString());
                    }
                    if (header.Rows[0]["TaxAction"].ToString() == "bforoosh")
                    {
                        MainAction.PublicIUD(@"update factorHeader set tempTaxID=N'" + invoice.header.taxid + "' ,[taxuid]=N'" + uid + "',[taxstatus]=N'' where pk=" + factorPK.ToString());
                    }

                    TaxCollectorENQUEUEResponseModel resp = await txHelper.ENQUEUE(token_resp.token, server_resp.publicKeys_key,
          server_resp.publicKeys_id, packetType, uid, invoice);

                    if (resp.success)
                    {
                        string refNo = string.Empty;
                        // Correcting actions append the new reference after a %, so "R1" plus "R2"
                        // gives "R1%R2". A new invoice overwrites the stored reference.
                        // lasttaxStatus records which action was sent.
                        if (header.Rows[0]["TaxAction"].ToString() == "edit" || header.Rows[0]["TaxAction"].ToString() == "delete" || header.Rows[0]["TaxAction"].ToString() == "bforoosh")
                        {
                            refNo = header.Rows[0]["taxRefNo"].ToString();
                            if (refNo != string.Empty)
                            {
                                refNo = refNo + "%" + resp.referenceNumber;
                            }
                            else
                            {
                                refNo = resp.referenceNumber;
                            }
                        }
                        else
                        {
                            refNo = resp.referenceNumber;
                        }
                        MainAction.PublicIUD("update factorHeader set taxrefNo=N'" + (refNo ?? string.Empty).Replace("'", "''") + "',lasttaxStatus = '" + header.Rows[0]["TaxAction"].ToString() + "' where pk=" + factorPK.ToString());
                        // One taxFactors row is stored per successful send. estelam finds this row
                        // again through max(code) for the state. For new invoices, code is 0 and
                        // state is empty.
                        TaxFactors tf = new TaxFactors();
                        tf.Reset();
                        tf.Code = newCode;
                        tf.factorPK = Convert.ToInt64(header.Rows[0]["factorpk"]);
                        tf.fpCode = PublicVars.fpCode;
                        tf.state = state;
                        tf.taxRefNo = resp.referenceNumber;
                        tf.Insert(PublicVars.publicConString);
                    }
                    else
                    {
                        // When enqueueing fails, the reference and taxFactors row are not written,
                        // though the ID updates above remain.
                        MessageBox.Show(resp.erorr);
                        return;
                    }
                }
                else
                {
                    // A server information failure is shown before anything is written to the
                    // database.
                    MessageBox.Show(server_resp.erorr);
                    return;
                }
            }
            else
            {
                // A token failure is shown before any database write.
                MessageBox.Show(token_resp.erorr);
                return;
            }



        }

    }

}
