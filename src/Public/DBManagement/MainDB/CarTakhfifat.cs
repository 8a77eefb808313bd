using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CarTakhfifat row. date1 and date2 are kept as text and written as given.
    /// </summary>
    public class CarTakhfifat
    {
        private static long fpCode;
        public static long CarTakhfifat_fpCode
        {
            get { return CarTakhfifat.fpCode; }
            set { CarTakhfifat.fpCode = value; }
        }
        private static string name;
        public static string CarTakhfifat_name
        {
            get { return CarTakhfifat.name; }
            set { CarTakhfifat.name = value; }
        }
        private static long brandPK;
        public static long CarTakhfifat_brandPK
        {
            get { return CarTakhfifat.brandPK; }
            set { CarTakhfifat.brandPK = value; }
        }
        private static string date1;
        public static string CarTakhfifat_date1
        {
            get { return CarTakhfifat.date1; }
            set { CarTakhfifat.date1 = value; }
        }
        private static string date2;
        public static string CarTakhfifat_date2
        {
            get { return CarTakhfifat.date2; }
            set { CarTakhfifat.date2 = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// After Reset, both dates are empty text, so Insert writes '' for them, not NULL.
        /// </summary>
        public static void Reset()
        {
            CarTakhfifat.fpCode = 0;
            CarTakhfifat.name = "";
            CarTakhfifat.brandPK = 0;
            CarTakhfifat.date1 = "";
            CarTakhfifat.date2 = "";
        }

        /// <summary>
        /// The values follow the column order: fpCode, name, brandPK, date1, date2.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CarTakhfifat(" +
            "fpCode," +
            "name," +
            "brandPK," +
            "date1," +
            "date2) values(" +
            CarTakhfifat.fpCode.ToString() + "," +
            "'" + SqlText(CarTakhfifat.name) + "'" + ", " +
            CarTakhfifat.brandPK.ToString() + ", " +
            "'" + SqlText(CarTakhfifat.date1) + "'" + "," +
            "'" + SqlText(CarTakhfifat.date2) + "'" +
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
