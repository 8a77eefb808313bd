/*
 * Builds the accounting menu. Each entry gets a caption, a string and a lambda, and the lambda
 * creates its form only when the entry is chosen.
 */
namespace MainForm.ButtonForm
{
    /// <summary>The accounting menu of ButtonMain: vouchers, the chart of accounts, the journal and the trial balance.</summary>
    public class ButtonHesabdari : ButtonMenu
    {
        public ButtonHesabdari()
            : base("حسابداری")
        {
            Add("سند حسابداری", "SanadHesabdari", () => new Hesabdari.SanadHesabdari());
            Add("گروه حسابها", "Groups", () => new Dossiers.Mali.Groups());
            Add("تفصیلی 1", "Tafsili1Define", () => new Dossiers.Mali.Tafsili1Define());
            Add("تفصیلی 2", "Tafsili2Define", () => new Dossiers.Mali.Tafsili2Define());
            Add("تفصیلی 3", "Tafsili3Define", () => new Dossiers.Mali.Tafsili3Define());
            Add("تفصیلی 4", "Tafsili4Define", () => new Dossiers.Mali.Tafsili4Define());
            Add("دفتر روزنامه", "daftarRooznameh", () => new Reports.Mali.DaftarRooznameh());
            // This is the only entry here that passes null as its second argument.
            Add("تراز آزمایشی", null, () => new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol4Col());
        }
    }
}
