/*
 * Static holder for one NaqdChequeUs row, with the same six columns as NaqdChequeCustomer but with
 * the field spelled chequePk. Insert sends the row through MainAction.PublicIUD, so only one row
 * can be under construction at a time.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class NaqdChequeUs
    {
        
        static long evbera, chequePk, fpCode;
        static string date, time, shenavar;
         
        public static long NaqdChequeUs_evbera { get { return evbera; } set { evbera = value; } }
         
        public static string NaqdChequeUs_date { get { return date; } set { date = value; } }
         
        public static string NaqdChequeUs_time { get { return time; } set { time = value; } }
         
        public static string NaqdChequeUs_shenavar { get { return shenavar; } set { shenavar = value; } }
         
        public static long NaqdChequeUs_chequePk { get { return chequePk; } set { chequePk = value; } }
         
        public static long NaqdChequeUs_fpCode { get { return fpCode; } set { fpCode = value; } }
         public static void Validate()
        {
             
        }


        /// <summary>
        /// Uses the same defaults as the customer-side class: the numbers go to 0, date and
        /// shenavar to "", and time to "00:00:00".
        /// </summary>
        public  static void Reset()
        {
            evbera = 0; date = "";  chequePk = 0 ; fpCode = 0 ;  time = "00:00:00";shenavar="";
        }
         
        public static void Insert(string ConnectionString)
        {
            // Both the column list and the value list run evbera, date, chequePk, fpCode, time,
            // shenavar. The three text values are wrapped in quotes after EscapeSql, so an
            // apostrophe in shenavar is doubled rather than ending the literal.
            MainAction.PublicIUD
                (" insert into  NaqdChequeUs(evbera,date,chequePk,fpCode,time,shenavar) " +
                 "values(" + evbera + ",'" + EscapeSql(date) + "'," + chequePk + "," + fpCode + ",'" + EscapeSql(time) + "','" + EscapeSql(shenavar) + "')");
        }

        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
