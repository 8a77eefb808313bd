/*
 * Holds one SD2Factor row of three static longs and inserts it through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class SD2Factor
    {
        public static long SD2Factor_sdPK { get; set; }
        public static long SD2Factor_factorPK { get; set; }
        public static long SD2Factor_fpCode { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            SD2Factor_sdPK = 0;
            SD2Factor_factorPK = 0;
            SD2Factor_fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Here the column order is sdPK, factorPK, fpCode, with fpCode last, so values must
            // follow that order.
            MainAction.PublicIUD("insert into SD2Factor(sdPK,factorPK,fpCode) values(" + SD2Factor_sdPK.ToString() + "," + SD2Factor_factorPK.ToString() + "," + SD2Factor_fpCode.ToString() + ")");
        }
    }
}
