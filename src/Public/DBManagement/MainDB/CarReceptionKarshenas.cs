/*
 * Holds one CarReceptionKarshenas row, groupPK and fpCode, in process-wide static fields and
 * inserts it through MainAction.PublicIUD. Reset zeros both fields, and Insert writes the current
 * values.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarReceptionKarshenas
    {
        #region dim
        private static long groupPK;
        public static long CarReceptionKarshenas_groupPK
        {
            get { return CarReceptionKarshenas.groupPK; }
            set { CarReceptionKarshenas.groupPK = value; }
        }
        private static long fpCode;
        public static long CarReceptionKarshenas_fpCode
        {
            get { return CarReceptionKarshenas.fpCode; }
            set { CarReceptionKarshenas.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarReceptionKarshenas.groupPK = 0;
            CarReceptionKarshenas.fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Both values are numbers and go in unquoted; groupPK 4 and fpCode 1 give values(4,1),
            // and Reset alone gives values(0,0).
            MainAction.PublicIUD("insert into CarReceptionKarshenas(groupPK,fpCode) values(" +
                                CarReceptionKarshenas.groupPK.ToString() + "," +
                                CarReceptionKarshenas.fpCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
