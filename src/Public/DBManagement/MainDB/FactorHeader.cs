/*
 * Carries one invoice header in public fields and writes it as a factorHeader row by handing
 * name/value pairs to FactorBody.InsertRow, which sends every value as a parameter. A header has
 * to be written before its lines, because each FactorBody line refers to the header's pk through
 * headerCode. Reset prepares an instance for a new header: active becomes 1 and every other field
 * zero or empty.
 */
using System;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// One invoice header (factorHeader row). The invoice screens fill a new instance after Reset
    /// and write it with Insert; the pk the database gives it is read back by the callers by code.
    /// </summary>
    public class FactorHeader
    {
        /// <summary>
        /// Reset leaves fpCode at 0, so the caller sets the fiscal period after Reset.
        /// </summary>
        public long fpCode;
        public string factorType;
        /// <summary>
        /// code is the invoice number stored in the code column. No pair supplies a pk, so the
        /// database assigns it.
        /// </summary>
        public long code;
        public long customerPK;
        public string date;
        public string time;
        public string tasviyehDate;
        public long active;
        public long takhfifTypeAll;
        public double takhfifPriceAll;
        public string relatedFactor;
        public string baseCode;
        public string ashkhasName;
        public double hazinehPrice;
        public string hazinehDescription;
        public double hazinehType;
        public double hazinehValue;
        public double isZayeatHazineh;
        public string shenavar;
        public string description;
        public string motoriName;
        public string motoriTel;
        public long motoriPardakht;
        public long projectPK;
        public long panevisPK;
        public string panevisText;
        public double afPrice;
        public double afPercent;
        public long afTypeAll;
        public long userPK;
        public long exPK;
        public string exType;
        public string takhfifat;
        public string TaxAction;
        public string TaxFactorType;
        public string smTasviyeh;
        public string nationalCode;
        public string eqtesadiCode;
        public string address;
        public string tel;
        public double hamlPrice;
        public double servicePrice;
        public long dailyCode;
        public long carReceptionPK;
        public long darkhastCode;
        public string darkhastNo;
        /// <summary>Set (empty) by the web-shop import of DalriRia; the factorHeader table keeps no such column.</summary>
        public string type;
        public string edited;
        public string editedDate;
        public long defDepo;
        public string created;
        public string createdDate;
        public long zayeatKol;
        public long zayeatMoeen;
        public long zayeatTafsili1;
        public long zayeatTafsili2;
        public long zayeatTafsili3;
        public long zayeatTafsili4;
        public long webSiteFactorPK;

        public void Reset()
        {
            // Strings become empty rather than null, so an unset date, time or text field is
            // written as an empty string.
            fpCode = 0; factorType = string.Empty; code = 0; customerPK = 0; date = string.Empty; time = string.Empty;
            // active is the only field Reset sets to 1, so a new header is written with active = 1
            // unless the caller changes it.
            tasviyehDate = string.Empty; active = 1; takhfifTypeAll = 0; takhfifPriceAll = 0; relatedFactor = string.Empty;
            baseCode = string.Empty; ashkhasName = string.Empty; hazinehPrice = 0; hazinehDescription = string.Empty;
            hazinehType = 0; hazinehValue = 0; isZayeatHazineh = 0; shenavar = string.Empty; description = string.Empty;
            motoriName = string.Empty; motoriTel = string.Empty; motoriPardakht = 0; projectPK = 0; panevisPK = 0;
            panevisText = string.Empty; afPrice = 0; afPercent = 0; afTypeAll = 0; userPK = 0; exPK = 0;
            exType = string.Empty; takhfifat = string.Empty; TaxAction = string.Empty; TaxFactorType = string.Empty;
            smTasviyeh = string.Empty; nationalCode = string.Empty; eqtesadiCode = string.Empty; address = string.Empty;
            tel = string.Empty; hamlPrice = 0; servicePrice = 0; dailyCode = 0; carReceptionPK = 0; darkhastCode = 0; darkhastNo = string.Empty;
            edited = string.Empty; editedDate = string.Empty; defDepo = 0; created = string.Empty; createdDate = string.Empty;
            zayeatKol = 0; zayeatMoeen = 0; zayeatTafsili1 = 0; zayeatTafsili2 = 0; zayeatTafsili3 = 0; zayeatTafsili4 = 0;
            webSiteFactorPK = 0;
        }

        /// <summary>
        /// Each call inserts a new row. Calling it twice on the same instance writes two headers
        /// with the same values.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            // Pair names decide the columns: TaxAction and TaxFactorType go to taxAction and
            // taxFactorType. defDepo is passed as its text, so its parameter is sent as a string
            // rather than a number.
            object[] row =
            {
                "fpCode", fpCode, "factorType", factorType, "code", code, "customerPK", customerPK, "date", date,
                "time", time, "tasviyehDate", tasviyehDate, "active", active, "takhfifTypeAll", takhfifTypeAll,
                "takhfifPriceAll", takhfifPriceAll, "relatedFactor", relatedFactor, "baseCode", baseCode,
                "ashkhasName", ashkhasName, "hazinehPrice", hazinehPrice, "hazinehDescription", hazinehDescription,
                "hazinehType", hazinehType, "hazinehValue", hazinehValue, "isZayeatHazineh", isZayeatHazineh,
                "shenavar", shenavar, "description", description, "motoriName", motoriName, "motoriTel", motoriTel,
                "motoriPardakht", motoriPardakht, "projectPK", projectPK, "panevisPK", panevisPK,
                "panevisText", panevisText, "afPrice", afPrice, "afPercent", afPercent, "afTypeAll", afTypeAll,
                "userPK", userPK, "exPK", exPK, "exType", exType, "takhfifat", takhfifat, "taxAction", TaxAction,
                "taxFactorType", TaxFactorType, "smTasviyeh", smTasviyeh, "nationalCode", nationalCode,
                "eqtesadiCode", eqtesadiCode, "address", address, "tel", tel, "hamlPrice", hamlPrice,
                "servicePrice", servicePrice, "dailyCode", dailyCode, "carReceptionPK", carReceptionPK,
                "darkhastCode", darkhastCode, "darkhastNo", darkhastNo, "edited", edited, "editedDate", editedDate, "defDepo", defDepo.ToString(),
                "created", created, "createdDate", createdDate, "zayeatKol", zayeatKol, "zayeatMoeen", zayeatMoeen,
                "zayeatTafsili1", zayeatTafsili1, "zayeatTafsili2", zayeatTafsili2, "zayeatTafsili3", zayeatTafsili3,
                "zayeatTafsili4", zayeatTafsili4, "webSiteFactorPK", webSiteFactorPK
            };
            // Uses the line writer's InsertRow, so header and lines share the same handling: a
            // null becomes empty, and a connection is opened and disposed for each insert.
            FactorBody.InsertRow("factorHeader", row, ConnectionString);
        }
    }
}
