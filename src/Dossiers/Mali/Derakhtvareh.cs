namespace Dossiers.Mali
{
    // The tree of accounts under the name the second main window (MainForm2) gives it; the first main window
    // opens the same screen as Derakhtvareh2.
    public class Derakhtvareh : Derakhtvareh2
    {
    }
}
