/*
 * Holds one daramad center, a name and an fpCode, in static fields and writes them as a row of the
 * DaramadCenter table. Callers set the two properties and call Insert. Every caller shares the
 * fields, and Reset gives an empty name and zero.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class DaramadCenter
    {

        static string name;
        static Int64 fpCode;
        public static string DaramadCenter_name
        {
            get { return name; }
            set { name = value; }
        }
        public static Int64 DaramadCenter_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static void Validate()
        {
        }

        public static void Reset()
        {
            name = "";
            fpCode = 0;



        }

        /// <summary>
        /// Doubles each single quote so the name stays inside one SQL literal, turning it's into
        /// 'it''s'. A null is returned as null and written as an empty string.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {

            MainAction.PublicIUD("insert into DaramadCenter(name,fpCode) values('" + Escape(name) + "'," + fpCode.ToString() + ")");

        }
    }
}
