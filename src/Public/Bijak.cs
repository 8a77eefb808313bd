namespace Public
{
    /// <summary>The waybills (Bijak): the goods sent to a customer, the carrier and the bill of lading.</summary>
    public class Bijak : TableEditForm
    {
        public Bijak()
            : base("Bijak", "بیجک", new[] { "date", "customerName", "customerAddress", "customerTel", "quantity", "description", "barbari", "barnameh", "ferestandeh" },
                  new[] { "تاریخ", "گیرنده", "آدرس", "تلفن", "تعداد", "شرح", "باربری", "شماره بارنامه", "فرستنده" })
        {
        }
    }
}
