/*
 * Holds one ProductsMoshabeh row linking a product to another product, with a description, in
 * static properties, and inserts it through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class ProductsMoshabeh
    {
        public static string ProductsMoshabeh_description { get; set; }
        public static long ProductsMoshabeh_fpCode { get; set; }
        public static long ProductsMoshabeh_productPK { get; set; }
        public static long ProductsMoshabeh_productMoshabehPK { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            ProductsMoshabeh_fpCode = 0;
            ProductsMoshabeh_productPK = 0;
            ProductsMoshabeh_productMoshabehPK = 0;
            ProductsMoshabeh_description = "";
        }
        public static void Insert(string ConnectionString)
        {
            // productPK and productMoshabehPK are separate columns in that order, so swapping them
            // stores the link the other way round; only description is quoted and quote-doubled.
            MainAction.PublicIUD(
                                "insert into ProductsMoshabeh(fpCode,productPK,productMoshabehPK,description) values(" + ProductsMoshabeh_fpCode.ToString() + "," + ProductsMoshabeh_productPK.ToString() + "," + ProductsMoshabeh_productMoshabehPK.ToString() + ",'" + (ProductsMoshabeh_description ?? "").Replace("'", "''") + "')");
        }
    }
}
