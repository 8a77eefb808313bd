/*
 * Holds one CarTools row, a description and an fpCode, in static fields shared by the process, and
 * inserts it through MainAction.PublicIUD. Reset clears both fields.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarTools
    {
        #region dim
        private static string description;
        public static string CarTools_description
        {
            get { return CarTools.description; }
            set { CarTools.description = value; }
        }
        private static long fpCode;
        public static long CarTools_fpCode
        {
            get { return CarTools.fpCode; }
            set { CarTools.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarTools.description = "";
            CarTools.fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The description is quoted with single quotes doubled and null as ''; description
            // "a'b" with fpCode 4 gives values('a''b',4).
            MainAction.PublicIUD("insert into CarTools(description,fpCode) values('" +
                                (CarTools.description ?? "").Replace("'", "''") + "'," +
                                CarTools.fpCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
