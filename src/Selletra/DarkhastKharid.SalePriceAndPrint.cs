/*
 * Handles the purchase request form's toolbar, keyboard and grid events: deleting a request,
 * moving focus between fields, opening pickers and lists, printing, and working out sale prices
 * per row. Grid1 cells keep raw numbers in Tag and formatted text in Value; printing and pricing
 * read Tag. A contact-column cell painted Maroon marks the manager's chosen price for its row.
 * That colour is set by darkhastKharidManagerBtn_Click and read back by GetManagerPrice and
 * GetManagerColHeaderName, which feed Print1 and the percent markup in buttonX4_Click. Price edits
 * are saved to products and DKbody by toolStripButton11_Click, and each change is logged through
 * the shared UsersHistory record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Selletra
{
    public partial class DarkhastKharid : Form
    {
        /// <summary>
        /// Deletes the request shown on the form. It needs the "dkdel" access right, a document
        /// number in nTextBox1, and Yes on two prompts that both default to No. The UsersHistory
        /// entry is inserted before any delete runs, so the log row exists even if a later delete
        /// throws. Any exception is shown as a message box.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            try
            {
                // The allowed branch is empty and control falls through; a user without the right
                // sees a message and the method returns.
                if (Public.Class1.HasAccessIUD("dkdel"))
                {

                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه",
        MessageBoxButtons.OK, MessageBoxIcon.Information);


                    return;
                }
                if (nTextBox1.Text != string.Empty)
                {
                    if (MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را حذف کنید ؟", "توجه",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
                     , MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        if (MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را حذف کنید ؟", "اخطار دوم",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
                      , MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            //log
                            Public.DBManagement.MainDB.UsersHistory.Reset();
                            // UsersHistory is a shared record object: Reset is called first, then
                            // every field is assigned, then Insert writes it using the public
                            // connection string.
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف درخواست خرید شماره " + nTextBox1.SimpleText;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "dkdel";
                            Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                            // Rows go in this order: darkhastkharidcols and DKbody rows tied to
                            // firstPK first, then the DKHeader row itself. Each delete is limited
                            // to the current fpCode.
                            Public.DBManagement.MainAction.PublicIUD("delete from darkhastkharidcols where fpCode =  " + Public.PublicVars.fpCode + " and sanadPK = " + firstPK);
                            Public.DBManagement.MainAction.PublicIUD("delete from DKbody where headerPK = " + firstPK + " and fpCode = " + Public.PublicVars.fpCode);
                            Public.DBManagement.MainAction.PublicIUD("delete from DKHeader where pk = " + firstPK + " and fpCode = " + Public.PublicVars.fpCode);
                            // After the deletes, the form is cleared and toolStripButton1 is
                            // clicked in code, so whatever that button does runs next.
                            ClearData();
                            Public.Class1.SuccessMessage();
                            toolStripButton1.PerformClick();
                        }

                    }
                }
            }
            catch (Exception ed)
            {
                System.Windows.Forms.MessageBox.Show(ed.Message);
            }

        }


        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking a header can re-sort the rows, so the row numbers are rebuilt afterwards.
            SetRowNo();
        }

        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are saved under the key "darkhastKharid" only while doChangeColWidth is true;
            // width changes made while it is false are not stored.
            if (doChangeColWidth)
            {
                Public.Class1.SaveColsWidth("darkhastKharid", grid1);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the contacts dialog in "customer" mode, or shows a denial message if the user
            // lacks the "ContactsSimple1" right.
            if (Public.Class1.HasAccess("ContactsSimple1"))
            {
                Dossiers.Contacts.ContactsSimple1 frm = new Dossiers.Contacts.ContactsSimple1("customer");
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه",
     MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // rowDeleted records that a row was removed, for code that checks it later. The row
            // numbers are then rebuilt to close the gap.
            rowDeleted = true;
            SetRowNo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The Shamsi date range 1300/01/01 to 1450/01/01 is wide enough that the list is
            // effectively not filtered by date.
            DarkhastKharidList frm = new DarkhastKharidList("1300/01/01", "1450/01/01", "darkhastKharid");
            frm.ShowDialog();
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            // The field turns yellow while it has focus and white again when it loses focus.
            nTextBox3.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            nTextBox3.BackColor = System.Drawing.Color.White;
        }

        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the request list. Return or Down moves on to the reception field. The two
            // checks are independent.
            if (e.KeyCode == Keys.F5)
            {
                buttonX1.PerformClick();
            }
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {

                nTextBox3.Focus();

            }




        }

        private void buttonX2_Click(object sender, EventArgs e)
        {

            System.Data.DataTable dt = new DataTable();
            // Reads this fpCode's customization settings. If no row comes back, the reception list
            // opens with no extra step.
            dt = Public.DBManagement.MainAction.PublicSelect("select customization,customizationName from settingPublic1 where fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count < 1)
            {
            }
            else
            {
                // Only when customization is "1" and the name matches "evsalia" (case-insensitive)
                // is the EvsaLia submit run before the list opens.
                if ((dt.Rows[0]["customization"].ToString() == "1") && (dt.Rows[0]["customizationName"].ToString().ToLower() == "evsalia"))
                {
                    CyleNia.EvsaLia.EvsaLiaReceptionSubmit();
                }
            }





            CyleNia.ReceptionList frm = new CyleNia.ReceptionList("darkhastKharid");
            frm.ShowDialog();


        }

        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the reception list; Return moves focus to comboBox1, continuing the Return
            // chain from nTextBox1.
            if (e.KeyCode == Keys.F5)
            {
                buttonX2.PerformClick();
            }
            if (e.KeyCode == Keys.Return)
            {
                comboBox1.Focus();
            }
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            // Opens the same list class as buttonX1, but in "CarResidHavalehList" mode.
            DarkhastKharidList frm = new DarkhastKharidList("1300/01/01", "1450/01/01", "CarResidHavalehList");
            frm.ShowDialog();

        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // On F5 the picker opened depends on the current column's lower-cased name. wichFocus
            // is set before each dialog opens so the picked value can be routed back to that
            // column.
            if (e.KeyCode == Keys.F5)
            {
                if ((grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product"))
                {
                    List<int> kh = new List<int>();
                    // The product search receives a list holding the single value 1.
                    kh.Add(1);
                    wichFocus = "product";
                    Public.ProductSearch1 frm = new Public.ProductSearch1("darkhastKharid", kh);
                    frm.ShowDialog();
                    // GetUnit runs after the product dialog closes, so it sees whatever product
                    // the dialog put into the row.
                    GetUnit();
                }
                if ((grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "tamirkar"))
                {
                    wichFocus = "tamirkar";

                    UserManagement.UsersList frm = new UserManagement.UsersList("DarkhastKharid");
                    frm.ShowDialog();
                }
                if ((grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "estelam"))
                {
                    wichFocus = "estelam";
                    // The estelam column uses the inline radListView1 instead of a dialog; the
                    // choice is applied by RadList1Select.
                    radListView1.Visible = true;
                    radListView1.Focus();
                }
            }
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            // Entering the combo highlights it and opens its drop-down; leaving restores white and
            // closes the list.
            comboBox1.BackColor = Color.Yellow;
            comboBox1.DroppedDown = true;


        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.White;
            comboBox1.DroppedDown = false;

        }

        private void comboBox1_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Return moves to calendar2, whose own Return handler then moves into grid1.
            if (e.KeyCode == Keys.Return)
            {
                calendar2.Focus();
            }

        }

        /// <summary>
        /// Builds a DataTable with one row per grid row, leaving out the last grid row, and shows
        /// it in a Stimulsoft report preview. The template and its variables depend on whether a
        /// reception code is entered. Any exception is shown as a message box.
        /// </summary>
        private void Print1()
        {
            try
            {
                System.Data.DataTable prlist = new DataTable();
                prlist.Columns.Add("code", typeof(string));
                prlist.Columns.Add("name", typeof(string));
                prlist.Columns.Add("serial", typeof(string));
                prlist.Columns.Add("user", typeof(string));
                prlist.Columns.Add("minPrice", typeof(double));
                prlist.Columns.Add("mojoodi", typeof(Int64));
                prlist.Columns.Add("managerPrice", typeof(string));
                prlist.Columns.Add("unit",typeof(string));
                prlist.Columns.Add("bigunitquantity", typeof(double));
                prlist.Columns.Add("littleunitquantity", typeof(double));
                prlist.Columns.Add("description", typeof(string));
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    

                    System.Data.DataRow prRow = prlist.NewRow();
                    prRow["code"] = grid1["code", i].Value.ToString();
                    prRow["name"] = grid1["product", i].Value.ToString();
                    prRow["serial"] = grid1["serial", i].Value.ToString();
                    prRow["user"] = grid1["tamirkar", i].Value.ToString();
                    // Stock uses the mojoodiNow cell's text passed through Class1.money. The big
                    // and little unit quantities come from cell Tags, not from display text.
                    prRow["mojoodi"] = Public.Class1.money(grid1["mojoodiNow", i].Value.ToString());
                    prRow["minPrice"] = GetMinPrice(i);
                    // Builds a combined text. For example, managerQuantity 3, manager column
                    // header "A" and manager price 1500 give "3|A " followed by money("1500").
                    // With no Maroon cell, the header part is empty and the price is 0.
                    prRow["managerPrice"] = grid1["managerQuantity", i].Value + "|" + GetManagerColHeaderName(i) + " " + Public.Class1.money(GetManagerPrice(i).ToString());
                    prRow["unit"] = grid1["unit", i].Value.ToString();
                    prRow["bigunitquantity"] =Convert.ToDouble(grid1["bigUnitQuantity", i].Tag);
                    prRow["littleunitquantity"] = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                    prRow["description"] = grid1["description", i].Value.ToString();
                    prlist.Rows.Add(prRow);
                }
               

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                // The table is registered as report data before the template is loaded.
                report.RegData(prlist);
                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = report;

               


                // An empty reception code selects darkhastKharid.mrt with only document variables.
                // Otherwise the CyleNia template also gets reception, vehicle and customer fields.
                // In both branches, variables are set after Compile through the compiled report's
                // indexer.
                if (nTextBox3.Text == string.Empty)
                {
                    report.Load(Application.StartupPath + "\\print\\SelleTra\\darkhastKharid.mrt");
                    SetWM(report);
                    report.Compile();
                    
                    report["factorType"] = "درخواست خرید";
                    report["date"] = calendar2.GetDate() + " " + time;
                    report["sanadNo"] = nTextBox1.Text.Trim();
                    // In the plain template, "name" is the selected combo item. In the reception
                    // template, that item goes to "userName" and "name" comes from nTextBox4.
                    report["name"] = comboBox1.SelectedItem;
                }
                else
                {
                    report.Load(Application.StartupPath + "\\print\\SelleTra\\darkhastKharidCyleNia.mrt");
                    SetWM(report);
                    report.Compile();
                    report["factorType"] = "درخواست خرید";
                    report["date"] = calendar2.GetDate() + " " + time;
                    report["sanadNo"] = nTextBox1.Text.Trim();
                    report["receptionCode"] = nTextBox3.Text.Trim();
                    report["Car"] = nTextBox5.Text.Trim();
                    report["userName"] = comboBox1.SelectedItem;
                    report["motorNo"] = nTextBox7.Text.Trim();
                    report["shasiNo"] = nTextBox6.Text.Trim();
                    report["pelak"] = textBox1.Text.Trim();
                    report["name"] = nTextBox4.Text.Trim();             

                }
                



                // The preview window is shown with this form as its owner.
                viewer.Report.Show(this);
            }
            catch (Exception ex1)
            {
                System.Windows.Forms.MessageBox.Show(ex1.Message);

            }





        }

        private void Print2Btn_Click(object sender, EventArgs e)
        {


            try
            {
                System.Data.DataTable dt2 = new DataTable();
                // Loads the factor lines whose header's relatedfactorPK equals the reception id
                // kept in nTextBox3.Tag, with product name, serial, quantity and user name. When
                // nothing matches, no report is shown.
                dt2 = Public.DBManagement.MainAction.PublicSelect("select users.name as userName,users.family as userFamily, factorBody.quantity,factorBody.userPK, products.name as productName ,products.serialNo as serial from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK inner join users on users.pk = factorBody.userPK where factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHEader.relatedfactorPK = " + nTextBox3.Tag);
                if (dt2.Rows.Count < 1)
                {
                }
                else
                {


                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                    viewer.Report = report;
                    report.Load(Application.StartupPath + "\\print\\CyleNia\\CarResidHavaleh2.mrt");
                    report.Compile();
                    // Template variables are numbered from 1 (name1, quantity1, serial1, user1,
                    // ...), so i runs from 1 and reads row i - 1. Three result rows fill the slots
                    // for indexes 1 to 3.
                    for (int i = 1; i <= dt2.Rows.Count; i++)
                    {
                        // An exception while filling one row's variables is swallowed, and the
                        // loop goes on to the next row.
                        try
                        {
                            report["name" + i] = dt2.Rows[i - 1]["productName"];
                            report["quantity" + i] =
                                (dt2.Rows[i - 1]["quantity"]).ToString();
                            report["serial" + i] = dt2.Rows[i - 1]["serial"];
                            // The user appears as family name, a space, then given name; Trim
                            // removes the space when either part is empty.
                            report["user" + i] = (dt2.Rows[i - 1]["userFamily"] + " " + dt2.Rows[i - 1]["userName"]).Trim();

                            
                        }
                        catch
                        {

                        }
                    }
         
                    viewer.Report.Show(this);



                }
            }
            catch (Exception ex2)
            {
                System.Windows.Forms.MessageBox.Show(ex2.Message);


               

            }
           

        }

        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return from the date moves focus into the grid.
                grid1.Focus();
            }
        }

        private void nTextBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // groupPanel3 shows only when the text is non-empty and its SimpleText parses as
                // an Int64 greater than 0. A parse failure lands in the empty catch, so the panel
                // keeps its current visibility.
                if (nTextBox3.Text == string.Empty)
                {
                    groupPanel3.Visible = false;
                }
                else
                {
                    if (Convert.ToInt64(nTextBox3.SimpleText) > 0)
                    {
                        groupPanel3.Visible = true;
                    }
                    else
                    {
                        groupPanel3.Visible = false;
                    }
                }
            }
            catch
            {

            }
        }

        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the watermark settings for this form's name under the key "darkhastKharid".
            Public.SettingPrintWatermark frm = new Public.SettingPrintWatermark(this.Name, "darkhastKharid");
            frm.ShowDialog();
        }

        private void print1Btn_Click(object sender, EventArgs e)
        {
            Print1();

        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {
                Public.CustomerSelect1 frm = new Public.CustomerSelect1("darkhastKharid","", "");
                // The static selectedContacts is filled with the contact ids that already have
                // grid columns, after the dialog is built and before it is shown.
                Public.CustomerSelect1.selectedContacts = GetColsinGrid();
                frm.ShowDialog();
            }
            catch (Exception d)
            {
                System.Windows.Forms.MessageBox.Show(d.Message);
            }
        }


        /// <summary>
        /// Writes the chosen option into the current row's estelam cell: index 0 stores Tag
        /// "kharid" with the text for a definite purchase, index 1 stores Tag "estelam" with the
        /// text for a price inquiry. Any other index changes nothing, and the list is hidden either
        /// way.
        /// </summary>
        private void RadList1Select()
        {
            if (radListView1.SelectedIndex == 0)
            {
                grid1["estelam", grid1.CurrentCell.RowIndex].Tag = "kharid";
                grid1["estelam", grid1.CurrentCell.RowIndex].Value = "خرید قطعی";
            }
            if (radListView1.SelectedIndex == 1)
            {
                grid1["estelam", grid1.CurrentCell.RowIndex].Tag = "estelam";
                grid1["estelam", grid1.CurrentCell.RowIndex].Value = "استعلام قیمت";

            }
            radListView1.Visible = false;
        }

        private void radListView1_SelectedItemChanged(object sender, EventArgs e)
        {

        }

        private void radListView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RadList1Select();
        }

        private void radListView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RadList1Select();
            }
        }

        private void radListView1_VisibleChanged(object sender, EventArgs e)
        {
            if (radListView1.Visible)
            {
                // Every time the list appears it resets to the first item, so an immediate Return
                // picks "kharid".
                radListView1.SelectedIndex = 0;
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // With more than one row, the current cell moves to the code column of the same
                // row before the tick check runs.
                if (grid1.Rows.Count > 1)
                {
                    grid1.CurrentCell = grid1["code", grid1.CurrentCell.RowIndex];
                }
                // At least one row must be ticked. Otherwise a message is shown, focus returns to
                // the grid and nothing else happens.
                if (!Public.Class1.GridHasTik(grid1, "tik"))
                {
                    System.Windows.Forms.MessageBox.Show("لطفا کالاهای مورد نظر را تیک بزنید", "توجه",
  System.Windows.Forms.MessageBoxButtons.OK,
  System.Windows.Forms.MessageBoxIcon.Information,
  System.Windows.Forms.MessageBoxDefaultButton.Button1,
  System.Windows.Forms.MessageBoxOptions.RightAlign);
                    grid1.Focus();
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("آیا مطمئن هستید که می خواهید قیمت مدیر یا پائین ترین قیمت کالاها را بعلاوه درصد مشخصی نمائید", "توجه",
    System.Windows.Forms.MessageBoxButtons.YesNo,
    System.Windows.Forms.MessageBoxIcon.Question,
    System.Windows.Forms.MessageBoxDefaultButton.Button1,
    System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                {

                    // After confirmation, the percent panel opens with an empty input. The markup
                    // itself runs when buttonX4 is clicked.
                    groupPanel4.Visible = true;
                    nTextBox2.Text = string.Empty;
                    nTextBox2.Focus();
                }
            }
            catch (Exception d)
            {
                System.Windows.Forms.MessageBox.Show(d.Message);
            }
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Looks through every column of the row for a cell painted Maroon and returns that cell's
        /// Tag as a number. If none is found it returns 0, which buttonX4_Click uses to fall back
        /// to the minimum price. If several cells were Maroon, the rightmost would win.
        /// </summary>
        private double GetManagerPrice(int rowIndex)
        {
            double price = 0;
            for (int i = 0; i < grid1.Columns.Count; i++)
            {
                if (grid1[i, rowIndex].Style.BackColor == Color.Maroon)
                {
                    price = Convert.ToDouble(grid1[i, rowIndex].Tag);
                }
            }
            return price;

        }

        /// <summary>
        /// Uses the same Maroon scan as GetManagerPrice but returns the column header text, or an
        /// empty string when no cell is marked.
        /// </summary>
        private string GetManagerColHeaderName(int rowIndex)
        {
            string colName = string.Empty;
            for (int i = 0; i < grid1.Columns.Count; i++)
            {
                if (grid1[i, rowIndex].Style.BackColor == Color.Maroon)
                {
                    colName = grid1.Columns[i].HeaderText;
                }
            }
            return colName;
        }


        private void buttonX4_Click(object sender, EventArgs e)
        {
            double percent;
            // Input that is not a number leaves the panel open with focus on the field and changes
            // no prices.
            if (!double.TryParse(nTextBox2.SimpleText, out percent))
            {
                nTextBox2.Focus();
                return;
            }
            // The current cell moves to column 1 of row 0 before the rows are updated.
            grid1.CurrentCell = grid1[1, 0];
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    // The base is the manager's price, or the row's minimum price when the manager
                    // price is 0. Ticked rows stay ticked afterwards.
                    double price = GetManagerPrice(i);
                    if (price == 0)
                    {
                        price = GetMinPrice(i);
                    }
                    // The markup is rounded to a whole amount with .NET's default rounding to
                    // even. For example, 1250 at 8 percent adds 100 to give 1350; at 7 percent,
                    // 87.5 rounds to 88, giving 1338.
                    double priceToSet = price + Math.Round((price * percent) / 100);
                    // The number goes to Tag, which toolStripButton11_Click saves; Value holds
                    // only the formatted text.
                    grid1["forooshPrice", i].Tag = priceToSet;
                    grid1["forooshPrice", i].Value = Public.Class1.money(priceToSet.ToString());
                }

            }
            groupPanel4.Visible = false;
        }


        private void DeSelectRows()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // Unlike the other loops over grid1, this one also clears the tick in the last
                // row.
                grid1["tik", i].Value = false;
            }
        }

        private void nTextBox2_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return moves focus to the apply button, so a second Return runs the markup.
                buttonX4.Focus();
            }
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            groupPanel4.Visible = false;
        }

        /// <summary>
        /// A column counts as a contact column only if its name is numeric and equals one of the
        /// ids from GetColsinGrid. Names that are not numeric return false without that lookup.
        /// </summary>
        private bool ColIsCustomer(string colName)
        {
            bool result = false;
            if (Public.Class1.IsNumber(colName))
            {
                List<long> NonCashContacts = new List<long>(GetColsinGrid());
                for (int i = 0; i < NonCashContacts.Count; i++)
                {
                    if (Convert.ToInt64(colName) == NonCashContacts[i])
                    {
                        result = true;
                        break;
                    }
                }
            }
            else
            {
                result = false;
            }
            return result;

        }

        /// <summary>
        /// Resets every contact-column cell in the row to white with black text. This removes
        /// earlier Maroon and LightGreen marks before new ones are painted.
        /// </summary>
        private void SetColsWhite(int rowIndex)
        {
            List<long> cols = new List<long>(GetColsinGrid());
            for (int i = 0; i < cols.Count; i++)
            {
                grid1[cols[i].ToString(), rowIndex].Style.BackColor = Color.White;
                grid1[cols[i].ToString(), rowIndex].Style.ForeColor = Color.Black;
            }

        }

        private void darkhastKharidManagerBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only when the current cell is in a contact column; any exception is
                // swallowed.
                if (ColIsCustomer(grid1.Columns[grid1.CurrentCell.ColumnIndex].Name))
                {
                    SetColsWhite(grid1.CurrentCell.RowIndex);
                    double minPrice = GetMinPrice(grid1.CurrentCell.RowIndex);
                    List<long> cols = new List<long>(GetColsinGrid());
                    for (int i = 0; i < cols.Count; i++)
                    {
                        // Every contact cell whose Tag equals the row's minimum price turns
                        // LightGreen, so ties are all highlighted.
                        if (Convert.ToDouble(grid1[cols[i].ToString(), grid1.CurrentCell.RowIndex].Tag) == minPrice)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells[cols[i].ToString()].Style.BackColor = Color.LightGreen;
                        }
                    }
                    // The chosen cell is painted Maroon after the green pass, so if it is also the
                    // minimum it shows as Maroon. managerCol stores the chosen column's name.
                    grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Style.BackColor = Color.Maroon;
                    grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex].Style.ForeColor = Color.White;
                    grid1["managerCol", grid1.CurrentCell.RowIndex].Value = grid1.Columns[grid1.CurrentCell.ColumnIndex].Name;
                }
            }
            catch
            {

            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // For each ticked row, the sale price in the forooshPrice Tag is saved as the
            // product's minimum sale price.
            if (System.Windows.Forms.MessageBox.Show("آیا مطمئن هستید که می خواهید قیمت  های فروش را به حداقل قیمت فروش منتقل نمائید", "توجه",
         System.Windows.Forms.MessageBoxButtons.YesNo,
         System.Windows.Forms.MessageBoxIcon.Question,
         System.Windows.Forms.MessageBoxDefaultButton.Button1,
         System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {
                // The current cell moves to column 1 of row 0 before the ticked rows are
                // processed.
                grid1.CurrentCell = grid1[1, 0];
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(grid1["tik", i].Value))
                    {

                        //log
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "تغییر قیمت فروش کالای " + grid1["product", i].Value + " | " + grid1["serial", i].Value + 
                            " به قیمت " + grid1["forooshPrice", i].Value + " از قسمت درخواست خرید";
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "darkhastKharid";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                        // The Tag is formatted with the invariant culture so the SQL text uses "."
                        // as the decimal separator whatever the local settings.
                        Public.DBManagement.MainAction.PublicIUD("update products set minForooshPrice = " + Convert.ToString(grid1["forooshPrice", i].Tag, System.Globalization.CultureInfo.InvariantCulture) + " where pk = " + grid1["kalaPK", i].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        // Updates every DKbody row for this product in the current fpCode, not
                        // just the lines of the open request.
                        Public.DBManagement.MainAction.PublicIUD("update dkbody set minsalePrice = " + Convert.ToString(grid1["forooshPrice", i].Tag, System.Globalization.CultureInfo.InvariantCulture) + " where productPK = " + grid1["kalaPK", i].Value + " and fpCode = " + Public.PublicVars.fpCode);
                        // Yellow on the product cell marks which rows were pushed.
                        grid1["product", i].Style.BackColor = Color.Yellow;
                    }
                }
                // The success message appears even when no row was ticked.
                Public.Class1.SuccessMessage();
            }
        }

        private void دریکنگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the single-product view only when the current row has a kalaPK.
            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
            {
                Reports.OneView frm = new Reports.OneView(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value));
                frm.ShowDialog();
            }
        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void calendar2_Leave(object sender, EventArgs e)
        {
            System.Data.DataTable dtPrev = new DataTable();
            // If PrevDateUsers has no rows for this fpCode, the date stays editable with no check.
            dtPrev = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode);
            if (dtPrev.Rows.Count == 0)
            {
                calendar2.Enabled = true;

            }
            else
            {
                // Otherwise the entered Shamsi date is converted to Gregorian and checked for the
                // current user; if the user may not use it, the date is cleared.
                if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                {
                    calendar2.ClearDate();

                }
            }
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            // Opens the advanced customer selection in "darkhastkharid" mode.
            Public.CustomerSelectAdvance frm = new Public.CustomerSelectAdvance("darkhastkharid");
            frm.ShowDialog();

        }

  

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            // Ticks every grid2 row, including the last, and paints it yellow.
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                grid2["tik2", i].Value = true;
                grid2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            // Clears every grid2 tick and restores the white row background.
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                grid2["tik2", i].Value = false;
                grid2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
        }
    }
}
