/*
 * Handles line-level profit and loss display, keyboard navigation and field highlighting, saving
 * of grid column widths, conversion of the selected document into a "foroosh" or "kharid" invoice,
 * and choice of print layout and direct printing for an invoice form. The handlers share the grid
 * grid1, the factorType string and several controls whose Tag properties hold numbers (label21,
 * label6, label7, nTextBox2, comboBox1). Deleting a row reruns CalculateTotalPrice and
 * calcTotalSZ, and changing nTextBox2 reruns CalculateTotalPrice, so the totals follow edits.
 * Print choices come from the settingSelleTra row for the current fpCode: DefineDefaultPrint ticks
 * the matching menu items when the form is shown, SetWM applies watermark settings for the ticked
 * layout, and printOnTime prints using the stored layout and copy count. The convert buttons
 * rewrite the header's type and code, rebuild its entries through Public.SodooreAsnad, and then
 * reload the form with MainForm_Load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Management;
using System.Linq;

using System.Net.Http;
using Newtonsoft.Json;

using System.Text.Json;

using DevComponents.DotNetBar.SuperGrid;


using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.Editors;
using System.Runtime.Remoting.Contexts;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Base.Serializing;
using Telerik.WinControls.UI;
using Telerik.WinControls;


namespace Customization.CylaNo
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Works only while label19 is visible and factorType is "foroosh"; otherwise label21 keeps
        /// its old text and Tag. The running sum lives in label21.Tag as a boxed double and is
        /// converted back on every step. After the row sum, the discount chosen in comboBox3 is
        /// subtracted. The result is then shown with money formatting, in green with one suffix
        /// when positive, in red with another when negative, and as fixed black text when zero.
        /// Only one of those three branches can match any finite value.
        /// </summary>
        private void calcTotalSZ()
        {
            if (label19.Visible)
            {
                if (factorType == "foroosh")
                {
                    label21.Tag = 0;
                    label21.Text = "0";

                    // The last grid row is left out of the sum. With no rows, Rows.Count - 1 is -1
                    // and the loop does not run, so the result is 0 less any discount.
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        label21.Tag = Convert.ToDouble(label21.Tag) + Public.Class1.SZCalc(false, Convert.ToInt64(grid1["anbarPK", i].Value), Convert.ToInt64(grid1["kalaPK", i].Value), Convert.ToDouble(grid1["quan", i].Value), Convert.ToDouble(grid1["totalPrice2", i].Value), calendar2.GetDate() + " " + calendar2.Tag, "foroosh");
                    }
                    // Index 0 means no discount, and comboBox3_SelectedIndexChanged zeroes
                    // nTextBox2 for that case. Index 1 subtracts nTextBox2 as a fixed amount.
                    if (comboBox3.SelectedIndex == 1)
                        label21.Tag = Convert.ToDouble(label21.Tag) - Convert.ToDouble(nTextBox2.SimpleText);
                    // Index 2 treats nTextBox2 as a percentage of label6.Tag. For example,
                    // label6.Tag 1,000,000 and nTextBox2 "5" subtract 1,000,000 * 5 / 100 =
                    // 50,000.
                    if (comboBox3.SelectedIndex == 2)
                        label21.Tag = Convert.ToDouble(label21.Tag) - Convert.ToDouble(label6.Tag) * Convert.ToDouble(nTextBox2.SimpleText) / 100;
                    if (Convert.ToDouble(label21.Tag) > 0)
                    {
                        label21.Text = Public.Class1.money(label21.Tag.ToString()) + "   سود";
                        label21.ForeColor = Color.Green;
                    }
                    if (Convert.ToDouble(label21.Tag) < 0)
                    {
                        label21.Text = Public.Class1.money(label21.Tag.ToString()) + "   زیان";
                        label21.ForeColor = Color.Red;
                    }
                    if (Convert.ToDouble(label21.Tag) == 0)
                    {
                        label21.Text = "فاقد سود و زیان";
                        label21.ForeColor = Color.Black;
                    }

                }
            }

        }

        /// <summary>
        /// Removes the current grid row after confirmation, then recalculates both totals. Any
        /// exception is swallowed without a message. That includes having no current cell, or
        /// trying to remove the uncommitted new row, which DataGridView refuses.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The row count check covers only the pk read. RemoveAt runs in either case.
                    if (grid1.Rows.Count > 0)
                    {
                        // Only rows that already carry a pk value are added to deletedRowsPK. Rows
                        // typed in but never given a pk are simply dropped from the grid.
                        if (grid1["pk", grid1.CurrentCell.RowIndex].Value != null)
                            deletedRowsPK.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);

                    }
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                    CalculateTotalPrice();
                    calcTotalSZ();
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Return or Down sends focus from textBox1 straight into the grid. textBox3_KeyDown does
        /// the same.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                grid1.Focus();
                grid1.Select();
            }
        }

        /// <summary>
        /// The Enter and Leave handlers for textBox1, comboBox3 and nTextBox2 mark the focused
        /// field in yellow and set it back to white when focus leaves.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox2.Focus();
            }
        }

        private void comboBox3_Enter(object sender, EventArgs e)
        {
            comboBox3.BackColor = Color.Yellow;

        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
            // A box left empty becomes "0.0", so it is never blank after losing focus.
            if (nTextBox2.Text == string.Empty)
                nTextBox2.Text = "0.0";
        }

        private void comboBox3_Leave(object sender, EventArgs e)
        {
            comboBox3.BackColor = Color.White;
        }

        private void nTextBox2_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so the totals update keystroke by keystroke.
            CalculateTotalPrice();
        }

        /// <summary>
        /// Choosing index 0 turns the discount off. It disables nTextBox2 and zeroes the Tag and
        /// Text of both nTextBox2 and label8. Any other index enables nTextBox2 for input.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox3.SelectedIndex == 0)
            {
                nTextBox2.Enabled = false;
                nTextBox2.Tag = "0";
                nTextBox2.Text = "0";
                label8.Tag = "0";
                label8.Text = "0";
            }
            else
                nTextBox2.Enabled = true;
            // Focus is requested in both cases. When index 0 has just disabled nTextBox2, a
            // disabled control cannot take focus, so the request has no effect.
            nTextBox2.Focus();
            nTextBox2.Select();
        }

        /// <summary>
        /// Every key code is passed to MainForm.MainForm.CallHotWideKey first. The form then checks
        /// its own shortcuts, so one key press can trigger both.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
            if (e.KeyCode == Keys.R && e.Control)
            {
                // Ctrl+R shows the Tag values of pictureBox1, pictureBox2 and pictureBox3, joined
                // by hyphens.
                MessageBox.Show(pictureBox1.Tag.ToString() + "-" + pictureBox2.Tag.ToString() + "-" + pictureBox3.Tag.ToString());
            }
            // Insert, F2, Ctrl+P, Ctrl+E and Ctrl+D each press a toolbar button through
            // PerformClick, so they behave exactly like clicking that button.
            if (e.KeyCode == Keys.Insert)
                toolStripButton1.PerformClick();
            if (e.KeyCode == Keys.F2)
                toolStripButton2.PerformClick();
            if (e.KeyCode == Keys.P && e.Control)
                toolStripButton14.PerformClick();
            if (e.KeyCode == Keys.E && e.Control)
                toolStripButton19.PerformClick();
            if (e.KeyCode == Keys.D && e.Control)
                toolStripButton3.PerformClick();
            if (e.KeyCode == Keys.Escape)
            {
                // The exit prompt's default button is Button2, so pressing Enter on the prompt
                // does not close the form.
                if (MessageBox.Show("آیا مایل به خروج هستید؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // close is set as soon as the first prompt is confirmed. It stays true even if
                    // the unsaved-invoice prompt below is then declined.
                    close = true;
                    if (status == "new")
                    {
                        // For a "new" invoice, a kalaPK value in the first grid row counts as
                        // entered lines that have not been saved, so a second confirmation is
                        // asked for. An empty first row closes the form at once.
                        if (grid1["kalaPK", 0].Value != null)
                        {
                            if (MessageBox.Show("این فاکتور هنوز ثبت نشده است ، آیا می خواهید خارج شوید؟", "توحه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                this.Close();
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                    else
                        this.Close();
                }


            }
        }


        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // The column-visibility dialog gets factorType and opens modally.
            ColsVisible g1 = new ColsVisible(factorType);
            g1.ShowDialog();
        }

        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves focus from nTextBox1 to comboBoxEx2.
            if (e.KeyCode == Keys.Down)
            {
                comboBoxEx2.Focus();
            }
        }

        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D behaves here as it does at form level, pressing toolStripButton3.
            if (e.KeyCode == Keys.D && e.Control)
                toolStripButton3.PerformClick();
        }

        private void nTextBox2_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is rebuilt on every mouse entry, so it always shows the current
            // label7.Tag amount in money format. With a null Tag, the earlier tooltip, if any,
            // stays.
            if (label7.Tag != null)
            {
                superTooltip1.SetSuperTooltip(nTextBox2, new DevComponents.DotNetBar.SuperTooltipInfo("مبلغ تخفیف :", "", Public.Class1.money(label7.Tag.ToString()), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }

        }

        /// <summary>
        /// Each width change replaces this user's stored widths for the current fpCode. The old
        /// rows are deleted, then the shared MainDB.KFColsWidth object is reset, filled with the
        /// present widths and inserted. Every listed column name must exist in grid1, because
        /// Columns[name] returns null for a missing one and the .Width read then throws. No
        /// exception is caught here.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Public.DBManagement.MainAction.PublicIUD("delete from kfcolswidth where userPK = " + Convert.ToInt64(Public.PublicVars.userPK).ToString() + " and fpcode = " + Public.PublicVars.fpCode.ToString());
            Public.DBManagement.MainDB.KFColsWidth.Reset();
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_af = grid1.Columns["af"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_bigUnitQuantity = grid1.Columns["bigUnitQuantity"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_depo = grid1.Columns["depo"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_description = grid1.Columns["description"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_fpCode = Public.PublicVars.fpCode;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_littleUnitQuantity = grid1.Columns["littleUnitQuantity"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_product = grid1.Columns["product"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_takhfifPrice = grid1.Columns["takhfifPrice"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalPrice1 = grid1.Columns["totalPrice1"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalPrice2 = grid1.Columns["totalPrice2"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalPrice3 = grid1.Columns["totalPrice3"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_uniqPrice = grid1.Columns["uniqPrice"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_unit = grid1.Columns["unit"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_afPrice = grid1.Columns["afPrice"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_serial = grid1.Columns["serial"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_hazineh = grid1.Columns["hazineh"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalPrice25 = grid1.Columns["totalPrice25"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_uniqPriceArzi = grid1.Columns["uniqPriceArzi"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_arzPrice = grid1.Columns["arzPrice"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_btUniqPrice = grid1.Columns["btUniqPrice"].Width;
            // Two field names differ from their column names: totalQuantity takes the "quan"
            // column and productCode takes the "kalaCode" column.
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_totalQuantity = grid1.Columns["quan"].Width;
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_productCode = grid1.Columns["kalaCode"].Width;
            // The user and fpCode set here match the keys used by the delete above, so each save
            // replaces what that delete removed.
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_userPK = Convert.ToInt64(Public.PublicVars.userPK);
            Public.DBManagement.MainDB.KFColsWidth.KFColsWidth_mostarName = grid1.Columns["mostarName"].Width;
            // The insert uses publicConString explicitly, while the delete above goes through
            // PublicIUD.
            Public.DBManagement.MainDB.KFColsWidth.Insert(Public.PublicVars.publicConString);
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up moves focus from textBox4 back to comboBox1.
                comboBox1.Focus();
            }

        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                grid1.Focus();
                grid1.Select();
            }

        }

        /// <summary>
        /// Nothing happens unless comboBox2 has a selection. combo2PK maps the selected index to
        /// the factorHeader key.
        /// </summary>
        private void ConvertToForooshBtn_Click(object sender, EventArgs e)
        {
            long headerPK = 0;
            if (comboBox2.SelectedIndex == -1)
                return;
            headerPK = combo2PK[comboBox2.SelectedIndex];

            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را به فاکتور فروش تبدیل کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The header's existing entries are removed through Delete and DeleteShenavar,
                // with 38 here and 39 in the "kharid" conversion, before the header is changed.
                Public.SodooreAsnad.Delete(headerPK, 38, Public.PublicVars.fpCode);
                Public.SodooreAsnad.DeleteShenavar(headerPK, 38, Public.PublicVars.fpCode);
                // The header's type becomes "foroosh", and its code becomes the value
                // maxNumberFactor returns for "foroosh" in this fpCode.
                Public.DBManagement.MainAction.PublicIUD("update factorHeader set factorType = 'foroosh' , code = " + Public.Class1.maxNumberFactor("foroosh", Public.PublicVars.fpCode).ToString() + " where pk = " + headerPK.ToString());

                // The five entry builders run only after the header update. They receive the
                // header key and shenavarTbl, not the new type.
                Public.SodooreAsnad.Foroosh(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.TakhfifatForoosh(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.TakhfifatForooshTotal(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.AFForoosh(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.AFForooshTotal(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);


                // MainForm_Load is called again so the form reloads from the changed data.
                MainForm_Load(null, null);
            }

        }

        private void ConvertToKharidBtn_Click(object sender, EventArgs e)
        {
            long headerPK = 0;
            if (comboBox2.SelectedIndex == -1)
                return;
            // Same sequence as ConvertToForooshBtn_Click, but with "kharid", 39 and the Kharid
            // builders.
            headerPK = combo2PK[comboBox2.SelectedIndex];

            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را به فاکتور خرید تبدیل کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Public.SodooreAsnad.Delete(headerPK, 39, Public.PublicVars.fpCode);
                Public.SodooreAsnad.DeleteShenavar(headerPK, 39, Public.PublicVars.fpCode);
                Public.DBManagement.MainAction.PublicIUD("update factorHeader set factorType = 'kharid' , code = " + Public.Class1.maxNumberFactor("kharid", Public.PublicVars.fpCode).ToString() + " where pk = " + headerPK.ToString());

                Public.SodooreAsnad.Kharid(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.TakhfifatKharid(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.TakhfifatKharidTotal(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.AFKharid(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                Public.SodooreAsnad.AFKharidTotal(headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);


                MainForm_Load(null, null);
            }

        }

        /// <summary>
        /// Unticks all eight layout items and both depo-out items, then ticks the one whose name
        /// matches the stored value after lower-casing. Stored case therefore does not matter:
        /// "SimpleA5Portrate" ticks simpleA5PortrateBtn. An unknown or null value leaves the whole
        /// group unticked. With no settings row, every item keeps its current state.
        /// </summary>
        private void DefineDefaultPrint()
        {
            DataTable dt02 = new DataTable();

            // Only the first row returned for this fpCode is used.
            dt02 = Public.DBManagement.MainAction.PublicSelect("select depoOutPrintSelect,printType from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());

            if (dt02.Rows.Count > 0)
            {

                a5PortrateAtlasPartBtn.Checked = false;
                simpleA5PortrateBtn.Checked = false;
                simpleA5PortrateWithSerialBtn.Checked = false;
                simpleA5PortrateWithSerialBtnLandScape.Checked = false;
                daraeeA4LandscapeBtn.Checked = false;
                simpleA4PortrateBtn.Checked = false;
                Simplea4Landscape2.Checked = false;
                PrintCustomizeBtn.Checked = false;


                if (dt02.Rows[0]["printType"].ToString().ToLower() == "a5portrateatlaspart")
                {
                    a5PortrateAtlasPartBtn.Checked = true;
                }

                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea5portrate")
                {
                    simpleA5PortrateBtn.Checked = true;
                }

                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea5portratewithserial")
                {
                    simpleA5PortrateWithSerialBtn.Checked = true;
                }
                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea5portratewithseriallandscape")
                {
                    simpleA5PortrateWithSerialBtnLandScape.Checked = true;
                }
                if (dt02.Rows[0]["printType"].ToString().ToLower() == "daraeea4landscape")
                {
                    daraeeA4LandscapeBtn.Checked = true;
                }

                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea4portrate")
                {
                    simpleA4PortrateBtn.Checked = true;
                }
                if (dt02.Rows[0]["printType"].ToString().ToLower() == "simplea4landscape2")
                {
                    Simplea4Landscape2.Checked = true;
                }

                if (dt02.Rows[0]["printType"].ToString().ToLower() == "printcustomize")
                {
                    PrintCustomizeBtn.Checked = true;
                }


                depoOuta4ToolStripMenuItem.Checked = false;
                depoOuta5ToolStripMenuItem.Checked = false;
                if (dt02.Rows[0]["depoOutPrintSelect"].ToString().ToLower() == "depoouta4toolstripmenuitem")
                {
                    depoOuta4ToolStripMenuItem.Checked = true;
                }
                if (dt02.Rows[0]["depoOutPrintSelect"].ToString().ToLower() == "depoouta5toolstripmenuitem")
                {
                    depoOuta5ToolStripMenuItem.Checked = true;
                }
            }
            dt02.Dispose();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Print choices are read when the form is shown, not during load.
            DefineDefaultPrint();

        }

        /// <summary>
        /// Only five layouts have a branch. a5PortrateAtlasPart, the serial landscape layout and
        /// PrintCustomize set no watermark here. st is overwritten, so only the SetWMPic result
        /// remains. If more than one item is ticked, each branch runs in turn on the same report.
        /// </summary>
        private void SetWM(Stimulsoft.Report.StiReport sti)
        {
            if (simpleA5PortrateBtn.Checked)
            {
                st = Public.Class1.SetWMText(this.Name, "simplea5portrate", sti);
                st = Public.Class1.SetWMPic(this.Name, "simplea5portrate", sti);
            }
            if (simpleA5PortrateWithSerialBtn.Checked)
            {
                st = Public.Class1.SetWMText(this.Name, "simplea5portratewithserial", sti);
                st = Public.Class1.SetWMPic(this.Name, "simplea5portratewithserial", sti);
            }
            if (daraeeA4LandscapeBtn.Checked)
            {
                st = Public.Class1.SetWMText(this.Name, "daraeea4landscape", sti);
                st = Public.Class1.SetWMPic(this.Name, "daraeea4landscape", sti);
            }
            if (simpleA4PortrateBtn.Checked)
            {
                st = Public.Class1.SetWMText(this.Name, "simplea4portrate", sti);
                st = Public.Class1.SetWMPic(this.Name, "simplea4portrate", sti);
            }
            if (Simplea4Landscape2.Checked)
            {
                st = Public.Class1.SetWMText(this.Name, "simplea4landscape2", sti);
                st = Public.Class1.SetWMPic(this.Name, "simplea4landscape2", sti);
            }
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Prints a saved invoice directly, using the layout and copy count stored in
        /// settingSelleTra for this fpCode. With no settings row, nothing is printed.
        /// </summary>
        private void printOnTime(long factorHeaderPK, string printerName)
        {
            try
            {
                DataTable dtp = new DataTable();
                dtp = Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());

                if (dtp.Rows.Count < 1)
                    return;
                // vchap stays 0 when factorType matches none of the listed types. "bforoosh" and
                // "bkhadamatcarfix" share printbForooshQuantity. A null quantity column makes
                // Convert.ToInt32 throw, which ends in the catch.
                int vchap = 0;
                if (factorType == "foroosh")
                {
                    vchap = Convert.ToInt32(dtp.Rows[0]["printForooshQuantity"]);
                }
                if (factorType == "kharid")
                {
                    vchap = Convert.ToInt32(dtp.Rows[0]["printKharidQuantity"]);
                }
                if (factorType == "bkharid")
                {
                    vchap = Convert.ToInt32(dtp.Rows[0]["printbkharidQuantity"]);
                }
                if (factorType == "bforoosh" || factorType == "bkhadamatcarfix")
                {
                    vchap = Convert.ToInt32(dtp.Rows[0]["printbForooshQuantity"]);
                }
                if (factorType == "pamani")
                {
                    vchap = Convert.ToInt32(dtp.Rows[0]["printpamaniQuantity"]);
                }
                if (factorType == "damani")
                {
                    vchap = Convert.ToInt32(dtp.Rows[0]["printdamaniQuantity"]);
                }
                if (factorType == "pishfactorforoosh")
                {
                    vchap = Convert.ToInt32(dtp.Rows[0]["printpishfactorForooshQuantity"]);
                }

                // Unlike DefineDefaultPrint, these comparisons are case-sensitive except for
                // simplea4landscape2, so the stored printType must otherwise match each literal
                // exactly. a5portrateatlaspart has no branch
                // here, so it prints nothing.
                if (dtp.Rows[0]["printType"].ToString() == "simplea5portrate")
                {
                    // A printCustomizePK of "0" selects the built-in layout (false, 0). Any other
                    // value is passed as the custom layout key, with the flag set to true. The
                    // branches below use the same rule.
                    if (dtp.Rows[0]["printCustomizePK"].ToString() == "0")
                        Public.Class1.PrintFactorSimpleA5Portrate(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), false, 0, "", false, printerName);
                    else
                        Public.Class1.PrintFactorSimpleA5Portrate(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), true, Convert.ToInt64(dtp.Rows[0]["printCustomizePK"]), "", false, printerName);

                }
                if (dtp.Rows[0]["printType"].ToString() == "simplea5portratewithserial")
                {
                    if (dtp.Rows[0]["printCustomizePK"].ToString() == "0")
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerial(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), false, 0, "", false, printerName);
                    else
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerial(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), true, Convert.ToInt64(dtp.Rows[0]["printCustomizePK"]), "", false, printerName);
                }
                if (dtp.Rows[0]["printType"].ToString() == "simplea5portratewithseriallandscape")
                {
                    if (dtp.Rows[0]["printCustomizePK"].ToString() == "0")
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), false, 0, "", false, printerName);
                    else
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), true, Convert.ToInt64(dtp.Rows[0]["printCustomizePK"]), "", false, printerName);
                }
                if (dtp.Rows[0]["printType"].ToString() == "daraeea4landscape")
                {
                    if (dtp.Rows[0]["printCustomizePK"].ToString() == "0")
                        Public.Class1.PrintFacbelleVaneeA4Landscape(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), false, 0, "", false, printerName);
                    else
                        Public.Class1.PrintFacbelleVaneeA4Landscape(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), true, Convert.ToInt64(dtp.Rows[0]["printCustomizePK"]), "", false, printerName);
                }
                if (dtp.Rows[0]["printType"].ToString() == "simplea4portrate")
                {
                    if (dtp.Rows[0]["printCustomizePK"].ToString() == "0")
                        Public.Class1.PrintFactorSimpleA4Portrate(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), false, 0, "", false, printerName);
                    else
                        Public.Class1.PrintFactorSimpleA4Portrate(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), true, Convert.ToInt64(dtp.Rows[0]["printCustomizePK"]), "", false, printerName);
                }
                if (dtp.Rows[0]["printType"].ToString().ToLower() == "simplea4landscape2")
                {
                    if (dtp.Rows[0]["printCustomizePK"].ToString() == "0")
                        Public.Class1.PrintFactorSimpleA4Landscape2(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), false, 0, "", false, printerName);
                    else
                        Public.Class1.PrintFactorSimpleA4Landscape2(factorHeaderPK, "directprint", Public.PublicVars.fpCode, "mainformfactor", Convert.ToInt16(vchap), true, Convert.ToInt64(dtp.Rows[0]["printCustomizePK"]), "", false, printerName);
                }
                if (dtp.Rows[0]["printType"].ToString() == "printcustomize")
                {
                    // The "printcustomize" layout goes through PrintCustomize, which takes no copy
                    // count.
                    PrintCustomize(factorHeaderPK, "directprint", "", printerName);
                }
                // Any failure, including a copy count too large for Int16, ends in the catch,
                // which shows the error message. In that case dtp is not disposed.
                dtp.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton13_Click_1(object sender, EventArgs e)
        {
            // Opens the shared settings dialog with "selletra" as a modal window.
            Public.Setting s = new Public.Setting("selletra");
            s.ShowDialog();
        }

        private void معرفیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu item checks HasAccess for its page name before opening that page modally.
            // Without access, it shows a message instead.
            if (Public.Class1.HasAccess("Products"))
            {
                Products g1 = new Products();
                g1.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void معرفیانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Depo"))
            {
                Dossiers.Depo.Depo g1 = new Dossiers.Depo.Depo();
                g1.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // comboBox1.Tag, not the selected item, holds the contact key. A null Tag converts to
            // 0, so PassNoCheque is skipped and the query below uses 0. PassNoCheque runs outside
            // the try, so any exception it raises is not caught here.
            if (Convert.ToInt64(comboBox1.Tag) > 0)
                PassNoCheque(Convert.ToInt64(comboBox1.Tag));
            try
            {
                if (factorType == "foroosh")
                {
                    DataTable dtbrgshtcheck = new DataTable();

                    // Counts rows in bargashtChequeCustomer, joined to cheque, where the current
                    // fpCode and dahandeh equal the contact key. The count appears in the status
                    // bar, and no rows clears it.
                    dtbrgshtcheck = Public.DBManagement.MainAction.PublicSelect("select cheque.pk from bargashtChequeCustomer inner join cheque on bargashtChequeCustomer.chequePK = cheque.pk where cheque.fpCode = " + Public.PublicVars.fpCode.ToString() + " and dahandeh = " + Convert.ToInt64(comboBox1.Tag).ToString());

                    if (dtbrgshtcheck.Rows.Count < 1)
                    {
                        toolStripStatusLabel1.Text = string.Empty;
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = "این مشتری تعداد " + dtbrgshtcheck.Rows.Count.ToString() + "  فقره چک برگشتی داشته است";
                    }

                    dtbrgshtcheck.Dispose();
                }

            }
            catch
            {


            }
        }

        private void خریدوفروشآخرToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // Simulates an F5 key press through SendKeys, so the result depends on whatever
            // handles F5 for the focused control.
            SendKeys.Send("{F5}");

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // When customizeName is "CylaNo", this namespace's contacts form is opened.
            // Otherwise the shared contacts form opens in customer mode. Both open modelessly.
            if (Public.Class1.HasAccess("ContactsSimple1"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    ContactsSimple1 tanakh = new ContactsSimple1();
                    tanakh.Show();
                }
                else
                {
                    Dossiers.Contacts.ContactsSimple1 db3 = new Dossiers.Contacts.ContactsSimple1("customer");
                    db3.Show();
                }

            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }


}
