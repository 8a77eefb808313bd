/*
 * Holds one CarKhedmatToTM row, with khedmatPK, modelPK and a time value, as longs in static
 * fields shared by every caller, and writes it through MainAction.PublicIUD. Reset zeroes the
 * fields so a later Insert does not reuse the previous row.
 */
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarKhedmatToTM
    {
        static long fpCode;
        static long khedmatPK;
        static long modelPK;
        static long time;
        public static long CarKhedmatToTM_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CarKhedmatToTM_khedmatPK
        {
            get { return khedmatPK; }
            set { khedmatPK = value; }
        }
        public static long CarKhedmatToTM_modelPK
        {
            get { return modelPK; }
            set { modelPK = value; }
        }
        public static long CarKhedmatToTM_time
        {
            get { return time; }
            set { time = value; }
        }
        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            khedmatPK = 0;
            modelPK = 0;
            time = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Every value is a long, so none is quoted, and an unset field goes in as 0.
            MainAction.PublicIUD("insert into " + "CarKhedmatToTM" + "(fpCode,khedmatPK,modelPK,time) values(" + fpCode.ToString() + "," + khedmatPK.ToString() + "," + modelPK.ToString() + "," + time.ToString() + ")");
        }
    }
}
