/*
 * Holds one FACTORHEADER row in static fields and writes it to that table as a single SQL insert.
 * Because every field is static, there is one header per process. Callers share it, and a value
 * set by one caller stays until it is overwritten or Reset runs. The expected order is Reset, then
 * the property setters, then Insert, which reads whatever the fields hold at that moment. Insert
 * builds the statement by joining the values as text and hands it to MainAction.PublicIUD.
 */
using System;
using System.Globalization;
using Public.DBManagement;

namespace Public.DBManagementServer.MainDB
{
    /// <summary>
    /// Every member is static, so new FactorHeader() gives no separate copy of the data. All code
    /// that touches these properties reads and writes the same values.
    /// </summary>
    public class FactorHeader
    {
        /// <summary>
        /// Until Reset is first called, numeric fields start at 0 and string fields at null. active
        /// also starts at 0, not the 1 that Reset gives it.
        /// </summary>
        static long code;
        public static long FACTORHEADER_code
        {
            set { code = value; }
            get { return code; }
        }

        static long customerPK;
        public static long FACTORHEADER_customerPK
        {
            set { customerPK = value; }
            get { return customerPK; }
        }

        static long dailyCode;
        public static long FACTORHEADER_dailyCode
        {
            set { dailyCode = value; }
            get { return dailyCode; }
        }

        /// <summary>
        /// Stored and written as plain text inside quotes, with no parsing or check of its form.
        /// </summary>
        static string date;
        public static string FACTORHEADER_date
        {
            set { date = value; }
            get { return date; }
        }
        /// <summary>
        /// Reset sets this to "00:00:00" rather than to an empty string, so a header built after
        /// Reset without a time still inserts that value.
        /// </summary>
        static string time;
        public static string FACTORHEADER_time
        {
            set { time = value; }
            get { return time; }
        }

        static long fpCode;
        public static long FACTORHEADER_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }

        static long carReceptionPK;
        public static long FACTORHEADER_carReceptionPK
        {
            set { carReceptionPK = value; }
            get { return carReceptionPK; }
        }

        static string factorType;
        public static string FACTORHEADER_factorType
        {
            set { factorType = value; }
            get { return factorType; }
        }

        static string description;
        public static string FACTORHEADER_description
        {
            set { description = value; }
            get { return description; }
        }

        static string ashkhasName;
        public static string FACTORHEADER_ashkhasName
        {
            set { ashkhasName = value; }
            get { return ashkhasName; }
        }

        static string baseCode;
        public static string FACTORHEADER_baseCode
        {
            set { baseCode = value; }
            get { return baseCode; }
        }

        static int takhfifTypeAll;
        public static int FACTORHEADER_takhfifTypeAll
        {
            set { takhfifTypeAll = value; }
            get { return takhfifTypeAll; }
        }

        static double takhfifPriceAll;
        public static double FACTORHEADER_takhfifPriceAll
        {
            set { takhfifPriceAll = value; }
            get { return takhfifPriceAll; }
        }

        static double hamlPrice;
        public static double FACTORHEADER_hamlPrice
        {
            set { hamlPrice = value; }
            get { return hamlPrice; }
        }

        static double servicePrice;
        public static double FACTORHEADER_servicePrice
        {
            set { servicePrice = value; }
            get { return servicePrice; }
        }

        static double afPrice;
        public static double FACTORHEADER_afPrice
        {
            set { afPrice = value; }
            get { return afPrice; }
        }

        static double afPercent;
        public static double FACTORHEADER_afPercent
        {
            set { afPercent = value; }
            get { return afPercent; }
        }

        static int afTypeAll;
        public static int FACTORHEADER_afTypeAll
        {
            set { afTypeAll = value; }
            get { return afTypeAll; }
        }

        static string nationalCode;
        public static string FACTORHEADER_nationalCode
        {
            set { nationalCode = value; }
            get { return nationalCode; }
        }

        /// <summary>
        /// Set by its property and cleared by Reset, but not in Insert's column list, so its value
        /// never reaches the table through this class.
        /// </summary>
        static string type;
        public static string FACTORHEADER_type
        {
            set { type = value; }
            get { return type; }
        }

        static string eqtesadiCode;
        public static string FACTORHEADER_eqtesadiCode
        {
            set { eqtesadiCode = value; }
            get { return eqtesadiCode; }
        }

        static string address;
        public static string FACTORHEADER_address
        {
            set { address = value; }
            get { return address; }
        }

        static string tel;
        public static string FACTORHEADER_tel
        {
            set { tel = value; }
            get { return tel; }
        }

        /// <summary>
        /// Like type, this is held and reset but left out of Insert's column list.
        /// </summary>
        static string darkhastNo;
        public static string FACTORHEADER_darkhastNo
        {
            set { darkhastNo = value; }
            get { return darkhastNo; }
        }
        static double hazinehPrice;
        public static double FACTORHEADER_hazinehPrice
        {
            set { hazinehPrice = value; }
            get { return hazinehPrice; }
        }
        static double hazinehValue;
        public static double FACTORHEADER_hazinehValue
        {
            set { hazinehValue = value; }
            get { return hazinehValue; }
        }
        static int hazinehType;
        public static int FACTORHEADER_hazinehType
        {
            set { hazinehType = value; }
            get { return hazinehType; }
        }
        static string hazinehDescription;
        public static string FACTORHEADER_hazinehDescription
        {
            set { hazinehDescription = value; }
            get { return hazinehDescription; }
        }
        static string sourceID;
        public static string FACTORHEADER_sourceID
        {
            set { sourceID = value; }
            get { return sourceID; }
        }
        static string destinationID;
        public static string FACTORHEADER_destinationID
        {
            set { destinationID = value; }
            get { return destinationID; }
        }

        /// <summary>
        /// Reset sets this to 1, so a fresh header is inserted with active = 1 unless a caller
        /// changes it. Insert writes it unquoted.
        /// </summary>
        static int active;
        public static int FACTORHEADER_active
        {
            set { active = value; }
            get { return active; }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Returns each of the fields to its default: 0 for numbers, empty text for strings,
        /// "00:00:00" for time and 1 for active. Because the static fields outlive each Insert,
        /// calling this before filling a new header keeps the previous header's values out of the
        /// next row.
        /// </summary>
        public static void Reset()
        {
            code = 0;
            customerPK = 0;
            date = "";
            fpCode = 0;
            factorType = "";
            description = "";
            takhfifTypeAll = 0;
            takhfifPriceAll = 0;
            afTypeAll = 0;
            afPercent = 0;
            afPrice = 0;
            time = "00:00:00";
            nationalCode = "";
            eqtesadiCode = "";
            address = "";
            tel = "";
            baseCode = "";
            hamlPrice = 0;
            servicePrice = 0;
            dailyCode = 0;
            ashkhasName = "";
            type = "";
            darkhastNo = "";
            carReceptionPK = 0;
            hazinehPrice = 0;
            hazinehType = 0;
            hazinehDescription = "";
            hazinehValue = 0;
            sourceID = "";
            destinationID = "";
            active = 1;
        }
        /// <summary>
        /// Doubles each single quote so a text value stays inside its quoted SQL literal, e.g. It's
        /// becomes It''s. A null returns null, and string concatenation in Insert turns that into
        /// the empty literal ''.
        /// </summary>
        static string Q(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Writes 29 columns in the order of the column list, taking each from the current static
        /// fields. Strings go between single quotes after Q, and numbers are left bare. Nothing is
        /// checked first, so a field never set goes in with its default, and null text goes in as
        /// ''.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Numbers are written with ToString; the doubles with the invariant culture, so a price
            // such as 12.5 is written as 12.5 whatever the current culture.
            MainAction.PublicIUD("insert into FACTORHEADER(code,customerPK,date,fpCode,factorType,description,takhfifTypeAll,takhfifPriceAll,afTypeAll,afPercent,afPrice,time,nationalCode,eqtesadiCode,address,tel,baseCode,hamlPrice,servicePrice,dailyCode,ashkhasName,carReceptionPK,hazinehPrice,hazinehType,hazinehDescription,hazinehValue,sourceID,destinationID,active) values(" + code.ToString () + "," + customerPK.ToString() + ",'" + Q(date) + "'," + fpCode.ToString() + ",'" + Q(factorType) + "','" + Q(description) + "'," + takhfifTypeAll.ToString () + "," + takhfifPriceAll.ToString(CultureInfo.InvariantCulture) + "," + afTypeAll.ToString() + "," + afPercent.ToString(CultureInfo.InvariantCulture) + "," + afPrice.ToString(CultureInfo.InvariantCulture) + ",'" + Q(time) + "','" + Q(nationalCode) + "','" + Q(eqtesadiCode) + "','" + Q(address) + "','" + Q(tel) + "','" + Q(baseCode) + "'," + hamlPrice.ToString(CultureInfo.InvariantCulture) + "," + servicePrice.ToString(CultureInfo.InvariantCulture) + "," + dailyCode.ToString () + ",'" + Q(ashkhasName) + "'," + carReceptionPK.ToString () + "," + hazinehPrice.ToString(CultureInfo.InvariantCulture) + "," + hazinehType.ToString () + ",'" + Q(hazinehDescription) + "'," + hazinehValue.ToString(CultureInfo.InvariantCulture) + ",'" + Q(sourceID) + "','" + Q(destinationID) + "'," + active.ToString () + ")");
        }
    }
}
