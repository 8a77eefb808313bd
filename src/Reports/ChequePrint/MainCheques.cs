namespace Reports.ChequePrint
{
    /// <summary>
    /// Cheque printing as the main window's tile opens it (same access key, "chequeprint"): the
    /// cheque print screen, Total.
    /// </summary>
    public class MainCheques : Total
    {
    }
}
