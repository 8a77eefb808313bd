/*
 * Holds one DefPrint row in static fields shared by the whole process and builds its SQL insert
 * from them, quoting and escaping source and writing the two codes as bare numbers.
 */
using Public.DBManagement;
using System;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    public class DefPrint
    {
        private static long fpCode = 0;
        private static string source;
        private static long defCode = 0;

        public static long DefPrint_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static string DefPrint_source
        {
            set { source = value; }
            get { return source; }
        }
        public static long DefPrint_defCode
        {
            set { defCode = value; }
            get { return defCode; }
        }


        public static void Validate()
        {
           
        }


        /// <summary>
        /// defCode starts at 0 when the class is first used, but Reset sets it to 1. A row inserted
        /// without a Reset or an explicit defCode therefore writes 0, and one inserted after Reset
        /// writes 1.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            source = "";
            defCode = 1;
        }


        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }


        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into " +
                "DefPrint(" +
                "fpCode," +
                "source," +
                "defCode" +
                ") " +
                "values(" +
                fpCode.ToString() + ",'" +
                Escape(source) + "'," +
                defCode.ToString() + "" +
                ")"
                );
        }
    }
}
