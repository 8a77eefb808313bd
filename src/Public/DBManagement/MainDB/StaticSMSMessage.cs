using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Static SMS template record: one shared name and description per process.
   /// </summary>
   public class StaticSMSMessage
    {
        static string name;
        static long fpCode;
        static string description;
        public static string StaticSMSMessage_name { get { return name; } set { name = value; } }
        public static long StaticSMSMessage_fpCode { get { return fpCode; } set { fpCode = value; } }
        public static string StaticSMSMessage_description { get { return description; } set { description = value; } }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            name = "";
            fpCode = 0;
            description = "";
        }
        /// <summary>
        /// Both text values are quoted with single quotes doubled; ConnectionString is unused.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into StaticSMSMessage(name,fpCode,description) values('" + name?.Replace("'", "''") + "'," + fpCode + ",'" + description?.Replace("'", "''") + "')");
        }
    }
}
