/*
 * Holds one Bank2 row, a name and two Int64 codes, in static fields shared by the whole process.
 * Insert writes the row through MainAction.PublicIUD with the name quoted and escaped by SqlText,
 * and Reset clears the fields.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class Bank2
    {
        #region Property

        static string name;
        public static string Bank2_name
        {
            get { return Bank2.name; }
            set { Bank2.name = value; }
        }
        static Int64 fpCode = 0;
        public static Int64 Bank2_fpCode
        {
            get { return Bank2.fpCode; }
            set { Bank2.fpCode = value; }
        }
        static Int64 code = 0;
        public static Int64 Bank2_code
        {
            get { return Bank2.code; }
            set { Bank2.code = value; }
        }
        #endregion 
    
        #region  Function
        public static void Validate()
        {
        }

        public static void Reset()
        {
            name = "";
            fpCode = 0;
            code = 0;
        }

        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// For example, name a'b, fpCode 3 and code 7 give values('a''b',3,7).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into Bank2(name,fpCode,code) values('" + SqlText(name) + "'," + fpCode.ToString() + "," + code.ToString() + ")");
        }
        #endregion
    }
}
