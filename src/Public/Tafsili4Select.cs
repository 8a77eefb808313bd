namespace Public
{
    /// <summary>
    /// Picker for the tafsili4 accounts linked to the tafsili3 given by tafsili3PK, as KolSelect picks at the top level.
    /// </summary>
    public class Tafsili4Select : KolSelect
    {
        public Tafsili4Select(string wichForm, long tafsili3PK, string accessUsersValue) : base(wichForm, accessUsersValue, 5, tafsili3PK)
        {
        }

        public Tafsili4Select(string wichForm, long tafsili3PK) : this(wichForm, tafsili3PK, string.Empty)
        {
        }

        protected override void Chosen(long pk, long code)
        {
            if (wichForm == "SanadHesabdari")
            {
                Hesabdari.SanadHesabdari.tafsili4PK = pk;
                Hesabdari.SanadHesabdari.tafsili4Code = code;
            }
            if (wichForm == "CodesSelect")
            {
                CodesSelect.tafsili4PK = pk;
                CodesSelect.tafsili4Code = code;
            }
        }
    }
}
