/*
 * Holds one CarClass row (description, fpCode, publicCode) in static fields and inserts it through
 * MainAction.PublicIUD. Callers fill the properties, optionally after Reset, and Insert uses their
 * values at call time.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarClass
    {
        #region Fields
        private static string description;
        private static Int64 fpCode;
        private static Int64 publicCode;
        #endregion Fields

        #region Properties
        public static string CarClass_description
        {
            set { description = value; }
            get { return description; }
        }
        public static Int64 CarClass_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static Int64 CarClass_publicCode
        {
            set { publicCode = value; }
            get { return publicCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Resets description to "" and the two codes to 0.
        /// </summary>
        public static void Reset()
        {
            description = "";
            fpCode = 0;
            publicCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // description is the only quoted value. Its quotes are doubled and null turns into ''.
            MainAction.PublicIUD("insert into CarClass(description,fpCode,publicCode) values('" + (description ?? "").Replace("'", "''") + "'," + fpCode.ToString() + "," + publicCode.ToString() + ")");
        }

        #endregion Methods
    }
}
