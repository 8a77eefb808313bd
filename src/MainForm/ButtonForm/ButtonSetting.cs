namespace MainForm.ButtonForm
{
    /// <summary>The settings menu of ButtonMain: the program's settings, users and access, password, backup and restore.</summary>
    public class ButtonSetting : ButtonMenu
    {
        public ButtonSetting()
            : base("تنظیمات")
        {
            Add("تنظیمات نرم افزار", "Setting", () => new Public.Setting());
            Add("کاربران و دسترسی ها", null, () => new UserManagement.DefineAccesses());
            Add("تغییر رمز عبور", "ChangePassword", () => new UserManagement.ChangePassword());
            Add("تهیه نسخه پشتیبان", "BackUPDBManual", () => new Public.BackUPDBManual());
            Add("بازیابی اطلاعات", "RestoreDBManual", () => new Public.RestoreDBManual());
            Add("محل قرارگیری ساعت", null, () => new ClockPlace());
            Add("ماشین حساب", null, () => new Calculator());
            Add("درباره ما", null, () => new Public.AboutUs());
        }
    }
}
