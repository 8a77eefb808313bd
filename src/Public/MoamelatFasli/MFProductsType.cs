namespace Public.MoamelatFasli
{
    /// <summary>
    /// The goods types of the seasonal transactions list (MFProductsType).
    /// </summary>
    public class MFProductsType : CodeNameDefine
    {
        public MFProductsType() : base("MFProductsType", "انواع کالا در معاملات فصلی")
        {
        }
    }
}
