/*
 * Stores three integer keys for one CarAyenehSubmit row: fpCode, ayenehPK and receptionPK. Insert
 * turns them into one INSERT statement. The fields are static, so assign all three, or Reset,
 * before each Insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarAyenehSubmit
    {
        #region Fields
        private static Int64 fpCode;
        private static Int64 ayenehPK;
        private static Int64 receptionPK;
        #endregion Fields

        #region Properties
        public static Int64 CarAyenehSubmit_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static Int64 CarAyenehSubmit_ayenehPK
        {
            set { ayenehPK = value; }
            get { return ayenehPK; }
        }
        public static Int64 CarAyenehSubmit_receptionPK
        {
            set { receptionPK = value; }
            get { return receptionPK; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Zeroes all three keys. A key left unset afterward is inserted as 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            ayenehPK = 0;
            receptionPK = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // All values are unquoted integers in the column order fpCode, ayenehPK, receptionPK,
            // for example values(1,7,42).
            MainAction.PublicIUD("insert into CarAyenehSubmit(fpCode,ayenehPK,receptionPK) values(" + fpCode.ToString() + "," + ayenehPK.ToString() + "," + receptionPK.ToString() + ")");
        }

        #endregion Methods
    }
}
