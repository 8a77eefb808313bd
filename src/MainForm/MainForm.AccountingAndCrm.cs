/*
 * Handlers for the main form's menus, ribbon buttons and timers. Five caller-ID timers each watch
 * one slot (4 to 8) of the device-1 arrays CIDD1DialNo, CIDD1PhoneNo and CIDD1Ring. Once a slot
 * holds both a phone number and a dial number, the timer saves the record through
 * CallerIDManshooreSimin, clears the slot and stops itself. Most click handlers build a form, pass
 * it through OpenForm, and then show it modally with ShowDialog or modelessly with Show; some
 * first check Public.Class1.HasAccess. Two polling timers each take one pending row per tick, from
 * emailBuffer and from smHistory, and send it by mail or Telegram.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Timers;
using Stimulsoft.Report;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.Configuration;
using System.Net.NetworkInformation;
using CyleNia;
using System.Management;
using Newtonsoft.Json.Linq;

namespace MainForm
{
    public partial class MainForm : Form
    {

        #region codes

        #region Callerids

        /// <summary>
        /// Finishes caller-ID slot 4 of device 1. If either array entry is null the timer stops
        /// with nothing saved. If both are non-empty, the dial number is checked, the record is
        /// saved, the slot is cleared and the timer stops. If either entry is an empty string, the
        /// timer keeps running and checks again on the next tick.
        /// </summary>
        private void CIDDevice1Line3_Tick(object sender, EventArgs e)
        {
            // A null dial number means the slot was never filled, so there is nothing to wait for
            // and the timer is stopped.
            if (CIDD1DialNo[4] != null)
            {
                if (CIDD1PhoneNo[4] != null)
                {
                    // Both values are needed before saving. If one is still empty, nothing happens
                    // on this tick and the timer stays running, so the check repeats until the
                    // other value arrives.
                    if (CIDD1PhoneNo[4] != "" && CIDD1DialNo[4] != "")
                    {
                        try
                        {
                            // This conversion only tests whether the text can be parsed; the
                            // result is thrown away. Text such as "12a" (format error) or a number
                            // of more than 19 digits (overflow) throws, and the slot is then set
                            // to "0".
                            Int64 z = Convert.ToInt64(CIDD1DialNo[4]);
                        }
                        catch
                        {
                            // Replacing bad text with "0" means the Convert.ToInt64 in the save
                            // call below cannot throw. A malformed dial number is stored as 0
                            // rather than dropping the call record.
                            CIDD1DialNo[4] = "0";
                        }
                        // The second argument is the same index (4) used on the arrays, so the
                        // saved record matches the slot. The ring count is passed as it stands
                        // when the tick fires.
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 4, CIDD1PhoneNo[4], Convert.ToInt64(CIDD1DialNo[4]), CIDD1Ring[4]);
                        // The slot is cleared right after saving, so a later restart of this timer
                        // does not save the same call twice. CIDPhoneNumber for the same index is
                        // cleared too.
                        CIDD1Ring[4] = 0;
                        CIDD1DialNo[4] = "";
                        CIDD1PhoneNo[4] = "";
                        CIDPhoneNumber[4] = "";
                        // The timer is stopped only after a successful save or when a value is
                        // null. This is the only branch where a filled slot ends the polling.
                        CIDDevice1Line3.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line3.Stop();
                }
            }
            else
            {
                CIDDevice1Line3.Stop();
            }

        }

        /// <summary>
        /// Same flow as CIDDevice1Line3_Tick, applied to slot 5 of the device-1 arrays.
        /// </summary>
        private void CIDDevice1Line4_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[5] != null)
            {
                if (CIDD1PhoneNo[5] != null)
                {
                    if (CIDD1PhoneNo[5] != "" && CIDD1DialNo[5] != "")
                    {
                        try
                        {
                            // Parse test only. Unparsable or overflowing text turns the slot's
                            // dial number into "0" before the save.
                            Int64 z = Convert.ToInt64(CIDD1DialNo[5]);
                        }
                        catch
                        {
                            CIDD1DialNo[5] = "0";
                        }
                        // Saves slot 5 with index 5, then clears all four arrays at that index so
                        // no second save can happen.
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 5, CIDD1PhoneNo[5], Convert.ToInt64(CIDD1DialNo[5]), CIDD1Ring[5]);
                        CIDD1Ring[5] = 0;
                        CIDD1DialNo[5] = "";
                        CIDD1PhoneNo[5] = "";
                        CIDPhoneNumber[5] = "";
                        CIDDevice1Line4.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line4.Stop();
                }
            }
            else
            {
                CIDDevice1Line4.Stop();
            }
        }


        /// <summary>
        /// Same flow as CIDDevice1Line3_Tick, applied to slot 6 of the device-1 arrays.
        /// </summary>
        private void CIDDevice1Line5_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[6] != null)
            {
                if (CIDD1PhoneNo[6] != null)
                {
                    if (CIDD1PhoneNo[6] != "" && CIDD1DialNo[6] != "")
                    {
                        try
                        {
                            // Parse test only. A failure sets the dial number to "0", so the
                            // Convert.ToInt64 in the save call succeeds.
                            Int64 z = Convert.ToInt64(CIDD1DialNo[6]);
                        }
                        catch
                        {
                            CIDD1DialNo[6] = "0";
                        }
                        // Saves slot 6. The four resets below must follow the save, because the
                        // call reads the values they clear.
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 6, CIDD1PhoneNo[6], Convert.ToInt64(CIDD1DialNo[6]), CIDD1Ring[6]);
                        CIDD1Ring[6] = 0;
                        CIDD1DialNo[6] = "";
                        CIDD1PhoneNo[6] = "";
                        CIDPhoneNumber[6] = "";
                        CIDDevice1Line5.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line5.Stop();
                }
            }
            else
            {
                CIDDevice1Line5.Stop();
            }
        }
        /// <summary>
        /// Same flow as CIDDevice1Line3_Tick, applied to slot 7 of the device-1 arrays.
        /// </summary>
        private void CIDDevice1Line6_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[7] != null)
            {
                if (CIDD1PhoneNo[7] != null)
                {
                    if (CIDD1PhoneNo[7] != "" && CIDD1DialNo[7] != "")
                    {
                        try
                        {
                            // Parse test only. Bad text falls back to "0", as in the other line
                            // handlers.
                            Int64 z = Convert.ToInt64(CIDD1DialNo[7]);
                        }
                        catch
                        {
                            CIDD1DialNo[7] = "0";
                        }
                        // Saves slot 7 with index 7 and the current ring count, then resets the
                        // slot.
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 7, CIDD1PhoneNo[7], Convert.ToInt64(CIDD1DialNo[7]), CIDD1Ring[7]);
                        CIDD1Ring[7] = 0;
                        CIDD1DialNo[7] = "";
                        CIDD1PhoneNo[7] = "";
                        CIDPhoneNumber[7] = "";
                        CIDDevice1Line6.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line6.Stop();
                }
            }
            else
            {
                CIDDevice1Line6.Stop();
            }
        }
        /// <summary>
        /// Same flow as CIDDevice1Line3_Tick, applied to slot 8 of the device-1 arrays, the highest
        /// slot handled here.
        /// </summary>
        private void CIDDevice1Line7_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[8] != null)
            {
                if (CIDD1PhoneNo[8] != null)
                {
                    if (CIDD1PhoneNo[8] != "" && CIDD1DialNo[8] != "")
                    {
                        try
                        {
                            // Parse test only. A failure leaves "0" in CIDD1DialNo[8] for the save
                            // below.
                            Int64 z = Convert.ToInt64(CIDD1DialNo[8]);
                        }
                        catch
                        {
                            CIDD1DialNo[8] = "0";
                        }
                        // Saves slot 8. The clearing and the timer stop below end the polling for
                        // this call.
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 8, CIDD1PhoneNo[8], Convert.ToInt64(CIDD1DialNo[8]), CIDD1Ring[8]);
                        CIDD1Ring[8] = 0;
                        CIDD1DialNo[8] = "";
                        CIDD1PhoneNo[8] = "";
                        CIDPhoneNumber[8] = "";
                        CIDDevice1Line7.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line7.Stop();
                }
            }
            else
            {
                CIDDevice1Line7.Stop();
            }
        }
        #endregion
        
        private void معرفیجایگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the form modally. Control returns here only after the user closes it.
            CyleNia.CarDossiers.CarVahedSection newf = new CyleNia.CarDossiers.CarVahedSection();
            OpenForm(newf);
            newf.ShowDialog();
        }

        /// <summary>
        /// Guarded by the "colors" access key. Without access, a notice is shown and no form is
        /// created.
        /// </summary>
        private void رنگخودروهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("colors"))
            {
                CyleNia.CarDossiers.CarColor newf = new CyleNia.CarDossiers.CarColor();
                OpenForm(newf);
                newf.ShowDialog();
                // After the modal color form closes, the drop-downs are reopened parent first
                // (toolStripButton1, then cyleniaDossiers, then defineCarColorBtn), and the color
                // item is selected. This puts the user back at the same menu position. A child
                // drop-down can only be shown inside an open parent, so the order matters.
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarColorBtn.ShowDropDown();
                defineCarColorBtn.Select();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void رنگهرمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarHeramColor newf = new CyleNia.CarDossiers.CarHeramColor();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void وضعیتجایگاههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.SectionsStatus newf = new CyleNia.Reports1.SectionsStatus();
            OpenForm(newf);
            newf.ShowDialog();
        }
        
        /// <summary>
        /// Any exception from UnReadMessages is swallowed, so a failing check does not surface on
        /// every tick. The next tick simply tries again.
        /// </summary>
        private void UnReadMessagesTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                UnReadMessages();
            }
            catch
            { }
        }

        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void buttonItem134_Click(object sender, EventArgs e)
        {
            // Like the other report buttons, the form goes through OpenForm first and is then
            // shown modally.
            Reports.SelleTra.DKGetDate newf = new Reports.SelleTra.DKGetDate();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void TMReport1Btn_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.TMReport1Date newf = new CyleNia.Reports1.TMReport1Date();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem135_Click(object sender, EventArgs e)
        {
            Reports.SelleTra.KFCP1 newf = new Reports.SelleTra.KFCP1();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem136_Click(object sender, EventArgs e)
        {
            Hesabdari.MoghayeratCheque newf = new Hesabdari.MoghayeratCheque();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem137_Click(object sender, EventArgs e)
        {
            // Opens DeleteAsnadTotal modally, with no HasAccess check before it.
            Public.DeleteAsnadTotal newf = new Public.DeleteAsnadTotal();
            OpenForm(newf);
            newf.ShowDialog();

        }

        private void تنظیماتنرمافزارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guarded by the "Setting" access key. Unlike most guarded handlers, the form opens
            // with Show, so this handler returns at once and the settings form stays open beside
            // the main form.
            if (Public.Class1.HasAccess("Setting"))
            {
                Public.Setting newf = new Public.Setting();
                OpenForm(newf);
                newf.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void GetMacAddress_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void buttonItem138_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem139_Click(object sender, EventArgs e)
        {
            Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol2Col newf = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol2Col();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem140_Click(object sender, EventArgs e)
        {
            Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol4Col newf = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol4Col();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem141_Click(object sender, EventArgs e)
        {
            // The string given to KolMultiSelect selects what the form is used for.
            // buttonItem146_Click opens the same form with "TarazAzemayeshiMoeen4Col".
            Public.KolMultiSelect newf = new Public.KolMultiSelect("TarazAzemayeshiMoeen2Col");
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem142_Click(object sender, EventArgs e)
        {
            // Opens SortCodes only when HasAccess("sortCodes") allows it. Otherwise the same
            // notice text used by the other guarded handlers is shown.
            if (Public.Class1.HasAccess("sortCodes"))
            {
                Hesabdari.SortCodes newf = new Hesabdari.SortCodes();
                OpenForm(newf);
                newf.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonItem143_Click(object sender, EventArgs e)
        {

            // Guarded by the "edghamasnad" access key before EdghamAsnad is built.
            if (Public.Class1.HasAccess("edghamasnad"))
            {
                Hesabdari.EdghamAsnad newf = new Hesabdari.EdghamAsnad();
                OpenForm(newf);
                newf.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonItem144_Click(object sender, EventArgs e)
        {
            // The access key "daftarRooznameh" differs from the one used by buttonItem145_Click
            // ("DaftarRooznamehMahaneh"), so each report is granted separately.
            if (Public.Class1.HasAccess("daftarRooznameh"))
            {
                Reports.Mali.DaftarRooznameh newf = new Reports.Mali.DaftarRooznameh();
                OpenForm(newf);
                newf.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonItem145_Click(object sender, EventArgs e)
        {
            // A user granted the daily-journal key above is not given this form unless
            // "DaftarRooznamehMahaneh" is also granted.
            if (Public.Class1.HasAccess("DaftarRooznamehMahaneh"))
            {
                Reports.Mali.DaftarRooznamehMahaneh newf = new Reports.Mali.DaftarRooznamehMahaneh();
                OpenForm(newf);
                newf.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void buttonItem146_Click(object sender, EventArgs e)
        {
            // Same form as buttonItem141_Click; only the mode string differs.
            Public.KolMultiSelect newf = new Public.KolMultiSelect("TarazAzemayeshiMoeen4Col");
            OpenForm(newf);
            newf.ShowDialog();

        }

        private void bubbleButton17_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // This handler takes DevComponents' ClickEventArgs because it is wired to a bubble
            // button, not a standard WinForms control.
            Customization.Web.Setting newf = new Customization.Web.Setting();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem147_Click(object sender, EventArgs e)
        {
            // Passes two fixed date strings as the lower and upper bounds of the report's range,
            // so no date prompt comes first.
            Reports.SelleTra.SarresidFactor newf = new Reports.SelleTra.SarresidFactor("1300/01/01", "1450/01/01");
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem148_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem149_Click(object sender, EventArgs e)
        {
            Hesabdari.TarazNameh.TarazNamehCodeDefine newf = new Hesabdari.TarazNameh.TarazNamehCodeDefine();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem150_Click(object sender, EventArgs e)
        {
            Hesabdari.TarazNameh.TarazNameh newf = new Hesabdari.TarazNameh.TarazNameh();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem151_Click(object sender, EventArgs e)
        {
            // ProductsSelect is given the mode string "ManfiMianDore". The same form is reused
            // with "productsreport" and "gardeshkala" in other handlers.
            Public.ProductsSelect newf = new Public.ProductsSelect("ManfiMianDore");
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem152_Click(object sender, EventArgs e)
        {
            ArzDefine newf = new ArzDefine();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void معرفیطرحکارToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void معرفیمراحلToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void قرارملاقاتجلساتToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void کارتابلکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void معرفیسرنخToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void معرفیدلایلاتمامToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {

        }

        private void تعییمدرصدتکنسینهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens CarUsersPercent modally, with no access check.
            CyleNia.CarDossiers.CarUsersPercent newf = new CyleNia.CarDossiers.CarUsersPercent();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem154_Click(object sender, EventArgs e)
        {
            // Opens the same ErjaDefine form as buttonItem176_Click.
            CRM.Lead.ErjaDefine newf = new CRM.Lead.ErjaDefine();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem153_Click(object sender, EventArgs e)
        {
            CRM.Lead.LeadDefine newf = new CRM.Lead.LeadDefine();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem155_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem156_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem159_Click(object sender, EventArgs e)
        {
            CRM.Appointment.Appointment1 newf = new CRM.Appointment.Appointment1();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem160_Click(object sender, EventArgs e)
        {
            CRM.Forsat newf = new CRM.Forsat();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem158_Click(object sender, EventArgs e)
        {
            // MizKar is shown modelessly with Show, so it can stay open while the user keeps
            // working in the main form.
            CRM.MizKar newf = new CRM.MizKar();
            OpenForm(newf);
            newf.Show();
        }

        private void buttonItem157_Click(object sender, EventArgs e)
        {
        }

        private void MainForm_SizeChanged_1(object sender, EventArgs e)
        {
            // The clamp and save run only while doChangeColWidth is set and the window is not
            // minimized. A minimized window reports tiny dimensions, which would otherwise be
            // enlarged and saved.
            if (doChangeColWidth && this.WindowState != FormWindowState.Minimized)
            {
                // Setting Height or Width here raises SizeChanged again. That nested call finds
                // the size already within bounds and only saves, so the recursion ends after one
                // level.
                if (this.Height < 720)
                    this.Height = 720;
                // For example, width 1000 becomes 1024 and height 600 becomes 720, and the new
                // sizes are then saved.
                if (this.Width < 1023)
                    this.Width = 1024;
                // The saved size is read after clamping, so the values stored are the enforced
                // minimums rather than the smaller size the user dragged to.
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        private void ابعاداستانداردصفحهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the same 1024 by 720 size that the SizeChanged handler enforces as a minimum.
            // It then restores the normal window state and centers the form.
            this.Width = 1024;
            this.Height = 720;
            this.WindowState = FormWindowState.Normal;
            this.CenterToScreen();
        }

        private void buttonItem161_Click(object sender, EventArgs e)
        {
            // Opens CRMReportFormLead modelessly; this handler does not wait for it to close.
            CRM.CRMReportFormLead newf = new CRM.CRMReportFormLead();
            OpenForm(newf);
            newf.Show();
        }

        private void buttonItem162_Click(object sender, EventArgs e)
        {
            Public.PublicSMS.SMSAdvance newf = new Public.PublicSMS.SMSAdvance();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void CyleniaUsersCarTable_Click(object sender, EventArgs e)
        {
            // Opens TamirkarCarTable modally with no access check.
            CyleNia.Reports1.TamirkarCarTable newf = new CyleNia.Reports1.TamirkarCarTable();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void ribbonTabItem7_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem163_Click(object sender, EventArgs e)
        {
            // Opens TolidFormule modally; TolidDastoor in the next handler uses the same pattern.
            Tolid.TolidFormule newf = new Tolid.TolidFormule();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem164_Click(object sender, EventArgs e)
        {
            //عملیات تولید - فرم های تعریف دستور تولید
            Tolid.TolidDastoor newf = new Tolid.TolidDastoor();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem165_Click(object sender, EventArgs e)
        {
            // Opens TarazAzemayeshiPriority modally; like the other trial-balance forms here, it
            // has no access check.
            Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiPriority newf = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiPriority();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem166_Click(object sender, EventArgs e)
        {
            CRM.CRMShenavarContactsDefine newf = new CRM.CRMShenavarContactsDefine();
            OpenForm(newf);
            newf.ShowDialog();
        }


        private void buttonItem168_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem167_Click(object sender, EventArgs e)
        {
            // Opens EtmamDefine. buttonItem168_Click_1 opens the same form.
            CRM.Lead.EtmamDefine newf = new CRM.Lead.EtmamDefine();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem169_Click(object sender, EventArgs e)
        {
            // The list holds one entry, 1, which ProductSearch1 receives along with "DKProduct".
            // buttonItem181_Click builds the same arguments but shows the form modelessly.
            List<int> type = new List<int>();
            type.Add(1);
            Public.ProductSearch1 newf = new Public.ProductSearch1("DKProduct", type);
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem154_Click_1(object sender, EventArgs e)
        {

        }

        private void buttonItem170_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends at most one queued email per tick, and only when
        /// Public.Class1.CheckInternetConnection reports a connection. With N unfinished rows in
        /// emailBuffer, at least N ticks are needed to send them all. While offline nothing is
        /// read, so queued rows stay unfinished.
        /// </summary>
        private void timer9_Tick(object sender, EventArgs e)
        {
            if (Public.Class1.CheckInternetConnection())
            {
                DataTable dtEmail = new DataTable();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                dtEmail = ma.PublicSelectThread("select * from emailBuffer where finished = 0", Public.PublicVars.publicConString);
                // Only Rows[0] is used, even when the query returns several rows.
                if (dtEmail.Rows.Count > 0)
                {
                    bool sendReport = false;
                    // Each flag column becomes true only when its text equals "1". Any other text
                    // gives false.
                    if (dtEmail.Rows[0]["sendReport"].ToString() == "1")
                        sendReport = true;
                    bool ssl = false;
                    if (dtEmail.Rows[0]["ssl"].ToString() == "1")
                        ssl = true;
                    bool isHtml = false;
                    if (dtEmail.Rows[0]["isHtml"].ToString() == "1")
                        isHtml = true;
                    bool hasAttachment = false;
                    if (dtEmail.Rows[0]["hasAttachment"].ToString() == "1")
                        hasAttachment = true;
                    // The row is marked finished before SendMail is called. The next tick
                    // therefore moves on to another row, and the same mail is not resent even if
                    // this send fails. The update uses the pk of the row being sent.
                    ma.PublicIUDThread("update emailBuffer set finished = 1 where pk = " + dtEmail.Rows[0]["pk"]?.ToString(), Public.PublicVars.publicConString);
                    Public.Class1.SendMail(
                        dtEmail.Rows[0]["recieverEmail"].ToString(),
                        dtEmail.Rows[0]["smtp"].ToString(),
                        dtEmail.Rows[0]["subject"].ToString(),
                        dtEmail.Rows[0]["senderEmail"].ToString(),
                        dtEmail.Rows[0]["senderUserName"].ToString(),
                        dtEmail.Rows[0]["senderPassword"].ToString(),
                        dtEmail.Rows[0]["mailBody"].ToString(),
                        sendReport,
                        ssl,
                        isHtml,
                        hasAttachment,
                        dtEmail.Rows[0]["attachment"].ToString());
                }
                // The DataTable is disposed whether or not a row was found.
                dtEmail.Dispose();
            }
        }
        private void buttonItem171_Click(object sender, EventArgs e)
        {
            Reports.Naqdinegi newf = new Reports.Naqdinegi();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem160_Click_1(object sender, EventArgs e)
        {

        }

        private void buttonItem160_Click_2(object sender, EventArgs e)
        {
            // Guarded by the "sz" access key.
            if (Public.Class1.HasAccess("sz"))
            {
                Reports.SoodoZian.SZFrmMsg newf = new Reports.SoodoZian.SZFrmMsg();
                OpenForm(newf);
                newf.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonItem115_Click_1(object sender, EventArgs e)
        {
            // Opens ManagementReport1 only when HasAccess("ManagementReport1") allows it.
            if (Public.Class1.HasAccess("ManagementReport1"))
            {
                Reports.ManagementReport1 newf = new Reports.ManagementReport1();
                OpenForm(newf);
                newf.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonItem172_Click(object sender, EventArgs e)
        {
            // Sarmayeh is created with the mode string "total".
            Reports.Sarmayeh newf = new Reports.Sarmayeh("total");
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void خریدوفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void panelEx7_Click(object sender, EventArgs e)
        {

        }
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void buttonItem125_Click_1(object sender, EventArgs e)
        {
            // Opens PishFactorForoosh modally with no access check.
            CRM.PishFactorForoosh newf = new CRM.PishFactorForoosh();
            OpenForm(newf);
            newf.ShowDialog();

        }

        private void buttonItem173_Click(object sender, EventArgs e)
        {
            Public.EstelamPriceHistory newf = new Public.EstelamPriceHistory();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem174_Click(object sender, EventArgs e)
        {
            CRM.Lead.TarhKar newf = new CRM.Lead.TarhKar();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem175_Click(object sender, EventArgs e)
        {
            CRM.Lead.Levels newf = new CRM.Lead.Levels();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem176_Click(object sender, EventArgs e)
        {
            // Same form as buttonItem154_Click; Erja1Define in the next handler is a different
            // form.
            CRM.Lead.ErjaDefine newf = new CRM.Lead.ErjaDefine();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem177_Click(object sender, EventArgs e)
        {

            CRM.Lead.Erja1Define newf = new CRM.Lead.Erja1Define();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem154_Click_2(object sender, EventArgs e)
        {
            // Opens DefineUsersTask modally.
            CRM.DefineUsersTask newf = new CRM.DefineUsersTask();
            OpenForm(newf);
            newf.ShowDialog();

        }

        private void buttonItem168_Click_1(object sender, EventArgs e)
        {
            CRM.Lead.EtmamDefine newf = new CRM.Lead.EtmamDefine();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem157_Click_1(object sender, EventArgs e)
        {
            CRM.Priority newf = new CRM.Priority();
            OpenForm(newf);
            newf.ShowDialog();

        }

        private void buttonItem170_Click_1(object sender, EventArgs e)
        {
            // buttonItem167_Click_1 opens the same RHReport1 form in the same way.
            Reports.SelleTra.RHReport1 newf = new Reports.SelleTra.RHReport1();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem167_Click_1(object sender, EventArgs e)
        {
            Reports.SelleTra.RHReport1 newf = new Reports.SelleTra.RHReport1();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem178_Click(object sender, EventArgs e)
        {
            // Opens Derakhtvareh2 modally.
            Dossiers.Mali.Derakhtvareh2 newf = new Dossiers.Mali.Derakhtvareh2();
            OpenForm(newf);
            newf.ShowDialog();

        }

        private void buttonItem179_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem179_Click_1(object sender, EventArgs e)
        {

            // EstelamKala opens modelessly, so the main form stays usable while it is open.
            Public.EstelamKala newf = new Public.EstelamKala();
            OpenForm(newf);
            newf.Show();
        }

        private void buttonItem181_Click(object sender, EventArgs e)
        {
            List<int> type = new List<int>();
            type.Add(1);
            Public.ProductSearch1 newf = new Public.ProductSearch1("DKProduct", type);
            OpenForm(newf);
            newf.Show();
        }

        private void buttonItem180_Click(object sender, EventArgs e)
        {
            // Guarded by the "productsreport" access key. The same string is also the mode passed
            // to ProductsSelect.
            if (Public.Class1.HasAccess("productsreport"))
            {
                Public.ProductsSelect newf = new Public.ProductsSelect("productsreport");
                OpenForm(newf);
                newf.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonItem182_Click(object sender, EventArgs e)
        {
            // TarazAzemayeshiKol6Col takes two string arguments, and both are passed empty here.
            Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol6Col newf = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol6Col("", "");
            OpenForm(newf);
            newf.ShowDialog();

        }

        /// <summary>
        /// Makes the ribbon tab groups and the first six ribbon items visible. If the ribbon has
        /// fewer than six items, indexing throws and the catch ends the loop. Items shown before
        /// the throw stay visible.
        /// </summary>
        private void ShowTabItems()
        {
            try
            {
                ribbonControl1.TabGroupsVisible = true;
                for (int i = 0; i < 6; i++)
                {
                    ribbonControl1.Items[i].Visible = true;
                }
            }
            catch
            {


            }
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void panelEx2_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem183_Click(object sender, EventArgs e)
        {
            // Opens Amani modelessly.
            Reports.SelleTra.Amani newf = new Reports.SelleTra.Amani();
            OpenForm(newf);
            newf.Show();

        }

        private void buttonItem184_Click(object sender, EventArgs e)
        {
            // Guarded by the "chequeprint" access key; the cheque-print form opens modelessly.
            if (Public.Class1.HasAccess("chequeprint"))
            {
                Reports.ChequePrint.Total newf = new Reports.ChequePrint.Total();
                OpenForm(newf);
                newf.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs only when Public.PublicVars.telegramServer equals 1, and handles one smHistory row
        /// per tick: the first telegram row with busy and sent both 0. Because the handler is async
        /// void, it returns to the timer at each await. Later ticks can fire while a send is still
        /// running.
        /// </summary>
        private async void TelegramTimer_Tick(object sender, EventArgs e)
        {
            if (Public.PublicVars.telegramServer == 1)
            {
                Public.Class1 cs = new Public.Class1();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                DataTable dtHistory = new DataTable();
                dtHistory = ma.PublicSelectThread("select * from smHistory where smtype = 'telegram' and busy = 0 and sent = 0", Public.PublicVars.publicConString);
                if (dtHistory.Rows.Count > 0)
                {
                    // Setting busy to 1 before the awaited send takes the row out of the query's
                    // result. A tick that fires during the await therefore picks a different row
                    // and does not send this one again.
                    ma.PublicIUDThread("update smhistory set busy = 1 where pk = " + dtHistory.Rows[0]["pk"]?.ToString(), Public.PublicVars.publicConString);
                    // Only the fileType values "text" and "image" are handled. A row with any
                    // other value is still marked busy but nothing is sent.
                    if (dtHistory.Rows[0]["fileType"].ToString() == "text")
                    {
                        await cs.SendMessageViaTelegram(
                            dtHistory.Rows[0]["token"].ToString(),
                            dtHistory.Rows[0]["contactUserName"].ToString(),
                            dtHistory.Rows[0]["messageText"].ToString(),
                            dtHistory.Rows[0]["ip"].ToString(),
                            Convert.ToInt64(dtHistory.Rows[0]["sanadPK"]),
                            dtHistory.Rows[0]["sanadType"].ToString(),
                            Convert.ToInt64(dtHistory.Rows[0]["pk"])
                            );
                    }
                    if (dtHistory.Rows[0]["fileType"].ToString() == "image")
                    {
                        // The image bytes are written to a file named after the row's pk, for
                        // example temp\57.jpg under the application start-up folder for pk 57. The
                        // same path is then passed to SendImageViaTelegram, so the file must exist
                        // before the await starts.
                        byte[] fi = (byte[])dtHistory.Rows[0]["file"];
                        Public.Class1.ConvertByteToFile(System.Windows.Forms.Application.StartupPath + "\\temp\\", dtHistory.Rows[0]["pk"].ToString() + ".jpg", fi);

                        await cs.SendImageViaTelegram(
                            dtHistory.Rows[0]["token"].ToString(),
                            dtHistory.Rows[0]["contactUserName"].ToString(),
                            System.Windows.Forms.Application.StartupPath + "\\temp\\" + dtHistory.Rows[0]["pk"].ToString() + ".jpg",
                            dtHistory.Rows[0]["messageText"].ToString(),
                            dtHistory.Rows[0]["ip"].ToString(),
                            Convert.ToInt64(dtHistory.Rows[0]["sanadpk"]),
                            dtHistory.Rows[0]["sanadType"].ToString(),
                            Convert.ToInt64(dtHistory.Rows[0]["pk"]));
                    }
                }
                // Disposes the history table once the selected row has been handled, or straight
                // away when no row was found.
                dtHistory.Dispose();
            }
        }

        private void buttonItem127_Click_1(object sender, EventArgs e)
        {
            // Opens TahvilKala modally.
            Selletra.TahvilKala newf = new Selletra.TahvilKala();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {

        }

        private void buttonItem185_Click(object sender, EventArgs e)
        {
            // Opens VamMainForm modally with no access check.
            Hesabdari.Vam.VamMainForm newf = new Hesabdari.Vam.VamMainForm();
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem186_Click(object sender, EventArgs e)
        {
            Hesabdari.TahrirDafaterCPMahaneh newf = new Hesabdari.TahrirDafaterCPMahaneh();
            OpenForm(newf);
            newf.ShowDialog();

        }

        private void buttonItem187_Click(object sender, EventArgs e)
        {
            // The same ProductsSelect form, here in "gardeshkala" mode.
            Public.ProductsSelect newf = new Public.ProductsSelect("gardeshkala");
            OpenForm(newf);
            newf.ShowDialog();
        }

        private void buttonItem188_Click(object sender, EventArgs e)
        {
            Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat newf = new Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat();
            OpenForm(newf);
            newf.ShowDialog();
            // Forms shown with ShowDialog are hidden, not disposed, when closed, so the form is
            // disposed explicitly once the dialog returns.
            newf.Dispose();

        }

        private void buttonItem189_Click(object sender, EventArgs e)
        {
            Hesabdari.ChangeHesabdariCoding newf = new Hesabdari.ChangeHesabdariCoding();
            OpenForm(newf);
            newf.ShowDialog();
            // Disposed after the modal dialog returns, as in buttonItem188_Click.
            newf.Dispose();
        }
        private void برگشتخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guarded by the "MainFormBKhadamatCylenia" access key. MainFormFactor is created with
            // the mode strings "bkhadamatcarfix" and "advance" and shown modelessly.
            if (Public.Class1.HasAccess("MainFormBKhadamatCylenia"))
            {
                Selletra.MainFormFactor newf = new Selletra.MainFormFactor("bkhadamatcarfix","advance");
                OpenForm(newf);
                newf.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
    }
}
