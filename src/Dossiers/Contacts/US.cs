namespace Dossiers.Contacts
{
    /// <summary>The company itself (US): the name, codes, address and telephone that invoices and tax reports print.</summary>
    public class US : Public.TableEditForm
    {
        public US()
            : base("US", "مشخصات شرکت", new[] { "name", "eqtesadiCode", "nationalCode", "sabt", "postalCode", "address", "tel" }, new[] { "نام", "کد اقتصادی", "شناسه ملی", "شماره ثبت", "کد پستی", "آدرس", "تلفن" })
        {
        }
    }
}
