/*
 * Serves as the application's main window. Most button handlers pass a permission key to
 * Class1.HasAccess; when it is denied they show an information message box and create nothing, and
 * otherwise they build the matching screen. Every screen the instance handlers open goes through
 * OpenForm, which adds it to the shared PublicVars.openForms list and removes it again when it
 * closes, so OpenForm has to run before Show or ShowDialog. Modeless screens are shown with Show
 * and left open, while modal ones use ShowDialog and are disposed once the dialog returns. Some
 * handlers choose a customer-specific screen, either from PublicVars.customizeName or from a
 * settingPublic1 row read for PublicVars.fpCode.
 */
using CRM;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.ColorPickers;
using DevComponents.DotNetBar.Metro;
using Selletra;
using Newtonsoft.Json.Linq;
using Public;
using Public.DBManagement;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace MainForm
{
    public partial class MainForm : Form
    {
        #region Members...
        /// <summary>
        /// The eight TelInfo fields are separate instances rather than an array. Each is created by
        /// its field initializer when the form object is constructed, so all of them exist before
        /// InitializeComponent runs in the constructor.
        /// </summary>
        private TelInfo TelInfo1 = new TelInfo();
        private TelInfo TelInfo2 = new TelInfo();
        private TelInfo TelInfo3 = new TelInfo();
        private TelInfo TelInfo4 = new TelInfo();
        private TelInfo TelInfo5 = new TelInfo();
        private TelInfo TelInfo6 = new TelInfo();
        private TelInfo TelInfo7 = new TelInfo();
        private TelInfo TelInfo8 = new TelInfo();
        string ph = string.Empty;
        int len = 0;
        int co = 0;
        private int waitNo = 0;
        private bool wait = false;
        DataTable tPhrase = new DataTable();
        private bool doChangeColWidth = false;
        /// <summary>
        /// CIDAnswer, CIDNumber, CIDPhoneNumber and the four CIDD1 arrays each hold nine slots,
        /// indexed 0 to 8, and any index of 9 or more throws IndexOutOfRangeException. The string
        /// arrays start with null entries, not empty strings, and the bool and long arrays start at
        /// false and 0.
        /// </summary>
        private bool[] CIDAnswer = new bool[9];
        private string[] CIDNumber = new string[9];
        private string[] CIDPhoneNumber = new string[9];
        private long CIDDeviceIndex1 = 0;
        private long CIDLineIndex1 = 0;
        private string CIDPhoneNumber1 = string.Empty;
        private string CIDNumber1 = string.Empty;
        private string[] CIDD1DialNo = new string[9];
        private string[] CIDD1PhoneNo =new string[9];
        private string[] CIDD1PhoneNo2 = new string[9];
        private long[] CIDD1Ring = new long[9];

        #endregion

        /// <summary>
        /// InitializeComponent builds the designer controls, including colorCombControl1 and
        /// styleManager1 that the handlers below use, so none of those handlers can work on this
        /// form until the constructor has returned.
        /// </summary>
        public MainForm()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// Static, so any code can call it without a MainForm instance. The two checks are separate
        /// ifs, but 123 and 122 are different values, so one call opens at most one dialog, and any
        /// other code does nothing. Each dialog blocks until it is closed and is then disposed,
        /// because a form shown with ShowDialog is not disposed when it closes. These two dialogs
        /// never pass through OpenForm and so never appear in PublicVars.openForms.
        /// </summary>
        public static void CallHotWideKey(int kCode)
        {
            if (kCode == 123)
            {
                Calculator Cal = new Calculator();
                Cal.ShowDialog();
                Cal.Dispose();
            }
            if (kCode == 122)
            {
                ShortCut Cal = new ShortCut();
                Cal.ShowDialog();
                Cal.Dispose();
            }
        }

        /// <summary>
        /// Registration has to come before Show or ShowDialog because the FormClosed handler is
        /// what takes the form off PublicVars.openForms again. For a modal form the list entry
        /// therefore lasts exactly as long as the dialog is open. The handler removes the sender
        /// cast back to Form, which is the same object that was added, and it captures nothing from
        /// MainForm.
        /// </summary>
        private void OpenForm(Form childForm)
        {
            // Add to list
            PublicVars.openForms.Add(childForm);

            // Remove from list when closed
            childForm.FormClosed += (s, e) => PublicVars.openForms.Remove((Form)s);
        }

        private   void Test()
        {
            DataTable dt;
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            dt = new DataTable();
            dt = MainAction.PublicSelect("select * from contacts where type = 'customer' and fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count > 0)
            {
                for (int i=0;i<dt.Rows.Count;i++)
                {

                }
            }
            dt.Dispose();
        }

        #region commands...

        #region khadamat...
        /// <summary>
        /// Places the colour picker at a fixed spot, 500 pixels from the left and 460 from the top
        /// of its container, sized 200 by 200, whatever the window size is. BringToFront puts it on
        /// top of the z-order so sibling controls do not cover it. The picker stays visible until a
        /// colour is chosen.
        /// </summary>
        private void bubbleButton4_Click(object sender, ClickEventArgs e)
        {
            colorCombControl1.Visible = true;
            colorCombControl1.Left = 500;
            colorCombControl1.Top = 460;
            colorCombControl1.Width = 200;
            colorCombControl1.Height = 200;
            colorCombControl1.BringToFront();
        }

        /// <summary>
        /// A chosen colour is applied in two places: PublicVars.setMainColor receives it for the
        /// rest of the program, and styleManager1.ManagerColorTint retints this form's styling.
        /// Because the picker is hidden afterwards, each pick closes it, and bubbleButton4 has to
        /// be clicked again to choose another colour.
        /// </summary>
        private void colorCombControl1_SelectedColorChanged(object sender, EventArgs e)
        {
            PublicVars.setMainColor(colorCombControl1.SelectedColor);
            styleManager1.ManagerColorTint = colorCombControl1.SelectedColor;
            colorCombControl1.Visible = false;

        }

        /// <summary>
        /// A denied user only gets the message box, and no Groups instance is created. An allowed
        /// user gets a new modeless Groups screen on each click, so the main window stays usable
        /// and repeated clicks open separate copies.
        /// </summary>
        private void buttonItem4_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Groups"))
            {
                Dossiers.Mali.Groups Group = new Dossiers.Mali.Groups();
                OpenForm(Group);
                Group.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

        }

        /// <summary>
        /// The key "codingKolMoeen" starts with a lowercase letter, unlike the screen class
        /// CodingKolMoeen. HasAccess receives the string exactly as written, so permission entries
        /// have to use this spelling.
        /// </summary>
        private void buttonItem5_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("codingKolMoeen"))
            {
                Dossiers.Mali.CodingKolMoeen KolMoeen = new Dossiers.Mali.CodingKolMoeen();
                OpenForm(KolMoeen);
                KolMoeen.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// The four Tafsili handlers share one pattern, each using an access key equal to its class
        /// name, Tafsili1Define through Tafsili4Define. A user can therefore be allowed some levels
        /// and denied others.
        /// </summary>
        private void buttonItem6_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Tafsili1Define"))
            {
                Dossiers.Mali.Tafsili1Define tafsili1 = new Dossiers.Mali.Tafsili1Define();
                OpenForm(tafsili1);
                tafsili1.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// The second level has its own key, "Tafsili2Define", checked on its own; allowing
        /// Tafsili1Define does not open this screen.
        /// </summary>
        private void buttonItem7_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Tafsili2Define"))
            {
                Dossiers.Mali.Tafsili2Define tafsili2 = new Dossiers.Mali.Tafsili2Define();
                OpenForm(tafsili2);
                tafsili2.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// The third level is checked under "Tafsili3Define" and opens modeless, like the other
        /// levels.
        /// </summary>
        private void buttonItem8_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Tafsili3Define"))
            {
                Dossiers.Mali.Tafsili3Define tafsili3 = new Dossiers.Mali.Tafsili3Define();
                OpenForm(tafsili3);
                tafsili3.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// The fourth level under "Tafsili4Define" is the last of the four; each click creates a
        /// fresh instance.
        /// </summary>
        private void buttonItem9_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Tafsili4Define"))
            {
                Dossiers.Mali.Tafsili4Define tafsili4 = new Dossiers.Mali.Tafsili4Define();
                OpenForm(tafsili4);
                tafsili4.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// Units comes from the Dossiers.Product namespace, and its access key is the bare class
        /// name "Units".
        /// </summary>
        private void buttonItem11_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Units"))
            {
                Dossiers.Product.Units units = new Dossiers.Product.Units();
                OpenForm(units);
                units.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

        }

        /// <summary>
        /// ProductsScale is guarded by a key of the same name. It is modeless, so it can stay open
        /// next to the product screens below.
        /// </summary>
        private void buttonItem12_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ProductsScale"))
            {
                Dossiers.Product.ProductsScale scale = new Dossiers.Product.ProductsScale();
                OpenForm(scale);
                scale.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// Dossiers.Depo.Depo is written in full because the namespace and the class share the name
        /// Depo.
        /// </summary>
        private void buttonItem13_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Depo"))
            {
                Dossiers.Depo.Depo depo = new Dossiers.Depo.Depo();
                OpenForm(depo);
                depo.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the contacts screen with no access check. The CylaNo customer gets its own
        /// screen; everyone else gets the standard one in "customer" mode.
        /// </summary>
        private void buttonItem10_Click(object sender, EventArgs e)
        {

            // C# string == is an ordinal, case-sensitive comparison, so a customizeName of
            // "cylano" or "CylaNo " with a trailing space takes the standard branch.
            if (PublicVars.customizeName == "CylaNo")
            {
                Customization.CylaNo.ContactsSimple1 contact = new Customization.CylaNo.ContactsSimple1();
                OpenForm(contact);
                contact.Show();
            }
            else
            {
                Dossiers.Contacts.ContactsSimple1 contact = new Dossiers.Contacts.ContactsSimple1("customer");
                OpenForm(contact);
                contact.Show();
            }

        }

        /// <summary>
        /// This handler has no access check. Khadamat opens as a modal dialog that blocks the main
        /// window until it closes, and it is disposed as soon as ShowDialog returns. FormClosed has
        /// already removed it from openForms by the time Dispose runs.
        /// </summary>
        private void buttonItem14_Click(object sender, EventArgs e)
        {
            Dossiers.Product.Khadamat khadamat = new Dossiers.Product.Khadamat();
            OpenForm(khadamat);
            khadamat.ShowDialog();
            khadamat.Dispose();
        }

        /// <summary>
        /// The product screen is chosen from a settingPublic1 row for the current
        /// PublicVars.fpCode, not from PublicVars.customizeName as the contacts and invoice buttons
        /// do. If the query or the construction of either screen throws, the catch shows the
        /// exception message and no screen opens.
        /// </summary>
        private void buttonItem15_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select customization,customizationName from settingPublic1" + " where fpCode = " + PublicVars.fpCode);

                // With no settings row for the current fpCode, Count is 0 and the standard
                // Products screen opens, the same result as a row that does not name the custom
                // screen.
                if (dt.Rows.Count < 1)
                {
                    Dossiers.Product.Products products1 = new Dossiers.Product.Products();
                    OpenForm(products1);
                    products1.Show();
                }
                else
                {
                    // The custom screen is used only when both the flag is "1" and the name is
                    // "CylaNo". Any other combination falls back to the standard screen.
                    if (dt.Rows[0]["customization"].ToString() == "1" && dt.Rows[0]["customizationName"].ToString() == "CylaNo")
                    {
                        // The custom screen opens modal and is disposed after it closes, while
                        // both standard branches open modeless. The main window is therefore
                        // blocked only for the custom screen.
                        Customization.CylaNo.Products product = new Customization.CylaNo.Products();
                        OpenForm(product);
                        product.ShowDialog();
                        product.Dispose();
                    }
                    else
                    {
                        Dossiers.Product.Products products1 = new Dossiers.Product.Products();
                        OpenForm(products1);
                        products1.Show();
                    }
                }
                dt.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #endregion

        #region khazaneh...
        /// <summary>
        /// The access key "Bank2" guards the Dossiers.Khazaneh.Bank1 screen. The names differ, so
        /// the permission entry for this screen has to use "Bank2".
        /// </summary>
        private void buttonItem17_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Bank2"))
            {
                Dossiers.Khazaneh.Bank1 bank = new Dossiers.Khazaneh.Bank1();
                OpenForm(bank);
                bank.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }
        #endregion
         
        /// <summary>
        /// SanadHesabdari, from the Hesabdari namespace, is guarded by a key of the same name and
        /// opens modeless.
        /// </summary>
        private void buttonItem20_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SanadHesabdari"))
            {
                Hesabdari.SanadHesabdari san = new Hesabdari.SanadHesabdari();
                OpenForm(san);
                san.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }
         
        #region Selletra...

        /// <summary>
        /// The four invoice buttons share one screen, MainFormFactor, and differ only in the first
        /// argument ("foroosh", "kharid", "bforoosh", "bkharid") and in their access key. All pass
        /// "advance" as the second argument. The CylaNo customer gets a custom screen taking the
        /// same arguments.
        /// </summary>
        private void buttonItem25_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormforoosh"))
            {
                // The customization check sits inside the access check, so "MainFormforoosh"
                // governs both the custom and the standard screen, and a denied user gets neither.
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor mainFormFactor1 = new Customization.CylaNo.MainFormFactor("foroosh", "advance");
                    OpenForm(mainFormFactor1);
                    mainFormFactor1.Show();
                }
                else
                {
                    MainFormFactor mainFormFactor1 = new MainFormFactor("foroosh", "advance");
                    OpenForm(mainFormFactor1);
                    mainFormFactor1.Show();
                }
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                               MessageBoxIcon.Information);
        }

        /// <summary>
        /// The purchase invoice uses the key "MainFormkharid", separate from the sales key, so a
        /// user may be allowed one and not the other.
        /// </summary>
        private void buttonItem24_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormkharid"))
            {
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor mainFormFactor1 = new Customization.CylaNo.MainFormFactor("kharid", "advance");
                    OpenForm(mainFormFactor1);
                    mainFormFactor1.Show();
                }
                else
                {
                    MainFormFactor mainFormFactor1 = new MainFormFactor("kharid", "advance");
                    OpenForm(mainFormFactor1);
                    mainFormFactor1.Show();
                }
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                               MessageBoxIcon.Information);
        }

        /// <summary>
        /// "bforoosh" gets its own key, "MainFormbforoosh", and otherwise follows the same
        /// custom-or-standard choice.
        /// </summary>
        private void buttonItem27_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormbforoosh"))
            {
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor mainFormFactor1 = new Customization.CylaNo.MainFormFactor("bforoosh", "advance");
                    OpenForm(mainFormFactor1);
                    mainFormFactor1.Show();
                }
                else
                {
                    MainFormFactor mainFormFactor1 = new MainFormFactor("bforoosh", "advance");
                    OpenForm(mainFormFactor1);
                    mainFormFactor1.Show();
                }
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                   MessageBoxIcon.Information);
        }

        /// <summary>
        /// "bkharid" is the fourth mode on the same screen, guarded by "MainFormbkharid".
        /// </summary>
        private void buttonItem26_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormbkharid"))
            {
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor mainFormFactor1 = new Customization.CylaNo.MainFormFactor("bkharid", "advance");
                    OpenForm(mainFormFactor1);
                    mainFormFactor1.Show();
                }
                else
                {
                    MainFormFactor mainFormFactor1 = new MainFormFactor("bkharid", "advance");
                    OpenForm(mainFormFactor1);
                    mainFormFactor1.Show();
                }
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                   MessageBoxIcon.Information);
        }
        #endregion

        #region jaryanOfKhazaneh...

        /// <summary>
        /// Daryaft is constructed and registered first, and only then are its static customerPK and
        /// customerName cleared.
        /// </summary>
        private void buttonItem31_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Daryaft"))
            {
                Khazaneh.Daryaft daryaft = new Khazaneh.Daryaft();
                OpenForm(daryaft);
                // customerPK and customerName are static, so one value is shared by every Daryaft
                // instance. Clearing them to 0 and an empty string before Show means the new
                // screen's Load and later events start with no customer selected. The constructor
                // has already run by this point, so it still sees whatever values were left from
                // before.
                Khazaneh.Daryaft.customerPK = 0;
                Khazaneh.Daryaft.customerName = string.Empty;
                daryaft.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// Pardakht follows the same order as Daryaft: construct, register, clear the statics, then
        /// show.
        /// </summary>
        private void buttonItem32_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Pardakht"))
            {
                Khazaneh.Pardakht pardakht = new Khazaneh.Pardakht();
                OpenForm(pardakht);
                // Pardakht keeps its own static customerPK and customerName, which are cleared
                // here the same way and for the same reason as Daryaft's.
                Khazaneh.Pardakht.customerPK = 0;
                Khazaneh.Pardakht.customerName = string.Empty;
                pardakht.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// VarizNaqdi opens modeless under its own key and needs no static state reset before it is
        /// shown.
        /// </summary>
        private void buttonItem73_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VarizNaqdi"))
            {
                Khazaneh.VarizNaqdi varizNaqdi = new Khazaneh.VarizNaqdi();
                OpenForm(varizNaqdi);
                varizNaqdi.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// ChequeToHesab is guarded by a key of the same name; a new instance is created on each
        /// allowed click.
        /// </summary>
        private void buttonItem39_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ChequeToHesab"))
            {
                Khazaneh.ChequeToHesab chequeToHesab = new Khazaneh.ChequeToHesab();
                OpenForm(chequeToHesab);
                chequeToHesab.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// NaqdChequeCustomer and NaqdChequeUs in the next handler are separate screens with
        /// separate keys, so permission for one does not grant the other.
        /// </summary>
        private void buttonItem43_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("NaqdChequeCustomer"))
            {
                Khazaneh.NaqdChequeCustomer naqdChequeCustomer = new Khazaneh.NaqdChequeCustomer();
                OpenForm(naqdChequeCustomer);
                naqdChequeCustomer.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// NaqdChequeUs is the second of the pair and is also modeless, so both can be open at
        /// once.
        /// </summary>
        private void buttonItem44_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("NaqdChequeUs"))
            {
                Khazaneh.NaqdChequeUs naqdChequeUs = new Khazaneh.NaqdChequeUs();
                OpenForm(naqdChequeUs);
                naqdChequeUs.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// VosooleChequeCustomer and VosooleChequeUs below form another customer/us pair, each
        /// checked under its own key.
        /// </summary>
        private void buttonItem41_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VosooleChequeCustomer"))
            {
                Khazaneh.VosooleChequeCustomer vosooleChequeCustomer1 = new Khazaneh.VosooleChequeCustomer();
                OpenForm(vosooleChequeCustomer1);
                vosooleChequeCustomer1.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                   MessageBoxIcon.Information);
        }

        /// <summary>
        /// VosooleChequeUs opens modeless under the key "VosooleChequeUs".
        /// </summary>
        private void buttonItem42_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VosooleChequeUs"))
            {
                Khazaneh.VosooleChequeUs vosooleChequeUs = new Khazaneh.VosooleChequeUs();
                OpenForm(vosooleChequeUs);
                vosooleChequeUs.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// BargashtChequeCustomer and BargashtChequeUs below are the third customer/us pair, again
        /// with one key each.
        /// </summary>
        private void buttonItem34_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("BargashtChequeCustomer"))
            {
                Khazaneh.BargashtChequeCustomer bargashtChequeCustomer = new Khazaneh.BargashtChequeCustomer();
                OpenForm(bargashtChequeCustomer);
                bargashtChequeCustomer.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// BargashtChequeUs follows its partner above: check the key, register, show modeless.
        /// </summary>
        private void buttonItem35_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("BargashtChequeUs"))
            {
                Khazaneh.BargashtChequeUs bargashtChequeUs = new Khazaneh.BargashtChequeUs();
                OpenForm(bargashtChequeUs);
                bargashtChequeUs.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// Hazineh is guarded by a key of the same name and opens modeless.
        /// </summary>
        private void buttonItem33_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Hazineh"))
            {
                Khazaneh.Hazineh hazineh = new Khazaneh.Hazineh();
                OpenForm(hazineh);
                hazineh.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        #endregion

        #region hesabDari...
        /// <summary>
        /// TarazMain comes from the Hesabdari.CytaRo namespace and opens modeless once "TarazMain"
        /// is allowed.
        /// </summary>
        private void buttonItem36_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("TarazMain"))
            {
                Hesabdari.CytaRo.TarazMain report = new Hesabdari.CytaRo.TarazMain("");
                OpenForm(report);
                report.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region reports...
        /// <summary>
        /// The debtor and creditor reports share the BedBesDate screen and differ only in the mode
        /// string passed in, here "bedehkaran". Both are modal and disposed after they close.
        /// </summary>
        private void buttonItem52_Click(object sender, EventArgs e)
        {

            if (Class1.HasAccess("Bedehkaran"))
            {
                Reports.BedBesDate reports = new Reports.BedBesDate("bedehkaran");
                OpenForm(reports);
                reports.ShowDialog();
                reports.Dispose();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
        }

        /// <summary>
        /// The creditor report uses the mode "bestankaran" and its own key "Bestankaran", so each
        /// report can be allowed separately.
        /// </summary>
        private void buttonItem53_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Bestankaran"))
            {
                Reports.BedBesDate bestankaran = new Reports.BedBesDate("bestankaran");
                OpenForm(bestankaran);
                bestankaran.ShowDialog();
                bestankaran.Dispose();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
        }

        /// <summary>
        /// SoorathesabeAshkhas opens modeless, unlike the two BedBesDate reports just above.
        /// </summary>
        private void buttonItem74_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SoorathesabeAshkhas"))
            {
                Reports.SoorathesabeAshkhas sor = new Reports.SoorathesabeAshkhas();
                OpenForm(sor);
                sor.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// The cheque reports from here down come from the Reports.khazaneh namespace, each guarded
        /// by a key equal to its class name.
        /// </summary>
        private void buttonItem38_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("AsnadDaryaftani"))
            {
                Reports.khazaneh.AsnadDaryaftani asnad = new Reports.khazaneh.AsnadDaryaftani();
                OpenForm(asnad);
                asnad.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// DarJaryanVosool opens modeless, so it can stay open next to the other cheque reports.
        /// </summary>
        private void buttonItem45_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("DarJaryanVosool"))
            {
                Reports.khazaneh.DarJaryanVosool jaryanvosool = new Reports.khazaneh.DarJaryanVosool();
                OpenForm(jaryanvosool);
                jaryanvosool.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
        }

        /// <summary>
        /// VagozarShodehCustomer is checked under its own key and shown modeless.
        /// </summary>
        private void buttonItem46_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VagozarShodehCustomer"))
            {
                Reports.khazaneh.VagozarShodehCustomer dar = new Reports.khazaneh.VagozarShodehCustomer();
                OpenForm(dar);
                dar.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// VosoolShodeh follows the same check, register and show order.
        /// </summary>
        private void buttonItem47_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VosoolShodeh"))
            {
                Reports.khazaneh.VosoolShodeh vosool = new Reports.khazaneh.VosoolShodeh();
                OpenForm(vosool);
                vosool.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "AsnadPardakhtaniUS" is passed to HasAccess exactly as written, with its
        /// uppercase "US".
        /// </summary>
        private void buttonItem40_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("AsnadPardakhtaniUS"))
            {
                Reports.khazaneh.AsnadPardakhtaniUS pardakhtani = new Reports.khazaneh.AsnadPardakhtaniUS();
                OpenForm(pardakhtani);
                pardakhtani.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// BargashtiCustomer is the only cheque report here that opens modal. It blocks the main
        /// window and is disposed once ShowDialog returns.
        /// </summary>
        private void buttonItem48_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("BargashtiCustomer"))
            {
                Reports.khazaneh.BargashtiCustomer bargashtiCustomer = new Reports.khazaneh.BargashtiCustomer();
                OpenForm(bargashtiCustomer);
                bargashtiCustomer.ShowDialog();
                bargashtiCustomer.Dispose();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// BargashtiUS opens modeless even though it pairs with the modal BargashtiCustomer above.
        /// </summary>
        private void buttonItem49_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("BargashtiUS"))
            {
                Reports.khazaneh.BargashtiUS bargashtiUs = new Reports.khazaneh.BargashtiUS();
                OpenForm(bargashtiUs);
                bargashtiUs.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
        }

        /// <summary>
        /// DaftarTotalCheques opens modeless under a key of the same name.
        /// </summary>
        private void buttonItem50_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("DaftarTotalCheques"))
            {
                Reports.khazaneh.DaftarTotalCheques asnad = new Reports.khazaneh.DaftarTotalCheques();
                OpenForm(asnad);
                asnad.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// ChequeHistory is the last cheque report and follows the same pattern.
        /// </summary>
        private void buttonItem51_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ChequeHistory"))
            {
                Reports.khazaneh.ChequeHistory asnad = new Reports.khazaneh.ChequeHistory();
                OpenForm(asnad);
                asnad.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        private void buttonItem37_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Administrator stations...
        /// <summary>
        /// The restore screen is guarded by "RestoreDBManual", a key separate from the backup key,
        /// and it opens modeless.
        /// </summary>
        private void buttonItem58_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("RestoreDBManual"))
            {
                Public.RestoreDBManual restoreDBManual1 = new Public.RestoreDBManual();
                OpenForm(restoreDBManual1);
                restoreDBManual1.Show();

            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

        }

        /// <summary>
        /// This handler and buttonItem1_Click at the end of the file both check "BackUPDBManual".
        /// This one shows the screen modeless, while the other shows it modal and disposes it.
        /// </summary>
        private void buttonItem57_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("BackUPDBManual"))
            {
                Public.BackUPDBManual backUPDBManual1 = new Public.BackUPDBManual();
                OpenForm(backUPDBManual1);
                backUPDBManual1.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                               MessageBoxIcon.Information);
        }

        /// <summary>
        /// Setting is guarded by a key of the same name and opens modeless.
        /// </summary>
        private void buttonItem61_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Setting"))
            {
                Public.Setting setting = new Public.Setting();
                OpenForm(setting);
                setting.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        /// <summary>
        /// DefineSpecialCodes is checked under its own key before a new modeless instance opens.
        /// </summary>
        private void buttonItem62_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("DefineSpecialCodes"))
            {
                Public.DefineSpecialCodes defineSpecialCodes = new Public.DefineSpecialCodes();
                OpenForm(defineSpecialCodes);
                defineSpecialCodes.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }
        #endregion

        #region sodoorAsnad...

        /// <summary>
        /// SodooreAsnadTotal, in the Public namespace, opens modeless once "SodooreAsnadTotal" is
        /// allowed.
        /// </summary>
        private void buttonItem63_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SodooreAsnadTotal"))
            {
                Public.SodooreAsnadTotal sodooreAsnad = new Public.SodooreAsnadTotal();
                OpenForm(sodooreAsnad);
                sodooreAsnad.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                   MessageBoxIcon.Information);

        }

        #endregion

        /// <summary>
        /// Uses the same "BackUPDBManual" key as buttonItem57_Click. Here the class name is
        /// unqualified and is resolved through the file's namespace and using directives. The
        /// screen opens modal and is disposed after it closes, with FormClosed removing it from
        /// openForms first.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("BackUPDBManual"))
            {
                BackUPDBManual backUPDBManual1 = new BackUPDBManual();
                OpenForm(backUPDBManual1);
                backUPDBManual1.ShowDialog();
                backUPDBManual1.Dispose();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }
        #endregion
    }
}
