/*
 * Holds one project type, an fpCode and a name, in static fields and inserts it into the
 * ProjectType table. Callers set both properties and then call Insert. Every caller shares the
 * fields, and Reset puts back zero and an empty name.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class ProjectType
    {

        static Int64 fpCode;
        static string name;
        public static Int64 ProjectType_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static string ProjectType_name
        {
            get { return name; }
            set { name = value; }
        }
        public static void Validate()
        {
        }

        public static void Reset()
        {
            fpCode = 0;
            name = "";



        }

        /// <summary>
        /// Doubles single quotes, so a name containing it's is written as 'it''s'. A null is
        /// returned as null and written as an empty string.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {

            MainAction.PublicIUD("insert into ProjectType(fpCode,name) values(" + fpCode.ToString() + ",'" + Escape(name) + "')");

        }
    }
}
