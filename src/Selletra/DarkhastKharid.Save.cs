/*
 * Saves a purchase request held in a header (number, date, chosen party) and a grid of product
 * lines, and handles the form's keys, line deletion, row numbering and grid filtering. The shared
 * `status` field picks the save path. "new" inserts a DKHeader, one DKBody per grid line and one
 * DarkhastKharidCols row per line and cost column, then notifies managers. "edit" finds the stored
 * header by `firstFactorNo`, applies the deletions that toolStripButton5_Click queued in
 * `deletedRows`, inserts or updates the lines marked edited, and rebuilds the cost-column rows.
 * Both paths write a UsersHistory row first and end by clicking toolStripButton1.
 */
using NumericTextBox;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Selletra
{
    public partial class DarkhastKharid : Form
    {

        /// <summary>
        /// Save handler, also reached through F2 in ResidHavaleh_KeyDown. Each validation failure
        /// shows a notice and returns before anything is written. Any exception thrown inside,
        /// including Convert failures on grid values, is caught at the end and shown as its
        /// message.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dataTable = new DataTable();
                DataTable prevDateUsers = new DataTable();
                // If no PrevDateUsers row exists for this fpCode, the date picker is enabled.
                // Otherwise, when the current user may not modify the chosen date (converted from
                // Shamsi to Miladi first), the date is cleared, so the empty-date check further
                // down stops the save.
                prevDateUsers = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode);
                if (prevDateUsers.Rows.Count == 0)
                {
                    calendar2.Enabled = true;
                }
                else if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                {
                    calendar2.ClearDate();
                }
                // An index of -1 means no party is chosen. It must be checked here because the
                // selected index is later used to read combo1PK in both save paths.
                if (comboBox1.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا تحویل گیرنده/دهنده را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Only the text is defaulted to "0". The header insert reads nTextBox3.Tag, not
                // this text.
                if (nTextBox3.Text == string.Empty)
                {
                    nTextBox3.Text = "0";
                }
                // goNew and goEdit are fields set from the same permission checks that the two
                // save paths repeat before writing.
                if (Public.Class1.HasAccessIUD("dknew"))
                {
                    goNew = true;
                }
                else
                {
                    goNew = false;
                }
                if (Public.Class1.HasAccessIUD("dkedit"))
                {
                    goEdit = true;
                }
                else
                {
                    goEdit = false;
                }
                if (nTextBox1.Text == string.Empty)
                {
                    MessageBox.Show("لطفا شماره را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox1.Focus();
                    return;
                }
                if (calendar2.GetDate() == string.Empty)
                {
                    MessageBox.Show("لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    calendar2.Focus();
                    return;
                }
                // Every loop below stops at Count - 1 and treats the last grid row as not being a
                // product line, so a count below 2 means no line to save.
                if (grid1.Rows.Count < 2)
                {
                    MessageBox.Show("هیچ کالایی معرفی نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    grid1.Focus();
                    return;
                }
                // Filled by whichever branch runs: from maxNumber after the insert in "new", or
                // from a lookup by firstFactorNo in "edit".
                long dkHeaderPK = 0L;
                if (status == "new")
                {
                    if (Public.Class1.HasAccessIUD("dknew"))
                    {
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // CheckData sets the shared checkDataStatus flag. When it is false this branch
                    // writes nothing and shows nothing from here.
                    CheckData();
                    if (checkDataStatus)
                    {
                        // Each record object is Reset before its fields are set, the same pattern
                        // used below for DKHeader, DKBody, DarkhastKharidCols and NoteBook.
                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت درخواست خرید شماره " + nTextBox1.SimpleText;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "dknew";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                        Public.DBManagement.MainDB.DKHeader.Reset();
                        // The code is parsed from SimpleText, so non-numeric text throws here and
                        // reaches the outer catch after the history row has already been inserted.
                        Public.DBManagement.MainDB.DKHeader.DKHeader_code = Convert.ToInt64(nTextBox1.SimpleText);
                        Public.DBManagement.MainDB.DKHeader.DKHeader_active = 1L;
                        Public.DBManagement.MainDB.DKHeader.DKHeader_date = calendar2.GetDate();
                        Public.DBManagement.MainDB.DKHeader.DKHeader_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.DKHeader.DKHeader_relatedSanadPK = Convert.ToInt64(nTextBox3.Tag);
                        Public.DBManagement.MainDB.DKHeader.DKHeader_time = Public.Class1.GetCurrentTime();
                        // customerPK and userPK both take the combo1PK entry at the combo's
                        // selected index, so combo1PK must stay aligned with comboBox1's items.
                        Public.DBManagement.MainDB.DKHeader.DKHeader_customerPK = combo1PK[comboBox1.SelectedIndex];
                        Public.DBManagement.MainDB.DKHeader.DKHeader_userPK = Convert.ToInt64(combo1PK[comboBox1.SelectedIndex]);
                        Public.DBManagement.MainDB.DKHeader.Insert(Public.PublicVars.publicConString);
                        Public.Class1 @class = new Public.Class1();
                        // The new header's pk is taken as one less than what maxNumber returns for
                        // DKHeader in this fpCode; for example, a return of 58 gives 57. It is
                        // read right after the insert so that the body rows below can point at
                        // this header.
                        dkHeaderPK = @class.maxNumber("pk", "DKHeader", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1;
                        // One DKBody row per product line, skipping the last grid row.
                        for (int i = 0; i < grid1.Rows.Count - 1; i++)
                        {
                            // A null managerCol becomes "" in the grid because its value is later
                            // turned into a string with ToString.
                            if (grid1["managerCol", i].Value == null)
                            {
                                grid1["managerCol", i].Value = "";
                            }
                            Public.DBManagement.MainDB.DKBody.Reset();
                            // On this path both unit quantities come from the cell Value. The edit
                            // path reads them from the cell Tag instead.
                            Public.DBManagement.MainDB.DKBody.DKBody_bigUnitQuantity = Convert.ToDouble(grid1["bigUnitQuantity", i].Value);
                            Public.DBManagement.MainDB.DKBody.DKBody_description = Convert.ToString(grid1["description", i].Value);
                            Public.DBManagement.MainDB.DKBody.DKBody_estelam = grid1["estelam", i].Value.ToString();
                            Public.DBManagement.MainDB.DKBody.DKBody_mojoodiInSanadTime = Convert.ToDouble(grid1["mojoodiInSanadTime", i].Tag);
                            // The body's userPK comes from the Tag of the tamirkar cell, and the
                            // unit below from the Tag of the unit cell. The edit path takes the
                            // unit from the vahedPK cell's Value.
                            Public.DBManagement.MainDB.DKBody.DKBody_userPK = Convert.ToInt64(grid1["tamirkar", i].Tag);
                            Public.DBManagement.MainDB.DKBody.DKBody_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.DKBody.DKBody_headerPK = dkHeaderPK;
                            Public.DBManagement.MainDB.DKBody.DKBody_littleunitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", i].Value);
                            Public.DBManagement.MainDB.DKBody.DKBody_productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                            Public.DBManagement.MainDB.DKBody.DKBody_quantity = Convert.ToDouble(grid1["quan", i].Value);
                            Public.DBManagement.MainDB.DKBody.DKBody_unitPK = Convert.ToInt64(grid1["unit", i].Tag);
                            Public.DBManagement.MainDB.DKBody.DKBody_managerCol = grid1["managerCol", i].Value.ToString();
                            if (grid1["managerQuantity", i].Value == null)
                            {
                                grid1["managerQuantity", i].Value = "0";
                            }
                            else if (grid1["managerQuantity", i].Value.ToString() == string.Empty)
                            {
                                grid1["managerQuantity", i].Value = "0";
                            }
                            Public.DBManagement.MainDB.DKBody.DKBody_managerQuantity = Convert.ToDouble(grid1["managerQuantity", i].Value);
                            Public.DBManagement.MainDB.DKBody.Insert(Public.PublicVars.publicConString);
                        }
                        // GetColsinGrid gives column ids whose string form is a grid column Name.
                        // For every line and every such column one row is inserted, using the
                        // header text as colName, the name parsed as colPK and the cell Tag as
                        // price. For example, 3 lines and 2 cost columns make 6 inserts.
                        List<long> costCols = new List<long>(GetColsinGrid());
                        for (int i = 0; i < grid1.Rows.Count - 1; i++)
                        {
                            for (int j = 0; j < costCols.Count; j++)
                            {
                                Public.DBManagement.MainDB.DarkhastKharidCols.Reset();
                                Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_colName = grid1.Columns[costCols[j].ToString()].HeaderText;
                                Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_colPK = Convert.ToInt64(grid1.Columns[costCols[j].ToString()].Name);
                                Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_price = Convert.ToDouble(grid1[costCols[j].ToString(), i].Tag);
                                Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                                Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_sanadPK = dkHeaderPK;
                                Public.DBManagement.MainDB.DarkhastKharidCols.Insert(Public.PublicVars.publicConString);
                            }
                        }
                        // Managers are notified only when the saving user lacks manager access.
                        // Each row from GetDarkhastKharidManagers gets its own NoteBook entry,
                        // with an alert stamped with the current date and time.
                        if (!Public.Class1.UserHasAccessDarkhastKharidManager(Convert.ToInt64(Public.PublicVars.userPK)))
                        {
                            DataTable managers = new DataTable();
                            managers = Public.Class1.GetDarkhastKharidManagers();
                            if (managers.Rows.Count > 0)
                            {
                                // One NoteBook instance is reused: it is Reset and refilled for
                                // each manager before its insert.
                                Public.DBManagement.MainDB.NoteBook noteBook = new Public.DBManagement.MainDB.NoteBook();
                                for (int j = 0; j < managers.Rows.Count; j++)
                                {
                                    noteBook.Reset();
                                    noteBook.alert = 1L;
                                    noteBook.alertDate = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                                    noteBook.date = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                                    noteBook.description = "درخواست خرید جدید با شماره " + nTextBox1.SimpleText + " توسط " + Public.PublicVars.userName + " در تاریخ " + Public.Class1.GetCurrentDate() + " و ساعت " + Public.Class1.GetCurrentTime() + " ثبت گردید";
                                    noteBook.fpCode = Public.PublicVars.fpCode;
                                    noteBook.subject = "ثبت درخواست خرید جدید با شماره " + nTextBox1.SimpleText;
                                    noteBook.userPK = Convert.ToInt64(managers.Rows[j]["userPK"]);
                                    noteBook.Insert(Public.PublicVars.publicConString);
                                }
                            }
                        }
                        // Button2 (No) is the default, so pressing Enter skips printing.
                        if (MessageBox.Show("آیا مایل هستید این سند چاپ شود ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            printA4OnTime();
                        }
                        Public.Class1.SuccessMessage();
                        // status is cleared so that another save cannot run this insert branch
                        // again until status is set anew.
                        status = string.Empty;
                        toolStripButton1.PerformClick();
                    }
                }
                // Edit path. The permission check is repeated here before any lookup or write.
                if (status == "edit")
                {
                    if (Public.Class1.HasAccessIUD("dkedit"))
                    {
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    DataTable dkHeader = new DataTable();
                    // The header is found by firstFactorNo, the number it had when loaded, not by
                    // the possibly changed nTextBox1. If no row matches, Rows[0] throws and the
                    // outer catch shows the error.
                    dkHeader = Public.DBManagement.MainAction.PublicSelect("select pk from DKHeader where fpCode = " + Public.PublicVars.fpCode + " and code = " + firstFactorNo);
                    dkHeaderPK = Convert.ToInt64(dkHeader.Rows[0]["pk"]);

                    // A user without manager access may not change a request once any of its lines
                    // carries a non-empty managerCol. If none does, the manager-only controls are
                    // disabled and hidden before saving goes on.
                    if (!Public.Class1.UserHasAccessDarkhastKharidManager(Convert.ToInt64(Public.PublicVars.userPK)))
                    {
                        DataTable managerCols = new DataTable();
                        managerCols = Public.DBManagement.MainAction.PublicSelect("select managerCol from dkbody where fpCode = " + Public.PublicVars.fpCode + " and managerCol <> '' and headerPK = " + dkHeaderPK);
                        if (managerCols.Rows.Count > 0)
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه تغییر این سند را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        toolStripButton11.Enabled = false;
                        darkhastKharidManagerBtn.Visible = false;
                    }
                    try
                    {
                        // Moving the current cell to column 0 of the same row ends an active cell
                        // edit, so the typed value reaches the grid before it is read. Any failure
                        // here, such as there being no current cell, is ignored.
                        grid1.CurrentCell = grid1[0, grid1.CurrentCell.RowIndex];
                    }
                    catch
                    {
                    }
                    // CheckDataEdit sets checkDataStatus; on false the method returns with nothing
                    // written.
                    CheckDataEdit();
                    if (!checkDataStatus)
                    {
                        return;
                    }
                    DataTable dataTable6 = new DataTable();
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح درخواست خرید شماره " + nTextBox1.SimpleText;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "dkedit";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                    // Queued deletions from toolStripButton5_Click. Lines that were never saved
                    // have an empty pk and are skipped. Each saved line loses its DKBody row and
                    // the DarkhastKharidCols rows matching its sanadpk and productpk. The list is
                    // cleared afterwards so the same deletions are not sent again on the next
                    // save.
                    if (deletedRows.Rows.Count > 0)
                    {
                        for (int i = 0; i < deletedRows.Rows.Count; i++)
                        {
                            if (Convert.ToString(deletedRows.Rows[i]["pk"]) != string.Empty)
                            {
                                Public.DBManagement.MainAction.PublicIUD("delete from dkBody where pk = " + deletedRows.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
                                Public.DBManagement.MainAction.PublicIUD("delete from darkhastkharidCols where sanadpk = " + deletedRows.Rows[i]["sanadpk"] + " and productPK = " + deletedRows.Rows[i]["productpk"] + " and fpCode = " + Public.PublicVars.fpCode);
                            }
                        }
                        deletedRows.Rows.Clear();
                    }
                    // Matching on the old code lets the user change the number itself. Single
                    // quotes in the date are doubled because the value is placed inside a quoted
                    // SQL literal.
                    Public.DBManagement.MainAction.PublicIUD("update DKHeader set  customerpk = " + Convert.ToInt64(combo1PK[comboBox1.SelectedIndex]) + ", code = " + Convert.ToInt64(nTextBox1.SimpleText) + ", date = '" + Convert.ToString(calendar2.GetDate()).Replace("'", "''") + "' where fpCode = " + Public.PublicVars.fpCode + " and code = " + firstFactorNo);
                    // Only lines whose hidden edited cell reads "1" are written. A null pk means a
                    // line added since loading, so it is inserted; otherwise the stored row is
                    // updated by its pk.
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        if (grid1["managerCol", i].Value == null)
                        {
                            grid1["managerCol", i].Value = "";
                        }
                        if (grid1["edited", i].Value.ToString() == "1")
                        {
                            if (grid1["pk", i].Value == null)
                            {
                                Public.DBManagement.MainDB.DKBody.Reset();
                                // As on the update branch below, the unit quantities come from the
                                // cell Tag here, and the unit from the vahedPK cell.
                                Public.DBManagement.MainDB.DKBody.DKBody_bigUnitQuantity = Convert.ToDouble(grid1["bigUnitQuantity", i].Tag);
                                // A null description is replaced with "" because the next step
                                // calls ToString on it.
                                if (grid1["description", i].Value == null)
                                {
                                    grid1["description", i].Value = "";
                                }
                                Public.DBManagement.MainDB.DKBody.DKBody_description = grid1["description", i].Value.ToString();
                                Public.DBManagement.MainDB.DKBody.DKBody_estelam = grid1["estelam", i].Value.ToString();
                                Public.DBManagement.MainDB.DKBody.DKBody_mojoodiInSanadTime = Convert.ToDouble(grid1["mojoodiInSanadTime", i].Tag);
                                Public.DBManagement.MainDB.DKBody.DKBody_headerPK = dkHeaderPK;
                                Public.DBManagement.MainDB.DKBody.DKBody_userPK = Convert.ToInt64(grid1["tamirkar", i].Tag);
                                Public.DBManagement.MainDB.DKBody.DKBody_littleunitQuantity = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                                Public.DBManagement.MainDB.DKBody.DKBody_productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                                Public.DBManagement.MainDB.DKBody.DKBody_unitPK = Convert.ToInt64(grid1["vahedPK", i].Value);
                                Public.DBManagement.MainDB.DKBody.DKBody_quantity = Convert.ToDouble(grid1["quan", i].Value);
                                Public.DBManagement.MainDB.DKBody.DKBody_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.DKBody.DKBody_managerCol = grid1["managerCol", i].Value.ToString();
                                if (grid1["managerQuantity", i].Value == null)
                                {
                                    grid1["managerQuantity", i].Value = "0";
                                }
                                else if (grid1["managerQuantity", i].Value.ToString() == string.Empty)
                                {
                                    grid1["managerQuantity", i].Value = "0";
                                }
                                Public.DBManagement.MainDB.DKBody.DKBody_managerQuantity = Convert.ToDouble(grid1["managerQuantity", i].Value);
                                Public.DBManagement.MainDB.DKBody.Insert(Public.PublicVars.publicConString);
                            }
                            else
                            {
                                // Same "0" default for managerQuantity as on the insert path,
                                // applied before it is passed to SqlNumber.
                                if (grid1["managerQuantity", i].Value == null)
                                {
                                    grid1["managerQuantity", i].Value = "0";
                                }
                                else if (grid1["managerQuantity", i].Value.ToString() == string.Empty)
                                {
                                    grid1["managerQuantity", i].Value = "0";
                                }
                                // Text fields have single quotes doubled before being wrapped in
                                // quotes. Numeric cell values go through SqlNumber, and ids go
                                // through Convert.ToInt64.
                                Public.DBManagement.MainAction.PublicIUD("update DKBody set productPK = " + Convert.ToInt64(grid1["kalaPK", i].Value) + ", unitPK = " + Convert.ToInt64(grid1["vahedPK", i].Value) + ", bigUnitQuantity = " + SqlNumber(grid1["bigUnitQuantity", i].Tag) + " ,userPK = " + Convert.ToInt64(grid1["tamirkar", i].Tag) + ", littleUnitQuantity = " + SqlNumber(grid1["littleUnitQuantity", i].Tag) + " , description = '" + Convert.ToString(grid1["description", i].Value).Replace("'", "''") + "', managerCol = '" + Convert.ToString(grid1["managerCol", i].Value).Replace("'", "''") + "', estelam = '" + Convert.ToString(grid1["estelam", i].Value).Replace("'", "''") + "', managerQuantity = " + SqlNumber(grid1["managerQuantity", i].Value) + ", quantity = " + SqlNumber(grid1["quan", i].Value) + " where fpCode = " + Public.PublicVars.fpCode + " and  pk = " + Convert.ToInt64(grid1["pk", i].Value));
                            }
                        }
                    }
                    // All cost-column rows of this header are deleted, then rebuilt below from
                    // every line in the grid, edited or not. This keeps the cost columns matching
                    // the grid's current columns.
                    Public.DBManagement.MainAction.PublicIUD("delete from darkhastkharidCols where fpCode = " + Public.PublicVars.fpCode + " and sanadPK = " + dkHeaderPK);
                    List<long> editCostCols = new List<long>(GetColsinGrid());
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        for (int j = 0; j < editCostCols.Count; j++)
                        {
                            Public.DBManagement.MainDB.DarkhastKharidCols.Reset();
                            Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_colName = grid1.Columns[editCostCols[j].ToString()].HeaderText;
                            Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_colPK = Convert.ToInt64(grid1.Columns[editCostCols[j].ToString()].Name);
                            Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_fpCode = Public.PublicVars.fpCode;
                            Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_price = Convert.ToDouble(grid1[editCostCols[j].ToString(), i].Tag);
                            Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_productPK = Convert.ToInt64(grid1["kalaPK", i].Value);
                            Public.DBManagement.MainDB.DarkhastKharidCols.DarkhastKharidCols_sanadPK = dkHeaderPK;
                            Public.DBManagement.MainDB.DarkhastKharidCols.Insert(Public.PublicVars.publicConString);
                        }
                    }
                    if (MessageBox.Show("آیا فاکتور چاپ شود", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                    }
                    // Unlike the new path, status is left as it is here before toolStripButton1 is
                    // clicked.
                    Public.Class1.SuccessMessage();
                    toolStripButton1.PerformClick();
                }
            }
            catch (Exception ex)
            {
                // Every failure in the save ends up here and is shown only as the exception
                // message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each key code is passed to MainForm.CallHotWideKey as an int before the form's own
        /// shortcuts are checked. The checks are separate ifs, but each tests a different key, so a
        /// single key press fires at most one of them.
        /// </summary>
        private void ResidHavaleh_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            // Escape closes the form only after a Yes answer, and Yes is the default button here.
            if (e.KeyCode == Keys.Escape && MessageBox.Show("آیا مایل به خروج هستید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                Close();
            }
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                // F2 runs the save handler above through its toolbar button.
                toolStripButton2.PerformClick();
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.P && e.Control)
            {
                print1Btn.PerformClick();
            }
            if (e.KeyCode == Keys.E && e.Control)
            {
                toolStripButton19.PerformClick();
            }
        }

        /// <summary>
        /// Removes the current grid line after confirmation, first queuing its pk, product pk and
        /// headerPK in deletedRows so that the next edit save can delete the stored rows.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataRow deletedRow = deletedRows.NewRow();
                    // An unsaved line has a null pk, which is stored as DBNull. Convert.ToString
                    // turns DBNull into "", so the save loop skips that entry.
                    deletedRow["pk"] = grid1["pk", grid1.CurrentCell.RowIndex].Value ?? DBNull.Value;
                    deletedRow["productpk"] = grid1["kalaPK", grid1.CurrentCell.RowIndex].Value ?? DBNull.Value;
                    deletedRow["sanadpk"] = headerPK;
                    deletedRows.Rows.Add(deletedRow);
                    // The row is removed only after its keys are queued. Any exception, such as
                    // there being no current cell, is swallowed by the empty catch.
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes a 1-based number into each row header, including the last grid row; for example,
        /// 3 rows are labelled 1, 2 and 3. A failure on one row is ignored so that the other rows
        /// are still numbered.
        /// </summary>
        private void SetRowNo()
        {
            try
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    try
                    {
                        grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButton10_TextChanged(object sender, EventArgs e)
        {
            // An empty filter makes every row visible again and stops.
            if (toolStripButton10.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
                return;
            }
            // When the last typed character is "ی", every such character in the text is replaced
            // with "ي" and the caret is moved to the end. Setting Text raises this event again,
            // but the last character then no longer matches, so it does not repeat.
            if (toolStripButton10.Text.Substring(toolStripButton10.Text.Length - 1, 1) == "ی")
            {
                toolStripButton10.Text = toolStripButton10.Text.Replace("ی", "ي");
                toolStripButton10.Select(toolStripButton10.Text.Length, 1);
            }
            // A line stays visible when its product or unit text contains the trimmed filter. The
            // last grid row is left out of the loop, so its visibility never changes here.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (Convert.ToString(grid1["product", i].Value).Contains(toolStripButton10.Text.Trim()) || Convert.ToString(grid1["unit", i].Value).Contains(toolStripButton10.Text.Trim()))
                {
                    grid1.Rows[i].Visible = true;
                }
                else
                {
                    grid1.Rows[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Empties the number box, the date and every grid row. deletedRows is not touched here.
        /// </summary>
        private void ClearData()
        {
            nTextBox1.Text = string.Empty;
            calendar2.ClearDate();
            grid1.Rows.Clear();
        }

        /// <summary>
        /// Leaving the grid resets the shared wichCol and focusToGrid fields to "nothing" and
        /// false.
        /// </summary>
        private void grid1_Leave(object sender, EventArgs e)
        {
            wichCol = "nothing";
            focusToGrid = false;
        }
    }
}
