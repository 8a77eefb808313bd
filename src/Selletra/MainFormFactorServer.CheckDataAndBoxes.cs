/*
 * Validates an invoice form before it is saved and handles focus, colour, keyboard and dialog
 * events for its header controls and its line-item grid. CheckDataEdit does not return a value; it
 * reports the result through the shared checkDataStatus field, so callers must read that field
 * after calling it. Leaving the customer combo loads contact details into shared fields, and
 * adding or removing grid rows renumbers them through SetRowNo. Discount and tax controls call
 * CalculateTotalPrice to refresh totals, and grid column widths are saved per fpCode in
 * kfcolswidth.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using NumericTextBox;
using Public.DBManagement;
using WindowsFormsControlLibrary1;


namespace Selletra{
    public partial class MainFormFactorServer : Form{

        /// <summary>
        /// Starts by setting checkDataStatus to true, and any failed check sets it to false. Checks
        /// run in a fixed order: customer, invoice date, then each edited grid row column by
        /// column. It stops at the first failure, shows a message, and moves focus or selection to
        /// the offending control, so the user sees only one problem at a time.
        /// </summary>
        private void CheckDataEdit(){
            checkDataStatus = true;
            // A SelectedIndex of -1 means no customer has been chosen.
            if(comboBox1.SelectedIndex == -1){
                MessageBox.Show("لطفا یک مشتری را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox1.Focus();
                checkDataStatus = false;
                return;
            }
            // An empty string from calendar2.GetDate is treated as no date entered.
            if(calendar2.GetDate() == string.Empty){
                MessageBox.Show("لطفا تاریخ فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                calendar2.Focus();
                checkDataStatus = false;
                return;
            }

            // The loop stops one short of Rows.Count, so the final grid row is never checked.
            for(int i = 0; i < grid1.Rows.Count - 1; i++){

                // Only rows whose "edited" cell holds "1" are checked. Rows with a null or any
                // other value are skipped completely, so an untouched row passes even if its cells
                // are empty.
                if(grid1["edited", i].Value != null){

                    if(grid1["edited", i].Value.ToString() == "1"){

                        int no = i + 1;

                        // These checks read each cell's Tag, not its displayed Value. A cell that
                        // shows text but has a null or empty Tag still fails.
                        if(grid1["product", i].Tag == null){
                            MessageBox.Show("کالا در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Selecting the cell points the user at the missing field in the grid.
                            grid1.Rows[i].Cells["product"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["product", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("کالا در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["product"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if(grid1["depo", i].Tag == null){
                            MessageBox.Show("انبار در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["depo"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["depo", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("انبار در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["depo"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if(grid1["unit", i].Tag == null){
                            MessageBox.Show("واحد کالا در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["unit", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("واحد کالا در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if(grid1["bigUnitQuantity", i].Tag == null){
                            MessageBox.Show(" تعداد واحد بزرگتر در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["bigUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["bigUnitQuantity", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("تعداد واحد بزرگتر در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["bigUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if(grid1["littleUnitQuantity", i].Tag == null){
                            MessageBox.Show(" تعداد واحد کوچکتر در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["littleUnitQuantity", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("تعداد واحد کوچکتر در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if(grid1["uniqPrice", i].Tag == null || grid1["uniqPrice", i].Tag.ToString() == string.Empty || Convert.ToDouble(grid1["uniqPrice", i].Tag) == 0){
                            MessageBox.Show(" مبلغ واحد در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["uniqPrice"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["uniqPrice", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ واحد در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["uniqPrice"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if(grid1["totalPrice1", i].Tag == null){
                            MessageBox.Show(" مبلغ کل در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice1"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["totalPrice1", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ کل در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice1"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // The discount amount only needs a non-empty Tag, so "0" passes, unlike
                        // the unit price check above.
                        if(grid1["takhfifPrice", i].Tag == null){
                            MessageBox.Show(" مبلغ تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["takhfifPrice"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["takhfifPrice", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["takhfifPrice"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if(grid1["totalPrice2", i].Tag == null){
                            MessageBox.Show(" مبلغ پس از کسر تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice2"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["totalPrice2", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ پس از کسر تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice2"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        if(grid1["totalPrice3", i].Tag == null){
                            MessageBox.Show(" مبلغ نهایی در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice3"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["totalPrice3", i].Tag.ToString() == string.Empty){
                            MessageBox.Show("مبلغ نهایی در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["totalPrice3"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }

                        // The discount type is checked through the cell's Value, not its Tag.
                        if(grid1["takhfiftype", i].Value == null){
                            MessageBox.Show(" نوع تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["takhfiftype"].Selected = true;
                            checkDataStatus = false;
                            return;
                        } else if(grid1["takhfifType", i].Value.ToString() == string.Empty){
                            MessageBox.Show("نوع تخفیف در خط شماره  " + no.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["takhfiftype"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While focused, the combo is highlighted yellow and the input language is switched to
        /// Persian. If no customer is selected yet, the CustomerSelect dialog opens modally.
        /// ShowDialog blocks until the dialog closes.
        /// </summary>
        private void comboBox1_Enter(object sender, EventArgs e){

            comboBox1.BackColor = Color.Yellow;
            Public.Class1.SetLanguageToPersian();
            if(comboBox1.SelectedIndex == -1){
                Public.CustomerSelect Frm = new Public.CustomerSelect("MainFormFactor",new string[]{ "customer" });
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// Restores the normal colour and runs TekrariBase before the selection is read. If a
        /// customer is selected, it then loads that contact's details into the shared fields.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e){

            comboBox1.BackColor = Color.White;
            TekrariBase();
            if(comboBox1.SelectedIndex != - 1){

                // combo1PK is indexed by the combo's SelectedIndex, so it must stay aligned item
                // for item with comboBox1's entries. The query is also limited to the current
                // fpCode.
                DataTable dt = MainAction.PublicSelect("select HAHomeAddress,HAhomeTel,HAWorkAddress,HOMainOfficeAddress,HANationalCode,HAWorkTel,HOMainOfficeeTel,HOEqtesadiCode,pk from contacts where pk = " + combo1PK[comboBox1.SelectedIndex].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                // If the contact is not found, nationalCode, eqtesadiCode, address and tel keep
                // their previous values.
                if(dt.Rows.Count > 0){

                    nationalCode = dt.Rows[0]["HAnationalCode"].ToString();
                    eqtesadiCode = dt.Rows[0]["HOeqtesadiCode"].ToString();
                    // The three address parts are joined with single spaces even when a part is
                    // empty. For example, home "A", work "" and office "C" give "A  C". The phone
                    // numbers below are built the same way.
                    address = dt.Rows[0]["HAHomeAddress"].ToString() + " " + dt.Rows[0]["HAWorkAddress"].ToString() + " " + dt.Rows[0]["HOMainOfficeAddress"].ToString();
                    tel = dt.Rows[0]["HAhomeTel"].ToString() + " " + dt.Rows[0]["HAWorkTel"].ToString() + " " + dt.Rows[0]["HOMainOfficeeTel"].ToString();
                }
            }
        }

        /// <summary>
        /// Unless the document is in "resid" or "havaleh" mode, removing a row sets status to
        /// "new". That status controls the unsaved-invoice prompt in MainForm_KeyDown. The
        /// rowDeleted flag is raised and the remaining rows are renumbered.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e){

            if(residHavalehStatus != "resid" && residHavalehStatus != "havaleh")
                status = "new";

            rowDeleted = true;
            SetRowNo();
        }

        /// <summary>
        /// Newly added rows also get renumbered so row numbers stay consecutive.
        /// </summary>
        private void grid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e){
            SetRowNo();
        }

        private void toolStripButton3_Click(object sender, EventArgs e){

            // Asks for confirmation only when headerPK is nonzero. Ctrl+D in MainForm_KeyDown and
            // comboBox2_KeyDown reaches this handler through PerformClick.
            if(headerPK != 0){
                if(MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes){
                }
            }
        }

        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e){
            if(e.KeyChar == 13){
            }
        }

        /// <summary>
        /// Enter moves from the date field to nTextBox3.
        /// </summary>
        private void calendar2_KeyDown(object sender, KeyEventArgs e){

            if(e.KeyCode == Keys.Return)
                nTextBox3.Focus();
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e){

            // F5 reopens the customer picker even when a customer is already selected.
            // toolStripButton17_Click sends F5 for the same purpose.
            if(e.KeyCode == Keys.F5){
                Public.CustomerSelect Frm = new Public.CustomerSelect("MainFormFactor",new string[] { "customer" });
                Frm.ShowDialog();
            }
            // Both Focus and Select are called so that keyboard input goes to the grid.
            if(e.KeyCode == Keys.Return){
                grid1.Focus();
                grid1.Select();
            }
        }

        private void comboBoxEx1_VisibleChanged(object sender, EventArgs e){
        }

        /// <summary>
        /// After confirmation, removes the row holding the current cell and recomputes totals.
        /// RemoveAt raises grid1_RowsRemoved, which updates status and renumbers rows before
        /// CalculateTotalPrice runs. Any exception, such as having no current cell, is caught and
        /// nothing further happens.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e){

            try{
                if(MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes){

                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                    CalculateTotalPrice();
                }
            } catch{
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e){

            if(e.KeyCode == Keys.Up){

            }
            // Return or Down leaves the text box for the grid. Up is handled but does nothing.
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Down){

                grid1.Focus();
                grid1.Select();
            }
        }

        /// <summary>
        /// The yellow-on-focus, white-on-leave pattern repeats for textBox1, comboBox3, comboBox4
        /// and nTextBox2.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e){
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e){
            textBox1.BackColor = Color.White;
        }

        private void comboBox3_KeyDown(object sender, KeyEventArgs e){
            if(e.KeyCode == Keys.Return)
                nTextBox2.Focus();
        }

        private void comboBox3_Enter(object sender, EventArgs e){
            comboBox3.BackColor = Color.Yellow;
        }

        private void nTextBox2_Enter(object sender, EventArgs e){
            nTextBox2.BackColor = Color.Yellow;
        }

        /// <summary>
        /// An empty discount box is set back to "0.0", so later reads always find a numeric string.
        /// </summary>
        private void nTextBox2_Leave(object sender, EventArgs e){
            nTextBox2.BackColor = Color.White;

            if(nTextBox2.Text == string.Empty)
                nTextBox2.Text = "0.0";
        }

        private void comboBox3_Leave(object sender, EventArgs e){
            comboBox3.BackColor = Color.White;
        }

        /// <summary>
        /// Totals are recalculated on every text change in the discount box, including the "0.0"
        /// reset on leave and the "0" set by comboBox3.
        /// </summary>
        private void nTextBox2_TextChanged(object sender, EventArgs e){
            CalculateTotalPrice();
        }

        private void comboBox4_Enter(object sender, EventArgs e){
            comboBox4.BackColor = Color.Yellow;
        }

        private void comboBox4_Leave(object sender, EventArgs e){
            comboBox4.BackColor = Color.White;
        }

        /// <summary>
        /// Choosing the first discount option clears both the Text and the Tag of nTextBox2 and
        /// label8 to "0". Whatever option is chosen, focus then moves to nTextBox2 so the amount
        /// can be typed.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e){

            if(comboBox3.SelectedIndex == 0){
                nTextBox2.Tag = "0";
                nTextBox2.Text = "0";
                label8.Tag = "0";
                label8.Text = "0";
            }
            nTextBox2.Focus();
            nTextBox2.Select();
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e){

            bool b = false;

            if(comboBox4.SelectedIndex == 1){
                for(int i = 0; i < grid1.Rows.Count; i++){
                    if(Convert.ToDouble(grid1["afPrice", i].Tag) > 0){
                        b = true;
                    }
                }
            }

            if(b){
                MessageBox.Show("در بعضی از اقلام فاکتور ارزش افزوده محاسبه شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            CalculateTotalPrice();
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e){

            // Every key is passed to the application-wide hotkey handler first, then the form's
            // own shortcuts are checked.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if(e.KeyCode == Keys.F2){
                toolStripButton2.PerformClick();
            }
            if(e.KeyCode == Keys.D && e.Control){
                toolStripButton3.PerformClick();
            }

            // The exit prompt defaults to No (Button2). close is set to true before any further
            // checks, even if a later prompt cancels the exit.
            if(e.KeyCode == Keys.Escape){
                if(MessageBox.Show("آیا مایل به خروج هستید؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes){
                    close = true;
                    if(status == "new"){
                        // For a new invoice, a value in the first row's kalapk cell counts as
                        // unsaved content and triggers a second confirmation. Otherwise the form
                        // closes directly.
                        if(grid1["kalapk", 0].Value != null){
                            if(MessageBox.Show("این فاکتور هنوز ثبت نشده است ، آیا می خواهید خارج شوید؟", "توحه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                Close();
                        } else
                            Close();
                    } else
                        Close();
                }
            }
        }

        private void comboBox2_KeyDown(object sender, KeyEventArgs e){

            if(e.KeyCode == Keys.D && e.Control){
                toolStripButton3.PerformClick();
            }
        }

        private void nTextBox2_MouseEnter(object sender, EventArgs e){

            // The tooltip shows label7.Tag formatted by Public.Class1.money, and appears only when
            // that Tag is set.
            if(label7.Tag != null)
                superTooltip1.SetSuperTooltip(nTextBox2, new SuperTooltipInfo("مبلغ تخفیف :", "", Public.Class1.money(label7.Tag.ToString()), null, null, eTooltipColor.Fuchsia));
        }

        private void comboBox4_MouseEnter(object sender, EventArgs e){
            // The tooltip shows the tax percentage stored in label12.Tag, and appears only when
            // that Tag is set.
            if(label12.Tag != null)
                superTooltip1.SetSuperTooltip(comboBox4, new SuperTooltipInfo("درصد ارزش افزوده :", "", label12.Tag.ToString() + " درصد ", null, null, eTooltipColor.Fuchsia));
        }

        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e){

            // Saving widths replaces, rather than updates, this fpCode's row: delete the existing
            // rows, Reset the shared MainDB.KFColsWidth record, copy every column's current width,
            // then Insert. Skipping Reset could carry values left over from an earlier use.
            MainAction.PublicIUD("delete from kfcolswidth where fpcode = " + Public.PublicVars.fpCode.ToString());
            MainDB.KFColsWidth.Reset();
            MainDB.KFColsWidth.KFColsWidth_af = grid1.Columns["af"].Width;
            MainDB.KFColsWidth.KFColsWidth_bigUnitQuantity = grid1.Columns["bigunitQuantity"].Width;
            MainDB.KFColsWidth.KFColsWidth_depo = grid1.Columns["depo"].Width;
            MainDB.KFColsWidth.KFColsWidth_description = grid1.Columns["description"].Width;
            MainDB.KFColsWidth.KFColsWidth_fpCode = Public.PublicVars.fpCode;
            MainDB.KFColsWidth.KFColsWidth_littleUnitQuantity = grid1.Columns["littleUnitQuantity"].Width;
            MainDB.KFColsWidth.KFColsWidth_product = grid1.Columns["product"].Width;
            MainDB.KFColsWidth.KFColsWidth_takhfifPrice = grid1.Columns["takhfifPrice"].Width;
            MainDB.KFColsWidth.KFColsWidth_totalPrice1 = grid1.Columns["totalPrice1"].Width;
            MainDB.KFColsWidth.KFColsWidth_totalPrice2 = grid1.Columns["totalPrice2"].Width;
            MainDB.KFColsWidth.KFColsWidth_totalPrice3 = grid1.Columns["totalPrice3"].Width;
            MainDB.KFColsWidth.KFColsWidth_uniqPrice = grid1.Columns["uniqPrice"].Width;
            MainDB.KFColsWidth.KFColsWidth_unit = grid1.Columns["unit"].Width;
            MainDB.KFColsWidth.KFColsWidth_afPrice = grid1.Columns["afPrice"].Width;
            MainDB.KFColsWidth.Insert(Public.PublicVars.publicConString);
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e){
            // Up moves focus from textBox4 back to the customer combo.
            if(e.KeyCode == Keys.Up)
                comboBox1.Focus();
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e){

            // Return or Down moves from textBox3 into the grid.
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Down){

                grid1.Focus();
                grid1.Select();
            }
        }

        private void MainForm_Shown(object sender, EventArgs e){

        }

        private void toolStripButton13_Click_1(object sender, EventArgs e){
            // Opens the settings dialog modally with the "selletra" argument.
            Public.Setting Frm = new Public.Setting("selletra");
            Frm.ShowDialog();
        }

        private void معرفیکالاToolStripMenuItem_Click(object sender, EventArgs e){

            // Public.Class1.HasAccess("Products") decides whether the product dialog opens or an
            // access-denied message is shown.
            if(Public.Class1.HasAccess("Products")){
                Dossiers.Product.Products Frm = new Dossiers.Product.Products();
                Frm.ShowDialog();
            } else {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void معرفیانبارToolStripMenuItem_Click(object sender, EventArgs e){

            // The depot dialog is gated the same way on the "Depo" access key.
            if(Public.Class1.HasAccess("Depo")){
                Dossiers.Depo.Depo Frm = new Dossiers.Depo.Depo();
                Frm.ShowDialog();
            } else {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e){
        }

        private void toolStripButton17_Click(object sender, EventArgs e){
            // Sends F5 to whichever control has focus. The customer picker opens only if comboBox1
            // is focused, through comboBox1_KeyDown.
            SendKeys.Send("{F5}");
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e){
            // After the modal contacts dialog closes, the customer combo is reloaded from contacts
            // of type customer for the current fpCode. The list is ordered by family name, name
            // and office name, so contacts added in the dialog appear immediately.
            if(Public.Class1.HasAccess("ContactsSimple1")){
                Dossiers.Contacts.ContactsSimple1 frm = new Dossiers.Contacts.ContactsSimple1("customer");
                frm.ShowDialog();
                combo1_Refresh("select pk,code,HAName,haFamily,HOName from contacts where (type = 'customer') and fpCode = " + Public.PublicVars.fpCode.ToString() + " order by  HAFamily,HAName,HOName ");
            } else {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
