/*
 * Keeps one DepoPrinters row, two long keys and a printer name, in static fields and inserts it
 * through MainAction.PublicIUD. Reset clears the fields, the DepoPrinters_ properties set them,
 * and Insert reads them at the moment it is called.
 */
using System;


namespace Public.DBManagement.MainDB
{

    //here is the table name = DepoPrinters
    //here is the project name = CAR
    public class DepoPrinters
    {

        public static void Validate()
        {
        }
    
        public static void Reset()
        {
            fpCode = 0;
            depoPK = 0;
            printerName = "";
        }
    
        /// <summary>
        /// printerName is the only quoted value; a name such as Office's Laser is sent as
        /// 'Office''s Laser'.
        /// </summary>
        public static void Insert(string  ConnectionString) {
               
            
            MainAction.PublicIUD("insert into DepoPrinters(fpCode,depoPK,printerName) values(" + fpCode.ToString() + "," + depoPK.ToString() + ",'" + SqlText(printerName) + "')");
             
        }

        /// <summary>
        /// Returns empty text for null, so an unset printerName still gives a '' literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
   
        #region Instance Of Class 

        /// <summary>
        /// Static, so all callers share one row until Reset or a setter changes it.
        /// </summary>
        private static long fpCode;

        private static long depoPK;

        private static string printerName;

        #endregion
    
        public static long DepoPrinters_fpCode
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
    
        public static long DepoPrinters_depoPK
        {
	        get
	        {
		        return depoPK;
	        }
	        set
	        {
		         depoPK = value;
	        }
        }
    
        public static string DepoPrinters_printerName
        {
	        get
	        {
		        return printerName;
	        }
	        set
	        {
		         printerName = value;
	        }
        }
 
}
}
