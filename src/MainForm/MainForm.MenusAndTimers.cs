/*
 * Handles the main window's menu, ribbon and bubble-button clicks and runs three polling timers.
 * Most click handlers follow one pattern: Public.Class1.HasAccess checks a permission key, the
 * target form is created and passed to OpenForm, and the form is then shown modally with
 * ShowDialog or modelessly with Show; if the check fails, a fixed information message box appears
 * instead. A number of handlers skip the check and open their form directly. The CyleNia report
 * handlers reopen the tool strip dropdown chain once their modal dialog closes. timer5 offers
 * factors sent to this lock ID, timer6 opens pending LAN chat sessions, and timer7 raises a
 * caller-ID panel for each phone line; all three read their switches and keys from PublicVars and
 * swallow every exception, so a failing tick raises no error.
 */
using CRM;
using Selletra;
using Khazaneh;
using Dossiers;
using Public;
using Public.DBManagement;
using Public.DBManagementServer;
using Reports.InputOutput;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Reports.SelleTra;
using UserManagement;


namespace MainForm
{
    public partial class MainForm : Form
    {

        #region events
            /// <summary>
            /// Lets the user move the analog clock. ClockPlace is modal, so the position is applied
            /// only after it closes. GetClockTop and GetClockLeft are called before
            /// PublicVars.clockLeft and clockTop are read, and those two values are then copied
            /// onto analogClockControl1.
            /// </summary>
            private void محلقرارگیریساعتToolStripMenuItem_Click(object sender, EventArgs e)
            {
                ClockPlace C1 = new ClockPlace();
                C1.ShowDialog();
                PublicVars.GetClockTop();
                PublicVars.GetClockLeft();
                analogClockControl1.Left = PublicVars.clockLeft;
                analogClockControl1.Top = PublicVars.clockTop;
            }

            private void buttonItem79_Click_1(object sender, EventArgs e)
            {

            }

            private void ribbonControl1_Click(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Logs out. Both goForLogOut flags, the form's own and the static one on
            /// ButtonForm.ButtonMain, are set to 1 before Close runs. A new LogInSystem window is
            /// shown before this form is closed, and any exception is reported in a message box
            /// with its text.
            /// </summary>
            private void buttonItem80_Click_1(object sender, EventArgs e)
            {
                try
                {
                    goForLogOut = 1;
                    ButtonForm.ButtonMain.goForLogOut = 1;

                    LogInSystem L = new LogInSystem();
                    L.Show();
                    this.Close();
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                }
              
            }

            /// <summary>
            /// Opens Daramad modally behind the sayerDaramadha key. Most handlers below repeat this
            /// shape of check, OpenForm, then show; only the key, the form and the choice of Show
            /// or ShowDialog change.
            /// </summary>
            private void buttonItem56_Click_1(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("sayerDaramadha"))
                {
                    Daramad D = new Daramad();
                    this.OpenForm(D);
                    D.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            private void MainForm_MouseClick(object sender, MouseEventArgs e)
            {
            }

            /// <summary>
            /// Reports.OneView is opened with Show, so the handler returns at once and the main
            /// window stays usable while the report is open. The constructor argument is passed as
            /// given.
            /// </summary>
            private void bubbleButton12_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
            {
                if (Public.Class1.HasAccess("oneview"))
                {
                    Reports.OneView S = new Reports.OneView(0);
                    this.OpenForm(S);
                    S.Show();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            /// <summary>
            /// Opens Selletra.ResidHavaleh modelessly in "resid" mode behind MainFormResid. The
            /// next handler opens the same form in "havaleh" mode behind a different key.
            /// </summary>
            private void buttonItem79_Click_2(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("MainFormResid"))
                {
                    Selletra.ResidHavaleh R = new Selletra.ResidHavaleh("resid");
                    this.OpenForm(R);
                    R.Show();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            /// <summary>
            /// Same form as the handler above, in "havaleh" mode, behind the MainFormHavaleh key.
            /// </summary>
            private void buttonItem81_Click_1(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("MainFormHavaleh"))
                {
                    Selletra.ResidHavaleh R = new Selletra.ResidHavaleh("havaleh");
                    this.OpenForm(R);
                    R.Show();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            private void CyleNiaHavalehBtn_Click(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Opens ProductsSelect in "tajmieeKala" mode behind the tajmieekala key.
            /// buttonItem113_Click does exactly the same, so both menu entries behave alike.
            /// </summary>
            private void buttonItem82_Click_1(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("tajmieekala"))
                {
                    ProductsSelect P = new ProductsSelect("tajmieeKala");
                    this.OpenForm(P);
                    P.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


            /// <summary>
            /// Opens the car history report modally. The statements after ShowDialog run only once
            /// that dialog has closed.
            /// </summary>
            private void CyleNiaHistoryBtn_Click(object sender, EventArgs e)
            {
                if(Class1.HasAccess("carfixhistory"))
                {
                    CyleNia.Reports1.CarHistory C = new CyleNia.Reports1.CarHistory();
                    this.OpenForm(C);
                    C.ShowDialog();

                    // Reopens the menu path the user came from, outermost first: toolStripButton1,
                    // then toolStripMenuItem1, then this button's own dropdown. Each inner
                    // dropdown opens after its parent is already showing. The button is then
                    // selected so the entry the user clicked is highlighted again.
                    this.toolStripButton1.ShowDropDown();
                    this.toolStripMenuItem1.ShowDropDown();
                    this.CyleNiaHistoryBtn.ShowDropDown();

                    this.CyleNiaHistoryBtn.Select();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            /// <summary>
            /// Uses the same reopen-the-menu pattern as the car history handler, behind the
            /// carfixlavazem key, and ends on CustomersLavazemBtn.
            /// </summary>
            private void قطعاتمصرفیمشتریانToolStripMenuItem_Click(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("carfixlavazem"))
                {
                    CyleNia.Reports1.CustomersLavazem1 C = new CyleNia.Reports1.CustomersLavazem1();
                    this.OpenForm(C);
                    C.ShowDialog();

                    this.toolStripButton1.ShowDropDown();
                    this.toolStripMenuItem1.ShowDropDown();
                    this.CustomersLavazemBtn.ShowDropDown();
                    this.CustomersLavazemBtn.Select();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            /// <summary>
            /// Users report with the same pattern, checked against carfixusersreport, ending on
            /// UsersReportBtn.
            /// </summary>
            private void UsersReportBtn_Click(object sender, EventArgs e)
            {
                if (Class1.HasAccess("carfixusersreport"))
                {
                    CyleNia.Reports1.UsersReport1 U = new CyleNia.Reports1.UsersReport1();
                    this.OpenForm(U);
                    U.ShowDialog();

                    this.toolStripButton1.ShowDropDown();
                    this.toolStripMenuItem1.ShowDropDown();
                    this.UsersReportBtn.ShowDropDown();

                    this.UsersReportBtn.Select();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            /// <summary>
            /// Opens the product input/output report modally behind inputoutputproduct.
            /// buttonItem114_Click opens the same form behind the same key.
            /// </summary>
            private void buttonItem95_Click_1(object sender, EventArgs e)
            {
                if(Public.Class1.HasAccess("inputoutputproduct"))
                {
                    Reports.InputOutput.InputOutput io = new InputOutput();
                    this.OpenForm(io);
                    io.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            private void buttonItem21_Click(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// TarazMain is shown modelessly, behind the TarazMain permission key.
            /// </summary>
            private void buttonItem22_Click(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("TarazMain"))
                {
                    Hesabdari.CytaRo.TarazMain T = new Hesabdari.CytaRo.TarazMain("");
                    this.OpenForm(T);
                    T.Show();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            private void buttonItem21_Click_1(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Opens DaftarKol modally behind the daftarKol key.
            /// </summary>
            private void buttonItem23_Click(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("daftarKol"))
                {
                    Reports.Mali.DaftarKol D = new Reports.Mali.DaftarKol();
                    this.OpenForm(D);
                    D.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            private void buttonItem96_Click_1(object sender, EventArgs e)
            {
            }

            private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
            {

            }

            /// <summary>
            /// Polls for factors sent to this installation's lock ID. Nothing happens unless
            /// checkFactorServer is 1 and lockID is non-empty. The query matches factorHeader rows
            /// whose destinationID equals lockID.
            /// </summary>
            private void timer5_Tick(object sender, EventArgs e)
            {
                try
                {
                    if (PublicVars.checkFactorServer == 1)
                    {
                        if (PublicVars.lockID != string.Empty)
                        {
                            DataTable dt = new DataTable();
                            // lockID is put into the SQL unquoted. If the query fails, the catch
                            // below ends the tick silently.
                            dt = Public.DBManagementServer.MainAction.PublicSelect("select pk from factorHeader where destinationID = " + PublicVars.lockID);
                            // No rows means there is nothing to announce. Any number of rows leads
                            // to a single prompt. Nothing here changes those rows, so while
                            // matching rows remain, the prompt returns on later ticks.
                            if (dt.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                // Checking is also switched off while the prompt is open, so ticks
                                // during it do not stack further prompts.
                                PublicVars.checkFactorServer = 0;
                                // The answer is captured before the flag goes back to 1. The flag
                                // is restored on both Yes and No, so polling resumes either way.
                                bool showFactors = MessageBox.Show("فاکتور ارسالی از سوی دیگر کاربران نرم افزار دارید ، آیا می خواهید مشاهده کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes;
                                PublicVars.checkFactorServer = 1;
                                if (showFactors)
                                {
                                    // On Yes, FactorsListServer opens for the same lockID. The
                                    // flag is cleared again just before ShowDialog and restored
                                    // after it returns, so no new prompt appears on top of the
                                    // list while it is open.
                                    FactorsListServer F = new FactorsListServer(PublicVars.lockID);
                                    OpenForm(F);
                                    PublicVars.checkFactorServer = 0;
                                    F.ShowDialog();
                                    PublicVars.checkFactorServer = 1;
                                }
                                
                            }

                            dt.Dispose();
                        }
                    }

                }
                catch
                {
                }
            }

            /// <summary>
            /// Opens UsersList in "UsersReport1" mode behind the usersreport1 key.
            /// buttonItem82_Click_2 opens the same form in "userskf" mode.
            /// </summary>
            private void buttonItem99_Click_1(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("usersreport1"))
                {
                    UserManagement.UsersList U = new UserManagement.UsersList("UsersReport1");
                    this.OpenForm(U);
                    U.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            /// <summary>
            /// FactorAvvaleDore is opened modelessly with Show, behind the FactorAvvaleDore key.
            /// </summary>
            private void buttonItem100_Click(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("FactorAvvaleDore"))
                {
                    Reports.SelleTra.FactorAvvaleDore F = new FactorAvvaleDore();
                    this.OpenForm(F);
                    F.Show();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            /// <summary>
            /// Opens MotoriReport modally behind the motoriReport1 key.
            /// </summary>
            private void buttonItem101_Click(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("motoriReport1"))
                {
                    MotoriReport M = new MotoriReport();
                    this.OpenForm(M);
                    M.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            /// <summary>
            /// Looks for a chat session addressed to the current user that is unread and still
            /// open, opens a chat window for it, and claims it. Every failure is swallowed, and the
            /// next tick retries.
            /// </summary>
            private void timer6_Tick(object sender, EventArgs e)
            {
                // The MainAction instance is created outside the try. Every query in this tick
                // runs through its thread-variant methods against publicConString.
                Public.DBManagement.MainAction MA = new Public.DBManagement.MainAction();
                try
                {
                    // Chat polling runs only while GetChatLan() returns 1.
                    if (PublicVars.GetChatLan() == 1)
                    {
                        DataTable dt = new DataTable();
                        // Filters on the current fpCode, unread rows, sessions not yet ended, and
                        // a receiver equal to userPK. userPK is concatenated into the SQL
                        // unquoted.
                        dt = MA.PublicSelectThread("select session,users from chatLan where fpCode = " + PublicVars.fpCode.ToString() + " and userHasRead = 0 and sessionEnd = 0 and reciver = " + PublicVars.userPK, PublicVars.publicConString);
                        if (dt.Rows.Count < 1)
                        {
                        }
                        else
                        {
                            // Only the first returned row is handled per tick; other pending
                            // sessions wait for later ticks.
                            // The users column is parsed into user keys. Each key must convert to
                            // Int64, or the loop throws, no window opens and the session stays
                            // open for a later tick.
                            ArrayList arrLst = Public.Class1.GetChatUsers(dt.Rows[0]["users"].ToString());
                            ArrayList arrLstName = new ArrayList();

                            DataTable usersname = new DataTable();

                            // Names are looked up one user key at a time, so arrLstName stays
                            // parallel to arrLst: index i in both lists refers to the same user.
                            // If a key has no users row for this fpCode, Rows[0] throws and the
                            // catch ends the tick before any window opens.
                            for (int i = 0; i < arrLst.Count; i++)
                            {
                                long chatUserPK = Convert.ToInt64(arrLst[i]);
                                usersname = MA.PublicSelectThread("select name,family from users where pk = " + chatUserPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                                arrLstName.Add(usersname.Rows[0]["name"].ToString() + " " + usersname.Rows[0]["family"].ToString());
                            }

                            // Chat3 receives the key list, the matching display names in "name
                            // family" form, and the session id, all taken from the same chatLan
                            // row.
                            CRM.Chat3 C3 = new CRM.Chat3(arrLst, arrLstName, dt.Rows[0]["session"].ToString());
                            C3.Show();
                            // The session is marked ended once the window is open, so later ticks
                            // do not open a second window for it. Single quotes in the session id
                            // are doubled to keep the SQL literal intact.
                            MA.PublicIUDThread("update chatlan set sessionend = 1 where fpCode = " + PublicVars.fpCode.ToString() + " and session = '" + dt.Rows[0]["session"]?.ToString()?.Replace("'", "''") + "'", PublicVars.publicConString);

                            usersname.Dispose();
                        }

                        dt.Dispose();
                    }
                }
                catch
                {

                }
            }

            /// <summary>
            /// The chat list opens modelessly only when LAN chat is switched on. If GetChatLan() is
            /// not 1, the click does nothing and shows no message. The chatLan permission key is
            /// checked only after that switch.
            /// </summary>
            private void bubbleButton13_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
            {
                if (PublicVars.GetChatLan() == 1)
                {
                    if (Public.Class1.HasAccess("chatLan"))
                    {
                        CRM.Chat1 C = new CRM.Chat1();

                        this.OpenForm(C);
                        C.Show();
                    }
                    else
                        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }

            /// <summary>
            /// Polls the callerID table for the newest row of this fpCode and raises one of eight
            /// TelInfo panels for it. Only the single latest row is read per tick, so if two calls
            /// are logged between ticks, only the later one is shown. Exceptions are swallowed, for
            /// example a dialNumber that cannot convert to Int64 in central mode, or a line value
            /// that Convert.ToInt16 rejects.
            /// </summary>
            private void timer7_Tick(object sender, EventArgs e)
            {
                try
                {
                    Public.DBManagement.MainAction MA = new Public.DBManagement.MainAction();
                    // canShow matters only in central mode. Otherwise the access check is skipped
                    // and canShow stays false.
                    bool canShow = false;

                    if (PublicVars.GetCallerIDActive() == 1)
                    {
                        DataTable dt = new DataTable();

                        dt = MA.PublicSelectThread("select top 1 * from callerID where fpCode = " + PublicVars.fpCode.ToString() + " order by pk desc ", PublicVars.publicConString);
                        if (dt.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            // In central mode, the dialed number is passed to
                            // CIDUserHasAccessCentral, and the panel is shown only if that call
                            // returns true.
                            if (PublicVars.callerIDCentral)
                            {
                                if (Public.Class1.CIDUserHasAccessCentral(Convert.ToInt64(dt.Rows[0]["dialNumber"])))
                                    canShow = true;
                            }

                            // The line column chooses the panel. "0" and "1" both go to TelInfo1,
                            // and "2" to "8" go to TelInfo2 to TelInfo8. Any other value matches
                            // no branch, shows nothing and leaves the history untouched.
                            if ((!PublicVars.callerIDCentral) || canShow)
                            {
                                if (dt.Rows[0]["line"].ToString() == "1" || dt.Rows[0]["line"].ToString() == "0")
                                {
                                    // The call's code is compared as a string with every entry in
                                    // PublicVars.callerIDHistory, and a match means the call was
                                    // already shown. Example: code 57 arrives on line "1",
                                    // TelInfo1 shows and 57 is added; on the next tick the newest
                                    // row is unchanged, 57 is found, and nothing happens.
                                    bool hasIt1 = false;
                                    for (int i = 0; i < PublicVars.callerIDHistory.Count; i++)
                                    {
                                        if (PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["code"].ToString())
                                            hasIt1 = true;
                                    }

                                    if (!hasIt1)
                                    {
                                        // The panel is hidden while phoneNo and line are set and
                                        // made visible only afterwards, so it does not appear with
                                        // the previous call's data. BringToFront then places it
                                        // above the other controls.
                                        TelInfo1.Visible = false;
                                        TelInfo1.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                        TelInfo1.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                        // The code is recorded before the panel is shown. The
                                        // history is shared by all eight lines, and nothing in
                                        // this file removes entries from it.
                                        PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);

                                        TelInfo1.Visible = true;
                                        TelInfo1.BringToFront();
                                    }

                                }

                                if (dt.Rows[0]["line"].ToString() == "2")
                                {
                                    bool hasIt11 = false;
                                    for (int i = 0; i < PublicVars.callerIDHistory.Count; i++)
                                    {
                                        if (PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["code"].ToString())
                                            hasIt11 = true;
                                    }

                                    if (!hasIt11)
                                    {
                                        TelInfo2.Visible = false;
                                        TelInfo2.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                        TelInfo2.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                        PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);

                                        TelInfo2.Visible = true;
                                        TelInfo2.BringToFront();
                                    }

                                }

                                // Line "3" goes to TelInfo3, with the same history check and the
                                // same hide, fill and show order.
                                if (dt.Rows[0]["line"].ToString() == "3")
                                {
                                    bool hasIt111 = false;
                                    for (int i = 0; i < PublicVars.callerIDHistory.Count; i++)
                                    {
                                        if (PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["code"].ToString())
                                            hasIt111 = true;
                                    }

                                    if (!hasIt111)
                                    {
                                        TelInfo3.Visible = false;
                                        TelInfo3.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                        TelInfo3.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                        PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);

                                        TelInfo3.Visible = true;
                                        TelInfo3.BringToFront();
                                    }

                                }

                                if (dt.Rows[0]["line"].ToString() == "4")
                                {
                                    bool hasIt1111 = false;
                                    for (int i = 0; i < PublicVars.callerIDHistory.Count; i++)
                                    {
                                        if (PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["code"].ToString())
                                            hasIt1111 = true;
                                    }

                                    if (!hasIt1111)
                                    {
                                        TelInfo4.Visible = false;
                                        TelInfo4.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                        TelInfo4.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                        PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);

                                        TelInfo4.Visible = true;
                                        TelInfo4.BringToFront();
                                    }

                                }

                                // Line "5" goes to TelInfo5. Lines "6" to "8" below follow the
                                // same steps for TelInfo6 to TelInfo8.
                                if (dt.Rows[0]["line"].ToString() == "5")
                                {
                                    bool hasIt11111 = false;
                                    for (int i = 0; i < PublicVars.callerIDHistory.Count; i++)
                                    {
                                        if (PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["code"].ToString())
                                            hasIt11111 = true;
                                    }

                                    if (!hasIt11111)
                                    {
                                        TelInfo5.Visible = false;
                                        TelInfo5.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                        TelInfo5.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                        PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);

                                        TelInfo5.Visible = true;
                                        TelInfo5.BringToFront();
                                    }

                                }

                                if (dt.Rows[0]["line"].ToString() == "6")
                                {
                                    bool hasIt111111 = false;
                                    for (int i = 0; i < PublicVars.callerIDHistory.Count; i++)
                                    {
                                        if (PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["code"].ToString())
                                            hasIt111111 = true;
                                    }

                                    if (!hasIt111111)
                                    {
                                        TelInfo6.Visible = false;
                                        TelInfo6.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                        TelInfo6.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                        PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);

                                        TelInfo6.Visible = true;
                                        TelInfo6.BringToFront();
                                    }

                                }

                                if (dt.Rows[0]["line"].ToString() == "7")
                                {
                                    bool hasIt11111111 = false;
                                    for (int i = 0; i < PublicVars.callerIDHistory.Count; i++)
                                    {
                                        if (PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["code"].ToString())
                                            hasIt11111111 = true;
                                    }

                                    if (!hasIt11111111)
                                    {
                                        TelInfo7.Visible = false;
                                        TelInfo7.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                        TelInfo7.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                        PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);

                                        TelInfo7.Visible = true;
                                        TelInfo7.BringToFront();
                                    }
                                }

                                if (dt.Rows[0]["line"].ToString() == "8")
                                {
                                    bool hasIt111111111 = false;
                                    for (int i = 0; i < PublicVars.callerIDHistory.Count; i++)
                                    {
                                        if (PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["code"].ToString())
                                            hasIt111111111 = true;
                                    }

                                    if (!hasIt111111111)
                                    {
                                        TelInfo8.Visible = false;
                                        TelInfo8.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                        TelInfo8.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                        PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);

                                        TelInfo8.Visible = true;
                                        TelInfo8.BringToFront();
                                    }

                                }

                            }



                        }

                        dt.Dispose();
                    }


                }
                catch
                {
                }

            }

            /// <summary>
            /// Stores the centre of the main form's client area as the caller-ID position. Example:
            /// a 1024 by 768 client area stores 512 and 384. Integer division rounds odd sizes
            /// down, so a width of 1025 also gives 512.
            /// </summary>
            private void کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem_Click(object sender, EventArgs e)
            {
                PublicVars.setcIDX(this.ClientSize.Width / 2);
                PublicVars.setcIDY(this.ClientSize.Height / 2);
            }

            /// <summary>
            /// Opens Bijak modally behind the bijak key.
            /// </summary>
            private void buttonItem102_Click(object sender, EventArgs e)
            {
                if (Public.Class1.HasAccess("bijak"))
                {
                    Public.Bijak B= new Bijak();
                    OpenForm(B);
                    B.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        #endregion

        /// <summary>
        /// Toggles the quick fiscal-year panel panelEx8 and saves the new state per user and fpCode
        /// in CustomVariables under showquicksalemali. Hiding the panel saves "no" and showing it
        /// saves "yes".
        /// </summary>
        private void تغییرسریعسالمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panelEx8.Visible)
            {
                // All existing rows for this user, variable and fpCode are deleted before a fresh
                // one is inserted, so after a toggle one row holds the current value. userPK is
                // concatenated into the SQL unquoted.
                Public.DBManagement.MainAction.PublicIUD("delete from CustomVariables where userPK = " + PublicVars.userPK + " and variable = 'showquicksalemali' and fpCode =" + PublicVars.fpCode.ToString());
                panelEx8.Visible = false;

                // The shared CustomVariables object is Reset before its fields are filled. All
                // four fields are set before Insert is called.
                Public.DBManagement.MainDB.CustomVariables.Reset();
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_fpCode = PublicVars.fpCode;
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(PublicVars.userPK);
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_val = "no";
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_variable = "showquicksalemali";

                Public.DBManagement.MainDB.CustomVariables.Insert(PublicVars.publicConString);

            }
            else
            {
                // Uses the same save sequence as the hide branch, here in the order show, delete,
                // insert, with the value "yes".
                panelEx8.Visible = true;

                Public.DBManagement.MainAction.PublicIUD("delete from CustomVariables where userPK = " + PublicVars.userPK + " and variable = 'showquicksalemali' and fpCode =" + PublicVars.fpCode.ToString());

                Public.DBManagement.MainDB.CustomVariables.Reset();
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_fpCode = PublicVars.fpCode;
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(PublicVars.userPK);
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_val = "yes";
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_variable = "showquicksalemali";

                Public.DBManagement.MainDB.CustomVariables.Insert(PublicVars.publicConString);

            }
        }

        /// <summary>
        /// Only toolStripButton1 and then CyleniaQCBtn are reopened, because QC sits one level
        /// higher than the cylenia reports.
        /// </summary>
        private void CyleniaQCBtn_Click(object sender, EventArgs e)
        {
            if(Public.Class1.HasAccess("carfixqc"))
            {
                CyleNia.QC Q = new CyleNia.QC();
                OpenForm(Q);
                Q.ShowDialog();

                this.toolStripButton1.ShowDropDown();
                this.CyleniaQCBtn.ShowDropDown();

                this.CyleniaQCBtn.Select();
            }else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the car-out report closes, only toolStripButton1 and toolStripMenuItem1 are
        /// reopened. Unlike the other CyleNia reports, it opens no third dropdown and selects no
        /// button.
        /// </summary>
        private void CarOutBtn_Click(object sender, EventArgs e)
        {
            if(Public.Class1.HasAccess("carout"))
            {
                CyleNia.Reports1.CarOut C = new CyleNia.Reports1.CarOut();
                OpenForm(C);
                C.ShowDialog();

                this.toolStripButton1.ShowDropDown();
                this.toolStripMenuItem1.ShowDropDown();
            }else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void ForooshReport1Btn_Click(object sender, EventArgs e)
        {

        }

        private void CustomersList1Btn_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the receipts and payments list in "daryaft" mode here; the next handler uses
        /// "pardakht" mode. Neither handler checks HasAccess.
        /// </summary>
        private void buttonItem103_Click_1(object sender, EventArgs e)
        {
            Khazaneh.DaryaftPardakhtList dar = new DaryaftPardakhtList("daryaft");
            this.OpenForm(dar);
            dar.ShowDialog();
        }

        private void buttonItem104_Click_1(object sender, EventArgs e)
        {
            Khazaneh.DaryaftPardakhtList dar = new DaryaftPardakhtList("pardakht");
            this.OpenForm(dar);
            dar.ShowDialog();
        }

        private void fvajHcOnlhjToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens Reports.Tajmiee.Tajmiee modally behind the tajmieekf key.
        /// </summary>
        private void buttonItem112_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("tajmieekf"))
            {
                Reports.Tajmiee.Tajmiee taj = new Reports.Tajmiee.Tajmiee();
                this.OpenForm(taj);
                taj.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Same key, form and mode as buttonItem82_Click_1.
        /// </summary>
        private void buttonItem113_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("tajmieekala"))
            {
                ProductsSelect prod = new ProductsSelect("tajmieeKala");
                this.OpenForm(prod);
                prod.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Same key and form as buttonItem95_Click_1.
        /// </summary>
        private void buttonItem114_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("inputoutputproduct"))
            {
                Reports.InputOutput.InputOutput prod = new Reports.InputOutput.InputOutput();
                this.OpenForm(prod);
                prod.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonItem110_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens ForooshCompare1Date modally behind the forooshcompare1 key.
        /// </summary>
        private void buttonItem71_Click_3(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("forooshcompare1"))
            {
                Reports.SelleTra.ForooshCompare1Date com = new Reports.SelleTra.ForooshCompare1Date();
                this.OpenForm(com);
                com.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens UsersList in "userskf" mode behind the userskf key.
        /// </summary>
        private void buttonItem82_Click_2(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("userskf"))
            {
                UserManagement.UsersList U = new UsersList("userskf");
                this.OpenForm(U);
                U.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens Public.Tax.SendFactors modelessly with no HasAccess check, so the main window
        /// stays usable while it is open.
        /// </summary>
        private void buttonItem95_Click_2(object sender, EventArgs e)
        {
            Public.Tax.SendFactors sendFactors = new Public.Tax.SendFactors();
            this.OpenForm(sendFactors);
            sendFactors.Show();
        }

        /// <summary>
        /// Opens FactorHistoryType modally with no HasAccess check.
        /// </summary>
        private void buttonItem116_Click(object sender, EventArgs e)
        {
            Public.FactorHistory.FactorHistoryType factorHistory = new Public.FactorHistory.FactorHistoryType();
            this.OpenForm(factorHistory);
            factorHistory.ShowDialog();
        }

        /// <summary>
        /// Opens Zayeat modally with no HasAccess check.
        /// </summary>
        private void buttonItem72_Click_4(object sender, EventArgs e)
        {
            Zayeat showZayeat = new Zayeat();
            OpenForm(showZayeat);
            showZayeat.ShowDialog();
        }

        /// <summary>
        /// This handler and the next three open CostCenter, DaramadCenter, Project and
        /// TafsiliShenavar from Dossiers.Mali. Each opens modally with no HasAccess check.
        /// </summary>
        private void buttonItem117_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.CostCenter cCenter = new Dossiers.Mali.CostCenter();
            OpenForm(cCenter);
            cCenter.ShowDialog();
        }

        private void buttonItem118_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.DaramadCenter dCenter = new Dossiers.Mali.DaramadCenter();
            OpenForm(dCenter);
            dCenter.ShowDialog();
        }

        private void buttonItem119_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.Project proj = new Dossiers.Mali.Project();
            OpenForm(proj);
            proj.ShowDialog();
        }

        private void buttonItem120_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.TafsiliShenavar tafShenavar = new Dossiers.Mali.TafsiliShenavar();
            OpenForm(tafShenavar);
            tafShenavar.ShowDialog();
        }

        private void analogClockControl1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens ProductsScale modelessly behind the ProductsScale key.
        /// </summary>
        private void buttonItem122_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ProductsScale"))
            {
                Dossiers.Product.ProductsScale showProductScale = new Dossiers.Product.ProductsScale();
                OpenForm(showProductScale);
                showProductScale.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens ShenavarToHesab modally with no HasAccess check.
        /// </summary>
        private void buttonItem121_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.ShenavarToHesab ShToHs = new Dossiers.Mali.ShenavarToHesab();
            OpenForm(ShToHs);
            ShToHs.ShowDialog();
        }

        /// <summary>
        /// Opens Reports.DepoDifferent modally with no HasAccess check.
        /// </summary>
        private void buttonItem123_Click(object sender, EventArgs e)
        {
            Reports.DepoDifferent depoDif = new Reports.DepoDifferent();
            OpenForm(depoDif);
            depoDif.ShowDialog();
        }

        /// <summary>
        /// Opens ProductsSelect in "averagePrice" mode, with no HasAccess check.
        /// </summary>
        private void buttonItem124_Click(object sender, EventArgs e)
        {
            ProductsSelect ProSel = new ProductsSelect("averagePrice");
            OpenForm(ProSel);
            ProSel.ShowDialog();
        }

        /// <summary>
        /// Opens ShenavarReport1 modally with no HasAccess check.
        /// </summary>
        private void buttonItem125_Click(object sender, EventArgs e)
        {
            Reports.Mali.ShenavarReport1 shenReport = new Reports.Mali.ShenavarReport1();
            OpenForm(shenReport);
            shenReport.ShowDialog();
        }

        private void toolStrip1_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens ProductsSelect in "productsNoGardesh" mode. Other handlers open the same form with
        /// the "tajmieeKala" and "averagePrice" mode strings.
        /// </summary>
        private void buttonItem121_Click_1(object sender, EventArgs e)
        {
            ProductsSelect prods = new ProductsSelect("productsNoGardesh");
            OpenForm(prods);
            prods.ShowDialog();
        }
    }
}
