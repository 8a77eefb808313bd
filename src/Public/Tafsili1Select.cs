namespace Public
{
    /// <summary>
    /// Picker for the tafsili1 accounts linked to the moeen given by moeenPK, as KolSelect picks at the top level.
    /// </summary>
    public class Tafsili1Select : KolSelect
    {
        public Tafsili1Select(string wichForm, long moeenPK, string accessUsersValue) : base(wichForm, accessUsersValue, 2, moeenPK)
        {
        }

        public Tafsili1Select(string wichForm, long moeenPK) : this(wichForm, moeenPK, string.Empty)
        {
        }

        protected override void Chosen(long pk, long code)
        {
            if (wichForm == "SanadHesabdari")
            {
                Hesabdari.SanadHesabdari.tafsili1PK = pk;
                Hesabdari.SanadHesabdari.tafsili1Code = code;
            }
            if (wichForm == "CodesSelect")
            {
                CodesSelect.tafsili1PK = pk;
                CodesSelect.tafsili1Code = code;
            }
        }
    }
}
