/*
 * Holds one ContactsVIP row, an fpCode and a name, in static fields. Insert writes them out as an
 * insert statement for MainAction.PublicIUD.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class ContactsVIP
    {

        #region property
        private static Int64 fpCode;
        private static string name;

        public static Int64 ContactsVIP_fpCode
        {
            set
            {
                fpCode = value;
            }
            get
            {
                return fpCode;
            }
        }
        public static string ContactsVIP_name
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
            }
        }
        #endregion
        public static void Validate()
        {



        }
        public static void Reset()
        {
            fpCode = 0;
            name = "";

    }
    #region db methods
    public static void Insert(string ConnectionString)
    {
            // A null name is written as ''. Inner quotes are doubled, so the name always stays a
            // single SQL literal.
            MainAction.PublicIUD("insert into ContactsVIP(fpCode,name) values(" + fpCode + ",'" + (name ?? "").Replace("'", "''") + "')");
    }
    #endregion
}
}
