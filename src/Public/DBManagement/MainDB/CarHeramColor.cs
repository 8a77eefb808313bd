/*
 * Holds one CarHeramColor row, a name and description with an fpCode, in static fields shared by
 * all callers, and writes it with one insert statement through MainAction.PublicIUD after the
 * properties are set.
 */
using System;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarHeramColor
    {
        static long fpCode;
        static string name;
        static string description;
        public static long CarHeramColor_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static string CarHeramColor_name
        {
            get { return name; }
            set { name = value; }
        }
        public static string CarHeramColor_description
        {
            get { return description; }
            set { description = value; }
        }
        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            name = "";
            description = "";
        }
        public static void Insert(string ConnectionString)
        {
            // Both text values pass through ?? "" and quote doubling, so a null name is stored as
            // an empty string rather than as SQL NULL.
            MainAction.PublicIUD("insert into " + "CarHeramColor" + "(fpCode,name,description) values(" + fpCode.ToString() + ",'" + (name ?? "").Replace("'", "''") + "', '" + (description ?? "").Replace("'", "''") + "')");
        }
    }
}
