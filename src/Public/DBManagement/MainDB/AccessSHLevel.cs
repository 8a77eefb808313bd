

/*
 * Holds one AccessSHLevel row in three static long fields and writes it as one insert statement. A
 * caller calls Reset to zero the fields, sets them through the AccessSHLevel_ properties, then
 * calls Insert, which builds the SQL from the values held at that moment and hands it to
 * MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    //here is the table name = AccessSHLevel
    //here is the project name = CAR
    public class AccessSHLevel
    {

        public static void Validate()
        {
        }
    
        public static void Reset()
        {
            groupPK = 0;
            level = 0;
            fpCode = 0;
        }
    
        /// <summary>
        /// The three numbers go in unquoted through ToString, in column order, so groupPK 3, level
        /// 2 and fpCode 7 give values(3,2,7).
        /// </summary>
        public static void Insert(string  ConnectionString) {
               
            MainAction.PublicIUD("insert into AccessSHLevel(groupPK,level,fpCode) values(" + groupPK.ToString() + "," + level.ToString() + "," + fpCode.ToString() + ")");
             
        }
 
        #region Instance Of Class 

        /// <summary>
        /// Static, so one set of values is shared by every caller in the process; each field is 0
        /// until set.
        /// </summary>
        private static long groupPK;

        private static long level;

        private static long fpCode;

        #endregion
    
        public static long AccessSHLevel_groupPK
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
    
        public static long AccessSHLevel_level
        {
	        get
	        {
		        return level;
	        }
	        set
	        {
		         level = value;
	        }
        }
    
        public static long AccessSHLevel_fpCode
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
