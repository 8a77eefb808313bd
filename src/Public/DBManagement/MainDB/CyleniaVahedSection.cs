/*
 * Holds one CyleNiaVahedSection row, a name with fpCode and vahedPK, in static fields shared by
 * all callers, and writes it through MainAction.PublicIUD with one insert.
 */
using System;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleNiaVahedSection
    {
        static string name;
        static long fpCode;
        static long vahedPK;
        public static string CyleNiaVahedSection_name
        {
            get { return name; }
            set { name = value; }
        }
        public static long CyleNiaVahedSection_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleNiaVahedSection_vahedPK
        {
            get { return vahedPK; }
            set { vahedPK = value; }
        }
        public static void Validate()
        {
        }
        public static void Reset()
        {
            name = "";
            fpCode = 0;
            vahedPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // name comes first in the value list and is the only quoted value. A null name is sent
            // as '', and each single quote in it is doubled.
            MainAction.PublicIUD("insert into " + "CyleNiaVahedSection" + "(name,fpCode,vahedPK) values('" + (name ?? "").Replace("'", "''") + "', " + fpCode.ToString() + ", " + vahedPK.ToString() + ")");
        }
    }
}
