/*
 * Stores one length entry in static fields and inserts it as a row of CylaNoLength. The entry is a
 * product key, a text length with a numeric counterpart, and an order. Callers set the properties
 * and call Insert. Reset clears the shared values to empty and zero between rows.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class CylaNoLength
    {

        static Int64 fpCode;
        static Int64 productPK;
        static double lengthNum;
        static string length;
        static Int64 order;
        public static Int64 CylaNoLength_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static Int64 CylaNoLength_productPK
        {
            get { return productPK; }
            set { productPK = value; }
        }
        public static double CylaNoLength_lengthNum
        {
            get { return lengthNum; }
            set { lengthNum = value; }
        }
        public static string CylaNoLength_length
        {
            get { return length; }
            set { length = value; }
        }
        public static Int64 CylaNoLength_order
        {
            get { return order; }
            set { order = value; }
        }
        public static void Validate()
        {
        }

        public static void Reset()
        {
            fpCode = 0;
            productPK = 0;
            length = "";
            lengthNum = 0;
            order = 0;



        }

        /// <summary>
        /// Doubles each single quote, so a length text containing it's is written as 'it''s'. A
        /// null comes back as null and ends up as an empty string in the statement.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {

            // order is wrapped in brackets because ORDER is a reserved word in T-SQL. lengthNum
            // uses the invariant culture, so 2.5 stays 2.5 and does not put a stray comma into the
            // values list.
            MainAction.PublicIUD("insert into CylaNoLength(fpCode,productPK,length,[order],lengthNum) values(" + fpCode.ToString() + "," + productPK.ToString() + ",'" + Escape(length) + "'," + order.ToString() + "," + lengthNum.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");

        }
    }
}
