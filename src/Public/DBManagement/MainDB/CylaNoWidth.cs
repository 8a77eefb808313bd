/*
 * Keeps one width entry in static fields and writes it as a row of CylaNoWidth. The caller sets
 * the product key, the width text with its numeric value, and the order, then calls Insert. Reset
 * clears the shared fields to empty and zero, so the next row does not inherit them.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one width row for a quote. It mirrors CylaNoLength field for field.
    /// </summary>
    public class CylaNoWidth
    {

        static Int64 fpCode;
        static Int64 productPK;
        static double widthNum;
        static string width;
        static Int64 order;
        public static Int64 CylaNoWidth_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static Int64 CylaNoWidth_productPK
        {
            get { return productPK; }
            set { productPK = value; }
        }
        public static double CylaNoWidth_widthNum
        {
            get { return widthNum; }
            set { widthNum = value; }
        }
        public static string CylaNoWidth_width
        {
            get { return width; }
            set { width = value; }
        }
        public static Int64 CylaNoWidth_order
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
            width = "";
            widthNum = 0;
            order = 0;



        }

        /// <summary>
        /// Doubles each single quote, so a width text containing it's is written as 'it''s'. A null
        /// is returned as null and ends up as an empty string in the statement.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {

            // order needs brackets because ORDER is a T-SQL keyword. widthNum uses the invariant
            // culture, so a value such as 1.25 keeps its decimal point and the values list keeps
            // five items.
            MainAction.PublicIUD("insert into CylaNoWidth(fpCode,productPK,width,[order],widthNum) values(" + fpCode.ToString() + "," + productPK.ToString() + ",'" + Escape(width) + "'," + order.ToString() + "," + widthNum.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");

        }
    }
}
