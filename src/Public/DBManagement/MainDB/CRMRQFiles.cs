/*
 * Holds one CRMRQFiles row in static fields, shared across the process, and inserts it with one
 * SQL statement. The CRMRQFiles_ properties fill the row, Reset returns it to empty strings and
 * zeros, and Insert concatenates the current values into an insert passed to MainAction.PublicIUD.
 * Here rqCode is a plain number, and nothing in this class checks it against any CRMRQ code.
 */
#pragma warning disable CS1591

namespace Public.DBManagement.MainDB
{
    public class CRMRQFiles
    {
        #region dim
        private static string address;
        public static string CRMRQFiles_address
        {
            get { return CRMRQFiles.address; }
            set { CRMRQFiles.address = value; }
        }
        private static string fileName;
        public static string CRMRQFiles_fileName
        {
            get { return CRMRQFiles.fileName; }
            set { CRMRQFiles.fileName = value; }
        }
        /// <summary>
        /// Unlike the other fields, this name starts with a capital letter, and the column name in
        /// Insert is spelled the same way.
        /// </summary>
        private static string Extension;
        public static string CRMRQFiles_Extension
        {
            get { return CRMRQFiles.Extension; }
            set { CRMRQFiles.Extension = value; }
        }
        private static long rqCode;
        public static long CRMRQFiles_rqCode
        {
            get { return CRMRQFiles.rqCode; }
            set { CRMRQFiles.rqCode = value; }
        }
        private static long fpCode;
        public static long CRMRQFiles_fpCode
        {
            get { return CRMRQFiles.fpCode; }
            set { CRMRQFiles.fpCode = value; }
        }
        #endregion

        #region Classmethods
        public static void Validate()
        {
        }
        public static void Reset()
        {
            CRMRQFiles.address = "";
            CRMRQFiles.fileName = "";
            CRMRQFiles.Extension = "";
            CRMRQFiles.rqCode = 0;
            CRMRQFiles.fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The three text values are quoted with single quotes doubled, and a null becomes ''.
            // For example, address "a", fileName "b'c", Extension null, rqCode 4 and fpCode 1 give
            // values('a','b''c','',4,1).
            MainAction.PublicIUD("insert into CRMRQFiles(address,fileName,Extension,rqCode,fpCode) values('" +
                                (CRMRQFiles.address ?? "").Replace("'", "''") + "','" +
                                (CRMRQFiles.fileName ?? "").Replace("'", "''") + "','" +
                                (CRMRQFiles.Extension ?? "").Replace("'", "''") + "'," +
                                CRMRQFiles.rqCode.ToString() + "," +
                                CRMRQFiles.fpCode.ToString() + ")");
        }
        #endregion
    }
}
#pragma warning restore CS1591
