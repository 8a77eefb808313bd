/*
 * Holds one CarLastikSubmit row of three numbers (fpCode, lastikPK and receptionPK) in static
 * fields shared by the process, and inserts it through MainAction.PublicIUD. Nothing here checks
 * that lastikPK or receptionPK match existing rows; the numbers are written exactly as set.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarLastikSubmit
    {
        #region dim
        private static long fpCode;
        public static long CarLastikSubmit_fpCode
        {
            get { return CarLastikSubmit.fpCode; }
            set { CarLastikSubmit.fpCode = value; }
        }
        private static long lastikPK;
        public static long CarLastikSubmit_lastikPK
        {
            get { return CarLastikSubmit.lastikPK; }
            set { CarLastikSubmit.lastikPK = value; }
        }
        private static long receptionPK;
        public static long CarLastikSubmit_receptionPK
        {
            get { return CarLastikSubmit.receptionPK; }
            set { CarLastikSubmit.receptionPK = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        /// <summary>
        /// Zeros all three fields, so an Insert straight after Reset writes values(0,0,0).
        /// </summary>
        public static void Reset()
        {
            CarLastikSubmit.fpCode = 0;
            CarLastikSubmit.lastikPK = 0;
            CarLastikSubmit.receptionPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The column order is fpCode, lastikPK, receptionPK, matching the value order below;
            // all values are unquoted, so fpCode 1, lastikPK 4 and receptionPK 9 give
            // values(1,4,9).
            MainAction.PublicIUD("insert into CarLastikSubmit(fpCode,lastikPK,receptionPK) values(" +
                                CarLastikSubmit.fpCode.ToString() + "," +
                                CarLastikSubmit.lastikPK.ToString() + "," +
                                CarLastikSubmit.receptionPK.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
