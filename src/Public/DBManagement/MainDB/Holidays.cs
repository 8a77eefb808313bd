using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one Holidays row, which has only a date kept as text.
    /// </summary>
    public class Holidays
    {
        private static string date;
        public static string Holidays_date
        {
            get { return Holidays.date; }
            set { Holidays.date = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// After Reset, Insert writes an empty date ''.
        /// </summary>
        public static void Reset()
        {
            Holidays.date = "";
        }

        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into Holidays(" +
            "date) values(" +
            "'" + SqlText(Holidays.date) + "'" +
            ")");
        }

        /// <summary>
        /// Null becomes empty text, and single quotes are doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
