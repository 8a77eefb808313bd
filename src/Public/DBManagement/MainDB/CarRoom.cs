/*
 * Holds one CarRoom row, a description and an fpCode, in static fields shared by the process, and
 * inserts it through MainAction.PublicIUD. Reset clears both fields.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarRoom
    {
        #region dim
        private static string description;
        public static string CarRoom_description
        {
            get { return CarRoom.description; }
            set { CarRoom.description = value; }
        }
        private static long fpCode;
        public static long CarRoom_fpCode
        {
            get { return CarRoom.fpCode; }
            set { CarRoom.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarRoom.description = "";
            CarRoom.fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The description is quoted with single quotes doubled and null as ''; "room's" with
            // fpCode 2 gives values('room''s',2).
            MainAction.PublicIUD("insert into CarRoom(description,fpCode) values('" +
                                (CarRoom.description ?? "").Replace("'", "''") + "'," +
                                CarRoom.fpCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
