namespace Public
{
    public partial class SpecialCodes
    {
        /// <summary>CodesSelect sets the static PKs of the code picked before it closes.</summary>
        partial void PickCode()
        {
            CodesSelect codesSelect = new CodesSelect("specialCodes");
            codesSelect.ShowDialog();
        }
    }
}
