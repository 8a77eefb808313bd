/*
 * Holds the data for one text message in static fields and writes it as one SMSBuffer row. The
 * data is the text, mobile number, sending user, ip and computer name, source, two send times and
 * a related sanad key. Callers set the properties and call Insert. The fields are shared by every
 * caller, and Reset clears them to empty strings and zeros so the next message starts clean.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class SMSBuffer
    {

        /// <summary>
        /// The message text goes through Escape, so a text such as it's is written as 'it''s' and
        /// stays one value. A null text is written as an empty string.
        /// </summary>
        static string text;
        static string mobile;
        static Int64 fpCode;
        static Int64 userPK;
        static Int64 reserve;
        static string ip;
        static string computerName;
        static string source;
        /// <summary>
        /// Both send times are strings and are inserted as quoted text as set, after Escape.
        /// Nothing here converts one into the other.
        /// </summary>
        static string sendDateTime;
        static Int64 sanadPK;
        static string sendDateTimeMiladi;
        public static Int64 SMSBuffer_sanadPK
        {
            get { return sanadPK; }
            set { sanadPK = value; }
        }
        public static string SMSBuffer_sendDateTimeMiladi
        {
            get { return sendDateTimeMiladi; }
            set { sendDateTimeMiladi = value; }
        }
        public static string SMSBuffer_sendDateTime
        {
            get { return sendDateTime; }
            set { sendDateTime = value; }
        }
        public static string SMSBuffer_source
        {
            get { return source; }
            set { source = value; }
        }
        public static string SMSBuffer_text
        {
            get { return text; }
            set { text = value; }
        }
        public static string SMSBuffer_mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        public static Int64 SMSBuffer_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static Int64 SMSBuffer_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }
        public static Int64 SMSBuffer_reserve
        {
            get { return reserve; }
            set { reserve = value; }
        }
        public static string SMSBuffer_ip
        {
            get { return ip; }
            set { ip = value; }
        }
        public static string SMSBuffer_computerName
        {
            get { return computerName; }
            set { computerName = value; }
        }
        public static void Validate()
        {
        }

        public static void Reset()
        {
            text = "";
            mobile = "";
            fpCode = 0;
            userPK = 0;
            reserve = 0;
            ip = "";
            computerName = "";
            source = "";
            sendDateTime = "";
            sanadPK = 0;
            sendDateTimeMiladi = "";



        }

        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The column order differs from the field order: ip and computerName come before reserve.
        /// Values must stay paired with their columns by position. Text items are quoted and the
        /// four Int64 values are written bare.
        /// </summary>
        public static void Insert(string ConnectionString)
        {

            MainAction.PublicIUD("insert into SMSBuffer(text,mobile,fpCode,userPK,ip,computerName,reserve,source,sendDateTime,sanadPK,sendDateTimeMiladi) values('" + Escape(text) + "','" + Escape(mobile) + "'," + fpCode.ToString() + "," + userPK.ToString() + ",'" + Escape(ip) + "','" + Escape(computerName) + "'," + reserve.ToString() + ",'" + Escape(source) + "','" + Escape(sendDateTime) + "'," + sanadPK.ToString() + ",'" + Escape(sendDateTimeMiladi) + "')");

        }
    }
}
