/*
 * Shows products in a grid so that the user can plan a new minimum sale price for ticked rows, and
 * then writes the accepted prices to the products table. On Shown, Grid1_Refresh loads either all
 * type-1 products of the current fpCode or only those whose pk appears in the DataTable passed in.
 * New prices come from typing in the minPrice2 column or from buttonX1, which applies an increase
 * or decrease by percent or by amount to every ticked row. In both cases the raw number goes into
 * the minPrice2 cell's Tag and the money-formatted text into its Value, and the changeValue cell
 * is filled the same way. Nothing is saved until buttonX2 (or F2) is confirmed, which reads only
 * the Tags and writes one price update plus two history records per qualifying row.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Dossiers.Products
{
    public class MinPriceCP : Form
    {
        private RadGridView Grid1;
        private RadGridView MasterTemplate;
        private TextBox textBox4;
        private Label label5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private StatusStrip ProgressBar1;
        /// <summary>
        /// Supplies the pk values for the narrowed query when allProducts is false; the constructor
        /// replaces this initial empty table with the caller's table.
        /// </summary>
        private DataTable productsList = new DataTable();

        private Label label1;
        private TextBox textBox1;
        private ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private ToolStripProgressBar pBar1;
        private Panel panel1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripButton7;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When true, Grid1_Refresh ignores productsList and selects every type-1 product of the
        /// current fpCode.
        /// </summary>
        private bool allProducts;
        /// <summary>
        /// The arguments are stored before InitializeComponent runs, but the grid stays empty until
        /// the Shown event calls Grid1_Refresh.
        /// </summary>
        public MinPriceCP(DataTable productsList,bool allProducts)
        {
            this.productsList = productsList;
            this.allProducts = allProducts;
            InitializeComponent();
        }

        /// <summary>
        /// Rebinds Grid1 to a fresh query result whose columns pk, name, serialNo and minPrice1
        /// match the FieldName of the grid's bound columns; tik, minPrice2 and changeValue have no
        /// FieldName, so they are not filled from the query.
        /// </summary>
        void Grid1_Refresh()
        {
            DataTable dtbl = new DataTable();
            if (allProducts)
            {
                dtbl = Public.DBManagement.MainAction.PublicSelect("select pk,name,serialNo,minForooshPrice as minPrice1 from products where fpCode = " + Public.PublicVars.fpCode + " and type = 1 order by name");
            }
            else
            {
                // Builds a bracketed OR list of pks so that it combines correctly with the
                // surrounding AND terms; for rows with pk 5 and 9 the text becomes " ( pk = 5 or
                // pk =  9) ".
                string text = string.Empty;
                for (int i = 0; i < productsList.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        text = text + " ( pk = " + productsList.Rows[i]["pk"]?.ToString();
                    }
                    else
                    {
                        text = text + " or pk =  " + productsList.Rows[i]["pk"]?.ToString();
                    }
                }
                text += ") ";

                dtbl = Public.DBManagement.MainAction.PublicSelect("select pk,name,serialNo,minForooshPrice as minPrice1 from products where fpCode = " + Public.PublicVars.fpCode + " and " + text + " and type = 1 order by name");
            }
            Grid1.DataSource = dtbl;
        }
        /// <summary>
        /// Appends the current fpName and userName to the designer title, giving
        /// "title-fpName-userName".
        /// </summary>
        private void MinPriceCP_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
        }
        /// <summary>
        /// Loads the grid on Shown instead of in the constructor or Load, so the query runs after
        /// the form is displayed.
        /// </summary>
        private void MinPriceCP_Shown(object sender, EventArgs e)
        {
            Grid1_Refresh();
        }
        /// <summary>
        /// Runs after any cell is validated, but acts only when minPrice2 is the current column.
        /// The first block normalises the typed value. Non-numeric text becomes 0 in both Value and
        /// Tag. A positive number keeps its comma-stripped text in Tag and is shown reformatted
        /// through money. Zero or a negative number updates only the Tag. The second block then
        /// derives the percent change from that Tag.
        /// </summary>
        private void MasterTemplate_CellValidated(object sender, CellValidatedEventArgs e)
        {
            if (Grid1.Columns["minPrice2"].IsCurrent)
            {
                if (Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value != null)
                {
                    if (Public.Class1.IsNumber(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value.ToString()) == false)
                    {
                        Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value = 0;
                        Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag = 0;
                    }
                    else
                    {
                        if (Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value != null)
                        {
                            if (Convert.ToDouble(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value) > 0)
                            {
                                Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag = Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value.ToString().Replace(",", "");
                                Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value = Public.Class1.money(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag.ToString());
                            }
                            else
                            {
                                Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag = Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value.ToString().Replace(",", "");
                            }
                        }
                    }
                }
            }
            // Uses the raw Tag rather than the formatted Value in the formula. For example, with
            // minPrice1 200 and an input of 250, round(250*100/200 - 100) = 25 is stored in Tag
            // and shown as "25 % " in black. An input of 150 gives -25, shown in red.
            if (Grid1.Columns["minPrice2"].IsCurrent)
            {
                if (Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value != null)
                {
                    if (Convert.ToDouble(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Value) > 0)
                    {
                        Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["changeValue"].Tag = Math.Round(
                        (Convert.ToDouble(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice1"].Value)) - 100);
                        Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["changeValue"].Value = Math.Round(
                        Convert.ToDouble(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["minPrice1"].Value) - 100) + " % ";
                        if (Convert.ToDouble(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["changeValue"].Tag) < 0)
                        {
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Space toggles the tik flag of the current row and paints cells 0 to 2 yellow when ticked
        /// or white when unticked. By column order these are code, tik and name. The row colour is
        /// the only visual cue, because toolStripButton2 and toolStripButton4 change tik without
        /// repainting.
        /// </summary>
        private void MasterTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (Grid1.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["tik"].Value))
                        {
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["tik"].Value = true;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[0].Style.CustomizeFill = true;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[1].Style.CustomizeFill = true;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[2].Style.CustomizeFill = true;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[0].Style.BackColor = System.Drawing.Color.Yellow;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.Yellow;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[2].Style.BackColor = System.Drawing.Color.Yellow;

                        }
                        else
                        {
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells["tik"].Value = false;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[0].Style.CustomizeFill = true;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[1].Style.CustomizeFill = true;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[2].Style.CustomizeFill = true;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[0].Style.BackColor = System.Drawing.Color.White;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.White;
                            Grid1.Rows[Grid1.CurrentCell.RowIndex].Cells[2].Style.BackColor = System.Drawing.Color.White;

                        }
                        // Moves the current row down one row after each toggle so that repeated
                        // Space presses tick consecutive rows; on the last row it reassigns the
                        // same row. Any error from this move is ignored, while other errors are
                        // shown in a message box.
                        try
                        {
                            if ((Grid1.Rows.Count - 1) == Grid1.CurrentCell.RowIndex)
                            {
                                Grid1.CurrentRow = Grid1.Rows[Grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                Grid1.CurrentRow = Grid1.Rows[Grid1.CurrentCell.RowIndex + 1];
                            }

                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Filters rows by hiding those whose name or serialNo does not contain the trimmed search
        /// text, and an empty box shows all rows again. The match is a plain String.Contains on the
        /// displayed values.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (textBox4.Text == string.Empty)
            {
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    Grid1.Rows[i].IsVisible = true;
                }
            }
            else
            {
                // When the last character typed is the Persian yeh, every such character is
                // replaced by the Arabic yeh. Assigning Text raises TextChanged again, and on that
                // nested call the last character no longer matches, so the filter loop runs with
                // the converted text.
                if (textBox4.Text.Substring(textBox4.Text.Length - 1, 1) == "ی")
                {
                    textBox4.Text = textBox4.Text.Replace("ی", "ي");
                    // Reassigning Text resets the caret, so it is moved back to the end of the
                    // text to let typing continue.
                    textBox4.Select(textBox4.Text.Length, 1);
                }
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i].Cells["name"].Value.ToString().Contains(textBox4.Text.Trim()) || Grid1.Rows[i].Cells["serialNo"].Value.ToString().Contains(textBox4.Text.Trim()))
                    {
                        Grid1.Rows[i].IsVisible = true;
                    }
                    else
                    {
                        Grid1.Rows[i].IsVisible = false;
                    }
                }
            }
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            textBox4.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            textBox4.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The Down key hands focus from the search box to the grid so that navigation and Space
        /// toggling can continue from the keyboard.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                Grid1.Focus();
            }
        }

        /// <summary>
        /// Computes proposed prices for ticked rows only, changing grid cells without touching the
        /// database. radioButton1 or radioButton2 selects increase or decrease, and radioButton4 or
        /// radioButton3 selects percent or fixed amount. The number check on textBox1 sits inside
        /// the row loop, so it runs again for each ticked row.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The maximum is the row count, and the value reaches at most Count-1 before the bar
            // is hidden at the end.
            pBar1.Maximum = Grid1.Rows.Count;
            pBar1.Visible = true;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                pBar1.Value = i;
                if (Convert.ToBoolean(Grid1.Rows[i].Cells["tik"].Value))
                {
                    if (Public.Class1.IsNumber(textBox1.Text))
                    {
                        if (radioButton1.Checked)
                        {
                            if (radioButton4.Checked)
                            {
                                // Percent increase: with minPrice1 1000 and an input of 10, val is
                                // 100, so Tag becomes 1100 and changeValue holds the typed "10".
                                // The Tag is rounded, but the displayed Value is formatted from
                                // the unrounded sum.
                                double val = (Convert.ToDouble(textBox1.Text.Trim()) * Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value)) / 100;
                                Grid1.Rows[i].Cells["minPrice2"].Tag = Math.Round(Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value) + val);
                                Grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money((val + Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value)).ToString());
                                Grid1.Rows[i].Cells["changeValue"].Tag = textBox1.Text.Trim();
                                Grid1.Rows[i].Cells["changeValue"].Value = textBox1.Text.Trim() + " % ";
                                if (Convert.ToDouble(Grid1.Rows[i].Cells["changeValue"].Tag) < 0)
                                {
                                    Grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
                                }
                                else
                                {
                                    Grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                            if (radioButton3.Checked)
                            {
                                // Amount increase: with minPrice1 1000 and an input of 50, Tag
                                // becomes 1050 and the change is round(1050*100/1000 - 100) = 5.
                                Grid1.Rows[i].Cells["minPrice2"].Tag = Math.Round(Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value) + Convert.ToDouble(textBox1.Text.Trim()));
                                Grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money(Grid1.Rows[i].Cells["minPrice2"].Tag.ToString());
                                Grid1.Rows[i].Cells["changeValue"].Tag = Math.Round(
                                    (Convert.ToDouble(Grid1.Rows[i].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value)) - 100);
                                Grid1.Rows[i].Cells["changeValue"].Value = Grid1.Rows[i].Cells["changeValue"].Tag?.ToString() + " % ";
                                if (Convert.ToDouble(Grid1.Rows[i].Cells["changeValue"].Tag) < 0)
                                {
                                    Grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
                                }
                                else
                                {
                                    Grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                        }
                        if (radioButton2.Checked)
                        {
                            if (radioButton4.Checked)
                            {
                                // Percent decrease: an input of 10 on 1000 gives a Tag of 900. The
                                // change Tag is built by prefixing "-" to the typed text, so it
                                // parses as -10 and is shown in red.
                                double val = (Convert.ToDouble(textBox1.Text.Trim()) * Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value)) / 100;
                                Grid1.Rows[i].Cells["minPrice2"].Tag = Math.Round(Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value) - val);
                                Grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money(Grid1.Rows[i].Cells["minPrice2"].Tag.ToString());
                                Grid1.Rows[i].Cells["changeValue"].Tag = "-" + textBox1.Text.Trim();
                                Grid1.Rows[i].Cells["changeValue"].Value = " - " + textBox1.Text.Trim() + " % ";
                                if (Convert.ToDouble(Grid1.Rows[i].Cells["changeValue"].Tag) < 0)
                                {
                                    Grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
                                }
                                else
                                {
                                    Grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                            if (radioButton3.Checked)
                            {
                                // Amount decrease: an input of 50 on 1000 gives a Tag of 950 and a
                                // recomputed change of -5. Unlike the percent branch, the change
                                // is derived from the new price rather than copied from the input.
                                Grid1.Rows[i].Cells["minPrice2"].Tag = Math.Round(Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value) - Convert.ToDouble(textBox1.Text.Trim()));
                                Grid1.Rows[i].Cells["minPrice2"].Value = Public.Class1.money(Grid1.Rows[i].Cells["minPrice2"].Tag.ToString());
                                Grid1.Rows[i].Cells["changeValue"].Tag = Math.Round(
                                    (Convert.ToDouble(Grid1.Rows[i].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value)) - 100);
                                Grid1.Rows[i].Cells["changeValue"].Value = Math.Round(
                                    (Convert.ToDouble(Grid1.Rows[i].Cells["minPrice2"].Tag) * 100 / Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value)) - 100) + " % ";
                                if (Convert.ToDouble(Grid1.Rows[i].Cells["changeValue"].Tag) < 0)
                                {
                                    Grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Red;
                                }
                                else
                                {
                                    Grid1.Rows[i].Cells["changeValue"].Style.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                        }
                    }
                    else
                    {
                        // An information message is shown and the input is cleared and refocused,
                        // but the loop continues over the remaining rows.
                        MessageBox.Show("مبلغ یا درصدی که وارد کرده اید صحیح نمی باشد ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        textBox1.Text = string.Empty;
                        textBox1.Focus();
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
            textBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Enter in the amount or percent box moves focus to the temporary-apply button instead of
        /// applying the change directly.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }

        /// <summary>
        /// Reaches this handler from any child control because KeyPreview is set in
        /// InitializeComponent; F2 runs the same path as clicking buttonX2.
        /// </summary>
        private void MinPriceCP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                buttonX2.PerformClick();
            }
        }
        /// <summary>
        /// After a Yes/No question that defaults to No, each ticked row is persisted only if its
        /// minPrice2 Tag is set and both the old price and the Tag are greater than zero. Rows set
        /// to 0 by invalid input are therefore skipped. The success message is shown even when no
        /// row qualified.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید قیمت ها را تغییر دهید؟", "نکته مهم", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                pBar1.Maximum = Grid1.Rows.Count;
                pBar1.Visible = true;
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    pBar1.Value = i;
                    if (Convert.ToBoolean(Grid1.Rows[i].Cells["tik"].Value))
                    {
                        if (Grid1.Rows[i].Cells["minPrice2"].Tag != null)
                        {
                            if (Convert.ToDouble(Grid1.Rows[i].Cells["minPrice1"].Value) > 0 && Convert.ToDouble(Grid1.Rows[i].Cells["minPrice2"].Tag) > 0)
                            {
                                // The history record objects on MainDB are shared, so Reset is
                                // called before each row's fields are filled to keep values from a
                                // previous row from carrying over.
                                Public.DBManagement.MainDB.UsersHistory.Reset();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "تغییر گروهی حداقل قیمت فروش : کالا : " + Grid1.Rows[i].Cells["Name"].Value?.ToString() + " | قیمت جدید : " + Grid1.Rows[i].Cells["minPrice2"].Tag?.ToString() ;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "products";
                                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                // The price and pk are formatted with the invariant culture so the
                                // SQL number text uses a dot decimal separator regardless of the
                                // user's locale. The user history insert, this update and the
                                // price history insert are three separate calls for each row.
                                Public.DBManagement.MainAction.PublicIUD("update products set minForooshPrice = " + Convert.ToDouble(Grid1.Rows[i].Cells["minPrice2"].Tag).ToString(CultureInfo.InvariantCulture) + " where fpCode = " + Public.PublicVars.fpCode + " and pk = " + Convert.ToInt64(Grid1.Rows[i].Cells["pk"].Value).ToString(CultureInfo.InvariantCulture));

                                // Stores the new price, taken from the Tag, with the product pk,
                                // fpCode, date and time, so each confirmed change leaves one
                                // price-history row.
                                Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.Reset();
                                Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_date = Public.Class1.GetCurrentDate();
                                Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_price = Convert.ToDouble(Grid1.Rows[i].Cells["minPrice2"].Tag);
                                Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_productPK = Convert.ToInt64(Grid1.Rows[i].Cells["pk"].Value);
                                Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.Insert(Public.PublicVars.publicConString);
                            }
                        }
                    }
                }
                 pBar1.Visible = false;
                Public.Class1.SuccessMessage();
            }
        }

        /// <summary>
        /// Ticks every row in Grid1.Rows, including rows hidden by the search filter, and leaves
        /// the yellow row highlight unchanged.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                Grid1.Rows[i].Cells["tik"].Value = true;
            }
        }

        /// <summary>
        /// Clears tik on every row, including hidden ones; highlights set by Space remain until
        /// toggled again.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                Grid1.Rows[i].Cells["tik"].Value = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order here defines the Cells[0..2] indexes used by the Space handler. minPrice2,
        /// changeValue and tik get no FieldName, which keeps them out of data binding. radioButton4
        /// (percent) and radioButton1 (increase) start checked, and the two sets of radio buttons
        /// sit in separate group panels, so one choice is made from each pair. KeyPreview is
        /// enabled so that the form-level F2 handler receives keys first.
        /// </summary>
        private void InitializeComponent()
        {
            GridViewTextBoxColumn colCode = new GridViewTextBoxColumn();
            GridViewCheckBoxColumn colTik = new GridViewCheckBoxColumn();
            GridViewTextBoxColumn colName = new GridViewTextBoxColumn();
            GridViewTextBoxColumn colSerialNo = new GridViewTextBoxColumn();
            GridViewTextBoxColumn colPk = new GridViewTextBoxColumn();
            GridViewTextBoxColumn colParent = new GridViewTextBoxColumn();
            GridViewTextBoxColumn colBrandName = new GridViewTextBoxColumn();
            GridViewTextBoxColumn colBarcode = new GridViewTextBoxColumn();
            GridViewTextBoxColumn colMinPrice1 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn colMinPrice2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn colChangeValue = new GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MinPriceCP));
            this.Grid1 = new RadGridView();
            this.textBox4 = new TextBox();
            this.label5 = new Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX1 = new ButtonX();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.ProgressBar1 = new StatusStrip();
            this.pBar1 = new ToolStripProgressBar();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX2 = new ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel1 = new Panel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1.MasterTemplate)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.ProgressBar1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid1
            // 
            this.Grid1.AllowDrop = true;
            this.Grid1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.Grid1.Cursor = Cursors.Default;
            this.Grid1.EnableKeyMap = true;
            this.Grid1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold);
            this.Grid1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid1.ImeMode = ImeMode.NoControl;
            this.Grid1.Location = new System.Drawing.Point(0, 68);
            this.Grid1.MasterTemplate.AllowAddNewRow = false;
            this.Grid1.MasterTemplate.AllowDeleteRow = false;
            this.Grid1.MasterTemplate.AllowDragToGroup = false;
            colCode.AllowGroup = false;
            colCode.AllowSort = false;
            colCode.EnableExpressionEditor = false;
            colCode.FieldName = "code";
            colCode.HeaderText = "کد";
            colCode.IsVisible = false;
            colCode.Name = "code";
            colCode.ReadOnly = true;
            colCode.SortOrder = RadSortOrder.Ascending;
            colCode.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            colCode.Width = 55;
            colTik.EnableExpressionEditor = false;
            colTik.MinWidth = 20;
            colTik.Name = "tik";
            colTik.Width = 29;
            colName.EnableExpressionEditor = false;
            colName.FieldName = "name";
            colName.HeaderText = "نام";
            colName.Name = "name";
            colName.ReadOnly = true;
            colName.Width = 342;
            colSerialNo.EnableExpressionEditor = false;
            colSerialNo.FieldName = "serialNo";
            colSerialNo.HeaderText = "سریال";
            colSerialNo.Name = "serialNo";
            colSerialNo.ReadOnly = true;
            colSerialNo.Width = 150;
            colPk.EnableExpressionEditor = false;
            colPk.FieldName = "pk";
            colPk.HeaderText = "pk";
            colPk.IsVisible = false;
            colPk.Name = "pk";
            colPk.Width = 20;
            colParent.EnableExpressionEditor = false;
            colParent.FieldName = "parent";
            colParent.HeaderText = "parent";
            colParent.IsVisible = false;
            colParent.Name = "parent";
            colBrandName.EnableExpressionEditor = false;
            colBrandName.FieldName = "brandName";
            colBrandName.HeaderText = "برند";
            colBrandName.IsVisible = false;
            colBrandName.Name = "brandName";
            colBrandName.ReadOnly = true;
            colBrandName.Width = 105;
            colBarcode.EnableExpressionEditor = false;
            colBarcode.FieldName = "barcode";
            colBarcode.HeaderText = "بارکد";
            colBarcode.IsVisible = false;
            colBarcode.Name = "barcode";
            colBarcode.ReadOnly = true;
            colBarcode.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            colBarcode.Width = 150;
            colMinPrice1.EnableExpressionEditor = false;
            colMinPrice1.FieldName = "minPrice1";
            colMinPrice1.HeaderText = "مبلغ فعلی";
            colMinPrice1.Name = "minPrice1";
            colMinPrice1.ReadOnly = true;
            colMinPrice1.Width = 150;
            colMinPrice2.EnableExpressionEditor = false;
            colMinPrice2.HeaderText = "مبلغ نهایی";
            colMinPrice2.Name = "minPrice2";
            colMinPrice2.Width = 150;
            colChangeValue.EnableExpressionEditor = false;
            colChangeValue.HeaderText = "میزان تغییر";
            colChangeValue.Name = "changeValue";
            colChangeValue.Width = 113;
            this.Grid1.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            colCode,
            colTik,
            colName,
            colSerialNo,
            colPk,
            colParent,
            colBrandName,
            colBarcode,
            colMinPrice1,
            colMinPrice2,
            colChangeValue});
            this.Grid1.MasterTemplate.EnableAlternatingRowColor = true;
            this.Grid1.MasterTemplate.EnableGrouping = false;
            this.Grid1.MasterTemplate.EnableSorting = false;
            this.Grid1.MasterTemplate.ShowRowHeaderColumn = false;
            sortDescriptor1.PropertyName = "code";
            this.Grid1.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.Grid1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.Grid1.Name = "grid1";
            this.Grid1.NewRowEnterKeyMode = RadGridViewNewRowEnterKeyMode.None;
            this.Grid1.RightToLeft = RightToLeft.Yes;
            this.Grid1.Size = new System.Drawing.Size(1019, 534);
            this.Grid1.TabIndex = 11;
            this.Grid1.CellValidated += new CellValidatedEventHandler(this.MasterTemplate_CellValidated);
            this.Grid1.KeyDown += new KeyEventHandler(this.MasterTemplate_KeyDown);
            // 
            // textBox4
            // 
            this.textBox4.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox4.Location = new System.Drawing.Point(616, 4);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(327, 27);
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
            this.label5.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(949, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 29);
            this.label5.TabIndex = 21;
            this.label5.Text = "جستجو";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.textBox1);
            this.groupPanel1.Controls.Add(this.radioButton3);
            this.groupPanel1.Controls.Add(this.radioButton4);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(430, 608);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(487, 87);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 22;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonX1.ImagePosition = eImagePosition.Top;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new System.Drawing.Point(3, 15);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(144, 57);
            this.buttonX1.Style = eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 23;
            this.buttonX1.Text = "ثبت موقت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(244, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 29);
            this.label1.TabIndex = 22;
            this.label1.Text = "مبلغ / درصد";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new System.Drawing.Point(171, 39);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(164, 27);
            this.textBox1.TabIndex = 21;
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton3.Location = new System.Drawing.Point(385, 39);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.RightToLeft = RightToLeft.Yes;
            this.radioButton3.Size = new System.Drawing.Size(67, 33);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "مبلغی";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Checked = true;
            this.radioButton4.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton4.Location = new System.Drawing.Point(369, 0);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.RightToLeft = RightToLeft.Yes;
            this.radioButton4.Size = new System.Drawing.Size(83, 33);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "درصدی";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ProgressBar1.BackgroundImage")));
            this.ProgressBar1.BackgroundImageLayout = ImageLayout.Stretch;
            this.ProgressBar1.Items.AddRange(new ToolStripItem[] {
            this.pBar1});
            this.ProgressBar1.Location = new System.Drawing.Point(0, 699);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(1018, 23);
            this.ProgressBar1.TabIndex = 23;
            this.ProgressBar1.Text = "statusStrip1";
            // 
            // pBar1
            // 
            this.pBar1.Name = "pBar1";
            this.pBar1.Size = new System.Drawing.Size(200, 17);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton1.Location = new System.Drawing.Point(9, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = RightToLeft.Yes;
            this.radioButton1.Size = new System.Drawing.Size(77, 33);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "افزایش";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton2.Location = new System.Drawing.Point(13, 45);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.RightToLeft = RightToLeft.Yes;
            this.radioButton2.Size = new System.Drawing.Size(73, 33);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "کاهش";
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.buttonX2);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(0, 608);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(424, 87);
            this.groupPanel2.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel2.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 24;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = ((System.Drawing.Image)(resources.GetObject("buttonX2.Image")));
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX2.ImagePosition = eImagePosition.Top;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new System.Drawing.Point(93, 12);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(219, 57);
            this.buttonX2.Style = eDotNetBarStyle.Office2003;
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "(F2)  ثبت نهایی";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.radioButton1);
            this.groupPanel3.Controls.Add(this.radioButton2);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(923, 608);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(95, 87);
            this.groupPanel3.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel3.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel3.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new System.Drawing.Point(0, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1018, 31);
            this.panel1.TabIndex = 84;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton7});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(1018, 31);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 28);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "تیک زدن گزینه ها";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 28);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.ToolTipText = "برداشتن تیک ها";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(6, 31);
            // 
            // MinPriceCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1018, 722);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MinPriceCP";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت قیمت ها در حداقل قیمت فروش";
            this.Load += new EventHandler(this.MinPriceCP_Load);
            this.Shown += new EventHandler(this.MinPriceCP_Shown);
            this.KeyDown += new KeyEventHandler(this.MinPriceCP_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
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
