/*
 * Lets a user review the sale prices of products with type 2 for the current fpCode and change
 * many of them at once. Grid1_Refresh loads pk, name and salePrice (shown as minPrice1) into
 * grid1. The user ticks rows with Space or the toolbar buttons and can narrow the list by name
 * through textBox4. buttonX1 writes a proposed price into each ticked row's minPrice2 cell and a
 * percentage into changeValue, while a price typed straight into minPrice2 is normalised by the
 * CellValidated handler; both paths keep the plain number in minPrice2's Tag and a formatted
 * string in its Value. buttonX2, or F2, reads only that Tag when it writes the new salePrice and
 * two history records per row, and nothing reaches the database before that confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using MainForm;

namespace CyleNia.CarDossiers
{
    public class KhadamatPriceCP : Form
    {
        /// <summary>
        /// Handlers index its columns by name: tik (unbound check), name, pk, minPrice1 (bound to
        /// the aliased salePrice), and minPrice2 and changeValue (unbound, filled only by code or
        /// by the user).
        /// </summary>
        private Telerik.WinControls.UI.RadGridView grid1;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private TextBox textBox4;
        private Label label5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// Amount mode: textBox1 is added to or subtracted from minPrice1 as a fixed sum. It shares
        /// groupPanel1 with radioButton4, so only one of the two is checked, and radioButton4
        /// starts checked.
        /// </summary>
        private RadioButton radioButton3;
        /// <summary>
        /// Percent mode: textBox1 is read as a percentage of minPrice1.
        /// </summary>
        private RadioButton radioButton4;
        /// <summary>
        /// Decrease direction. It shares groupPanel3 with radioButton1, which starts checked.
        /// </summary>
        private RadioButton radioButton2;
        /// <summary>
        /// Increase direction.
        /// </summary>
        private RadioButton radioButton1;
        private StatusStrip ProgressBar1;
        private Label label1;
        private TextBox textBox1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        /// <summary>
        /// Visible only while the buttonX1 and buttonX2 loops run; its Maximum is set to the row
        /// count each time.
        /// </summary>
        private ToolStripProgressBar pBar1;
        private Panel panel1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripButton7;
        private IContainer components = null;

        public KhadamatPriceCP()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the grid's data source with a fresh table, which discards ticks, proposed
        /// prices and colouring from earlier edits. In this form it is called only from the Shown
        /// handler.
        /// </summary>
        void Grid1_Refresh()
        {
            DataTable dt = new DataTable();
            // Aliasing salePrice as minPrice1 binds it to the read-only current-price column. Rows
            // are limited to the current fpCode and type 2 and sorted by name.
            dt = MainAction.PublicSelect("select pk,name,salePrice as minPrice1 from products where fpCode = " + PublicVars.fpCode.ToString() + " and type = 2 order by name");
            grid1.DataSource = dt;
        }

        private void MinPriceCP_Load(object sender, EventArgs e)
        {
            // The title becomes the designer title, then the fpName, then the userName, joined by
            // dashes.
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        private void MinPriceCP_Shown(object sender, EventArgs e)
        {
            // Loading in Shown rather than Load means the form is already on screen when the query
            // runs.
            Grid1_Refresh();
        }
        /// <summary>
        /// Runs after any cell is validated but acts only while minPrice2 is the current column. It
        /// stores a hand-typed price in the same Tag and Value pair that buttonX1 produces, then
        /// recomputes changeValue, so buttonX2 saves it exactly like a computed price. Example:
        /// minPrice1 1000, user types 1250, giving Tag "1250", Value formatted by Class1.money,
        /// changeValue Tag 25 and text "25 % " in black.
        /// </summary>
        private void MasterTemplate_CellValidated(object sender, Telerik.WinControls.UI.CellValidatedEventArgs e)
        {
            if (grid1.Columns["minPrice2"].IsCurrent)
            {
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value != null)
                {
                    // Text that Class1.IsNumber rejects becomes 0 in both Value and Tag. The zero
                    // Tag later fails buttonX2's greater-than-zero test, so that row is not saved.
                    if (!Class1.IsNumber(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value.ToString()))
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value = 0;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag = 0;
                    }
                    else
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value != null)
                        {
                            if (Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value) > 0)
                            {
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value.ToString().Replace(",", "");
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value = Class1.money(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag.ToString());
                            }
                            else
                            {
                                // Zero or negative input keeps its displayed text, but Tag 0
                                // excludes the row from saving.
                                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag = 0;
                            }
                        }
                    }
                }
            }
            // For a positive price, changeValue = round(Tag * 100 / minPrice1 - 100). Example: Tag
            // 900 and minPrice1 1000 give 90 - 100 = -10, shown as "-10 % ". Negative changes are
            // red; zero or positive changes are black.
            if (grid1.Columns["minPrice2"].IsCurrent)
            {
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value != null)
                {
                    if (Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value) > 0)
                    {

                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["changeValue"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice1"].Value) - 100);
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["changeValue"].Value = (Math.Round(Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["minPrice1"].Value) - 100).ToString() + " % ");
                        if (Convert.ToDouble(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["changeValue"].Tag) < 0)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["changeValue"].Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["changeValue"].Style.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Space toggles the current row's tik flag. It paints the first three cells by column
        /// order (code, tik, name) yellow when ticked and white when cleared. It then moves to the
        /// next row, so repeated presses tick down the list; on the last row the current row is
        /// simply reassigned to itself. Errors while moving are ignored, and any other error is
        /// shown in a message box.
        /// </summary>
        private void MasterTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value))
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[0].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[1].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[2].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[0].Style.BackColor = Color.Yellow;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[1].Style.BackColor = Color.Yellow;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[2].Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value = false;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[0].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[1].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[2].Style.CustomizeFill = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[0].Style.BackColor = Color.White;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[1].Style.BackColor = Color.White;
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[2].Style.BackColor = Color.White;
                        }
                        try
                        {
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            {
                                grid1.CurrentRow = grid1.Rows[grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentRow = grid1.Rows[grid1.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch { }
                        return;
                    }
                }
                catch (Exception p) { MessageBox.Show(p.Message); }
                return;
            }
        }

        /// <summary>
        /// Hides every row whose name does not contain the trimmed search text, and an empty box
        /// shows all rows again. Hidden rows stay in grid1.Rows, so they keep their tik state and
        /// are still handled by buttonX1, buttonX2 and the tick-all buttons.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (textBox4.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; ++i)
                {
                    grid1.Rows[i].IsVisible = true;
                }
            }
            else
            {
                // When the last typed character is the Persian yeh ی, every ی in the box becomes
                // the Arabic yeh ي and the caret moves to the end. Setting Text raises TextChanged
                // again. In that nested call no ی remains, so this branch is skipped and filtering
                // runs there, then runs again when the outer call resumes.
                if (textBox4.Text.Substring(textBox4.Text.Length - 1, 1) == "ی")
                {
                    textBox4.Text = textBox4.Text.Replace("ی", "ي");
                    textBox4.Select(textBox4.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; ++i)
                {
                    // Contains compares ordinally, so a name matches only if it holds exactly the
                    // same characters, including the same yeh form.
                    if (grid1.Rows[i].Cells["name"].Value.ToString().Contains(textBox4.Text.Trim()))
                    {
                        grid1.Rows[i].IsVisible = true;


                    }
                    else
                    {
                        grid1.Rows[i].IsVisible = false;
                    }
                }
            }

        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.Yellow;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.White;
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow sends focus from the search box into the grid so ticking with Space can
            // continue from the keyboard.
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Fills minPrice2 and changeValue for every ticked row from minPrice1 and textBox1,
        /// according to the two radio groups. It writes only to the grid; nothing is saved until
        /// buttonX2 runs.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            pBar1.Maximum = grid1.Rows.Count;
            pBar1.Visible = true;
            for (int i = 0; i < grid1.Rows.Count; ++i)
            {
                pBar1.Value = i;
                if (Convert.ToBoolean(grid1.Rows[i].Cells["tik"].Value))
                {
                    // textBox1 is checked per ticked row, so with no rows ticked no message
                    // appears. textBox1 does not change during the loop, so invalid text already
                    // fails at the first ticked row: the message shows once, the box is cleared
                    // and the loop stops before any row is changed.
                    if (Class1.IsNumber(textBox1.Text))
                    {
                        if (radioButton1.Checked)
                        {
                            // Increase by percent. Example: minPrice1 1000 and 10 give temp 100,
                            // Tag 1100 after rounding, changeValue Tag "10" and text "10 % ". The
                            // percentage is copied from the typed text rather than recomputed.
                            if (radioButton4.Checked)
                            {
                                double temp = Convert.ToDouble(textBox1.Text.Trim()) * Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) / 100;
                                grid1.Rows[i].Cells["minPrice2"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) + temp);
                                grid1.Rows[i].Cells["minPrice2"].Value = Class1.money((temp + Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value)).ToString());
                                grid1.Rows[i].Cells["changeValue"].Tag = textBox1.Text.Trim();
                                grid1.Rows[i].Cells["changeValue"].Value = textBox1.Text.Trim() + " % ";
                                if (Convert.ToDouble(grid1.Rows[i].Cells["changeValue"].Tag) < 0)
                                {
                                    grid1.Rows[i].Cells["changeValue"].Style.ForeColor = Color.Red;
                                }
                                else
                                {
                                    grid1.Rows[i].Cells["changeValue"].Style.ForeColor = Color.Black;
                                }
                            }
                            // Increase by amount. Example: 1000 and 250 give Tag 1250 and
                            // changeValue round(1250 * 100 / 1000 - 100) = 25.
                            if (radioButton3.Checked)
                            {
                                grid1.Rows[i].Cells["minPrice2"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) + Convert.ToDouble(textBox1.Text.Trim()));
                                grid1.Rows[i].Cells["minPrice2"].Value = Class1.money(grid1.Rows[i].Cells["minPrice2"].Tag.ToString());
                                grid1.Rows[i].Cells["changeValue"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[i].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) - 100);
                                grid1.Rows[i].Cells["changeValue"].Value = grid1.Rows[i].Cells["changeValue"].Tag?.ToString() + " % ";
                                if (Convert.ToDouble(grid1.Rows[i].Cells["changeValue"].Tag) < 0)
                                {
                                    grid1.Rows[i].Cells["changeValue"].Style.ForeColor = Color.Red;
                                }
                                else
                                {
                                    grid1.Rows[i].Cells["changeValue"].Style.ForeColor = Color.Black;
                                }
                            }
                        }
                        // The direction checks are separate ifs, but only one radio button of
                        // groupPanel3 can be checked, so only one branch runs.
                        if (radioButton2.Checked)
                        {
                            if (radioButton4.Checked)
                            {
                                double temp = Convert.ToDouble(textBox1.Text.Trim()) * Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) / 100;
                                grid1.Rows[i].Cells["minPrice2"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) - temp);
                                grid1.Rows[i].Cells["minPrice2"].Value = Class1.money(grid1.Rows[i].Cells["minPrice2"].Tag.ToString());
                                grid1.Rows[i].Cells["changeValue"].Tag = "-" + textBox1.Text.Trim();
                                grid1.Rows[i].Cells["changeValue"].Value = " - " + textBox1.Text.Trim() + " % ";
                                if (Convert.ToDouble(grid1.Rows[i].Cells["changeValue"].Tag) < 0)
                                {
                                    grid1.Rows[i].Cells["changeValue"].Style.ForeColor = Color.Red;
                                }
                                else
                                {
                                    grid1.Rows[i].Cells["changeValue"].Style.ForeColor = Color.Black;
                                }
                            }
                            // Decrease by amount. Example: 1000 and 250 give Tag 750 and
                            // changeValue round(75 - 100) = -25, shown in red.
                            if (radioButton3.Checked)
                            {
                                grid1.Rows[i].Cells["minPrice2"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) - Convert.ToDouble(textBox1.Text.Trim()));
                                grid1.Rows[i].Cells["minPrice2"].Value = Class1.money(grid1.Rows[i].Cells["minPrice2"].Tag.ToString());
                                grid1.Rows[i].Cells["changeValue"].Tag = Math.Round(Convert.ToDouble(grid1.Rows[i].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) - 100);
                                grid1.Rows[i].Cells["changeValue"].Value = (Math.Round(Convert.ToDouble(grid1.Rows[i].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) - 100).ToString() + " % ");
                                if (Convert.ToDouble(grid1.Rows[i].Cells["changeValue"].Tag) < 0)
                                {
                                    grid1.Rows[i].Cells["changeValue"].Style.ForeColor = Color.Red;
                                }
                                else
                                {
                                    grid1.Rows[i].Cells["changeValue"].Style.ForeColor = Color.Black;
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("مبلغ یا درصدی که وارد کرده اید صحیح نمی باشد ", "توجه",
                               MessageBoxButtons.OK, MessageBoxIcon.Information,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        textBox1.Text = string.Empty;
                        textBox1.Focus();
                        break;
                    }
                }
            }
            pBar1.Visible = false;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to buttonX1 without clicking it, so a second Enter is needed to
            // apply.
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees every key before the focused control. Each key is
        /// first passed to MainForm.MainForm.CallHotWideKey, and F2 then runs the same save as
        /// buttonX2.
        /// </summary>
        private void MinPriceCP_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.F2)
            {
                this.buttonX2.PerformClick();
            }
        }

        /// <summary>
        /// Saves after a Yes/No prompt that defaults to No. A ticked row is saved only when its
        /// minPrice2 Tag is set and both minPrice1 and the Tag are above zero. Rows never computed
        /// or edited have a null Tag and are skipped. For each saved row it inserts a UsersHistory
        /// entry, updates products.salePrice and inserts a ProductsSalePriceHistory entry, as
        /// separate calls in that order.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید قیمت ها را تغییر دهید؟", "نکته مهم", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                pBar1.Maximum = grid1.Rows.Count;
                pBar1.Visible = true;
                for (int i = 0; i < grid1.Rows.Count; ++i)
                {
                    pBar1.Value = i;
                    if (Convert.ToBoolean(grid1.Rows[i].Cells["tik"].Value))
                    {
                        if (grid1.Rows[i].Cells["minPrice2"].Tag != null)
                        {
                            if (Convert.ToDouble(grid1.Rows[i].Cells["minPrice1"].Value) > 0 && Convert.ToDouble(grid1.Rows[i].Cells["minPrice2"].Tag) > 0)
                            {
                                // The same MainDB.UsersHistory object serves every row, so Reset
                                // is called before each row's fields are set.
                                MainDB.UsersHistory.Reset();
                                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                                MainDB.UsersHistory.UsersHistory_description = "تغییر گروهی نرخ خدمت : خدمت : " + grid1.Rows[i].Cells["Name"].Value?.ToString() + " | قیمت جدید : " + grid1.Rows[i].Cells["minPrice2"].Tag.ToString();
                                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                                MainDB.UsersHistory.UsersHistory_source = "products";
                                MainDB.UsersHistory.Insert(PublicVars.publicConString);

                                // InvariantCulture formats the price with a '.' decimal separator
                                // whatever the machine's culture. The update is restricted to this
                                // row's pk within the current fpCode.
                                MainAction.PublicIUD("update products set salePrice = " + Convert.ToDouble(grid1.Rows[i].Cells["minPrice2"].Tag).ToString(System.Globalization.CultureInfo.InvariantCulture) + " where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value).ToString());
                                // Records the same Tag price written to salePrice above, with the
                                // row's pk.
                                MainDB.ProductsSalePriceHistory.Reset();
                                MainDB.ProductsSalePriceHistory.ProductsSalePriceHistory_date = Class1.GetCurrentDate();
                                MainDB.ProductsSalePriceHistory.ProductsSalePriceHistory_fpCode = PublicVars.fpCode;
                                MainDB.ProductsSalePriceHistory.ProductsSalePriceHistory_price = Convert.ToDouble(grid1.Rows[i].Cells["minPrice2"].Tag);
                                MainDB.ProductsSalePriceHistory.ProductsSalePriceHistory_productPK = Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value);
                                MainDB.ProductsSalePriceHistory.ProductsSalePriceHistory_time = Class1.GetCurrentTime();
                                MainDB.ProductsSalePriceHistory.Insert(PublicVars.publicConString);
                            }
                        }
                    }
                }
                // The grid is not reloaded after saving, so minPrice1 still shows the old prices
                // and the ticks remain. The success message shows once, after all rows.
                pBar1.Visible = false;
                Class1.SuccessMessage();
            }
        }
        /// <summary>
        /// Ticks every row, including rows hidden by the search filter, without the yellow
        /// highlight that Space applies.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
                grid1.Rows[i].Cells["tik"].Value = true;
        }

        /// <summary>
        /// Clears every tik, but cells painted yellow by Space keep their colour.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
                grid1.Rows[i].Cells["tik"].Value = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides placing controls, this fixes the column names the handlers look up. tik is an
        /// unbound check column, and minPrice1 is read-only and bound to the aliased salePrice.
        /// minPrice2 and changeValue have no FieldName, so their values and Tags exist only in the
        /// grid. It also wires every handler above and turns on KeyPreview so the form receives F2.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KhadamatPriceCP));
            this.grid1 = new Telerik.WinControls.UI.RadGridView();
            this.textBox4 = new TextBox();
            this.label5 = new Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.ProgressBar1 = new StatusStrip();
            this.pBar1 = new ToolStripProgressBar();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel1 = new Panel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripSeparator();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            ((ISupportInitialize)(this.grid1.MasterTemplate)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.ProgressBar1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowDrop = true;
            this.grid1.BackColor = Color.FromArgb(192, 192, 255);
            this.grid1.Cursor = Cursors.Default;
            this.grid1.EnableKeyMap = true;
            this.grid1.Font = new Font("B Traffic", 12F, FontStyle.Bold);
            this.grid1.ForeColor = SystemColors.ControlText;
            this.grid1.ImeMode = ImeMode.NoControl;
            this.grid1.Location = new Point(0, 68);
            this.grid1.MasterTemplate.AllowAddNewRow = false;
            this.grid1.MasterTemplate.AllowDeleteRow = false;
            this.grid1.MasterTemplate.AllowDragToGroup = false;
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "code";
            gridViewTextBoxColumn1.HeaderText = "کد";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "code";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.None;
            gridViewTextBoxColumn1.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 55;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "tik";
            gridViewCheckBoxColumn1.Width = 29;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.HeaderText = "نام";
            gridViewTextBoxColumn2.Name = "name";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 500;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "pk";
            gridViewTextBoxColumn3.HeaderText = "pk";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "pk";
            gridViewTextBoxColumn3.Width = 20;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "parent";
            gridViewTextBoxColumn4.HeaderText = "parent";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "parent";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "brandName";
            gridViewTextBoxColumn5.HeaderText = "برند";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "brandName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 105;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "barcode";
            gridViewTextBoxColumn6.HeaderText = "بارکد";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "barcode";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 150;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "minPrice1";
            gridViewTextBoxColumn7.HeaderText = "مبلغ فعلی";
            gridViewTextBoxColumn7.Name = "minPrice1";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 150;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.HeaderText = "مبلغ نهایی";
            gridViewTextBoxColumn8.Name = "minPrice2";
            gridViewTextBoxColumn8.Width = 150;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.HeaderText = "میزان تغییر";
            gridViewTextBoxColumn9.Name = "changeValue";
            gridViewTextBoxColumn9.Width = 113;
            this.grid1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9});
            this.grid1.MasterTemplate.EnableAlternatingRowColor = true;
            this.grid1.MasterTemplate.EnableGrouping = false;
            this.grid1.MasterTemplate.EnableSorting = false;
            this.grid1.MasterTemplate.ShowRowHeaderColumn = false;
            sortDescriptor1.PropertyName = "code";
            this.grid1.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.grid1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grid1.Name = "grid1";
            this.grid1.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.None;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Size = new Size(1019, 534);
            this.grid1.TabIndex = 11;
            this.grid1.CellValidated += new Telerik.WinControls.UI.CellValidatedEventHandler(this.MasterTemplate_CellValidated);
            this.grid1.KeyDown += new KeyEventHandler(this.MasterTemplate_KeyDown);
            // 
            // textBox4
            // 
            this.textBox4.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox4.Location = new Point(616, 4);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(327, 27);
            this.textBox4.TabIndex = 20;
            this.textBox4.TextAlign = HorizontalAlignment.Right;
            this.textBox4.TextChanged += new EventHandler(this.textBox4_TextChanged);
            this.textBox4.Enter += new EventHandler(this.textBox4_Enter);
            this.textBox4.KeyDown += new KeyEventHandler(this.textBox4_KeyDown);
            this.textBox4.Leave += new EventHandler(this.textBox4_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(949, 3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(57, 29);
            this.label5.TabIndex = 21;
            this.label5.Text = "جستجو";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.textBox1);
            this.groupPanel1.Controls.Add(this.radioButton3);
            this.groupPanel1.Controls.Add(this.radioButton4);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Location = new Point(430, 608);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(487, 87);
            this.groupPanel1.Style.BackColor = Color.White;
            this.groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 22;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImageFixedSize = new Size(30, 30);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(3, 15);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(144, 57);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 23;
            this.buttonX1.Text = "ثبت موقت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(244, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 29);
            this.label1.TabIndex = 22;
            this.label1.Text = "مبلغ / درصد";
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new Point(171, 39);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(164, 27);
            this.textBox1.TabIndex = 21;
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = Color.Transparent;
            this.radioButton3.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radioButton3.Location = new Point(385, 39);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.RightToLeft = RightToLeft.Yes;
            this.radioButton3.Size = new Size(67, 33);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "مبلغی";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = Color.Transparent;
            this.radioButton4.Checked = true;
            this.radioButton4.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radioButton4.Location = new Point(369, 0);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.RightToLeft = RightToLeft.Yes;
            this.radioButton4.Size = new Size(83, 33);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "درصدی";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.BackgroundImage = ((Image)(resources.GetObject("ProgressBar1.BackgroundImage")));
            this.ProgressBar1.BackgroundImageLayout = ImageLayout.Stretch;
            this.ProgressBar1.Items.AddRange(new ToolStripItem[] {
            this.pBar1});
            this.ProgressBar1.Location = new Point(0, 699);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(1018, 23);
            this.ProgressBar1.TabIndex = 23;
            this.ProgressBar1.Text = "statusStrip1";
            // 
            // pBar1
            // 
            this.pBar1.Name = "pBar1";
            this.pBar1.Size = new Size(200, 17);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radioButton1.Location = new Point(9, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = RightToLeft.Yes;
            this.radioButton1.Size = new Size(77, 33);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "افزایش";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = Color.Transparent;
            this.radioButton2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radioButton2.Location = new Point(13, 45);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.RightToLeft = RightToLeft.Yes;
            this.radioButton2.Size = new Size(73, 33);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "کاهش";
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.buttonX2);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Location = new Point(0, 608);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(424, 87);
            this.groupPanel2.Style.BackColor = Color.White;
            this.groupPanel2.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 24;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = ((Image)(resources.GetObject("buttonX2.Image")));
            this.buttonX2.ImageFixedSize = new Size(24, 24);
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new Point(93, 12);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(219, 57);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "(F2)  ثبت نهایی";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.radioButton1);
            this.groupPanel3.Controls.Add(this.radioButton2);
            this.groupPanel3.DisabledBackColor = Color.Empty;
            this.groupPanel3.Location = new Point(923, 608);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(95, 87);
            this.groupPanel3.Style.BackColor = Color.White;
            this.groupPanel3.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new Point(0, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1018, 31);
            this.panel1.TabIndex = 84;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton7});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(1018, 31);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 28);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "تیک زدن گزینه ها";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(6, 31);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 28);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.ToolTipText = "برداشتن تیک ها";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(6, 31);
            // 
            // KhadamatPriceCP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 722);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KhadamatPriceCP";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت قیمت های خدمات";
            this.Load += new EventHandler(this.MinPriceCP_Load);
            this.Shown += new EventHandler(this.MinPriceCP_Shown);
            this.KeyDown += new KeyEventHandler(this.MinPriceCP_KeyDown);
            ((ISupportInitialize)(this.grid1.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ProgressBar1.ResumeLayout(false);
            this.ProgressBar1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
