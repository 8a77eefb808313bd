/*
 * Holds one PishFactorRH row in three static longs and inserts it through MainAction.PublicIUD
 * after callers set or Reset them.
 */
namespace Public.DBManagement.MainDB
{
    public class PishFactorRH
    {
        public static long PishFactorRH_fpCode { get; set; }
        public static long PishFactorRH_pishfactorPK { get; set; }
        public static long PishFactorRH_rhPK { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            PishFactorRH_fpCode = 0;
            PishFactorRH_pishfactorPK = 0;
            PishFactorRH_rhPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // fpCode, pishfactorPK and rhPK are written unquoted in that order, e.g.
            // values(1,40,7).
            MainAction.PublicIUD(
                                "insert into PishFactorRH(fpCode,pishfactorPK,rhPK) values(" + PishFactorRH_fpCode.ToString() + "," + PishFactorRH_pishfactorPK.ToString() + "," + PishFactorRH_rhPK.ToString() + ")");
        }
    }
}
