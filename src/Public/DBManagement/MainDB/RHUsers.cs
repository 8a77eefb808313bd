

/*
 * Holds one RHUsers row, an fpCode and a userPK in static long fields, and inserts it through
 * MainAction.PublicIUD after Reset and the RHUsers_ setters have filled them.
 */
namespace Public.DBManagement.MainDB
{
    //here is the table name = RHUsers
    //here is the project name = CAR
    public class RHUsers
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
        /// Reads both fields at call time and writes them unquoted, for example values(1,42).
        /// </summary>
        public static void Insert(string  ConnectionString) {
               
            
            MainAction.PublicIUD("insert into RHUsers(fpCode,userPK) values(" + fpCode.ToString() + "," + userPK.ToString() + ")");
             
        }

        #region Instance Of Class 

        /// <summary>
        /// Shared across the process; a second Insert with no changes writes the same pair again.
        /// </summary>
        private static long fpCode;

        private static long userPK;

        #endregion
    
        public static long RHUsers_fpCode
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
    
        public static long RHUsers_userPK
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
