/*
 * Keeps one CarGuarantee row (DESCRIPTION, fpCode, publicCode) in static fields and inserts it.
 * The description field and its column are spelled in upper case.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarGuarantee
    {
        #region Fields
        private static string DESCRIPTION;
        private static Int64 fpCode;
        private static Int64 publicCode;
        #endregion Fields

        #region Properties
        public static string CarGuarantee_DESCRIPTION
        {
            set { DESCRIPTION = value; }
            get { return DESCRIPTION; }
        }
        public static Int64 CarGuarantee_publicCode
        {
            set { publicCode = value; }
            get { return publicCode; }
        }
        public static Int64 CarGuarantee_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Clears DESCRIPTION to "" and both codes to 0.
        /// </summary>
        public static void Reset()
        {
            DESCRIPTION = "";
            fpCode = 0;
            publicCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // DESCRIPTION is quoted with its single quotes doubled, and null becomes ''. The two
            // codes follow unquoted.
            MainAction.PublicIUD("insert into CarGuarantee(DESCRIPTION,fpCode,publicCode) values('" + (DESCRIPTION ?? "").Replace("'", "''") + "'," + fpCode.ToString() + "," + publicCode.ToString() + ")");
        }

        #endregion Methods
    }
}
