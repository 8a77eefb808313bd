/*
 * Carries one similar product's key, code, name, serial, price, description and two brand names,
 * as held in ProductsInfo.similar.
 */
namespace Public.DBManagement.Models
{
    public class ProductSimilar
    {
        public long productPK { get; set; }
        public long productCode { get; set; }
        public string productName { get; set; }
        public string serial { get; set; }
        public double price { get; set; }
        public string description { get; set; }
        public string brand1Name { get; set; }
        public string brand2Name { get; set; }
    }
}
