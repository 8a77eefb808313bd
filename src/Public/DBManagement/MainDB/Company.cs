/*
 * Keeps one company name in a static field and inserts it into the Company table. Insert quotes
 * the name after SqlText doubles any single quote, and Reset sets it to an empty string.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class Company
    {
        #region Property

        static string name;
        public static string Company_name
        {
            get { return Company.name; }
            set { Company.name = value; }
        }
        #endregion 
    
        #region  Function
        public static void Validate()
        {
        }

        public static void Reset()
        {
            name = "";
        }

        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into Company(name) values('" + SqlText(name) + "')");
        }
        #endregion
    }
}
