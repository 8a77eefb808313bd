namespace Dossiers.Product
{
    /// <summary>
    /// The brands (brand) that goods are filed under.
    /// </summary>
    public class Brand : Public.CodeNameDefine
    {
        public Brand() : base("brand", "تعریف برند")
        {
        }
    }

    /// <summary>
    /// The second list of brands (brand2) that goods are filed under.
    /// </summary>
    public class Brand2 : Public.CodeNameDefine
    {
        public Brand2() : base("brand2", "تعریف برند 2")
        {
        }
    }

    /// <summary>
    /// The price types (priceType) of goods (type 1) or services (type 4).
    /// </summary>
    public class PriceType : Public.CodeNameDefine
    {
        public PriceType(long type) : base("priceType", "انواع قیمت", type, true)
        {
        }
    }
}
