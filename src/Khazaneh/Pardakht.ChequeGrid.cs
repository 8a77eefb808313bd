/*
 * Handles the cheque grids of a payment form and the fields around them. The current grid2 row is
 * copied into the cheque editor, the price Tags of grid1 and grid2 are summed into totals, and
 * rows are removed only in allowed states, with their keys queued in deletedCheques1 or
 * deletedCheques2. A query fills comboBox4 together with a parallel key array. Leaving textBox5
 * shows the customer's balance, and a toolbar button resets the form for a new entry. State is
 * shared through control Tags: comboBox3.Tag holds the grid2 row being edited and nTextBox7.Tag
 * holds a raw amount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Public;
using Public.DBManagement;
using WindowsFormsControlLibrary1;
using DevComponents.AdvTree;
using DevComponents.Rendering;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Charting;
using DevComponents.DotNetBar.Charting.Defaults;
using DevComponents.DotNetBar.Charting.EventArgs;
using DevComponents.DotNetBar.Charting.MetroColors;
using DevComponents.DotNetBar.Controls;

namespace Khazaneh
{
    public partial class Pardakht : Form
    {

        /// <summary>
        /// Fills the cheque editor only when the current grid2 row's state2 is "6"; a null or any
        /// other state clears the editor instead. comboBox3.Tag is set to the row index first,
        /// before the state check, whenever the grid has rows. With an empty grid nothing changes.
        /// </summary>
        private void fillData()
        {
            if(grid2.Rows.Count>0)
            {
                comboBox3.Tag = grid2.CurrentCell.RowIndex;
                if (grid2["state2", grid2.CurrentCell.RowIndex].Value != null)
                {
                    if (grid2["state2", grid2.CurrentCell.RowIndex].Value.ToString() == "6")
                    {
                        textBox8.Text = grid2["checkNo2", grid2.CurrentCell.RowIndex].Value.ToString();
                        textBox7.Text = grid2["hesabNo2", grid2.CurrentCell.RowIndex].Value.ToString();
                        chequeDescriptionTxt.Text = grid2["chequeDescription", grid2.CurrentCell.RowIndex].Value.ToString();
                        // SetDate receives the cell's text form of the due date, so the cell must
                        // hold a date string that calendar3 accepts.
                        calendar3.SetDate(grid2["sarresidDate2", grid2.CurrentCell.RowIndex].Value.ToString());
                        comboBox3.Text = grid2["bank2", grid2.CurrentCell.RowIndex].Value.ToString();
                        // The price cell's Tag goes to nTextBox7.Tag and its Value to the text,
                        // matching how the row keeps the raw amount apart from the shown one;
                        // totals read the Tag.
                        nTextBox7.Tag = grid2["price2", grid2.CurrentCell.RowIndex].Tag.ToString();
                        nTextBox7.Text = grid2["price2", grid2.CurrentCell.RowIndex].Value.ToString();
                        comboBox3.Tag = grid2.CurrentCell.RowIndex;
                    }
                    else
                    {
                        // Same clearing as the null-state branch below, so a row in state 8, 9 or
                        // 10 leaves the editor blank with an amount of "0".
                        textBox8.Text = string.Empty;
                        textBox7.Text = string.Empty;
                        calendar3.ClearDate();
                        comboBox3.Text = string.Empty;
                        chequeDescriptionTxt.Text = string.Empty;
                        nTextBox7.Text = "0";
                    }
                }
                else
                {
                    textBox8.Text = string.Empty;
                    textBox7.Text = string.Empty;
                    calendar3.ClearDate();
                    comboBox3.Text = string.Empty;
                    chequeDescriptionTxt.Text = string.Empty;
                    nTextBox7.Text = "0";
                }
            }
        }

        private void TotalPriceGrid1()
        {
            double total = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                total += Convert.ToDouble(grid1["price", i].Tag);
            }
            nTextBox2.Text = total.ToString();
        }
        /// <summary>
        /// Same sum for grid2's price2 Tags into nTextBox6; the delete handler calls it after
        /// removing a row.
        /// </summary>
        private void TotalPriceGrid2()
        {
            double total = 0;
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                total += Convert.ToDouble(grid2["price2", i].Tag);
            }
            nTextBox6.Text = total.ToString();
        }

        /// <summary>
        /// Reloads comboBox4 from the evbera rows of the current fiscal period, ordered by priority
        /// and then name.
        /// </summary>
        private void combo4_Refresh()
        {
            comboBox4.Items.Clear();

            System.Data.DataTable tmpTbl = new System.Data.DataTable();

            tmpTbl = MainAction.PublicSelect("select * from evbera where fpCode = " + PublicVars.fpCode + " order by priority,name");

            if (tmpTbl.Rows.Count < 1)
                return;

            // combo4PK[i] holds the pk of comboBox4 item i, so a selected index maps straight to
            // its key. When the query returns no rows the combo stays empty and combo4PK keeps
            // whatever array it held before.
            combo4PK = new long[tmpTbl.Rows.Count];

            for (int i = 0; i < tmpTbl.Rows.Count; i++)
            {
                comboBox4.Items.Add(tmpTbl.Rows[i]["name"].ToString());
                combo4PK[i] = Convert.ToInt64(tmpTbl.Rows[i]["pk"]);
            }
        }

        /// <summary>
        /// Enter in the amount field submits the edited cheque through submit2.
        /// </summary>
        private void nTextBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='\r')
            {
                submit2();
            }
        }

        /// <summary>
        /// This and the similar Leave handlers restore a white background when focus moves away;
        /// textBox5_Leave also looks up a balance.
        /// </summary>
        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }
        private void nTextBox6_Leave(object sender, EventArgs e)
        {
            nTextBox6.BackColor = Color.White;
        }
        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            nTextBox3.BackColor = Color.White;
        }

        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.White;
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.White;
            // The balance is only looked up while status is "new" and a customer is chosen,
            // meaning customerPK is non-zero.
            if (status == "new")
            {
                if (customerPK != 0)
                {
                    Public.Class1 c = new Public.Class1();
                    Hashtable customer_bedbes = new Hashtable();
                    // The wide date bounds take every entry between them into the balance for this
                    // customer and fiscal period.
                    customer_bedbes = c.BedBesQuickFromRoot(customerPK, PublicVars.fpCode,PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");

                    // The returned table is read by customerPK. label23.Tag keeps the signed
                    // balance, and bedBesStatus gets a numeric copy.
                    label23.Tag = customer_bedbes[customerPK];
                    bedBesStatus = Convert.ToDouble(label23.Tag);
                    string v1 = string.Empty;
                    // The sign picks the word: above zero, exactly zero or below zero. Example:
                    // -2500 gives the third word, two spaces, then money("2500"), since the amount
                    // is shown as an absolute value.
                    if (Convert.ToDouble(label23.Tag) > 0)
                    {
                        v1 = "بدهکار";
                    }
                    if (Convert.ToDouble(label23.Tag) == 0)
                    {
                        v1 = "تسویه";
                    }
                    if (Convert.ToDouble(label23.Tag) < 0)
                    {
                        v1 = "بستانکار";
                    }

                    label23.Text = v1 + "  " + Public.Class1.money(Math.Abs(Convert.ToDouble(label23.Tag)).ToString());
                }
            }
        }
        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }
        private void comboBox2_Leave(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.White;
        }
        private void nTextBox7_Leave(object sender, EventArgs e)
        {
            nTextBox7.BackColor = Color.White;
        }
        private void comboBox3_Leave(object sender, EventArgs e)
        {
            comboBox3.BackColor = Color.White;
        }
        private void textBox7_Leave(object sender, EventArgs e)
        {
            textBox7.BackColor = Color.White;
        }

        private void textBox8_Leave(object sender, EventArgs e)
        {
            textBox8.BackColor = Color.White;
        }

        /// <summary>
        /// Enter or Down on the document date moves focus to textBox5.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                textBox5.Focus();
            }
        }

        /// <summary>
        /// Enter or Down moves on to the amount; Up goes back to textBox7.
        /// </summary>
        private void calendar3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                nTextBox7.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                textBox7.Focus();
            }
        }

        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox8.Focus();
            }
        }

        /// <summary>
        /// Clears textBox2 and returns focus to it for a fresh entry.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            textBox2.Text = string.Empty;
            textBox2.Focus();
            textBox2.Select();
        }

        /// <summary>
        /// Readies the editor for a new cheque. nTextBox7.Tag is reset to "-1" and chequeStatus to
        /// "new", the amount is made editable, and focus goes to the bank combo. textBox7 and
        /// comboBox3 keep their text.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            textBox8.Text = string.Empty;
            calendar3.ClearDate();
            nTextBox7.Tag = "-1";
            nTextBox7.Text = "0";
            chequeStatus = "new";
            nTextBox7.ReadOnly = false;
            comboBox3.Focus();
        }

        /// <summary>
        /// A grid1 row can be removed only when its state is null or "5". Its pk is added to
        /// deletedCheques1 before the row goes, because the key can't be read once the row is
        /// removed. The total is then recomputed; any other state only shows a notice.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grid1.Rows.Count > 0)
            {
                if (grid1["state", grid1.CurrentCell.RowIndex].Value == null)
                {
                    deletedCheques1.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                    TotalPriceGrid1();
                }
                else
                {
                    if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "5")
                    {
                        deletedCheques1.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                        TotalPriceGrid1();
                    }
                    else
                    {
                        MessageBox.Show("این چک قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// A grid2 row can be removed only when its state2 is null or "6"; its pk goes to
        /// deletedCheques2 first, as in grid1. States 8, 9 and 10 each show their own notice.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid2.Rows.Count > 0)
                {
                    if (grid2["state2", grid2.CurrentCell.RowIndex].Value == null)
                    {
                        deletedCheques2.Add(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                        try
                        {
                            // When checkBankCount returns 1 for the row's bank key, that bank is
                            // unset in tShenavar1 as a ("bank", key) pair. Any failure in this
                            // step is swallowed, so the row is still removed.
                            if (checkBankCount(Convert.ToInt64(grid2["bank2", grid2.CurrentCell.RowIndex].Tag)) == 1)
                            {
                                string[] b = new string[2];
                                b[0] = "bank";
                                b[1] = grid2["bank2", grid2.CurrentCell.RowIndex].Tag.ToString();
                                List<string[]> ToDeleteFromTShenavar = new List<string[]>();
                                ToDeleteFromTShenavar.Add(b);
                                tShenavar1.UnSetManual(ToDeleteFromTShenavar);
                            }
                        }
                        catch
                        {

                        }
                        grid2.Rows.RemoveAt(grid2.CurrentCell.RowIndex);
                        // Only this branch resets comboBox3.Tag to "-1"; the state-6 branch below
                        // leaves the old row index in it.
                        comboBox3.Tag = "-1";
                        TotalPriceGrid2();
                    }
                    else
                    {
                        if (grid2["state2", grid2.CurrentCell.RowIndex].Value.ToString() == "6")
                        {
                            deletedCheques2.Add(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                            try
                            {
                                if (checkBankCount(Convert.ToInt64(grid2["bank2", grid2.CurrentCell.RowIndex].Tag)) == 1)
                                {
                                    string[] b = new string[2];
                                    b[0] = "bank";
                                    b[1] = grid2["bank2", grid2.CurrentCell.RowIndex].Tag.ToString();
                                    List<string[]> ToDeleteFromTShenavar = new List<string[]>();
                                    ToDeleteFromTShenavar.Add(b);
                                    tShenavar1.UnSetManual(ToDeleteFromTShenavar);
                                }
                            }
                            catch
                            {

                            }
                            grid2.Rows.RemoveAt(grid2.CurrentCell.RowIndex);
                            TotalPriceGrid2();
                        }
                        else
                        {
                            // Each of these three states gets its own notice; any other state
                            // matches no test and nothing happens.
                            if (grid2["state2", grid2.CurrentCell.RowIndex].Value.ToString() == "8")
                            {
                                MessageBox.Show("این چک نقد شده و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            if (grid2["state2", grid2.CurrentCell.RowIndex].Value.ToString() == "9")
                            {
                                MessageBox.Show("این چک وصول شده است و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            if (grid2["state2", grid2.CurrentCell.RowIndex].Value.ToString() == "10")
                            {
                                MessageBox.Show("این چک برگشت خورده و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts a new document. It clears images, the tree selection and the account list, and
        /// re-enables the save buttons. It sets chequeStatus to "new", runs buttonX2's click
        /// handler, and puts the current date into calendar1 and the current time into its Tag.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                imageTbl.Rows.Clear();
                tShenavar1.UnSelectItems();
                buttonX1.Enabled = true;
                toolStripButton3.Enabled = true;
                hesabListTbl.Rows.Clear();
                chequeStatus = "new";
                buttonX2.PerformClick();
                calendar1.SetDate(Public.Class1.GetCurrentDate());
                calendar1.Tag = Public.Class1.GetCurrentTime();
                chequeDescriptionTxt.Text = string.Empty;
                label36.Text = string.Empty;
                // The factor code and each accounting code box lose both Text and Tag, since the
                // Tag carries the chosen key apart from the shown code.
                factorCodeTxt.Text = string.Empty;
                factorCodeTxt.Tag = string.Empty;
                buttonX16.Tag = string.Empty;
                naqdiHesabdariCodeTxt.Text = string.Empty;
                naqdiHesabdariCodeTxt.Tag = string.Empty;
                bankHesabdariCodeTxt.Text = string.Empty;
                bankHesabdariCodeTxt.Tag = string.Empty;
                asnadHesabdariCustomerCodeTxt.Tag = string.Empty;
                asnadHesabdariCustomerCodeTxt.Text = string.Empty;
                asnadHesabdariUSCodeTxt.Tag = string.Empty;
                asnadHesabdariUSCodeTxt.Text = string.Empty;
                takhfifHesabdariCodeTxt.Tag = string.Empty;
                takhfifHesabdariCodeTxt.Text = string.Empty;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
