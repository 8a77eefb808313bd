/*
 * Builds the treasury menu. Each lambda defers creating its form, whether a transaction form or a
 * balance or cheque report, until the entry is used.
 */
namespace MainForm.ButtonForm
{
    /// <summary>The treasury menu of ButtonMain: receipts, payments, expenses, cheques and balances.</summary>
    public class ButtonKhazaneh : ButtonMenu
    {
        public ButtonKhazaneh()
            : base("خزانه داری")
        {
            Add("دریافت", "Daryaft", () => new Khazaneh.Daryaft());
            Add("پرداخت", "Pardakht", () => new Khazaneh.Pardakht());
            Add("هزینه", "Hazineh", () => new Khazaneh.Hazineh());
            Add("وصول چک مشتری", "VosooleChequeCustomer", () => new Khazaneh.VosooleChequeCustomer());
            Add("خواباندن چک به حساب", "ChequeToHesab", () => new Khazaneh.ChequeToHesab());
            Add("موجودی بانکها", "MojoodiBank", () => new Reports.khazaneh.MojoodiBank());
            Add("موجودی صندوقها", "MojoodiEvbera", () => new Reports.khazaneh.MojoodiEvbera());
            Add("چاپ چک", "chequeprint", () => new Reports.ChequePrint.Total());
        }
    }
}
