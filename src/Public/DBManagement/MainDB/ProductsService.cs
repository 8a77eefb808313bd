/*
 * Plain data holder for one product's settings, with no methods and no database work of its own.
 * Codes and links are long; quantities, prices, percentages and tax figures are double; text
 * fields are string. It also carries a list of ProductToPlaceText entries.
 */
using System.Collections.Generic;

namespace Public.DBManagement.MainDB
{
    public class ProductsService
    {
        public long pk { get; set; }
        public long code { get; set; }
        public string name { get; set; }
        public string serialNo { get; set; }
        public long depo { get; set; }
        public long defualtDepo { get; set; }
        public long scale { get; set; }
        public long group { get; set; }
        public long fpCode { get; set; }
        public long vahedPK { get; set; }
        public long brandPK { get; set; }
        public long brand2PK { get; set; }
        public long type { get; set; }
        /// <summary>
        /// isGuarantee and af are int while the other codes and flags are long, so assigning either
        /// of them from a long needs an explicit cast.
        /// </summary>
        public int isGuarantee { get; set; }
        public double sahmSherkat { get; set; }
        public double sahmPeymankar { get; set; }
        public double avaleDoreQuantity { get; set; }
        public double avaleDoreUniqPrice { get; set; }
        public double buyPrice { get; set; }
        public double salePrice { get; set; }
        public double ns { get; set; }
        public int af { get; set; }
        public string description { get; set; }
        public string barCode { get; set; }
        public double minForooshPrice { get; set; }
        public long canSaveZeroPrice { get; set; }
        public long lastForooshTime { get; set; }
        public double forooshPercentLastKharid { get; set; }
        public string visitorType { get; set; }
        public long publicCode { get; set; }
        public long arzPK { get; set; }
        public double minForooshPriceArz { get; set; }
        public double lastKharidProductSood { get; set; }
        public double lastKharidProductSoodArzi { get; set; }
        public double afAvarez { get; set; }
        public double afMaliat { get; set; }
        public long mfProductTypeCode { get; set; }
        public long maliatCode { get; set; }
        /// <summary>
        /// This is a reference-typed auto-property with no initializer, so it is null until
        /// assigned. A caller must create the list before adding entries to it.
        /// </summary>
        public List<ProductToPlaceText> productToPlaceText { get; set; }
         
    }
}
