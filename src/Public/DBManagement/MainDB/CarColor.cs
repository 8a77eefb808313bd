/*
 * Holds one CarColor row of description, fpCode, code and publicCode in static fields, then
 * inserts it. The properties are declared in a different order from the insert columns. The
 * statement itself always uses description, fpCode, code, publicCode.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarColor
    {
        #region Fields
        private static string description;
        private static Int64 fpCode;
        private static Int64 code;
        private static Int64 publicCode;
        #endregion Fields

        #region Properties
        public static string CarColor_description
        {
            set { description = value; }
            get { return description; }
        }
        public static Int64 CarColor_publicCode
        {
            set { publicCode = value; }
            get { return publicCode; }
        }
        public static Int64 CarColor_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static Int64 CarColor_code
        {
            set { code = value; }
            get { return code; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Clears description and all three numbers, so an unset field is stored as "" or 0.
        /// </summary>
        public static void Reset()
        {
            description = "";
            fpCode = 0;
            code = 0;
            publicCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // The values match the columns description, fpCode, code, publicCode. For example,
            // red, 1, 4 and 0 give values('red',1,4,0). Quotes inside description are doubled.
            MainAction.PublicIUD("insert into CarColor(description,fpCode,code,publicCode) values('" + (description ?? "").Replace("'", "''") + "'," + fpCode.ToString() + "," + code.ToString() + "," + publicCode.ToString() + ")");
        }

        #endregion Methods
    }
}
