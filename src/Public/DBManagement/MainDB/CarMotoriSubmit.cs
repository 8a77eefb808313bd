/*
 * Holds one CarMotoriSubmit row of three numbers (fpCode, motoriPK and receptionPK) in static
 * fields shared by the whole process, and inserts it through MainAction.PublicIUD. Values are
 * written exactly as set, with no lookup of the rows they refer to.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarMotoriSubmit
    {
        #region dim
        private static long fpCode;
        public static long CarMotoriSubmit_fpCode
        {
            get { return CarMotoriSubmit.fpCode; }
            set { CarMotoriSubmit.fpCode = value; }
        }
        private static long motoriPK;
        public static long CarMotoriSubmit_motoriPK
        {
            get { return CarMotoriSubmit.motoriPK; }
            set { CarMotoriSubmit.motoriPK = value; }
        }
        private static long receptionPK;
        public static long CarMotoriSubmit_receptionPK
        {
            get { return CarMotoriSubmit.receptionPK; }
            set { CarMotoriSubmit.receptionPK = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        /// <summary>
        /// Zeros all three fields; without this, an Insert repeats any value still held from the
        /// previous row.
        /// </summary>
        public static void Reset()
        {
            CarMotoriSubmit.fpCode = 0;
            CarMotoriSubmit.motoriPK = 0;
            CarMotoriSubmit.receptionPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // All values are unquoted and follow the column order fpCode, motoriPK, receptionPK;
            // fpCode 1, motoriPK 5 and receptionPK 8 give values(1,5,8).
            MainAction.PublicIUD("insert into CarMotoriSubmit(fpCode,motoriPK,receptionPK) values(" +
                                CarMotoriSubmit.fpCode.ToString() + "," +
                                CarMotoriSubmit.motoriPK.ToString() + "," +
                                CarMotoriSubmit.receptionPK.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
