/*
 * Keeps three integer keys for one CarCheraghSubmit row (fpCode, cheraghPK, receptionPK) in static
 * fields and writes them in one INSERT. Because the fields are shared, set every key, or Reset,
 * before each Insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarCheraghSubmit
    {
        #region Fields
        private static Int64 fpCode;
        private static Int64 cheraghPK;
        private static Int64 receptionPK;
        #endregion Fields

        #region Properties
        public static Int64 CarCheraghSubmit_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static Int64 CarCheraghSubmit_cheraghPK
        {
            set { cheraghPK = value; }
            get { return cheraghPK; }
        }
        public static Int64 CarCheraghSubmit_receptionPK
        {
            set { receptionPK = value; }
            get { return receptionPK; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Zeroes all three keys, so any key not assigned afterward is stored as 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            cheraghPK = 0;
            receptionPK = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // The values are unquoted integers matching the column order. For example, keys 2, 5
            // and 11 give values(2,5,11).
            MainAction.PublicIUD("insert into CarCheraghSubmit(fpCode,cheraghPK,receptionPK) values(" + fpCode.ToString() + "," + cheraghPK.ToString() + "," + receptionPK.ToString() + ")");
        }

        #endregion Methods
    }
}
