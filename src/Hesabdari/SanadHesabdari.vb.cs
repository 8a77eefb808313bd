/*
 * Code-behind for the SanadHesabdari form, which shows voucher headers in grid2 and the lines of
 * one voucher in grid1. On load the form checks access, hides tafsili columns that have no codes,
 * loads one per-user setting and fills grid2 with headers of type 1 whose status is at most the
 * user's level. In grid1 each bedehkar and bestankar cell keeps its raw number in Tag and its
 * shown text in Value. The totals and the moving of rows work on every row but the grid's last.
 * The wichCol field records which column is being edited, and the "edit" cell marks rows that were
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Linq;
using System.Windows.Forms;

namespace Hesabdari
{
	public partial class SanadHesabdari : Form
	{
        ///////==============متدها

        #region Methods
        //-------------------data grid view final finding ColIndex and other tasks-----------------------------------------
        private void grid1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Reads the current cell rather than e, and flags the row as changed through its
            // "edit" cell before any column check.
            grid1["edit", grid1.CurrentCell.RowIndex].Value = 1;
            if (grid1.CurrentCell.ColumnIndex == 2)
            {
                wichCol = "kol";
            }

            if (grid1.CurrentCell.ColumnIndex == 3)
            {
                wichCol = "moeen";
            }

            if (grid1.CurrentCell.ColumnIndex == 4)
            {
                wichCol = "tafsili1";
            }

            if (grid1.CurrentCell.ColumnIndex == 5)
            {
                wichCol = "tafsili2";
            }

            if (grid1.CurrentCell.ColumnIndex == 6)
            {
                wichCol = "tafsili3";
            }

            if (grid1.CurrentCell.ColumnIndex == 7)
            {
                wichCol = "tafsili4";
            }

            if (grid1.CurrentCell.ColumnIndex == 8)
            {
                wichCol = "description";
            }

            if (grid1.CurrentCell.ColumnIndex == 9)
            {
                wichCol = "atf";
            }

            // Columns 10 and 11 leave wichCol as it already was, which after CellLeave is
            // "nothing".
            if (grid1.CurrentCell.ColumnIndex == 10)
            {
            }

            if (grid1.CurrentCell.ColumnIndex == 11)
            {
            }
        }

        private void grid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Clears wichCol, so a value set for one cell does not carry over to the next.
            wichCol = "nothing";
        }

        /// <summary>
        /// Fills grid2 from a query that must return the columns pk, code, date, description, type,
        /// typeName and mabna. On an empty result it clears grid1 and every total and header field
        /// instead. Any exception is shown in a message box and the method returns.
        /// </summary>
        private void grid2_Refresh(string query)
        {
            try
            {
                grid2.Rows.Clear();
                DataTable tblGrid2 = new DataTable();
                tblGrid2 = Public.DBManagement.MainAction.PublicSelect(query);
                // An empty result clears the line grid and the header fields too, so no voucher is
                // left on screen that the header list no longer contains.
                if (tblGrid2.Rows.Count < 1)
                {
                    grid1.Rows.Clear();
                    LKol.Text = string.Empty;
                    LMoeen.Text = string.Empty;
                    LTafsili1.Text = string.Empty;
                    LTafsili2.Text = string.Empty;
                    LTafsili3.Text = string.Empty;
                    LTafsili4.Text = string.Empty;
                    DifBedLbl.Text = string.Empty;
                    DifBesLbl.Text = string.Empty;
                    TotalBedLbl.Text = string.Empty;
                    TotalBesLbl.Text = string.Empty;
                    nTextBox1.Text = string.Empty;
                    textBox1.Text = string.Empty;
                    calendar2.ClearDate();
                }
                else
                {
                    // Adds all rows at once, so row i of the grid matches row i of the table in
                    // the loop below.
                    grid2.Rows.Add(tblGrid2.Rows.Count);
                    for (int i = 0; i < tblGrid2.Rows.Count; i++)
                    {
                        if (tblGrid2.Rows[i]["type"].ToString() == "1")
                        {
                            grid2["pk1", i].Value = tblGrid2.Rows[i]["pk"].ToString();
                            grid2["hesabdaricode", i].Value =
                                Convert.ToInt64(tblGrid2.Rows[i]["code"]);
                            grid2["date", i].Value = tblGrid2.Rows[i]["date"].ToString();
                            grid2["des", i].Value = tblGrid2.Rows[i]["description"].ToString();
                            // The type cell keeps the type code in Tag and shows typeName as its
                            // Value.
                            grid2["type", i].Tag = tblGrid2.Rows[i]["type"].ToString();
                            grid2["type", i].Value = tblGrid2.Rows[i]["typeName"].ToString();
                            grid2["mabna", i].Value = tblGrid2.Rows[i]["mabna"].ToString();
                        }
                        else
                        {
                            grid2["pk1", i].Value = tblGrid2.Rows[i]["pk"].ToString();
                            grid2["hesabdaricode", i].Value =
                                Convert.ToInt64(tblGrid2.Rows[i]["code"]);
                            grid2["date", i].Value = tblGrid2.Rows[i]["date"].ToString();
                            grid2["des", i].Value = tblGrid2.Rows[i]["description"].ToString();
                            grid2["type", i].Tag = tblGrid2.Rows[i]["type"].ToString();
                            grid2["type", i].Value = tblGrid2.Rows[i]["typeName"].ToString();
                            grid2["mabna", i].Value = tblGrid2.Rows[i]["mabna"].ToString();
                        }
                    }
                }
                // Shows the number of rows now in grid2.
                label13.Text = grid2.Rows.Count.ToString();
                tblGrid2.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Totals the bedehkar and bestankar columns of grid1 into TotalBedLbl and TotalBesLbl and
        /// puts their difference in the label of the smaller side. It adds the Tag of each cell
        /// whose Value is not empty. A cell whose Value is an empty string is reset to "0" in both
        /// Tag and Value. A null Value is skipped.
        /// </summary>
        private void TotalBedBes()
        {
            TotalBedLbl.Text = "0";
            TotalBesLbl.Text = "0";
            DifBedLbl.Text = "0";
            DifBesLbl.Text = "0";


            // Stops at Count - 2, so the grid's last row is never counted.
            for (int i = 0; i <= grid1.Rows.Count - 2; i++)
            {

                if (grid1["bedehkar", i].Value != null)
                {
                    if (grid1["bedehkar", i].Value.ToString() != string.Empty)
                    {
                        try
                        {
                            // Sums Tag, not Value, so the shown text is never parsed. A Tag that
                            // does not convert to a number is skipped by the empty catch.
                            TotalBedLbl.Text =
                                Convert.ToString(
                                    Convert.ToDouble(TotalBedLbl.Text) + Convert.ToDouble(grid1["bedehkar", i].Tag));
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        grid1["bedehkar", i].Tag = "0";
                        grid1["bedehkar", i].Value = "0";
                    }
                }

                if (grid1["bestankar", i].Value != null)
                {
                    if (grid1["bestankar", i].Value.ToString() != string.Empty)
                    {
                        try
                        {
                            TotalBesLbl.Text =
                                Convert.ToString(
                                    Convert.ToDouble(TotalBesLbl.Text) + Convert.ToDouble(grid1["bestankar", i].Tag));
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        grid1["bestankar", i].Tag = "0";
                        grid1["bestankar", i].Value = "0";
                    }
                }
            }
            // The difference goes on the opposite side. With bedehkar 500 and bestankar 300,
            // DifBesLbl gets 200 and DifBedLbl stays 0.
            if (Convert.ToDouble(TotalBedLbl.Text) > Convert.ToDouble(TotalBesLbl.Text))
            {
                try
                {
                    DifBesLbl.Text =
                        Convert.ToString(Convert.ToDouble(TotalBedLbl.Text) - Convert.ToDouble(TotalBesLbl.Text));
                }
                catch
                {
                }
            }

            if (Convert.ToDouble(TotalBedLbl.Text) < Convert.ToDouble(TotalBesLbl.Text))
            {
                try
                {
                    DifBedLbl.Text =
                        Convert.ToString(Convert.ToDouble(TotalBesLbl.Text) - Convert.ToDouble(TotalBedLbl.Text));
                }
                catch
                {
                }
            }

            if (Convert.ToDouble(TotalBedLbl.Text) == Convert.ToDouble(TotalBesLbl.Text))
            {
                DifBedLbl.Text = "0";
                DifBesLbl.Text = "0";
            }

            // The comparisons above read the labels back as plain numbers, so formatting with
            // money runs only after the last of them.
            TotalBedLbl.Text = Public.Class1.money(TotalBedLbl.Text);
            TotalBesLbl.Text = Public.Class1.money(TotalBesLbl.Text);
            DifBedLbl.Text = Public.Class1.money(DifBedLbl.Text);
            DifBesLbl.Text = Public.Class1.money(DifBesLbl.Text);
        }

        //--------------hide and show cells
        private void setupCols()
        {
            // Each tafsili level with no codes in the current fpCode is hidden, and the
            // description column gets its 70 pixels. With two empty levels the description column
            // grows by 140.
            var tbl4 = new DataTable();
            tbl4 = Public.DBManagement.MainAction.PublicSelect("select code from tafsili4 where fpCode = " + Public.PublicVars.fpCode);
            if (tbl4.Rows.Count < 1)
            {
                grid1.Columns["tafsili4"].Visible = false;
                grid1.Columns["description"].Width = grid1.Columns["description"].Width + 70;
            }








            var tbl3 = new DataTable();
            tbl3 = Public.DBManagement.MainAction.PublicSelect("select code from tafsili3 where fpCode = " + Public.PublicVars.fpCode);
            if (tbl3.Rows.Count < 1)
            {
                grid1.Columns["tafsili3"].Visible = false;
                grid1.Columns["description"].Width = grid1.Columns["description"].Width + 70;
            }








            var tbl2 = new DataTable();
            tbl2 = Public.DBManagement.MainAction.PublicSelect("select code from tafsili2 where fpCode = " + Public.PublicVars.fpCode);
            if (tbl2.Rows.Count < 1)
            {
                grid1.Columns["tafsili2"].Visible = false;
                grid1.Columns["description"].Width = grid1.Columns["description"].Width + 70;
            }








            var tbl1 = new DataTable();
            tbl1 = Public.DBManagement.MainAction.PublicSelect("select code from tafsili1 where fpCode = " + Public.PublicVars.fpCode);
            if (tbl1.Rows.Count < 1)
            {
                grid1.Columns["tafsili1"].Visible = false;
                grid1.Columns["description"].Width = grid1.Columns["description"].Width + 70;

            }

            tbl4.Dispose();
            tbl3.Dispose();
            tbl2.Dispose();
            tbl1.Dispose();



        }

        /// <summary>
        /// Moves the row of the first selected cell up by one. It removes the row above, puts that
        /// row back just below the selected row and then selects the moved row at its new index.
        /// With the selected row at index 3, row 2 is taken out, the selected row shifts to 2, the
        /// old row 2 goes back at 3, and index 2 is selected.
        /// </summary>
        private void moveUp()
        {
            try
            {
                if (grid1.RowCount > 0)
                {
                    int rowCount = grid1.Rows.Count;
                    // If no cell is selected, indexing SelectedCells throws and the empty catch
                    // leaves the grid as it was.
                    int rowIndexToMoveUp = grid1.SelectedCells[0].OwningRow.Index;
                    // Row 0 has nothing above it to swap with.
                    if (rowIndexToMoveUp == 0)
                    {
                        return;
                    }
                    DataGridViewRowCollection myRowCollection = grid1.Rows;
                    DataGridViewRow rowToMoveUp = myRowCollection[rowIndexToMoveUp - 1];
                    myRowCollection.Remove(rowToMoveUp);
                    rowToMoveUp.Frozen = false;
                    myRowCollection.Insert(rowIndexToMoveUp, rowToMoveUp);
                    grid1.ClearSelection();
                    grid1.Rows[rowIndexToMoveUp - 1].Selected = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The mirror of moveUp. It takes out the row below the selected one and puts it back at
        /// the selected index, so the selected row moves to index + 1 and is selected there.
        /// </summary>
        private void moveDown()
        {
            try
            {
                if (grid1.RowCount > 0)
                {
                    int rowCount = grid1.Rows.Count;
                    int rowIndexToMoveUp = grid1.SelectedCells[0].OwningRow.Index;
                    // Count - 2 is the last row that moveDown may move, the same bound the totals
                    // use. From the grid's final row, index + 1 is out of range and the catch
                    // returns with nothing changed.
                    if (rowIndexToMoveUp == rowCount - 2)
                    {
                        return;
                    }
                    DataGridViewRowCollection myRowCollection = grid1.Rows;
                    DataGridViewRow rowToMoveUp = myRowCollection[rowIndexToMoveUp + 1];
                    myRowCollection.Remove(rowToMoveUp);
                    rowToMoveUp.Frozen = false;
                    myRowCollection.Insert(rowIndexToMoveUp, rowToMoveUp);
                    grid1.ClearSelection();
                    grid1.Rows[rowIndexToMoveUp + 1].Selected = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sums the Tag values of visible rows only, leaving out the grid's last row, so hidden
        /// rows drop out of selectedBedLbl and selectedBesLbl. Unlike TotalBedBes it has no try
        /// block, so a Tag that is not numeric throws to the caller.
        /// </summary>
        private void CalcTotalBedBes()
        {
            double selBed = 0;
            double selBal = 0;

            for (int i = 0; i <= grid1.Rows.Count - 2; i++)
            {
                if (grid1.Rows[i].Visible == true)
                {
                    if (grid1["bedehkar", i].Tag != null)
                    {
                        if (grid1["bedehkar", i].Tag.ToString() != string.Empty)
                        {
                            selBed = selBed + Convert.ToDouble(grid1["bedehkar", i].Tag);
                        }
                    }
                    if (grid1["bestankar", i].Tag != null)
                    {
                        if (grid1["bestankar", i].Tag.ToString() != string.Empty)
                        {
                            selBal = selBal + Convert.ToDouble(grid1["bestankar", i].Tag);
                        }
                    }
                }
            }
            selectedBedLbl.Text = Public.Class1.money(selBed.ToString());
            selectedBesLbl.Text = Public.Class1.money(selBal.ToString());
        }

        /// <summary>
        /// Joins tafsili1Related with tafsili1 for the given moeen key. With no rows it returns
        /// false, and otherwise it returns the hasTafsili flag of the first row only, whatever
        /// later rows hold.
        /// </summary>
        private static bool CheckMoeenHasTafsili(long moeenPK)
        {
            var tbl = new DataTable();
            tbl = Public.DBManagement.MainAction.PublicSelect("select * from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1PK = tafsili1.pk where tafsili1Related.moeenpk = " + moeenPK);
            if (tbl.Rows.Count < 1)
            {
                tbl.Dispose();
                return false;
            }

            if (Convert.ToBoolean(tbl.Rows[0]["hasTafsili"]))
            {
                tbl.Dispose();
                return true;
            }

            tbl.Dispose();
            return false;
        }

        /// <summary>
        /// True when at least one tafsili2 row is linked to the given tafsili1 key in the current
        /// fpCode.
        /// </summary>
        private static bool CheckTafsili1HasTafsili2(long tafsili1PK)
        {
            var tbl = new DataTable();
            tbl = Public.DBManagement.MainAction.PublicSelect("select * from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2PK = tafsili2.pk  where tafsili2Related.tafsili1pk = " + tafsili1PK + " and tafsili2Related.fpCode = " + Public.PublicVars.fpCode);
            bool hasRows = tbl.Rows.Count > 0;
            tbl.Dispose();
            return hasRows;
        }

        /// <summary>
        /// True when any tafsili3 row is linked to the given tafsili2 key. This query does not
        /// filter by fpCode.
        /// </summary>
        private static bool CheckTafsili2HasTafsili3(long tafsili2PK)
        {
            var tbl = new DataTable();
            tbl = Public.DBManagement.MainAction.PublicSelect("select * from tafsili3Related inner join tafsili3 on tafsili3Related.tafsili3pk = tafsili3.pk  where tafsili3Related.tafsili2pk = " + tafsili2PK);
            bool hasRows = tbl.Rows.Count > 0;
            tbl.Dispose();
            return hasRows;
        }

        /// <summary>
        /// True when any tafsili4 row is linked to the given tafsili3 key. This query does not
        /// filter by fpCode.
        /// </summary>
        private static bool CheckTafsili3HasTafsili4(long tafsili3PK)
        {
            var tbl = new DataTable();
            tbl = Public.DBManagement.MainAction.PublicSelect("select * from tafsili4Related inner join tafsili4 on tafsili4Related.tafsili4Pk = tafsili4.pk where tafsili4Related.tafsili3pk = " + tafsili3PK);
            bool hasRows = tbl.Rows.Count > 0;
            tbl.Dispose();
            return hasRows;
        }

        #endregion//-------------------Void


        #region events--------------------------------

        private void SanadHesabdari_Load(object sender, EventArgs e)
        {
            var template = new Public.Class1();
            template.GridTemplate(grid1, "public");
            template.GridTemplate(grid2, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // The access check comes before every query, so a user who is turned away closes the
            // form without loading any data.
            if (!Public.Class1.HasAccess("SanadHesabdari"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
                return;
            }

            // When level 2 of DetermineLockLevel is not reached, the shenavar column is hidden and
            // its share of fill weight goes to description.
            if (Public.Class1.DetermineLockLevel(2))
            {
                grid1.Columns["shenavar"].Visible = true;
            }
            else
            {
                grid1.Columns["shenavar"].Visible = false;
                grid1.Columns["description"].FillWeight = grid1.Columns["description"].FillWeight + 6f;
            }

            // The two buttons show when there is no lock and hide when a lock does not reach level
            // 2. With a lock that reaches level 2 they keep their designer visibility.
            if (!Public.PublicVars.hasLock)
            {
                toolStripButton23.Visible = true;
                toolStripButton30.Visible = true;
            }
            else if (!Public.Class1.DetermineLockLevel(2))
            {
                toolStripButton23.Visible = false;
                toolStripButton30.Visible = false;
            }

            var mainAction = new Public.DBManagement.MainAction();
            var tblVars = new DataTable();
            tblVars = mainAction.PublicSelectThread("select * from CustomVariables where variable = 'sanadhesabdarilist' and fpCode = " + Public.PublicVars.fpCode + " and userPK = " + Public.PublicVars.userPK, Public.PublicVars.publicConString);
            // Without a saved row for this fpCode and user, hesabListStatus keeps the value it
            // already had.
            if (tblVars.Rows.Count > 0)
            {
                hesabListStatus = tblVars.Rows[0]["val"].ToString();
            }

            // shLevel is read before the query below, which uses it to show only headers with
            // status up to this value.
            shLevel = Convert.ToInt32(Public.Class1.AccessSHLevel());
            shenavarTbl.Rows.Clear();
            comboBox1.SelectedIndex = 0;
            setupCols();
            Public.Class1.SetLanguageToPersian();
            grid2.ContextMenuStrip = contextMenuStrip1;
            grid1.ContextMenuStrip = contextMenuStrip2;
            // Kept in the query field; it lists headers of type 1 in the current fpCode, ordered
            // by code and then by date.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode ,SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 1 and shheader.status <= " + shLevel + " ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
            grid2.Select();
            grid2.Focus();
            // Runs toolStripButton1's click handler after grid2 is filled, then moves the focus to
            // nTextBox1.
            toolStripButton1.PerformClick();
            nTextBox1.Focus();
            nTextBox1.Select();
        }

        #endregion
    }
}
