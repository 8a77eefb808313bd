using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CarSDBody row. It has only numeric fields, so every value is written unquoted.
    /// </summary>
    public class CarSDBody
    {
        private static long fpCode;
        public static long CarSDBody_fpCode
        {
            get { return CarSDBody.fpCode; }
            set { CarSDBody.fpCode = value; }
        }
        private static long khedmatPK;
        public static long CarSDBody_khedmatPK
        {
            get { return CarSDBody.khedmatPK; }
            set { CarSDBody.khedmatPK = value; }
        }
        private static long headerPK;
        public static long CarSDBody_headerPK
        {
            get { return CarSDBody.headerPK; }
            set { CarSDBody.headerPK = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// After Reset, Insert writes 0 for all three columns.
        /// </summary>
        public static void Reset()
        {
            CarSDBody.fpCode = 0;
            CarSDBody.khedmatPK = 0;
            CarSDBody.headerPK = 0;
        }

        /// <summary>
        /// The values are numeric literals in the same order as the column list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CarSDBody(" +
            "fpCode," +
            "khedmatPK," +
            "headerPK) values(" +
            CarSDBody.fpCode.ToString() + "," +
            CarSDBody.khedmatPK.ToString() + "," +
            CarSDBody.headerPK.ToString() +
            ")");
        }

    }
}
