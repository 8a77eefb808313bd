

/*
 * Holds one ProductsAvvaleDore row in static fields, four long keys and five double amounts, and
 * inserts it. Reset zeroes all nine, the ProductsAvvaleDore_ properties set them, and Insert
 * writes every value unquoted in one statement handed to MainAction.PublicIUD. The column list
 * puts uniqPriceArzi before uniqPrice, the reverse of the order in Reset, and the values follow
 * the column list.
 */
namespace Public.DBManagement.MainDB
{
    //here is the table name = ProductsAvvaleDore
    //here is the project name = CAR
    public class ProductsAvvaleDore
    {

        public static void Validate()
        {
        }
    
        public static void Reset()
        {
            productPK = 0;
            price = 0;
            quantity = 0;
            fpCode = 0;
            depoPK = 0;
            uniqPrice = 0;
            uniqPriceArzi = 0;
            arzPrice = 0;
            arzPK = 0;
        }
    
        /// <summary>
        /// Example after Reset with productPK 7, price 2500 and quantity 3:
        /// values(7,2500,3,0,0,0,0,0,0); a double with no fractional part prints without a decimal
        /// point.
        /// </summary>
        public static void Insert(string  ConnectionString) {
               
            MainAction.PublicIUD("insert into ProductsAvvaleDore(productPK,price,quantity,fpCode,depoPK,uniqPriceArzi,uniqPrice,arzPrice,arzPK) values(" + productPK.ToString() + "," + price.ToString() + "," + quantity.ToString() + "," + fpCode.ToString() + "," + depoPK.ToString() + "," + uniqPriceArzi.ToString() + "," + uniqPrice.ToString() + "," + arzPrice.ToString() + "," + arzPK.ToString() + ")");
             
        }
    
        /// <summary>
        /// The properties are declared in a different order from the fields; only the column list
        /// in Insert decides the insert order.
        /// </summary>
        public static long ProductsAvvaleDore_arzPK
        {
	        get
	        {
		        return arzPK;
	        }
	        set
	        {
		         arzPK = value;
	        }
        }
    
        public static double ProductsAvvaleDore_uniqPriceArzi
        {
	        get
	        {
		        return uniqPriceArzi;
	        }
	        set
	        {
		         uniqPriceArzi = value;
	        }
        }
    
        public static double ProductsAvvaleDore_uniqPrice
        {
	        get
	        {
		        return uniqPrice;
	        }
	        set
	        {
		         uniqPrice = value;
	        }
        }
    
        public static double ProductsAvvaleDore_arzPrice
        {
	        get
	        {
		        return arzPrice;
	        }
	        set
	        {
		         arzPrice = value;
	        }
        }
    
        public static long ProductsAvvaleDore_productPK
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
    
        public static double ProductsAvvaleDore_price
        {
	        get
	        {
		        return price;
	        }
	        set
	        {
		         price = value;
	        }
        }
    
        public static double ProductsAvvaleDore_quantity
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
    
        #region Instance Of Class 

        /// <summary>
        /// Static, so the class holds one row for the whole process, and the values stay between
        /// Insert calls until Reset or a setter changes them.
        /// </summary>
        private static long productPK;

        /// <summary>
        /// price, quantity, uniqPriceArzi, uniqPrice and arzPrice are double; productPK, fpCode,
        /// depoPK and arzPK are long.
        /// </summary>
        private static double price;

        private static double quantity;

        private static long fpCode;

        private static long depoPK;

        private static double uniqPriceArzi;

        private static double uniqPrice;

        private static double arzPrice;

        private static long arzPK;

        #endregion
    
        public static long ProductsAvvaleDore_fpCode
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
    
        public static long ProductsAvvaleDore_depoPK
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
 
}
}
