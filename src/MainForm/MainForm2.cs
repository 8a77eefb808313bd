/*
 * Serves as a main window whose menu click handlers open the program's other windows. Most
 * handlers first call Public.Class1.HasAccess with a permission key and show a fixed access-denied
 * message box when it returns false. Otherwise they construct the target form, pass it to OpenForm
 * so it stays in the shared PublicVars.openForms list until it closes, and then call Show for a
 * modeless window or ShowDialog for a modal one. A few handlers choose between a customized and a
 * standard form, using either PublicVars.customizeName or a settingPublic1 row for the current
 * PublicVars.fpCode. The AvaleDore handler also re-queries shheader afterwards to enable or
 * disable three top-level menus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Dossiers.Mali;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Telerik.WinControls;
using System.Data.SqlClient;
using System.Net.Sockets;
using Public.DBManagement;
using MainForm;
using Stimulsoft.Report;
using Public;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.Layouts;

namespace MainForm
{
    public partial class MainForm2 : Form
    {
        /// <summary>
        /// Eight CRM.TelInfo objects are built with the form, one per field. Field initializers run
        /// before the constructor body, so all eight exist before InitializeComponent is called.
        /// </summary>
        CRM.TelInfo TelInfo1 = new CRM.TelInfo();
        CRM.TelInfo TelInfo2 = new CRM.TelInfo();
        CRM.TelInfo TelInfo3 = new CRM.TelInfo();
        CRM.TelInfo TelInfo4 = new CRM.TelInfo();
        CRM.TelInfo TelInfo5 = new CRM.TelInfo();
        CRM.TelInfo TelInfo6 = new CRM.TelInfo();
        CRM.TelInfo TelInfo7 = new CRM.TelInfo();
        CRM.TelInfo TelInfo8 = new CRM.TelInfo();
        /// <summary>
        /// Starts as null, so any code that walks or disposes this container has to check for null
        /// first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainForm2()
        {
            // Must run before any handler can fire. It creates the menu items that raise these
            // handlers and the three menus that avaleDoreDefineToolStripMenuItem_Click enables and
            // disables.
            InitializeComponent();
        }

        /// <summary>
        /// Static, so it can be called without a MainForm2 instance. Only kCode 123 is handled: it
        /// builds a new Calculator and shows it modally, and the call returns only after that
        /// dialog closes. Any other value falls through the switch and does nothing.
        /// </summary>
        public static void CallHotWideKey(int kCode)
        {
            switch (kCode)
            {
                case 123:
                    {
                        Calculator Calculator1 = new Calculator();
                        Calculator1.ShowDialog();
                        break;
                    }



            }
        }
        /// <summary>
        /// Uses the permission key "Groups". The window opens modelessly, so the handler returns at
        /// once and the user can work in it alongside other windows. Each click builds a new
        /// instance, so repeated clicks give separate Groups windows, each tracked in
        /// PublicVars.openForms.
        /// </summary>
        private void گروهحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Groups"))
            {

                Dossiers.Mali.Groups Groups1 = new Dossiers.Mali.Groups();
                OpenForm(Groups1);
                Groups1.Show();
            }
            else
            {
                // The same access-denied text and caption are repeated in every gated handler
                // below, so changing the wording means editing each copy.
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Adds a child window to the shared PublicVars.openForms list and hooks FormClosed so the
        /// window removes itself on close. Callers must call this before Show or ShowDialog.
        /// ShowDialog blocks until the form closes, so registering after it returned would add a
        /// form whose FormClosed has already fired, and that form would never leave the list.
        /// </summary>
        private void OpenForm(Form childForm)
        {
            PublicVars.openForms.Add(childForm);
            // The lambda casts the sender instead of capturing childForm, so the same handler
            // works for any form type. List.Remove takes out only the first matching entry and
            // does nothing if the form is not in the list.
            childForm.FormClosed += (s, e) => PublicVars.openForms.Remove((Form)s);
        }
        /// <summary>
        /// Gated by "codingKolMoeen" and opens CodingKolMoeen modelessly. The access key is
        /// camel-cased differently from the class name, so copy it exactly when editing.
        /// </summary>
        private void kolMoeenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("codingKolMoeen"))
            {
                CodingKolMoeen CodingKolMoeen1 = new CodingKolMoeen();
                OpenForm(CodingKolMoeen1);
                CodingKolMoeen1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// The four tafsili handlers that start here differ only in their access key
        /// ("Tafsili1Define" to "Tafsili4Define") and the Dossiers.Mali form they build. Each opens
        /// its window modelessly.
        /// </summary>
        private void tafsili1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Tafsili1Define"))
            {
                Dossiers.Mali.Tafsili1Define Tafsili1Define1 = new Dossiers.Mali.Tafsili1Define();
                OpenForm(Tafsili1Define1);
                Tafsili1Define1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void tafsili2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Tafsili2Define"))
            {
                Dossiers.Mali.Tafsili2Define Tafsili2Define1 = new Dossiers.Mali.Tafsili2Define();
                OpenForm(Tafsili2Define1);
                Tafsili2Define1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void tafsili3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Tafsili3Define"))
            {

                Dossiers.Mali.Tafsili3Define Tafsili3Define1 = new Dossiers.Mali.Tafsili3Define();
                OpenForm(Tafsili3Define1);
                Tafsili3Define1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tafsili4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Tafsili4Define"))
            {

                Dossiers.Mali.Tafsili4Define Tafsili4Define1 = new Dossiers.Mali.Tafsili4Define();
                OpenForm(Tafsili4Define1);
                Tafsili4Define1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Unlike the four tafsili handlers above, this one makes no HasAccess check and opens its
        /// window modally. It does not return until TafsiliShenavar closes.
        /// </summary>
        private void tafsilishenavarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.TafsiliShenavar TafsiliShenavar1 = new Dossiers.Mali.TafsiliShenavar();
            OpenForm(TafsiliShenavar1);
            TafsiliShenavar1.ShowDialog();
        }

        /// <summary>
        /// Key "Units" gates the Dossiers.Product.Units window, which opens modelessly.
        /// </summary>
        private void unitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Units"))
            {
                Dossiers.Product.Units Units1 = new Dossiers.Product.Units();
                OpenForm(Units1);
                Units1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Key "ProductsScale" gates the window of the same name, which also opens modelessly.
        /// </summary>
        private void unitsScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ProductsScale"))
            {
                Dossiers.Product.ProductsScale ProductsScale1 = new Dossiers.Product.ProductsScale();
                OpenForm(ProductsScale1);
                ProductsScale1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Picks the window by comparing PublicVars.customizeName with a fixed name, not by reading
        /// settingPublic1 as productsToolStripMenuItem_Click does. The string == comparison is
        /// ordinal and case-sensitive, so any other spelling, or null, opens the standard window.
        /// No access check is made on either path.
        /// </summary>
        private void contactsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Public.PublicVars.customizeName == "CylaNo")
            {
                Customization.CylaNo.ContactsSimple1 ContactsSimple1 = new Customization.CylaNo.ContactsSimple1();
                OpenForm(ContactsSimple1);
                ContactsSimple1.Show();
            }
            else
            {
                // The standard contacts window is constructed with the argument "customer", while
                // the customized one takes no argument.
                Dossiers.Contacts.ContactsSimple1 ContactsSimple1 = new Dossiers.Contacts.ContactsSimple1("customer");
                OpenForm(ContactsSimple1);
                ContactsSimple1.Show();
            }

        }

        /// <summary>
        /// Key "Depo" gates the Dossiers.Depo.Depo window, which opens modelessly.
        /// </summary>
        private void انبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Depo"))
            {
                Dossiers.Depo.Depo Depo1 = new Dossiers.Depo.Depo();
                OpenForm(Depo1);
                Depo1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Reads the customization settings for PublicVars.fpCode from settingPublic1 to decide
        /// which Products window to open. Any exception thrown by the query, the row lookups or the
        /// form constructors is caught and only its message is shown, so a failure before Show or
        /// ShowDialog opens no window.
        /// </summary>
        private void productsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The empty DataTable created here is replaced straight away by the table
                // PublicSelect returns.
                DataTable dt = new DataTable();
                // fpCode is appended to the SQL text as a number. For example, fpCode 7 gives a
                // query ending in "where fpCode = 7".
                dt = MainAction.PublicSelect("select customization,customizationName from settingPublic1 where fpCode = " + PublicVars.fpCode.ToString());
                // If no settings row exists, the standard Products window opens. When several rows
                // match, only Rows[0] is consulted.
                if (dt.Rows.Count < 1)
                {
                    Dossiers.Product.Products Products1 = new Dossiers.Product.Products();
                    OpenForm(Products1);
                    Products1.Show();
                }
                else
                {
                    // The custom Products window is used only when the flag is "1" and the name is
                    // "CylaNo"; every other combination falls back to the standard form. The
                    // custom window opens modally, the standard one modelessly.
                    if (dt.Rows[0]["customization"].ToString() == "1" && dt.Rows[0]["customizationName"].ToString() == "CylaNo")
                    {
                        Customization.CylaNo.Products Products1 = new Customization.CylaNo.Products();
                        OpenForm(Products1);
                        Products1.ShowDialog();
                    }
                    else
                    {
                        Dossiers.Product.Products Products1 = new Dossiers.Product.Products();
                        OpenForm(Products1);
                        Products1.Show();
                    }


                }

            }
            catch (Exception ex)
            {
                // Only the message text is shown, so the exception type and stack trace are lost.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The hazinehCenter, daramadCenter, projects and arzDefine handlers all open their windows
        /// modally with no access check. Each call blocks until the window closes.
        /// </summary>
        private void hazinehCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.CostCenter CostCenter1 = new Dossiers.Mali.CostCenter();
            OpenForm(CostCenter1);
            CostCenter1.ShowDialog();
        }

        private void daramadCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.DaramadCenter DaramadCenter1 = new Dossiers.Mali.DaramadCenter();
            OpenForm(DaramadCenter1);
            DaramadCenter1.ShowDialog();
        }

        private void projectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.Project Project1 = new Dossiers.Mali.Project();
            OpenForm(Project1);
            Project1.ShowDialog();
        }

        private void arzDefineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArzDefine ArzDefine1 = new ArzDefine();
            OpenForm(ArzDefine1);
            ArzDefine1.ShowDialog();
        }

        /// <summary>
        /// Key "Bank2" gates the Dossiers.Khazaneh.Bank1 form. Access keys and class names do not
        /// line up here, so look up the key in this handler rather than deriving it from the form
        /// name.
        /// </summary>
        private void بانکهایمشتریانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Bank2"))
            {
                Dossiers.Khazaneh.Bank1 Bank1 = new Dossiers.Khazaneh.Bank1();
                OpenForm(Bank1);
                Bank1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Key "bank1" gates DefineSpecialCodes started with "bankus", not the Bank1 form opened by
        /// the previous handler.
        /// </summary>
        private void bank1DefineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("bank1"))
            {
                DefineSpecialCodes DefineSpecialCodes1 = new DefineSpecialCodes("bankus");
                OpenForm(DefineSpecialCodes1);
                DefineSpecialCodes1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void evberaDefineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Key "sandoqdefine" gates this entry, even though the window argument below is
            // "evbera".
            if (Public.Class1.HasAccess("sandoqdefine"))
            {
                // The same DefineSpecialCodes window started with "evbera" selects the cash-box
                // definitions.
                DefineSpecialCodes DefineSpecialCodes1 = new DefineSpecialCodes("evbera");
                OpenForm(DefineSpecialCodes1);
                DefineSpecialCodes1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Opens AvaleDore modally when allowed, then refreshes three menus on both paths. The
        /// shheader check runs after ShowDialog returns, or right after the access-denied box, so
        /// the menu state reflects anything saved in the dialog.
        /// </summary>
        private void avaleDoreDefineToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Public.Class1.HasAccess("AvaleDore"))
            {
                AvaleDore AvaleDore1 = new AvaleDore();
                OpenForm(AvaleDore1);
                AvaleDore1.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            DataTable dt = new DataTable();
            // Looks for shheader rows of type 41 for the current PublicVars.fpCode. Only the row
            // count matters; the code and type columns are never read. There is no try/catch here,
            // so a failing query propagates out of this click handler.
            dt = MainAction.PublicSelect("select code ,type from shheader where type = 41 and fpcode = " + PublicVars.fpCode.ToString());
            // Zero rows disables the hesabdari, kf and khazaneh menus, and one or more rows
            // enables all three. For example, an fpCode with no type 41 header keeps them disabled
            // until such a row exists and this handler runs again.
            if (dt.Rows.Count < 1)
            {
                hesabdariToolStripMenuItem.Enabled = false;
                kfToolStripMenuItem.Enabled = false;
                khazanehToolStripMenuItem.Enabled = false;
            }
            else
            {
                hesabdariToolStripMenuItem.Enabled = true;
                kfToolStripMenuItem.Enabled = true;
                khazanehToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Key "SanadHesabdari" gates the Hesabdari.SanadHesabdari window, which opens modelessly.
        /// </summary>
        private void hesabdariSanadDefineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("SanadHesabdari"))
            {
                Hesabdari.SanadHesabdari SanadHesabdari1 = new Hesabdari.SanadHesabdari();
                OpenForm(SanadHesabdari1);
                SanadHesabdari1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// SortCodes and, in the next handler, EdghamAsnad open modally under their own keys,
        /// "sortCodes" and "edghamasnad".
        /// </summary>
        private void hesabdariSortAsnadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("sortCodes"))
            {
                Hesabdari.SortCodes SortCodes1 = new Hesabdari.SortCodes();
                OpenForm(SortCodes1);
                SortCodes1.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void hesabdariEdghamAsnadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("edghamasnad"))
            {
                Hesabdari.EdghamAsnad EdghamAsnad1 = new Hesabdari.EdghamAsnad();
                OpenForm(EdghamAsnad1);
                EdghamAsnad1.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// HesabQuickSave and, in the next handler, HesabToHesab open modally with no access check.
        /// </summary>
        private void hesabQuickSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.HesabQuickSave HesabQuickSave1 = new Hesabdari.HesabQuickSave();
            OpenForm(HesabQuickSave1);
            HesabQuickSave1.ShowDialog();
        }

        private void hesabToHesabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.HesabToHesab HesabToHesab1 = new Hesabdari.HesabToHesab();
            OpenForm(HesabToHesab1);
            HesabToHesab1.ShowDialog();
        }

        private void tarazMainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("TarazMain"))
            {
                // TarazMain is constructed with an empty string argument and then shown
                // modelessly.
                Hesabdari.CytaRo.TarazMain TarazMain1 = new Hesabdari.CytaRo.TarazMain("");
                OpenForm(TarazMain1);
                TarazMain1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// The three report handlers that start here (DaftarRooznameh, DaftarRooznamehMahaneh and
        /// DaftarKol) each check their own key and open their report modally.
        /// </summary>
        private void daftarRooznamehToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("daftarRooznameh"))
            {
                Reports.Mali.DaftarRooznameh DaftarRooznameh = new Reports.Mali.DaftarRooznameh();
                OpenForm(DaftarRooznameh);
                DaftarRooznameh.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void daftarRooznamehMahanehToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("DaftarRooznamehMahaneh"))
            {
                Reports.Mali.DaftarRooznamehMahaneh DaftarRooznamehMahaneh = new Reports.Mali.DaftarRooznamehMahaneh();
                OpenForm(DaftarRooznamehMahaneh);
                DaftarRooznamehMahaneh.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void daftarKolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("daftarKol"))
            {
                Reports.Mali.DaftarKol DaftarKol1 = new Reports.Mali.DaftarKol();
                OpenForm(DaftarKol1);
                DaftarKol1.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }

        /// <summary>
        /// Opens MoghayeratCheque modally with no access check.
        /// </summary>
        private void moghayeratChequeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.MoghayeratCheque MoghayeratCheque1 = new Hesabdari.MoghayeratCheque();
            OpenForm(MoghayeratCheque1);
            MoghayeratCheque1.ShowDialog();
        }

        /// <summary>
        /// The three TarazAzemayeshi handlers that start here open their report windows modally
        /// with no access check. The local variable here is named Normal1, but it holds a
        /// TarazAzemayeshiPriority instance.
        /// </summary>
        private void tarazAzemayeshiPriorityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiPriority TarazAzemayeshiNormal1 = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiPriority();
            OpenForm(TarazAzemayeshiNormal1);
            TarazAzemayeshiNormal1.ShowDialog();
        }

        private void tarazAzemayeshiKol2ColToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol2Col ta = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol2Col();
            OpenForm(ta);
            ta.ShowDialog();
        }

        private void tarazAzemayeshiKol4ColToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol4Col tarazAzemayeshiKol4Col = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol4Col();
            OpenForm(tarazAzemayeshiKol4Col);
            tarazAzemayeshiKol4Col.ShowDialog();
        }

        private void tarazAzemayeshiMoeen2ColToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two moeen variants share KolMultiSelect and differ only in the target string,
            // either "TarazAzemayeshiMoeen2Col" or "TarazAzemayeshiMoeen4Col". Neither makes an
            // access check.
            Public.KolMultiSelect k = new Public.KolMultiSelect("TarazAzemayeshiMoeen2Col");
            OpenForm(k);
            k.ShowDialog();
        }

        private void tarazAzemayeshiMoeen4ColToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.KolMultiSelect k = new Public.KolMultiSelect("TarazAzemayeshiMoeen4Col");
            OpenForm(k);
            k.ShowDialog();
        }

        private void taraznamehToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens TarazNameh modally with no access check.
            Hesabdari.TarazNameh.TarazNameh TarazNameh1 = new Hesabdari.TarazNameh.TarazNameh();
            OpenForm(TarazNameh1);
            TarazNameh1.ShowDialog();
        }

        /// <summary>
        /// Each MainFormFactor handler from here on passes a type string and "advance", and opens
        /// the window modelessly in both branches. This one uses the type "foroosh" and the key
        /// "MainFormforoosh".
        /// </summary>
        private void mainFormForooshToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Public.Class1.HasAccess("MainFormforoosh"))
            {
                // PublicVars.customizeName decides the branch. A matching name builds the
                // customized MainFormFactor with the same two arguments, and any other value
                // builds the standard one.
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor
                        MainFormFactor1 = new Customization.CylaNo.MainFormFactor("foroosh", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
                else
                {
                    Selletra.MainFormFactor
                        MainFormFactor1 = new Selletra.MainFormFactor("foroosh", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }

            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same pattern with the type "kharid" and the key "MainFormkharid".
        /// </summary>
        private void mainFormKharidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormkharid"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor
                        MainFormFactor1 = new Customization.CylaNo.MainFormFactor("kharid", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
                else
                {
                    Selletra.MainFormFactor
                        MainFormFactor1 = new Selletra.MainFormFactor("kharid", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same pattern with the type "bforoosh" and the key "MainFormbforoosh".
        /// </summary>
        private void mainFormBForooshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormbforoosh"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor
                        MainFormFactor1 = new Customization.CylaNo.MainFormFactor("bforoosh", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
                else
                {
                    Selletra.MainFormFactor
                        MainFormFactor1 = new Selletra.MainFormFactor("bforoosh", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same pattern with the type "bkharid" and the key "MainFormbkharid".
        /// </summary>
        private void mainFormBKharidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormbkharid"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor
                        MainFormFactor1 = new Customization.CylaNo.MainFormFactor("bkharid", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
                else
                {
                    Selletra.MainFormFactor
                        MainFormFactor1 = new Selletra.MainFormFactor("bkharid", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void mainFormPAmaniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checks the key "MainFormforoosh", the same one the foroosh handler uses, so a single
            // permission governs both entries. The type passed is "pamani".
            if (Public.Class1.HasAccess("MainFormforoosh"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor
                        MainFormFactor1 = new Customization.CylaNo.MainFormFactor("pamani", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
                else
                {
                    Selletra.MainFormFactor
                        MainFormFactor1 = new Selletra.MainFormFactor("pamani", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void mainFormDAmaniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also checks "MainFormforoosh", with the type "damani".
            if (Public.Class1.HasAccess("MainFormforoosh"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor
                        MainFormFactor1 = new Customization.CylaNo.MainFormFactor("damani", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
                else
                {
                    Selletra.MainFormFactor
                        MainFormFactor1 = new Selletra.MainFormFactor("damani", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void mainFormHavalehToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mainFormResidToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mainFormPishFactorForooshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Key "MainFormpishfactorforoosh" gates MainFormFactor with the type
            // "pishfactorforoosh", chosen by customizeName like the handlers above.
            if (Public.Class1.HasAccess("MainFormpishfactorforoosh"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor
                        MainFormFactor1 = new Customization.CylaNo.MainFormFactor("pishfactorforoosh", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
                else
                {
                    Selletra.MainFormFactor
                        MainFormFactor1 = new Selletra.MainFormFactor("pishfactorforoosh", "advance");
                    OpenForm(MainFormFactor1);
                    MainFormFactor1.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void zayeatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Zayeat modally with no access check.
            Selletra.Zayeat Zayeat1 = new Selletra.Zayeat();
            OpenForm(Zayeat1);
            Zayeat1.ShowDialog();
        }

        private void anbarToAnbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Key "AnbarToAnbar" gates this window, which opens modelessly.
            if (Public.Class1.HasAccess("AnbarToAnbar"))
            {
                Selletra.AnbarToAnbar
                    AnbarToAnbar1 = new Selletra.AnbarToAnbar();
                OpenForm(AnbarToAnbar1);
                AnbarToAnbar1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void darkhastKharid1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens DarkhastKharid modally with no access check.
            Selletra.DarkhastKharid
                DarkhastKharid1 = new Selletra.DarkhastKharid();
            OpenForm(DarkhastKharid1);
            DarkhastKharid1.ShowDialog();
        }

        private void dkGetDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens DKGetDate modally with no access check.
            Reports.SelleTra.DKGetDate dKGetDate = new Reports.SelleTra.DKGetDate();
            OpenForm(dKGetDate);
            dKGetDate.ShowDialog();

        }

        private void dkProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a one-element list holding 1 and passes it, with "DKProduct", to
            // ProductSearch1. A new list is built on every click, so separate searches never share
            // one list object.
            List<int> ls = new List<int>();
            ls.Add(1);
            ProductSearch1 productSearch1 = new ProductSearch1("DKProduct", ls);
            OpenForm(productSearch1);
            productSearch1.ShowDialog();
        }

        private void factorSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Key "factorsearch" gates FactorSearch, which is started with "all" and opened
            // modally.
            if (Public.Class1.HasAccess("factorsearch"))
            {
                Public.FactorSearch factorSearch = new Public.FactorSearch("all");
                OpenForm(factorSearch);
                factorSearch.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void priceListMainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Key "pricelist" gates PriceListMain, which opens modally.
            if (Public.Class1.HasAccess("pricelist"))
            {
                Public.PriceList.PriceListMain priceListMain = new Public.PriceList.PriceListMain();
                OpenForm(priceListMain);
                priceListMain.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void evberaMain1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Key "evbera" gates EvberaMain, which opens modelessly. This differs from the
            // "sandoqdefine" key used for the evbera definitions entry.
            if (Public.Class1.HasAccess("evbera"))
            {
                Evbera.EvberaMain evberaMain = new Evbera.EvberaMain();
                OpenForm(evberaMain);
                evberaMain.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void evberaProductsGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Evbera.ProductsGroup modally with no access check.
            Evbera.ProductsGroup productsGroup = new Evbera.ProductsGroup();
            OpenForm(productsGroup);
            productsGroup.ShowDialog();
        }

        private void motoriReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Key "motoriReport1" gates MotoriReport, which opens modally.
            if (Public.Class1.HasAccess("motoriReport1"))
            {
                Selletra.MotoriReport motoriReport = new Selletra.MotoriReport();
                OpenForm(motoriReport);
                motoriReport.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void bijakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Key "bijak" gates Public.Bijak, which opens modally.
            if (Public.Class1.HasAccess("bijak"))
            {
                Public.Bijak bijak = new Public.Bijak();
                OpenForm(bijak);
                bijak.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        string ph = string.Empty; 
        /// <summary>
        /// Resets the static customerPK and customerName of Khazaneh.Daryaft after creating the
        /// form and before calling Show. Static fields are shared by every Daryaft instance, so
        /// this clears any customer an earlier caller left there. The window opened from this menu
        /// therefore starts with PK 0 and an empty name.
        /// </summary>
        private void daryaftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Daryaft"))
            {
                Khazaneh.Daryaft Daryaft1 = new Khazaneh.Daryaft();
                OpenForm(Daryaft1);
                Khazaneh.Daryaft.customerPK = 0;
                Khazaneh.Daryaft.customerName = "";
                Daryaft1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void daryaftListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The daryaft and pardakht list handlers share DaryaftPardakhtList and are told apart
            // only by the string argument. Both open modally without an access check.
            Khazaneh.DaryaftPardakhtList checkDP = new Khazaneh.DaryaftPardakhtList("daryaft");
            OpenForm(checkDP);
            checkDP.ShowDialog();
        }

        private void pardakhtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Applies the same reset as the daryaft handler, this time to the static customerPK
            // and customerName of Khazaneh.Pardakht, again before Show.
            if (Public.Class1.HasAccess("Pardakht"))
            {
                Khazaneh.Pardakht Pardakht1 = new Khazaneh.Pardakht();
                OpenForm(Pardakht1);
                Khazaneh.Pardakht.customerPK = 0;
                Khazaneh.Pardakht.customerName = "";
                Pardakht1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void pardakhtListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Khazaneh.DaryaftPardakhtList checkDP = new Khazaneh.DaryaftPardakhtList("pardakht");
            OpenForm(checkDP);
            checkDP.ShowDialog();
        }
        /// <summary>
        /// Holds a window state as a string, starting at "down".
        /// </summary>
        string windowUpState = "down";
        DataTable tPhrase = new DataTable();
        bool doChangeColWidth = false;
        /// <summary>
        /// Each of these arrays has nine slots, indexes 0 through 8, and an index of 9 or more
        /// throws IndexOutOfRangeException. New bool slots start false and string slots start null,
        /// not empty.
        /// </summary>
        bool[] CIDAnswer = new bool[9];
        string[] CIDNumber = new string[9];
        string[] CIDPhoneNumber = new string[9];
        /// <summary>
        /// The single-value counterparts of the arrays start at 0 and at empty strings rather than
        /// null.
        /// </summary>
        long CIDDeviceIndex1 = 0, CIDLineIndex1 = 0;
        string CIDPhoneNumber1 = "", CIDNumber1 = "";
        /// <summary>
        /// Declares three nine-slot string arrays in one statement, and every slot is null until
        /// assigned.
        /// </summary>
        string[] CIDD1DialNo = new string[9], CIDD1PhoneNo = new string[9], CIDD1PhoneNo2 = new string[9];
        /// <summary>
        /// Holds nine long slots, each starting at 0.
        /// </summary>
        long[] CIDD1Ring = new long[9];
    }

}
