namespace Selletra
{
    /// <summary>The value added tax of the fiscal period (AF): its two parts, tax and duty, in percent.</summary>
    public class AF : Public.TableEditForm
    {
        public AF()
            : base("AF", "ارزش افزوده", new[] { "part1", "part2" }, new[] { "مالیات", "عوارض" })
        {
        }
    }
}
