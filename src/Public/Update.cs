namespace Public
{
    /// <summary>
    /// The update the main windows run in the background once they have loaded (backgroundWorker1):
    /// the fiscal period's setup steps of UpdateWithFPCode.
    /// </summary>
    public static class Update
    {
        public static void DoUpdateWithFpCode()
        {
            UpdateWithFPCode.DoAction();
        }
    }
}
