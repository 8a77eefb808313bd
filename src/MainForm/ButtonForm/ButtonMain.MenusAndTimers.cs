/*
 * Handles the main window's menu and button clicks, the close confirmation and three polling
 * timers. Most click handlers pass a permission key to Public.Class1.HasAccess and either open a
 * form or show the same information box; several report forms open modally and reopen the
 * tool-strip menu once they close. timer6 opens a chat window for the first pending chat session
 * addressed to the current user and marks that session ended. timer7 shows the newest caller-ID
 * row on one of eight TelInfo panels chosen by its line number, and timer8 reserves the oldest due
 * queued SMS and sends it on a background thread. State is shared through static members of
 * Public.PublicVars, notably callerIDHistory, which keeps a caller-ID row from showing twice, and
 * startSMSAgain, which lets only one SMS send start until it is set true again.
 */
using System;
using System.Windows.Forms;

namespace MainForm.ButtonForm
{
    public partial class ButtonMain : Form
    {

        /// <summary>
        /// Opens the car-history report only for users with the "carfixhistory" permission.
        /// ShowDialog blocks until the report closes; only then are the drop-downs reopened from
        /// the outer button inward and the item selected, so the user lands back at the same menu
        /// position.
        /// </summary>
        private void CyleNiaHistoryBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carfixhistory") == true)
            {
                CyleNia.Reports1.CarHistory frm = new CyleNia.Reports1.CarHistory(); OpenForm(frm);
                frm.ShowDialog();
                this.toolStripButton1.ShowDropDown();
                this.toolStripMenuItem1.ShowDropDown();
                this.CyleNiaHistoryBtn.ShowDropDown();
                this.CyleNiaHistoryBtn.Select();
            }
            else
            {
                // The same denial text and Information icon appear in every permission check in
                // this file; the denied user gets no form and the menu is not reopened.
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// This handler reopens the menu at its own item.
        /// </summary>
        private void UsersReportBtn_Click(object sender, EventArgs e)
        {
            // The "carfixusersreport" key gates this report; the reopening below runs only after
            // the modal report has closed.
            if (Public.Class1.HasAccess("carfixusersreport") == true)
            {
                CyleNia.Reports1.UsersReport1 frm = new CyleNia.Reports1.UsersReport1(); OpenForm(frm);
                frm.ShowDialog();
                this.toolStripButton1.ShowDropDown();
                this.toolStripMenuItem1.ShowDropDown();
                this.UsersReportBtn.ShowDropDown();
                this.UsersReportBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same modal-then-reopen pattern as the car-history handler, gated by the "carfixlavazem"
        /// key.
        /// </summary>
        private void LavazemReportBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carfixlavazem") == true)
            {
                CyleNia.Reports1.CustomersLavazem1 frm = new CyleNia.Reports1.CustomersLavazem1(); OpenForm(frm);
                frm.ShowDialog();
                this.toolStripButton1.ShowDropDown();
                this.toolStripMenuItem1.ShowDropDown();
                this.LavazemReportBtn.ShowDropDown();
                this.LavazemReportBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks for confirmation whenever the main window starts to close; the answer decides
        /// whether the close goes ahead.
        /// </summary>
        private void ButtonMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult exit_Confirm_Message;
            // Button2, the No button, is the default, so pressing Enter keeps the program open;
            // RightAlign lays the box out for the right-to-left text.
            exit_Confirm_Message = MessageBox.Show("آیا مطمئن هستید که می خواهید از برنامه خارج شوید؟", "توجه",
                  MessageBoxButtons.YesNo,
                  MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button2,
                  MessageBoxOptions.RightAlign);
            // Yes leaves e.Cancel false and the close proceeds through the empty branch; No sets
            // e.Cancel and aborts it.
            if (exit_Confirm_Message == DialogResult.Yes)
            {
            }
            else
            {
                e.Cancel = true;
            }

        }
        /// <summary>
        /// Opens the receipt form non-modally, so it can stay open beside the main window, when the
        /// user has the "Daryaft" key.
        /// </summary>
        private void دریافتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Daryaft") == true)
            {
                Khazaneh.Daryaft frm = new Khazaneh.Daryaft(); OpenForm(frm);
                // customerPK and customerName are static, so they keep whatever an earlier opening
                // set; clearing them here starts this window with no customer chosen. They are
                // cleared after the constructor has run, so anything read in the constructor still
                // sees the old values.
                Khazaneh.Daryaft.customerPK = 0;
                Khazaneh.Daryaft.customerName = string.Empty;
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Mirror of the receipt handler for payments, gated by the "Pardakht" key.
        /// </summary>
        private void پرداختToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Pardakht") == true)
            {
                Khazaneh.Pardakht frm = new Khazaneh.Pardakht(); OpenForm(frm);
                // The static customer fields are cleared after construction for the same reason as
                // in the receipt handler.
                Khazaneh.Pardakht.customerPK = 0;
                Khazaneh.Pardakht.customerName = string.Empty;
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Opens the product definitions form non-modally when "Products" access is granted.
        /// </summary>
        private void معرفیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Products") == true)
            {
                Dossiers.Product.Products frm = new Dossiers.Product.Products(); OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void معرفیاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ContactsSimple1") == true)
            {
                // The "customer" argument is a mode string passed straight to ContactsSimple1's
                // constructor.
                Dossiers.Contacts.ContactsSimple1 frm = new Dossiers.Contacts.ContactsSimple1("customer"); OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Opens the person-account report non-modally when "SoorathesabeAshkhas" access is
        /// granted.
        /// </summary>
        private void صورتحساباشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("SoorathesabeAshkhas") == true)
            {
                Reports.SoorathesabeAshkhas frm = new Reports.SoorathesabeAshkhas(); OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// The product search opens modally in "CardexOneProduct" mode, so the main window waits
        /// until a product is picked or the search is closed.
        /// </summary>
        private void کاردکسیککالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("CardexOneProduct") == true)
            {
                // ProductSearch1 receives a one-element list together with the mode string; both
                // go to its constructor unchanged.
                System.Collections.Generic.List<int> productDetailPKLst = new System.Collections.Generic.List<int>();
                productDetailPKLst.Add(1);
                Public.ProductSearch1 frm = new Public.ProductSearch1("CardexOneProduct", productDetailPKLst); OpenForm(frm);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Opens the bank balance report non-modally under the "MojoodiBank" key.
        /// </summary>
        private void موجودیبانکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MojoodiBank") == true)
            {
                Reports.khazaneh.MojoodiBank frm = new Reports.khazaneh.MojoodiBank(); OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the cash-box balance report non-modally under the "MojoodiEvbera" key.
        /// </summary>
        private void موجودیصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MojoodiEvbera") == true)
            {
                Reports.khazaneh.MojoodiEvbera frm = new Reports.khazaneh.MojoodiEvbera(); OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void موجودیکالادرانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MojoodiAnbar") == true)
            {
                // ProductsSelect is reused here with the "mojoodianbar" mode string for the
                // warehouse stock view.
                Public.ProductsSelect frm = new Public.ProductsSelect("mojoodianbar"); OpenForm(frm);
                frm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void CyleNiaHavalehBtn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Polls for a chat session waiting for the current user and opens a window for it. Only
        /// the first matching row is handled per tick, so with two pending sessions the first opens
        /// now and the second is found by a later tick once the first is marked ended. Any
        /// exception ends the tick with no message, and the next tick starts again from the query.
        /// </summary>
        private void timer6_Tick(object sender, EventArgs e)
        {
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
            try
            {
                // Does nothing while LAN chat is switched off, that is, when GetChatLan() returns
                // anything but 1.
                if (Public.PublicVars.GetChatLan() == 1)
                {
                    System.Data.DataTable dt_ = new System.Data.DataTable();
                    // Matches rows in the current fpCode that are unread, not ended and addressed
                    // to userPK; only the users and session columns are read.
                    dt_ = ma.PublicSelectThread("select users,session from chatLan where fpCode = " + Public.PublicVars.fpCode + " and userHasRead = 0 and sessionEnd = 0 and reciver = " + Public.PublicVars.userPK, Public.PublicVars.publicConString);
                    if (dt_.Rows.Count >= 1)
                    {
                        // GetChatUsers turns the users column into a list of user keys; the loop
                        // below looks up a display name for each.
                        System.Collections.ArrayList ar = Public.Class1.GetChatUsers(dt_.Rows[0]["users"].ToString());
                        System.Collections.ArrayList ar1 = new System.Collections.ArrayList();
                        System.Data.DataTable dt1 = new System.Data.DataTable();
                        // ar1 is built in step with ar, so index i in both refers to the same
                        // user; Chat3 receives the keys, the names and the session id together.
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dt1 = ma.PublicSelectThread("select name,family from users where pk = " + Convert.ToInt64(ar[i].ToString()) + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                            // The display name is name and family joined by one space, read from
                            // the first returned row.
                            ar1.Add(dt1.Rows[0]["name"].ToString() + " " + dt1.Rows[0]["family"].ToString());
                        }
                        // The window opens before the session row is updated, so the update below
                        // runs only after Chat3 has been created and shown.
                        CRM.Chat3 frmChat = new CRM.Chat3(ar, ar1, dt_.Rows[0]["session"].ToString()); OpenForm(frmChat);
                        frmChat.Show();
                        // The session is marked ended once the window is open. This is what stops
                        // the next tick from finding it again.
                        using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Public.PublicVars.publicConString))
                        using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("update chatlan set sessionend = 1 where fpCode = " + Public.PublicVars.fpCode + " and session = @session", con))
                        {
                            // The session id is sent as a parameter, while fpCode is joined into
                            // the command text.
                            cmd.Parameters.AddWithValue("@session", dt_.Rows[0]["session"].ToString());
                            con.Open();
                            cmd.ExecuteNonQuery();
                        }
                        dt1.Dispose();
                    }
                    // dt_ is disposed whether or not a session was found; dt1 is disposed only on
                    // the path that created rows in it.
                    dt_.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// When LAN chat is off, the click does nothing and shows no message; with chat on, the
        /// "chatLan" key decides between the chat form and the denial box.
        /// </summary>
        private void bubbleButton12_Click_1(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Public.PublicVars.GetChatLan() == 1)
            {
                if (Public.Class1.HasAccess("chatLan") == true)
                {
                    CRM.Chat1 frm = new CRM.Chat1(); OpenForm(frm);
                    frm.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Same behaviour as bubbleButton12_Click_1: a non-modal Chat1 behind the chat switch and
        /// the "chatLan" key.
        /// </summary>
        private void bubbleButton13_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Public.PublicVars.GetChatLan() == 1)
            {
                if (Public.Class1.HasAccess("chatLan") == true)
                {
                    CRM.Chat1 frm = new CRM.Chat1(); OpenForm(frm);
                    frm.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Polls the caller-ID table and shows the newest call on the panel for its line. Only the
        /// highest pk is read, so if two calls arrive between ticks only the later one is shown.
        /// Exceptions end the tick silently, and nothing is shown for that pass.
        /// </summary>
        private void timer7_Tick(object sender, EventArgs e)
        {
            try
            {
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                Boolean display = false;
                // Caller-ID polling runs only when GetCallerIDActive() returns 1.
                if (Public.PublicVars.GetCallerIDActive() == 1)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // "top 1 ... order by pk desc" picks the newest row for this fpCode; an empty
                    // table skips all display logic.
                    dt = ma.PublicSelectThread("select top 1 * from callerID where fpCode = " + Public.PublicVars.fpCode + " order by pk desc ", Public.PublicVars.publicConString);
                    if (dt.Rows.Count >= 1)
                    {
                        // In central mode the call is shown only if CIDUserHasAccessCentral
                        // approves its dialNumber for this user; otherwise display stays false and
                        // the row is skipped.
                        if (Public.PublicVars.callerIDCentral == true)
                        {
                            if (Public.Class1.CIDUserHasAccessCentral(Convert.ToInt64(dt.Rows[0]["dialNumber"])) == true)
                            {
                                display = true;
                            }
                        }
                        // Outside central mode every newest row passes; in central mode only the
                        // ones approved above pass.
                        if (Public.PublicVars.callerIDCentral == false || display == true)
                        {
                            // The line column, compared as text "1" to "8", picks TelInfo1 to
                            // TelInfo8; any other value matches no branch and nothing is shown. On
                            // the form TelInfo8 sits at the top, at y 63, and TelInfo1 to TelInfo7
                            // stack below it 72 pixels apart.
                            if (dt.Rows[0]["line"].ToString() == "1")
                            {
                                Boolean hasBeenShown = false;
                                // callerIDHistory holds the pk of every row already shown; both
                                // sides are compared as strings because the list stores the boxed
                                // column value. A pk seen on an earlier tick sets hasBeenShown, so
                                // the same call is not shown again on each poll.
                                for (int i = 0; i < Public.PublicVars.callerIDHistory.Count; i++)
                                {
                                    if (Public.PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["pk"].ToString())
                                    {
                                        hasBeenShown = true;
                                    }
                                }

                                if (hasBeenShown == false)
                                {
                                    // The panel is hidden while its phone number and line are
                                    // replaced, then made visible and raised above the other
                                    // controls.
                                    TelInfo1.Visible = false;
                                    TelInfo1.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo1.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    // The pk is recorded before the panel appears, so the next
                                    // tick treats this row as shown; entries are only ever added
                                    // here, never removed.
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["pk"]);
                                    TelInfo1.Visible = true;
                                    TelInfo1.BringToFront();
                                }
                            }

                            if (dt.Rows[0]["line"].ToString() == "2")
                            {
                                Boolean hasBeenShown = false;
                                for (int i = 0; i < Public.PublicVars.callerIDHistory.Count; i++)
                                {
                                    if (Public.PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["pk"].ToString())
                                    {
                                        hasBeenShown = true;
                                    }
                                }

                                if (hasBeenShown == false)
                                {
                                    TelInfo2.Visible = false;
                                    TelInfo2.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo2.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["pk"]);
                                    TelInfo2.Visible = true;
                                    TelInfo2.BringToFront();
                                }
                            }

                            if (dt.Rows[0]["line"].ToString() == "3")
                            {
                                Boolean hasBeenShown = false;
                                for (int i = 0; i < Public.PublicVars.callerIDHistory.Count; i++)
                                {
                                    if (Public.PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["pk"].ToString())
                                    {
                                        hasBeenShown = true;
                                    }
                                }

                                if (hasBeenShown == false)
                                {
                                    TelInfo3.Visible = false;
                                    TelInfo3.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo3.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["pk"]);
                                    TelInfo3.Visible = true;
                                    TelInfo3.BringToFront();
                                }
                            }

                            if (dt.Rows[0]["line"].ToString() == "4")
                            {
                                Boolean hasBeenShown = false;
                                for (int i = 0; i < Public.PublicVars.callerIDHistory.Count; i++)
                                {
                                    if (Public.PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["pk"].ToString())
                                    {
                                        hasBeenShown = true;
                                    }
                                }

                                if (hasBeenShown == false)
                                {
                                    TelInfo4.Visible = false;
                                    TelInfo4.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo4.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["pk"]);
                                    TelInfo4.Visible = true;
                                    TelInfo4.BringToFront();
                                }
                            }

                            if (dt.Rows[0]["line"].ToString() == "5")
                            {
                                Boolean hasBeenShown = false;
                                for (int i = 0; i < Public.PublicVars.callerIDHistory.Count; i++)
                                {
                                    if (Public.PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["pk"].ToString())
                                    {
                                        hasBeenShown = true;
                                    }
                                }

                                if (hasBeenShown == false)
                                {
                                    TelInfo5.Visible = false;
                                    TelInfo5.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo5.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["pk"]);
                                    TelInfo5.Visible = true;
                                    TelInfo5.BringToFront();
                                }
                            }

                            if (dt.Rows[0]["line"].ToString() == "6")
                            {
                                Boolean hasBeenShown = false;
                                for (int i = 0; i < Public.PublicVars.callerIDHistory.Count; i++)
                                {
                                    if (Public.PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["pk"].ToString())
                                    {
                                        hasBeenShown = true;
                                    }
                                }

                                if (hasBeenShown == false)
                                {
                                    TelInfo6.Visible = false;
                                    TelInfo6.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo6.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["pk"]);
                                    TelInfo6.Visible = true;
                                    TelInfo6.BringToFront();
                                }
                            }

                            if (dt.Rows[0]["line"].ToString() == "7")
                            {
                                Boolean hasBeenShown = false;
                                for (int i = 0; i < Public.PublicVars.callerIDHistory.Count; i++)
                                {
                                    if (Public.PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["pk"].ToString())
                                    {
                                        hasBeenShown = true;
                                    }
                                }

                                if (hasBeenShown == false)
                                {
                                    TelInfo7.Visible = false;
                                    TelInfo7.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo7.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["pk"]);
                                    TelInfo7.Visible = true;
                                    TelInfo7.BringToFront();
                                }
                            }

                            if (dt.Rows[0]["line"].ToString() == "8")
                            {
                                Boolean hasBeenShown = false;
                                for (int i = 0; i < Public.PublicVars.callerIDHistory.Count; i++)
                                {
                                    if (Public.PublicVars.callerIDHistory[i].ToString() == dt.Rows[0]["pk"].ToString())
                                    {
                                        hasBeenShown = true;
                                    }
                                }

                                if (hasBeenShown == false)
                                {
                                    TelInfo8.Visible = false;
                                    TelInfo8.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo8.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["pk"]);
                                    TelInfo8.Visible = true;
                                    TelInfo8.BringToFront();
                                }
                            }
                        }
                    }
                    dt.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Stores the centre of the client area as the caller-ID position. With the designer size
        /// of 1915 by 1014, integer division gives 957 and 507.
        /// </summary>
        private void کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.PublicVars.setcIDX(this.ClientSize.Width / 2);
            Public.PublicVars.setcIDY(this.ClientSize.Height / 2);
        }

        /// <summary>
        /// Toggles panelEx8 and stores the choice as the "showquicksalemali" custom variable for
        /// this user and fpCode. The panel starts hidden in the designer, so the first click shows
        /// it and stores "yes".
        /// </summary>
        private void اغییرسریعسالمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panelEx8.Visible == true)
            {
                // The old row is deleted before the insert, so each user and fpCode keeps a single
                // row for this variable instead of collecting one per click.
                Public.DBManagement.MainAction.PublicIUD("delete from CustomVariables where userPK = " + Public.PublicVars.userPK + " and variable = 'showquicksalemali' and fpCode =" + Public.PublicVars.fpCode.ToString());
                panelEx8.Visible = false;
                // The shared CustomVariables object is reset and then every field is assigned
                // before Insert, so values from an earlier use are not the ones inserted.
                Public.DBManagement.MainDB.CustomVariables.Reset();
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                // "no" is stored when the panel was visible and is now hidden.
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_val = "no";
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_variable = "showquicksalemali";
                Public.DBManagement.MainDB.CustomVariables.Insert(Public.PublicVars.publicConString);
            }
            else
            {
                // Here the panel is shown before the database work, the reverse of the order in
                // the branch above; the stored value is "yes".
                panelEx8.Visible = true;
                Public.DBManagement.MainAction.PublicIUD("delete from CustomVariables where userPK = " + Public.PublicVars.userPK + " and variable = 'showquicksalemali' and fpCode =" + Public.PublicVars.fpCode.ToString());
                Public.DBManagement.MainDB.CustomVariables.Reset();
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_val = "yes";
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_variable = "showquicksalemali";
                Public.DBManagement.MainDB.CustomVariables.Insert(Public.PublicVars.publicConString);
            }
        }

        /// <summary>
        /// Opens the QC form modally under the "carfixqc" key, then reopens toolStripButton1 and
        /// the QC item itself, which the designer places directly in toolStripButton1's drop-down.
        /// </summary>
        private void CyleniaQCBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carfixqc") == true)
            {
                CyleNia.QC frm = new CyleNia.QC(); OpenForm(frm);
                frm.ShowDialog();
                this.toolStripButton1.ShowDropDown();
                this.CyleniaQCBtn.ShowDropDown();
                this.CyleniaQCBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// After the modal car-out report closes, only the two outer drop-downs are reopened; no
        /// item is selected.
        /// </summary>
        private void CarOutBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carout") == true)
            {
                CyleNia.Reports1.CarOut frm = new CyleNia.Reports1.CarOut(); OpenForm(frm);
                frm.ShowDialog();
                this.toolStripButton1.ShowDropDown();
                this.toolStripMenuItem1.ShowDropDown();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void ForooshReport1Btn_Click(object sender, EventArgs e)
        {

        }

        private void customersList1Btn_Click(object sender, EventArgs e)
        {
        }

        private void برگشتخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the product groups form modally with no permission check.
        /// </summary>
        private void معرفیگروههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Evbera.ProductsGroup frm = new Evbera.ProductsGroup(); OpenForm(frm);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the cash-box form modally with no permission check.
        /// </summary>
        private void صندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Evbera.EvberaMain frm = new Evbera.EvberaMain(); OpenForm(frm);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the report of cars still in the workshop modally with no permission check.
        /// </summary>
        private void خودروهایماندهدرتعمیرگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.TooleTamirat1Date frm = new CyleNia.Reports1.TooleTamirat1Date(); OpenForm(frm);
            frm.ShowDialog();
        }

        private void bubbleButton14_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // The manual SMS form opens non-modally with an empty string and null as its two
            // constructor arguments.
            Public.SMSManual frm = new Public.SMSManual(string.Empty, null); OpenForm(frm);
            frm.Show();
        }

        /// <summary>
        /// Sends queued SMS messages one at a time. startSMSAgain works as a gate: the tick closes
        /// it before starting, and the paths that start no send set it true again so a later tick
        /// can retry.
        /// </summary>
        private void timer8_Tick(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless smsServer is 1 and the gate is open.
                if (Public.PublicVars.smsServer == 1)
                {
                    if (Public.PublicVars.startSMSAgain == true)
                    {
                        // The gate is closed first, so a tick arriving while this one is still
                        // querying skips its own pass.
                        Public.PublicVars.startSMSAgain = false;
                        // Any exception inside the send attempt reopens the gate in the catch, so
                        // one failed query does not stop later ticks from trying again.
                        try
                        {
                            System.Data.DataTable BestCPK = new System.Data.DataTable();
                            Public.DBManagement.MainAction SelectBestCPK = new Public.DBManagement.MainAction();
                            // min(pk) picks the oldest unreserved row whose send time has passed.
                            // Slashes in the current date are turned into dashes before it is
                            // joined with the time.
                            BestCPK = SelectBestCPK.PublicSelectThread("select min(pk) as minPK from smsBuffer where reserve = 0 and senddatetime <= '" + Public.Class1.GetCurrentDate().Replace("/", "-") + " " + Public.Class1.GetCurrentTime() + "' and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                            // An aggregate with no GROUP BY returns one row even when nothing
                            // matches, so an empty queue usually arrives as a DBNull minPK and is
                            // handled below.
                            if (BestCPK.Rows.Count < 1)
                            {
                                Public.PublicVars.startSMSAgain = true;
                            }
                            else
                            {
                                // A DBNull minPK means there is nothing due; the else branch
                                // reopens the gate.
                                if (BestCPK.Rows[0]["minPK"].ToString() != null && BestCPK.Rows[0]["minPK"] != System.DBNull.Value)
                                {
                                    Public.DBManagement.MainAction smsInformation = new Public.DBManagement.MainAction();
                                    System.Data.DataTable dtSMSInformation = new System.Data.DataTable();
                                    // The provider is read from settingSMS for this fpCode; the
                                    // code reads the first row directly.
                                    dtSMSInformation = smsInformation.PublicSelectThread("select modemCompany from settingSMS where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                                    if (dtSMSInformation.Rows[0]["modemCompany"].ToString() == "")
                                    { }
                                    else
                                    {
                                        Public.DBManagement.MainAction OnePK = new Public.DBManagement.MainAction();
                                        System.Data.DataTable tbOnePK = new System.Data.DataTable();
                                        // Loads the text and mobile number of the chosen row
                                        // before it is reserved.
                                        tbOnePK = OnePK.PublicSelectThread("select pk,text,mobile from smsBuffer where pk = " + BestCPK.Rows[0]["minPK"].ToString() + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                        // The provider name is compared in lower case, so stored
                                        // names match whatever their casing. Any other provider
                                        // leaves the row in the queue and re-arms the gate.
                                        if (dtSMSInformation.Rows[0]["modemCompany"].ToString().ToLower() == "manshooresimin"
                                            || dtSMSInformation.Rows[0]["modemCompany"].ToString().ToLower() == "sms.ir"
                                            || dtSMSInformation.Rows[0]["modemCompany"].ToString().ToLower() == "farazsms.com")
                                        {
                                            // Marking the row reserved takes it out of the min(pk)
                                            // query, so later ticks do not pick it again.
                                            OnePK.PublicIUDThread("update smsBuffer set reserve = 1 where pk = " + BestCPK.Rows[0]["minPK"].ToString() + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                            Public.Class1 frmClass = new Public.Class1();
                                            // The lambda reads pk, text and mobile from tbOnePK on
                                            // the new thread and passes them to SendSMSDirectly1.
                                            System.Threading.Thread t = new System.Threading.Thread(() => frmClass.SendSMSDirectly1(Convert.ToInt64(tbOnePK.Rows[0]["pk"]), tbOnePK.Rows[0]["text"].ToString(), tbOnePK.Rows[0]["mobile"].ToString()));
                                            // The worker thread uses a single-threaded apartment,
                                            // set before Start.
                                            t.SetApartmentState(System.Threading.ApartmentState.STA);
                                            // On this path the gate is left closed; this handler
                                            // does not reopen it, so no other row is picked until
                                            // something sets startSMSAgain true again.
                                            t.Start();
                                        }
                                        else
                                        {
                                            // An unrecognised provider leaves the row unreserved,
                                            // so a later tick picks the same row again.
                                            Public.PublicVars.startSMSAgain = true;
                                        }
                                        tbOnePK.Dispose();
                                        dtSMSInformation.Dispose();
                                    }
                                }
                                else
                                {
                                    // Reopens the gate when the minimum was DBNull, so the next
                                    // tick queries the queue again.
                                    Public.PublicVars.startSMSAgain = true;
                                }
                            }
                            BestCPK.Dispose();
                        }
                        catch { Public.PublicVars.startSMSAgain = true; }
                    }
                }
            }
            catch { }
        }
    }
}
