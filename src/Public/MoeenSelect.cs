namespace Public
{
    /// <summary>
    /// Picker for the moeen accounts linked to the kol given by kolPK, as KolSelect picks at the top level.
    /// </summary>
    public class MoeenSelect : KolSelect
    {
        public MoeenSelect(string wichForm, long kolPK, string accessUsersValue) : base(wichForm, accessUsersValue, 1, kolPK)
        {
        }

        public MoeenSelect(string wichForm, long kolPK) : this(wichForm, kolPK, string.Empty)
        {
        }

        protected override void Chosen(long pk, long code)
        {
            if (wichForm == "SanadHesabdari")
            {
                Hesabdari.SanadHesabdari.moeenPK = pk;
                Hesabdari.SanadHesabdari.moeenCode = code;
            }
            if (wichForm == "CodesSelect")
            {
                CodesSelect.moeenPK = pk;
                CodesSelect.moeenCode = code;
            }
        }
    }
}
