

/*
 * Inserts one PrevDateUsers row made of fpCode and userPK, held in static long fields that Reset
 * zeroes and the PrevDateUsers_ properties set.
 */
namespace Public.DBManagement.MainDB
{
    //here is the table name = PrevDateUsers
    //here is the project name = CAR
    public class PrevDateUsers
    {

        public static void Validate()
        {
        }
    
        public static void Reset()
        {
            fpCode = 0;
            userPK = 0;
        }
    
        /// <summary>
        /// Both values go in unquoted; fpCode 2 and userPK 15 give values(2,15).
        /// </summary>
        public static void Insert(string  ConnectionString) {
               
            MainAction.PublicIUD("insert into PrevDateUsers(fpCode,userPK) values(" + fpCode.ToString() + "," + userPK.ToString() + ")");
             
        }
  
        #region Instance Of Class 

        /// <summary>
        /// Static, so every caller shares the pair until it is changed.
        /// </summary>
        private static long fpCode;

        private static long userPK;

        #endregion
    
        public static long PrevDateUsers_fpCode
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
    
        public static long PrevDateUsers_userPK
        {
	        get
	        {
		        return userPK;
	        }
	        set
	        {
		         userPK = value;
	        }
        }
 
}
}
