/*
 * Holds one chequeToHesab row in static fields shared by the whole process. It has bank, chequePK
 * and fpCode as numbers and date, time and shenavar as text. Callers set the properties, call
 * Insert to write the row through MainAction.PublicIUD, and call Reset to clear it.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class chequeToHesab
    {
        #region Property

        static Int64 bank = 0;
        public static Int64 chequeToHesab_bank
        {
            get { return chequeToHesab.bank; }
            set { chequeToHesab.bank = value; }
        }
        static string date;
        public static string chequeToHesab_date
        {
            get { return chequeToHesab.date; }
            set { chequeToHesab.date = value; }
        }
        /// <summary>
        /// Null before the first Reset. SqlText then makes Insert write '' for it, not "00:00:00".
        /// </summary>
        static string time;
        public static string chequeToHesab_time
        {
            get { return chequeToHesab.time; }
            set { chequeToHesab.time = value; }
        }
        static Int64 chequePK = 0;
        public static Int64 chequeToHesab_chequePK
        {
            get { return chequeToHesab.chequePK; }
            set { chequeToHesab.chequePK = value; }
        }
        static Int64 fpCode = 0;
        public static Int64 chequeToHesab_fpCode
        {
            get { return chequeToHesab.fpCode; }
            set { chequeToHesab.fpCode = value; }
        }
        static string shenavar;
        public static string chequeToHesab_shenavar
        {
            get { return chequeToHesab.shenavar; }
            set { chequeToHesab.shenavar = value; }
        }
        #endregion 
    
        #region  Function
        public static void Validate()
        {
        }

        /// <summary>
        /// time resets to "00:00:00" rather than "", so a row inserted after Reset without a time
        /// still carries a full time value.
        /// </summary>
        public static void Reset()
        {
            bank = 0;
            date = "";
            time = "00:00:00";
            chequePK = 0;
            fpCode = 0;
            shenavar = "";
        }

        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {
            // Numbers go in unquoted and text goes in quoted after SqlText. For example, after
            // Reset, bank 2, chequePK 9 and fpCode 1 give values(2,'',9,1,'00:00:00','').
            MainAction.PublicIUD("insert into chequeToHesab(bank,date,chequePK,fpCode,time,shenavar) values(" + bank.ToString() + ",'" + SqlText(date) + "'," + chequePK.ToString() + "," + fpCode.ToString() + ",'" + SqlText(time) + "','" + SqlText(shenavar) + "')");
        }
        #endregion
    }
}
