/*
 * Holds one CarReceptionLines row, three text lines and an fpCode, in static fields shared by the
 * process, and inserts it through MainAction.PublicIUD. Reset clears the lines to "" and fpCode to
 * 0, and callers then set the CarReceptionLines_ properties before Insert.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarReceptionLines
    {
        #region dim
        private static string line1;
        public static string CarReceptionLines_line1
        {
            get { return CarReceptionLines.line1; }
            set { CarReceptionLines.line1 = value; }
        }
        private static string line2;
        public static string CarReceptionLines_line2
        {
            get { return CarReceptionLines.line2; }
            set { CarReceptionLines.line2 = value; }
        }
        private static string line3;
        public static string CarReceptionLines_line3
        {
            get { return CarReceptionLines.line3; }
            set { CarReceptionLines.line3 = value; }
        }
        private static long fpCode;
        public static long CarReceptionLines_fpCode
        {
            get { return CarReceptionLines.fpCode; }
            set { CarReceptionLines.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarReceptionLines.line1 = "";
            CarReceptionLines.line2 = "";
            CarReceptionLines.line3 = "";
            CarReceptionLines.fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Each line is quoted with single quotes doubled, and a null line becomes '', which
            // keeps the quoting intact. For example, line1 "a", line2 null, line3 "b'c" and fpCode
            // 2 give values('a','','b''c',2).
            MainAction.PublicIUD("insert into CarReceptionLines(line1,line2,line3,fpCode) values('" +
                                (CarReceptionLines.line1 ?? "").Replace("'", "''") + "','" +
                                (CarReceptionLines.line2 ?? "").Replace("'", "''") + "','" +
                                (CarReceptionLines.line3 ?? "").Replace("'", "''") + "'," +
                                CarReceptionLines.fpCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
