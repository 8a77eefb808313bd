/*
 * Holds one NaqdChequeCustomer row in static fields and inserts it with MainAction.PublicIUD.
 * Because the state is shared, Reset, the NaqdChequeCustomer_ setters and Insert have to run
 * together for one row at a time.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class NaqdChequeCustomer
    {
         
        static long evbera, chequePK, fpCode;
        
        static string date, time, shenavar;
        
        public static long NaqdChequeCustomer_evbera { get { return evbera; } set { evbera = value; } }
        public static  string NaqdChequeCustomer_date { get { return date; } set { date = value; } }
        public static string NaqdChequeCustomer_time { get { return time; } set { time = value; } }
        public static string NaqdChequeCustomer_shenavar { get { return shenavar; } set { shenavar = value; } }
        public static long NaqdChequeCustomer_chequePK { get { return chequePK; } set { chequePK = value; } }
        public static long NaqdChequeCustomer_fpCode { get { return fpCode; } set { fpCode = value; } }
        public static void Validate()
        {
             
        }

        /// <summary>
        /// time starts at "00:00:00" rather than empty, so a row inserted without setting it still
        /// carries a time-of-day string. date and shenavar start as "", and the three numbers start
        /// at 0.
        /// </summary>
        public  static void Reset()
        {
            evbera = 0 ;
            date = ""; chequePK = 0 ; fpCode = 0 ; shenavar = ""; time = "00:00:00";
        }
        public static void Insert(string ConnectionString)
        {
            // date, time and shenavar are quoted and escaped, and evbera, chequePK and fpCode are
            // written as numbers. The strings are sent exactly as given, with no check on the
            // format of date or time.
            MainAction.PublicIUD
                (" insert into  NaqdChequeCustomer(evbera,date,chequePK,fpCode,time,shenavar) " +
                 "values(" + evbera + ",'" + EscapeSql(date) + "'," + chequePK  + "," + fpCode + ",'" + EscapeSql(time) + "','" + EscapeSql(shenavar) + "')");
        }

        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
