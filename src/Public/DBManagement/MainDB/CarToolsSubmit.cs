/*
 * Holds one CarToolsSubmit row of three numbers (toolsPK, receptionPK and fpCode) in static fields
 * shared by the process, and inserts it through MainAction.PublicIUD. Values are written exactly
 * as set.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarToolsSubmit
    {
        #region dim
        private static long toolsPK;
        public static long CarToolsSubmit_toolsPK
        {
            get { return CarToolsSubmit.toolsPK; }
            set { CarToolsSubmit.toolsPK = value; }
        }
        private static long receptionPK;
        public static long CarToolsSubmit_receptionPK
        {
            get { return CarToolsSubmit.receptionPK; }
            set { CarToolsSubmit.receptionPK = value; }
        }
        private static long fpCode;
        public static long CarToolsSubmit_fpCode
        {
            get { return CarToolsSubmit.fpCode; }
            set { CarToolsSubmit.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        /// <summary>
        /// Zeros all three fields, so a value left over from an earlier row does not reach the next
        /// Insert.
        /// </summary>
        public static void Reset()
        {
            CarToolsSubmit.toolsPK = 0;
            CarToolsSubmit.receptionPK = 0;
            CarToolsSubmit.fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // All values are unquoted, following the column order; toolsPK 2, receptionPK 7 and
            // fpCode 1 give values(2,7,1).
            MainAction.PublicIUD("insert into CarToolsSubmit(toolsPK,receptionPK,fpCode) values(" +
                                CarToolsSubmit.toolsPK.ToString() + "," +
                                CarToolsSubmit.receptionPK.ToString() + "," +
                                CarToolsSubmit.fpCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
