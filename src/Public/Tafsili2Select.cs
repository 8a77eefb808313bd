namespace Public
{
    /// <summary>
    /// Picker for the tafsili2 accounts linked to the tafsili1 given by tafsili1PK, as KolSelect picks at the top level.
    /// </summary>
    public class Tafsili2Select : KolSelect
    {
        public Tafsili2Select(string wichForm, long tafsili1PK, string accessUsersValue) : base(wichForm, accessUsersValue, 3, tafsili1PK)
        {
        }

        public Tafsili2Select(string wichForm, long tafsili1PK) : this(wichForm, tafsili1PK, string.Empty)
        {
        }

        protected override void Chosen(long pk, long code)
        {
            if (wichForm == "SanadHesabdari")
            {
                Hesabdari.SanadHesabdari.tafsili2PK = pk;
                Hesabdari.SanadHesabdari.tafsili2Code = code;
            }
            if (wichForm == "CodesSelect")
            {
                CodesSelect.tafsili2PK = pk;
                CodesSelect.tafsili2Code = code;
            }
        }
    }
}
