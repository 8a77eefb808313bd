/*
 * Holds one CarVahedReceptionAssign row, pairing a receptionPK with a vahedPK under an fpCode, in
 * static fields and inserts it. The state is shared, so set all three keys, or Reset, before each
 * Insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarVahedReceptionAssign
    {
        #region Fields
        private static Int64 receptionPK;
        private static Int64 vahedPK;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties
        public static Int64 CarVahedReceptionAssign_receptionPK
        {
            set { receptionPK = value; }
            get { return receptionPK; }
        }
        public static Int64 CarVahedReceptionAssign_vahedPK
        {
            set { vahedPK = value; }
            get { return vahedPK; }
        }
        public static Int64 CarVahedReceptionAssign_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Resets the three keys to 0, so no earlier pairing carries into the next row.
        /// </summary>
        public static void Reset()
        {
            receptionPK = 0;
            vahedPK = 0;
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // All three values are unquoted integers in column order. Reception 42 with vahed 6
            // gives values(42,6,fpCode).
            MainAction.PublicIUD("insert into CarVahedReceptionAssign(receptionPK,vahedPK,fpCode) values(" + receptionPK.ToString() + "," + vahedPK.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion Methods
    }
}
