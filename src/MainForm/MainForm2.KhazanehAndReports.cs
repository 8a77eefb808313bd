/*
 * Click handlers for the main form's ToolStrip menu items in the Khazaneh, Kardex, report,
 * SelleTra and CRM groups. Most handlers follow one path: call Public.Class1.HasAccess with a
 * fixed string key, and only if it returns true build the target form, pass it to OpenForm, then
 * display it. Forms shown with Show are modeless, so the handler returns at once; forms shown with
 * ShowDialog are modal and block until closed. When access is refused, an information message box
 * appears and no form is created. Some handlers open their form with no HasAccess call, and
 * several reuse one form class with a mode string passed to its constructor.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace MainForm
{
    public partial class MainForm2 : Form
    {
        //خزینه
        #region Khazaneh

        private void hazinehToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key "Hazineh" gates Khazaneh.Hazineh. On true, the form opens with Show, so the
            // main form stays usable beside it. On false, only the message box appears and nothing
            // is constructed.
            if (Public.Class1.HasAccess("Hazineh"))
            {
                Khazaneh.Hazineh hazin = new Khazaneh.Hazineh();
                // OpenForm always receives the new form before Show or ShowDialog in these
                // handlers, so whatever it applies to the form is in place before the first
                // display.
                OpenForm(hazin);
                hazin.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The access key checked here is "VarizNaqdi", not the menu item's name, so permissions
        /// must be granted under that key string for this item to open.
        /// </summary>
        private void evberaToBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("VarizNaqdi"))
            {
                Khazaneh.VarizNaqdi vaz = new Khazaneh.VarizNaqdi();
                OpenForm(vaz);
                vaz.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "VarizSoodeBanki" matches the form class name. A fresh Khazaneh.VarizSoodeBanki
        /// is constructed on every click that passes the check, and it is shown modelessly.
        /// </summary>
        private void varizSoodeBankiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("VarizSoodeBanki"))
            {
                Khazaneh.VarizSoodeBanki vaz1 = new Khazaneh.VarizSoodeBanki();
                OpenForm(vaz1);
                vaz1.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "sayerDaramadha" starts in lower case, unlike most keys here; how case is
        /// compared is up to HasAccess.
        /// </summary>
        private void sayerDaramadhaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("sayerDaramadha"))
            {
                Khazaneh.Daramad daramad = new Khazaneh.Daramad();
                OpenForm(daramad);
                // ShowDialog makes Khazaneh.Daramad modal, so this handler does not return and the
                // main form cannot be used until the dialog closes.
                daramad.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "ChequeToHesab" gates Khazaneh.ChequeToHesab, which opens modelessly after
        /// OpenForm.
        /// </summary>
        private void chequeToHesabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ChequeToHesab"))
            {
                Khazaneh.ChequeToHesab cheq = new Khazaneh.ChequeToHesab();
                OpenForm(cheq);
                cheq.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "VosooleChequeCustomer" gates the customer-side form. Its Us counterpart below
        /// uses a separate key, so one can be allowed without the other.
        /// </summary>
        private void vosoolChequeCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("VosooleChequeCustomer"))
            {
                Khazaneh.VosooleChequeCustomer vcc = new Khazaneh.VosooleChequeCustomer();
                OpenForm(vcc);
                vcc.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The handler is named pasChequeUS, but the key it checks is "VosooleChequeUs" and the
        /// form it opens is Khazaneh.VosooleChequeUs.
        /// </summary>
        private void pasChequeUSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("VosooleChequeUs"))
            {
                Khazaneh.VosooleChequeUs vus = new Khazaneh.VosooleChequeUs();
                OpenForm(vus);
                vus.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "NaqdChequeCustomer" gates Khazaneh.NaqdChequeCustomer, which is shown
        /// modelessly.
        /// </summary>
        private void naqdChequeCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("NaqdChequeCustomer"))
            {
                Khazaneh.NaqdChequeCustomer ncc = new Khazaneh.NaqdChequeCustomer();
                OpenForm(ncc);
                ncc.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "NaqdChequeUs" is separate from the Customer key above, so each form is granted
        /// on its own.
        /// </summary>
        private void naqdChequeUSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("NaqdChequeUs"))
            {
                Khazaneh.NaqdChequeUs nus = new Khazaneh.NaqdChequeUs();
                OpenForm(nus);
                nus.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "BargashtChequeCustomer" gates Khazaneh.BargashtChequeCustomer, which opens with
        /// Show.
        /// </summary>
        private void bargashtChequeCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("BargashtChequeCustomer"))
            {
                Khazaneh.BargashtChequeCustomer bc = new Khazaneh.BargashtChequeCustomer();
                OpenForm(bc);
                bc.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "BargashtChequeUs" gates the Us variant. As with the other Customer/Us pairs,
        /// the two forms are granted separately.
        /// </summary>
        private void bargashtChequeUSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("BargashtChequeUs"))
            {
                Khazaneh.BargashtChequeUs bus = new Khazaneh.BargashtChequeUs();
                OpenForm(bus);
                bus.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// There is no HasAccess call, so any user who can click this item reaches
        /// Khazaneh.RasCheque. It opens modally through ShowDialog.
        /// </summary>
        private void rasChequeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Khazaneh.RasCheque rc = new Khazaneh.RasCheque();
            OpenForm(rc);
            rc.ShowDialog();
        }

        /// <summary>
        /// The lower-case key "chequeprint" gates Reports.ChequePrint.Total. The form comes from
        /// the Reports namespace even though the handler sits in the Khazaneh region.
        /// </summary>
        private void printChequeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("chequeprint"))
            {
                Reports.ChequePrint.Total cp = new Reports.ChequePrint.Total();
                OpenForm(cp);
                cp.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        #region
        /// <summary>
        /// Public.ProductsSelect is shared by several menu items (cardexM, mojoodianbar,
        /// productsNoGardesh, ManfiMianDore, tajmieeKala, averagePrice). The constructor string,
        /// here "cardexMR", is the only thing telling them apart, so it must match what
        /// ProductsSelect recognises.
        /// </summary>
        private void cardexMRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key "CardexMRSetting1" differs from the mode string "cardexMR", so renaming one
            // does not affect the other.
            if (Public.Class1.HasAccess("CardexMRSetting1"))
            {
                Public.ProductsSelect cardex = new Public.ProductsSelect("cardexMR");
                OpenForm(cardex);
                cardex.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
        //کاردکس
        #region Kardex

        private void cardexMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same ProductsSelect class is used here with mode "cardexM" and the separate key
            // "CardexMSetting1", and it opens modally.
            if (Public.Class1.HasAccess("CardexMSetting1"))
            {
                Public.ProductsSelect cardex = new Public.ProductsSelect("cardexM");
                OpenForm(cardex);
                cardex.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cardexOneProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("CardexOneProduct"))
            {
                // The integer list is filled in order, so index 0 holds 1 and index 1 holds 4. It
                // is handed to ProductSearch1 together with the mode string "CardexOneProduct".
                List<int> params1 = new List<int>();
                params1.Add(1);
                params1.Add(4);
                // The mode string equals the access key "CardexOneProduct", so the same literal
                // appears twice in this handler.
                Public.ProductSearch1 product = new Public.ProductSearch1("CardexOneProduct", params1);
                OpenForm(product);
                product.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cardexADateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The lower-case key "cardexadate" gates Reports.CardexADate, which opens modally.
            if (Public.Class1.HasAccess("cardexadate"))
            {
                Reports.CardexADate card = new Reports.CardexADate();
                OpenForm(card);
                card.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        //هزینه و درآمد
        #region Hazineh

        private void hazinehDaramadToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Reports.Hazineh is a different class from Khazaneh.Hazineh at the top of this file.
            // Its key "hazinehdaramad" is also distinct from "Hazineh", so the two forms are
            // permitted separately.
            if (Public.Class1.HasAccess("hazinehdaramad"))
            {
                Reports.Hazineh haz = new Reports.Hazineh();
                OpenForm(haz);
                haz.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        //دفاتر خزینه
        #region Daftarkhazaeneh

        private void دفتراسناددریافتنیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The key "AsnadDaryaftani" gates Reports.khazaneh.AsnadDaryaftani, shown modelessly.
            if (Public.Class1.HasAccess("AsnadDaryaftani"))
            {
                Reports.khazaneh.AsnadDaryaftani asdd = new Reports.khazaneh.AsnadDaryaftani();
                OpenForm(asdd);
                asdd.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void asnadPardakhtaniUSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The key "AsnadPardakhtaniUS" gates Reports.khazaneh.AsnadPardakhtaniUS, which opens
            // with Show.
            if (Public.Class1.HasAccess("AsnadPardakhtaniUS"))
            {
                Reports.khazaneh.AsnadPardakhtaniUS aspus = new Reports.khazaneh.AsnadPardakhtaniUS();
                OpenForm(aspus);
                aspus.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The local name aspus is reused in several handlers below. Each is a separate local
        /// variable, so nothing is shared between these forms.
        /// </summary>
        private void darjaryanVosoolToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("DarJaryanVosool"))
            {
                Reports.khazaneh.DarJaryanVosool aspus = new Reports.khazaneh.DarJaryanVosool();
                OpenForm(aspus);
                aspus.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "VagozarShodehCustomer" gates Reports.khazaneh.VagozarShodehCustomer, opened
        /// modelessly.
        /// </summary>
        private void vagozarShodehCustomerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("VagozarShodehCustomer"))
            {
                Reports.khazaneh.VagozarShodehCustomer aspus = new Reports.khazaneh.VagozarShodehCustomer();
                OpenForm(aspus);
                aspus.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key checked is "VosoolShodeh", without the Customer suffix that the handler name
        /// carries.
        /// </summary>
        private void vosoolShodehCustomerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("VosoolShodeh"))
            {
                Reports.khazaneh.VosoolShodeh aspus = new Reports.khazaneh.VosoolShodeh();
                OpenForm(aspus);
                aspus.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "vosoolShodehUS" begins in lower case, while the class
        /// Reports.khazaneh.VosoolShodehUS does not.
        /// </summary>
        private void vosoolShodehUSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("vosoolShodehUS"))
            {
                Reports.khazaneh.VosoolShodehUS aspus = new Reports.khazaneh.VosoolShodehUS();
                OpenForm(aspus);
                aspus.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "naqdShodehCustomer" gates this report, which, unlike most reports in this
        /// region, is shown modally with ShowDialog.
        /// </summary>
        private void naqdShodehCustomerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("naqdShodehCustomer"))
            {
                Reports.khazaneh.NaqdShodehCustomer aspus = new Reports.khazaneh.NaqdShodehCustomer();
                OpenForm(aspus);
                aspus.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "naqdShodehUS" gates the Us report, which is also shown modally, matching its
        /// Customer counterpart above.
        /// </summary>
        private void naqdShodehUSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("naqdShodehUS"))
            {
                Reports.khazaneh.NaqdShodehUS aspus = new Reports.khazaneh.NaqdShodehUS();
                OpenForm(aspus);
                aspus.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        /// <summary>
        /// The key "BargashtiCustomer" gates Reports.khazaneh.BargashtiCustomer, which opens
        /// modally.
        /// </summary>
        private void bargashtiCustomerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("BargashtiCustomer"))
            {
                Reports.khazaneh.BargashtiCustomer bcc = new Reports.khazaneh.BargashtiCustomer();
                OpenForm(bcc);
                bcc.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// The key "BargashtiUS" gates the Us report. It opens with Show, so unlike the Customer
        /// version it does not block the main form.
        /// </summary>
        private void bargashtiUSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("BargashtiUS"))
            {
                Reports.khazaneh.BargashtiUS bubs = new Reports.khazaneh.BargashtiUS();
                OpenForm(bubs);
                bubs.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// The key "DaftarTotalCheques" gates Reports.khazaneh.DaftarTotalCheques, opened
        /// modelessly.
        /// </summary>
        private void daftarTotalChequeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("DaftarTotalCheques"))
            {
                Reports.khazaneh.DaftarTotalCheques dtc = new Reports.khazaneh.DaftarTotalCheques();
                OpenForm(dtc);
                dtc.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// The key "ChequeHistory" gates Reports.khazaneh.ChequeHistory, which opens with Show.
        /// </summary>
        private void chequeHistoryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ChequeHistory"))
            {
                Reports.khazaneh.ChequeHistory chec = new Reports.khazaneh.ChequeHistory();
                OpenForm(chec);
                chec.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        #region گزارشات موجودی
        /// <summary>
        /// The key "MojoodiBank" gates Reports.khazaneh.MojoodiBank, opened modelessly.
        /// </summary>
        private void mojoodiBankToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MojoodiBank"))
            {
                Reports.khazaneh.MojoodiBank mo = new Reports.khazaneh.MojoodiBank();
                OpenForm(mo);
                mo.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// The key "MojoodiEvbera" gates Reports.khazaneh.MojoodiEvbera, shown modelessly after
        /// OpenForm.
        /// </summary>
        private void mojoodiEvberaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MojoodiEvbera"))
            {
                Reports.khazaneh.MojoodiEvbera sm = new Reports.khazaneh.MojoodiEvbera();
                OpenForm(sm);
                sm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        #endregion
        #endregion

        #region BedehBestankar
        /// <summary>
        /// Reports.BedBesDate serves both this item and the next one. The constructor string
        /// "bedehkaran" selects the mode, and the key "Bedehkaran" gates access to it.
        /// </summary>
        private void bedehkaranToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Bedehkaran"))
            {
                Reports.BedBesDate bb = new Reports.BedBesDate("bedehkaran");
                OpenForm(bb);
                bb.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// This uses the same class with mode "bestankaran" under its own key "Bestankaran", so a
        /// user can be allowed one mode and refused the other.
        /// </summary>
        private void bestankaranToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Bestankaran"))
            {
                Reports.BedBesDate bb = new Reports.BedBesDate("bestankaran");
                OpenForm(bb);
                bb.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region SoorateHesabeAshkhasToolStripMenuItem
        /// <summary>
        /// The key "SoorathesabeAshkhas" gates Reports.SoorathesabeAshkhas, shown modelessly.
        /// </summary>
        private void soorathesabeAshkhasToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("SoorathesabeAshkhas"))
            {
                Reports.SoorathesabeAshkhas ss = new Reports.SoorathesabeAshkhas();
                OpenForm(ss);
                ss.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        //فروش و خرید
        #region SelleTra

        private void kfCPToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Reports.SelleTra.KFCP1 opens modally with no HasAccess call.
            Reports.SelleTra.KFCP1 kf = new Reports.SelleTra.KFCP1();
            OpenForm(kf);
            kf.ShowDialog();
        }


        /// <summary>
        /// Reports.SelleTra.GetDate receives "factorslist" and "cylenia". Its second argument is
        /// what differs from the evbera handler below.
        /// </summary>
        private void فاکتورهایفروشوخدماتتعمیرگاهاتومبیلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key "GetDateforoosh" is also checked by the evbera factor handler, so granting
            // or refusing it affects both lists together.
            if (Public.Class1.HasAccess("GetDateforoosh"))
            {
                Reports.SelleTra.GetDate gd = new Reports.SelleTra.GetDate("factorslist", "cylenia");
                OpenForm(gd);
                gd.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key is spelled "FactorAvvaleDore", as in the class name, while the handler name uses
        /// a different spelling.
        /// </summary>
        private void factorAvaleDoreToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("FactorAvvaleDore"))
            {
                Reports.SelleTra.FactorAvvaleDore faDore = new Reports.SelleTra.FactorAvvaleDore();
                OpenForm(faDore);
                faDore.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// The same GetDate class and the same "GetDateforoosh" key are used here, with "evbera" in
        /// place of "cylenia" as the second argument.
        /// </summary>
        private void factorEvberaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("GetDateforoosh"))
            {
                Reports.SelleTra.GetDate gd = new Reports.SelleTra.GetDate("factorslist", "evbera");
                OpenForm(gd);
                gd.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mojoodiAnbarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The key "MojoodiAnbar" gates ProductsSelect in mode "mojoodianbar", which differs in
            // case from the key.
            if (Public.Class1.HasAccess("MojoodiAnbar"))
            {
                Public.ProductsSelect mo = new Public.ProductsSelect("mojoodianbar");

                OpenForm(mo);
                // This ProductsSelect is shown modelessly with Show, while the other handlers that
                // open ProductsSelect use ShowDialog.
                mo.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reports.DepoDifferent opens modally with no HasAccess call.
        /// </summary>
        private void depoDifferentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.DepoDifferent dd = new Reports.DepoDifferent();
            OpenForm(dd);
            dd.ShowDialog();
        }

        /// <summary>
        /// ProductsSelect in mode "productsNoGardesh" opens modally with no HasAccess call.
        /// </summary>
        private void productsNoGardeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.ProductsSelect ps = new Public.ProductsSelect("productsNoGardesh");
            OpenForm(ps);
            ps.ShowDialog();
        }

        /// <summary>
        /// Public.AnbarGardani.AnbarGardani1 opens modelessly with no HasAccess call.
        /// </summary>
        private void anbarGardaniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.AnbarGardani.AnbarGardani1 ag = new Public.AnbarGardani.AnbarGardani1();
            OpenForm(ag);
            ag.Show();
        }

        /// <summary>
        /// ProductsSelect in mode "ManfiMianDore" opens modally with no HasAccess call.
        /// </summary>
        private void manfiMianDoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.ProductsSelect ps = new Public.ProductsSelect("ManfiMianDore");
            OpenForm(ps);
            ps.ShowDialog();
        }

        /// <summary>
        /// The key "ns" is the same literal passed to the NSDepo constructor as its mode.
        /// </summary>
        private void nsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ns"))
            {
                Reports.SelleTra.NSDepo ns = new Reports.SelleTra.NSDepo("ns");
                OpenForm(ns);
                ns.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "tajmieekf" gates Reports.Tajmiee.Tajmiee, which opens modally.
        /// </summary>
        private void tajmieeKFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("tajmieekf"))
            {
                Reports.Tajmiee.Tajmiee Taj = new Reports.Tajmiee.Tajmiee();
                OpenForm(Taj);
                Taj.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "tajmieekala" differs in case from the ProductsSelect mode "tajmieeKala", so the
        /// two strings are not interchangeable.
        /// </summary>
        private void tajmieeKalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("tajmieekala"))
            {
                Public.ProductsSelect ps = new Public.ProductsSelect("tajmieeKala");
                OpenForm(ps);
                ps.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The key "inputoutputproduct" gates Reports.InputOutput.InputOutput, which opens modally.
        /// </summary>
        private void inputOutputProductToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("inputoutputproduct"))
            {
                Reports.InputOutput.InputOutput io = new Reports.InputOutput.InputOutput();
                OpenForm(io);
                io.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// The key "forooshcompare1" gates Reports.SelleTra.ForooshCompare1Date, shown modally.
        /// </summary>
        private void forooshCompare1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("forooshcompare1"))
            {
                Reports.SelleTra.ForooshCompare1Date ff = new Reports.SelleTra.ForooshCompare1Date();
                OpenForm(ff);
                ff.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The same literal "userskf" is used both as the access key and as the UsersList
        /// constructor argument.
        /// </summary>
        private void usersReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("userskf"))
            {
                UserManagement.UsersList u = new UserManagement.UsersList("userskf");
                OpenForm(u);
                u.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Public.FactorHistory.FactorHistoryType opens modally with no HasAccess call.
        /// </summary>
        private void factorHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.FactorHistory.FactorHistoryType fh = new Public.FactorHistory.FactorHistoryType();
            OpenForm(fh);
            fh.ShowDialog();
        }

        /// <summary>
        /// ProductsSelect in mode "averagePrice" opens modally with no HasAccess call.
        /// </summary>
        private void kharidAveragePriceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.ProductsSelect ps = new Public.ProductsSelect("averagePrice");
            OpenForm(ps);
            ps.ShowDialog();
        }

        /// <summary>
        /// Reports.CustomerHistory.CustomerSearch1 opens modally with no HasAccess call.
        /// </summary>
        private void تاریخچهمشتریانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.CustomerHistory.CustomerSearch1 cs = new Reports.CustomerHistory.CustomerSearch1();
            OpenForm(cs);
            cs.ShowDialog();
        }

        /// <summary>
        /// Reports.SelleTra.KFEkhtelafDate opens modally with no HasAccess call.
        /// </summary>
        private void اختلافخریدوفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.SelleTra.KFEkhtelafDate ee = new Reports.SelleTra.KFEkhtelafDate();
            OpenForm(ee);
            ee.ShowDialog();
        }

        private void سررسیدفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SarresidFactor is given two fixed string arguments here rather than values chosen by
            // the user, and there is no HasAccess call.
            Reports.SelleTra.SarresidFactor sf = new Reports.SelleTra.SarresidFactor("1300/01/01", "1450/01/01");
            OpenForm(sf);
            sf.ShowDialog();
        }

        private void برآوردنقدینگیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reports.Naqdinegi opens modally with no HasAccess call.
            Reports.Naqdinegi nn = new Reports.Naqdinegi();
            OpenForm(nn);
            nn.ShowDialog();
        }

        private void سرمایهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reports.Sarmayeh is constructed with the mode string "total" and shown modally, with
            // no HasAccess call.
            Reports.Sarmayeh ss = new Reports.Sarmayeh("total");
            OpenForm(ss);
            ss.ShowDialog();
        }

        private void پنلمدیریتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key "ManagementReport1" matches the class name Reports.ManagementReport1, which
            // opens modally.
            if (Public.Class1.HasAccess("ManagementReport1"))
            {
                Reports.ManagementReport1 ss = new Reports.ManagementReport1();
                OpenForm(ss);
                ss.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void سودوزیانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key "sz" gates Reports.SoodoZian.SZFrmMsg, which is shown modally.
            if (Public.Class1.HasAccess("sz"))
            {
                Reports.SoodoZian.SZFrmMsg sz = new Reports.SoodoZian.SZFrmMsg();
                OpenForm(sz);
                sz.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        #region
        /// <summary>
        /// CRM.Lead.LeadDefine opens modally with no HasAccess call, as do the other CRM forms
        /// below.
        /// </summary>
        private void معرفیسرنخToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Lead.LeadDefine t = new CRM.Lead.LeadDefine();
            OpenForm(t);
            t.ShowDialog();
        }

        private void دلایلارجاعToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }


        private void دلایلارجاع1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void طرحکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void مراحلToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void اشخاصToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void تخصیصاشخاصبهکاربرانشناورToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        private void تعیینوظیفهکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void دلایلاتمامToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// CRM.MizKar is the only CRM form here shown with Show, so it stays open beside the main
        /// form.
        /// </summary>
        private void میزکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.MizKar mm = new CRM.MizKar();
            OpenForm(mm);
            mm.Show();
        }

        /// <summary>
        /// CRM.Appointment.Appointment1 opens modally through ShowDialog.
        /// </summary>
        private void قرارجلساتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Appointment.Appointment1 meet = new CRM.Appointment.Appointment1();
            OpenForm(meet);
            meet.ShowDialog();
        }
        #endregion
        /// <summary>
        /// This handler sits outside any region and opens CRM.CRMReportFormLead modally, with no
        /// HasAccess call.
        /// </summary>
        private void گزارشاتسرنخToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.CRMReportFormLead cr = new CRM.CRMReportFormLead();
            OpenForm(cr);
            cr.ShowDialog();
        }
    }
}
