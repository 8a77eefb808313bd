/*
 * Holds one ColsWidth row in static fields shared by the process and inserts it through
 * MainAction.PublicIUD. The row has three text keys (source, gridName and colName), a numeric
 * size, fpCode and userPK. Reset clears the fields to "" and 0, callers set the ColsWidth_
 * properties, and Insert writes whatever is held at that moment.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class ColsWidth
    {
        #region dim
        private static string source;
        public static string ColsWidth_source
        {
            get { return ColsWidth.source; }
            set { ColsWidth.source = value; }
        }
        private static string gridName;
        public static string ColsWidth_gridName
        {
            get { return ColsWidth.gridName; }
            set { ColsWidth.gridName = value; }
        }
        private static string colName;
        public static string ColsWidth_colName
        {
            get { return ColsWidth.colName; }
            set { ColsWidth.colName = value; }
        }
        /// <summary>
        /// This is a long with no range check, so zero or negative values are inserted as given.
        /// </summary>
        private static long size;
        public static long ColsWidth_size
        {
            get { return ColsWidth.size; }
            set { ColsWidth.size = value; }
        }
        private static long fpCode;
        public static long ColsWidth_fpCode
        {
            get { return ColsWidth.fpCode; }
            set { ColsWidth.fpCode = value; }
        }
        private static long userPK;
        public static long ColsWidth_userPK
        {
            get { return ColsWidth.userPK; }
            set { ColsWidth.userPK = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            ColsWidth.source = "";
            ColsWidth.gridName = "";
            ColsWidth.colName = "";
            ColsWidth.size = 0;
            ColsWidth.fpCode = 0;
            ColsWidth.userPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The three text values are quoted with single quotes doubled and null as '', and the
            // three numbers are unquoted. For example, source "s", gridName "g", colName "c'd",
            // size 120, fpCode 1 and userPK 5 give values('s','g','c''d',120,1,5).
            MainAction.PublicIUD("insert into ColsWidth(source,gridName,colName,size,fpCode,userPK) values('" +
                                (ColsWidth.source ?? "").Replace("'", "''") + "','" +
                                (ColsWidth.gridName ?? "").Replace("'", "''") + "','" +
                                (ColsWidth.colName ?? "").Replace("'", "''") + "'," +
                                ColsWidth.size.ToString() + "," +
                                ColsWidth.fpCode.ToString() + "," +
                                ColsWidth.userPK.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
