using System;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// The sales proforma screen: the proforma editor (WindowsFormsControlLibrary1.KF.PishFactorQuick)
    /// in a window, opened on a new proforma, on the proforma factorPK, or for the contact the caller
    /// puts in contactPK.
    /// </summary>
    public class PishFactorForoosh : Form
    {
        public static long contactPK = 0;
        private readonly long factorPK;
        private bool hideSendTo;
        private WindowsFormsControlLibrary1.KF.PishFactorQuick pishFactorQuick1;

        public PishFactorForoosh()
            : this(0)
        {
        }

        public PishFactorForoosh(long factorPK)
        {
            this.factorPK = factorPK;
            InitializeComponent();
        }

        /// <summary>Hides the proforma's sending to a floating request, for proformas made from a request.</summary>
        public void HideSendTo()
        {
            hideSendTo = true;
        }

        private void PishFactorForoosh_Shown(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            if (contactPK != 0)
                WindowsFormsControlLibrary1.KF.PishFactorQuick.customerPK = contactPK;
            pishFactorQuick1.StartGetInfo();
            if (hideSendTo)
                pishFactorQuick1.HideSendTo();
            pishFactorQuick1.LoadFactor(factorPK);
        }

        private void InitializeComponent()
        {
            this.pishFactorQuick1 = new WindowsFormsControlLibrary1.KF.PishFactorQuick();
            this.SuspendLayout();
            this.pishFactorQuick1.Dock = DockStyle.Fill;
            this.pishFactorQuick1.Name = "pishFactorQuick1";
            this.Controls.Add(this.pishFactorQuick1);
            this.ClientSize = new System.Drawing.Size(1008, 680);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "PishFactorForoosh";
            this.Text = "پیش فاکتور فروش";
            this.Shown += new EventHandler(this.PishFactorForoosh_Shown);
            this.FormClosed += delegate { contactPK = 0; };
            this.ResumeLayout(false);
        }
    }
}
