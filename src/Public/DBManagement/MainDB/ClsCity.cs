/*
 * Collects one City row in static fields and writes it through Insert, which builds an insert
 * statement for MainAction.PublicIUD. Reset sets both keys to 0 and the name to an empty string,
 * ready for the next row.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class City
    {

        #region property
        private static string name;
        private static Int64 ostanPK;
        private static Int64 code;

        public static Int64 City_code
        {
            set
            {
                code = value;
            }
            get
            {
                return code;
            }
        }
        public static Int64 City_ostanPK
        {
            set
            {
                ostanPK = value;
            }
            get
            {
                return ostanPK;
            }
        }
        public static string City_name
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
            ostanPK = 0;
            name = "";
            code = 0;

    }
    #region db methods
    public static void Insert(string ConnectionString)
    {
            // The name is wrapped in single quotes and each quote inside it is doubled, so a'b is
            // sent as 'a''b'. A null name becomes ''. ostanPK and code go in unquoted.
            MainAction.PublicIUD("insert into City(ostanPK,name,code) values(" + ostanPK + ",'" + (name ?? "").Replace("'", "''") + "'," + code + ")");
    }
    #endregion
}
}
