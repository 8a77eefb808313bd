/*
 * Holds one CyleNiaCartableFinished row of four long values (fpCode, receptionPK, userPK, vahedPK)
 * in static fields shared by all callers, and inserts it through MainAction.PublicIUD once the
 * properties are set.
 */
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleNiaCartableFinished
    {
        static long fpCode;
        static long receptionPK;
        static long userPK;
        static long vahedPK;
        public static long CyleNiaCartableFinished_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleNiaCartableFinished_receptionPK
        {
            get { return receptionPK; }
            set { receptionPK = value; }
        }
        public static long CyleNiaCartableFinished_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }
        public static long CyleNiaCartableFinished_vahedPK
        {
            get { return vahedPK; }
            set { vahedPK = value; }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Puts every field back to 0, so calling Insert right after Reset with nothing set writes
        /// a row of four zeros.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            receptionPK = 0;
            userPK = 0;
            vahedPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // No value is quoted because all four are longs, and their order matches the column
            // list.
            MainAction.PublicIUD("insert into " + "CyleNiaCartableFinished" + "(fpCode,receptionPK,userPK,vahedPK) values(" + fpCode.ToString() + "," + receptionPK.ToString() + "," + userPK.ToString() + "," + vahedPK.ToString() + ")");
        }
    }
}
