/*
 * Manages a data-entry form whose records live in the daryaft table: it clears fields, starts a
 * new record, maps shortcut keys, picks a contact, pulls in values that other screens leave in
 * shared fields when the form is activated, deletes a saved record along with its cheques and
 * linked entries, and sums the amount boxes. Daryaft_Activated reads relatedFactorPK, dPK,
 * daryaftListPK, date and customerName/customerPK, and clears most of them after use so later
 * activations skip that work. The status field ties things together: buttonX2 sets it to "new",
 * activation sets it to "edit" when it loads a saved record, and deletion runs only in "edit".
 * Deletion also needs an access check, a confirmation and the GetPassword dialog, after which it
 * reads hasPermitToDeleteFactor.
 */
namespace Khazaneh
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Public;
    using Public.DBManagement.MainDB;
    using Reports;
    using Stimulsoft.Controls;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Viewer;
    using WindowsFormsControlLibrary1;
    using Hesabdari.CytaRo;
    using System.Net.Http;
    #endregion

    /// <summary>
    ///     Summary description for Daryaft.
    /// </summary>
    public partial class Daryaft : Form
    {
        /// <summary>
        /// Resets the entry boxes to empty, or to "0" for numeric boxes, empties both grids and
        /// clears the contact text and key. It leaves nTextBox5, nTextBox6 and nTextBox7 alone, so
        /// a caller such as buttonX2_Click sets those itself.
        /// </summary>
        private void Form_Clear()
        {
            textBox2.Text = string.Empty;
            textBox3.Text = string.Empty;
            textBox6.Text = string.Empty;
            this.calendar2.ClearDate();
            textBox4.Text = string.Empty;
            nTextBox4.Text = "0";
            grid1.Rows.Clear();
            nTextBox3.Text = "0";
            grid2.Rows.Clear();
            // CalcTotalPrice puts "0" into nTextBox1, nTextBox3 and nTextBox7 when they are empty,
            // but not into nTextBox2, so this reset is what keeps nTextBox2 parseable for the sum.
            nTextBox2.Text = "0";
            nTextBox8.Text = "0";
            nTextBox1.Text = "0";
            // textBox5.Tag holds the chosen contact's key. An empty Tag is what textBox5_KeyDown
            // reads as "no contact chosen", and it then reopens the selector.
            textBox5.Tag = string.Empty;
            textBox5.Text = string.Empty;
            textBox1.Text = string.Empty;
            calendar1.ClearDate();
            label18.Text = string.Empty;
            label18.Tag = string.Empty;
        }

        /// <summary>
        /// Gets the next number for the Code column of daryaft in the current fpCode and writes it
        /// to nTextBox5, clears the contact and factor links, then clears the form and switches to
        /// "new".
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Class1 CL1 = new Class1();
            nTextBox5.Text = CL1.maxNumber("Code", "daryaft", PublicVars.fpCode, PublicVars.publicConString).ToString();
            textBox5.Tag = string.Empty;
            textBox5.Text = string.Empty;
            label18.Tag = string.Empty;
            label18.Text = string.Empty;
            factorCodeTxt.Tag = "";
            factorCodeTxt.Text = string.Empty;
            buttonX3.PerformClick();
            // Form_Clear does not touch nTextBox5, so the new number fetched above survives the
            // clear.
            Form_Clear();
            // nTextBox7 is outside Form_Clear, so it is reset and unlocked here.
            nTextBox7.Text = "0";
            nTextBox7.ReadOnly = false;
            // With "new" set, Daryaft_Activated is allowed to fill the contact from a related
            // factor or vam row.
            status = "new";
            nTextBox5.Focus();
            nTextBox5.Select();
        }

        /// <summary>
        /// Passes every key code to MainForm.CallHotWideKey as an int, then maps shortcuts: Escape
        /// asks before closing, Ctrl+P, Insert (buttonX2, new number), F2, F5 and Ctrl+D
        /// (toolStripButton3, delete). Each branch returns, so one key press fires at most one
        /// shortcut.
        /// </summary>
        private void Daryaft_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Escape)
            {
                if ((MessageBox.Show("آیا مایل به خروج هستید؟", @"تائیدیه خروج", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                {
                    this.Close();
                }

                return;
            }

            if (e.KeyCode == Keys.P && e.Control)
            {
                toolStripButton5.PerformButtonClick();
                return;
            }

            if (e.KeyCode == Keys.Insert)
            {
                buttonX2.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                buttonX4.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.D && e.Control)
            {
                // toolStripButton3_Click does nothing unless status is "edit", so Ctrl+D has no
                // effect on a new record.
                toolStripButton3.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Handles Enter in the contact box. Empty text opens CustomerSelect limited to "customer".
        /// Numeric text reloads the contact already stored in the Tag. Other text either opens the
        /// selector, when no key is stored, or moves focus on.
        /// </summary>
        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBox5.Text == string.Empty)
                {
                    CustomerSelect cs = new CustomerSelect("Daryaft", new string[] { "customer" });
                    // showControlBox is reached through the type name, so it is static and stays
                    // set for later CustomerSelect instances. It is set before ShowDialog so that
                    // this dialog uses it.
                    CustomerSelect.showControlBox = false;
                    cs.ShowDialog();
                }
                else
                {
                    if (Public.Class1.IsNumber(textBox5.Text.Trim()))
                    {
                        System.Data.DataTable DT1 = new System.Data.DataTable();
                        // The typed number is not used in the query. The row is looked up by the
                        // key already in textBox5.Tag, limited to the current fpCode.
                        DT1 = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,HOName,PK,code from contacts where pk = " + textBox5.Tag?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (DT1.Rows.Count > 0)
                        {
                            textBox5.Tag = DT1.Rows[0]["pk"].ToString();
                            // The shown name is HAFamily, HAName and HOName joined by single
                            // spaces, and the Tag is rewritten as the row's pk in string form.
                            textBox5.Text = DT1.Rows[0]["HAFamily"].ToString() + ' ' + DT1.Rows[0]["HAName"].ToString() + ' ' + DT1.Rows[0]["HOName"].ToString();
                            nTextBox1.Focus();
                        }
                    }
                    else
                    {
                        if (textBox5.Tag.ToString() == string.Empty)
                        {
                            CustomerSelect cs = new CustomerSelect("Daryaft", new string[] { "customer" });
                            CustomerSelect.showControlBox = false;
                            cs.ShowDialog();
                        }
                        else
                        {
                            // Focus skips to nTextBox2 when nTextBox1 is disabled.
                            if (nTextBox1.Enabled == false)
                            {
                                nTextBox2.Focus();
                            }
                            else
                            {
                                nTextBox1.Focus();
                            }
                        }
                    }
                }
            }

            // F5 and F7 are checked even after an Enter, but a single key code can match only one
            // branch.
            if (e.KeyCode == Keys.F5)
            {
                buttonX6.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F7)
            {
                buttonX5.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Runs each time the form comes to the front and applies whatever other code has left in
        /// the handover fields, block by block. Most blocks clear their field so that each handover
        /// is used once.
        /// </summary>
        private void Daryaft_Activated(object sender, EventArgs e)
        {
            Class1 CL1 = new Class1();

            if (relatedFactorPK > 0)
            {
                System.Data.DataTable DT1 = new System.Data.DataTable();
                // Index 2, or no selection (-1), reads the vam table and renames contactPK to
                // customerPK and pk to code. The code below can then read the same two columns
                // from either table.
                if (comboBox4.SelectedIndex == 2 || comboBox4.SelectedIndex == -1)
                {
                    DT1 =
                        Public.DBManagement.MainAction.PublicSelect(
                            "select contactPK as customerPK,pk as code from vam where pk = " +
                            relatedFactorPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                }
                else
                {
                    DT1 =
                        Public.DBManagement.MainAction.PublicSelect(
                            "select customerPK,code from factorHeader where pk = " + relatedFactorPK.ToString() +
                            " and fpCode = " + Public.PublicVars.fpCode.ToString());
                }

                // Rows[0] throws when the query finds nothing. Because the Tag is assigned before
                // the row is read, the Tag keeps relatedFactorPK in that case while the Text stays
                // as it was.
                try
                {
                    factorCodeTxt.Tag = relatedFactorPK;
                    factorCodeTxt.Text = DT1.Rows[0]["code"].ToString();
                }
                catch
                {
                }

                // This runs after the query, so the table picked above depends on comboBox4's
                // earlier state, not on relatedFactorSource.
                if (relatedFactorSource == "vam")
                {
                    comboBox4.SelectedIndex = 2;
                }

                // The contact is filled only for a new record, so a loaded record keeps its stored
                // contact. relatedFactorPK is not cleared in this method, so this block runs again
                // on each activation while it stays positive.
                if (status == "new")
                {
                    try
                    {
                        // The Tag gets the raw row value here, while textBox5_KeyDown stores a
                        // string.
                        textBox5.Tag = DT1.Rows[0]["customerPK"];
                        textBox5.Text = CL1.GetCustomerName(Convert.ToInt64(DT1.Rows[0]["customerPK"]),
                            Public.PublicVars.publicConString);
                    }
                    catch
                    {
                    }
                }

                DT1.Dispose();
            }

            if (ctdt.Rows.Count > 0)
            {
                // A description already in textBox1 is left alone. Only an empty box gets the
                // computed text.
                if (textBox1.Text == string.Empty)
                {
                    try
                    {
                        double pricee = default(double);
                        for (int i = 0; i < ctdt.Rows.Count; i++)
                        {
                            // Adds totalPrice3 over all ctdt rows. For example, rows of 1500 and
                            // 2500 give 4000, which Class1.money formats before " | " and
                            // description are appended. A DBNull or non-numeric cell throws, and
                            // the catch then writes description alone.
                            pricee = pricee + Convert.ToDouble(ctdt.Rows[i]["totalPrice3"]);
                        }

                        textBox1.Text = "مبلغ قابل دریافت : " + Public.Class1.money(pricee.ToString()) + " | " + description;
                    }
                    catch
                    {
                        textBox1.Text = description;
                    }
                }
            }

            // Loads a saved record by pk: finds its code in the current fpCode, stores the pk in
            // nTextBox5.Tag and the code in its Text, then calls GetInfo. dPK is cleared so this
            // runs once.
            if (dPK > 0)
            {
                status = "edit";
                this.nTextBox5.Tag = dPK;
                System.Data.DataTable DTI = new System.Data.DataTable();
                DTI =
                    Public.DBManagement.MainAction.PublicSelect("select code from daryaft where fpCode = " +
                                            Public.PublicVars.fpCode.ToString() + " and pk = " + dPK.ToString());
                this.nTextBox5.Text = DTI.Rows[0]["code"].ToString();
                nTextBox5.Focus();
                GetInfo();
                // Queues an Enter keystroke for the active window, unlike the daryaftListPK path,
                // which queues Tab.
                SendKeys.Send("{ENTER}");
                dPK = 0;
                // These static flags are raised only on this path, not on the daryaftListPK path.
                Hesabdari.CytaRo.Daftar.refresh = true;
                ContactActionHistory.refresh = true;
                BedehkararanGrid.refresh = true;
                BestankararanGrid.refresh = true;
                calendar1.SetFocusToDayBox();
            }

            // Same loading steps as the dPK block, for a pk handed over in daryaftListPK, without
            // raising the refresh flags.
            if (daryaftListPK > 0)
            {
                status = "edit";
                this.nTextBox5.Tag = daryaftListPK;
                System.Data.DataTable DT = new System.Data.DataTable();
                DT =
                    Public.DBManagement.MainAction.PublicSelect("select code from daryaft where fpCode = " +
                                            Public.PublicVars.fpCode.ToString() + " and pk = " + daryaftListPK.ToString());
                this.nTextBox5.Text = DT.Rows[0]["code"].ToString();
                nTextBox5.Focus();
                GetInfo();
                SendKeys.Send("{TAB}");
                daryaftListPK = 0;
                calendar1.SetFocusToDayBox();
            }

            if (date != string.Empty)
            {
                this.calendar1.SetDate(date);
                date = string.Empty;
            }

            // Takes over a contact handed in through customerName and customerPK. The key held in
            // oldCustomerPK is unmarked under "ashkhas" in tShenavar1 and the new key is marked.
            // For example, old 12 and new 40 give UnSetManual(12), SetManual(40) and oldCustomerPK
            // = 40, ready for the next swap. Both handover fields are then cleared.
            if (customerName != string.Empty && customerName != null)
            {
                tShenavar1.UnSetManual(new List<string[]>()
                {
                    new string[] { "ashkhas", oldCustomerPK.ToString() }
                });
                oldCustomerPK = customerPK;
                tShenavar1.SetManual(new List<string[]>()
                {
                    new string[] { "ashkhas", oldCustomerPK.ToString() }
                });
                textBox5.Tag = customerPK;
                textBox5.Text = customerName;
                customerName = string.Empty;
                customerPK = 0;
            }
            // This is the last focus call, so focus ends on calendar1 after every activation,
            // whatever the blocks above focused.
            calendar1.Focus();
        }

        /// <summary>
        /// Starts a fresh record from the toolbar: resets the cheque entry state, the images table
        /// and the selections, turns the edit buttons back on, runs buttonX2's new-number path, and
        /// then clears the factor link, vamPK, the hesabListTbl rows and the four code boxes with
        /// their tags.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            imageTbl.Rows.Clear();
            this.chequeStatus = "new";
            this.nTextBox4.ReadOnly = false;
            this.tShenavar1.UnSelectItems();
            this.toolStripButton3.Enabled = true;
            this.buttonX1.Enabled = true;
            // buttonX2 calls Form_Clear, which clears calendar1, so the current date has to be set
            // after this call, not before.
            buttonX2.PerformClick();

            this.buttonX6.Enabled = true;
            calendar1.SetDate(Class1.GetCurrentDate());
            // calendar1.Tag carries the current time next to the date.
            calendar1.Tag = Class1.GetCurrentTime();
            hesabListTbl.Rows.Clear();
            vamPK = 0;
            factorCodeTxt.Text = string.Empty;
            factorCodeTxt.Tag = string.Empty;
            buttonX16.Tag = string.Empty;
            chequeDescriptionTxt.Text = string.Empty;
            naqdiHesabdariCodeTxt.Text = string.Empty;
            naqdiHesabdariCodeTxt.Tag = string.Empty;
            bankHesabdariCodeTxt.Text = string.Empty;
            bankHesabdariCodeTxt.Tag = string.Empty;
            asnadHesabdariCodeTxt.Tag = string.Empty;
            asnadHesabdariCodeTxt.Text = string.Empty;
            takhfifHesabdariCodeTxt.Tag = string.Empty;
            takhfifHesabdariCodeTxt.Text = string.Empty;
        }

        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                nTextBox2.Focus();
            }

            // comboBox3_KeyPress also handles Enter but sends focus to textBox1, so changing where
            // Enter leads means changing both handlers.
            if (e.KeyCode == Keys.Return)
            {
                nTextBox2.Focus();
            }
        }

        private void comboBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                textBox1.Focus();
            }
        }

        private void nTextBox5_TextChanged(object sender, EventArgs e)
        {
        }


        #region Check manage

        private void calendar2_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Highlights the box and, when it is empty, opens CustomerSelect on entry with full "crud"
        /// access. If source is "daramad" the list is limited to "daramad"; otherwise it covers
        /// "customer", "shoraka" and "hazineh". This is wider than the "customer"-only list used on
        /// Enter.
        /// </summary>
        private void textBox5_Enter(object sender, EventArgs e)
        {
            textBox5.BackColor = System.Drawing.Color.Yellow;
            if (textBox5.Text == string.Empty)
            {
                string[] sources;
                if (source == "daramad")
                {
                    sources = new string[] {
                        "daramad" };
                }
                else
                {
                    sources = new string[] { "customer", "shoraka","hazineh" };
                }
                CustomerSelect cs = new CustomerSelect("Daryaft", sources);
                cs.accessCustomers = "crud";
                CustomerSelect.showControlBox = false;
                cs.ShowDialog();
            }

        }

        /// <summary>
        /// Returns true when every grid1 row has a null state or a state equal to 1, and stops at
        /// the first other value. An empty grid gives true. States [1, null, 3] give false at the
        /// third row. A non-numeric state makes Convert.ToInt16 throw.
        /// </summary>
        private bool DoChequesHasRole()
        {
            bool result = true;

            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1["state", i].Value == null)
                {
                }
                else
                {
                    if (!(Convert.ToInt16(grid1["state", i].Value) == 1))
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the loaded record, but only in "edit" status and with "daryaftdel" access. After
        /// confirmation, the GetPassword dialog runs modally and hasPermitToDeleteFactor is read
        /// once it closes. If the flag is false, nothing else happens.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (status == "edit")
            {
                if (Class1.HasAccessIUD("daryaftdel"))
                {
                    if (MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را حذف کنید", @"توجه",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GetPassword GP = new GetPassword("daryaft", 0);
                        GP.ShowDialog();
                        if (hasPermitToDeleteFactor)
                        {
                            // The flag is reset at once, so one grant allows one deletion.
                            hasPermitToDeleteFactor = false;

                            if (grid1.Rows.Count > 0)
                            {
                                if (
                                    MessageBox.Show("در این سند چکهایی ثبت شده اند ، آیا هنوز مایل به حذف هستید؟", @"توجه",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // A record whose cheques have a state other than 1 is refused
                                    // below. Only cheques with state 1 or no state let deletion go
                                    // on.
                                    if (DoChequesHasRole())
                                    {
                                        // The SMS and the history entry come before any delete or
                                        // clear, because the history text reads nTextBox5,
                                        // textBox5 and the amount boxes while they still hold the
                                        // record's values.
                                        Class1.SendSMSDeleteDaryaft(this.daryaftPK);
                                        UsersHistory.Reset();
                                        UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                        UsersHistory.UsersHistory_description = "حذف سند دریافت به شماره  " +
                                                                                nTextBox5.SimpleText + " مربوط به " + textBox5.Text.Trim() + 
                        " | مبلغ نقدی " + nTextBox1.Text + " کارتخوان " + nTextBox3.Text
                                                                                +
                                                                                " اسناد " +
                                                                                nTextBox2.Text + " دریافت تخفیف " +
                                                                                nTextBox7.Text +
                                                                                " نام مشتری: " + textBox5.Text.Trim();
                                        UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                        UsersHistory.UsersHistory_userName = PublicVars.userName;
                                        UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                        UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                        UsersHistory.UsersHistory_source = "daryaft";
                                        UsersHistory.Insert(PublicVars.publicConString);
                                        // Removals keyed by daryaftPK and fpCode: DeleteShenavar
                                        // for 24, 25, 2 and 43, then Delete for 24, 25, 2, 43 and
                                        // 69. The branch without cheques passes 24, 25 and 43, and
                                        // 24, 25, 43 and 69.
                                        SodooreAsnad.DeleteShenavar(daryaftPK, 24, PublicVars.fpCode);
                                        SodooreAsnad.DeleteShenavar(daryaftPK, 25, PublicVars.fpCode);
                                        SodooreAsnad.DeleteShenavar(daryaftPK, 2, PublicVars.fpCode);
                                        SodooreAsnad.DeleteShenavar(daryaftPK, 43, PublicVars.fpCode);
                                        this.tShenavar1.UnSelectItems();
                                        SodooreAsnad.Delete(daryaftPK, 24, PublicVars.fpCode);
                                        SodooreAsnad.Delete(daryaftPK, 25, PublicVars.fpCode);
                                        SodooreAsnad.Delete(daryaftPK, 2, PublicVars.fpCode);
                                        SodooreAsnad.Delete(daryaftPK, 43, PublicVars.fpCode);
                                        SodooreAsnad.Delete(daryaftPK, 69, PublicVars.fpCode);
                                        // Each cheque gets its own history line. Its entries are
                                        // the receipt's, removed above under daryaftPK.
                                        for (int i = 0; i < grid1.Rows.Count; i++)
                                        {
                                            // Reads the cheque's cells from grid1 for its history
                                            // line and then deletes the cheque by the pk in the
                                            // row.
                                            UsersHistory.Reset();
                                            UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                            UsersHistory.UsersHistory_description = "حذف سند دریافت به شماره  " +
                                                                                    nTextBox5.SimpleText + " | حذف چک مشتری به شماره " +
                                                                                    grid1["checkNo", i].Value + " شماره حساب " + grid1["hesabNo", i].Value + " سررسید " + grid1["sarresidDate", i].Value +
                                 " بانک " + grid1["bank1", i].Value.ToString() + " شعبه " + grid1["shobe", i].Value + " مبلغ " + grid1["price", i].Value;
                                            UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                            UsersHistory.UsersHistory_userName = PublicVars.userName;
                                            UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                            UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                            UsersHistory.UsersHistory_source = "daryaft";
                                            UsersHistory.Insert(PublicVars.publicConString);
                                            Class1.DeleteChequeCompletely(Convert.ToInt64(grid1["pk", i].Value), PublicVars.fpCode);
                                            Public.DBManagement.MainAction.PublicIUD("delete from cheque where pk = " +
                                                                 grid1["pk", i].Value?.ToString());
                                        }

                                        // grid1 is cleared only after the loop, because the loop
                                        // reads its cells.
                                        grid1.Rows.Clear();
                                        nTextBox2.Text = "0";
                                        Class1.DeleteImage(daryaftPK, "daryaft", PublicVars.fpCode);
                                        Public.DBManagement.MainAction.PublicIUD("delete from daryaftBank where daryaftpk = " +
                                                             daryaftPK.ToString());
                                        Public.DBManagement.MainAction.PublicIUD("delete from daryaft where pk = " + daryaftPK.ToString());
                                        Public.DBManagement.MainAction.PublicIUD("delete from daryaftCheque where daryaftpk = " +
                                                             daryaftPK.ToString());
                                        // The fields are cleared one by one instead of through
                                        // Form_Clear, so textBox6, textBox5.Tag, label18 and
                                        // nTextBox6 keep their values, and status stays "edit".
                                        textBox2.Text = string.Empty;
                                        textBox3.Text = string.Empty;
                                        calendar2.ClearDate();
                                        textBox4.Text = string.Empty;
                                        nTextBox4.Text = "0";
                                        nTextBox3.Text = "0";
                                        grid2.Rows.Clear();
                                        nTextBox1.Text = "0";
                                        nTextBox7.Text = "0";
                                        textBox5.Text = string.Empty;
                                        textBox1.Text = string.Empty;
                                        calendar1.ClearDate();
                                    }
                                    else
                                    {
                                        MessageBox.Show(
                                            @"کاربر گرامی ، بعضی از چکهای دریافتی دارای گردش هستند مثلا وصول شده اند ، خرج شده اند ، برگشت خورده اند و یا حالتهای دیگر ، بنابراین این سند قابل حذف نیست",
                                            @"توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // Returning here skips SuccessMessage, and nothing has
                                        // been deleted.
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // The path for a record with no cheques: the same SMS, history
                                // entry, removals and table deletes, without the per-cheque loop.
                                Class1.SendSMSDeleteDaryaft(this.daryaftPK);
                                UsersHistory.Reset();
                                UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                UsersHistory.UsersHistory_description = "حذف سند دریافت به شماره  " +
                                                                        nTextBox5.SimpleText + "مربوط به " + textBox5.Text.Trim() +
                    " | مبلغ نقدی " + nTextBox1.Text + " کارتخوان " + nTextBox3.Text
                                                                        +
                                                                        " اسناد " +
                                                                        nTextBox2.Text +
                                                                        " دریافت تخفیف " +
                                                                        nTextBox7.Text + " نام مشتری: " + textBox5.Text.Trim();
                                UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                UsersHistory.UsersHistory_userName = PublicVars.userName;
                                UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                UsersHistory.UsersHistory_source = "daryaft";
                                UsersHistory.Insert(PublicVars.publicConString);
                                SodooreAsnad.DeleteShenavar(daryaftPK, 24, PublicVars.fpCode);
                                SodooreAsnad.DeleteShenavar(daryaftPK, 25, PublicVars.fpCode);
                                SodooreAsnad.DeleteShenavar(daryaftPK, 43, PublicVars.fpCode);
                                this.tShenavar1.UnSelectItems();
                                SodooreAsnad.Delete(daryaftPK, 24, PublicVars.fpCode);
                                SodooreAsnad.Delete(daryaftPK, 25, PublicVars.fpCode);
                                SodooreAsnad.Delete(daryaftPK, 43, PublicVars.fpCode);
                                SodooreAsnad.Delete(daryaftPK, 69, PublicVars.fpCode);
                                grid1.Rows.Clear();
                                nTextBox2.Text = "0";
                                Class1.DeleteImage(daryaftPK, "daryaft", PublicVars.fpCode);
                                Public.DBManagement.MainAction.PublicIUD("delete from daryaftBank where daryaftpk = " + daryaftPK.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from daryaft where pk = " + daryaftPK.ToString());
                                Public.DBManagement.MainAction.PublicIUD("delete from daryaftCheque where daryaftpk = " +
                                                     daryaftPK.ToString());
                                textBox2.Text = string.Empty;
                                textBox3.Text = string.Empty;
                                calendar2.ClearDate();
                                textBox4.Text = string.Empty;
                                nTextBox4.Text = "0";
                                nTextBox3.Text = "0";
                                grid2.Rows.Clear();
                                nTextBox1.Text = "0";
                                textBox5.Text = string.Empty;
                                textBox1.Text = string.Empty;
                                calendar1.ClearDate();
                            }
                            // Shown after either deletion path. The early returns for a refused or
                            // cancelled cheque deletion never reach it.
                            Class1.SuccessMessage();
                        }
                    }
                }
                else
                {
                    // Shown when the user lacks "daryaftdel" access. In any status other than
                    // "edit" the method does nothing.
                    MessageBox.Show(@"کاربر گرامی ، شما مجاز به انجام این عمل نیستید", @"توجه", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
        }




        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            // Any mouse click on grid1 calls fillData, including clicks that don't land on a row.
            fillData();
        }

        /// <summary>
        /// Readies the cheque fields for a new entry. The catch shows any error, for example the
        /// one SelectedIndex = 0 raises when comboBox1 has no items.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                this.chequeStatus = "new";
                textBox2.Text = string.Empty;
                textBox3.Text = string.Empty;
                textBox6.Text = string.Empty;
                calendar2.ClearDate();
                comboBox1.SelectedIndex = 0;
                textBox4.Text = string.Empty;
                textBox4.Tag = "-1";
                this.nTextBox4.Text = "0";
                nTextBox4.ReadOnly = false;
                textBox2.Focus();
                textBox2.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds nTextBox1, nTextBox2, nTextBox3 and nTextBox7 and writes the total as a plain
        /// number string to both nTextBox6.Tag and nTextBox6.Text. For example, 1000 + 2000 + 500 +
        /// 0 gives "3500". If any value fails to parse, the empty catch leaves nTextBox6 as it was.
        /// </summary>
        private void CalcTotalPrice()
        {
            try
            {
                // Empty nTextBox1, nTextBox3 and nTextBox7 are first set to "0" so they parse.
                // nTextBox2 gets no such fallback.
                if (nTextBox3.Text == string.Empty)
                {
                    nTextBox3.Text = "0";
                }

                if (nTextBox1.Text == string.Empty)
                {
                    nTextBox1.Text = "0";
                }

                if (nTextBox7.Text == string.Empty)
                {
                    nTextBox7.Text = "0";
                }

                nTextBox6.Tag = Convert.ToString(
                    Convert.ToDouble(nTextBox1.SimpleText) + Convert.ToDouble(nTextBox2.SimpleText) +
                    Convert.ToDouble(nTextBox3.SimpleText) + Convert.ToDouble(nTextBox7.SimpleText));
                nTextBox6.Text = Convert.ToString(
                    Convert.ToDouble(nTextBox1.SimpleText) + Convert.ToDouble(nTextBox2.SimpleText) +
                    Convert.ToDouble(nTextBox3.SimpleText) + Convert.ToDouble(nTextBox7.SimpleText));
            }
            catch
            {
            }

        }
        #endregion
    }
}
