

/*
 * Holds one FactorRH row, which pairs factorPK with rhPK under fpCode, in static long fields and
 * inserts it. Reset zeroes all three, the FactorRH_ properties set them, and Insert reads them
 * when called.
 */
namespace Public.DBManagement.MainDB
{
    //here is the table name = FactorRH
    //here is the project name = CAR
    public class FactorRH
    {

        public static void Validate()
        {
        }
    
        public static void Reset()
        {
            factorPK = 0;
            rhPK = 0;
            fpCode = 0;
        }
    
        /// <summary>
        /// All three values are written unquoted in column order, so factorPK 10, rhPK 2 and fpCode
        /// 1 give values(10,2,1).
        /// </summary>
        public static void Insert(string  ConnectionString)
        {
            MainAction.PublicIUD("insert into FactorRH(factorPK,rhPK,fpCode) values(" + factorPK.ToString() + "," + rhPK.ToString() + "," + fpCode.ToString() + ")");
        }

        #region Instance Of Class 

        /// <summary>
        /// Shared by all callers in the process; Insert uses whatever value was set last.
        /// </summary>
        private static long factorPK;

        private static long rhPK;

        private static long fpCode;

        #endregion
    
        public static long FactorRH_factorPK
        {
	        get
	        {
		        return factorPK;
	        }
	        set
	        {
		         factorPK = value;
	        }
        }
    
        public static long FactorRH_rhPK
        {
	        get
	        {
		        return rhPK;
	        }
	        set
	        {
		         rhPK = value;
	        }
        }
    
        public static long FactorRH_fpCode
        {
	        get
	        {
		        return fpCode;
	        }
	        set
	        {
		         fpCode = value;
	        }
        }
 
}
}
