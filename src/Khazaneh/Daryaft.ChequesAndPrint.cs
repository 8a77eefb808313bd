/*
 * Runs the cheque grid, the party balance display, the keyboard navigation and the receipt
 * printing of the Daryaft form, and opens its helper dialogs. Choosing a party in textBox5 loads
 * its signed balance into label18.Tag and bedBesStatus. The amount boxes then recompute the
 * remaining balance from bedBesStatus, and F4 or buttonX9 can copy that figure back into an amount
 * box. Cheque rows in grid1 carry a "state" cell that decides whether they may be removed, and the
 * pk of each removed row is collected in deletedCheques. Printing ignores the on-screen fields: it
 * reloads the receipt by number from the database and fills a Stimulsoft template.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.CrossTab;
using Public;

namespace Khazaneh
{
    public partial class Daryaft : Form
    {

        /// <summary>
        /// Removes the current cheque row only when its state cell is null or "1". States "2", "3",
        /// "4", "5" and "7" each show their own message and keep the row. Any other state value
        /// does nothing at all.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (grid1.Rows.Count > 0)
                {
                    // A null state is a row not yet stored with a state. Besides removing it, this
                    // branch resets textBox4.Tag to "-1" and recalculates the cheque total.
                    if (grid1["state", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        // The pk is read before RemoveAt because the current row changes once the
                        // row is gone, and reading it afterwards would pick up a different row's
                        // pk.
                        deletedCheques.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                        textBox4.Tag = "-1";
                        TotalPriceCheck();
                    }
                    else
                    {
                        // State "1" is removed the same way as a null state, but textBox4.Tag is
                        // left as it is.
                        if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                        {

                            deletedCheques.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                            TotalPriceCheck();
                        }
                        else
                        {
                            // The remaining states are tested one after another. At most one test
                            // can match, so each blocked cheque shows exactly one message.
                            if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "2")
                            {
                                MessageBox.Show("این چک به حساب گذاشته شده و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "3")
                            {
                                MessageBox.Show("این چک وصول شده است و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "4")
                            {
                                MessageBox.Show("این چک را نقد کرده ایم و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "5")
                            {
                                MessageBox.Show("این چک را خرج کرده ایم درنتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "7")
                            {
                                MessageBox.Show("این چک برگشت خورده است و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }

                        }
                    }

                }
            }
            catch (Exception e1)
            {
                // Any exception here, such as one raised when grid1 has rows but no current cell,
                // is shown to the user as its message text.
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Each amount box (nTextBox1, nTextBox2, nTextBox3, nTextBox7) reruns CalcTotalPrice
        /// whenever its text changes, so the total updates on every keystroke.
        /// </summary>
        private void nTextBox2_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }

        /// <summary>
        /// Clears the cheque entry fields so the next cheque can be typed. It resets textBox4.Tag
        /// to "-1" and the amount to "0". Setting comboBox1.SelectedIndex to 0 throws if the combo
        /// has no items.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            textBox2.Text = string.Empty;
            textBox3.Text = string.Empty;
            calendar2.ClearDate();
            comboBox1.SelectedIndex = 0;
            
            textBox4.Text = string.Empty;
            textBox4.Tag = "-1";
            nTextBox4.Text = "0";
            textBox2.Focus();
        }

        private void textBox5_Leave_1(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.White;
        }

        /// <summary>
        /// The same pattern is used for listBox1, textBox6 and nTextBox7: the control turns yellow
        /// on Enter and back to white on Leave.
        /// </summary>
        private void comboBox3_Enter(object sender, EventArgs e)
        {
            comboBox3.BackColor = Color.Yellow;
        }

        private void comboBox3_Leave(object sender, EventArgs e)
        {
            comboBox3.BackColor = Color.White;
        }

        private void comboBox2_Enter(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.Yellow;
        }

        private void comboBox2_Leave(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.White;
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Return in comboBox2 moves to nTextBox8. Select is called as well as Focus so
        /// that the box becomes the active control.
        /// </summary>
        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox8.Focus();
                nTextBox8.Select();
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the settings dialog modally with the "khazaneh" argument.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            Setting f = new Setting("khazaneh");
            f.ShowDialog();
        }

        private void nTextBox1_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }

        private void nTextBox3_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }

        /// <summary>
        /// Runs only while status is "new" and textBox5 has text and a Tag other than "0". It
        /// fetches the party's balance through BedBesQuickFromRoot over the fixed range 1300/01/01
        /// to 1450/01/01, and looks it up in the returned Hashtable using the Tag object itself as
        /// the key.
        /// </summary>
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            if (status == "new")
            {
                if (textBox5.Tag != null)
                {
                    if (textBox5.Text != string.Empty)
                    {
                        if (textBox5.Tag.ToString() != "0")
                        {
                            Class1 cs1 = new Class1();
                            Hashtable balances = new Hashtable();
                            balances = cs1.BedBesQuickFromRoot(Convert.ToInt64(textBox5.Tag), PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                            string message = string.Empty;
                            label18.Tag = balances[textBox5.Tag];
                            bedBesStatus = Convert.ToDouble(label18.Tag);

                            // Positive means بدهکار, and only then is buttonX9 shown. For example,
                            // a balance of -250000 displays as "بستانکار  " followed by
                            // money("250000").
                            if (Convert.ToDouble(label18.Tag) > 0)
                            {
                                message = "بدهکار";
                                buttonX9.Visible = true;
                            }
                            if (Convert.ToDouble(label18.Tag) == 0)
                            {
                                message = "تسویه";
                                buttonX9.Visible = false;
                            }
                            if (Convert.ToDouble(label18.Tag) < 0)
                            {
                                message = "بستانکار";
                                buttonX9.Visible = false;
                            }

                            label18.Text = message + "  " + Class1.money(Math.Abs(Convert.ToDouble(label18.Tag)).ToString());


                        }
                    }
                }

            }
        }

        /// <summary>
        /// Recomputes the remaining balance as bedBesStatus minus the sum of nTextBox1, nTextBox2,
        /// nTextBox3 and nTextBox7. All three sign branches compute the same expression. Each
        /// SimpleText must parse as a number, because nothing here catches a conversion error.
        /// </summary>
        private void nTextBox6_TextChanged(object sender, EventArgs e)
        {

            if (status == "new")
            {
                if (bedBesStatus < 0)
                {
                    label18.Tag = (bedBesStatus) - (Convert.ToDouble(nTextBox1.SimpleText) + Convert.ToDouble(nTextBox2.SimpleText) + Convert.ToDouble(nTextBox3.SimpleText) + Convert.ToDouble(nTextBox7.SimpleText));
                }

                if (bedBesStatus > 0)
                {
                    label18.Tag = (bedBesStatus) - (Convert.ToDouble(nTextBox1.SimpleText) + Convert.ToDouble(nTextBox2.SimpleText) + Convert.ToDouble(nTextBox3.SimpleText) + Convert.ToDouble(nTextBox7.SimpleText));
                }

                if (bedBesStatus == 0)
                {
                    label18.Tag = (bedBesStatus) - (Convert.ToDouble(nTextBox1.SimpleText) + Convert.ToDouble(nTextBox2.SimpleText) + Convert.ToDouble(nTextBox3.SimpleText) + Convert.ToDouble(nTextBox7.SimpleText));
                }

                string mess = string.Empty;
                // Example: bedBesStatus 1000000 with 300000 and 200000 entered gives label18.Tag
                // 500000, shown as "بدهکار  " followed by money("500000"). An overpayment gives a
                // negative figure, which is shown as بستانکار.
                if (Convert.ToDouble(label18.Tag) > 0)
                {
                    mess = "بدهکار";

                }
                if (Convert.ToDouble(label18.Tag) == 0)
                {
                    mess = "تسویه";

                }
                if (Convert.ToDouble(label18.Tag) < 0)
                {
                    mess = "بستانکار";

                }

                label18.Text = mess + "  " + Class1.money(Math.Abs(Convert.ToDouble(label18.Tag)).ToString());
            }


        }
        /// <summary>
        /// Entering the discount box switches to the "takhfif" tab and selects the existing text so
        /// that typing replaces it.
        /// </summary>
        private void nTextBox7_Enter(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.Tabs["takhfif"];
            nTextBox7.BackColor = Color.Yellow;
            nTextBox7.Focus();
            nTextBox7.SelectAll();
        }

        private void nTextBox7_Leave(object sender, EventArgs e)
        {
            nTextBox7.BackColor = Color.White;
        }

        /// <summary>
        /// Return or Down moves to textBox1, and Up moves to nTextBox3. Setting Text in the F4 and
        /// F3 branches raises nTextBox7_TextChanged, which reruns CalcTotalPrice.
        /// </summary>
        private void nTextBox7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode==Keys.Down)
            {
                textBox1.Focus();
            }
            if (e.KeyCode==Keys.Up)
            {
                nTextBox3.Focus();
            }
            // Convert.ToString of a null Tag is an empty string, so F4 does nothing until a
            // balance has been loaded. It copies the absolute remaining balance into the discount
            // box.
            if (e.KeyCode == Keys.F4 && Convert.ToString(label18.Tag) != string.Empty)
            {
                nTextBox7.Tag = Math.Abs(Convert.ToDouble(label18.Tag));
                nTextBox7.Text = nTextBox7.Tag.ToString();
                nTextBox7.Focus();
            }
            // F3 copies the absolute value of label34's text once its commas are removed. For
            // example, "1,250,000" becomes 1250000.
            if (e.KeyCode==Keys.F3)
            {
                if (label34.Text!=string.Empty)
                {
                    nTextBox7.Tag = Math.Abs(Convert.ToDouble(label34.Text.Trim().Replace(",","")));
                    nTextBox7.Text = nTextBox7.Tag.ToString();
                    nTextBox7.Focus();
                }
            }
        }

        private void nTextBox7_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }

        /// <summary>
        /// Return in calendar1 moves to nTextBox1. calendar1_KeyUp does the same for Return, Down
        /// and Tab.
        /// </summary>
        private void calendar1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                nTextBox1.Focus();
            }
        }

        /// <summary>
        /// Prints a stored receipt chosen by the number in nTextBox5. It loads the daryaft row for
        /// that code and fpCode, builds one print row per cheque, and then fills the report
        /// variables from that same row.
        /// </summary>
        private void toolStripButton5_ButtonClick(object sender, EventArgs e)
        {
            Class1 cs1 = new Class1();
            DataTable dtDaryaft = new DataTable();
            long sanadCode;
            if (!long.TryParse(nTextBox5.SimpleText, out sanadCode))
            {
                MessageBox.Show("شماره سند معتبر نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // If more than one row matches, only the first is used from here on.
            dtDaryaft = Public.DBManagement.MainAction.PublicSelect("select * from daryaft where code = " + sanadCode.ToString() + " and fpCode = " + PublicVars.fpCode);
            if (dtDaryaft.Rows.Count < 1)
            {
                MessageBox.Show("شماره سند معتبر نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataTable dtForPrint = new DataTable();
                dtForPrint.Columns.Add("serialNo", typeof(string));
                dtForPrint.Columns.Add("hesabNo", typeof(string));
                dtForPrint.Columns.Add("sarresidDate", typeof(string));
                dtForPrint.Columns.Add("bank", typeof(string));
                dtForPrint.Columns.Add("shobe", typeof(string));
                dtForPrint.Columns.Add("price", typeof(double));

                int chequeQuantity = 0;
                DataTable dtCheque = new DataTable();
                // Cheques are found by joining daryaftcheque to cheque on chequePK, filtered by
                // the receipt's pk.
                dtCheque = Public.DBManagement.MainAction.PublicSelect(@"select * from daryaftcheque inner join cheque on daryaftcheque.chequePK = cheque.pk where daryaftcheque.daryaftPK = " + dtDaryaft.Rows[0]["pk"].ToString() + " and daryaftcheque.fpCode = " + PublicVars.fpCode);

                // A receipt with no cheques gets a single blank row with price 0, so the data
                // table always has at least one row, while chequeQuantity stays 0.
                if (dtCheque.Rows.Count < 1)
                {

                    DataRow blankRow = dtForPrint.NewRow();
                    blankRow["serialNo"] = "";
                    blankRow["hesabNo"] = "";
                    blankRow["sarresidDate"] = "";
                    blankRow["bank"] = "";
                    blankRow["shobe"] = "";
                    blankRow["price"] = 0;
                    dtForPrint.Rows.Add(blankRow);
                    chequeQuantity = 0;
                }
                else
                {
                    for (int i = 0; i < dtCheque.Rows.Count; i++)
                    {
                        DataRow row = dtForPrint.NewRow();
                        row["serialNo"] = dtCheque.Rows[i]["number"].ToString();
                        row["hesabNo"] = dtCheque.Rows[i]["hesab"].ToString();
                        row["sarresidDate"] = dtCheque.Rows[i]["sarresidDate"].ToString();
                        DataTable dtbank = new DataTable();
                        // Each cheque's bank name comes from bank2. A bank pk with no matching row
                        // throws at Rows[0], and this loop runs outside the try block below.
                        dtbank = Public.DBManagement.MainAction.PublicSelect("select * from bank2 where pk = " + dtCheque.Rows[i]["bank"].ToString() + " and fpCode = " + PublicVars.fpCode);
                        row["bank"] = dtbank.Rows[0]["name"].ToString();
                        row["shobe"] = dtCheque.Rows[i]["shobe"].ToString();
                        row["price"] = Convert.ToDouble(dtCheque.Rows[i]["price"]);
                        dtForPrint.Rows.Add(row);
                        chequeQuantity += 1;
                    }
                }

                try
                {
                    // The report is set up in this order: register the data, attach the viewer,
                    // load the template, apply the watermark picture and text for
                    // "Daryaft"/"a5landscape", and compile. The named values are assigned through
                    // the indexer after Compile.
                    StiReport report = new StiReport();
                    report.RegData(dtForPrint);
                    StiViewerControl viewerControl = new StiViewerControl();
                    viewerControl.Report = report;
                    report.Load(Application.StartupPath + @"\print\Khazaneh\DaryaftA5Landscape.mrt");
                    Class1.SetWMPic("Daryaft", "a5landscape", report);
                    Class1.SetWMText("Daryaft", "a5landscape", report);
                    report.Compile();

                    report["date"] = dtDaryaft.Rows[0]["date"];
                    report["createDate"] = dtDaryaft.Rows[0]["createDate"];
                    // The creator's name is resolved from userPKCreate rather than taken from the
                    // logged-in user.
                    report["user"] = cs1.GetUserName(Convert.ToInt64(dtDaryaft.Rows[0]["userPKCreate"]), PublicVars.publicConString);
                    report["sanadNo"] = dtDaryaft.Rows[0]["code"].ToString();

                    DataTable dtCustomer = new DataTable();
                    dtCustomer = Public.DBManagement.MainAction.PublicSelect("select * from contacts where pk = " + dtDaryaft.Rows[0]["customerPk"].ToString() + " and fpCode = " + PublicVars.fpCode);
                    // The customer name is HAFamily, HAName and HOName joined with single spaces.
                    // The contact row must exist, or Rows[0] throws and the catch below shows the
                    // message.
                    report["customerName"] = dtCustomer.Rows[0]["HAFamily"].ToString() + " " + dtCustomer.Rows[0]["HAName"].ToString() + " " + dtCustomer.Rows[0]["HOName"].ToString();
                    report["naqdPrice"] = Convert.ToDouble(dtDaryaft.Rows[0]["naqd"]);
                    report["bankPrice"] = Convert.ToDouble(dtDaryaft.Rows[0]["bankPrice"]);
                    report["takhfifPrice"] = Convert.ToDouble(dtDaryaft.Rows[0]["takhfifPrice"]);
                    report["description"] = dtDaryaft.Rows[0]["naqdDescription"].ToString();

                    DataTable dtBankMashruh = new DataTable();
                    // The bank for the bank payment comes from bank1 via the bankbank column. When
                    // there is no match, bankName is an empty string instead of an error.
                    dtBankMashruh = Public.DBManagement.MainAction.PublicSelect("select * from bank1 where pk = " + dtDaryaft.Rows[0]["bankbank"].ToString() + " and fpCode = " + PublicVars.fpCode);
                    if (dtBankMashruh.Rows.Count < 1)
                    {
                        report["bankName"] = "";
                    }
                    else
                    {
                        report["bankName"] = dtBankMashruh.Rows[0]["name"].ToString();
                    }

                    // This is the number of cheque rows added, which is 0 when only the blank row
                    // was added. For the total below, for example, naqd 100, asnad 200, bankPrice
                    // 50 and takhfifPrice 10 give money("360").
                    report["chequeQuantity"] = chequeQuantity.ToString();
                    // The total is the printed receipt's own cash, documents, card and discount,
                    // from the loaded dtDaryaft row, not the form's nTextBox6.
                    report["totalPrice"] = Class1.money((Convert.ToDouble(dtDaryaft.Rows[0]["naqd"]) + Convert.ToDouble(dtDaryaft.Rows[0]["asnad"]) + Convert.ToDouble(dtDaryaft.Rows[0]["bankPrice"]) + Convert.ToDouble(dtDaryaft.Rows[0]["takhfifPrice"])).ToString());

                    // The viewer is shown with this form as its owner.
                    viewerControl.Report.Show(this);
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message);
                }
            }
        }

        /// <summary>
        /// Opens the watermark settings under the same "Daryaft" and "a5landscape" keys that
        /// printing passes to SetWMPic and SetWMText.
        /// </summary>
        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingPrintWatermark f = new SettingPrintWatermark("Daryaft", "a5landscape");
            f.ShowDialog();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            DaryaftList f = new DaryaftList("Daryaft");
            f.ShowDialog();
        }

        /// <summary>
        /// The contacts page opens non-modally, and only when the user has "ContactsSimple1"
        /// access.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ContactsSimple1"))
            {
                Dossiers.Contacts.ContactsSimple1 f = new Dossiers.Contacts.ContactsSimple1("customer");
                f.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The party types offered are just "daramad" when source is "daramad", and otherwise
        /// "customer", "shoraka" and "hazineh". showControlBox is set on the CustomerSelect type,
        /// not on f, so it also applies to later instances.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            string[] types;
            if (source=="daramad")
            {
                types = new string[1];
                types[0] = "daramad";
            }
            else
            {
                types = new string[3];
                types[0] = "customer";
                types[1] = "shoraka";
                types[2] = "hazineh";
            }
            CustomerSelect f = new CustomerSelect("Daryaft",types);
            f.accessCustomers = "crud";
            CustomerSelect.showControlBox = false;
            f.ShowDialog();
        }

        private void calendar1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab)
            {
                nTextBox1.Focus();
            }
        }

        /// <summary>
        /// listBox1 offers suggestions for textBox4. Return or a double-click on a selected item
        /// copies it into textBox4, hides the list and moves to the amount box. A SelectedIndex of
        /// -1 is ignored.
        /// </summary>
        private void listBox1_Enter(object sender, EventArgs e)
        {
            listBox1.BackColor = Color.Yellow;
        }

        private void listBox1_Leave(object sender, EventArgs e)
        {
            listBox1.BackColor = Color.White;
        }

        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (listBox1.SelectedIndex != -1)
                {
                    textBox4.Text = listBox1.SelectedItem.ToString();
                    listBox1.Visible = false;
                    nTextBox4.Focus();
                }
            }
        }

        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listBox1.SelectedIndex != -1)
            {
                textBox4.Text = listBox1.SelectedItem.ToString();
                listBox1.Visible = false;
                nTextBox4.Focus();
            }
        }

        /// <summary>
        /// Finds a cheque by the number in textBox2 and the account in textBox3, with single quotes
        /// doubled before they go into the SQL text. Only the first matching pk is passed on, and
        /// no match does nothing.
        /// </summary>
        void viewCheque()
        {
            try
            {
                if (Class1.HasAccess("ChequeHistory"))
                {
                    DataTable dtCheque = new DataTable();
                    dtCheque = Public.DBManagement.MainAction.PublicSelect("select pk from cheque where number = '" + textBox2.Text.Trim().Replace("'", "''") + "' and hesab = '" + textBox3.Text.Trim().Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode);
                    if (dtCheque.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        ArrayList chequesPK = new ArrayList();
                        ArrayList chequesNumber = new ArrayList();
                        chequesPK.Add(dtCheque.Rows[0]["pk"]);
                        chequesNumber.Add(textBox2.Text.Trim());
                        // ChequeHistory receives its lists through static fields, which are set
                        // before ShowDialog. The form is disposed after it closes.
                        Reports.khazaneh.ChequeHistory f = new Reports.khazaneh.ChequeHistory();
                        Reports.khazaneh.ChequeHistory.chequesPK = chequesPK;
                        Reports.khazaneh.ChequeHistory.chequesNumber = chequesNumber;
                        f.ShowDialog();
                        f.Dispose();
                    }
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        /// <summary>
        /// Works like viewCheque but takes number and account from the current grid1 row. A null
        /// cell becomes an empty string in the query through ?. operators. Every exception is
        /// swallowed, so failures are silent.
        /// </summary>
        void viewCheque1()
        {
            try
            {
                if (Class1.HasAccess("ChequeHistory"))
                {
                    DataTable dtCheque = new DataTable();
                    dtCheque = Public.DBManagement.MainAction.PublicSelect("select pk from cheque where number = '" + grid1["checkNo", grid1.CurrentCell.RowIndex].Value?.ToString()?.Replace("'", "''") + "' and hesab = '" + grid1["hesabNo", grid1.CurrentCell.RowIndex].Value?.ToString()?.Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode);
                    if (dtCheque.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        ArrayList chequesPK = new ArrayList();
                        ArrayList chequesNumber = new ArrayList();
                        chequesNumber.Add(grid1["checkNo", grid1.CurrentCell.RowIndex].Value.ToString());
                        chequesPK.Add(dtCheque.Rows[0]["pk"]);
                        Reports.khazaneh.ChequeHistory f = new Reports.khazaneh.ChequeHistory();
                        Reports.khazaneh.ChequeHistory.chequesPK = chequesPK;
                        Reports.khazaneh.ChequeHistory.chequesNumber = chequesNumber;
                        f.ShowDialog();
                        f.Dispose();
                    }
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Both the cheque number and the account are required before the history lookup. Otherwise
        /// the user is told and focus returns to textBox2.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (textBox2.Text==string.Empty || textBox3.Text==string.Empty)
            {
                MessageBox.Show("شماره چک یا شماره حساب وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                textBox2.Focus();
            }
            else
            {
                viewCheque();
            }

        }

        private void مشاهدهتاریخچهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                viewCheque1();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the party statement for textBox5.Tag over the same fixed date range used for the
        /// balance. A party must already be chosen, because a null Tag throws here.
        /// </summary>
        private void مشاهدهصورتحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SoorathesabeAshkhas"))
            {
                Reports.ContactActionHistory f = new Reports.ContactActionHistory(textBox5.Tag.ToString(), "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Loads the current grid1 row into the entry fields and sets chequeStatus to "edit". Only
        /// the shobe cell is checked for null, so a null in any of the other cells read here
        /// throws.
        /// </summary>
        private void اصلاحچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chequeStatus = "edit";
            textBox2.Text = grid1["checkNo", grid1.CurrentCell.RowIndex].Value.ToString();
            textBox3.Text = grid1["hesabNo", grid1.CurrentCell.RowIndex].Value.ToString();
            textBox6.Text= grid1["poshtNo", grid1.CurrentCell.RowIndex].Value.ToString();
            chequeDescriptionTxt.Text = grid1["chequeDescription", grid1.CurrentCell.RowIndex].Value.ToString();
            if (grid1["shobe", grid1.CurrentCell.RowIndex].Value != null)
            {
                textBox4.Text = grid1["shobe", grid1.CurrentCell.RowIndex].Value.ToString();
            }
            nTextBox4.Text = grid1["price", grid1.CurrentCell.RowIndex].Value.ToString();
            calendar2.SetDate(grid1["sarresidDate", grid1.CurrentCell.RowIndex].Value.ToString());
            comboBox1.Text = grid1["bank1", grid1.CurrentCell.RowIndex].Value.ToString();
            // The amount is locked when "edited" is "edited" or "0", and unlocked when it is
            // "add". Any other value leaves ReadOnly as it was.
            if (grid1["edited", grid1.CurrentCell.RowIndex].Value.ToString() == "edited" || grid1["edited", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
            {
                nTextBox4.ReadOnly = true;
            }
            else if (grid1["edited", grid1.CurrentCell.RowIndex].Value.ToString() == "add")
            {
                nTextBox4.ReadOnly = false;
            }

            textBox2.Focus();
        }

        /// <summary>
        /// Once the Bank1 dialog closes, combo1_Refresh reloads the bank list so that new or
        /// renamed banks appear.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Bank1"))
            {
                Dossiers.Khazaneh.Bank1 f = new Dossiers.Khazaneh.Bank1();
                f.ShowDialog();
                combo1_Refresh();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void nTextBox4_TextChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// label16 shows grid1's row count in both Tag and Text. The add and remove events keep it
        /// in step.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            label16.Tag = grid1.Rows.Count;
            label16.Text = grid1.Rows.Count.ToString();
        }

        private void grid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            label16.Tag = grid1.Rows.Count;
            label16.Text = grid1.Rows.Count.ToString();
        }

        /// <summary>
        /// Sends to the POS the values kept in the Tag of the bank2 and price2 cells of grid2's
        /// current row, along with textBox5's trimmed text.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            try
            {
                Class1.SendToPos(Convert.ToInt64(grid2["bank2", grid2.CurrentCell.RowIndex].Tag), Convert.ToInt64(grid2["price2", grid2.CurrentCell.RowIndex].Tag), textBox5.Text.Trim());
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Writes the party's signed balance, not its absolute value, into nTextBox1. A negative
        /// balance therefore becomes a negative amount, and setting Text reruns CalcTotalPrice.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {

            Class1 cs1= new Class1(); 
            Hashtable balances = new Hashtable();
                            balances = cs1.BedBesQuickFromRoot(Convert.ToInt64(textBox5.Tag), PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                            nTextBox1.Tag = balances[textBox5.Tag];
                            nTextBox1.Text = nTextBox1.Tag.ToString();

        }

        /// <summary>
        /// Copies the absolute remaining balance from label18.Tag into nTextBox8 and focuses it.
        /// Any conversion failure is ignored and leaves nTextBox8 unchanged.
        /// </summary>
        private void SendBedBesToKartkhan()
        {
            try
            {
                Class1 cs1 = new Class1();
                nTextBox8.Tag = Math.Abs(Convert.ToDouble(label18.Tag));
                nTextBox8.Text = nTextBox8.Tag.ToString();
                nTextBox8.Focus();
            }

            catch
            {
            }

        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            SendBedBesToKartkhan();
        }

        /// <summary>
        /// Reads settingKhazaneh for this fpCode and acts only when sendPriceToDaryaft is "1".
        /// Insert type "1" fills nTextBox1 and type "2" fills nTextBox3 with the signed balance,
        /// and any other value does nothing.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
                DataTable dtSettingKhazaneh = new DataTable();
                dtSettingKhazaneh = Public.DBManagement.MainAction.PublicSelect("select daryaftPriceInsertType,sendPriceToDaryaft from settingKhazaneh where fpCode = " + PublicVars.fpCode);
                if (dtSettingKhazaneh.Rows.Count > 0)
                {
                    Class1 cs1 = new Class1();
                    Hashtable balances = new Hashtable();
                    // The balance is fetched before sendPriceToDaryaft is checked, so this lookup
                    // runs even when nothing is filled in.
                    balances = cs1.BedBesQuickFromRoot(Convert.ToInt64(textBox5.Tag), PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");

                    if (dtSettingKhazaneh.Rows[0]["sendPriceToDaryaft"].ToString() == "1")
                    {
                        if (dtSettingKhazaneh.Rows[0]["daryaftPriceInsertType"].ToString() == "1")
                        {
                            nTextBox1.Tag = balances[textBox5.Tag];
                            nTextBox1.Text = nTextBox1.Tag.ToString();
                        }
                        if (dtSettingKhazaneh.Rows[0]["daryaftPriceInsertType"].ToString() == "2")
                        {
                            nTextBox3.Tag = balances[textBox5.Tag];
                            nTextBox3.Text = nTextBox3.Tag.ToString();
                        }
                    }
                }
        }





        private void textBox6_Leave(object sender, EventArgs e)
        {
            textBox6.BackColor = Color.White;
        }

        private void textBox6_Enter(object sender, EventArgs e)
        {
            textBox6.BackColor = Color.Yellow;
        }
    }
}
