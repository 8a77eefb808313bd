/*
 * Holds four static values (a name plus the propertyPK, productPK and mainProperty longs) and
 * inserts them as one ProductToProperty row. It uses a new MainAction's PublicIUDThread. The
 * fields are shared by the process, so callers Reset, assign and then Insert.
 */
namespace Public.DBManagement.MainDB.Web
{
    public class ProductToProperty
    {

        private static string name;
        public static string ProductToProperty_name
        {
            get { return ProductToProperty.name; }
            set { ProductToProperty.name = value; }
        }

        private static long propertyPK;
        public static long ProductToProperty_propertyPK
        {
            get { return ProductToProperty.propertyPK; }
            set { ProductToProperty.propertyPK = value; }
        }

        private static long productPK;
        public static long ProductToProperty_productPK
        {
            get { return ProductToProperty.productPK; }
            set { ProductToProperty.productPK = value; }
        }

        private static long mainProperty;
        public static long ProductToProperty_mainProperty
        {
            get { return ProductToProperty.mainProperty; }
            set { ProductToProperty.mainProperty = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Empties name and zeroes the three longs. Until then name is null, which Escape writes as
        /// ''.
        /// </summary>
        public static void Reset()
        {
            ProductToProperty.name = "";
            ProductToProperty.propertyPK = 0;
            ProductToProperty.productPK = 0;
            ProductToProperty.mainProperty = 0;
        }

        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();

            // Only name is escaped and quoted, and the three longs follow bare. For example, name
            // "x", propertyPK 2, productPK 5 and mainProperty 1 give values('x',2,5,1).
            action.PublicIUDThread("insert into ProductToProperty(name,propertyPK,productPK,mainProperty) values('" + Escape(ProductToProperty.name) + "'," + ProductToProperty.propertyPK.ToString() + "," + ProductToProperty.productPK.ToString() + "," + ProductToProperty.mainProperty.ToString() + ")", ConnectionString);

        }


    }
}
