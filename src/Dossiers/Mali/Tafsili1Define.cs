namespace Dossiers.Mali
{
    /// <summary>
    /// Defines the first-level detail accounts (tafsili1) under a chosen moeen account, as
    /// Tafsili3Define does for the third level.
    /// </summary>
    public class Tafsili1Define : Tafsili3Define
    {
        public Tafsili1Define() : base(1, "moeen", "حساب معین")
        {
        }
    }
}
