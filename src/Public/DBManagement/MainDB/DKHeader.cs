/*
 * Holds one header row for DKHeader in static fields: the date and time text, the customer, code,
 * related sanad and user keys, and an active value. Callers set the properties and call Insert.
 * Reset clears them to empty strings and zeros. The fields are static, so they stay shared between
 * uses.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class DKHeader
    {

        /// <summary>
        /// date and time are plain strings. They go into the SQL as quoted text after Escape, in
        /// whatever format the caller supplies, and no parsing happens here.
        /// </summary>
        static string date;
        static string time;
        static Int64 fpCode;
        static Int64 customerPK;
        static Int64 code;
        static Int64 relatedSanadPK;
        /// <summary>
        /// An Int64 written as whatever integer is set, with no quotes. Reset makes it 0.
        /// </summary>
        static Int64 active;
        static Int64 userPK;
        public static string DKHeader_date
        {
            get { return date; }
            set { date = value; }
        }
        public static string DKHeader_time
        {
            get { return time; }
            set { time = value; }
        }
        public static Int64 DKHeader_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static Int64 DKHeader_customerPK
        {
            get { return customerPK; }
            set { customerPK = value; }
        }
        public static Int64 DKHeader_code
        {
            get { return code; }
            set { code = value; }
        }
        public static Int64 DKHeader_relatedSanadPK
        {
            get { return relatedSanadPK; }
            set { relatedSanadPK = value; }
        }
        public static Int64 DKHeader_active
        {
            get { return active; }
            set { active = value; }
        }
        public static Int64 DKHeader_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }
        public static void Validate()
        {
        }

        public static void Reset()
        {
            date = "";
            time = "";
            fpCode = 0;
            customerPK = 0;
            code = 0;
            relatedSanadPK = 0;
            active = 0;
            userPK = 0;



        }

        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The two text values come first and are quoted. The six Int64 values follow unquoted, in
        /// the same order as the column list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {

            MainAction.PublicIUD("insert into DKHeader(date,time,fpCode,customerPK,code,relatedSanadPK,active,userPK) values('" + Escape(date) + "','" + Escape(time) + "'," + fpCode.ToString() + "," + customerPK.ToString() + "," + code.ToString() + "," + relatedSanadPK.ToString() + "," + active.ToString() + "," + userPK.ToString() + ")");

        }
    }
}
