using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CarTableLT row in static fields. Reset clears it between rows.
    /// </summary>
    public class CarTableLT
    {
        private static long fpCode;
        public static long CarTableLT_fpCode
        {
            get { return CarTableLT.fpCode; }
            set { CarTableLT.fpCode = value; }
        }
        private static string name;
        public static string CarTableLT_name
        {
            get { return CarTableLT.name; }
            set { CarTableLT.name = value; }
        }
        private static long userPK;
        public static long CarTableLT_userPK
        {
            get { return CarTableLT.userPK; }
            set { CarTableLT.userPK = value; }
        }
        private static long id;
        public static long CarTableLT_id
        {
            get { return CarTableLT.id; }
            set { CarTableLT.id = value; }
        }
    

        public static void Validate()
        {

        }

        public static void Reset()
        {
            CarTableLT.fpCode = 0;
            CarTableLT.name = "";
            CarTableLT.userPK = 0;
            CarTableLT.id = 0;
        }

        /// <summary>
        /// Only name is quoted. fpCode, userPK and id are written as numbers, in column order.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CarTableLT(" +
            "fpCode," +
            "name," +
            "userPK," +
            "id) values(" +
            CarTableLT.fpCode.ToString() + "," +
            "'" + SqlText(CarTableLT.name) + "'" + ", " +
            CarTableLT.userPK.ToString() + "," +
            CarTableLT.id.ToString() +
            ")");
        }

        /// <summary>
        /// Null becomes '' and O'Neil becomes O''Neil inside the quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
