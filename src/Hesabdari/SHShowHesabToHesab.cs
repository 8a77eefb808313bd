using System;

namespace Hesabdari
{
    /// <summary>
    /// Shows one account-to-account voucher (type 57) read-only, like SHShow. The caller sets the
    /// static sanadPK after building the form and before ShowDialog, so it is read on load.
    /// </summary>
    public class SHShowHesabToHesab : SHShow
    {
        public static long sanadPK;

        public SHShowHesabToHesab()
            : base(0)
        {
            this.Text = "سند حساب به حساب";
        }

        protected override void OnLoad(EventArgs e)
        {
            SetSanad(sanadPK);
            base.OnLoad(e);
        }
    }
}
