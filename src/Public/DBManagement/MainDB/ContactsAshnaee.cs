using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one ContactsAshnaee row: a code and a name.
    /// </summary>
    public class ContactsAshnaee
    {
        private static long fpCode;
        public static long ContactsAshnaee_fpCode
        {
            get { return ContactsAshnaee.fpCode; }
            set { ContactsAshnaee.fpCode = value; }
        }
        private static string name;
        public static string ContactsAshnaee_name
        {
            get { return ContactsAshnaee.name; }
            set { ContactsAshnaee.name = value; }
        }
    

        public static void Validate()
        {

        }

        public static void Reset()
        {
            ContactsAshnaee.fpCode = 0;
            ContactsAshnaee.name = "";
        }

        /// <summary>
        /// The name is quoted after quote doubling, and fpCode is written as a number.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsAshnaee(" +
            "fpCode," +
            "name) values(" +
            ContactsAshnaee.fpCode.ToString() + "," +
            "'" + SqlText(ContactsAshnaee.name) + "'" +
            ")");
        }

        /// <summary>
        /// Null becomes '' in the statement.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
