using System.Data.SqlClient;
using System.Globalization;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CarTakhfifatBody row. headerPK links the row to its header, and the values are
    /// shared statically until Reset.
    /// </summary>
    public class CarTakhfifatBody
    {
        private static long fpCode;
        public static long CarTakhfifatBody_fpCode
        {
            get { return CarTakhfifatBody.fpCode; }
            set { CarTakhfifatBody.fpCode = value; }
        }
        private static long productPK;
        public static long CarTakhfifatBody_productPK
        {
            get { return CarTakhfifatBody.productPK; }
            set { CarTakhfifatBody.productPK = value; }
        }
        private static string serialNo;
        public static string CarTakhfifatBody_serialNo
        {
            get { return CarTakhfifatBody.serialNo; }
            set { CarTakhfifatBody.serialNo = value; }
        }
        private static long headerPK;
        public static long CarTakhfifatBody_headerPK
        {
            get { return CarTakhfifatBody.headerPK; }
            set { CarTakhfifatBody.headerPK = value; }
        }
        private static long type;
        public static long CarTakhfifatBody_type
        {
            get { return CarTakhfifatBody.type; }
            set { CarTakhfifatBody.type = value; }
        }
        private static double takhfifPercent;
        public static double CarTakhfifatBody_takhfifPercent
        {
            get { return CarTakhfifatBody.takhfifPercent; }
            set { CarTakhfifatBody.takhfifPercent = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// takhfifPercent is reset to 0, so an unset percent is inserted as 0.
        /// </summary>
        public static void Reset()
        {
            CarTakhfifatBody.fpCode = 0;
            CarTakhfifatBody.productPK = 0;
            CarTakhfifatBody.serialNo = "";
            CarTakhfifatBody.headerPK = 0;
            CarTakhfifatBody.type = 0;
            CarTakhfifatBody.takhfifPercent = 0;
        }

        /// <summary>
        /// serialNo is the only quoted value. takhfifPercent is a double and is written as its
        /// ToString text with no quotes.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CarTakhfifatBody(" +
            "fpCode," +
            "productPK," +
            "serialNo," +
            "headerPK," +
            "type," +
            "takhfifPercent) values(" +
            CarTakhfifatBody.fpCode.ToString() + "," +
            CarTakhfifatBody.productPK.ToString() + "," +
            "'" + SqlText(CarTakhfifatBody.serialNo) + "'" + ", " +
            CarTakhfifatBody.headerPK.ToString() + ", " +
            CarTakhfifatBody.type.ToString() + "," +
            CarTakhfifatBody.takhfifPercent.ToString(CultureInfo.InvariantCulture) +
            ")");
        }

        /// <summary>
        /// Null becomes empty text, and single quotes are doubled for the SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
