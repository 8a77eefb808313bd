using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one CarReceptionVahed row in static fields, so the whole process shares a single
    /// pending row. Call Reset before filling the next row, or values left from the previous row
    /// are inserted again.
    /// </summary>
    public class CarReceptionVahed
    {
        private static long fpCode;
        public static long CarReceptionVahed_fpCode
        {
            get { return CarReceptionVahed.fpCode; }
            set { CarReceptionVahed.fpCode = value; }
        }
        private static long receptionPK;
        public static long CarReceptionVahed_receptionPK
        {
            get { return CarReceptionVahed.receptionPK; }
            set { CarReceptionVahed.receptionPK = value; }
        }
        private static long vahedPK;
        public static long CarReceptionVahed_vahedPK
        {
            get { return CarReceptionVahed.vahedPK; }
            set { CarReceptionVahed.vahedPK = value; }
        }
        private static long userPK;
        public static long CarReceptionVahed_userPK
        {
            get { return CarReceptionVahed.userPK; }
            set { CarReceptionVahed.userPK = value; }
        }
        private static string waiting;
        public static string CarReceptionVahed_waiting
        {
            get { return CarReceptionVahed.waiting; }
            set { CarReceptionVahed.waiting = value; }
        }
        private static string waitingParts;
        public static string CarReceptionVahed_waitingParts
        {
            get { return CarReceptionVahed.waitingParts; }
            set { CarReceptionVahed.waitingParts = value; }
        }
    

        public static void Validate()
        {

        }

        /// <summary>
        /// Sets numbers to 0 and text to empty. Insert then writes 0 and '' rather than NULL for
        /// any field that was not set.
        /// </summary>
        public static void Reset()
        {
            CarReceptionVahed.fpCode = 0;
            CarReceptionVahed.receptionPK = 0;
            CarReceptionVahed.vahedPK = 0;
            CarReceptionVahed.userPK = 0;
            CarReceptionVahed.waiting = "";
            CarReceptionVahed.waitingParts = "";
        }

        /// <summary>
        /// Each value must stay at the same position as its column in the list above. A reordered
        /// value lands silently in the wrong column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CarReceptionVahed(" +
            "fpCode," +
            "receptionPK," +
            "vahedPK," +
            "userPK," +
            "waiting," +
            "waitingParts) values(" +
            CarReceptionVahed.fpCode.ToString() + "," +
            CarReceptionVahed.receptionPK.ToString() + "," +
            CarReceptionVahed.vahedPK.ToString() + "," +
            CarReceptionVahed.userPK.ToString() + "," +
            "'" + SqlText(CarReceptionVahed.waiting) + "'" + "," +
            "'" + SqlText(CarReceptionVahed.waitingParts) + "'" +
            ")");
        }

        /// <summary>
        /// Turns null into empty text and doubles each single quote so the value fits inside a
        /// quoted SQL literal. For example, O'Neil becomes O''Neil and is written as 'O''Neil'.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
