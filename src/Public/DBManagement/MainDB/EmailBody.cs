/*
 * Holds one EmailBody row in static fields shared by the process and builds its insert, escaping
 * and quoting body and type and writing fpCode as a bare number, then passes the text to
 * MainAction.PublicIUD.
 */
using Public.DBManagement;
using System;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    public class EmailBody
    {
        private static string body;
        private static string type;
        private static long fpCode = 0;

        public static string EmailBody_body
        {
            set { body = value; }
            get { return body; }
        }
        public static string EmailBody_type
        {
            set { type = value; }
            get { return type; }
        }
        public static long EmailBody_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }


        public static void Validate()
        {
           
        }


        /// <summary>
        /// Clears both texts to empty strings and fpCode to zero; before any Reset the texts are
        /// null, which Escape also writes as ''.
        /// </summary>
        public static void Reset()
        {
            body = "";
            type = "";
            fpCode = 0;
        }


        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }


        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into " +
                "EmailBody(" +
                "body," +
                "type," +
                "fpCode" +
                ") " +
                "values('" +
                Escape(body) + "','" +
                Escape(type) + "'," +
                fpCode.ToString() + "" +
                ")"
                );
        }
    }
}
