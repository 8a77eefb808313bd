/*
 * Holds one CarTip row (description, publicCode and fpCode) in static fields shared by the
 * process, and inserts it through MainAction.PublicIUD. Reset sets the fields back to "" and 0.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarTip
    {
        #region dim
        private static string description;
        public static string CarTip_description
        {
            get { return CarTip.description; }
            set { CarTip.description = value; }
        }
        private static long publicCode;
        public static long CarTip_publicCode
        {
            get { return CarTip.publicCode; }
            set { CarTip.publicCode = value; }
        }
        private static long fpCode;
        public static long CarTip_fpCode
        {
            get { return CarTip.fpCode; }
            set { CarTip.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarTip.description = "";
            CarTip.fpCode = 0;
            CarTip.publicCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The column order is description, fpCode, publicCode, which differs from the
            // declaration order. Description "x", fpCode 1 and publicCode 9 give values('x',1,9);
            // single quotes in the description are doubled, and null becomes ''.
            MainAction.PublicIUD("insert into CarTip(description,fpCode,publicCode) values('" +
                                (CarTip.description ?? "").Replace("'", "''") + "'," +
                                CarTip.fpCode.ToString() + "," +
                                CarTip.publicCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
