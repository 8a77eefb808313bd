using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Static record: a single shared name and fpCode for the whole process.
   /// </summary>
   public class Arz
    {
        static string name;
        static long fpCode;
        public static string Arz_name { get { return name; } set { name = value; } }
        public static long Arz_fpCode { get { return fpCode; } set { fpCode = value; } }



        public static void Reset()
        {
            name = "";
            fpCode = 0;
        }
        /// <summary>
        /// Runs through MainAction.PublicSelect; ConnectionString is unused.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicSelect("insert into Arz(name,fpCode) values('" + name?.Replace("'", "''") + "'," + fpCode + ")");
        }
    }
}
