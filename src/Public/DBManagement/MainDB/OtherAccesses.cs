

/*
 * Holds one OtherAccesses row for a groupPK under fpCode, with four further long values, in static
 * fields and inserts it. Reset sets the two keys to 0 and the other four values to 1, the
 * OtherAccesses_ properties change single fields, and Insert writes all six values bare.
 */
namespace Public.DBManagement.MainDB
{
    //here is the table name = OtherAccesses
    //here is the project name = CAR
    public class OtherAccesses
    {

        public static void Validate()
        {
        }
    
        public static void Reset()
        {
            fpCode = 0;
            groupPK = 0;
            // Unlike the keys, these four values are 1 after Reset, so a caller that sets only
            // fpCode and groupPK inserts 1 for each of them.
            kharidPrice = 1;
            usersCanSubmitFactorKharid = 1;
            setTakhfif = 1;
            showForooshInProducts = 1;
        }
    
        /// <summary>
        /// Reads the fields at call time; if Reset was never called, the four values still hold the
        /// static default 0, giving values(f,g,0,0,0,0) instead of 1s.
        /// </summary>
        public static void Insert(string  ConnectionString) {
               
            MainAction.PublicIUD("insert into OtherAccesses(fpCode,groupPK,kharidPrice,usersCanSubmitFactorKharid,setTakhfif,showForooshInProducts) values(" + fpCode.ToString() + "," + groupPK.ToString() + "," + kharidPrice.ToString() + "," + usersCanSubmitFactorKharid.ToString() + "," + setTakhfif.ToString() + "," + showForooshInProducts.ToString() + ")");
             
        }
  
        #region Instance Of Class 

        /// <summary>
        /// Static: one pending row per process, kept between Insert calls.
        /// </summary>
        private static long fpCode;

        private static long groupPK;

        private static long kharidPrice;

        private static long usersCanSubmitFactorKharid;

        private static long setTakhfif;

        private static long showForooshInProducts;

        #endregion
    
        public static long OtherAccesses_showForooshInProducts
        {
	        get
	        {
		        return showForooshInProducts;
	        }
	        set
	        {
		         showForooshInProducts = value;
	        }
        }
    
        public static long OtherAccesses_setTakhfif
        {
	        get
	        {
		        return setTakhfif;
	        }
	        set
	        {
		         setTakhfif = value;
	        }
        }
    
        public static long OtherAccesses_fpCode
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
    
        public static long OtherAccesses_groupPK
        {
	        get
	        {
		        return groupPK;
	        }
	        set
	        {
		         groupPK = value;
	        }
        }
    
        public static long OtherAccesses_kharidPrice
        {
	        get
	        {
		        return kharidPrice;
	        }
	        set
	        {
		         kharidPrice = value;
	        }
        }
    
        public static long OtherAccesses_usersCanSubmitFactorKharid
        {
	        get
	        {
		        return usersCanSubmitFactorKharid;
	        }
	        set
	        {
		         usersCanSubmitFactorKharid = value;
	        }
        }
 
}
}
