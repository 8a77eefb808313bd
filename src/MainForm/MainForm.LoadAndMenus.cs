/*
 * Sets up the main window when it loads and connects its ribbon, menu and bubble buttons to the
 * forms they open. MainForm_Load reads settings rows keyed by PublicVars.fpCode, and sometimes
 * PublicVars.userPK, from the database. It stores them in static PublicVars fields that the rest
 * of the program reads, then resizes and colours the window, starts timers and a background
 * worker, and shows or hides optional panels. Most click handlers follow one pattern: check
 * Class1.HasAccess with a permission key, build a form, pass it to OpenForm, then open it with
 * Show or ShowDialog, or show a warning box when access is refused. testPrint fills in-memory
 * tables with generated rows and displays them through a Stimulsoft report.
 */
namespace MainForm
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Public;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Viewer;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs its steps in a fixed order, and every query depends on PublicVars.fpCode (and some
        /// on PublicVars.userPK) already being set when the window loads. Later steps read flags
        /// set by earlier ones, such as smsServer and callerIDCentral, so moving blocks around can
        /// change behaviour.
        /// </summary>
        public void MainForm_Load(object sender, EventArgs e)
        {
            #region windowsShow
            // The shared open-forms list is emptied first, before this window opens any form or
            // starts any timer.
            PublicVars.openForms.Clear();
            #endregion

            DBManagement.MainAction PAction = new DBManagement.MainAction();
            Class1 C1 = new Class1();
            // dbSelect1 loads its data and is given a reference to this form, and a flag saying it
            // is hosted by the main form, before anything else uses it.
            dbSelect1.StartLoadInfo();
            dbSelect1.SetMainForm(this);
            dbSelect1.isFromMainForm = true;
            // The text for the current fpCode is cached once in PublicVars so other forms can read
            // it without querying again.
            PublicVars.fpCodeText = C1.GetFpCodeText();
            bubbleButton16.Visible = false;

            UnReadMessagesTimer.Start();

            // The depot and contacts tables are prepared for the current fpCode, and customer
            // access is created, before the SMS, caller ID and timer steps that follow.
            C1.SetDepoTbl(PublicVars.fpCode);
            C1.SetContactsTbl(PublicVars.fpCode);
            C1.CreateAccessCustomers();

            PublicVars.customizeName = PublicVars.GetCustomizeName();
            PublicVars.GetSMSServer();

            // The SMS device is called, and startSMSAgain is set, only when the configured SMS
            // server value is exactly 1. Any other value skips both.
            if (PublicVars.smsServer == 1)
            {
                Class1.CallSMSDevice();
                PublicVars.startSMSAgain = true;
            }

            // The receive and response settings are read whatever the smsServer value is.
            PublicVars.GetSMSRcv();
            PublicVars.GetSMSResponse();

            if (PublicVars.smsServer == 1)
            {
                try
                {
                }
                catch
                {
                    MessageBox.Show("امکان ارتباط با مودم جی اس ام مقدور نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }



            // User validity is read before the smsRcv, timer8 and timer9 timers start, so their
            // first ticks run after it.
            C1.GetUsersValidity();
            smsRcv.Start();
            timer8.Start();
            timer9.Start();

            // callerIDCentral is true only when a settingCallerID row exists for this fpCode and
            // its central column's text is exactly "1". With no row, a NULL (whose ToString is
            // empty) or any other value such as "0", it is false.
            DataTable dtCIDSettings = new DataTable();
            dtCIDSettings = DBManagement.MainAction.PublicSelect("select central from settingCallerID where fpCode = " + PublicVars.fpCode.ToString());

            if (dtCIDSettings.Rows.Count < 1)
            {
                PublicVars.callerIDCentral = false;
            }
            else
            {
                if (dtCIDSettings.Rows[0]["central"].ToString() == "1")
                {
                    PublicVars.callerIDCentral = true;
                }
                else
                {
                    PublicVars.callerIDCentral = false;
                }
            }

            // The caller ID company and VoIP steps run only after callerIDCentral has been set
            // above.
            PublicVars.GetCallerIDCompany();
            C1.RunCIDVoip();
        

            // dtAverage is declared outside the try so the server block below can read it. If the
            // query throws, it stays an empty table with zero rows and that block does nothing.
            DataTable dtAverage = new DataTable();
            try
            {
                dtAverage = DBManagement.MainAction.PublicSelect("select averageCalcType,serverIP,serverDB,customization,customizationName from settingPublic1 where fpCode = " + PublicVars.fpCode.ToString());

                // averageCalcType falls back to "cardex" in three cases: no settings row, an empty
                // or NULL value, or any exception while reading.
                if (dtAverage.Rows.Count < 1)
                {
                    PublicVars.averageCalcType = "cardex";
                }
                else
                {
                    if (dtAverage.Rows[0]["averageCalcType"].ToString() == string.Empty)
                    {
                        PublicVars.averageCalcType = "cardex";
                    }
                    else
                    {
                        PublicVars.averageCalcType = dtAverage.Rows[0]["averageCalcType"].ToString();
                    }

                    // The quality-control button is shown only when customization is exactly "1"
                    // and the name matches "evsalia" ignoring case. Otherwise its visibility is
                    // left as designed.
                    if (dtAverage.Rows[0]["customization"].ToString() == "1" && dtAverage.Rows[0]["customizationName"].ToString().ToLower() == "evsalia")
                    {
                        CyleniaQCBtn.Visible = true;
                    }
                }
            }
            catch
            {
                PublicVars.averageCalcType = "cardex";
            }
            // The public database name is read whether or not the settings query succeeded.
            PublicVars.GetPublicDBName();
            // With no settingPublic1 row, the server database and server connection string keep
            // whatever values they already had.
            if (dtAverage.Rows.Count < 1)
            { }
            else
            {
                // Both serverIP and serverDB must be non-NULL. If only one is set, neither
                // tServerDB nor the server connection string is changed.
                if (dtAverage.Rows[0]["serverIP"] != System.DBNull.Value && dtAverage.Rows[0]["serverDB"] != System.DBNull.Value)
                {
                    PublicVars.tServerDB = dtAverage.Rows[0]["serverDB"].ToString();

                    // The server connection string is assigned directly and also passed through
                    // setPublicConStringServer. The two strings are built from the same serverIP
                    // value.
                    PublicVars.publicConStringServer = "password = PASSWORD_PLACEHOLDER;User ID=sa;database=sgserver;server=" + dtAverage.Rows[0]["serverIP"]?.ToString();

                    PublicVars.setPublicConStringServer("password = PASSWORD_PLACEHOLDER;User ID=sa; database=sgserver;server= " + dtAverage.Rows[0]["serverIP"]?.ToString());
                }
            }


            // The saved main colour is applied as the tint for the whole style manager.
            styleManager1.ManagerColorTint = PublicVars.mainColor;
            this.ShowInTaskbar = true;

            // Setting the flag just before the test means the saved-size block below always runs
            // during load.
            doChangeColWidth = true;
            if (doChangeColWidth)
            {
                // dtAverage is reused for the saved window size, which replaces the settings table
                // read earlier. This is why the server block must come before this line.
                dtAverage = DBManagement.MainAction.PublicSelect("select WIDTH,height from formSize where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'mainform'");
                if (dtAverage.Rows.Count > 0)
                {
                    // Convert.ToInt16 requires the stored width and height to fit in a 16-bit
                    // signed integer, at most 32767. Larger values throw here, because this block
                    // has no try.
                    this.Width = Convert.ToInt16(dtAverage.Rows[0]["WIDTH"]);
                    this.Height = Convert.ToInt16(dtAverage.Rows[0]["height"]);
                    // The window is centred only after it has been resized, so the centring uses
                    // the saved size.
                    CenterToScreen();
                }
            }

            backgroundWorker1.RunWorkerAsync();
            timer2.Start();

            #region timers
            timer6.Start();
            timer7.Start();
            #endregion

            #region Set BackGround
            // The background picture is stored per user and per fpCode as raw image bytes. No row
            // or a NULL value leaves the designed background unchanged.
            DataTable dtPic = new DataTable();
            dtPic = DBManagement.MainAction.PublicSelect("select mainFormPic from SettingPublicPerUser where fpCode = " + PublicVars.fpCode.ToString() + " and userPK = " + PublicVars.userPK);
            if (dtPic.Rows.Count > 0)
            {
                if (dtPic.Rows[0]["mainFormPic"] != System.DBNull.Value)
                {
                    byte[] img = (byte[])dtPic.Rows[0]["mainFormPic"];
                    // The stream is not disposed, because GDI+ needs the stream behind an Image
                    // made by Image.FromStream to stay open for the life of that image.
                    MemoryStream ms = new MemoryStream(img);
                    this.BackgroundImage = Image.FromStream(ms);
                }
            }
            #endregion

            #region Check Total Access
            // userPK is converted to Int64 for the price-access check, so a non-numeric userPK
            // would throw at this point.
            PublicVars.kharidPriceAccess = Public.Class1.KharidPriceAccess(Convert.ToInt64(PublicVars.userPK), PublicVars.fpCode);
            #endregion

            #region FactorSpecialChange
            // timer5 starts only when the factor-server check returns 1. Any other value leaves it
            // stopped.
            int checkLastChange = PublicVars.GetCheckFactorServer();

            if (checkLastChange == 1)
            {
                timer5.Start();
            }
            #endregion
            // The static fpCode1 on Selletra.MainFormFactor is set here, so factor forms opened
            // later see the current fpCode.
            Selletra.MainFormFactor.fpCode1 = PublicVars.fpCode;

            DataTable dQuick = new DataTable();
            // Unlike the other queries, this one goes through the PAction instance with an
            // explicit connection string.
            dQuick = PAction.PublicSelectThread("select val from CustomVariables where userPK = " + PublicVars.userPK + " and variable = 'showquicksalemali' and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
            // panelEx8 is shown for "yes" and hidden for "no". Any other value, or no row, leaves
            // the panel as designed.
            if (dQuick.Rows.Count > 0)
            {
                if (dQuick.Rows[0]["val"].ToString() == "yes")
                {
                    panelEx8.Visible = true;
                }
                else if (dQuick.Rows[0]["val"].ToString() == "no")
                {
                    panelEx8.Visible = false;
                }
            }
            // The three tables are disposed only at the end, because dtAverage and dtPic are read
            // by several blocks above.
            dQuick.Dispose();
            dtAverage.Dispose();
            dtPic.Dispose();

            // mainFPCode records the fpCode that was in effect when the main window loaded. This
            // is the last step.
            PublicVars.mainFPCode = PublicVars.fpCode;
        }

        #region StatusMenu

        /// <summary>
        /// Opens product selection in "cardexMR" mode when the CardexMRSetting1 key is granted.
        /// ShowDialog blocks the main window until the selector closes, while handlers that call
        /// Show return immediately.
        /// </summary>
        private void buttonItem36_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexMRSetting1"))
            {
                Public.ProductsSelect frm = new Public.ProductsSelect("cardexMR");
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same pattern with the CardexMSetting1 key and "cardexM" mode, opened modally.
        /// </summary>
        private void buttonItem76_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexMSetting1"))
            {
                Public.ProductsSelect frm = new Public.ProductsSelect("cardexM");
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The AF form is opened without blocking, so several can be open at once.
        /// </summary>
        private void buttonItem16_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("AF"))
            {
                Selletra.AF AF = new Selletra.AF();
                OpenForm(AF);
                AF.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem75_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem79_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Daryaft"))
            {
                // Each Khazaneh form below is gated by a permission key with the same name as its
                // class, and is opened without blocking.
                Khazaneh.Daryaft D = new Khazaneh.Daryaft();
                OpenForm(D);
                D.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem80_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Pardakht"))
            {
                Khazaneh.Pardakht P = new Khazaneh.Pardakht();
                OpenForm(P);
                P.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem81_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Hazineh"))
            {
                Khazaneh.Hazineh H = new Khazaneh.Hazineh();
                OpenForm(H);
                H.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem71_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ChequeToHesab"))
            {
                Khazaneh.ChequeToHesab Y = new Khazaneh.ChequeToHesab();
                OpenForm(Y);
                Y.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem72_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VosooleChequeCustomer"))
            {
                Khazaneh.VosooleChequeCustomer EE = new Khazaneh.VosooleChequeCustomer();
                OpenForm(EE);
                EE.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem95_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ContactsSimple1"))
            {
                // The contacts form is opened with "customer" as its argument when ContactsSimple1
                // is granted.
                Dossiers.Contacts.ContactsSimple1 frmtemp = new Dossiers.Contacts.ContactsSimple1("customer");
                OpenForm(frmtemp);
                frmtemp.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem96_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Products"))
            {
                Dossiers.Product.Products frmtemp = new Dossiers.Product.Products();
                OpenForm(frmtemp);
                frmtemp.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem103_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("TarazMain"))
            {
                // TarazMain is given an empty string as its argument.
                Hesabdari.CytaRo.TarazMain FRMTARAZ = new Hesabdari.CytaRo.TarazMain("");
                OpenForm(FRMTARAZ);
                FRMTARAZ.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same key, mode and modal opening as buttonItem36_Click_1, so both menu entries behave
        /// the same.
        /// </summary>
        private void buttonItem60_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexMRSetting1"))
            {
                Public.ProductsSelect frm = new Public.ProductsSelect("cardexMR");
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Also the same key, "cardexMR" mode and modal opening as buttonItem36_Click_1.
        /// </summary>
        private void buttonItem70_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexMRSetting1"))
            {
                Public.ProductsSelect frm = new Public.ProductsSelect("cardexMR");
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem78_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Bedehkaran"))
            {
                // Each report form here is gated by a key with the same name as its class.
                Reports.Bedehkaran EE = new Reports.Bedehkaran();
                OpenForm(EE);
                EE.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem82_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Bestankaran"))
            {
                Reports.Bestankaran EE = new Reports.Bestankaran();
                OpenForm(EE);
                EE.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem104_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SoorathesabeAshkhas"))
            {
                Reports.SoorathesabeAshkhas EE = new Reports.SoorathesabeAshkhas();
                OpenForm(EE);
                EE.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Color

        /// <summary>
        /// The chosen colour is saved through setMainColor and applied to the style manager at
        /// once, then the picker is hidden until it is shown again.
        /// </summary>
        private void colorCombControl1_SelectedColorChanged_1(object sender, EventArgs e)
        {
            Public.PublicVars.setMainColor(colorCombControl1.SelectedColor);
            styleManager1.ManagerColorTint = colorCombControl1.SelectedColor;
            colorCombControl1.Visible = false;
        }

        #endregion

        #region mainframe

        /// <summary>
        /// When customizeName is "CylaNo", the customized invoice form is opened instead of the
        /// standard one. The first argument picks the document kind and "advance" the form mode.
        /// </summary>
        private void buttonItem28_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormforoosh"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor MFF = new Customization.CylaNo.MainFormFactor("pamani", "advance");
                    OpenForm(MFF);
                    MFF.Show();

                }
                else
                {
                    Selletra.MainFormFactor MFF = new Selletra.MainFormFactor("pamani", "advance");
                    OpenForm(MFF);
                    MFF.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same as buttonItem28_Click but with "damani" as the document kind. The MainFormforoosh
        /// key controls both.
        /// </summary>
        private void buttonItem29_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormforoosh"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor MFF = new Customization.CylaNo.MainFormFactor("damani", "advance");
                    OpenForm(MFF);
                    MFF.Show();
                }
                else
                {
                    Selletra.MainFormFactor MFF = new Selletra.MainFormFactor("damani", "advance");
                    OpenForm(MFF);
                    MFF.Show();

                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Uses its own key, MainFormpishfactorforoosh, rather than MainFormforoosh, and passes
        /// "pishfactorforoosh" as the kind to whichever invoice form customizeName selects.
        /// </summary>
        private void buttonItem30_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormpishfactorforoosh"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor MFF = new Customization.CylaNo.MainFormFactor("pishfactorforoosh", "advance");
                    OpenForm(MFF);
                    MFF.Show();
                }
                else
                {
                    Selletra.MainFormFactor MFF = new Selletra.MainFormFactor("pishfactorforoosh", "advance");
                    OpenForm(MFF);
                    MFF.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Setting

        /// <summary>
        /// The about form opens without any access check.
        /// </summary>
        private void bubbleButton1_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            Public.AboutUs FRM = new Public.AboutUs();
            OpenForm(FRM);
            FRM.Show();
        }

        private void buttonItem83_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("US"))
            {
                Dossiers.Contacts.US FRMTEMP = new Dossiers.Contacts.US();
                OpenForm(FRMTEMP);
                FRMTEMP.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem19_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("sandoqdefine"))
            {
                // DefineSpecialCodes is shared by several menu entries. The string argument
                // ("evbera" here, "bankus" in buttonItem18_Click) selects which code list it
                // edits.
                Public.DefineSpecialCodes frmTemp = new Public.DefineSpecialCodes("evbera");
                OpenForm(frmTemp);
                frmTemp.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem18_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("bank1"))
            {
                Public.DefineSpecialCodes frmTemp = new Public.DefineSpecialCodes("bankus");
                OpenForm(frmTemp);
                frmTemp.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem55_Click(object sender, EventArgs e)
        {

            // The password form opens modally, so the main window waits until it is closed.
            if (Class1.HasAccess("ChangePassword"))
            {
                UserManagement.ChangePassword FRMTEMP = new UserManagement.ChangePassword();
                OpenForm(FRMTEMP);
                FRMTEMP.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Calculator

        private void bubbleButton5_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
        }

        private void bubbleButton6_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // The calculator opens without an access check and is not passed to OpenForm, unlike
            // the other forms in this file.
            Calculator cal = new Calculator();
            cal.Show();
        }

        #endregion

        #region Timers

        /// <summary>
        /// Lock checks stop entirely once PublicVars.lockServer is longer than 7 characters.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (PublicVars.lockServer.Length > 7)
            {
                return;
            }
            Random r1 = new Random();
            // Next(1, 2000) returns 1 to 1999, because the upper bound is exclusive. The lock
            // check therefore runs on average about once every 1999 ticks, whenever the value
            // happens to be 7.
            var tt = r1.Next(1, 2000);

            if (tt == 7)
            {
                Security.Lock.CheckLock();
            }
        }

        #endregion

        #region newMenus

        /// <summary>
        /// After the start-of-period form closes, or straight away when access is refused, shheader
        /// is queried for type 41 rows for this fpCode. Ribbon tabs 2 to 4 are enabled only when at
        /// least one such row exists, and tab 1 is selected in both cases.
        /// </summary>
        private void buttonItem84_Click(object sender, EventArgs e)
        {
            DataTable dt;
            if (Class1.HasAccess("AvaleDore"))
            {
                Public.AvaleDore frmAv = new Public.AvaleDore();
                OpenForm(frmAv);
                frmAv.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            dt = new DataTable();
            dt = DBManagement.MainAction.PublicSelect("select code ,type from shheader where type = 41 and fpcode = " + PublicVars.fpCode.ToString());
            if (dt.Rows.Count < 1)
            {
                ribbonTabItem2.Enabled = false;
                ribbonTabItem3.Enabled = false;
                ribbonTabItem4.Enabled = false;
                this.ribbonTabItem1.Select();
            }
            else
            {
                ribbonTabItem2.Enabled = true;
                ribbonTabItem3.Enabled = true;
                ribbonTabItem4.Enabled = true;
                this.ribbonTabItem1.Select();
            }
        }


        private void buttonItem88_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The date-range form opens in "factorslist" mode. The second argument, matching the
        /// suffix of the access key, selects which kind of factor is listed.
        /// </summary>
        private void buttonItem89_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatekharid"))
            {
                Reports.SelleTra.GetDate frm = new Reports.SelleTra.GetDate("factorslist", "kharid");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem90_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDateforoosh"))
            {
                Reports.SelleTra.GetDate frm = new Reports.SelleTra.GetDate("factorslist", "foroosh");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem91_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatebkharid"))
            {
                Reports.SelleTra.GetDate frm = new Reports.SelleTra.GetDate("factorslist", "bkharid");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem92_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatebforoosh"))
            {
                Reports.SelleTra.GetDate frm = new Reports.SelleTra.GetDate("factorslist", "bforoosh");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem93_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatepamani"))
            {
                Reports.SelleTra.GetDate frm = new Reports.SelleTra.GetDate("factorslist", "pamani");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem94_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatedamani"))
            {
                // Same pattern for the "damani" kind, with its own GetDatedamani key.
                Reports.SelleTra.GetDate frm = new Reports.SelleTra.GetDate("factorslist", "damani");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem97_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("GetDatepishfactorforoosh"))
            {
                // Same pattern for the "pishfactorforoosh" kind, with its own access key.
                Reports.SelleTra.GetDate frm = new Reports.SelleTra.GetDate("factorslist", "pishfactorforoosh");
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void buttonItem86_Click(object sender, EventArgs e)
        {
            // The bank balance report opens non-modally when MojoodiBank is granted.
            if (Class1.HasAccess("MojoodiBank"))
            {
                Reports.khazaneh.MojoodiBank frm = new Reports.khazaneh.MojoodiBank();
                OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem87_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MojoodiEvbera"))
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



        private void buttonItem99_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem85_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexOneProduct"))
            {
                // Change types 1 and 4 are passed to the product search, together with the
                // CardexOneProduct mode string.
                List<int> lstChangeType = new List<int>();
                lstChangeType.Add(1);
                lstChangeType.Add(4);
                Public.ProductSearch1 frm = new Public.ProductSearch1("CardexOneProduct", lstChangeType);
                OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem98_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MojoodiAnbar"))
            {
                // Opens product selection in "mojoodianbar" mode. Unlike the other ProductsSelect
                // uses in this file, it opens with Show, so it does not block.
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



        #region otherPrint

        /// <summary>
        /// Builds five two-column tables (description, price), registers each with a Stimulsoft
        /// report, loads a report layout from a file, compiles it, sets four report values and
        /// shows it in a viewer.
        /// </summary>
        private void testPrint()
        {
            DataSet ds = new DataSet();

            #region makeTables
            // All five tables share the same schema, so the report reads each one by the same two
            // column names.
            DataTable dtFoo = new DataTable();
            dtFoo.Columns.Add("description", typeof(string));
            dtFoo.Columns.Add("price", typeof(Double));

            DataTable dtBFoo = new DataTable();
            dtBFoo.Columns.Add("description", typeof(string));
            dtBFoo.Columns.Add("price", typeof(Double));

            DataTable dtBts = new DataTable();
            dtBts.Columns.Add("description", typeof(string));
            dtBts.Columns.Add("price", typeof(Double));

            DataTable dtHazineh = new DataTable();
            dtHazineh.Columns.Add("description", typeof(string));
            dtHazineh.Columns.Add("price", typeof(Double));

            DataTable dtDaramad = new DataTable();
            dtDaramad.Columns.Add("description", typeof(string));
            dtDaramad.Columns.Add("price", typeof(Double));
            #endregion

            #region makedata
            // The loop runs i from 1 to 39, giving 39 rows priced from 1,000 to 39,000 in steps of
            // 1,000. The hazineh loop gives 29 rows and the daramad loop 34, because their bounds
            // are 30 and 35.
            for (int i = 1; i < 40; i++)
            {
                DataRow dr = dtFoo.NewRow();
                dr["description"] = "description foroosh " + i;
                dr["price"] = i * 1000;
                dtFoo.Rows.Add(dr);
            }
            for (int i = 1; i < 40; i++)
            {
                DataRow dr = dtBFoo.NewRow();
                dr["description"] = "description bforoosh " + i;
                dr["price"] = i * 1000;
                dtBFoo.Rows.Add(dr);
            }
            for (int i = 1; i < 40; i++)
            {
                DataRow dr = dtBts.NewRow();
                dr["description"] = "description bts " + i;
                dr["price"] = i * 1000;
                dtBts.Rows.Add(dr);
            }
            for (int i = 1; i < 30; i++)
            {
                DataRow dr = dtHazineh.NewRow();
                dr["description"] = "description hazineh " + i;
                dr["price"] = i * 1000;
                dtHazineh.Rows.Add(dr);
            }
            for (int i = 1; i < 35; i++)
            {
                DataRow dr = dtDaramad.NewRow();
                dr["description"] = "description daramad " + i;
                dr["price"] = i * 1000;
                dtDaramad.Rows.Add(dr);
            }
            #endregion

            #region register dt

            ds.Tables.Add(dtFoo);
            ds.Tables.Add(dtBFoo);
            ds.Tables.Add(dtBts);
            ds.Tables.Add(dtHazineh);
            ds.Tables.Add(dtDaramad);
            #endregion



            StiReport rep = new StiReport();

            // Each table is registered under a "name.name" data-source name, which the layout
            // loaded below must use for its data to appear.
            rep.RegData("printForoosh.printForoosh", dtFoo);
            rep.RegData("printBForoosh.printBForoosh", dtBFoo);
            rep.RegData("printBTS.printBTS", dtBts);
            rep.RegData("printHazineh.printHazineh", dtHazineh);
            rep.RegData("printDaramad.printDaramad", dtDaramad);



            // The viewer is built around the same report object, so the report that is loaded and
            // compiled below is the one shown at the end.
            StiViewerControl strc = new StiViewerControl(rep);
            rep.Load(@"e:\temp\mrt\szDetail.mrt");
            rep.Compile();
            // Fixed values are written into the report by name after loading and compiling, and
            // before the report is shown.
            rep["forooshKhales"] = 125000;
            rep["soodeNaKhales"] = 5698000;
            rep["soodeKhales"] = 4587000;
            rep["soodeFinal"] = 698555;
            strc.Report.Show();
        }

        #endregion


    }
}
