/*
 * Menu click handlers for the main window, covering SMS, production, user management, fiscal-year
 * change, database backup and restore, settings, vehicle definitions, reports and workshop
 * operations. Each non-empty handler builds a new instance of its target form on every click,
 * passes it to OpenForm, and then shows it in one of two ways: modally with ShowDialog, which
 * blocks the main window until the form closes, or modelessly with Show, which returns at once.
 * Most handlers first call Public.Class1.HasAccess with a permission key, or ISAdmin for the
 * access-definition form. When that check fails they show an information message box and create no
 * form. Some handlers open their form with no check, and two handlers are empty. The fiscal-year
 * handler sets goForLogOut on this form and on ButtonMain, opens the login form and closes this
 * window.
 */
using System;
using System.Windows.Forms;

namespace MainForm
{
    public partial class MainForm2 : Form
    {
        #region منوی پیامک

        /// <summary>
        /// Opens SMSAdvance modally with no permission check, so any user who can reach this menu
        /// item gets the form. A fresh instance is created on each click.
        /// </summary>
        private void پنلپیامکیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.PublicSMS.SMSAdvance a = new Public.PublicSMS.SMSAdvance();
            // OpenForm must run on the new instance before it is displayed, because ShowDialog on
            // the next line does not return until the user closes the dialog.
            OpenForm(a);
            // ShowDialog blocks this handler and the main window until the form closes. A form
            // closed after ShowDialog is hidden rather than disposed, and this handler keeps no
            // reference to it once it returns.
            a.ShowDialog();
        }

        #endregion

        #region منوی تولید

        /// <summary>
        /// Opens the production formula form modally with no permission check.
        /// </summary>
        private void فرمولتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tolid.TolidFormule a = new Tolid.TolidFormule();
            OpenForm(a);
            a.ShowDialog();
        }

        /// <summary>
        /// Follows the same pattern as the formula handler for TolidDastoor, also with no
        /// permission check.
        /// </summary>
        private void دستورتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tolid.TolidDastoor a = new Tolid.TolidDastoor();
            OpenForm(a);
            a.ShowDialog();
        }

        #endregion

        #region منوی مدیریت کاربران

        private void مدیریتکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by the "Users" key. When HasAccess returns false, only the message box below
            // runs and no Users form is created.
            if (Public.Class1.HasAccess("Users"))
            {
                UserManagement.Users a = new UserManagement.Users();
                OpenForm(a);
                a.ShowDialog();
                // Dispose runs after ShowDialog has returned and releases the dialog's window
                // resources straight away. This is the only handler in this class that disposes
                // its dialog.
                a.Dispose();
            }
            else
            {
                // The same denial text is repeated in every gated handler except the admin-only
                // one below, so changing its wording means editing each copy.
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void تغییررمزکاربرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checks the "ChangePassword" key before opening the password-change dialog modally.
            if (Public.Class1.HasAccess("ChangePassword"))
            {
                UserManagement.ChangePassword a = new UserManagement.ChangePassword();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void حدوددسترسیکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses ISAdmin instead of a named permission key, so no per-user key unlocks this
            // form; it opens only when ISAdmin returns true.
            if (Public.Class1.ISAdmin())
            {
                UserManagement.DefineAccesses a = new UserManagement.DefineAccesses();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                // This denial message is worded differently from the one used by the key-based
                // handlers.
                MessageBox.Show("کاربر گرامی ، شما مجاز به ورود به این صفحه نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void گزارشعملکردکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key "usersreport1" and the constructor argument "UsersReport1" on the next line
            // are separate strings, so changing one does not change the other.
            if (Public.Class1.HasAccess("usersreport1"))
            {
                UserManagement.UsersList a = new UserManagement.UsersList("UsersReport1");
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }



        #endregion

        #region منوی سیستم

        private void تغییرسالمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The fiscal year is changed by logging out. The handler marks the logout, opens a new
            // login form and closes the main window. Any exception is caught below and leaves this
            // window open.
            try
            {
                // Both goForLogOut values are set to 1 before this.Close(), so any code that reads
                // them while this window is closing already sees the new value.
                goForLogOut = 1;
                // global:: starts the name lookup at the root namespace, so MainForm here always
                // means the top-level namespace and not a name nested inside it.
                global::MainForm.ButtonForm.ButtonMain.goForLogOut = 1;
                Public.LogInSystem a = new Public.LogInSystem();
                OpenForm(a);
                // Show is used instead of ShowDialog, so control moves on to this.Close() at once
                // rather than waiting for the login to finish.
                a.Show();
                // If any earlier step throws, execution jumps to the catch and this line is
                // skipped. The window then stays open even though goForLogOut may already be 1.
                this.Close();
            }
            catch (Exception lException)
            {
                // Only the exception message is displayed; the exception is neither logged nor
                // rethrown.
                MessageBox.Show(lException.Message);
            }
        }

        #endregion

        #region منوی بانک اطلاعاتی

        private void ایجادفایلپشتیبانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The backup form is gated by "BackUPDBManual" and shown with Show. The handler
            // returns at once, the main window stays usable, and repeated clicks open extra
            // instances.
            if (Public.Class1.HasAccess("BackUPDBManual"))
            {
                Public.BackUPDBManual a = new Public.BackUPDBManual();
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void بازگردانیفایلپشتیبانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restore follows the same modeless pattern under the "RestoreDBManual" key.
            if (Public.Class1.HasAccess("RestoreDBManual"))
            {
                Public.RestoreDBManual a = new Public.RestoreDBManual();
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        #endregion

        #region منوی تنظیمات

        private void تنظیماتنرمافزارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting, DefineSpecialCodes and SodooreAsnadTotal in this region all open modelessly
            // with Show, each behind a permission key spelled the same as its form's class name.
            if (Public.Class1.HasAccess("Setting"))
            {
                Public.Setting a = new Public.Setting();
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void کدینگپیشفرضحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("DefineSpecialCodes"))
            {
                Public.DefineSpecialCodes a = new Public.DefineSpecialCodes();
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void صدورمجدداسنادحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("SodooreAsnadTotal"))
            {
                Public.SodooreAsnadTotal a = new Public.SodooreAsnadTotal();
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Unlike the other entries in this region, DeleteAsnadTotal has no permission check and
        /// opens modally with ShowDialog.
        /// </summary>
        private void حذفاسنادحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.DeleteAsnadTotal a = new Public.DeleteAsnadTotal();
            OpenForm(a);
            a.ShowDialog();
        }
        #endregion

        #region منوی مشخصات خودرو

        private void وضعیتآینههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Most handlers in this region follow one pattern: check a permission key, then create
            // and modally show one form from CyleNia.CarDossiers. The few without a check are
            // marked below.
            if (Public.Class1.HasAccess("ayenehStatus"))
            {
                CyleNia.CarDossiers.CarAyeneh a = new CyleNia.CarDossiers.CarAyeneh();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void وضعیتبدنهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("badanehStatus"))
            {
                CyleNia.CarDossiers.CarBadaneh a = new CyleNia.CarDossiers.CarBadaneh();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void وضعیتچراغهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("cheraghStatus"))
            {
                CyleNia.CarDossiers.CarCheragh a = new CyleNia.CarDossiers.CarCheragh();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void وضعیتلاستیکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("lastikStatus"))
            {
                CyleNia.CarDossiers.CarLastik a = new CyleNia.CarDossiers.CarLastik();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void وضعیتداخلخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("roomStatus"))
            {
                CyleNia.CarDossiers.CarRoom a = new CyleNia.CarDossiers.CarRoom();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Despite the handler's name, this one checks "motoriStatus" and opens CarMotori, not the
        /// body-status form opened by the similarly named handler above.
        /// </summary>
        private void وضعیتبدنهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("motoriStatus"))
            {
                CyleNia.CarDossiers.CarMotori a = new CyleNia.CarDossiers.CarMotori();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفینوعخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carType"))
            {
                CyleNia.CarDossiers.CarType a = new CyleNia.CarDossiers.CarType();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفیبرندهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("brands"))
            {
                CyleNia.CarDossiers.CarBrand a = new CyleNia.CarDossiers.CarBrand();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفیمدلهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("models"))
            {
                CyleNia.CarDossiers.CarModel a = new CyleNia.CarDossiers.CarModel();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفیکلاسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("classes"))
            {
                CyleNia.CarDossiers.CarClass a = new CyleNia.CarDossiers.CarClass();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفیتیپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("tips"))
            {
                CyleNia.CarDossiers.CarTip a = new CyleNia.CarDossiers.CarTip();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void رنگخودروهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("colors"))
            {
                CyleNia.CarDossiers.CarColor a = new CyleNia.CarDossiers.CarColor();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// CarHeramColor opens with no permission check, and so does CarTM in the next handler.
        /// </summary>
        private void رنگهرمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarHeramColor a = new CyleNia.CarDossiers.CarHeramColor();
            OpenForm(a);
            a.ShowDialog();
        }

        private void معرفیTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarTM a = new CyleNia.CarDossiers.CarTM();
            OpenForm(a);
            a.ShowDialog();
        }

        private void معرفیانواعگارانتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("guarantee"))
            {
                CyleNia.CarDossiers.CarGuarantee a = new CyleNia.CarDossiers.CarGuarantee();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفیانواعبیمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("bimeh"))
            {
                CyleNia.CarDossiers.CarBimeh a = new CyleNia.CarDossiers.CarBimeh();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// No permission check guards the CarUsersPercent form.
        /// </summary>
        private void تعییندرصدتکنسینهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarUsersPercent a = new CyleNia.CarDossiers.CarUsersPercent();
            OpenForm(a);
            a.ShowDialog();
        }

        private void معرفیواحدهایتعمیراتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "fixUnits" key guards CyleNiaVahed; the key and the class name are unrelated
            // strings.
            if (Public.Class1.HasAccess("fixUnits"))
            {
                CyleNia.CarDossiers.CyleNiaVahed a = new CyleNia.CarDossiers.CyleNiaVahed();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// CarVahedSection opens with no permission check.
        /// </summary>
        private void معرفیجایگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarVahedSection a = new CyleNia.CarDossiers.CarVahedSection();
            OpenForm(a);
            a.ShowDialog();
        }

        private void معرفیکارشناسانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("karshenas"))
            {
                CyleNia.CarDossiers.CarReceptionKarshenas a = new CyleNia.CarDossiers.CarReceptionKarshenas();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفیلوازمموجوددرخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carTools"))
            {
                CyleNia.CarDossiers.CarTools a = new CyleNia.CarDossiers.CarTools();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفیخدماتدستمزدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("khadamat"))
            {
                CyleNia.CarDossiers.Khadamat a = new CyleNia.CarDossiers.Khadamat();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفیسرویسدورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key "CarSD" is spelled exactly like the class it guards, unlike most keys in
            // this region.
            if (Public.Class1.HasAccess("CarSD"))
            {
                CyleNia.CarDossiers.CarSD a = new CyleNia.CarDossiers.CarSD();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// CarTakhfifat opens with no permission check.
        /// </summary>
        private void تخفیفاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarTakhfifat a = new CyleNia.CarDossiers.CarTakhfifat();
            OpenForm(a);
            a.ShowDialog();
        }
        #endregion

        #region منوی گزارشات خودرو
        private void گزارشخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first four gated report handlers use keys starting with "carfix", while the
            // exit-sheet handler uses "carout". All of them open forms from CyleNia.Reports1
            // modally.
            if (Public.Class1.HasAccess("carfixkhadamatreport"))
            {
                CyleNia.Reports1.KhadamatReport1 a = new CyleNia.Reports1.KhadamatReport1();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void تاریخچهقطعاتیکخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carfixhistory"))
            {
                CyleNia.Reports1.CarHistory a = new CyleNia.Reports1.CarHistory();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void قطعاتمصرفیمشتریانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carfixlavazem"))
            {
                CyleNia.Reports1.CustomersLavazem1 a = new CyleNia.Reports1.CustomersLavazem1();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void گزارشکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carfixusersreport"))
            {
                // This UsersReport1 is the type in CyleNia.Reports1. It is separate from
                // UserManagement.UsersList, which the user-management menu opens with the
                // "UsersReport1" argument.
                CyleNia.Reports1.UsersReport1 a = new CyleNia.Reports1.UsersReport1();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void برگهخروجخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carout"))
            {
                CyleNia.Reports1.CarOut a = new CyleNia.Reports1.CarOut();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// ForooshKPChart1 opens with no permission check.
        /// </summary>
        private void نمودارماهانهفروشکالاوخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.ForooshKPChart1 a = new CyleNia.Reports1.ForooshKPChart1();
            OpenForm(a);
            a.ShowDialog();
        }
        #endregion

        #region منوی گزارشات فروشگاه
        private void آمارفروشومتوسطخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "forooshReport1" and shown modally.
            if (Public.Class1.HasAccess("forooshReport1"))
            {
                CyleNia.Reports1.ForooshReportDate a = new CyleNia.Reports1.ForooshReportDate();
                OpenForm(a);
                a.ShowDialog();
                // Close runs only after ShowDialog has returned, that is, after the user has
                // already dismissed the dialog.
                a.Close();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Empty handler: clicking this menu item does nothing.
        /// </summary>
        private void لیستمراجعینToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void لیستفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "customerslist2" and shown modally.
            if (Public.Class1.HasAccess("customerslist2"))
            {
                CyleNia.Reports1.CustomersList2Date a = new CyleNia.Reports1.CustomersList2Date();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void خودروهایماندهدرتعمیرگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and every later handler in this region open their report forms with no
            // permission check.
            CyleNia.Reports1.TooleTamirat1Date a = new CyleNia.Reports1.TooleTamirat1Date();
            OpenForm(a);
            a.ShowDialog();
        }

        private void سرویسدورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.SDCP a = new CyleNia.Reports1.SDCP();
            OpenForm(a);
            a.ShowDialog();
        }

        private void کاردکسکارکردتکنسینهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This CarTableDate is CyleNia.Reports1.CarTableDate, a different type from
            // CyleNia.CarTableDate, which the repair-unit cartable handler further down opens.
            CyleNia.Reports1.CarTableDate a = new CyleNia.Reports1.CarTableDate();
            OpenForm(a);
            a.ShowDialog();
        }

        private void گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.CarTableVahedMahanehCP a = new CyleNia.Reports1.CarTableVahedMahanehCP();
            OpenForm(a);
            a.ShowDialog();
        }

        private void گزارشنموداریکارکردواحدهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.CarTableVahedsCP a = new CyleNia.Reports1.CarTableVahedsCP();
            OpenForm(a);
            a.ShowDialog();
        }

        private void وضعیتخودروهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.CarStatusDate a = new CyleNia.Reports1.CarStatusDate();
            OpenForm(a);
            a.ShowDialog();
        }

        private void گزارشزمانبندیتکنسینهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.TMReport1Date a = new CyleNia.Reports1.TMReport1Date();
            OpenForm(a);
            a.ShowDialog();
        }
        #endregion

        private void فاکتورخریدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens KhadamatFactor with "pishfactorforoosh" and "advance", gated by
            // "MainFormpishfactorforoosh". Show keeps it modeless, so several invoice windows can
            // be open next to the main window.
            if (Public.Class1.HasAccess("MainFormpishfactorforoosh"))
            {
                CyleNia.KhadamatFactor a = new CyleNia.KhadamatFactor("pishfactorforoosh", "advance");
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Empty handler: clicking this menu item does nothing.
        /// </summary>
        private void برگشتخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void پذیرشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reception is gated by "reception" and opened modelessly, so the main window stays
            // usable while it is open.
            if (Public.Class1.HasAccess("reception"))
            {
                CyleNia.Reception a = new CyleNia.Reception();
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void کارتابلواحدهایتعمیراتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens CyleNia.CarTableDate, not the Reports1 type with the same name, and gates it
            // with "carfixcartable".
            if (Public.Class1.HasAccess("carfixcartable"))
            {
                CyleNia.CarTableDate a = new CyleNia.CarTableDate();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void حوالهانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CarResidHavaleh receives "havalehcarfix" as its argument, while the permission key
            // "CyleNiaHavaleh" is a separate string.
            if (Public.Class1.HasAccess("CyleNiaHavaleh"))
            {
                CyleNia.CarResidHavaleh a = new CyleNia.CarResidHavaleh("havalehcarfix");
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void درانتظارقطعهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // WaitingForParts opens modally with no permission check.
            CyleNia.Reports1.WaitingForParts a = new CyleNia.Reports1.WaitingForParts();
            OpenForm(a);
            a.ShowDialog();
        }

        private void کنترلکیفیتQCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "carfixqc" and shown modally.
            if (Public.Class1.HasAccess("carfixqc"))
            {
                CyleNia.QC a = new CyleNia.QC();
                OpenForm(a);
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void فاکتورفروشودستمزدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "khadamatFactor" key is checked separately from "MainFormpishfactorforoosh", so
            // a user can be granted one invoice mode of KhadamatFactor without the other.
            if (Public.Class1.HasAccess("khadamatFactor"))
            {
                // Passing "cylenia" as the first argument opens the repair sales-and-wages invoice
                // mode of the same form used for the purchase invoice above.
                CyleNia.KhadamatFactor a = new CyleNia.KhadamatFactor("cylenia", "advance");
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
