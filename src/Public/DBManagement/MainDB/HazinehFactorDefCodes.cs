

/*
 * Holds one HazinehFactorDefCodes row of seven long values in static fields and inserts it. Reset
 * zeroes all seven, the HazinehFactorDefCodes_ properties set them one by one, and Insert builds a
 * single statement from the current values and passes it to MainAction.PublicIUD. Nothing in this
 * code ties the values to each other; each field is written as it was set.
 */
namespace Public.DBManagement.MainDB
{
    //here is the table name = HazinehFactorDefCodes
    //here is the project name = CAR
    public class HazinehFactorDefCodes
    {

        public static void Validate()
        {
        }
    
        /// <summary>
        /// After Reset every column is 0, so any field the caller does not set is stored as 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
        }
    
        /// <summary>
        /// The column order fpCode, kol, moeen, tafsili1 to tafsili4 matches the fields; for
        /// example, kol 1, moeen 12 and tafsili1 5, with the rest reset, give
        /// values(0,1,12,5,0,0,0).
        /// </summary>
        public static void Insert(string  ConnectionString) {
                
                MainAction.PublicIUD("insert into HazinehFactorDefCodes(fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4) values(" + fpCode.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + ")");
                  
        }
   
        #region Instance Of Class 

        /// <summary>
        /// Static, so one row is shared across the process and stays set between inserts unless
        /// Reset runs.
        /// </summary>
        private static long fpCode;

        private static long kol;

        private static long moeen;

        private static long tafsili1;

        private static long tafsili2;

        private static long tafsili3;

        private static long tafsili4;

        #endregion
    
        public static long HazinehFactorDefCodes_fpCode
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
     
        public static long HazinehFactorDefCodes_kol
        {
	        get
	        {
		        return kol;
	        }
	        set
	        {
		         kol = value;
	        }
        }
    
        public static long HazinehFactorDefCodes_moeen
        {
	        get
	        {
		        return moeen;
	        }
	        set
	        {
		         moeen = value;
	        }
        }
    
        /// <summary>
        /// tafsili1 to tafsili4 are four separate columns with no link between them here.
        /// </summary>
        public static long HazinehFactorDefCodes_tafsili1
        {
	        get
	        {
		        return tafsili1;
	        }
	        set
	        {
		         tafsili1 = value;
	        }
        }
    
        public static long HazinehFactorDefCodes_tafsili2
        {
	        get
	        {
		        return tafsili2;
	        }
	        set
	        {
		         tafsili2 = value;
	        }
        }
    
        public static long HazinehFactorDefCodes_tafsili3
        {
	        get
	        {
		        return tafsili3;
	        }
	        set
	        {
		         tafsili3 = value;
	        }
        }
    
        public static long HazinehFactorDefCodes_tafsili4
        {
	        get
	        {
		        return tafsili4;
	        }
	        set
	        {
		         tafsili4 = value;
	        }
        }
 
}
}
