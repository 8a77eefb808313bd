

namespace Public.DBManagement.MainDB
{
    //here is the table name = NS
    //here is the project name = CAR
    public class NS
    {

        /// <summary>
        /// Has an empty body, so calling it before Insert checks nothing.
        /// </summary>
        public static void Validate()
        {
        }
    
        /// <summary>
        /// Clears the product, depot, quantity and fpCode values to 0.
        /// </summary>
        public static void Reset()
        {
            productPK = 0;
            depoPK = 0;
            quantity = 0;
            fpCode = 0;
        }
    
        public static void Insert(string  ConnectionString) {
               
            // quantity is a double written with ToString in the invariant culture, so fractional
            // amounts reach the SQL with a point. The other three values are long.
            MainAction.PublicIUD("insert into NS(productPK,depoPK,quantity,fpCode) values(" + productPK.ToString() + "," + depoPK.ToString() + "," + quantity.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + fpCode.ToString() + ")");
             
        }

        #region Instance Of Class 

        private static long productPK;

        private static long depoPK;

        /// <summary>
        /// quantity is the only non-integer field in this class.
        /// </summary>
        private static double quantity;

        private static long fpCode;

        #endregion
    
        public static long NS_productPK
        {
	        get
	        {
		        return productPK;
	        }
	        set
	        {
		         productPK = value;
	        }
        }
    
        public static long NS_depoPK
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
    
        public static double NS_quantity
        {
	        get
	        {
		        return quantity;
	        }
	        set
	        {
		         quantity = value;
	        }
        }
    
        public static long NS_fpCode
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
