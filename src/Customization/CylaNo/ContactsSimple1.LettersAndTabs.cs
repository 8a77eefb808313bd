/*
 * Event handlers for one part of the contact form, working from two shared pieces of state: the
 * status field ("new" or "edit") and the pk of the current grid1 row. Choosing item 3 in
 * comboBoxEx5 on a new record loads the default account codes for Public.PublicVars.fpCode into
 * the kol, moeen and tafsili boxes and proposes a next number for the level below the deepest one
 * set. Other handlers open modal dialogs and then refresh the list or grid they affect, and handle
 * letters in grid6, deleting them with a UsersHistory entry. Enter, Up and Down keys move focus
 * along fixed chains of fields, and switching tabs loads the statement or history view for the
 * selected contact.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using WindowsFormsControlLibrary1;

namespace Customization.CylaNo
{
    public partial class ContactsSimple1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both blocks test the same condition and run in order, so GetCustomerCodes always runs
        /// before the default codes are read and written into the text boxes below. Any index other
        /// than 3, or any status other than "new", does nothing.
        /// </summary>
        private void comboBoxEx5_SelectedIndexChanged(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            if (comboBoxEx5.SelectedIndex == 3)
            {
                if (status == "new")
                {
                    GetCustomerCodes();
                }

            }
            if (comboBoxEx5.SelectedIndex == 3)
            {
                if (status == "new")
                {
                    DataTable dtJarishorakaDefCodes = new DataTable();
                    // Only the first row returned is used; any extra rows for the same fpCode are
                    // ignored.
                    dtJarishorakaDefCodes = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from jarishorakaDefCodes where fpCode = " + Public.PublicVars.fpCode.ToString());

                    // With no default row, a warning is shown and the combo is set back to 0. That
                    // assignment raises this handler again, but index 0 passes neither check, so
                    // it returns at once.
                    if (dtJarishorakaDefCodes.Rows.Count < 1)
                    {
                        MessageBox.Show("کدینگ جاری شرکاء تعریف نشده است ، لطفا ابتدا آن را تعریف نمائید. جهت تعریف جاری شرکاء به قسمت معرفی کدینگ پیش فرض در قسمت تنظیمات مراجعه نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        comboBoxEx5.SelectedIndex = 0;
                    }
                    else
                    {
                        // For each level, Text gets the code string returned by the matching
                        // GetXCode call, while Tag keeps the raw id from the table row.
                        // Convert.ToInt64 needs every one of the six columns to hold a number,
                        // because Convert.ToInt64 throws on DBNull.
                        kolTextBox.Text = Public.Class1.GetKolCode(Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["kol"]), Public.PublicVars.fpCode);
                        kolTextBox.Tag = dtJarishorakaDefCodes.Rows[0]["kol"];
                        moeenTextBox.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["moeen"]), Public.PublicVars.fpCode);
                        moeenTextBox.Tag = dtJarishorakaDefCodes.Rows[0]["moeen"];
                        tafsili1TextBox.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["tafsili1"]), Public.PublicVars.fpCode);
                        tafsili1TextBox.Tag = dtJarishorakaDefCodes.Rows[0]["tafsili1"];
                        tafsili2TextBox.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["tafsili2"]), Public.PublicVars.fpCode);
                        tafsili2TextBox.Tag = dtJarishorakaDefCodes.Rows[0]["tafsili2"];
                        tafsili3TextBox.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["tafsili3"]), Public.PublicVars.fpCode);
                        tafsili3TextBox.Tag = dtJarishorakaDefCodes.Rows[0]["tafsili3"];
                        tafsili4TextBox.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["tafsili4"]), Public.PublicVars.fpCode);
                        tafsili4TextBox.Tag = dtJarishorakaDefCodes.Rows[0]["tafsili4"];
                        // level names the deepest level that GetMaliCodesLastLevel reports for
                        // these six ids. At most one branch below matches, and it overwrites the
                        // box one level deeper with a number from a maxNumber call. For example,
                        // "kol" fills moeenTextBox from maxNumberMoeen for that kol id. "tafsili3"
                        // and "tafsili4" both write tafsili4TextBox, and the "tafsili4" branch
                        // replaces the code set above. Any other value leaves the boxes as filled
                        // above.
                        string level = Public.Class1.GetMaliCodesLastLevel(Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["kol"]), Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["moeen"]), Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["tafsili1"]), Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["tafsili2"]), Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["tafsili3"]), Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["tafsili4"]));
                        if (level == "tafsili4")//max tafsili4
                        {
                            long max4 = cls.maxNumberTafsili4(Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                            tafsili4TextBox.Text = max4.ToString();
                        }
                        if (level == "tafsili3")//max tafsili4
                        {
                            long max4 = cls.maxNumberTafsili4(Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                            tafsili4TextBox.Text = max4.ToString();
                        }
                        if (level == "tafsili2")//max tafsili3
                        {
                            long max3 = cls.maxNumberTafsili3(Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                            tafsili3TextBox.Text = max3.ToString();
                        }
                        if (level == "tafsili1")//max tafsili2
                        {
                            long max2 = cls.maxNumberTafsili2(Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                            tafsili2TextBox.Text = max2.ToString();
                        }
                        if (level == "moeen")//max tafsili1
                        {
                            // This one call is static and takes no connection string, unlike the
                            // instance calls on cls in the other branches.
                            long max1 = Public.Class1.maxNumberTafsili1(Public.PublicVars.fpCode);
                            tafsili1TextBox.Text = max1.ToString();
                        }
                        if (level == "kol") //max moeen
                        {
                            long maxmoeen = cls.maxNumberMoeen(Convert.ToInt64(dtJarishorakaDefCodes.Rows[0]["kol"]), Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                            moeenTextBox.Text = maxmoeen.ToString();
                        }
                    }
                }
            }
        }

        private void نوبتدهیتعمیرگاهخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the search form closes, so GetInfoNobatDehi reads whatever
            // that form left behind.
            CRM.CarNobatDehiSearch cs = new CRM.CarNobatDehiSearch("contactssimple");
            cs.ShowDialog();
            GetInfoNobatDehi();
        }

        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to comboBoxEx5 only when it is enabled; otherwise focus skips over it to
            // textBox1.
            if (e.KeyCode == Keys.Return)
            {
                if (comboBoxEx5.Enabled != true)
                {
                    textBox1.Focus();
                }
                else
                {
                    comboBoxEx5.Focus();
                }
            }
        }

        private void panelEx1_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void textBox14_KeyDown(object sender, KeyEventArgs e)
        {
            // Together with textBox13_KeyDown, this makes the chain textBox7 → textBox13 →
            // textBox4 → textBox14 → textBox5, where Up goes back one step and Enter or Down goes
            // forward one step.
            if (e.KeyCode == Keys.Up)
            {
                textBox4.Focus();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                textBox5.Focus();
            }
        }

        private void textBox14_Enter(object sender, EventArgs e)
        {
            // The field is yellow while focused and turns white again in textBox14_Leave.
            textBox14.BackColor = Color.Yellow;
        }

        private void textBox14_Leave(object sender, EventArgs e)
        {
            textBox14.BackColor = Color.White;
        }

        private void grid4_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            Grid4_Select();
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            // The list behind combo 8 is reloaded after the dialog closes, so it picks up entries
            // added or edited there.
            Dossiers.Contacts.ContactsVIP f = new Dossiers.Contacts.ContactsVIP();
            f.ShowDialog();
            Combo8_Refresh();
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            // Rad2_Refresh runs after the dialog closes and reloads the entries edited in it.
            Dossiers.Contacts.ContactsAshnaee cs = new Dossiers.Contacts.ContactsAshnaee();
            cs.ShowDialog();
            Rad2_Refresh();
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            // Combo9_Refresh runs after the city dialog closes and reloads the city choices.
            Public.City cs = new Public.City();
            cs.ShowDialog();
            Combo9_Refresh();
        }

        private void buttonX15_Click(object sender, EventArgs e)
        {
            // The string passed to the dialog is a key for the caller, and no refresh follows this
            // dialog.
            Public.PublicSelectDate psd = new Public.PublicSelectDate("contactsAshnaeeChart1");
            psd.ShowDialog();
        }

        private void grid5_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid5_Select();
        }

        private void grid5_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on grid5 does the same as a double-click, so a row can be picked from the
            // keyboard.
            if (e.KeyCode == Keys.Return)
            {
                Grid5_Select();
            }
        }

        private void textBox2_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Enter moves through the chain textBox2 → checkBox1 → textBox8.
            if (e.KeyCode == Keys.Return)
            {
                checkBox1.Focus();
            }
        }

        private void checkBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox8.Focus();
            }
        }

        private void buttonX3_Click_1(object sender, EventArgs e)
        {
            // A new letter is only offered when at least one of textBox1, textBox10 or textBox11
            // has text. If all three are empty, the click does nothing.
            if ((textBox1.Text == String.Empty && textBox10.Text == String.Empty && textBox11.Text == String.Empty))
            {

            }
            else
            {
                // In the NewEditByContact constructor, the first argument is a letter pk and the
                // second is a contact pk. Here 0 and the current grid1 pk start a new letter for
                // this contact. grid1_Select then reloads the data after the dialog closes.
                Public.Letters.NewEditByContact n = new Public.Letters.NewEditByContact(0, Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                n.ShowDialog();
                grid1_Select();
            }
        }

        private void grid6_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The reverse of buttonX3_Click_1: the letter's pk is passed with 0 as the contact, so
            // the dialog opens an existing letter.
            Public.Letters.NewEditByContact cs = new Public.Letters.NewEditByContact(Convert.ToInt64(grid6["pk6", grid6.CurrentCell.RowIndex].Value), 0);
            cs.ShowDialog();
            grid1_Select();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid6.Rows.Count > 0)
                {
                    // The prompt shows the letter number, and nothing is deleted unless the user
                    // answers Yes. With an empty grid6, the click does nothing.
                    if (MessageBox.Show("آیا مطمئن هستید که می خواهید نامه به شماره " + grid6["number6", grid6.CurrentCell.RowIndex].Value.ToString() + " را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Public.DBManagement.MainAction mainaction = new Public.DBManagement.MainAction();
                        mainaction.PublicIUDThread("delete from letters where pk = " + Convert.ToInt64(grid6["pk6", grid6.CurrentCell.RowIndex].Value).ToString(), Public.PublicVars.publicConString);
                        // The shared UsersHistory record is reset before its fields are filled, so
                        // no values remain from an earlier entry. Insert must come last, after
                        // every field is set.
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        // The ?. operators turn a null number or date cell into an empty part of
                        // the description instead of throwing.
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف نامه | " + grid6["number6", grid6.CurrentCell.RowIndex].Value?.ToString() + " | " + grid6["date6", grid6.CurrentCell.RowIndex].Value?.ToString();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "letterdelete";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                        grid1_Select();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the delete, the logging or the grid access ends the handler
                // here with its message shown.
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            Dossiers.Contacts.Contacts c = new Dossiers.Contacts.Contacts();
            // custPK is a static field on Contacts, so it is set on the class, not on c. In any
            // other status it is left unchanged here and keeps whatever value it already had.
            if (status == "edit")
            {
                Dossiers.Contacts.Contacts.custPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
            }
            c.ShowDialog();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void eToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With an empty grid1 there is no current contact, so no history form opens.
            if (grid1.Rows.Count > 0)
            {
                Public.CustomersHistory.HistorySubmit h = new Public.CustomersHistory.HistorySubmit(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                h.ShowDialog();
            }
        }

        private void مشاهدهتاریخچهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid1.Rows.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    // The Hashtable is new and empty on each call. The form gets both the result
                    // of GetCustomerPKsInSomeFpCodes for the public code and the current pk.
                    Public.CustomersHistory.CustomerHistory cs = new Public.CustomersHistory.CustomerHistory(Public.Class1.GetCustomerPKsInSomeFpCodes(publicCode1.GetPublicCode(), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), ht), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                    cs.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void textBox13_Enter(object sender, EventArgs e)
        {
            textBox13.BackColor = Color.Yellow;
        }

        private void textBox13_Leave(object sender, EventArgs e)
        {
            textBox13.BackColor = Color.White;
        }

        private void textBox13_KeyDown(object sender, KeyEventArgs e)
        {
            // Up goes back to textBox7; Enter or Down goes on to textBox4.
            if (e.KeyCode == Keys.Up)
            {
                textBox7.Focus();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                textBox4.Focus();
            }
        }

        private void tabControlPanel1_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Cancellation is checked once, before any work starts. After StartGetInfo begins, a
            // cancel request is not seen here.
            if (backgroundWorker1.CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                if (grid1.Rows.Count > 0)
                {
                    // The statement is requested for the current grid1 pk, with fixed start and
                    // end strings and the form's Name.
                    soorathesabAshkhas1.StartGetInfo(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString(), "1300/01/01", "1450/01/01", this.Name);
                }
            }
        }

        private void tabControl1_TabItemOpen(object sender, EventArgs e)
        {
        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // The statement is reloaded only when the contact it shows differs from the selected
            // grid1 row. Returning to the tab for the same contact keeps what is already loaded.
            if (tabControl1.Tabs["tabItem4"].IsSelected == true)
            {
                if (grid1.Rows.Count > 0)
                {
                    if (soorathesabAshkhas1.GetCurrentContactPK() != grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString())
                    {
                        soorathesabAshkhas1.StartGetInfo(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString(), "1300/01/01", "1450/01/01", this.Name);
                    }
                }
            }
            // Unlike tabItem4, the history tab reloads each time it is selected while grid1 has
            // rows, using the same pk lookup as the context menu item.
            if (tabControl1.Tabs["tabItem5"].IsSelected == true)
            {
                if (grid1.Rows.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    customerHistory1.StartGetInfo(Public.Class1.GetCustomerPKsInSomeFpCodes(publicCode1.GetPublicCode(), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), ht), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-managed components are released only on an explicit dispose, not during
            // finalization. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
