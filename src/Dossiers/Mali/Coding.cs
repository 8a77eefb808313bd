namespace Dossiers.Mali
{
    /// <summary>
    /// The chart of accounts, every level: the account tree (Derakhtvareh2) under the name the
    /// income and expense screens open it by.
    /// </summary>
    public class Coding : Derakhtvareh2
    {
    }

    /// <summary>
    /// The chart of accounts at the kol and moeen levels: the same account tree, as the main
    /// window and the income and expense screens open it.
    /// </summary>
    public class CodingKolMoeen : Derakhtvareh2
    {
    }
}
