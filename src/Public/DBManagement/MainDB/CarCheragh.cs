/*
 * Holds a CarCheragh description and fpcode in static fields and inserts them as one row. The
 * column is named fpcode in lower case.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarCheragh
    {
        #region Fields
        private static string description;
        private static Int64 fpcode;
        #endregion Fields

        #region Properties
        public static string CarCheragh_description
        {
            set { description = value; }
            get { return description; }
        }
        public static Int64 CarCheragh_fpcode
        {
            set { fpcode = value; }
            get { return fpcode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Blanks description and zeroes fpcode for the next row.
        /// </summary>
        public static void Reset()
        {
            description = "";
            fpcode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // description is quoted with doubled quotes, and null becomes ''. fpcode follows as an
            // unquoted integer.
            MainAction.PublicIUD("insert into CarCheragh(description,fpcode) values('" + (description ?? "").Replace("'", "''") + "'," + fpcode.ToString() + ")");
        }

        #endregion Methods
    }
}
