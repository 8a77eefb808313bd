namespace Reports
{
    /// <summary>
    /// One screen for debtors and creditors: the customers and the date range of Bedehkaran,
    /// opening the debtors' grid for "bedehkaran" and the creditors' grid for "bestankaran".
    /// </summary>
    public class BedBesDate : Bedehkaran
    {
        public BedBesDate(string side) : base(side)
        {
        }
    }
}
