/*
 * Holds one CarFactorKhadamatInfo row in static fields and writes it with a single INSERT. The row
 * has five doubles (company and contractor percent and price, plus totalPrice) and three integer
 * keys (factorPK, khedmatPK, fpCode). The properties only store and return values. Nothing here
 * computes a price from a percent or checks that the parts add up to totalPrice; whatever the
 * caller assigns is written as is. Set the properties, with Reset first when needed, then call
 * Insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace Public.DBManagement.MainDB
{
    public class CarFactorKhadamatInfo
    {
        #region Fields
        
        /// <summary>
        /// Percent and price values are doubles, so they can hold fractions such as 12.5.
        /// </summary>
        private static Double sahmSherkatPercent;
        private static Double sahmSherkatPrice;
        private static Double sahmPeymankarPercent;
        private static Double sahmPeymankarPrice;
        private static Double totalPrice;
        private static Int64 factorPK;
        private static Int64 khedmatPK;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties

        
        public static Double CarFactorKhadamatInfo_sahmSherkatPercent
        {
            set { sahmSherkatPercent = value; }
            get { return sahmSherkatPercent; }
        }
        public static Double CarFactorKhadamatInfo_sahmSherkatPrice
        {
            set { sahmSherkatPrice = value; }
            get { return sahmSherkatPrice; }
        }
        public static Double CarFactorKhadamatInfo_sahmPeymankarPercent
        {
            set { sahmPeymankarPercent = value; }
            get { return sahmPeymankarPercent; }
        }
        public static Double CarFactorKhadamatInfo_sahmPeymankarPrice
        {
            set { sahmPeymankarPrice = value; }
            get { return sahmPeymankarPrice; }
        }
        public static Double CarFactorKhadamatInfo_totalPrice
        {
            set { totalPrice = value; }
            get { return totalPrice; }
        }
        public static Int64 CarFactorKhadamatInfo_factorPK
        {
            set { factorPK = value; }
            get { return factorPK; }
        }
        public static Int64 CarFactorKhadamatInfo_khedmatPK
        {
            set { khedmatPK = value; }
            get { return khedmatPK; }
        }
        public static Int64 CarFactorKhadamatInfo_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Zeroes all eight fields. A share the caller does not set afterward is stored as 0.
        /// </summary>
        public static void Reset()
        {
            sahmSherkatPercent = 0;
            sahmSherkatPrice = 0;
            sahmPeymankarPercent = 0;
            sahmPeymankarPrice = 0;
            totalPrice = 0;
            factorPK = 0;
            khedmatPK = 0;
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // Every value, integers included, is formatted with the invariant culture, so the
            // decimal separator is always a dot. For example, 12.5 is written as 12.5 and not
            // 12,5, which the comma-separated value list would read as two values. None of the
            // values is quoted, and their order matches the column list.
            MainAction.PublicIUD("insert into CarFactorKhadamatInfo(sahmSherkatPercent,sahmSherkatPrice,sahmPeymankarPercent,sahmPeymankarPrice,totalPrice,factorPK,khedmatPK,fpCode) values(" + sahmSherkatPercent.ToString(CultureInfo.InvariantCulture) + "," + sahmSherkatPrice.ToString(CultureInfo.InvariantCulture) + "," + sahmPeymankarPercent.ToString(CultureInfo.InvariantCulture) + "," + sahmPeymankarPrice.ToString(CultureInfo.InvariantCulture) + "," + totalPrice.ToString(CultureInfo.InvariantCulture) + "," + factorPK.ToString(CultureInfo.InvariantCulture) + "," + khedmatPK.ToString(CultureInfo.InvariantCulture) + "," + fpCode.ToString(CultureInfo.InvariantCulture) + ")");
        }

        #endregion Methods
    }
}
