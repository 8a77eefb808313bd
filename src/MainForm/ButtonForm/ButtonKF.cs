/*
 * Builds the purchases and sales menu. The first six entries open the same invoice form, and it is
 * the first constructor string that selects the invoice kind. All six pass "advance" as the second
 * string.
 */
namespace MainForm.ButtonForm
{
    /// <summary>The purchases and sales menu of ButtonMain: the invoices of each kind and the transfer between warehouses.</summary>
    public class ButtonKF : ButtonMenu
    {
        public ButtonKF()
            : base("خرید و فروش")
        {
            Add("فاکتور فروش", "MainFormforoosh", () => new Selletra.MainFormFactor("foroosh", "advance"));
            Add("فاکتور خرید", "MainFormkharid", () => new Selletra.MainFormFactor("kharid", "advance"));
            Add("برگشت از فروش", "MainFormbforoosh", () => new Selletra.MainFormFactor("bforoosh", "advance"));
            Add("برگشت از خرید", "MainFormbkharid", () => new Selletra.MainFormFactor("bkharid", "advance"));
            Add("امانی دریافتی", "MainFormdamani", () => new Selletra.MainFormFactor("damani", "advance"));
            Add("امانی پرداختی", "MainFormpamani", () => new Selletra.MainFormFactor("pamani", "advance"));
            Add("انبار به انبار", "AnbarToAnbar", () => new Selletra.AnbarToAnbar());
        }
    }
}
