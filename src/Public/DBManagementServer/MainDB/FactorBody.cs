/*
 * Holds one FactorBody row in static fields and writes it with an insert statement built as text
 * and run through MainAction.PublicIUD. A caller runs Reset, sets the FactorBody_ properties, then
 * calls Insert. Because the fields are static, whatever was set for an earlier row stays in place
 * for the next one unless Reset or a new value replaces it. Text values pass through Quote, and
 * numbers are written straight into the statement.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace Public.DBManagementServer.MainDB
{
    /// <summary>
    /// No instance is ever needed; every member is static and is reached through the class name.
    /// </summary>
    public class FactorBody
    {
        #region Property

        /// <summary>
        /// All 22 fields are static, so there is one row under construction for the whole process,
        /// and concurrent callers mix values from different rows.
        /// </summary>
        static private long fpCode;
        static private long headerCode;
        static private string productName;
        static private long depoPK;
        static private long unitPK;
        static private double bigUnitquantity;
        static private double afPercent;
        static private double littleUnitQuantity;
        static private long uniqPrice;
        static private long totalPrice1;
        static private long takhfifType;
        static private long takhfifPrice;
        static private long totalPrice2;
        static private long af;
        static private double afPrice;
        static private long totalPrice3;
        static private string description;
        static private double quantity;
        static private string recordType;
        static private long cyleNiaUserPK;
        static private double cyleNiaSherkatPercent;
        static private double cyleNiaTamirkarPercent;


        /// <summary>
        /// Each property passes straight through to its static field with no range or null check;
        /// the values are not looked at until Insert runs.
        /// </summary>
        static public long FactorBody_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        static public long FactorBody_headerCode
        {
            get { return headerCode; }
            set { headerCode = value; }
        }

        static public string FactorBody_productName
        {
            get { return productName; }
            set { productName = value; }
        }

        static public long FactorBody_depoPK
        {
            get { return depoPK; }
            set { depoPK = value; }
        }

        static public long FactorBody_unitPK
        {
            get { return unitPK; }
            set { unitPK = value; }
        }

        static public double FactorBody_bigUnitquantity
        {
            get { return bigUnitquantity; }
            set { bigUnitquantity = value; }
        }

        static public double FactorBody_littleUnitQuantity
        {
            get { return littleUnitQuantity; }
            set { littleUnitQuantity = value; }
        }

        static public double FactorBody_afPercent
        {
            get { return afPercent; }
            set { afPercent = value; }
        }

        static public long FactorBody_uniqPrice
        {
            get { return uniqPrice; }
            set { uniqPrice = value; }
        }

        static public long FactorBody_totalPrice1
        {
            get { return totalPrice1; }
            set { totalPrice1 = value; }
        }

        static public long FactorBody_takhfifType
        {
            get { return takhfifType; }
            set { takhfifType = value; }
        }

        static public long FactorBody_takhfifPrice
        {
            get { return takhfifPrice; }
            set { takhfifPrice = value; }
        }

        static public long FactorBody_totalPrice2
        {
            get { return totalPrice2; }
            set { totalPrice2 = value; }
        }

        static public long FactorBody_af
        {
            get { return af; }
            set { af = value; }
        }

        static public double FactorBody_afPrice
        {
            get { return afPrice; }
            set { afPrice = value; }
        }

        static public long FactorBody_totalPrice3
        {
            get { return totalPrice3; }
            set { totalPrice3 = value; }
        }

        static public string FactorBody_description
        {
            get { return description; }
            set { description = value; }
        }

        static public double FactorBody_quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        static public string FactorBody_recordType
        {
            get { return recordType; }
            set { recordType = value; }
        }

        static public long FactorBody_cyleNiaUserPK
        {
            get { return cyleNiaUserPK; }
            set { cyleNiaUserPK = value; }
        }

        static public double FactorBody_cyleNiaSherkatPercent
        {
            get { return cyleNiaSherkatPercent; }
            set { cyleNiaSherkatPercent = value; }
        }

        static public double FactorBody_cyleNiaTamirkarPercent
        {
            get { return cyleNiaTamirkarPercent; }
            set { cyleNiaTamirkarPercent = value; }
        }
        #endregion

        #region Procedure
        public static void Validate()
        {
        }

        public static void Reset()
        {

            // Sets all 22 fields back to zero or an empty string. The strings become empty, not
            // null, so a following Insert writes '' for productName, description and recordType.
            headerCode = 0;
            productName = "";
            depoPK = 0;
            unitPK = 0;
            bigUnitquantity = 0;
            littleUnitQuantity = 0;
            uniqPrice = 0;
            totalPrice1 = 0;
            takhfifType = 0;
            takhfifPrice = 0;
            totalPrice2 = 0;
            af = 0;
            afPrice = 0;
            totalPrice3 = 0;
            description = "";
            fpCode = 0;
            afPercent = 0;
            quantity = 0;
            recordType = "";
            cyleNiaTamirkarPercent = 0;
            cyleNiaSherkatPercent = 0;
            cyleNiaUserPK = 0;
        }

        private static string Quote(string value)
        {
            // Doubles each single quote so the value stays one SQL literal, e.g. it's becomes
            // it''s. A null becomes an empty string, so a null field is stored as '' and not as
            // NULL.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Numbers are written with ToString(); doubles use the invariant culture, so a double like
        /// 2.5 is written as "2.5" whatever the current culture.
        /// The column order must match the value order exactly: afPercent and afPrice come
        /// after fpCode, not next to af. ConnectionString is not used.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Only productName, description and recordType are quoted; the other 19 values are
            // bare numbers. Invariant formatting of the seven doubles matters because the values
            // are comma-separated. Under a decimal-comma culture, quantity 2.5 would come out as
            // 2,5, giving 23 values for 22 columns, and SQL Server would reject the insert.
            // Nothing is written when PublicIUD's server check fails, and database errors reach
            // the caller.
            MainAction.PublicIUD("insert into FactorBody(headerCode,productName,depoPK,unitPK,bigUnitquantity,littleUnitQuantity,uniqPrice,totalPrice1,takhfifType,takhfifPrice,totalPrice2,af,totalPrice3,description,fpCode,afPercent,afPrice,quantity,recordType,CyleNiaUserPK,CyleNiaSherkatPercent,CyleNiaTamirkarPercent)" + 
                " values(" + headerCode.ToString() + ",'" + Quote(productName) + "'," + depoPK.ToString() + "," + unitPK.ToString() + "," + bigUnitquantity.ToString(CultureInfo.InvariantCulture) + "," + littleUnitQuantity.ToString(CultureInfo.InvariantCulture) + "," + uniqPrice.ToString() + "," + totalPrice1.ToString() + "," + takhfifType.ToString() + "," + takhfifPrice.ToString() + "," + totalPrice2.ToString() + "," + af.ToString() + "," + totalPrice3.ToString() + ",'" + Quote(description) + "'," + fpCode.ToString() + "," + afPercent.ToString(CultureInfo.InvariantCulture) + "," + afPrice.ToString(CultureInfo.InvariantCulture) + "," + quantity.ToString(CultureInfo.InvariantCulture) + ",'" + Quote(recordType) + "'," + cyleNiaUserPK.ToString() + "," + cyleNiaSherkatPercent.ToString(CultureInfo.InvariantCulture) + "," + cyleNiaTamirkarPercent.ToString(CultureInfo.InvariantCulture) + ")");

        }
        #endregion
    }
}
