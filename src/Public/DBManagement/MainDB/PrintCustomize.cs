/*
 * Stores one print layout in static fields and saves it in two steps. The layout has a name, path,
 * file name, date, time, source pattern, source form, creating user and report file bytes. Insert
 * first writes the text and number fields as a new printCustomize row. It then hands the byte
 * array to MainAction.PublicUpdateCMDImage, for a row picked with a key derived from
 * Class1.maxNumber. Callers set the properties, including PrintCustomize_reportFile, before
 * calling Insert. Reset clears the text and number fields to empty and zero.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class PrintCustomize
    {

        static Int64 fpCode;
        static string name;
        static string path;
        static string fileName;
        static string date;
        static string time;
        static string sourcePattern;
        static string sourceForm;
        static Int64 createdUserPK;
        /// <summary>
        /// Not part of the insert statement. The bytes are passed separately to
        /// PublicUpdateCMDImage for the reportFile column.
        /// </summary>
        static byte[] reportFile;
        public static string PrintCustomize_sourceForm
        {
            get { return sourceForm; }
            set { sourceForm = value; }
        }
        public static Int64 PrintCustomize_fpCode
        {
            get
            {
                return fpCode;
            }
            set
            {
                fpCode = value;
            }
        }
        public static byte[] PrintCustomize_reportFile
        {
            get
            {
                return reportFile;
            }
            set
            {
                reportFile = value;
            }
        }
        public static string PrintCustomize_name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public static string PrintCustomize_path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }
        public static string PrintCustomize_sourcePattern
        {
            get
            {
                return sourcePattern;
            }
            set
            {
                sourcePattern = value;
            }
        }
        public static string PrintCustomize_fileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }
        public static string PrintCustomize_date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }
        public static string PrintCustomize_time
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }
        public static Int64 PrintCustomize_createdUserPK
        {
            get
            {
                return createdUserPK;
            }
            set
            {
                createdUserPK = value;
            }
        }
        public static void Validate()
        {
        }

        /// <summary>
        /// Sets the eight text fields to empty strings and fpCode and createdUserPK to zero. An
        /// Insert straight after it writes '' and 0 into those columns.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            name = "";
            path = "";
            fileName = "";
            date = "";
            time = "";
            createdUserPK = 0;
            sourcePattern = "";
            sourceForm = "";



        }

        /// <summary>
        /// Doubles single quotes, so a name or path containing it's is written as 'it''s' and stays
        /// one value.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The two calls run in this order: the insert first, the file update second. The update's
        /// target key is computed only after the insert has been issued.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Created only for its maxNumber call below.
            Class1 cls = new Class1();
            MainAction.PublicIUD("insert into PrintCustomize(fpCode,name,path,fileName,date,time,createdUserPK,sourcePattern,sourceForm) values(" + fpCode.ToString() + ",'" + Escape(name) + "','" + Escape(path) + "','" + Escape(fileName) + "','" + Escape(date) + "','" + Escape(time) + "'," + createdUserPK.ToString() + ",'" + Escape(sourcePattern) + "','" + Escape(sourceForm) + "')");
          // The key passed is one less than what cls.maxNumber returns for column pk of
          // printCustomize. For example, a return of 8 sends key 7. The call uses
          // PublicVars.fpCode and PublicVars.publicConString, not the fpCode field of this class.
          MainAction.PublicUpdateCMDImage("printCustomize", "reportFile", cls.maxNumber("pk", "printCustomize", PublicVars.fpCode, PublicVars.publicConString) - 1, reportFile);
        }
    }
}
