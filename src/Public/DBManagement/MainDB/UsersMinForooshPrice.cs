

/*
 * Holds one UsersMinForooshPrice row, fpCode and userPK, in static long fields and inserts it.
 * Reset zeroes both, and the UsersMinForooshPrice_ properties set them before Insert.
 */
namespace Public.DBManagement.MainDB
{
    //here is the table name = UsersMinForooshPrice
    //here is the project name = CAR
    public class UsersMinForooshPrice
    {

        public static void Validate()
        {
        }
    
        public static void Reset()
        {
            fpCode = 0;
            userPK = 0;
        }
    
        public static void Insert(string  ConnectionString) {
               
            // Both numbers are written bare in column order, so fpCode 4 and userPK 9 give
            // values(4,9).
            MainAction.PublicIUD("insert into UsersMinForooshPrice(fpCode,userPK) values(" + fpCode.ToString() + "," + userPK.ToString() + ")");
             
        }
 
        #region Instance Of Class 

        /// <summary>
        /// Static, so the pair is shared by all callers and is kept after each Insert.
        /// </summary>
        private static long fpCode;

        private static long userPK;

        #endregion
    
        public static long UsersMinForooshPrice_fpCode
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

    
        public static long UsersMinForooshPrice_userPK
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
