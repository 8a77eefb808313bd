using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CarTableHistory row in static fields shared by all callers.
    /// </summary>
    public class CarTableHistory
    {
        private static long fpCode;
        public static long CarTableHistory_fpCode
        {
            get { return CarTableHistory.fpCode; }
            set { CarTableHistory.fpCode = value; }
        }
        private static long receptionPK;
        public static long CarTableHistory_receptionPK
        {
            get { return CarTableHistory.receptionPK; }
            set { CarTableHistory.receptionPK = value; }
        }
        private static string status;
        public static string CarTableHistory_status
        {
            get { return CarTableHistory.status; }
            set { CarTableHistory.status = value; }
        }
        private static string time;
        public static string CarTableHistory_time
        {
            get { return CarTableHistory.time; }
            set { CarTableHistory.time = value; }
        }
        private static long userPK;
        public static long CarTableHistory_userPK
        {
            get { return CarTableHistory.userPK; }
            set { CarTableHistory.userPK = value; }
        }
        private static long vahedPK;
        public static long CarTableHistory_vahedPK
        {
            get { return CarTableHistory.vahedPK; }
            set { CarTableHistory.vahedPK = value; }
        }
        private static string waiting;
        public static string CarTableHistory_waiting
        {
            get { return CarTableHistory.waiting; }
            set { CarTableHistory.waiting = value; }
        }
        private static string waitingParts;
        public static string CarTableHistory_waitingParts
        {
            get { return CarTableHistory.waitingParts; }
            set { CarTableHistory.waitingParts = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// Unlike the other fields, time is not cleared. It is stamped with the current date, a
        /// space, and the current time. Calling Reset and then Insert without assigning time
        /// therefore records the moment of the Reset, not the moment of the Insert.
        /// </summary>
        public static void Reset()
        {
            CarTableHistory.fpCode = 0;
            CarTableHistory.receptionPK = 0;
            CarTableHistory.status = "";
            CarTableHistory.time = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
            CarTableHistory.userPK = 0;
            CarTableHistory.vahedPK = 0;
            CarTableHistory.waiting = "";
            CarTableHistory.waitingParts = "";
        }

        /// <summary>
        /// status and time are quoted text. The other values are numeric literals, in the same
        /// order as the column list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CarTableHistory(" +
            "fpCode," +
            "receptionPK," +
            "status," +
            "time," +
            "userPK," +
            "vahedPK," +
            "waiting," +
            "waitingParts) values(" +
            CarTableHistory.fpCode.ToString() + "," +
            CarTableHistory.receptionPK.ToString() + "," +
            "'" + SqlText(CarTableHistory.status) + "'" + ", " +
            "'" + SqlText(CarTableHistory.time) + "'" + ", " +
            CarTableHistory.userPK.ToString() + "," +
            CarTableHistory.vahedPK.ToString() + "," +
            "'" + SqlText(CarTableHistory.waiting) + "'" + "," +
            "'" + SqlText(CarTableHistory.waitingParts) + "'" +
            ")");
        }

        /// <summary>
        /// Null becomes empty text, and single quotes are doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
