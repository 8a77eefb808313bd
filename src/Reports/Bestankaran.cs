namespace Reports
{
    /// <summary>
    /// The creditors' report: Bedehkaran's customers and date range, opening BestankararanGrid.
    /// </summary>
    public class Bestankaran : Bedehkaran
    {
        public Bestankaran() : base("bestankaran")
        {
        }
    }
}
