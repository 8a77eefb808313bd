/*
 * Holds one CarReceptionPics row (fpCode, receptionPK and a fileName) in static fields shared by
 * the process, and inserts it through MainAction.PublicIUD. Reset clears the fields to 0 and "".
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CarReceptionPics
    {
        #region dim
        private static long fpCode;
        public static long CarReceptionPics_fpCode
        {
            get { return CarReceptionPics.fpCode; }
            set { CarReceptionPics.fpCode = value; }
        }
        private static long receptionPK;
        public static long CarReceptionPics_receptionPK
        {
            get { return CarReceptionPics.receptionPK; }
            set { CarReceptionPics.receptionPK = value; }
        }
        private static string fileName;
        public static string CarReceptionPics_fileName
        {
            get { return CarReceptionPics.fileName; }
            set { CarReceptionPics.fileName = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CarReceptionPics.fpCode = 0;
            CarReceptionPics.receptionPK = 0;
            CarReceptionPics.fileName = "";
        }
        public static void Insert(string ConnectionString)
        {
            // Only fileName, the last value, is quoted, so the statement ends with "')"; a null
            // fileName is written as ''. For example, fpCode 1, receptionPK 6 and fileName
            // "p'1.jpg" give values(1,6,'p''1.jpg').
            MainAction.PublicIUD("insert into CarReceptionPics(fpCode,receptionPK,fileName) values(" +
                                CarReceptionPics.fpCode.ToString() + "," +
                                CarReceptionPics.receptionPK.ToString() + ",'" +
                                (CarReceptionPics.fileName ?? "").Replace("'", "''") + "')");
        }
        #endregion
    }
}
#pragma warning restore CS1591
