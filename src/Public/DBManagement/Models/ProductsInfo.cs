/*
 * Gathers a product's details with its per-depot stock, similar products and ProductToPlaceText
 * entries. The three list properties start null, so each must be assigned a list before items are
 * added.
 */
using Public.DBManagement.MainDB;
using System.Collections.Generic;

namespace Public.DBManagement.Models
{
    public class ProductsInfo
    {
        public long productPK { get; set; }
        public long productCode { get; set; }
        public string productName { get; set; }
        public string serial { get; set; }
        public List<ProductInventory> inventory { get; set; }
        public double price { get; set; }
        public string description { get; set; }
        public string brand1Name { get; set; }
        public string brand2Name { get; set; }
        public List<ProductSimilar> similar { get; set; }
        public List<ProductToPlaceText> productToPlaceText { get; set; }
    }
}
