/*
 * Stores one CustomVariables row, with fpCode and userPK as numbers and two text values, variable
 * and val, in static fields and inserts it. Reset blanks the fields, the CustomVariables_
 * properties fill them, and Insert writes the two numbers bare and the two strings quoted through
 * SqlText.
 */
using System;


namespace Public.DBManagement.MainDB
{

    //here is the table name = CustomVariables
    //here is the project name = CAR
    public class CustomVariables
    {

        public static void Validate()
        {
        }
    
        public static void Reset()
        {
            fpCode = 0;
            userPK = 0;
            variable = "";
            val = "";
        }
    
        /// <summary>
        /// Example: fpCode 3, userPK 8, variable x and val a'b produce values(3,8,'x','a''b').
        /// </summary>
        public static void Insert(string  ConnectionString) {
               
            
            MainAction.PublicIUD("insert into CustomVariables(fpCode,userPK,variable,val) values(" + fpCode.ToString() + "," + userPK.ToString() + ",'" + SqlText(variable) + "','" + SqlText(val) + "')");
             
        }

        /// <summary>
        /// null is written as empty text and each ' is doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
  
        #region Instance Of Class 

        /// <summary>
        /// Static, so there is one pending row per process; the strings stay null until Reset or a
        /// setter runs.
        /// </summary>
        private static long fpCode;

        private static long userPK;

        private static string variable;

        private static string val;

        #endregion
    
        public static long CustomVariables_fpCode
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
    
        public static long CustomVariables_userPK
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
    
        public static string CustomVariables_variable
        {
	        get
	        {
		        return variable;
	        }
	        set
	        {
		         variable = value;
	        }
        }
    
        public static string CustomVariables_val
        {
	        get
	        {
		        return val;
	        }
	        set
	        {
		         val = value;
	        }
        }
 
}
}
