/*
 * Event handlers for the main window's menu items, bubble buttons and button items; most of them
 * open another form. The usual path passes a string key to Class1.HasAccess. On true, it builds
 * the target form, passes it to OpenForm, then shows it with Show (modeless) or ShowDialog (modal,
 * blocking the handler until it closes). On false, it shows the same warning box and opens
 * nothing. Several handlers pick a Customization.CylaNo form when PublicVars.customizeName equals
 * "CylaNo", while buttonItem2 decides this from a settingPublic1 row. Other handlers act on the
 * window itself: they drag and store the analogClockControl1 position, store a centre point,
 * resize or collapse the window, and tint styleManager1 with a picked colour.
 */
using Dossiers.Product;
using Public;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;
using Dossiers.Contacts;
using Reports;
using Reports.khazaneh;

namespace MainForm
{
    public partial class MainForm2 : Form
    {
        //دریافت
        private void دریافتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Access keys are plain strings passed to Class1.HasAccess. This key, "Daryaft", is
            // also checked by buttonItem10, which runs identical steps, so a change here should be
            // mirrored there.
            if (Class1.HasAccess("Daryaft") == true)
            { //کاربر دسترسی دارد
                Khazaneh.Daryaft A = new Khazaneh.Daryaft();
                OpenForm(A);
                // customerPK and customerName are static, so they keep whatever an earlier caller
                // set. They are cleared after construction and OpenForm but before Show. Code
                // running from Show onward, such as the form's Load event, sees 0 and an empty
                // name, while the constructor still sees the old values.
                Khazaneh.Daryaft.customerPK = 0;
                Khazaneh.Daryaft.customerName = string.Empty;
                A.Show();
            }
            else
            { //کاربر دسترسی ندارد
                // The denial branch only informs the user; nothing is opened and no state changes.
                // Every gated handler in this file repeats this exact call.
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }//دریافت

        //پرداخت
        private void پرداختToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the "Daryaft" handler, against Khazaneh.Pardakht and the key
            // "Pardakht"; buttonItem11 duplicates it.
            if (Class1.HasAccess("Pardakht") == true)
            { //کاربر دسترسی دارد
                Khazaneh.Pardakht P = new Khazaneh.Pardakht();
                OpenForm(P);
                // As with Daryaft, this reset must stay before Show to reach anything the form
                // reads while loading.
                Khazaneh.Pardakht.customerPK = 0;
                Khazaneh.Pardakht.customerName = string.Empty;
                P.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //معرفی کالا
        private void معرفیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the standard Products form with no customization branch, unlike buttonItem2,
            // which can open a CylaNo variant depending on a database setting.
            if (Class1.HasAccess("Products") == true)
            { //کاربر دسترسی دارد
                Products PD = new Products();
                OpenForm(PD);
                PD.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //معرفی اشخاص
        private void معرفیاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ContactsSimple1") == true)
            { //کاربر دسترسی دارد
                // The "customer" argument is passed as it stands; buttonItem1 opens the same form
                // with the same argument when customizeName is not "CylaNo".
                ContactsSimple1 F1 = new ContactsSimple1("customer");
                OpenForm(F1);
                F1.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }//معرفی اشخاص

        //صورتحساب اشخاص
        private void صورتحساباشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "SoorathesabeAshkhas", the same key and form as buttonItem16.
            if (Class1.HasAccess("SoorathesabeAshkhas") == true)
            { //کاربر دسترسی دارد
                SoorathesabeAshkhas F1 = new SoorathesabeAshkhas();
                OpenForm(F1);
                F1.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //کاردکس یک کالا
        private void کاردکسیککالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexOneProduct") == true)
            { //کاربر دسترسی دارد
                // ProductSearch1 receives the mode string "CardexOneProduct" and a list holding
                // the single value 1; buttonItem13 builds the same list. How the list is used is
                // decided inside ProductSearch1.
                List<int> Hse = new List<int>();
                Hse.Add(1);
                ProductSearch1 F1 = new ProductSearch1("CardexOneProduct", Hse);
                OpenForm(F1);
                // ShowDialog blocks this handler until the search form closes, unlike most
                // handlers here, which use Show and return at once.
                F1.ShowDialog();

            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //موجودی بانکها
        private void موجودیبانکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MojoodiBank") == true)
            { //کاربر دسترسی دارد
                // A new instance is built on every click; nothing here checks for an already open
                // one.
                MojoodiBank F1 = new MojoodiBank();
                OpenForm(F1);
                F1.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        ///// موجودی صندوقها
        private void موجودیصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MojoodiEvbera") == true)
            { //کاربر دسترسی دارد
                MojoodiEvbera F1 = new MojoodiEvbera();
                OpenForm(F1);
                F1.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        //موجودی کالا در انبار
        private void موجودیکالادرانبارToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MojoodiAnbar") == true)
            { //کاربر دسترسی دارد
                // ProductsSelect is reused with a mode string: "mojoodianbar" here and in
                // buttonItem15, "cardexMR" in buttonItem14.
                ProductsSelect F1 = new ProductsSelect("mojoodianbar");
                OpenForm(F1);
                F1.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //محل قرارگیری ساعت
        private void محلقرارگیریساعتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Not gated by HasAccess. ClockPlace runs modally, so the lines below only run after
            // it closes.
            ClockPlace F1 = new ClockPlace();
            F1.ShowDialog();
            // GetClockTop and GetClockLeft are called before clockTop and clockLeft are read, so
            // the fields are read after the dialog has closed and these calls have run, not from
            // an earlier value.
            PublicVars.GetClockTop();
            PublicVars.GetClockLeft();
            analogClockControl1.Left = PublicVars.clockLeft;
            analogClockControl1.Top = PublicVars.clockTop;
        }//محل قرارگیری ساعت



        //36کالر آیدی را در وسط صفحه قرار بده
        private void کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the centre of the client area, not of the whole window with its borders and
            // title bar. Integer division truncates: a 1009 by 681 client area gives 504 and 340.
            // No access check applies.
            PublicVars.setcIDX(this.ClientSize.Width / 2);
            PublicVars.setcIDY(this.ClientSize.Height / 2);
        }

        //تنظیمات نرمافزار
        private void تنظیماتنرمافزارToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Setting") == true)
            { //کاربر دسترسی دارد
                Public.Setting S = new Public.Setting();
                OpenForm(S);
                S.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //42ابعاد استاندارد صفحه
        private void ابعاداستانداردصفحهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The size is set first and CenterToScreen runs last, so centering uses the 1024 by
            // 720 normal-state bounds. Setting WindowState to Normal also leaves a maximized state
            // that would otherwise still fill the screen.
            this.Width = 1024;
            this.Height = 720;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.CenterToScreen();
        }

        /// <summary>
        /// Stores the clock position at the end of a drag through the PublicVars setters. It runs
        /// on release of any mouse button, not only the left one, and stores the current Left and
        /// Top each time.
        /// </summary>
        private void analogClockControl1_MouseUp(object sender, MouseEventArgs e)
        {
            PublicVars.setClockLeft(analogClockControl1.Left);
            PublicVars.setClockTop(analogClockControl1.Top);
        }

        /// <summary>
        /// Drags the clock. e.X and e.Y are relative to the clock control, so e.X minus
        /// MouseDownLocation.X is how far the cursor has moved from the grab point. Example: with
        /// Left 300, a grab at X 10 and the cursor now at X 25, Left becomes 315, after which the
        /// grab point is again under the cursor at X 10.
        /// </summary>
        private void analogClockControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.analogClockControl1.Left = e.X + this.analogClockControl1.Left - MouseDownLocation.X;
                this.analogClockControl1.Top = e.Y + this.analogClockControl1.Top - MouseDownLocation.Y;
            }
        }

        /// <summary>
        /// Records the grab point in control coordinates for MouseMove. Only a left press updates
        /// it, matching the left-button test in MouseMove.
        /// </summary>
        private void analogClockControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseDownLocation = e.Location;
            }
        }

        /// <summary>
        /// Opens Customization.Web.Setting modally, with no access check and no customizeName test.
        /// </summary>
        private void bubbleButton17_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            Customization.Web.Setting V = new Customization.Web.Setting();
            OpenForm(V);
            V.ShowDialog();
        }

        private void bubbleButton16_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // Both CRM forms open modally. The custom one is picked when customizeName is exactly
            // "CylaNo", which is a case-sensitive comparison.
            if (PublicVars.customizeName == "CylaNo")
            {
                Customization.CylaNo.CRMMainForm F = new Customization.CylaNo.CRMMainForm();
                OpenForm(F);
                F.ShowDialog();
            }
            else
            {
                // This default is taken for every other customizeName value, null included, since
                // the equality test is then simply false.
                CRM.CRMMainFormCylenia Q = new CRM.CRMMainFormCylenia();
                OpenForm(Q);
                Q.ShowDialog();
            }
        }

        /// <summary>
        /// No access check. SMSManual is built with an empty string and null as its two arguments,
        /// used as they stand.
        /// </summary>
        private void bubbleButton15_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            Public.SMSManual A = new SMSManual("", null);

            OpenForm(A);
            A.Show();
        }

        /// <summary>
        /// Two conditions apply in order: PublicVars.GetChatLan() must return 1, then the "chatLan"
        /// key must pass. If the first fails, the click does nothing and shows no message, unlike
        /// an access denial.
        /// </summary>
        private void bubbleButton13_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (PublicVars.GetChatLan() == 1)
            {
                if (Class1.HasAccess("chatLan") == true)
                { //کاربر دسترسی دارد
                    CRM.Chat1 C = new CRM.Chat1();
                    OpenForm(C);
                    C.Show();
                }
                else
                { //کاربر دسترسی ندارد
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Key "oneview" opens Reports.OneView(0); buttonItem20 and the دریکنگاه menu item repeat
        /// these steps exactly.
        /// </summary>
        private void bubbleButton12_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Class1.HasAccess("oneview") == true)
            { //کاربر دسترسی دارد
                Reports.OneView V = new Reports.OneView(0);
                OpenForm(V);
                V.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Gated by the "notebook" key but opens CRM.CarTable. The form runs modally, so
        /// UnReadMessages is called only after the user has closed it.
        /// </summary>
        private void bubbleButton8_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Class1.HasAccess("notebook") == true)
            { //کاربر دسترسی دارد
                CRM.CarTable Q = new CRM.CarTable();
                OpenForm(Q);
                Q.ShowDialog();
                UnReadMessages();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Key "phoneBook"; buttonItem21 repeats these steps.
        /// </summary>
        private void bubbleButton7_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Class1.HasAccess("phoneBook") == true)
            { //کاربر دسترسی دارد
                Public.PhoneBook A = new Public.PhoneBook();
                OpenForm(A);
                A.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Calculator is shown without an access check and, unlike the other forms here, without
        /// going through OpenForm.
        /// </summary>
        private void bubbleButton6_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            Calculator A = new Calculator();
            A.Show();
        }

        /// <summary>
        /// Shows the colour picker at the fixed client position 500, 460 and size 200 by 200,
        /// whatever the window size. BringToFront keeps it above any control that overlaps that
        /// spot. It stays visible until a colour is picked.
        /// </summary>
        private void bubbleButton4_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            colorCombControl1.Visible = true;
            colorCombControl1.Left = 500;
            colorCombControl1.Top = 460;
            colorCombControl1.Width = 200;
            colorCombControl1.Height = 200;
            colorCombControl1.BringToFront();
        }

        private void bubbleButton1_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            Public.AboutUs A = new AboutUs();
            OpenForm(A);
            A.Show();
        }

        /// <summary>
        /// Applies a picked colour: it stores it through PublicVars.setMainColor, tints
        /// styleManager1 with it, then hides the picker again, so each use is one show, pick and
        /// hide round.
        /// </summary>
        private void colorCombControl1_SelectedColorChanged(object sender, EventArgs e)
        {
            PublicVars.setMainColor(this.colorCombControl1.SelectedColor);
            styleManager1.ManagerColorTint = this.colorCombControl1.SelectedColor;
            colorCombControl1.Visible = false;
        }



        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void navigationPane1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// No HasAccess check. With customizeName "CylaNo" the customized ContactsSimple1 opens
        /// with no argument; otherwise the standard one opens with "customer".
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            if (PublicVars.customizeName == "CylaNo")
            {
                Customization.CylaNo.ContactsSimple1 F1 = new Customization.CylaNo.ContactsSimple1();
                OpenForm(F1);
                F1.Show();
            }
            else
            {
                ContactsSimple1 F1 = new ContactsSimple1("customer");
                OpenForm(F1);
                F1.Show();
            }
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // Unlike the other CylaNo switches, this one reads the setting from the settingPublic1
            // row matching PublicVars.fpCode. The try covers both the query and the form creation,
            // and any exception is reported only as its message text.
            try
            {
                DataTable dt = new DataTable();
                dt = DBManagement.MainAction.PublicSelect("select customization,customizationName from settingPublic1 where fpCode = " + PublicVars.fpCode);
                // No matching row falls back to the standard Products form.
                if (dt.Rows.Count < 1)
                {
                    Products PD = new Products();
                    OpenForm(PD);
                    PD.Show();
                }
                else
                {
                    // Only the first row is read. Both columns are compared as strings and
                    // case-sensitively, so customization "1" with name "CylaNo" picks the custom
                    // form. A DBNull column becomes an empty string through ToString and falls to
                    // the standard form, as does the name "cylano".
                    if (dt.Rows[0]["customization"].ToString() == "1" && dt.Rows[0]["customizationName"].ToString() == "CylaNo")
                    {
                        Customization.CylaNo.Products N = new Customization.CylaNo.Products();
                        OpenForm(N);
                        // The custom product form opens modally, while both standard branches open
                        // modelessly.
                        N.ShowDialog();
                    }
                    else
                    {
                        Products PD = new Products();
                        OpenForm(PD);
                        PD.Show();
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            // Key "bank1" opens DefineSpecialCodes in the "bankus" mode.
            if (Class1.HasAccess("bank1") == true)
            { //کاربر دسترسی دارد
                DefineSpecialCodes DOS = new DefineSpecialCodes("bankus");
                OpenForm(DOS);
                DOS.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void مشخصاتخودمانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same key "US" and same steps as buttonItem4.
            if (Class1.HasAccess("US") == true)
            { //کاربر دسترسی دارد
                US B = new US();
                OpenForm(B);
                B.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("US") == true)
            { //کاربر دسترسی دارد
                US B = new US();
                OpenForm(B);
                B.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SanadHesabdari") == true)
            { //کاربر دسترسی دارد
                Hesabdari.SanadHesabdari R = new Hesabdari.SanadHesabdari();
                OpenForm(R);
                R.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem6_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("TarazMain") == true)
            { //کاربر دسترسی دارد
                // TarazMain is constructed with an empty string argument and gated by "TarazMain".
                Hesabdari.CytaRo.TarazMain T = new Hesabdari.CytaRo.TarazMain("");
                OpenForm(T);
                T.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem7_Click(object sender, EventArgs e)
        {
            // The access check comes before the customization test, so the "MainFormkharid" key
            // governs both form variants. Each variant receives the same two strings, "kharid" and
            // "advance"; buttonItem8 and buttonItem9 follow the same pattern with "foroosh" and
            // "pishfactorforoosh".
            if (Class1.HasAccess("MainFormkharid") == true)
            { //کاربر دسترسی دارد
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor D = new Customization.CylaNo.MainFormFactor("kharid", "advance");
                    OpenForm(D);
                    D.Show();
                }
                else
                {
                    Selletra.MainFormFactor D = new Selletra.MainFormFactor("kharid", "advance");
                    OpenForm(D);
                    D.Show();
                }
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem8_Click(object sender, EventArgs e)
        {
            // Key "MainFormforoosh"; both variants get the "foroosh" mode.
            if (Class1.HasAccess("MainFormforoosh") == true)
            { //کاربر دسترسی دارد
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor D = new Customization.CylaNo.MainFormFactor("foroosh", "advance");
                    OpenForm(D);
                    D.Show();
                }
                else
                {
                    Selletra.MainFormFactor D = new Selletra.MainFormFactor("foroosh", "advance");
                    OpenForm(D);
                    D.Show();
                }
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem9_Click(object sender, EventArgs e)
        {
            // Key "MainFormpishfactorforoosh"; both variants get the "pishfactorforoosh" mode.
            if (Class1.HasAccess("MainFormpishfactorforoosh") == true)
            { //کاربر دسترسی دارد
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor G = new Customization.CylaNo.MainFormFactor("pishfactorforoosh", "advance");
                    OpenForm(G);
                    G.Show();
                }
                else
                {
                    Selletra.MainFormFactor G = new Selletra.MainFormFactor("pishfactorforoosh", "advance");
                    OpenForm(G);
                    G.Show();
                }
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem10_Click(object sender, EventArgs e)
        {
            // Duplicate of the دریافت menu handler, including the static reset before Show.
            if (Class1.HasAccess("Daryaft") == true)
            { //کاربر دسترسی دارد
                Khazaneh.Daryaft A = new Khazaneh.Daryaft();
                OpenForm(A);
                Khazaneh.Daryaft.customerPK = 0;
                Khazaneh.Daryaft.customerName = string.Empty;
                A.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem11_Click(object sender, EventArgs e)
        {
            // Duplicate of the پرداخت menu handler, including the static reset before Show.
            if (Class1.HasAccess("Pardakht") == true)
            { //کاربر دسترسی دارد
                Khazaneh.Pardakht P = new Khazaneh.Pardakht();
                OpenForm(P);
                Khazaneh.Pardakht.customerPK = 0;
                Khazaneh.Pardakht.customerName = string.Empty;
                P.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem12_Click(object sender, EventArgs e)
        {
            // Key "Hazineh"; no static fields are reset for this form.
            if (Class1.HasAccess("Hazineh") == true)
            { //کاربر دسترسی دارد
                Khazaneh.Hazineh D = new Khazaneh.Hazineh();
                OpenForm(D);
                D.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem13_Click(object sender, EventArgs e)
        {
            // Same as the کاردکسیککالا menu handler, single-value list included.
            if (Class1.HasAccess("CardexOneProduct") == true)
            { //کاربر دسترسی دارد
                List<int> Hse = new List<int>();
                Hse.Add(1);
                ProductSearch1 F1 = new ProductSearch1("CardexOneProduct", Hse);
                OpenForm(F1);
                F1.ShowDialog();

            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem14_Click(object sender, EventArgs e)
        {
            // Key "CardexMRSetting1" guards ProductsSelect in the "cardexMR" mode, shown modally,
            // unlike the "mojoodianbar" use.
            if (Class1.HasAccess("CardexMRSetting1") == true)
            { //کاربر دسترسی دارد
                ProductsSelect M = new ProductsSelect("cardexMR");
                OpenForm(M);
                M.ShowDialog();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem15_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MojoodiAnbar") == true)
            { //کاربر دسترسی دارد
                ProductsSelect F1 = new ProductsSelect("mojoodianbar");
                OpenForm(F1);
                F1.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem16_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SoorathesabeAshkhas") == true)
            { //کاربر دسترسی دارد
                SoorathesabeAshkhas S = new SoorathesabeAshkhas();
                OpenForm(S);
                S.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem17_Click(object sender, EventArgs e)
        {
            // BedBesDate serves two reports by mode string: "bedehkaran" here under the key
            // "Bedehkaran", and "bestankaran" in buttonItem18 under its own key, so each can be
            // granted separately. Both run modally.
            if (Class1.HasAccess("Bedehkaran") == true)
            { //کاربر دسترسی دارد
                Reports.BedBesDate E = new Reports.BedBesDate("bedehkaran");
                OpenForm(E);
                E.ShowDialog();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem18_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Bestankaran") == true)
            { //کاربر دسترسی دارد
                Reports.BedBesDate E = new Reports.BedBesDate("bestankaran");
                OpenForm(E);
                E.ShowDialog();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem19_Click(object sender, EventArgs e)
        {
            // Key "ChequeHistory" opens the form from Reports.khazaneh modelessly.
            if (Class1.HasAccess("ChequeHistory") == true)
            { //کاربر دسترسی دارد
                Reports.khazaneh.ChequeHistory J = new Reports.khazaneh.ChequeHistory();
                OpenForm(J);
                J.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem20_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("oneview") == true)
            { //کاربر دسترسی دارد
                Reports.OneView V = new Reports.OneView(0);
                OpenForm(V);
                V.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem21_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("phoneBook") == true)
            { //کاربر دسترسی دارد
                Public.PhoneBook A = new Public.PhoneBook();
                OpenForm(A);
                A.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so any handler that cancels that event keeps the window
            // open.
            this.Close();
        }

        /// <summary>
        /// Keys.Menu is the Alt key. On its release, the dossiersToolStripMenuItem drop-down opens
        /// and focus moves to menuStrip1.
        /// </summary>
        private void MainForm2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Menu)
            {
                dossiersToolStripMenuItem.ShowDropDown();
                menuStrip1.Focus();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles between a maximized window and a strip pinned to the top of the primary screen.
        /// windowUpState holds "up" or "down"; any value other than "up", null included, takes the
        /// maximize branch.
        /// </summary>
        private void arrowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (windowUpState == "up")
            {
                // The icon is read from the images folder under the startup path on every click.
                // Image.FromFile throws if the file is missing, and since that happens before
                // windowUpState changes, the state stays as it was.
                arrowToolStripMenuItem.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "images", "arrowdown.png"));
                windowUpState = "down";
                // Leaving Maximized first lets the size and position set below apply to a normal
                // window.
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                // Height is the menu strip plus 40 pixels; for example, a 24-pixel menu gives a
                // 64-pixel window. It is placed at 0,0 and made as wide as the primary screen's
                // working area, which excludes the taskbar.
                this.Height = this.menuStrip1.Height + 40;
                this.Top = 0;
                this.Left = 0;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Refresh();
            }
            else
            {
                // Same file rule as above with arrowup.png. The window is then maximized, and the
                // collapsed size is not restored explicitly.
                arrowToolStripMenuItem.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "images", "arrowup.png"));
                windowUpState = "up";
                WindowState = FormWindowState.Maximized;
            }
        }

        private void دریکنگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Third copy of the "oneview" handler.
            if (Class1.HasAccess("oneview") == true)
            { //کاربر دسترسی دارد
                Reports.OneView V = new Reports.OneView(0);
                OpenForm(V);
                V.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem95_Click(object sender, EventArgs e)
        {
            // Opens Public.Tax.SendFactors with no access check.
            Public.Tax.SendFactors F1 = new Public.Tax.SendFactors();
            OpenForm(F1);
            F1.Show();
        }

        private void پیشفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void استعلامقیمتکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens EstelamPriceHistory modally, without an access check.
            Public.EstelamPriceHistory A = new EstelamPriceHistory();
            OpenForm(A);
            A.ShowDialog();
        }

        private void پیشفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        { //پیشفاکتور فروش
            // The CRM setup forms from here down open with no access check, each built fresh per
            // click and mostly modal.
            CRM.PishFactorForoosh A = new CRM.PishFactorForoosh();
            OpenForm(A);
            A.ShowDialog();
        }
        private void معرفیطرحکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Lead.TarhKar A = new CRM.Lead.TarhKar();
            OpenForm(A);
            A.ShowDialog();
        }

        private void معرفیمراحلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Lead.Levels A = new CRM.Lead.Levels();
            OpenForm(A);
            A.ShowDialog();
        }

        private void اختصاصمشتریانبهکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.CRMShenavarContactsDefine A = new CRM.CRMShenavarContactsDefine();
            OpenForm(A);
            A.ShowDialog();
        }

        private void دلایلارجاعToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            CRM.Lead.ErjaDefine A = new CRM.Lead.ErjaDefine();
            OpenForm(A);
            A.ShowDialog();
        }

        private void دلایلارجاع1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CRM.Lead.Erja1Define A = new CRM.Lead.Erja1Define();
            OpenForm(A);
            A.ShowDialog();
        }

        private void تعیینوظیفهکاربرانToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CRM.DefineUsersTask A = new CRM.DefineUsersTask();
            OpenForm(A);
            A.ShowDialog();
        }

        private void دلایلاتمامToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CRM.Lead.EtmamDefine A = new CRM.Lead.EtmamDefine();
            OpenForm(A);
            A.ShowDialog();
        }

        private void گزارشاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShenavarReport1 is the one modeless form in this CRM group.
            Reports.CRM.ShenavarReport1 A = new Reports.CRM.ShenavarReport1();
            OpenForm(A);
            A.Show();
        }

        private void معرفیاولویتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Priority A = new CRM.Priority();
            OpenForm(A);
            A.ShowDialog();
        }

        private void رسیدانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Key "MainFormResid" opens Selletra.ResidHavaleh in the "resid" mode, with no CylaNo
            // branch.
            if (Class1.HasAccess("MainFormResid") == true)
            { //کاربر دسترسی دارد
                Selletra.ResidHavaleh E = new Selletra.ResidHavaleh("resid");
                OpenForm(E);
                E.Show();
            }
            else
            { //کاربر دسترسی ندارد
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
    }
}
