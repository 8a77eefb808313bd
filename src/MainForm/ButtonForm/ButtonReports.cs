/*
 * A reports launcher form: each button or drop-down item opens a report or selection window. Most
 * handlers first ask Class1.HasAccess with a string key and show a Persian warning box when it
 * returns false. Several windows (GetDate, ProductsSelect, BedBesDate) are reused by many
 * handlers, which differ only in the mode strings passed to their constructors. Paired Enter/Leave
 * handlers give each button a focus highlight by swapping back color, color table and text color.
 * Load reveals two entries the designer hides when lock-level checks pass, and Escape closes the
 * form because the designer sets KeyPreview, so the form sees keys before the focused button does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Reports;
using Public;
using Reports.SelleTra;
using Reports.khazaneh;

namespace MainForm.ButtonForm
{
    public partial class ButtonReports : Form
    {
        /// <summary>
        /// Only builds the designer controls; the lock-level visibility changes wait until Load, so
        /// code that depends on buttonItem13 or buttonX12 being visible must run after Load.
        /// </summary>
        public ButtonReports()
        {
            // Must come first: it creates every button and item and wires the Click, Enter, Leave,
            // Load and KeyDown handlers below, so before this call the control fields are null.
            InitializeComponent();
        }

        /// <summary>
        /// Opens CardexADate modally, but only when HasAccess accepts "cardexadate"; otherwise
        /// nothing opens and the user only gets the warning box.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            // The permission key is a plain string literal, so there is no compile-time check; a
            // typo here silently changes which permission governs the button.
            if (Class1.HasAccess("cardexadate"))
            {
                CardexADate frm = new CardexADate();
                // ShowDialog blocks this handler until CardexADate closes, so this form takes no
                // input meanwhile and a second copy cannot be opened from it.
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Same guard-then-open flow as buttonX11, but with key "CardexMRSetting1" and mode
        /// "cardexMR".
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexMRSetting1"))
            {
                // ProductsSelect is shared by many handlers in this form, and the constructor
                // string is the only thing that differs between them: "cardexMR" here, "cardexM"
                // for buttonX11, "mojoodianbar" for buttonX26, and "productsNoGardesh",
                // "ManfiMianDore", "gardeshkala" and "khabekala" for the drop-down items.
                ProductsSelect frm = new ProductsSelect("cardexMR");
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Mirrors buttonX13 with its own key "CardexMSetting1", so access to the two reports can
        /// be granted separately even though both open ProductsSelect modally.
        /// </summary>
        private void buttonX11_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexMSetting1"))
            {
                ProductsSelect frm = new ProductsSelect("cardexM");
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Unlike the ProductsSelect handlers, this one uses ProductSearch1, which takes an integer
        /// list as well as the mode string.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexOneProduct"))
            {
                // A new list is built on every click, so anything the search form does to it
                // cannot carry over to the next click.
                List<int> lst = new List<int> { 1, 4 };

                // The mode string "CardexOneProduct" is the same text as the permission key
                // checked above.
                ProductSearch1 frm = new ProductSearch1("CardexOneProduct",  lst);  
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens Hazineh modelessly with Show; each click creates a new instance, so repeated
        /// clicks can leave several copies open at once while this form stays usable.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("hazinehdaramad"))
            {
                Khazaneh.Hazineh frm = new Khazaneh.Hazineh();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// This is the first of a run of handlers that open forms from Reports.khazaneh, each
        /// behind its own permission key.
        /// </summary>
        private void buttonX24_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("AsnadDaryaftani"))
            {
                // The declared type is fully qualified while the constructor relies on the using
                // directive for Reports.khazaneh; both must name the same type for the assignment
                // to compile.
                Reports.khazaneh.AsnadDaryaftani frm = new AsnadDaryaftani();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Same pattern as buttonX24, with key "AsnadPardakhtaniUS" guarding the AsnadPardakhtaniUS
        /// form.
        /// </summary>
        private void buttonX23_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("AsnadPardakhtaniUS"))
            {
                Reports.khazaneh.AsnadPardakhtaniUS frm = new AsnadPardakhtaniUS();
                // Show returns at once, so this handler ends while the new window stays open on
                // its own.
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Guards DarJaryanVosool with the key of the same name and opens it modelessly.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("DarJaryanVosool"))
            {
                Reports.khazaneh.DarJaryanVosool frm = new DarJaryanVosool();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// The key "VagozarShodehCustomer" matches the form's type name, which holds for most
        /// handlers in this run.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VagozarShodehCustomer"))
            {
                Reports.khazaneh.VagozarShodehCustomer frm = new VagozarShodehCustomer();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Opens VosoolShodeh modelessly when the "VosoolShodeh" key is granted.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VosoolShodeh"))
            {
                Reports.khazaneh.VosoolShodeh frm = new VosoolShodeh();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// The key is written "vosoolShodehUS" with a lowercase first letter while the form is
        /// VosoolShodehUS, so any renaming must keep the literal exactly as HasAccess expects.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("vosoolShodehUS"))
            {
                Reports.khazaneh.VosoolShodehUS frm = new VosoolShodehUS();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Unlike the neighbouring cheque reports from buttonX1 to buttonX4, this one opens with
        /// ShowDialog, so the launcher is blocked until NaqdShodehCustomer closes.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("naqdShodehCustomer"))
            {
                Reports.khazaneh.NaqdShodehCustomer frm = new NaqdShodehCustomer();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Modal like buttonX5; the key "naqdShodehUS" again begins with a lowercase letter, unlike
        /// the type name.
        /// </summary>
        private void buttonX16_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("naqdShodehUS"))
            {
                Reports.khazaneh.NaqdShodehUS frm = new NaqdShodehUS();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Also modal; BargashtiCustomer must close before any other button here responds.
        /// </summary>
        private void buttonX15_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("BargashtiCustomer"))
            {
                Reports.khazaneh.BargashtiCustomer frm = new BargashtiCustomer();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Opens BargashtiUS with Show, whereas the neighbouring buttonX15 uses ShowDialog, so the
        /// two returned-cheque reports behave differently toward this form.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("BargashtiUS"))
            {
                Reports.khazaneh.BargashtiUS frm = new BargashtiUS();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Guards DaftarTotalCheques with its own key and opens it modelessly.
        /// </summary>
        private void buttonX19_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("DaftarTotalCheques"))
            {
                Reports.khazaneh.DaftarTotalCheques frm = new DaftarTotalCheques();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Opens ChequeHistory modelessly after the "ChequeHistory" check.
        /// </summary>
        private void buttonX18_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ChequeHistory"))
            {
                Reports.khazaneh.ChequeHistory frm = new ChequeHistory();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Opens MojoodiBank modelessly; several balance reports can be open side by side this way.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MojoodiBank"))
            {
                Reports.khazaneh.MojoodiBank frm = new MojoodiBank();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// Opens MojoodiEvbera modelessly behind the "MojoodiEvbera" key.
        /// </summary>
        private void buttonX17_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MojoodiEvbera"))
            {
                Reports.khazaneh.MojoodiEvbera frm = new MojoodiEvbera();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
        }

        /// <summary>
        /// BedBesDate serves both buttonX20 and buttonX21; only its mode string and the permission
        /// key differ, so each can be granted on its own.
        /// </summary>
        private void buttonX20_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Bedehkaran"))
            {
                // The mode "bedehkaran" is passed in lowercase, while the key checked above is
                // "Bedehkaran".
                Reports.BedBesDate frm = new BedBesDate("bedehkaran");
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Twin of buttonX20: key "Bestankaran", mode "bestankaran", same modal BedBesDate window.
        /// </summary>
        private void buttonX21_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Bestankaran"))
            {
                Reports.BedBesDate frm = new BedBesDate("bestankaran");
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Opens SoorathesabeAshkhas modelessly with no constructor arguments.
        /// </summary>
        private void buttonX22_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SoorathesabeAshkhas"))
            {
                Reports.SoorathesabeAshkhas frm = new SoorathesabeAshkhas();
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Every invoice-list item in buttonX25's drop-down opens GetDate with first argument
        /// "factorslist"; only the second argument changes, and for most items the key is "GetDate"
        /// followed by that same text, e.g. "kharid" gives "GetDatekharid".
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatekharid"))
            {
                GetDate frm = new GetDate("factorslist","kharid");
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// "foroosh" variant; its key "GetDateforoosh" also guards buttonItem8 and buttonItem12.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDateforoosh"))
            {
                GetDate frm = new GetDate("factorslist", "foroosh");
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// "bkharid" variant, following the key equals "GetDate" plus mode pattern.
        /// </summary>
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatebkharid"))
            {
                GetDate frm = new GetDate("factorslist", "bkharid");
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// "bforoosh" variant of the same GetDate call.
        /// </summary>
        private void buttonItem4_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatebforoosh"))
            {
                GetDate frm = new GetDate("factorslist", "bforoosh");
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The "pamani" variant; it sits before buttonItem5 here, although the designer lists
        /// buttonItem5 first in the drop-down.
        /// </summary>
        private void buttonItem6_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatepamani"))
            {
                GetDate frm = new GetDate("factorslist", "pamani");
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The "damani" variant, guarded by "GetDatedamani".
        /// </summary>
        private void buttonItem5_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatedamani"))
            {
                GetDate frm = new GetDate("factorslist", "damani");
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The "pishfactorforoosh" variant; its key follows the same pattern.
        /// </summary>
        private void buttonItem7_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatepishfactorforoosh"))
            {
                GetDate frm = new GetDate("factorslist", "pishfactorforoosh");
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Breaks the key pattern: it passes "cylenia" but checks "GetDateforoosh", so whoever may
        /// open the sales list through buttonItem2 may also open this one.
        /// </summary>
        private void buttonItem8_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDateforoosh"))
            {
                GetDate frm = new GetDate("factorslist", "cylenia");
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// buttonX26 has its own Click handler and also carries six drop-down items with separate
        /// handlers; this one opens ProductsSelect in "mojoodianbar" mode modelessly.
        /// </summary>
        private void buttonX26_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MojoodiAnbar"))
            {
                ProductsSelect prd = new ProductsSelect("mojoodianbar");
                prd.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Unlike most handlers, this opens DepoDifferent directly, without a HasAccess check.
        /// </summary>
        private void buttonItem9_Click(object sender, EventArgs e)
        {
            DepoDifferent frm = new DepoDifferent();
            frm.ShowDialog();
        }

        /// <summary>
        /// The string "ns" is used both as the permission key and as the NSDepo mode.
        /// </summary>
        private void buttonX27_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ns"))
            {
                NSDepo nsdepo = new NSDepo("ns");
                nsdepo.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Opens SZFrmMsg modally from the Reports.SoodoZian namespace, fully qualified because
        /// that namespace has no using directive.
        /// </summary>
        private void buttonX29_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("sz"))
            {
                Reports.SoodoZian.SZFrmMsg sz = new Reports.SoodoZian.SZFrmMsg();
                sz.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Works while a button has focus only because the designer sets KeyPreview, so the form
        /// receives KeyDown first.
        /// </summary>
        private void ButtonReports_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Only Escape acts; e.Handled is left unset, so other keys reach the focused
                // control as usual.
                this.Close();
            }
        }

        /// <summary>
        /// Restores the resting look when focus leaves buttonX9: transparent back, the designer's
        /// OrangeWithBackground table and DarkBlue text. It undoes exactly the three properties
        /// buttonX9_Enter sets.
        /// </summary>
        private void buttonX9_Leave(object sender, EventArgs e)
        {
            buttonX9.BackColor = System.Drawing.Color.Transparent;
            buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX9.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Each button has its own Leave/Enter pair; a new button needs both wired in the designer,
        /// or it keeps whatever look it had last.
        /// </summary>
        private void buttonX8_Leave(object sender, EventArgs e)
        {
            buttonX8.BackColor = System.Drawing.Color.Transparent;
            buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX8.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// The designer sets no TextColor, so DarkBlue first appears after the first focus loss.
        /// </summary>
        private void buttonX24_Leave(object sender, EventArgs e)
        {
            buttonX24.BackColor = System.Drawing.Color.Transparent;
            buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX24.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Same three-property reset as the other Leave handlers, for buttonX23.
        /// </summary>
        private void buttonX23_Leave(object sender, EventArgs e)
        {
            buttonX23.BackColor = System.Drawing.Color.Transparent;
            buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX23.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Resets buttonX1 after its Enter highlight.
        /// </summary>
        private void buttonX1_Leave(object sender, EventArgs e)
        {
            buttonX1.BackColor = System.Drawing.Color.Transparent;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.TextColor = Color.DarkBlue;
        }

        private void buttonX2_Leave(object sender, EventArgs e)
        {
            buttonX2.BackColor = System.Drawing.Color.Transparent;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Resets buttonX3; the order of the three assignments does not matter, since all are set
        /// before the next repaint.
        /// </summary>
        private void buttonX3_Leave(object sender, EventArgs e)
        {
            buttonX3.BackColor = System.Drawing.Color.Transparent;
            buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX3.TextColor = Color.DarkBlue;
        }

        private void buttonX4_Leave(object sender, EventArgs e)
        {
            buttonX4.BackColor = System.Drawing.Color.Transparent;
            buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX4.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Resets buttonX5; this runs even while NaqdShodehCustomer is open modally if focus
        /// changes.
        /// </summary>
        private void buttonX5_Leave(object sender, EventArgs e)
        {
            buttonX5.BackColor = System.Drawing.Color.Transparent;
            buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX5.TextColor = Color.DarkBlue;
        }

        private void buttonX16_Leave(object sender, EventArgs e)
        {
            buttonX16.BackColor = System.Drawing.Color.Transparent;
            buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX16.TextColor = Color.DarkBlue;
        }

        private void buttonX15_Leave(object sender, EventArgs e)
        {
            buttonX15.BackColor = System.Drawing.Color.Transparent;
            buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX15.TextColor = Color.DarkBlue;
        }

        private void buttonX14_Leave(object sender, EventArgs e)
        {
            buttonX14.BackColor = System.Drawing.Color.Transparent;
            buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX14.TextColor = Color.DarkBlue;
        }

        private void buttonX19_Leave(object sender, EventArgs e)
        {
            buttonX19.BackColor = System.Drawing.Color.Transparent;
            buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX19.TextColor = Color.DarkBlue;
        }

        private void buttonX18_Leave(object sender, EventArgs e)
        {
            buttonX18.BackColor = System.Drawing.Color.Transparent;
            buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX18.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Resets buttonX29; its icon comes from the resource file and is left alone, as Enter does
        /// not change it.
        /// </summary>
        private void buttonX29_Leave(object sender, EventArgs e)
        {
            buttonX29.BackColor = System.Drawing.Color.Transparent;
            buttonX29.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX29.TextColor = Color.DarkBlue;
        }

        private void buttonX27_Leave(object sender, EventArgs e)
        {
            buttonX27.BackColor = System.Drawing.Color.Transparent;
            buttonX27.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX27.TextColor = Color.DarkBlue;
        }

        private void buttonX26_Leave(object sender, EventArgs e)
        {
            buttonX26.BackColor = System.Drawing.Color.Transparent;
            buttonX26.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX26.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// buttonX25 has no Click handler of its own, yet it still gets the focus highlight through
        /// this pair.
        /// </summary>
        private void buttonX25_Leave(object sender, EventArgs e)
        {
            buttonX25.BackColor = System.Drawing.Color.Transparent;
            buttonX25.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX25.TextColor = Color.DarkBlue;
        }

        private void buttonX22_Leave(object sender, EventArgs e)
        {
            buttonX22.BackColor = System.Drawing.Color.Transparent;
            buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX22.TextColor = Color.DarkBlue;
        }

        private void buttonX21_Leave(object sender, EventArgs e)
        {
            buttonX21.BackColor = System.Drawing.Color.Transparent;
            buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX21.TextColor = Color.DarkBlue;
        }

        private void buttonX20_Leave(object sender, EventArgs e)
        {
            buttonX20.BackColor = System.Drawing.Color.Transparent;
            buttonX20.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX20.TextColor = Color.DarkBlue;
        }

        private void buttonX17_Leave(object sender, EventArgs e)
        {
            buttonX17.BackColor = System.Drawing.Color.Transparent;
            buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX17.TextColor = Color.DarkBlue;
        }

        private void buttonX7_Leave(object sender, EventArgs e)
        {
            buttonX7.BackColor = System.Drawing.Color.Transparent;
            buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX7.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Highlights the focused button: Maroon back, BlueWithBackground table, white text. As
        /// TabIndex 0 inside the panel, buttonX13 comes first in the tab order.
        /// </summary>
        private void buttonX13_Enter(object sender, EventArgs e)
        {
            buttonX13.BackColor = System.Drawing.Color.Maroon;
            buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX13.TextColor = Color.White;
        }

        /// <summary>
        /// Same highlight for buttonX11; any change to the highlight colors must be repeated in
        /// every Enter handler, since no shared method is used.
        /// </summary>
        private void buttonX11_Enter(object sender, EventArgs e)
        {
            buttonX11.BackColor = System.Drawing.Color.Maroon;
            buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX11.TextColor = Color.White;
        }

        private void buttonX10_Enter(object sender, EventArgs e)
        {
            buttonX10.BackColor = System.Drawing.Color.Maroon;
            buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX10.TextColor = Color.White;
        }

        /// <summary>
        /// Highlight for buttonX9, undone by buttonX9_Leave.
        /// </summary>
        private void buttonX9_Enter(object sender, EventArgs e)
        {
            buttonX9.BackColor = System.Drawing.Color.Maroon;
            buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX9.TextColor = Color.White;
        }

        private void buttonX8_Enter(object sender, EventArgs e)
        {
            buttonX8.BackColor = System.Drawing.Color.Maroon;
            buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX8.TextColor = Color.White;
        }

        /// <summary>
        /// Highlight for buttonX24, the top of the middle column at x = 244.
        /// </summary>
        private void buttonX24_Enter(object sender, EventArgs e)
        {
            buttonX24.BackColor = System.Drawing.Color.Maroon;
            buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX24.TextColor = Color.White;
        }

        private void buttonX23_Enter(object sender, EventArgs e)
        {
            buttonX23.BackColor = System.Drawing.Color.Maroon;
            buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX23.TextColor = Color.White;
        }

        private void buttonX1_Enter(object sender, EventArgs e)
        {
            buttonX1.BackColor = System.Drawing.Color.Maroon;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX1.TextColor = Color.White;
        }

        private void buttonX2_Enter(object sender, EventArgs e)
        {
            buttonX2.BackColor = System.Drawing.Color.Maroon;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX2.TextColor = Color.White;
        }

        private void buttonX3_Enter(object sender, EventArgs e)
        {
            buttonX3.BackColor = System.Drawing.Color.Maroon;
            buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX3.TextColor = Color.White;
        }

        private void buttonX4_Enter(object sender, EventArgs e)
        {
            buttonX4.BackColor = System.Drawing.Color.Maroon;
            buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX4.TextColor = Color.White;
        }

        private void buttonX5_Enter(object sender, EventArgs e)
        {
            buttonX5.BackColor = System.Drawing.Color.Maroon;
            buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX5.TextColor = Color.White;
        }

        private void buttonX16_Enter(object sender, EventArgs e)
        {
            buttonX16.BackColor = System.Drawing.Color.Maroon;
            buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX16.TextColor = Color.White;
        }

        /// <summary>
        /// Highlight for buttonX15.
        /// </summary>
        private void buttonX15_Enter(object sender, EventArgs e)
        {
            buttonX15.BackColor = System.Drawing.Color.Maroon;
            buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX15.TextColor = Color.White;
        }

        private void buttonX14_Enter(object sender, EventArgs e)
        {
            buttonX14.BackColor = System.Drawing.Color.Maroon;
            buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX14.TextColor = Color.White;
        }

        private void buttonX19_Enter(object sender, EventArgs e)
        {
            buttonX19.BackColor = System.Drawing.Color.Maroon;
            buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX19.TextColor = Color.White;
        }

        private void buttonX18_Enter(object sender, EventArgs e)
        {
            buttonX18.BackColor = System.Drawing.Color.Maroon;
            buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX18.TextColor = Color.White;
        }

        private void buttonX29_Enter(object sender, EventArgs e)
        {
            buttonX29.BackColor = System.Drawing.Color.Maroon;
            buttonX29.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX29.TextColor = Color.White;
        }

        private void buttonX27_Enter(object sender, EventArgs e)
        {
            buttonX27.BackColor = System.Drawing.Color.Maroon;
            buttonX27.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX27.TextColor = Color.White;
        }

        private void buttonX26_Enter(object sender, EventArgs e)
        {
            buttonX26.BackColor = System.Drawing.Color.Maroon;
            buttonX26.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX26.TextColor = Color.White;
        }

        /// <summary>
        /// Highlights buttonX25, whose drop-down items, not the button itself, open the invoice
        /// reports.
        /// </summary>
        private void buttonX25_Enter(object sender, EventArgs e)
        {
            buttonX25.BackColor = System.Drawing.Color.Maroon;
            buttonX25.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX25.TextColor = Color.White;
        }

        private void buttonX22_Enter(object sender, EventArgs e)
        {
            buttonX22.BackColor = System.Drawing.Color.Maroon;
            buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX22.TextColor = Color.White;
        }

        private void buttonX21_Enter(object sender, EventArgs e)
        {
            buttonX21.BackColor = System.Drawing.Color.Maroon;
            buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX21.TextColor = Color.White;
        }

        private void buttonX20_Enter(object sender, EventArgs e)
        {
            buttonX20.BackColor = System.Drawing.Color.Maroon;
            buttonX20.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX20.TextColor = Color.White;
        }

        private void buttonX17_Enter(object sender, EventArgs e)
        {
            buttonX17.BackColor = System.Drawing.Color.Maroon;
            buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX17.TextColor = Color.White;
        }

        /// <summary>
        /// Highlight for buttonX7, the top of the first column at x = 13.
        /// </summary>
        private void buttonX7_Enter(object sender, EventArgs e)
        {
            buttonX7.BackColor = System.Drawing.Color.Maroon;
            buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX7.TextColor = Color.White;
        }

        /// <summary>
        /// Opens FactorAvvaleDore modelessly; this handler uses braces around the else branch, but
        /// the behaviour matches the one-line form used elsewhere.
        /// </summary>
        private void buttonItem10_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("FactorAvvaleDore"))
            {
                FactorAvvaleDore faktor = new FactorAvvaleDore();
                faktor.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Leave counterpart for buttonX13.
        /// </summary>
        private void buttonX13_Leave(object sender, EventArgs e)
        {
            buttonX13.BackColor = System.Drawing.Color.Transparent;
            buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX13.TextColor = Color.DarkBlue;
        }

        private void buttonX11_Leave(object sender, EventArgs e)
        {
            buttonX11.BackColor = System.Drawing.Color.Transparent;
            buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX11.TextColor = Color.DarkBlue;
        }

        private void buttonX10_Leave(object sender, EventArgs e)
        {
            buttonX10.BackColor = System.Drawing.Color.Transparent;
            buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX10.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Sets the same highlight as buttonX10_Enter for buttonX10.
        /// </summary>
        private void buttonX10_Enter_1(object sender, EventArgs e)
        {
            buttonX10.BackColor = System.Drawing.Color.Maroon;
            buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX10.TextColor = Color.White;
        }

        /// <summary>
        /// Opens ButtonReportsSayer, another launcher form in this namespace, modally and without a
        /// permission check; its own buttons decide access.
        /// </summary>
        private void buttonX6_Click_1(object sender, EventArgs e)
        {
            ButtonForm.ButtonReportsSayer br = new ButtonForm.ButtonReportsSayer();
            br.ShowDialog();
        }

        private void buttonX6_Enter(object sender, EventArgs e)
        {
            buttonX6.BackColor = System.Drawing.Color.Maroon;
            buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX6.TextColor = Color.White;
        }

        private void buttonX6_Leave(object sender, EventArgs e)
        {
            buttonX6.BackColor = System.Drawing.Color.Transparent;
            buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX6.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Opens SendFactors from Public.Tax; it can only be reached when Load has made buttonX12
        /// visible, since the designer hides it.
        /// </summary>
        private void buttonX12_Click_1(object sender, EventArgs e)
        {
            Public.Tax.SendFactors sf = new Public.Tax.SendFactors();
            sf.ShowDialog();
        }

        /// <summary>
        /// Highlight for buttonX12; it only fires when the button is visible and can take focus.
        /// </summary>
        private void buttonX12_Enter(object sender, EventArgs e)
        {
            buttonX12.BackColor = System.Drawing.Color.Maroon;
            buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX12.TextColor = Color.White;
        }

        private void buttonX12_Leave(object sender, EventArgs e)
        {
            buttonX12.BackColor = System.Drawing.Color.Transparent;
            buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX12.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Opens ProductsSelect in "productsNoGardesh" mode modally, with no HasAccess check.
        /// </summary>
        private void buttonItem11_Click(object sender, EventArgs e)
        {
            ProductsSelect frm = new ProductsSelect("productsNoGardesh");
            frm.ShowDialog();
        }

        /// <summary>
        /// The "evbera" variant of the invoice list; like buttonItem8, it is guarded by the sales
        /// key "GetDateforoosh".
        /// </summary>
        private void buttonItem12_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDateforoosh"))
            {
                GetDate frm = new GetDate("factorslist", "evbera");
                frm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Opens AnbarGardani1 modelessly; reachable only when Load has turned buttonItem13
        /// visible.
        /// </summary>
        private void buttonItem13_Click(object sender, EventArgs e)
        {
            var anbarguardan = new Public.AnbarGardani.AnbarGardani1();
            anbarguardan.Show();
        }

        /// <summary>
        /// Visibility is only ever turned on here, never off; when the checks fail, the designer's
        /// hidden state remains.
        /// </summary>
        private void ButtonReports_Load(object sender, EventArgs e)
        {
            // The || operators short-circuit: when DetermineLockLevel(7) returns true, levels 15
            // and 1 are not queried at all, so any side effects of those calls are skipped.
            if (Class1.DetermineLockLevel(7) || Class1.DetermineLockLevel(15) || Class1.DetermineLockLevel(1))
                    buttonItem13.Visible = true;
            // Independent of the check above, so buttonX12 and buttonItem13 can be shown or hidden
            // in any combination.
            if (Class1.DetermineLockLevel(23))
                buttonX12.Visible = true;
        }

        /// <summary>
        /// Opens KFCP1 modally from the invoice drop-down, with no permission check.
        /// </summary>
        private void buttonItem14_Click(object sender, EventArgs e)
        {
            KFCP1 frm = new KFCP1();
            frm.ShowDialog();
        }

        /// <summary>
        /// ProductsSelect in "ManfiMianDore" mode, modal and unguarded.
        /// </summary>
        private void buttonItem15_Click(object sender, EventArgs e)
        {
            ProductsSelect frm = new ProductsSelect("ManfiMianDore");
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens ManagementReport1 modally after the "ManagementReport1" check; buttonX28 sits at
        /// the bottom of the first column.
        /// </summary>
        private void buttonX28_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ManagementReport1"))
            {
                Reports.ManagementReport1 frm = new ManagementReport1();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Highlight for buttonX28.
        /// </summary>
        private void buttonX28_Enter(object sender, EventArgs e)
        {
            buttonX28.BackColor = System.Drawing.Color.Maroon;
            buttonX28.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX28.TextColor = Color.White;
        }

        private void buttonX28_Leave(object sender, EventArgs e)
        {
            buttonX28.BackColor = System.Drawing.Color.Transparent;
            buttonX28.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX28.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Opens Amani modelessly without a permission check.
        /// </summary>
        private void buttonItem16_Click(object sender, EventArgs e)
        {
            Amani frm = new Amani();
            frm.Show();
        }

        /// <summary>
        /// ProductsSelect in "gardeshkala" mode, modal and unguarded, unlike buttonItem18 below.
        /// </summary>
        private void buttonItem17_Click(object sender, EventArgs e)
        {
            ProductsSelect prd = new ProductsSelect("gardeshkala");
            prd.ShowDialog();
        }

        /// <summary>
        /// The only handler that guards a ProductsSelect drop-down item with HasAccess, here under
        /// "khabekala", the same text as its mode.
        /// </summary>
        private void buttonItem18_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("khabekala"))
            {
                ProductsSelect khabe = new ProductsSelect("khabekala");
                khabe.ShowDialog();
                // A form closed after ShowDialog is hidden, not disposed, so this call releases
                // the dialog's resources as soon as it returns.
                khabe.Dispose();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
