using System.Data.SqlClient;
using System.Globalization;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CylaNoFactorExtraItems row, linked to a factor through factorPK.
    /// </summary>
    public class CylaNoFactorExtraItems
    {
        private static string name;
        public static string CylaNoFactorExtraItems_name
        {
            get { return CylaNoFactorExtraItems.name; }
            set { CylaNoFactorExtraItems.name = value; }
        }
        private static double price;
        public static double CylaNoFactorExtraItems_price
        {
            get { return CylaNoFactorExtraItems.price; }
            set { CylaNoFactorExtraItems.price = value; }
        }
        private static long factorPK;
        public static long CylaNoFactorExtraItems_factorPK
        {
            get { return CylaNoFactorExtraItems.factorPK; }
            set { CylaNoFactorExtraItems.factorPK = value; }
        }
        private static long fpCode;
        public static long CylaNoFactorExtraItems_fpCode
        {
            get { return CylaNoFactorExtraItems.fpCode; }
            set { CylaNoFactorExtraItems.fpCode = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// price and both keys become 0, and name becomes empty.
        /// </summary>
        public static void Reset()
        {
            CylaNoFactorExtraItems.name = "";
            CylaNoFactorExtraItems.price = 0;
            CylaNoFactorExtraItems.factorPK = 0;
            CylaNoFactorExtraItems.fpCode = 0;
        }

        /// <summary>
        /// Only name is quoted. price is a double written through ToString in the invariant culture.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CylaNoFactorExtraItems(" +
            "name," +
            "price," +
            "factorPK," +
            "fpCode) values(" +
            "'" + SqlText(CylaNoFactorExtraItems.name) + "'" + ", " +
            CylaNoFactorExtraItems.price.ToString(CultureInfo.InvariantCulture) + ", " +
            CylaNoFactorExtraItems.factorPK.ToString() + ", " +
            CylaNoFactorExtraItems.fpCode.ToString() +
            ")");
        }

        /// <summary>
        /// Null becomes empty text, and each ' is doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
