/*
 * Holds one CyleNiaCarTableSMSHistory row, three long keys in static fields shared by all callers,
 * and writes it with a single insert through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleNiaCarTableSMSHistory
    {
        static long fpCode;
        static long receptionPK;
        static long vahedPK;
        public static long CyleNiaCarTableSMSHistory_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleNiaCarTableSMSHistory_receptionPK
        {
            get { return receptionPK; }
            set { receptionPK = value; }
        }
        public static long CyleNiaCarTableSMSHistory_vahedPK
        {
            get { return vahedPK; }
            set { vahedPK = value; }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Zeroes all three fields; without this, the next Insert would repeat any value that was
        /// not set again.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            receptionPK = 0;
            vahedPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The three longs are written unquoted in the column order fpCode, receptionPK,
            // vahedPK.
            MainAction.PublicIUD("insert into " + "CyleNiaCarTableSMSHistory" + "(fpCode,receptionPK,vahedPK) values(" + fpCode.ToString() + "," + receptionPK.ToString() + "," + vahedPK.ToString() + ")");
        }
    }
}
