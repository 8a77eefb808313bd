/*
 * Holds one CallerIDCentralGroups row (fpCode, groupPK, number) in static fields shared by all
 * callers and inserts it through MainAction.PublicIUD; Reset clears the fields between rows.
 */
using System;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CallerIDCentralGroups
    {
        static long fpCode;
        static long groupPK;
        static string number;
        public static long CallerIDCentralGroups_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CallerIDCentralGroups_groupPK
        {
            get { return groupPK; }
            set { groupPK = value; }
        }
        public static string CallerIDCentralGroups_number
        {
            get { return number; }
            set { number = value; }
        }
        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            groupPK = 0;
            number = "";
        }
        public static void Insert(string ConnectionString)
        {
            // number is sent as quoted text rather than as a numeric literal. A null value is sent
            // as '' and each single quote in it is doubled.
            MainAction.PublicIUD("insert into " + "CallerIDCentralGroups" + "(fpCode,groupPK,number) values(" + fpCode.ToString() + "," + groupPK.ToString() + ",'" + (number ?? "").Replace("'", "''") + "')");
        }
    }
}
