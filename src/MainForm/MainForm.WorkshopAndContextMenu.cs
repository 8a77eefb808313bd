/*
 * Click handlers for the main form's menus, ribbon tabs and bubble buttons, nearly all built the
 * same way: a permission check through Class1.HasAccess with a key string for that screen, then
 * construction of the target form, a call to OpenForm with it, and either ShowDialog or Show. When
 * the check fails, the handler only shows the shared access-denied message box and opens nothing.
 * For the vehicle dossier and workshop screens opened modally, the code after ShowDialog runs only
 * once the dialog closes. That code reopens the tool-strip dropdown chain and reselects the item
 * that was clicked. The file also holds the handler that sets goForLogOut and returns to
 * LogInSystem, and the drag handling for the analog clock, whose new position is stored through
 * PublicVars.
 */
using CyleNia.CarDossiers;
using Dossiers.Contacts;
using Khazaneh;
using Selletra;
using Public;
using Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using static MainForm.ButtonForm.ButtonMain;
namespace MainForm
{
    public partial class MainForm : Form
    {
        #region کارروزانه
        /// <summary>
        /// Status screens sit one level deeper than the other dossier items. After CarCheragh
        /// closes, the chain reopened is toolStripButton1, cyleniaDossiers, defineVaziatBtn and
        /// then this item, outer to inner, before the item gets focus again.
        /// </summary>
        private void defineCheraghBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"cheraghStatus"))
            {
                CarCheragh frm = new CarCheragh();
                // OpenForm receives the form before it is displayed, so whatever it sets up is in
                // place when ShowDialog starts; placing it after ShowDialog would run it only once
                // the dialog had closed.
                OpenForm(frm);
                // ShowDialog blocks this handler until the user closes CarCheragh, so the menu
                // lines below run after the dialog, not while it is open.
                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown(); defineCheraghBtn.ShowDropDown();
                defineCheraghBtn.Select();
            }
            else
            {
                // Denial path: an OK-only box with the Asterisk icon. Nothing is constructed, so
                // no form or menu state changes for a user without the key.
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same flow as CarCheragh, with the "lastikStatus" key and CarLastik, reopening the same
        /// four-level menu path ending at defineLastikBtn.
        /// </summary>
        private void defineLastikBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"lastikStatus"))
            {
                CarLastik frm = new CarLastik();
                OpenForm(frm);
                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown(); defineLastikBtn.ShowDropDown();
                defineLastikBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Third status screen, gated by "motoriStatus". CarMotori is modal, and the path
        /// toolStripButton1, cyleniaDossiers, defineVaziatBtn, defineMotoriBtn is reopened after it
        /// closes.
        /// </summary>
        private void defineMotoriBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"motoriStatus"))
            {
                CarMotori frm = new CarMotori();
                OpenForm(frm);
                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown(); defineMotoriBtn.ShowDropDown();
                defineMotoriBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region کارداشبرد
        /// <summary>
        /// Dashboard items hang directly under cyleniaDossiers, so their reopened chain has two
        /// parent levels instead of the three used by the status screens.
        /// </summary>
        private void defineCarTypeBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"carType"))
            {
                CarType frm = new CarType();
                OpenForm(frm);

                // Same pattern as the status screens: after the modal form closes, the path
                // toolStripButton1 → cyleniaDossiers → item is reopened in that order and the item
                // is selected again.
                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarTypeBtn.ShowDropDown();
                defineCarTypeBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Gated by "brands". CarBrand is modal, and the two-level path ending at defineCarBrandBtn
        /// is restored after it closes.
        /// </summary>
        private void defineCarBrandBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"brands"))
            {
                CarBrand frm = new CarBrand();
                OpenForm(frm);
                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarBrandBtn.ShowDropDown();
                defineCarBrandBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Gated by "models". CarModel follows the same modal open and two-level menu restore as
        /// CarBrand.
        /// </summary>
        private void defineCarModelBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"models"))
            {
                CarModel frm = new CarModel();
                OpenForm(frm);

                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarModelBtn.ShowDropDown();
                defineCarModelBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Gated by "classes" with CarClass. After the dialog, focus returns to defineCarClassBtn
        /// inside the reopened cyleniaDossiers dropdown.
        /// </summary>
        private void defineCarClassBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"classes"))
            {
                CarClass frm = new CarClass();
                OpenForm(frm);

                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarClassBtn.ShowDropDown();
                defineCarClassBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Gated by "tips". CarTip is shown modally, then the menu path to defineCarTipBtn is
        /// reopened.
        /// </summary>
        private void defineCarTipBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"tips"))
            {
                CarTip frm = new CarTip();
                OpenForm(frm);

                frm.ShowDialog();
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarTipBtn.ShowDropDown();
                defineCarTipBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarColorBtn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gated by "guarantee". CarGuarantee runs modally before the menu path to
        /// defineCarGuaranteeBtn is reopened.
        /// </summary>
        private void defineCarGuaranteeBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"guarantee"))
            {
                CarGuarantee frm = new CarGuarantee();
                OpenForm(frm);
                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarGuaranteeBtn.ShowDropDown();
                defineCarGuaranteeBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Gated by "bimeh". CarBimeh follows the same modal-then-restore sequence as the other
        /// dashboard items.
        /// </summary>
        private void defineCarBimehBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"bimeh"))
            {
                CarBimeh frm = new CarBimeh();
                OpenForm(frm);

                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarBimehBtn.ShowDropDown();
                defineCarBimehBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The key "fixUnits" gates CyleNiaVahed, a form whose name differs from the button's. The
        /// menu restored afterwards is still the path to defineCarUnitsBtn.
        /// </summary>
        private void defineCarUnitsBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"fixUnits"))
            {
                CyleNiaVahed frm = new CyleNiaVahed();
                OpenForm(frm);

                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarUnitsBtn.ShowDropDown();
                defineCarUnitsBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Gated by "karshenas". Opens CarReceptionKarshenas modally and then restores the path to
        /// defineCarKarshenasBtn.
        /// </summary>
        private void defineCarKarshenasBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"karshenas"))
            {
                CarReceptionKarshenas frm = new CarReceptionKarshenas();
                OpenForm(frm);

                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarKarshenasBtn.ShowDropDown();
                defineCarKarshenasBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Gated by "carTools". CarTools is modal, and the two-level menu path to defineCarToolsBtn
        /// is reopened after it.
        /// </summary>
        private void defineCarToolsBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"carTools"))
            {
                CarTools frm = new CarTools();
                OpenForm(frm);

                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarToolsBtn.ShowDropDown();
                defineCarToolsBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarKhadamatBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"khadamat"))
            {
                // The Khadamat form is written with its full CyleNia.CarDossiers namespace rather
                // than the short name. The rest follows the modal pattern under the "khadamat"
                // key.
                CyleNia.CarDossiers.Khadamat frm = new CyleNia.CarDossiers.Khadamat();
                OpenForm(frm);

                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarKhadamatBtn.ShowDropDown();
                defineCarKhadamatBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region کارذخیره
        /// <summary>
        /// Reception is opened with Show, so the handler returns at once and no menu path is
        /// restored. Each click constructs another Reception instance.
        /// </summary>
        private void cyleniaReceptionBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"reception"))
            {
                CyleNia.Reception frm = new CyleNia.Reception();
                OpenForm(frm);

                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cyleniaFactorBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"khadamatFactor"))
            {
                // The first argument picks the invoice mode: "cylenia" here,
                // "pishfactorforooshcarfix" for the pre-invoice menu item further down. Both use
                // "advance" as the second argument.
                CyleNia.KhadamatFactor frm = new CyleNia.KhadamatFactor("cylenia", "advance");
                OpenForm(frm);

                // Show does not block, so the dropdown reopening below runs immediately while the
                // invoice form is still open. The ShowDialog screens instead wait for their form
                // to close. The chain here is toolStripButton1 and then cyleniaFactorBtn itself.
                frm.Show();

                toolStripButton1.ShowDropDown();
                cyleniaFactorBtn.ShowDropDown();
                cyleniaFactorBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void carQolnamehBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"qolnameh"))
            {
                CyleNia.Qolnameh frm = new CyleNia.Qolnameh();
                OpenForm(frm);

                // A form shown with ShowDialog is hidden, not disposed, when it closes. The
                // explicit Dispose after it returns releases the Qolnameh form; no menu path is
                // restored here.
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem60_Click_2(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"GetDateforoosh"))
            {
                // GetDate is built with the mode strings "factorslist" and "cylenia" and shown
                // modeless under the "GetDateforoosh" key.
                Reports.SelleTra.GetDate frm = new Reports.SelleTra.GetDate("factorslist", "cylenia");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
			
        /// <summary>
        /// CarRoom is another status screen. After the modal dialog, the four-level path through
        /// defineVaziatBtn to defineRoomBtn is reopened.
        /// </summary>
        private void defineRoomBtn_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"roomStatus"))
            {
                CarRoom frm = new CarRoom();
                OpenForm(frm);
                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown(); defineRoomBtn.ShowDropDown();
                defineRoomBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// This report item lives under toolStripMenuItem1. The path restored after KhadamatReport1
        /// closes is toolStripButton1, toolStripMenuItem1, toolStripMenuItem9.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"carfixkhadamatreport"))
            {
                CyleNia.Reports1.KhadamatReport1 frm = new CyleNia.Reports1.KhadamatReport1();
                OpenForm(frm);

                frm.ShowDialog();

                toolStripButton1.ShowDropDown();
                toolStripMenuItem1.ShowDropDown();
                toolStripMenuItem9.ShowDropDown();
                toolStripMenuItem9.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"carfixcartable"))
            {
                CyleNia.CarTableDate frm = new CyleNia.CarTableDate();
                OpenForm(frm);

                frm.ShowDialog();

                // After CarTableDate closes, the dropdown reopened and selected is
                // cyleniaReceptionBtn under toolStripButton1; toolStripMenuItem2 itself is not
                // selected.
                toolStripButton1.ShowDropDown();
                cyleniaReceptionBtn.ShowDropDown();
                cyleniaReceptionBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"MainFormpishfactorforoosh"))
            {
                // Gated by its own key "MainFormpishfactorforoosh", separate from
                // "khadamatFactor". The form is shown modeless, with no menu restore.
                CyleNia.KhadamatFactor frm = new CyleNia.KhadamatFactor("pishfactorforooshcarfix", "advance");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
           
        }

        private void buttonItem37_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"DaftarKolRooznameh"))
            {




            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem64_Click_1(object sender, EventArgs e)
        {
            // Gated by "hazinehdaramad". Reports.Hazineh is modeless, so the handler returns while
            // it stays open.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"hazinehdaramad"))
            {
                Reports.Hazineh frm = new Reports.Hazineh();
                OpenForm(frm);

                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        

        private void buttonItem67_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"factorsearch"))
            {
                // FactorSearch is constructed with "all" and shown modally; nothing is reopened
                // when it closes.
                FactorSearch frm = new FactorSearch("all");
                OpenForm(frm);

                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem65_Click_1(object sender, EventArgs e)
        {
            // Gated by "VarizSoodeBanki". The Khazaneh form of the same name opens modeless.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"VarizSoodeBanki"))
            {
                Khazaneh.VarizSoodeBanki frm = new Khazaneh.VarizSoodeBanki();
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ribbonTabItem4_Click(object sender, EventArgs e)
        {
        }

        private void ribbonTabItem3_Click(object sender, EventArgs e)
        {

        }

        private void ribbonTabItem6_Click(object sender, EventArgs e)
        {

        }

        private void ribbonTabItem2_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem66_Click_1(object sender, EventArgs e)
        {
            // Group1, Group2 and ContactsSimple1 all check the same "ContactsSimple1" key.
            // Granting or removing that one key therefore changes access to all three screens.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"ContactsSimple1"))
            {
                Group1 frm = new Group1();
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem68_Click_1(object sender, EventArgs e)
        {
            // Uses the same key as Group1, and Group2 also opens modeless.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"ContactsSimple1"))
            {
                Group2 frm = new Group2();
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem69_Click_1(object sender, EventArgs e)
        {
            // Gated by "pricelist". PriceListMain is modal, and no menu path is restored after it.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"pricelist"))
            {
                Public.PriceList.PriceListMain frm = new Public.PriceList.PriceListMain();
                OpenForm(frm);

                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region پیام داخلی
        /// <summary>
        /// Unlike the surrounding handlers, this one makes no HasAccess call, so CRM.RQMain opens
        /// modally for every user who clicks the bubble button.
        /// </summary>
        private void bubbleButton9_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            CRM.RQMain frm = new CRM.RQMain();
            OpenForm(frm);
            frm.ShowDialog();
        }
        #endregion
        private void buttonItem70_Click_2(object sender, EventArgs e)
        {
            // Gated by "cardexadate". CardexADate opens modally.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"cardexadate"))
            {
                CardexADate frm = new CardexADate();
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region ایمیل
        /// <summary>
        /// Both email bubble buttons use the "sendmail" key and open a new modal Email.EmailGroup,
        /// so they behave identically.
        /// </summary>
        private void bubbleButton10_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"sendmail"))
            {
                Email.EmailGroup frm = new Email.EmailGroup();
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void timer4_Tick(object sender, EventArgs e)
        {


        }
        private void bubbleButton11_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"sendmail"))
            {
                Email.EmailGroup frm = new Email.EmailGroup();
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        #endregion

        private void buttonItem71_Click_2(object sender, EventArgs e)
        {
            // Gated by "tajmieekf". The Tajmiee report form opens modally.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"tajmieekf"))
            {
                Reports.Tajmiee.Tajmiee frm = new Reports.Tajmiee.Tajmiee();
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region File
        /// <summary>
        /// Sets goForLogOut through the unqualified name and also through ButtonForm.ButtonMain
        /// explicitly, then shows LogInSystem and closes this form. Any exception along the way is
        /// reported only by its message text.
        /// </summary>
        private void تغییرسالمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                goForLogOut = 1;
                ButtonForm.ButtonMain.goForLogOut = 1;

                Public.LogInSystem frm = new LogInSystem();
                // The login form is shown before this.Close(), so it already exists by the time
                // the main form closes.
                frm.Show();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void فاکتورخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"MainFormkharid"))
            {
                // MainFormFactor takes the mode "kharid" here and "foroosh" for sales, each with
                // "advance", and is opened modeless.
                Selletra.MainFormFactor frm = new MainFormFactor("kharid", "advance");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void فاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"MainFormforoosh"))
            {
                // When PublicVars.customizeName is exactly "CylaNo" (a case-sensitive comparison),
                // Customization.CylaNo.MainFormFactor opens modally with argument 0. Any other
                // value, including null, gets the standard modeless sales invoice instead.
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor frm = new Customization.CylaNo.MainFormFactor(0);
                    OpenForm(frm);
                    frm.ShowDialog();
                }
                else
                {

                    Selletra.MainFormFactor frm = new MainFormFactor("foroosh", "advance");
                    OpenForm(frm);
                    frm.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void دریافتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"Daryaft"))
            {
                Khazaneh.Daryaft frm = new Khazaneh.Daryaft();
                OpenForm(frm);
                // customerPK and customerName are set through the Daryaft type, not frm, so values
                // left by earlier use are cleared to 0 and empty. This runs after the constructor,
                // so only code that runs from Show onward sees the cleared values.
                Daryaft.customerPK = 0;
                Daryaft.customerName = string.Empty;
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void پرداختToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"Pardakht"))
            {
                Khazaneh.Pardakht frm = new Khazaneh.Pardakht();
                OpenForm(frm);
                // Same reset as for Daryaft, applied to Pardakht's static customer fields before
                // the form is shown.
                Pardakht.customerPK = 0;
                Pardakht.customerName = string.Empty;

                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void معرفیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "Products". Dossiers.Product.Products opens modeless.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"Products"))
            {
                Dossiers.Product.Products frm = new Dossiers.Product.Products();
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void معرفیاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"ContactsSimple1"))
            {
                // ContactsSimple1 is constructed with the mode "customer" and shown modeless.
                Dossiers.Contacts.ContactsSimple1 frm = new Dossiers.Contacts.ContactsSimple1("customer");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void صورتحساباشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "SoorathesabeAshkhas". The report form opens modeless.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"SoorathesabeAshkhas"))
            {
                Reports.SoorathesabeAshkhas frm = new Reports.SoorathesabeAshkhas();
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void کاردکسیککالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"CardexOneProduct"))
            {
                // ProductSearch1 gets the mode "CardexOneProduct" and a one-element list holding
                // 1, and is shown modally. The same search in "MojoodiOneProduct" mode further
                // down is shown modeless.
                List<int> Type = new List<int>();
                Type.Add(1);
                ProductSearch1 frm = new ProductSearch1("CardexOneProduct", Type);
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void موجودیبانکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"MojoodiBank"))
            {
                // MojoodiBank and MojoodiEvbera are gated by keys of the same names, and both open
                // modeless.
                Reports.khazaneh.MojoodiBank frm = new Reports.khazaneh.MojoodiBank();
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void موجودیصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"MojoodiEvbera"))
            {
                Reports.khazaneh.MojoodiEvbera frm = new Reports.khazaneh.MojoodiEvbera();
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void موجودیکالادرانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(/*انتخابMenuApplication*/"MojoodiAnbar"))
            {
                // ProductsSelect is constructed in "mojoodianbar" mode under the "MojoodiAnbar"
                // key; the key and mode differ in letter case.
                Public.ProductsSelect frm = new Public.ProductsSelect("mojoodianbar");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        private void buttonItem72_Click_2(object sender, EventArgs e)
        {

        }

        private void buttonItem72_Click_3(object sender, EventArgs e)
        {
            // Builds the same one-element list holding 1 as the cardex handler, but opens
            // ProductSearch1 in "MojoodiOneProduct" mode with Show.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"MojoodiOneProduct"))
            {
                List<int> Type = new List<int>();
                Type.Add(1);
                ProductSearch1 frm = new ProductSearch1("MojoodiOneProduct", Type);
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem78_Click_1(object sender, EventArgs e)
        {
            // Gated by "evbera". EvberaMain opens modeless.
            if (Class1.HasAccess(/*انتخابMenuApplication*/"evbera"))
            {
                Evbera.EvberaMain frm = new Evbera.EvberaMain();
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ribbonTabItem1_Click(object sender, EventArgs e)
        {

        }

        private void ribbonTabItem5_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Press point on the clock, in the clock's own client coordinates. It is written on a
        /// left-button press and read while dragging.
        /// </summary>
        private Point MouseDownLocation;
        private void analogClockControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left-button press starts a drag; other buttons leave the stored point
            // unchanged.
            if (e.Button != MouseButtons.Left) return;
            MouseDownLocation = e.Location;
        }

        private void analogClockControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // Moves the control by the cursor's offset from the press point. Example: pressed at
            // X=10 with Left=200, the mouse at X=25 gives Left = 25 + 200 - 10 = 215, a 15-pixel
            // shift. Because e.X is measured from the moved control, the grabbed point stays under
            // the cursor.
            analogClockControl1.Left = e.X + analogClockControl1.Left - MouseDownLocation.X;
            analogClockControl1.Top = e.Y + analogClockControl1.Top - MouseDownLocation.Y;
        }

        private void analogClockControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // Stores the clock's position through PublicVars on any button release. After a
            // release that followed no drag, the unchanged position is written again.
            PublicVars.setClockLeft(analogClockControl1.Left);
            PublicVars.setClockTop(analogClockControl1.Top);
        }
    }
}
