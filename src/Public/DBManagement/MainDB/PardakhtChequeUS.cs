/*
 * Static three-column row for PardakhtChequeUS. It uses the same ids as PardakhtChequeCustomer but
 * stores and inserts them in the order pardakhtPK, chequePK, fpCode.
 */
namespace Public.DBManagement.MainDB
{
    public class PardakhtChequeUS
    {
        
        static long pardakhtPK, chequePK, fpCode;
        public static long PardakhtChequeUS_pardakhtPK { get { return pardakhtPK; } set { pardakhtPK = value; } }
        public static long PardakhtChequeUS_chequePK { get { return chequePK; } set { chequePK = value; } }
        public static long PardakhtChequeUS_fpCode { get { return fpCode; } set { fpCode = value; } }
         public static void Validate()
        {
             
        }

        public  static void Reset()
        {
            pardakhtPK = 0 ;chequePK = 0 ; fpCode =0 ;
        }
         
        /// <summary>
        /// The column and value lists share one order, so each of the three longs lands in its
        /// matching column. No escaping is needed because no value is text.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD
               (" insert into PardakhtChequeUS(pardakhtPK,chequePK,fpCode)values(" + pardakhtPK + "," + chequePK + "," + fpCode + ")");
        }
    }
}
