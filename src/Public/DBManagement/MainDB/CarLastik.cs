/*
 * Holds one CarLastik row, a description and an fpCode, in static fields shared by the process,
 * and inserts it through MainAction.PublicIUD. Reset clears both fields, the properties set them
 * and Insert writes them.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarLastik
    {
        #region dim
        private static string description;
        public static string CarLastik_description
        {
            get { return CarLastik.description; }
            set { CarLastik.description = value; }
        }
        private static long fpCode;
        public static long CarLastik_fpCode
        {
            get { return CarLastik.fpCode; }
            set { CarLastik.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarLastik.description = "";
            CarLastik.fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The description is quoted with single quotes doubled, and null is treated as '';
            // description "x'y" and fpCode 3 give values('x''y',3).
            MainAction.PublicIUD("insert into CarLastik(description,fpCode) values('" +
                                (CarLastik.description ?? "").Replace("'", "''") + "'," +
                                CarLastik.fpCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
