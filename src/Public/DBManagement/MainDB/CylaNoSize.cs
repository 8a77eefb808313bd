/*
 * Holds one size entry for a product in static fields and inserts it into CylaNoSize. The entry
 * links a width key and a length key to a float value. Callers set the five properties and call
 * Insert. The fields are static, so they are shared by all callers and keep the last values set
 * until Reset or a setter changes them.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class CylaNoSize
    {

        static Int64 fpCode;
        static Int64 widthPK;
        static Int64 lengthPK;
        /// <summary>
        /// A float, unlike the double values in the other classes, so only about seven significant
        /// decimal digits are held.
        /// </summary>
        static float val;
        static Int64 productPK;
        public static Int64 CylaNoSize_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static Int64 CylaNoSize_widthPK
        {
            get { return widthPK; }
            set { widthPK = value; }
        }
        public static Int64 CylaNoSize_lengthPK
        {
            get { return lengthPK; }
            set { lengthPK = value; }
        }
        public static float CylaNoSize_val
        {
            get { return val; }
            set { val = value; }
        }
        public static Int64 CylaNoSize_productPK
        {
            get { return productPK; }
            set { productPK = value; }
        }
        public static void Validate()
        {
        }

        /// <summary>
        /// With all five fields back at zero, an Insert straight after Reset writes 0 into every
        /// column of the new row.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            widthPK = 0;
            lengthPK = 0;
            val = 0;
            productPK = 0;



        }

        /// <summary>
        /// All five values are numeric and unquoted. val is a float and goes into the SQL through
        /// its ToString in the invariant culture.
        /// </summary>
        public static void Insert(string ConnectionString)
        {

            MainAction.PublicIUD("insert into CylaNoSize(fpCode,widthPK,lengthPK,val,productPK) values(" + fpCode.ToString() + "," + widthPK.ToString() + "," + lengthPK.ToString() + "," + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + productPK.ToString() + ")");

        }
    }
}
