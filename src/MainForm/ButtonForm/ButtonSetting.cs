namespace MainForm.ButtonForm
{
    /// <summary>
    /// The settings menu of ButtonMain. Its buttons are those whose handlers (with the menu's
    /// ButtonSetting_KeyDown) stand, unwired, in ButtonReportsSayer.cs: the program's settings,
    /// the special codes, issuing the vouchers, users and their access, password, backup and restore.
    /// </summary>
    public class ButtonSetting : ButtonMenu
    {
        public ButtonSetting()
            : base("تنظیمات")
        {
            Add("تنظیمات نرم افزار", "Setting", () => new Public.Setting());
            Add("کدهای ویژه", "DefineSpecialCodes", () => new Public.DefineSpecialCodes());
            Add("صدور اسناد", "SodooreAsnadTotal", () => new Public.SodooreAsnadTotal());
            Add("کاربران", "Users", () => new UserManagement.Users());
            Add("دسترسی ها", null, () => new UserManagement.DefineAccesses());
            Add("تغییر رمز عبور", "ChangePassword", () => new UserManagement.ChangePassword());
            Add("گزارش کاربران", "usersreport1", () => new UserManagement.UsersList("UsersReport1"));
            Add("تهیه نسخه پشتیبان", "BackUPDBManual", () => new Public.BackUPDBManual());
            Add("بازیابی اطلاعات", "RestoreDBManual", () => new Public.RestoreDBManual());
        }
    }
}
