/*
 * Stores one CarFactorReceptionAssign row, linking a factorPK with a receptionPK under an fpCode,
 * in static fields and inserts it. Assign the three keys, or Reset, before each Insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarFactorReceptionAssign
    {
        #region Fields
        private static Int64 factorPK;
        private static Int64 receptionPK;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties
        public static Int64 CarFactorReceptionAssign_factorPK
        {
            set { factorPK = value; }
            get { return factorPK; }
        }
        public static Int64 CarFactorReceptionAssign_receptionPK
        {
            set { receptionPK = value; }
            get { return receptionPK; }
        }
        public static Int64 CarFactorReceptionAssign_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Zeroes all three keys so no earlier link carries into the next Insert.
        /// </summary>
        public static void Reset()
        {
            factorPK = 0;
            receptionPK = 0;
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // Three unquoted integers in column order. factorPK 10, receptionPK 20 and fpCode 1
            // give values(10,20,1).
            MainAction.PublicIUD("insert into CarFactorReceptionAssign(factorPK,receptionPK,fpCode) values(" + factorPK.ToString() + "," + receptionPK.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion Methods
    }
}
