/*
 * Holds a CarAyeneh row's description and fpCode in static fields and inserts it through
 * MainAction.PublicIUD. Set the properties, then call Insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarAyeneh
    {
        #region Fields
        private static string description;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties
        public static string CarAyeneh_description
        {
            set { description = value; }
            get { return description; }
        }
        public static Int64 CarAyeneh_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Blanks description and zeroes fpCode for the next row.
        /// </summary>
        public static void Reset()
        {
            description = "";
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // A null description becomes ''. Each single quote in it is doubled before it is
            // wrapped in quotes.
            MainAction.PublicIUD("insert into CarAyeneh(description,fpCode) values('" + (description ?? "").Replace("'", "''") + "'," + fpCode.ToString() + ")");
        }

        #endregion Methods
    }
}
