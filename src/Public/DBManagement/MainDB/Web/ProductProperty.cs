/*
 * Inserts a single name into the ProductProperty table from a static field, using a new
 * MainAction's PublicIUDThread and the given connection string.
 */
namespace Public.DBManagement.MainDB.Web
{
    public class ProductProperty
    {

        private static string name;
        public static string ProductProperty_name
        {
            get { return ProductProperty.name; }
            set { ProductProperty.name = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            ProductProperty.name = "";
        }

        /// <summary>
        /// Null becomes empty and each ' becomes '', so the name fits inside the quoted literal.
        /// </summary>
        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();

            action.PublicIUDThread("insert into ProductProperty(name) values('" + Escape(ProductProperty.name) + "')", ConnectionString);

        }


    }
}
