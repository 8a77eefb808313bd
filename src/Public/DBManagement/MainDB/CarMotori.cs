/*
 * Holds one CarMotori row, a description and an fpCode, in process-wide static fields and inserts
 * it through MainAction.PublicIUD. Reset clears both fields, and Insert writes their current
 * values.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarMotori
    {
        #region dim
        private static string description;
        public static string CarMotori_description
        {
            get { return CarMotori.description; }
            set { CarMotori.description = value; }
        }
        private static long fpCode;
        public static long CarMotori_fpCode
        {
            get { return CarMotori.fpCode; }
            set { CarMotori.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarMotori.description = "";
            CarMotori.fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The description goes inside quotes with each single quote doubled and null as '';
            // right after Reset this gives values('',0).
            MainAction.PublicIUD("insert into CarMotori(description,fpCode) values('" +
                                (CarMotori.description ?? "").Replace("'", "''") + "'," +
                                CarMotori.fpCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
