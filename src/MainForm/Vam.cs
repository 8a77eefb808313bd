/*
 * Main menu window: a right-to-left panel of four button columns, where each button opens another
 * form, most of them as modal dialogs that are disposed once they close. Several buttons first
 * call Public.Class1.HasAccess with a permission key and show a warning box instead of the form
 * when it returns false. Loading the form prepares shared state in Public.PublicVars and
 * Public.Class1 for the current fpCode. Closing it may run or offer a database backup, depending
 * on the SettingBackRestore row for that fpCode, and then calls Application.Exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>
    /// Its FormClosed handler calls Application.Exit, so closing this window ends the whole program
    /// once the backup step finishes without throwing.
    /// </summary>
    public class Vam : Form
    {
        private DevComponents.DotNetBar.ItemContainer itemContainer2;

        private DevComponents.DotNetBar.ButtonItem buttonItem4;

        private DevComponents.DotNetBar.ItemContainer itemContainer3;

        private DevComponents.DotNetBar.ButtonItem buttonItem2;

        private DevComponents.DotNetBar.ButtonItem buttonItem5;

        private DevComponents.DotNetBar.ItemContainer itemContainer4;

        private DevComponents.DotNetBar.LabelItem labelItem1;

        private DevComponents.DotNetBar.ButtonItem buttonItem3;

        private DevComponents.DotNetBar.ItemContainer itemContainer5;

        private DevComponents.DotNetBar.ButtonItem buttonItem7;

        private DevComponents.Editors.DateTimeAdv.MonthCalendarItem monthCalendarItem1;

        private DevComponents.DotNetBar.ItemPanel itemPanel1;

        private DevComponents.DotNetBar.ItemContainer itemContainer1;

        private DevComponents.DotNetBar.ItemContainer itemContainer6;

        private DevComponents.DotNetBar.ButtonItem buttonItem1;

        private DevComponents.DotNetBar.LabelItem labelItem2;

        private DevComponents.DotNetBar.LabelItem labelItem3;

        private DevComponents.DotNetBar.ItemContainer itemContainer7;

        private DevComponents.DotNetBar.LabelItem labelItem4;

        private DevComponents.DotNetBar.LabelItem labelItem5;

        private DevComponents.DotNetBar.ButtonItem buttonItem10;

        private DevComponents.DotNetBar.ItemContainer itemContainer8;

        private DevComponents.DotNetBar.LabelItem labelItem6;

        private DevComponents.DotNetBar.LabelItem labelItem7;

        private DevComponents.DotNetBar.ButtonItem buttonItem11;

        private DevComponents.DotNetBar.ButtonItem buttonItem12;

        private DevComponents.DotNetBar.ButtonItem buttonItem13;

        private DevComponents.DotNetBar.ButtonItem buttonItem6;

        private DevComponents.DotNetBar.ButtonItem buttonItem8;

        private DevComponents.DotNetBar.ItemContainer itemContainer9;

        private DevComponents.DotNetBar.LabelItem labelItem8;

        private DevComponents.DotNetBar.ButtonItem buttonItem9;

        private DevComponents.DotNetBar.ButtonItem buttonItem14;

        private DevComponents.DotNetBar.ButtonItem buttonItem15;

        private DevComponents.DotNetBar.ButtonItem buttonItem16;

        private DevComponents.DotNetBar.LabelItem labelItem12;

        private DevComponents.DotNetBar.ButtonItem buttonItem17;

        private DevComponents.DotNetBar.ButtonItem buttonItem18;

        private DevComponents.DotNetBar.ButtonItem buttonItem19;

        private DevComponents.DotNetBar.ButtonItem buttonItem20;

        private DevComponents.DotNetBar.LabelItem labelItem14;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the null check in the
        /// Dispose override skips it.
        /// </summary>
        private IContainer components;


        public Vam()
        {
            // Creates every item and wires the Click, Load and FormClosed handlers; none of the
            // handlers below can run before this call returns.
            InitializeComponent();
        }

        /// <summary>
        /// Passes "customer" to the contacts form's constructor. ShowDialog blocks until that form
        /// closes, and the explicit Dispose is needed because a form shown with ShowDialog is only
        /// hidden, not disposed, when it closes. The other modal buttons below use the same
        /// ShowDialog-then-Dispose pattern.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            Dossiers.Contacts.ContactsSimple1 contactsSimple = new Dossiers.Contacts.ContactsSimple1("customer");
            contactsSimple.ShowDialog();
            contactsSimple.Dispose();
        }

        private void buttonItem10_Click(object sender, EventArgs e)
        {
            Hesabdari.Vam.VamMain vamMain = new Hesabdari.Vam.VamMain();
            vamMain.ShowDialog();
            vamMain.Dispose();
        }

        private void buttonItem11_Click(object sender, EventArgs e)
        {
            // When the string-keyed permission check returns false, the form is never constructed
            // and only the message box appears. The other guarded buttons have the same shape,
            // each with its own key.
            if (Public.Class1.HasAccess("Daryaft"))
            {
                Khazaneh.Daryaft daryaft = new Khazaneh.Daryaft();
                // These are static members of Daryaft, so they are shared by every instance. They
                // are reset here before Show, which clears any customer key, name or flag that
                // earlier code left in them.
                Khazaneh.Daryaft.customerPK = 0L;
                Khazaneh.Daryaft.IsVam = true;
                Khazaneh.Daryaft.customerName = string.Empty;
                // Shown non-modally and not disposed here, so the menu stays usable while it is
                // open; WinForms disposes a form shown with Show when that form is closed.
                daryaft.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem12_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Pardakht"))
            {
                Khazaneh.Pardakht pardakht = new Khazaneh.Pardakht();
                // Same reset as in the receipt button, but only the customer key and name; IsVam
                // is not touched for Pardakht.
                Khazaneh.Pardakht.customerPK = 0L;
                Khazaneh.Pardakht.customerName = string.Empty;
                pardakht.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem13_Click(object sender, EventArgs e)
        {
            Hesabdari.Vam.VamReport1 vamReport = new Hesabdari.Vam.VamReport1();
            vamReport.ShowDialog();
            vamReport.Dispose();
        }

        /// <summary>
        /// User management, password change and settings open with no HasAccess check in this form,
        /// unlike backup, restore, the banks, the cash box and the opening entry.
        /// </summary>
        private void buttonItem6_Click(object sender, EventArgs e)
        {
            UserManagement.Users users = new UserManagement.Users();
            users.ShowDialog();
            users.Dispose();
        }

        private void buttonItem8_Click(object sender, EventArgs e)
        {
            UserManagement.ChangePassword changePassword = new UserManagement.ChangePassword();
            changePassword.ShowDialog();
            changePassword.Dispose();
        }

        private void buttonItem9_Click(object sender, EventArgs e)
        {
            Public.Setting setting = new Public.Setting();
            setting.ShowDialog();
            setting.Dispose();
        }

        private void buttonItem15_Click(object sender, EventArgs e)
        {
            // Backup and restore are gated by separate permission keys, so a user can be granted
            // one without the other.
            if (Public.Class1.HasAccess("BackUPDBManual"))
            {
                Public.BackUPDBManual backUPDBManual = new Public.BackUPDBManual();
                backUPDBManual.ShowDialog();
                backUPDBManual.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem16_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("RestoreDBManual"))
            {
                Public.RestoreDBManual restoreDBManual = new Public.RestoreDBManual();
                restoreDBManual.ShowDialog();
                restoreDBManual.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem17_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Bank2"))
            {
                Dossiers.Khazaneh.Bank1 bank = new Dossiers.Khazaneh.Bank1();
                bank.ShowDialog();
                bank.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem18_Click(object sender, EventArgs e)
        {
            // Own banks and the cash box (next handler) share DefineSpecialCodes but are gated by
            // different keys, "bank1" and "sandoqdefine".
            if (Public.Class1.HasAccess("bank1"))
            {
                // DefineSpecialCodes serves both own banks and the cash box. The constructor
                // argument ("bankus" or "evbera") selects which list it edits.
                Public.DefineSpecialCodes defineSpecialCodes = new Public.DefineSpecialCodes("bankus");
                defineSpecialCodes.ShowDialog();
                defineSpecialCodes.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem19_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("sandoqdefine"))
            {
                Public.DefineSpecialCodes defineSpecialCodes = new Public.DefineSpecialCodes("evbera");
                defineSpecialCodes.ShowDialog();
                defineSpecialCodes.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void buttonItem20_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("AvaleDore"))
            {
                Public.AvaleDore avaleDore = new Public.AvaleDore();
                avaleDore.ShowDialog();
                avaleDore.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs after the window has closed. It uses the first SettingBackRestore row for the
        /// current fpCode to choose between an automatic backup, a backup prompt and no action, and
        /// then exits the application.
        /// </summary>
        private void Vam_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                System.Data.DataTable backupSetting = new System.Data.DataTable();
                // The fpCode value is appended to the query as text. The DataTable that
                // PublicSelect returns replaces the empty table created on the line above.
                backupSetting = Public.DBManagement.MainAction.PublicSelect(
                    "select * from SettingBackRestore where fpCode = " + Public.PublicVars.fpCode.ToString());
                // With no settings row, nothing is backed up and control goes straight to
                // Application.Exit; with several rows, only row 0 is read.
                if (backupSetting.Rows.Count >= 1)
                {
                    // Refreshes PublicVars.isServer before it is read, because both backup
                    // branches run only when it equals 1.
                    Public.PublicVars.GetIsServer();
                    if (Public.PublicVars.isServer == 1)
                    {
                        // When doAutoBackup is 1, a backup starts for each configured folder with
                        // no prompt. Convert.ToInt16 throws on DBNull or non-numeric text, which
                        // sends control to the catch block and skips the exit call.
                        if (System.Convert.ToInt16(backupSetting.Rows[0]["doAutoBackup"]) == 1)
                        {
                            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar()
                                ;
                            System.DateTime backupTime = System.DateTime.Now;
                            string day = persianCalendar.GetDayOfMonth(backupTime).ToString();
                            // GetDayOfMonth returns 1 to 31, so only days 1 to 9 get the leading
                            // zero; the month is padded the same way, so both parts are always two
                            // digits.
                            if (day.Length == 1)
                            {
                                day = "0" + day;
                            }

                            string month = persianCalendar.GetMonth(backupTime).ToString();
                            if (month.Length == 1)
                            {
                                month = "0" + month;
                            }

                            // Hour, minute and second are padded to two digits. With database "Acc",
                            // 1398/4/9 at 14:05:07, the name is "Acc-13980409-140507". All
                            // parts come from a single clock read.
                            string note = Public.PublicVars.publicDBName + "-"
                                                            + persianCalendar.GetYear(backupTime).ToString() +
                                                            month + day + "-"
                                                            + backupTime.Hour.ToString("00") +
                                                            backupTime.Minute.ToString("00") +
                                                            backupTime.Second.ToString("00");
                            System.Data.DataTable backupPaths = new System.Data.DataTable();
                            backupPaths = Public.DBManagement.MainAction.PublicSelect(
                                "select * from backupPath where fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (backupPaths.Rows.Count >= 0)
                            {
                                // Each backupPath row for this fpCode names a candidate folder.
                                // Folders that do not exist on this machine are skipped silently,
                                // so zero rows or only missing folders produce no backup and no
                                // message.
                                for (int i = 0; i < backupPaths.Rows.Count; i++)
                                {
                                    if (System.IO.Directory.Exists(backupPaths.Rows[i]["Path"].ToString()))
                                    {
                                        Public.GetBackUP getBackUP = new Public.GetBackUP(
                                            backupPaths.Rows[i]["Path"].ToString(), note);
                                        // Every existing folder gets a GetBackUP dialog with the
                                        // same name. The dialogs run one after another because
                                        // ShowDialog blocks, and they are not disposed here.
                                        getBackUP.ShowDialog();
                                    }
                                }
                            }
                        }

                        // This check is separate from the branch above, but doAutoBackup cannot be
                        // both 1 and 0, so at most one of the two branches runs on any close.
                        if (System.Convert.ToInt16(backupSetting.Rows[0]["doAutoBackup"]) == 0
                            && System.Convert.ToInt16(backupSetting.Rows[0]["backupMsg"]) == 1)
                        {
                            System.Globalization.PersianCalendar persianCalendar2 = new System.Globalization.PersianCalendar()
                                ;
                            string promptDay = persianCalendar2.GetDayOfMonth(System.DateTime.Now).ToString();
                            if (promptDay.Length == 1)
                            {
                                promptDay = "0" + promptDay;
                            }

                            string promptMonth = persianCalendar2.GetMonth(System.DateTime.Now).ToString();
                            if (promptMonth.Length == 1)
                            {
                                promptMonth = "0" + promptMonth;
                            }

                            // Same name layout as the automatic backup, built here for the prompt
                            // dialog.
                            string noteName = Public.PublicVars.publicDBName + "-"
                                                               + persianCalendar2.GetYear(System.DateTime.Now)
                                                                   .ToString() + promptMonth + promptDay + "-"
                                                               + System.DateTime.Now.Hour.ToString("00") +
                                                               System.DateTime.Now.Minute.ToString("00") +
                                                               System.DateTime.Now.Second.ToString("00");
                            // Only the name is passed; this branch does not read the backupPath
                            // table.
                            Public.GetBackupDialog getBackupDialog = new Public.GetBackupDialog(noteName);
                            getBackupDialog.ShowDialog();
                        }
                    }
                }

                // This call is inside the try, so it runs after any backup dialogs close and also
                // when no backup applies. An exception thrown earlier skips it and goes to the
                // message box below.
                Application.Exit();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prepares shared state when the window opens. The database name is loaded, the depot and
        /// contacts tables are set for PublicVars.fpCode, and that same fpCode is stored as
        /// mainFPCode.
        /// </summary>
        private void Vam_Load(object sender, EventArgs e)
        {
            Public.Class1 @class = new Public.Class1();
            Public.PublicVars.GetPublicDBName();
            @class.SetDepoTbl(Public.PublicVars.fpCode);
            @class.SetContactsTbl(Public.PublicVars.fpCode);
            Public.PublicVars.mainFPCode = Public.PublicVars.fpCode;
        }

        /// <summary>
        /// Standard designer disposal: components is disposed only when disposing is true, and the
        /// base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu inside SuspendLayout/ResumeLayout. itemPanel1, the only control added to
        /// the form, fills the client area and holds itemContainer1, whose four vertical
        /// sub-containers (6, 7, 8 and 9) form the columns. Each column starts with a maroon title
        /// LabelItem and a spacer label, followed by its buttons. buttonItem14 has no Click handler
        /// and acts as a submenu holding buttonItem15 and buttonItem16. The fixed border and the
        /// hidden minimize and maximize boxes keep the 712×501 layout at one size.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Vam));
            itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            labelItem1 = new DevComponents.DotNetBar.LabelItem();
            buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            monthCalendarItem1 = new DevComponents.Editors.DateTimeAdv.MonthCalendarItem();
            itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            labelItem2 = new DevComponents.DotNetBar.LabelItem();
            labelItem3 = new DevComponents.DotNetBar.LabelItem();
            buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            labelItem4 = new DevComponents.DotNetBar.LabelItem();
            labelItem5 = new DevComponents.DotNetBar.LabelItem();
            buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            labelItem6 = new DevComponents.DotNetBar.LabelItem();
            labelItem7 = new DevComponents.DotNetBar.LabelItem();
            buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            itemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            labelItem8 = new DevComponents.DotNetBar.LabelItem();
            labelItem12 = new DevComponents.DotNetBar.LabelItem();
            buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            labelItem14 = new DevComponents.DotNetBar.LabelItem();
            SuspendLayout();
            itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemContainer2.Name = "itemContainer2";
            itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { buttonItem4 });
            itemContainer2.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            buttonItem4.Name = "buttonItem4";
            buttonItem4.Text = "buttonItem4";
            itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemContainer3.Name = "itemContainer3";
            itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { buttonItem2, buttonItem5 });
            itemContainer3.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            buttonItem2.Name = "buttonItem2";
            buttonItem2.Text = "buttonItem2";
            buttonItem5.Name = "buttonItem5";
            buttonItem5.Text = "buttonItem5";
            itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemContainer4.Name = "itemContainer4";
            itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { labelItem1, buttonItem3 });
            itemContainer4.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelItem1.BackColor = Color.Maroon;
            labelItem1.Name = "labelItem1";
            labelItem1.Text = "labelItem1";
            buttonItem3.Image = (resources.GetObject("buttonItem3.Image") as Image);
            buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem3.Name = "buttonItem3";
            buttonItem3.Text = "نظر سنجی";
            itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemContainer5.Name = "itemContainer5";
            itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { buttonItem7, monthCalendarItem1 });
            itemContainer5.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            buttonItem7.Name = "buttonItem7";
            buttonItem7.Text = "buttonItem7";
            monthCalendarItem1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            monthCalendarItem1.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            monthCalendarItem1.DisplayMonth = new DateTime(2019, 7, 1, 0, 0, 0, 0);
            monthCalendarItem1.FirstDayOfWeek = DayOfWeek.Saturday;
            monthCalendarItem1.Name = "monthCalendarItem1";
            monthCalendarItem1.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            monthCalendarItem1.Text = "monthCalendarItem1";
            itemPanel1.BackgroundStyle.Class = "ItemPanel";
            itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemPanel1.ContainerControlProcessDialogKey = true;
            itemPanel1.Dock = DockStyle.Fill;
            itemPanel1.DragDropSupport = true;
            itemPanel1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { itemContainer1 });
            itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemPanel1.Location = new Point(0, 0);
            itemPanel1.Name = "itemPanel1";
            itemPanel1.ReserveLeftSpace = false;
            itemPanel1.RightToLeft = RightToLeft.Yes;
            itemPanel1.Size = new Size(712, 501);
            itemPanel1.TabIndex = 0;
            itemPanel1.Text = "itemPanel1";
            itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer1.Name = "itemContainer1";
            itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
            {
                itemContainer6, itemContainer7, itemContainer8, itemContainer9
            });
            itemContainer1.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemContainer6.Name = "itemContainer6";
            itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
            {
                labelItem2, labelItem3, buttonItem1, buttonItem17, buttonItem18, buttonItem19, buttonItem20
            });
            itemContainer6.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelItem2.BackColor = Color.Maroon;
            labelItem2.ForeColor = Color.White;
            labelItem2.ImageTextSpacing = 20;
            labelItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            labelItem2.Name = "labelItem2";
            labelItem2.PaddingBottom = 10;
            labelItem2.PaddingTop = 10;
            labelItem2.Symbol = "\uF115";
            labelItem2.SymbolColor = Color.White;
            labelItem2.Text = "پرونده ها";
            labelItem2.TextAlignment = StringAlignment.Center;
            labelItem3.Name = "labelItem3";
            labelItem3.Text = "      ";
            buttonItem1.Image = (resources.GetObject("buttonItem1.Image") as Image);
            buttonItem1.ImageFixedSize = new Size(32, 32);
            buttonItem1.ImagePaddingHorizontal = 80;
            buttonItem1.ImagePaddingVertical = 20;
            buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem1.Name = "buttonItem1";
            buttonItem1.Text = "معرفی  اشخاص";
            buttonItem1.Click += buttonItem1_Click;
            buttonItem17.Image = (resources.GetObject("buttonItem17.Image") as Image);
            buttonItem17.ImageFixedSize = new Size(32, 32);
            buttonItem17.ImagePaddingHorizontal = 80;
            buttonItem17.ImagePaddingVertical = 20;
            buttonItem17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem17.Name = "buttonItem17";
            buttonItem17.Text = "سایر بانک ها";
            buttonItem17.Click += buttonItem17_Click;
            buttonItem18.Image = (resources.GetObject("buttonItem18.Image") as Image);
            buttonItem18.ImageFixedSize = new Size(32, 32);
            buttonItem18.ImagePaddingHorizontal = 80;
            buttonItem18.ImagePaddingVertical = 20;
            buttonItem18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem18.Name = "buttonItem18";
            buttonItem18.Text = "بانک های خودمان";
            buttonItem18.Click += buttonItem18_Click;
            buttonItem19.Image = (resources.GetObject("buttonItem19.Image") as Image);
            buttonItem19.ImageFixedSize = new Size(32, 32);
            buttonItem19.ImagePaddingHorizontal = 80;
            buttonItem19.ImagePaddingVertical = 20;
            buttonItem19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem19.Name = "buttonItem19";
            buttonItem19.Text = "صندوق";
            buttonItem19.Click += buttonItem19_Click;
            buttonItem20.Image = (resources.GetObject("buttonItem20.Image") as Image);
            buttonItem20.ImageFixedSize = new Size(32, 32);
            buttonItem20.ImagePaddingHorizontal = 80;
            buttonItem20.ImagePaddingVertical = 20;
            buttonItem20.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem20.Name = "buttonItem20";
            buttonItem20.Text = "افتتاحیه";
            buttonItem20.Click += buttonItem20_Click;
            itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemContainer7.Name = "itemContainer7";
            itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
                { labelItem4, labelItem5, buttonItem10, buttonItem11, buttonItem12 });
            itemContainer7.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelItem4.BackColor = Color.Maroon;
            labelItem4.ForeColor = Color.White;
            labelItem4.Name = "labelItem4";
            labelItem4.PaddingBottom = 10;
            labelItem4.PaddingLeft = 10;
            labelItem4.PaddingTop = 10;
            labelItem4.Symbol = "\uF00B";
            labelItem4.Text = "عملیات";
            labelItem4.TextAlignment = StringAlignment.Center;
            labelItem5.Name = "labelItem5";
            labelItem5.Text = "     ";
            buttonItem10.Image = (resources.GetObject("buttonItem10.Image") as Image);
            buttonItem10.ImageFixedSize = new Size(32, 32);
            buttonItem10.ImagePaddingHorizontal = 80;
            buttonItem10.ImagePaddingVertical = 20;
            buttonItem10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem10.Name = "buttonItem10";
            buttonItem10.Text = "مدیریت وام";
            buttonItem10.Click += buttonItem10_Click;
            buttonItem11.Image = (resources.GetObject("buttonItem11.Image") as Image);
            buttonItem11.ImageFixedSize = new Size(32, 32);
            buttonItem11.ImagePaddingHorizontal = 80;
            buttonItem11.ImagePaddingVertical = 20;
            buttonItem11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem11.Name = "buttonItem11";
            buttonItem11.Text = "دریافت";
            buttonItem11.Click += buttonItem11_Click;
            buttonItem12.Image = (resources.GetObject("buttonItem12.Image") as Image);
            buttonItem12.ImageFixedSize = new Size(32, 32);
            buttonItem12.ImagePaddingHorizontal = 80;
            buttonItem12.ImagePaddingVertical = 20;
            buttonItem12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem12.Name = "buttonItem12";
            buttonItem12.Text = "پرداخت";
            buttonItem12.Click += buttonItem12_Click;
            itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemContainer8.Name = "itemContainer8";
            itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
                { labelItem6, labelItem7, buttonItem13 });
            itemContainer8.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelItem6.BackColor = Color.Maroon;
            labelItem6.ForeColor = Color.White;
            labelItem6.Name = "labelItem6";
            labelItem6.PaddingBottom = 10;
            labelItem6.PaddingLeft = 10;
            labelItem6.PaddingTop = 10;
            labelItem6.Symbol = "\uF080";
            labelItem6.Text = "گزارشات";
            labelItem6.TextAlignment = StringAlignment.Center;
            labelItem7.Name = "labelItem7";
            labelItem7.Text = "     ";
            buttonItem13.Image = (resources.GetObject("buttonItem13.Image") as Image);
            buttonItem13.ImageFixedSize = new Size(32, 32);
            buttonItem13.ImagePaddingHorizontal = 80;
            buttonItem13.ImagePaddingVertical = 20;
            buttonItem13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem13.Name = "buttonItem13";
            buttonItem13.Text = "گزارش اقساط";
            buttonItem13.Click += buttonItem13_Click;
            itemContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer9.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            itemContainer9.Name = "itemContainer9";
            itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
                { labelItem8, labelItem12, buttonItem6, buttonItem8, buttonItem9, buttonItem14, labelItem14 });
            itemContainer9.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemContainer9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelItem8.BackColor = Color.Maroon;
            labelItem8.ForeColor = Color.White;
            labelItem8.Name = "labelItem8";
            labelItem8.PaddingBottom = 10;
            labelItem8.PaddingLeft = 10;
            labelItem8.PaddingTop = 10;
            labelItem8.Symbol = "58284";
            labelItem8.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            labelItem8.Text = "تنظیمات";
            labelItem8.TextAlignment = StringAlignment.Center;
            labelItem12.Name = "labelItem12";
            buttonItem6.Image = (resources.GetObject("buttonItem6.Image") as Image);
            buttonItem6.ImageFixedSize = new Size(32, 32);
            buttonItem6.ImagePaddingHorizontal = 80;
            buttonItem6.ImagePaddingVertical = 20;
            buttonItem6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem6.Name = "buttonItem6";
            buttonItem6.Text = "مدیریت کاربران";
            buttonItem6.Click += buttonItem6_Click;
            buttonItem8.Image = (resources.GetObject("buttonItem8.Image") as Image);
            buttonItem8.ImageFixedSize = new Size(32, 32);
            buttonItem8.ImagePaddingHorizontal = 80;
            buttonItem8.ImagePaddingVertical = 20;
            buttonItem8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem8.Name = "buttonItem8";
            buttonItem8.Text = "تغییر رمز کاربر";
            buttonItem8.Click += buttonItem8_Click;
            buttonItem9.Image = (resources.GetObject("buttonItem9.Image") as Image);
            buttonItem9.ImageFixedSize = new Size(32, 32);
            buttonItem9.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            buttonItem9.ImagePaddingHorizontal = 80;
            buttonItem9.ImagePaddingVertical = 20;
            buttonItem9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem9.Name = "buttonItem9";
            buttonItem9.Text = "تنظیمات";
            buttonItem9.Click += buttonItem9_Click;
            buttonItem14.Image = (resources.GetObject("buttonItem14.Image") as Image);
            buttonItem14.ImageFixedSize = new Size(32, 32);
            buttonItem14.ImagePaddingHorizontal = 80;
            buttonItem14.ImagePaddingVertical = 20;
            buttonItem14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem14.Name = "buttonItem14";
            buttonItem14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { buttonItem15, buttonItem16 });
            buttonItem14.Text = "پشتیبان گیری";
            buttonItem15.Name = "buttonItem15";
            buttonItem15.Text = "ایجاد فایل پشتیبان";
            buttonItem15.Click += buttonItem15_Click;
            buttonItem16.Name = "buttonItem16";
            buttonItem16.Text = "بازگردانی فایل پشتیبان";
            buttonItem16.Click += buttonItem16_Click;
            labelItem14.Name = "labelItem14";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(192, 192, 255);
            ClientSize = new Size(712, 501);
            Controls.Add(itemPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Vam";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "وام";
            FormClosed += Vam_FormClosed;
            Load += Vam_Load;
            ResumeLayout(false);
        }
    }
}
