/*
 * Holds a single chequePK, fpCode and pardakhtPK triple in static fields and inserts it into
 * PardakhtChequeCustomer through MainAction.PublicIUD. All three values are numbers, so nothing is
 * quoted or escaped.
 */
namespace Public.DBManagement.MainDB
{
    public class PardakhtChequeCustomer
    {
        
        static long chequePK, fpCode, pardakhtPK;
         
        public static long PardakhtChequeCustomer_chequePK { get { return chequePK; } set { chequePK = value; } }
         
        public static long PardakhtChequeCustomer_fpCode { get { return fpCode; } set { fpCode = value; } }
         
        public static long PardakhtChequeCustomer_pardakhtPK { get { return pardakhtPK; } set { pardakhtPK = value; } }
         public static void Validate()
        {
             
        }


        /// <summary>
        /// Zeroes the three ids so that the triple from the previous Insert is not written again
        /// when a setter is skipped.
        /// </summary>
        public  static void Reset()
        {
            chequePK = 0; fpCode = 0;  pardakhtPK = 0;
        }
         
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD
              (" insert into PardakhtChequeCustomer(chequePK,fpCode,pardakhtPK)values(" + chequePK + "," + fpCode + "," + pardakhtPK + ")");
        }
    }
}
