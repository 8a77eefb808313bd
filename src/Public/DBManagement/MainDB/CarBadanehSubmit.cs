/*
 * Holds fpCode, badanehPK and receptionPK for one CarBadanehSubmit row in static fields and
 * inserts them in a single statement. All callers share these fields, so set each key, or call
 * Reset, before calling Insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarBadanehSubmit
    {
        #region Fields
        private static Int64 fpCode;
        private static Int64 badanehPK;
        private static Int64 receptionPK;
        #endregion Fields

        #region Properties
        public static Int64 CarBadanehSubmit_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static Int64 CarBadanehSubmit_badanehPK
        {
            set { badanehPK = value; }
            get { return badanehPK; }
        }
        public static Int64 CarBadanehSubmit_receptionPK
        {
            set { receptionPK = value; }
            get { return receptionPK; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Returns all three keys to 0. Nothing earlier survives into the next Insert.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            badanehPK = 0;
            receptionPK = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // Three unquoted integers follow the column order. For example, fpCode 1, badanehPK 3
            // and receptionPK 9 give values(1,3,9).
            MainAction.PublicIUD("insert into CarBadanehSubmit(fpCode,badanehPK,receptionPK) values(" + fpCode.ToString() + "," + badanehPK.ToString() + "," + receptionPK.ToString() + ")");
        }

        #endregion Methods
    }
}
