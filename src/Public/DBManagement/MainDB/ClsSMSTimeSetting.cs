/*
 * Stages one SMSTimeSetting row in static fields: an fpcode, two text values named source and
 * state, and day, hour and minute as Int64. Insert quotes and escapes the two strings,
 * concatenates the numbers and passes the statement to MainAction.PublicIUD. Reset zeroes the
 * numbers and empties the strings, preparing the shared static row for the next record.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class SMSTimeSetting
    {

        #region property
        /// <summary>
        /// The field and the column are both spelled fpcode in lower case, unlike the fpCode used
        /// in the other classes.
        /// </summary>
        private static Int64 fpcode;
        private static string source;
        private static string state;
        /// <summary>
        /// day, hour and minute are stored exactly as set. Insert applies no range, so an hour of
        /// 25 or a negative minute is written as given.
        /// </summary>
        private static Int64 day;
        private static Int64 hour;
        private static Int64 minute;
        public static Int64 SMSTimeSetting_fpcode
        {
            set
            {
                fpcode = value;
            }
            get
            {
                return fpcode;
            }
        }
        public static string SMSTimeSetting_source
        {
            set
            {
                source = value;
            }
            get
            {
                return source;
            }
        }
        public static string SMSTimeSetting_state
        {
            set
            {
                state = value;
            }
            get
            {
                return state;
            }
        }
        public static Int64 SMSTimeSetting_day
        {
            set
            {
                day = value;
            }
            get
            {
                return day;
            }
        }
        public static Int64 SMSTimeSetting_hour
        {
            set
            {
                hour = value;
            }
            get
            {
                return hour;
            }
        }
        public static Int64 SMSTimeSetting_minute
        {
            set
            {
                minute = value;
            }
            get
            {
                return minute;
            }
        }


        #endregion
        public static void Validate()
        {



        }
        public static void Reset()
        {
            fpcode =0;
            source = "";
            state = "";
            day = 0;
            hour = 0;
            minute = 0;


        }
        #region db methods
        public static void Insert(string ConnectionString)
        {
            // source and state each become a quoted literal with doubled quotes, and null becomes
            // ''. The space after the comma between them has no effect on the SQL.
            MainAction.PublicIUD("insert into SMSTimeSetting(fpcode,source,state,day,hour,minute) values(" + fpcode + ",'" + (source ?? "").Replace("'", "''") + "', '" + (state ?? "").Replace("'", "''") + "'," + day + "," + hour + "," + minute + ")");

        }
        #endregion
    }
}
