/*
 * Holds one CarRoomSubmit row of three numbers in static fields shared by the process, and inserts
 * it through MainAction.PublicIUD. Reset zeros the fields and the properties set them.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarRoomSubmit
    {
        #region dim
        private static long fpCode;
        public static long CarRoomSubmit_fpCode
        {
            get { return CarRoomSubmit.fpCode; }
            set { CarRoomSubmit.fpCode = value; }
        }
        private static long roomPK;
        public static long CarRoomSubmit_roomPK
        {
            get { return CarRoomSubmit.roomPK; }
            set { CarRoomSubmit.roomPK = value; }
        }
        private static long receptionPK;
        public static long CarRoomSubmit_receptionPK
        {
            get { return CarRoomSubmit.receptionPK; }
            set { CarRoomSubmit.receptionPK = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarRoomSubmit.fpCode = 0;
            CarRoomSubmit.roomPK = 0;
            CarRoomSubmit.receptionPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // All values are unquoted, in the order fpCode, roomPK, receptionPK, which matches the
            // declaration order; roomPK 3 with the others left at 0 gives values(0,3,0).
            MainAction.PublicIUD("insert into CarRoomSubmit(fpCode,roomPK,receptionPK) values(" +
                                CarRoomSubmit.fpCode.ToString() + "," +
                                CarRoomSubmit.roomPK.ToString() + "," +
                                CarRoomSubmit.receptionPK.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
