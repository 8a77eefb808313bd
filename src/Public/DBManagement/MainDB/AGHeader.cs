using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Static stock-count sheet header; its rows are AGBody entries pointing at it through
    /// headerPK.
    /// </summary>
    public class AGHeader
    {
        static long fpCode;
        static string subject;
        static string description;
        static string date;
        static long depoPK;
        static string time;

        public static long AGHeader_fpCode { get { return fpCode; } set { fpCode = value; } }
        public static string AGHeader_subject { get { return subject; } set { subject = value; } }
        public static string AGHeader_description { get { return description; } set { description = value; } }
        public static string AGHeader_date { get { return date; } set { date = value; } }
        public static long AGHeader_depoPK { get { return depoPK; } set { depoPK = value; } }
        public static string AGHeader_time { get { return time; } set { time = value; } }



        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            subject = "";
            description = "";
            date = "";
            depoPK = 0;
            time = "";
        }
        /// <summary>
        /// date and time are separate text columns, quoted with single quotes doubled; depoPK and
        /// fpCode are numeric. ConnectionString is unused.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AGHeader(fpCode,subject,description,date,depoPK,time) values(" + fpCode + ",'" + subject?.Replace("'", "''") + "', '" + description?.Replace("'", "''") + "','" + date?.Replace("'", "''") + "'," + depoPK + ",'" + time?.Replace("'", "''") + "')");
        }
    }
}
