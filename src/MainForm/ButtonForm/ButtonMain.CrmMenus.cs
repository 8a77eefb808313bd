/*
 * Menu click handlers for the main button form, plus a timer that sends queued Telegram messages.
 * Each handler creates a new module form, passes it to OpenForm, and then shows it. ShowDialog
 * blocks until the form closes, while Show returns at once. Some handlers first check an access
 * right and show a denial message if it is missing. Others dispose the form once the dialog
 * returns and reopen their menu. When Telegram sending is enabled, TelegramTimer_Tick takes one
 * pending row from smHistory on each tick, marks it busy and sends it as text or as an image.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using Public.DBManagement;

namespace MainForm.ButtonForm
{
    public partial class ButtonMain : Form
    {
        #region CrmPart
        #region Reports
        /// <summary>
        /// A fresh form is built on every click. It goes to OpenForm before ShowDialog, so whatever
        /// OpenForm applies is in place before the modal loop starts.
        /// </summary>
        void گزارشاتسرنخToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.CRMReportFormLead x = new CRM.CRMReportFormLead();
            OpenForm(x);
            x.ShowDialog();
        }
        #endregion
        #region پنلپیامک
        void پنلپیامکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.PublicSMS.SMSAdvance x = new Public.PublicSMS.SMSAdvance();
            OpenForm(x);
            x.ShowDialog();
        }
        #endregion
        #region تعیینوظیفهکاربران
        void تعیینوظیفهکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.DefineUsersTask x = new CRM.DefineUsersTask();
            OpenForm(x);
            x.ShowDialog();
        }

        private void timer5_Tick(object sender, EventArgs e)
        {


        }

        #endregion
        #region دلایلاتمام
        void دلایلاتمامToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CRM.Lead.EtmamDefine x = new CRM.Lead.EtmamDefine();
            OpenForm(x);
            x.ShowDialog();
        }
        #endregion
        #region پیشفاکتور
        void پیشفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.PishFactorForoosh x = new CRM.PishFactorForoosh();
            OpenForm(x);
            x.ShowDialog();
        }
        #endregion
        #region استعلامقیمتکالا
        void استعلامقیمتکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.EstelamPriceHistory x = new Public.EstelamPriceHistory();
            OpenForm(x);
            x.ShowDialog();
        }
        #endregion
        #region پیشفاکتور
        /// <summary>
        /// Opens the same form type as the handler above, for a second menu item.
        /// </summary>
        void پیشفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CRM.PishFactorForoosh x = new CRM.PishFactorForoosh();
            OpenForm(x);
            x.ShowDialog();
        }
        #endregion
        #region گزارشاشخاص
        void گزارشاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Reports.CRM.ShenavarReport1 x = new Reports.CRM.ShenavarReport1();
            OpenForm(x);
            // Show is non-modal, so this handler returns straight away and the report stays open
            // beside the main form.
            x.Show();
        }
        #endregion
        #region معرفیاولویتها
        void معرفیاولویتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Priority x = new CRM.Priority();
            OpenForm(x);
            x.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Runs on each timer tick but does nothing unless telegramServer is 1. At most one message
        /// is handled per tick, so a queue of five pending rows takes at least five ticks to drain.
        /// </summary>
        private async void TelegramTimer_Tick(object sender, EventArgs e)
        {
            if (Public.PublicVars.telegramServer == 1)
            {
                Public.Class1 X = new Public.Class1();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                System.Data.DataTable t = new System.Data.DataTable();
                // Every pending row is fetched, but only Rows[0] is used. The rest wait for later
                // ticks.
                t = ma.PublicSelectThread("select * from smHistory where smtype = 'telegram' and busy = 0 and sent = 0", Public.PublicVars.publicConString);
                if (t.Rows.Count > 0)
                {
                    // The row is flagged busy before the awaited send. While the send is awaited,
                    // later ticks can run, and busy = 1 keeps this row out of their select. For pk
                    // 42 the statement ends in "where pk = 42".
                    ma.PublicIUDThread("update smhistory set busy = 1 where pk = " + Convert.ToInt64(t.Rows[0]["pk"]).ToString(), Public.PublicVars.publicConString);
                    // A fileType other than "text" or "image" matches neither branch. Such a row
                    // is left busy and nothing is sent.
                    if (t.Rows[0]["fileType"].ToString() == "text")
                    {
                        await X.SendMessageViaTelegram(t.Rows[0]["token"].ToString(), t.Rows[0]["contactUserName"].ToString(), t.Rows[0]["messageText"].ToString(), t.Rows[0]["ip"].ToString(), Convert.ToInt64(t.Rows[0]["sanadPK"]), t.Rows[0]["sanadType"].ToString(), Convert.ToInt64(t.Rows[0]["pk"]));

                    }
                    if (t.Rows[0]["fileType"].ToString() == "image")
                    {


                        byte[] fi = (byte[])t.Rows[0]["file"];
                        // The stored bytes are written to the temp folder under the startup path,
                        // named by the row key. For pk 42 that is temp\42.jpg, the same path
                        // handed to SendImageViaTelegram below.
                        Public.Class1.ConvertByteToFile(Application.StartupPath + @"\temp\", t.Rows[0]["pk"].ToString()+ ".jpg", fi);

                        await X.SendImageViaTelegram(t.Rows[0]["token"].ToString(), t.Rows[0]["contactUserName"].ToString(),Application.StartupPath + @"\temp\" + t.Rows[0]["pk"].ToString() + ".jpg", t.Rows[0]["messageText"].ToString(), t.Rows[0]["ip"].ToString(), Convert.ToInt64(t.Rows[0]["sanadpk"]), t.Rows[0]["sanadType"].ToString(), Convert.ToInt64(t.Rows[0]["pk"]));


                    }


                }
                // Disposed whether or not a row was found.
                t.Dispose();

            }
        }

        #endregion CrmPart

        #region CyleNia

        /// <summary>
        /// The form is disposed only after the modal dialog has returned, so it is never disposed
        /// while still open.
        /// </summary>
        private void پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.ReceptionSD x = new CyleNia.ReceptionSD();
            OpenForm(x);
            x.ShowDialog();
            x.Dispose();
        }
        #region برگشتخدمات
        /// <summary>
        /// Needs the "MainFormBKhadamatCylenia" right. The invoice form opens in "bkhadamatcarfix"
        /// mode with "advance", and non-modally, so the menu stays usable.
        /// </summary>
        private void برگشتخدماتToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormBKhadamatCylenia"))
            {
                Selletra.MainFormFactor x = new Selletra.MainFormFactor("bkhadamatcarfix", "advance");
                OpenForm(x);
                x.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region قولنامه
        /// <summary>
        /// Requires the "qolnameh" right. After the dialog closes and is disposed,
        /// toolStripButton1's drop-down is reopened so the user lands back in the menu.
        /// </summary>
        private void قولنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("qolnameh"))
            {
                CyleNia.Qolnameh x = new CyleNia.Qolnameh();
                OpenForm(x);
                x.ShowDialog();
                x.Dispose();
                toolStripButton1.ShowDropDown();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #endregion

        #region Tolid
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            Tolid.TolidFormule x = new Tolid.TolidFormule();
            OpenForm(x);
            x.ShowDialog();
        }
        #endregion
        #region تولیددستور
        /// <summary>
        /// Opens the same form type as toolStripMenuItem15_Click_1 below.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            Tolid.TolidDastoor x = new Tolid.TolidDastoor();
            OpenForm(x);
            x.ShowDialog();
        }

        private void toolStripMenuItem15_Click_1(object sender, EventArgs e)
        {
            Tolid.TolidDastoor x = new Tolid.TolidDastoor();
            OpenForm(x);
            x.ShowDialog();
        }
        #endregion
        #region لیستمراجعین
        /// <summary>
        /// Requires the "customerslist1" right. After the dialog closes, both drop-down levels are
        /// reopened in order, outer first, so the nested menu is visible again.
        /// </summary>
        private void لیستمراجعینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("customerslist1"))
            {
                CyleNia.Reports1.CustomersList1Date x = new CyleNia.Reports1.CustomersList1Date();
                OpenForm(x);
                x.ShowDialog();
                x.Dispose();
                toolStripButton1.ShowDropDown();
                toolStripMenuItem1.ShowDropDown();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        /// <summary>
        /// Unlike the neighbouring handlers, this one checks no access right. The report is
        /// disposed once its dialog returns.
        /// </summary>
        private void لیستپذیرشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.Modules.CyleNia.Reports1.ReceptionsReport x = new Public.Modules.CyleNia.Reports1.ReceptionsReport();
            OpenForm(x);
            x.ShowDialog();
            x.Dispose();
        }
    }
}
