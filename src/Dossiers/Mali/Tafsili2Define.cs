namespace Dossiers.Mali
{
    /// <summary>
    /// Defines the second-level detail accounts (tafsili2) under a chosen tafsili1 account, as
    /// Tafsili3Define does for the third level.
    /// </summary>
    public class Tafsili2Define : Tafsili3Define
    {
        public Tafsili2Define() : base(2, "tafsili1", "حساب تفصیلی 1")
        {
        }
    }
}
