/*
 * Holds one CarType row (description, fpCode and publicCode) in static fields shared by the
 * process, and inserts it through MainAction.PublicIUD. Reset sets the fields back to "" and 0.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarType
    {
        #region dim
        private static string description;
        public static string CarType_description
        {
            get { return CarType.description; }
            set { CarType.description = value; }
        }
        private static long fpCode;
        public static long CarType_fpCode
        {
            get { return CarType.fpCode; }
            set { CarType.fpCode = value; }
        }
        private static long publicCode;
        public static long CarType_publicCode
        {
            get { return CarType.publicCode; }
            set { CarType.publicCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarType.description = "";
            CarType.fpCode = 0;
            CarType.publicCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Only the description is quoted, with single quotes doubled and null as ''. For
            // example, description "a'b", fpCode 1 and publicCode 3 give values('a''b',1,3).
            MainAction.PublicIUD("insert into CarType(description,fpCode,publicCode) values('" +
                                (CarType.description ?? "").Replace("'", "''") + "'," +
                                CarType.fpCode.ToString() + "," +
                                CarType.publicCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
