/*
 * Holds one CyleNiaSectionHistory row in static fields shared by all callers and writes it with
 * one insert through MainAction.PublicIUD. date and time are strings quoted into the statement as
 * given, while sectionPK, receptionPK, free and fpCode go in as bare longs.
 */
using System;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleNiaSectionHistory
    {
        static long fpCode;
        static long sectionPK;
        static long receptionPK;
        static string date;
        static string time;
        /// <summary>
        /// A long, written unquoted like the key columns, so it is stored as whatever number the
        /// caller set, or 0 after Reset.
        /// </summary>
        static long free;
        public static long CyleNiaSectionHistory_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleNiaSectionHistory_sectionPK
        {
            get { return sectionPK; }
            set { sectionPK = value; }
        }
        public static long CyleNiaSectionHistory_receptionPK
        {
            get { return receptionPK; }
            set { receptionPK = value; }
        }
        public static string CyleNiaSectionHistory_date
        {
            get { return date; }
            set { date = value; }
        }
        public static string CyleNiaSectionHistory_time
        {
            get { return time; }
            set { time = value; }
        }
        public static long CyleNiaSectionHistory_free
        {
            get { return free; }
            set { free = value; }
        }
        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            sectionPK = 0;
            receptionPK = 0;
            date = "";
            time = "";
            free = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // A null date or time becomes '' rather than SQL NULL, and each single quote in them
            // is doubled so the literal stays closed.
            MainAction.PublicIUD("insert into " + "CyleNiaSectionHistory" + "(fpCode,sectionPK,receptionPK,date,time,free) values(" + fpCode.ToString() + "," + sectionPK.ToString() + "," + receptionPK.ToString() + ",'" + (date ?? "").Replace("'", "''") + "', '" + (time ?? "").Replace("'", "''") + "'," + free.ToString() + ")");
        }
    }
}
