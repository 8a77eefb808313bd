/*
 * Pairs a depot key with the stock quantity held there, kept as a double.
 */
namespace Public.DBManagement.Models
{
    public class ProductInventory
    {
        public long depoPK { get; set; }
        public double mojoodi { get; set; }
    }
}
