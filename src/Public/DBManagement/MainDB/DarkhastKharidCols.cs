using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one DarkhastKharidCols row, keyed by sanadPK, productPK and colPK.
    /// </summary>
    public class DarkhastKharidCols
    {
        private static long fpCode;
        public static long DarkhastKharidCols_fpCode
        {
            get { return DarkhastKharidCols.fpCode; }
            set { DarkhastKharidCols.fpCode = value; }
        }
        private static long sanadPK;
        public static long DarkhastKharidCols_sanadPK
        {
            get { return DarkhastKharidCols.sanadPK; }
            set { DarkhastKharidCols.sanadPK = value; }
        }
        private static long productPK;
        public static long DarkhastKharidCols_productPK
        {
            get { return DarkhastKharidCols.productPK; }
            set { DarkhastKharidCols.productPK = value; }
        }
        private static long colPK;
        public static long DarkhastKharidCols_colPK
        {
            get { return DarkhastKharidCols.colPK; }
            set { DarkhastKharidCols.colPK = value; }
        }
        private static string colName;
        public static string DarkhastKharidCols_colName
        {
            get { return DarkhastKharidCols.colName; }
            set { DarkhastKharidCols.colName = value; }
        }
        private static double price;
        public static double DarkhastKharidCols_price
        {
            get { return DarkhastKharidCols.price; }
            set { DarkhastKharidCols.price = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// price is reset to 0, so an unset price is inserted as 0.
        /// </summary>
        public static void Reset()
        {
            DarkhastKharidCols.fpCode = 0;
            DarkhastKharidCols.sanadPK = 0;
            DarkhastKharidCols.productPK = 0;
            DarkhastKharidCols.colPK = 0;
            DarkhastKharidCols.colName = "";
            DarkhastKharidCols.price = 0;
        }

        /// <summary>
        /// colName is the only quoted value. price is a double written through ToString (invariant culture), in the
        /// position of the price column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into DarkhastKharidCols(" +
            "fpCode," +
            "sanadPK," +
            "productPK," +
            "colPK," +
            "colName," +
            "price) values(" +
            DarkhastKharidCols.fpCode.ToString() + "," +
            DarkhastKharidCols.sanadPK.ToString() + "," +
            DarkhastKharidCols.productPK.ToString() + "," +
            DarkhastKharidCols.colPK.ToString() + "," +
            "'" + SqlText(DarkhastKharidCols.colName) + "'" + ", " +
            DarkhastKharidCols.price.ToString(System.Globalization.CultureInfo.InvariantCulture) +
            ")");
        }

        /// <summary>
        /// Null becomes '' and single quotes are doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
