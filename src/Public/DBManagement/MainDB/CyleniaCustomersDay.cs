/*
 * Holds one CyleniaCustomersDay row of four long values (fpCode, customerPK, modelPK, peygiri) in
 * static fields shared by all callers, and writes it through MainAction.PublicIUD with one insert.
 */
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleniaCustomersDay
    {
        static long fpCode;
        static long customerPK;
        static long modelPK;
        static long peygiri;
        public static long CyleniaCustomersDay_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleniaCustomersDay_customerPK
        {
            get { return customerPK; }
            set { customerPK = value; }
        }
        public static long CyleniaCustomersDay_modelPK
        {
            get { return modelPK; }
            set { modelPK = value; }
        }
        public static long CyleniaCustomersDay_peygiri
        {
            get { return peygiri; }
            set { peygiri = value; }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Zeroes all four fields so a value set for one row is not written again with the next.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            customerPK = 0;
            modelPK = 0;
            peygiri = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // All four values are longs and go in unquoted, in the same order as the column list.
            MainAction.PublicIUD("insert into " + "CyleniaCustomersDay" + "(fpCode,customerPK,modelPK,peygiri) values(" + fpCode.ToString() + "," + customerPK.ToString() + "," + modelPK.ToString() + "," + peygiri.ToString() + ")");
        }
    }
}
