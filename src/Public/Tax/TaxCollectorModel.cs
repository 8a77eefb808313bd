using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Public.Tax
{
    /// <summary>
    /// Error entry with a numeric code, short text and longer description. The misspelled member
    /// names stay as they are because serialized data depends on them.
    /// </summary>
    public class TaxCollectorEorrModel
    {
        public int Code { get; set; }
        public string Erorr { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Base for every service response. success reports the outcome and erorr carries the message
    /// when it fails. Lower-case names match the JSON keys, since no naming attributes are applied.
    /// </summary>
    public class TaxCollectorResponseModel
    {
        public bool success { get; set; }
        public string erorr { get; set; }
    }
    #region Structure -> (TaxCollectorGetTokenResponseModel) - Get token
    public class TaxCollectorGetTokenResponseModel : TaxCollectorResponseModel
    {
        public string token { get; set; }
        /// <summary>
        /// Token lifetime as the service returns it; it is kept as a raw number with no unit
        /// conversion.
        /// </summary>
        public long expiresIn { get; set; }
    }
    #endregion
    #region Structure -> (TaxCollectorGetFisicalResponseModel) - Get information fiscal memory
    public class TaxCollectorGetFisicalResponseModel : TaxCollectorResponseModel
    {
        public string nameTrade { get; set; }
        public string fiscalStatus { get; set; }
        /// <summary>
        /// Nullable so a missing threshold stays distinct from a threshold of zero.
        /// </summary>
        public double? saleThreshold { get; set; }

        public string economicCode { get; set; }
    }
    #endregion
    #region Structure -> (TaxCollectorGetServerInformationResponseModel) - Get Server Information
    /// <summary>
    /// The public key's fields sit flat with underscore names instead of in a nested object, so
    /// filling them relies on flattened keys like those JsonHelper produces rather than on direct
    /// deserialization.
    /// </summary>
    public class TaxCollectorGetServerInformationResponseModel : TaxCollectorResponseModel
    {
        public string serverTime { get; set; }
        public string publicKeys_key { get; set; }
        public string publicKeys_id { get; set; }
        public string publicKeys_algorithm { get; set; }
        public string publicKeys_urpose { get; set; }
    }
    #endregion
    #region Structure -> (TaxCollectorGetServiceStuffListResponseModel) - Get Service and Commodity list
    public class ServiceStuffModel
    {
        public long itemId { get; set; }
        /// <summary>
        /// Tax rate for the item identified by itemId.
        /// </summary>
        public double tax { get; set; }
    }
    public class TaxCollectorGetServiceStuffListResponseModel : TaxCollectorResponseModel
    {
        /// <summary>
        /// The list starts out empty, so callers can enumerate result without a null check unless
        /// the deserializer assigns null.
        /// </summary>
        public TaxCollectorGetServiceStuffListResponseModel()
        {
            result = new List<ServiceStuffModel>();
        }
        public List<ServiceStuffModel> result { get; set; }
    }
    #endregion
    #region Structure -> (TaxCollectorGetEconomicCodeInformationResponseModel) - Get Information by economic code
    public class TaxCollectorGetEconomicCodeInformationResponseModel : TaxCollectorResponseModel
    {
        public string nameTrade { get; set; }
        public string taxpayerStatus { get; set; }
        public string taxpayerType { get; set; }
        public string postalcodeTaxpayer { get; set; }
        public string addressTaxpayer { get; set; }
    }
    #endregion
    #region Structure -> (TaxCollectorUIDModel) - Get UID From Tax Memory
    /// <summary>
    /// Links an invoice unique id with the fiscal memory id it belongs to.
    /// </summary>
    public class TaxCollectorUIDModel
    {
        public string uid { get; set; }
        public string fiscalId { get; set; }
    }
    #endregion
    #region Structure -> (TaxCollectorINQUIRYModel) - Get Packet Status 
    /// <summary>
    /// One message-and-code pair, used for both errors and warnings in a status inquiry.
    /// </summary>
    public class TaxCollectorINQUIRYDataModel
    {
        public string msg { get; set; }
        public string code { get; set; }
    }
    public class TaxCollectorINQUIRYModel
    {
        public string confirmationReferenceId { get; set; }
        public string taxResult { get; set; }
        public string uid { get; set; }
        public string referenceNumber { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Unlike result, these lists are not initialized and stay null when the response omits
        /// them.
        /// </summary>
        public List<TaxCollectorINQUIRYDataModel> erorrs { get; set; }
        public List<TaxCollectorINQUIRYDataModel> warnings { get; set; }
        public string packetType { get; set; }
        public string fiscalId { get; set; }
    }
    public class TaxCollectorINQUIRYResponseModel : TaxCollectorResponseModel
    {
        /// <summary>
        /// Starts empty for the same reason as the service list response.
        /// </summary>
        public TaxCollectorINQUIRYResponseModel()
        {
            result = new List<TaxCollectorINQUIRYModel>();
        }
        public List<TaxCollectorINQUIRYModel> result { get; set; }
    }

    #endregion
    #region Structure -> (TaxCollectorENQUEUEResponseModel) 
    /// <summary>
    /// Reply to a submission. referenceNumber and uid are what a later status inquiry is matched
    /// on.
    /// </summary>
    public class TaxCollectorENQUEUEResponseModel : TaxCollectorResponseModel
    {
        public string referenceNumber { get; set; }
        public string uid { get; set; }
    }
    #endregion
    #region Structure -> (TaxCollectorInvoiceModel) 
    #region Header
    /// <summary>
    /// Invoice header. Short property names are the service's field keys and must not be renamed,
    /// because serialization uses them as written. The DisplayName gives each field's readable
    /// title.
    /// </summary>
    public class TaxCollectorInvoiceHeaderModel
    {
        [DisplayName("شماره منحصر بفرد مالیاتی")]
        //شماره منحصر بفرد مالیاتی
        public string taxid { get; set; }

        [DisplayName("تاریخ و زمان صدور میلادی")]
        //تاریخ و زمان صدور میلادی
        public long? indatim { get; set; }

        [DisplayName("نوع صورتحساب")]
        //نوع صورتحساب
        public int? inty { get; set; }

        [DisplayName("سریال صورتحساب داخلی حافظه مالیاتی")]
        //سریال صورتحساب داخلی حافظه مالیاتی
        public string inno { get; set; }

        [DisplayName("شماره منحصر بفرد صورتحساب مالیاتی مرجع")]
        //شماره منحصر بفرد صورتحساب مالیاتی مرجع
        public string irtaxid { get; set; }

        [DisplayName("الگوی صورتحساب")]
        //الگوی صورتحساب
        public int? inp { get; set; }

        [DisplayName("موضوع صورتحساب")]
        //موضوع صورتحساب
        public int? ins { get; set; }

        [DisplayName("شماره اقتصادی فروشنده")]
        //شماره اقتصادی فروشنده
        public string tins { get; set; }

        [DisplayName("نوع شخص خریدار")]
        //نوع شخص خریدار
        public int? tob { get; set; }

        [DisplayName("شماره/شناسه ملی/شناسه مشارکت مدنی/کد فراگیر")]
        //شماره/شناسه ملی/شناسه مشارکت مدنی/کد فراگیر
        public string bid { get; set; }

        [DisplayName("شماره اقتصادی خریدار")]
        //شماره اقتصادی خریدار
        public string tinb { get; set; }

        [DisplayName("کد شعبه فروشنده")]
        //کد شعبه فروشنده
        public string sbc { get; set; }

        [DisplayName("کد پستی خریدار")]
        //کد پستی خریدار
        public string bpc { get; set; }

        [DisplayName("کد شعبه خریدار")]
        //کد شعبه خریدار
        public string bbc { get; set; }

        [DisplayName("نوع پرواز")]
        //نوع پرواز
        public int? ft { get; set; }

        [DisplayName("شماره گذرنامه خریدار")]
        //شماره گذرنامه خریدار
        public string bpn { get; set; }

        [DisplayName("شماره پروانه گمرکی")]
        //شماره پروانه گمرکی
        public string scln { get; set; }

        [DisplayName("کد گمرک محل اظهار فروشنده")]
        //کد گمرک محل اظهار فروشنده
        public string scc { get; set; }

        [DisplayName("شماره کوتاژ اظهار نامه گمرکی")]
        //شماره کوتاژ اظهار نامه گمرکی
        public string cdcn { get; set; }

        [DisplayName("تاریخ کوتاژ اظهارنامه گمرکی")]
        //تاریخ کوتاژ اظهارنامه گمرکی
        public long? cdcd { get; set; }

        [DisplayName("شناسه یکتای ثبت قرارداد فرونشده")]
        //شناسه یکتای ثبت قرارداد فرونشده
        public string crn { get; set; }

        [DisplayName("شماره اشتراک/شناسه قبض بهره بردار")]
        //شماره اشتراک/شناسه قبض بهره بردار
        public string billid { get; set; }

        /// <summary>
        /// Amounts are whole long values. The header totals are expected to agree with the item
        /// lines, for example tadis = tprdis − tdis: with 1000 before discount and 100 off, tadis
        /// is 900.
        /// </summary>
        [DisplayName("مجموع مبلغ قبل از کسر تخفیف")]
        //مجموع مبلغ قبل از کسر تخفیف
        public long? tprdis { get; set; }

        [DisplayName("مجموع تخفیفات")]
        //مجموع تخفیفات
        public long? tdis { get; set; }

        [DisplayName("مجموع مبلغ پس از کسر تخفیفات")]
        //مجموع مبلغ پس از کسر تخفیفات
        public long? tadis { get; set; }

        [DisplayName("مجموع مالیات بر ارزش افزوده")]
        //مجموع مالیات بر ارزش افزوده
        public long? tvam { get; set; }

        [DisplayName("مجموع سایر مالیات ، عوارض و وجوه قانونی")]
        //مجموع سایر مالیات ، عوارض و وجوه قانونی
        public long? todam { get; set; }

        [DisplayName("مجموع صورتحساب")]
        //مجموع صورتحساب
        public long? tbill { get; set; }

        /// <summary>
        /// Net weight is fractional, unlike the monetary totals.
        /// </summary>
        [DisplayName("مجموع وزن خالص")]
        //مجموع وزن خالص
        public double? tonw { get; set; }

        [DisplayName("مجموع ارزش ریالی")]
        //مجموع ارزش ریالی
        public long? torv { get; set; }

        [DisplayName("مجموع ارزش ارزی")]
        //مجموع ارزش ارزی
        public long? tocv { get; set; }

        [DisplayName("روش تسویه")]
        //روش تسویه
        public int? setm { get; set; }

        [DisplayName("مبلغ پرداختی نقدی")]
        //مبلغ پرداختی نقدی
        public long? cap { get; set; }

        [DisplayName("مبلغ نسیه")]
        //مبلغ نسیه
        public long? insp { get; set; }

        [DisplayName("مجموع سهم مالیات بر ارزش افزوده از پرداخت")]
        //مجموع سهم مالیات بر ارزش افزوده از پرداخت
        public long? tvop { get; set; }

        [DisplayName("مالیات موضوع ماده 17")]
        //مالیات موضوع ماده 17
        public long? tax17 { get; set; }
    }
    #endregion
    #region Items
    /// <summary>
    /// One line item. Only am is non-nullable, so a quantity of 0 is always sent even when it is
    /// unset.
    /// </summary>
    public class TaxCollectorInvoiceBodyModel
    {
        [DisplayName("شناسه کالا / خدمت")]
        //شناسه کالا / خدمت
        public string sstid { get; set; }

        [DisplayName("شرح کالا/خدمت")]
        //شرح کالا/خدمت
        public string sstt { get; set; }

        /// <summary>
        /// Quantity is a double so fractional measures are allowed.
        /// </summary>
        [DisplayName("تعداد/مقدار")]
        //تعداد/مقدار
        public double am { get; set; }

        [DisplayName("واحد اندازه گیری")]
        //واحد اندازه گیری
        public string mu { get; set; }

        [DisplayName("وزن خالص")]
        //وزن خالص
        public double? nw { get; set; }

        [DisplayName("میلغ واحد")]
        //میلغ واحد
        public long? fee { get; set; }

        [DisplayName("میزن ارز")]
        //میزن ارز
        public long? cfee { get; set; }

        [DisplayName("نوع ارز")]
        //نوع ارز
        public string cut { get; set; }

        [DisplayName("نرخ برابری ارز با ریال")]
        //نرخ برابری ارز با ریال
        public long? exr { get; set; }

        [DisplayName("ارزش ریالی کالا")]
        //ارزش ریالی کالا
        public long? ssrv { get; set; }

        [DisplayName("ارزش ارزی کالا")]
        //ارزش ارزی کالا
        public long? sscv { get; set; }

        [DisplayName("مبلغ قبل از تخفیف")]
        //مبلغ قبل از تخفیف
        public long? prdis { get; set; }

        [DisplayName("مبلغ تخفیف")]
        //مبلغ تخفیف
        public long? dis { get; set; }

        /// <summary>
        /// Per line, adis = prdis − dis; prdis 500 with dis 50 gives adis 450.
        /// </summary>
        [DisplayName("مبلغ بعد از تخفیف")]
        //مبلغ بعد از تخفیف
        public long? adis { get; set; }

        /// <summary>
        /// Rate kept as a whole number. Any rate with a fractional part cannot be represented here.
        /// </summary>
        [DisplayName("نرخ مالیات بر ارزش افزوده")]
        //نرخ مالیات بر ارزش افزوده
        public long? vra { get; set; }

        [DisplayName("مبلغ مالیات بر ارزش افزوده")]
        //مبلغ مالیات بر ارزش افزوده
        public long? vam { get; set; }

        [DisplayName("موضوع سایر مالیات و عوارض")]
        //موضوع سایر مالیات و عوارض
        public string odt { get; set; }

        [DisplayName("نرخ سایر مالیات و عوارض")]
        //نرخ سایر مالیات و عوارض
        public long? odr { get; set; }

        [DisplayName("مبلغ سایر مالیات و عوارض")]
        //مبلغ سایر مالیات و عوارض
        public long? odam { get; set; }

        [DisplayName("موضوع سایر وجود قانونی")]
        //موضوع سایر وجود قانونی
        public string olt { get; set; }

        [DisplayName("نرخ سایر وجود قانونی")]
        //نرخ سایر وجود قانونی
        public long? olr { get; set; }

        [DisplayName("مبلغ سایر وجود قانونی")]
        //مبلغ سایر وجود قانونی
        public long? olam { get; set; }

        [DisplayName("اجرت ساخت")]
        //اجرت ساخت
        public long? consfee { get; set; }

        [DisplayName("سود فروض")]
        //سود فروض
        public long? spro { get; set; }

        [DisplayName("حق العمل")]
        //حق العمل
        public long? bros { get; set; }

        [DisplayName("جمع کل اجرت ، حق العمل  و سود")]
        //جمع کل اجرت ، حق العمل  و سود
        public long? tcpbs { get; set; }

        [DisplayName("سهم نقدی از پرداخت")]
        //سهم نقدی از پرداخت
        public long? cop { get; set; }

        [DisplayName("سهم مالیات بر ارزش افزوده از پرداخت")]
        //سهم مالیات بر ارزش افزوده از پرداخت
        public long? vop { get; set; }

        [DisplayName("شناسه یکتای ثبت حق العمل کاری")]
        //شناسه یکتای ثبت حق العمل کاری
        public string bsrn { get; set; }

        [DisplayName("مبلغ کل کالا / خدمات")]
        //مبلغ کل کالا / خدمات
        public long? tsstam { get; set; }
    }
    #endregion
    #region Payments
    /// <summary>
    /// One payment record. Card, terminal and tracking fields are strings so that leading zeros
    /// survive.
    /// </summary>
    public class TaxCollectorInvoicePaymentsModel
    {
        [DisplayName("شماره سویچ پرداخت")]
        //شماره سویچ پرداخت
        public string iinn { get; set; }

        [DisplayName("شماره پذیرنده فروشگاهی")]
        //شماره پذیرنده فروشگاهی
        public string acn { get; set; }

        [DisplayName("شماره پایانه")]
        //شماره پایانه
        public string trmn { get; set; }

        /// <summary>
        /// Payment method code; it is held as long here, while other code fields are int.
        /// </summary>
        [DisplayName("روش پرداخت")]
        //روش پرداخت
        public long? pmt { get; set; }

        [DisplayName("شماره پیگیری")]
        //شماره پیگیری
        public string trn { get; set; }

        [DisplayName("شماره کارت پرداخت کننده صورتحساب")]
        //شماره کارت پرداخت کننده صورتحساب
        public string pcn { get; set; }

        [DisplayName("شماره/شناسه ملی/کد فراگیر اتباع غیر ایرانی پرداخت کننده صورتحساب")]
        //شماره/شناسه ملی/کد فراگیر اتباع غیر ایرانی پرداخت کننده صورتحساب
        public string pid { get; set; }

        [DisplayName("تاریخ و زمان تراکنش")]
        //تاریخ و زمان تراکنش
        public long? pdt { get; set; }

        [DisplayName("مبلغ پرداختی")]
        //مبلغ پرداختی
        public long? pv { get; set; }
    }
    #endregion
    #region extension
    /// <summary>
    /// Free key/value pair for extra invoice data. Both parts are strings.
    /// </summary>
    public class TaxCollectorInvoiceExtensionModel
    {
        [DisplayName("فیلد")]
        public string key { get; set; }

        [DisplayName("مقدار")]
        public string value { get; set; }
    }
    #endregion
    /// <summary>
    /// The full invoice as submitted. The lists are not initialized, so a null body, payments or
    /// extension list is serialized as null, not as an empty array.
    /// </summary>
    public class TaxCollectorInvoiceModel
    {
        #region header
        //قسمت سرب صورتحساب
        public TaxCollectorInvoiceHeaderModel header { get; set; }
        #endregion

        #region items
        //قسمت مربوط به اقلام کالایی و خدماتی مورد معامله در صورت حساب
        public List<TaxCollectorInvoiceBodyModel> body { get; set; }
        #endregion

        #region payments
        //قسمت مربوط به چگونگی پرداخت وجه صورتحساب
        public List<TaxCollectorInvoicePaymentsModel> payments { get; set; }
        #endregion
        #region extesnsion
        //قسمت تکمیلی اطلاعات صورتحساب
        public List<TaxCollectorInvoiceExtensionModel> extension { get; set; }
        #endregion
    }
    #endregion
    #region Structure -> (TaxCollectorComplexInvoiceModel) 
    //ساختار مدل فاکتورهای آزمایشی مودیان مالیاتی
    public class TaxCollectorComplexInvoiceModel
    {
        /// <summary>
        /// Pairs an invoice with the uid it is submitted under; the same uid shows up again in
        /// enqueue and inquiry results.
        /// </summary>
        public TaxCollectorInvoiceModel invoice { get; set; }
        public string uid { get; set; }
    }
    #endregion
}
