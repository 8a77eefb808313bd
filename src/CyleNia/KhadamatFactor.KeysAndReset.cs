/*
 * Handles the keyboard lookups in the parts grid, the live customer search in the combo box, the
 * reset of the form for a new invoice, and the parsing of stored discount lists. grid1_KeyDown
 * writes the target column into the shared field wichFocus before it opens each modal search
 * dialog. toolStripButton1_Click clears the shared tables and controls, sets status to "new" and
 * fills in the next invoice number. While it runs it holds dontShowAnyBox true.
 * ConvertStringToTakhfifatList turns a '%'-separated id string into numbers for GetInfoTakhfifat.
 */
using Public;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace CyleNia
{
    public partial class KhadamatFactor : Form
    {
        /// <summary>
        /// Handles keys typed in the parts (lavazem) grid: Delete and Backspace edit the unit price,
        /// and F5 opens the lookup dialog that fits the current column. Any exception from any
        /// branch is swallowed, so a failed lookup leaves the grid unchanged without a message.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // Delete clears Tag and Value together, so the backspace branch below has no
                    // stale digits to trim the next time.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = null;
                    }
                }
                if (e.KeyCode == Keys.Back)
                {
                    // This inner try keeps a failed backspace local. A null or empty Tag makes
                    // ToString or Substring throw, and the cell is left as it was.
                    try
                    {
                        if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                        {
                            // Tag is trimmed by one character, for example "12500" becomes "1250".
                            // The next line then rebuilds the displayed Value from Tag through
                            // Class1.money.
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1);
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                    }
                    catch
                    {

                    }

                }
                if (e.KeyCode == Keys.F5)
                {
                    // The discount column is checked twice under F5. The first pass only sets
                    // wichFocus to "takhfifprice", and the second pass opens combo1ExShow once.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        // The discount lookup needs the current user to pass SetTakhfifAccess.
                        // Without that access, F5 on this column does nothing.
                        if (Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
                        {
                            wichFocus = "takhfifprice";
                        }

                    }
                    
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                    {
                        // A read-only product column opens no dialog, and wichFocus stays
                        // unchanged.
                        if (grid1.Columns["product"].ReadOnly == false)
                        {
                            wichFocus = "product";
                            List<int> productType = new List<int>();
                            productType.Add(1);
                            ProductSearch1 frm = new ProductSearch1("KhadamatFactor",productType);
                            frm.ShowDialog();
                            // GetUnit runs only after the modal dialog has closed, so it sees
                            // whatever state the dialog left behind.
                            GetUnit();
                        }
                    }

                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                    {
                        if (grid1.Columns["depo"].ReadOnly == false)
                        {
                            long kalaPk;
                            // A row with no product yet passes 0 as kalaPk, so the depot search
                            // still opens.
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value==null)
                            {
                                kalaPk = 0;
                            }
                            else
                            {
                                kalaPk = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                            }
                            wichFocus = "depo";
                            DepoSearch1 frm = new DepoSearch1("KhadamatFactor", kalaPk);
                            frm.ShowDialog();
                        }
                    }

                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        if (Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
                        {
                            wichFocus = "takhfifprice";
                            combo1ExShow();
                        }
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "visitor")
                    {
                        wichFocus = "visitor";
                        DataTable dt = new DataTable();
                        // Both queries are built by concatenation. kalaPK goes through
                        // Convert.ToInt64 first, so only a number reaches the SQL, and a null cell
                        // becomes 0. fpCode scopes both queries.
                        dt = DBManagement.MainAction.PublicSelect("select visitorType from products where pk = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value).ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                        DataTable dt2 = new DataTable();
                        dt2 = DBManagement.MainAction.PublicSelect("select * from visitors where productpk = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value).ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                        // The visitor count is checked first. When visitors exist but the product
                        // query returns no row, dt.Rows[0] throws and the outer catch silently
                        // ends the handler.
                        if (dt2.Rows.Count > 0 && dt.Rows[0]["visitorType"].ToString() != "nopoorsant")
                        {
                            // Only the "one" visitor type opens the list. Any other type besides
                            // "nopoorsant" does nothing here.
                            if (dt.Rows[0]["visitorType"].ToString() == "one")
                            {
                                DataTable visitorsTbl = new DataTable();
                                visitorsTbl.Columns.Add("visitorPK", typeof(Int64));
                                // The userPK of every visitor row is copied into the single-column
                                // table that VisitorsList receives.
                                for (int i = 0; i < dt2.Rows.Count; i++)
                                {
                                    DataRow dr = visitorsTbl.NewRow();
                                    dr["visitorPK"] = Convert.ToInt64(dt2.Rows[i]["userPK"]);
                                    visitorsTbl.Rows.Add(dr);
                                }
                                Selletra.VisitorsList frm = new Selletra.VisitorsList(visitorsTbl, "KhadamatFactor");
                                frm.ShowDialog();
                                // The dialog and the table are disposed only after ShowDialog
                                // returns, because the call is modal.
                                frm.Dispose();

                                visitorsTbl.Dispose();
                            }
                            
                        }
                    }
                }

               
            }
            catch
            {

            }
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The search runs only while no item is selected. Text that comes from picking an
                // item therefore does not start a new query.
                if (comboBox1.SelectedIndex == -1)
                {
                    // Single quotes are doubled so typed text stays inside the SQL literal. For
                    // example, a'b becomes a''b.
                    string searchText = comboBox1.Text.Replace("'", "''");
                    // The text is matched against the first name, family name and the HOName
                    // field. Only contacts of type customer are returned, ordered by family name
                    // first.
                    combo1_Refresh("select pk,code,HAName,haFamily,HOName from contacts where (HAName like '%" + searchText + "%' or HAFamily like '%" + searchText + "%' or HOName like '%" + searchText + "%') and type = 'customer' and fpCode = " + PublicVars.fpCode.ToString() + " order by  HAFamily,HAName,HOName ");
                    // The caret goes to the end with nothing selected, so further typing is
                    // appended to what is already there.
                    comboBox1.Select(comboBox1.Text.Length, 0);
                }
            }
            catch
            {

            }
        }

        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in this box moves focus on to the calendar field.
                calendar2.Focus();
            }

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                pictureBox1.Visible = false;
                // The drop-down lists go back to their default entries: the second item for the
                // first list and the first item for the other two.
                radDropDownList1.SelectedIndex = 1;
                radDropDownList2.SelectedIndex = 0;
                radDropDownList3.SelectedIndex = 0;
                residHavalehDate = string.Empty;
                // The shared tables and lists are cleared before the controls are reset, so no
                // rows from the previous invoice carry over.
                shenavarTbl.Rows.Clear();
                buttonX3.Enabled = true;
                nTextBox4.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;
                deletedRecord.Clear();
                residHavalehPK1.Clear();
                // dontShowAnyBox stays true during the reset so that change handlers fired by the
                // resets below can skip their pop-ups. It is set back to false at the end of the
                // reset, or when the reset fails.
                dontShowAnyBox = true;
                panelEx1.Enabled = true;
                tabControl1.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;
                toolStrip2.Enabled = true;
                grid1.Enabled = true;
                // Tag and Text on these labels are reset together. For the labels where only Tag
                // is reset, the Tag is the value that counts.
                label28.Tag = "0";
                label28.Text = "0";
                label29.Tag = "0";
                label29.Text = "0";
                label21.Text = string.Empty;
                label21.Tag = "0";
                label7.Tag = "0";
                label12.Tag = "0";
                label25.Tag = "0";
                status = "new";
                nTextBox5.ReadOnly = false;
                // Pre-invoices have their own number sequence. Invoices take the next number
                // across the "cylenia" and "foroosh" types together, so the two kinds share one
                // sequence.
                if (factorType == "pishfactorforooshcarfix")
                {
                    nTextBox5.Text = Class1.maxNumberFactor("pishfactorforooshcarfix", PublicVars.fpCode).ToString();
                }
                else
                {
                    List<string> factorTypes = new List<string>();
                    factorTypes.Add("cylenia");
                    factorTypes.Add("foroosh");
                    nTextBox5.Text = Class1.maxNumberFactorMultiType(factorTypes, PublicVars.fpCode).ToString();
                }
                comboBox1.Enabled = true;
                // SelectedIndex is set to -1 before the text is cleared. Clearing the text then
                // fires comboBox1_TextChanged with no selection, which searches with an empty
                // pattern ('%%') and so lists every customer.
                comboBox1.SelectedIndex = -1;
                comboBox1.Text = string.Empty;
                // The invoice date and time both start from Class1's current values. The time is
                // kept in calendar2.Tag.
                calendar2.SetDate(Class1.GetCurrentDate());
                calendar2.Tag = Class1.GetCurrentTime();
                textBox2.Text = string.Empty;
                textBox3.Text = string.Empty;
                textBox4.Text = string.Empty;
                textBox5.Text = string.Empty;
                textBox7.Text = string.Empty;
                nTextBox4.Text = string.Empty;
                nTextBox4.Tag = null;
                comboBox3.SelectedIndex = 0;
                comboBox4.SelectedIndex = 0;
                nTextBox2.Tag = null;
                motoriName = string.Empty ;
                motoriTel = string.Empty;
                motoriPardakht = false;
                label33.Tag = 0;
                label33.Text = "0";
                takhfifatListTbl.Clear();
                takhfifatKhadamatTbl.Rows.Clear();

                takhfifatProductTbl.Rows.Clear();
                takhfifatTbl.Rows.Clear();
                comboBox3.Tag = null;
                nTextBox1.Text = "0.0";
                nTextBox2.Text = "0.0";
                comboBox5.SelectedIndex = 0;
                hazinehDescription = "";
                headerPK = 0;
                textBox1.Text = string.Empty;
                DeSelectGrid3();
                // Each grid is emptied and then given one blank row, so editing can start right
                // away.
                grid1.Rows.Clear();
                grid2.Rows.Clear();
                grid1.Rows.Add();
                grid2.Rows.Add();
                label6.Text = "0";
                label8.Text = "0";
                label9.Text = "0";
                label11.Text = "0";

            DataTable dt;
            dt = new DataTable();
            // The afcalc setting decides the default of comboBox4. The value "3" selects the
            // second item. A missing settings row, or any other value, keeps the index of 0 set
            // earlier.
            dt = Public.DBManagement.MainAction.PublicSelect("select afcalc from settingSelleTra where fpCode = " + PublicVars.fpCode.ToString());
                if (dt.Rows.Count < 1)
                {
                }
                else
                {
                    if (dt.Rows[0]["afcalc"].ToString() == "3")
                    {
                        comboBox4.SelectedIndex = 1;
                    }
                }
                comboBox1.Focus();
                // The flag is cleared only after focus has moved to the customer box, so any
                // handlers fired during the reset still see it as true.
                dontShowAnyBox = false;
            }
            catch (Exception ex)
            {
                // On failure the flag is cleared before the message is shown, so later edits are
                // not left with their pop-ups suppressed.
                dontShowAnyBox = false;
                MessageBox.Show(ex.Message);

            }
        }
        private void ConvertStringToTakhfifatList(string str)
        {
            List<long> myList = new List<long>();
            string[] strArr = null;
            // Splitting on '%' yields empty pieces, which are skipped. For example, "12%7%" gives
            // ["12","7",""], which becomes [12,7]. A piece that is not numeric throws
            // FormatException, and nothing here catches it.
            strArr = str.Split('%');
            for (int n = 0; n < strArr.Length; n++)
            {
                if (strArr[n] != null)
                    if (strArr[n] != string.Empty)
                        myList.Add(Convert.ToInt64(strArr[n]));
            }
            // The parsed ids are passed on in their original order, including any duplicates.
            GetInfoTakhfifat(myList);
        }


        

    }
}
