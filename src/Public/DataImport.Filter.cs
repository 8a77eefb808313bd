/*
 * Loads the first sheet of an Excel workbook into grid1 through the ACE OLE DB provider, keeps the
 * table in dt, then matches ticked grid1 rows against conditions listed in grid2. selectbill asks
 * for a file and passes it to excelToDataTable. setActiveColumn fills grid2 through colSet for
 * grid1's current column and runs goprocess, which tests each ticked row's value in the column
 * whose index grid1.Tag holds, reruns itself while Global.fastData is set, and then dispatches on
 * Global.x_type. toolStripButton9_Click_1 reads mapped person fields out of dt by colSet indexes
 * and builds a persons insert statement.
 */
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using _Excel = Microsoft.Office.Interop.Excel;

namespace Public
{
    // The members split out of DataImport.InitializeComponent.cs that no other part holds: a filter tool over a caller's grid
    // (its constructor takes the grid), reading an Excel sheet into it and ticking its rows by a
    // chosen column. They name colSet, Global, grid and lblSheetName, which exist nowhere.
    public partial class DataImport : Form
    {
        /// <summary>
        /// Hides toolStripButton10 and replaces dt with a fresh table on every call, so an earlier
        /// load is dropped. The extension test is case-insensitive: ".xlsx" or ".XLSX" gets the
        /// Excel 12.0 Xml properties, and every other extension gets Excel 8.0. IMEX=1 asks the
        /// provider to read mixed-type columns as text.
        /// </summary>
        private System.Data.DataTable excelToDataTable(string filePath)
        {
            toolStripButton10.Visible = false;
            dt = new System.Data.DataTable();
            string source = null;

            if (Path.GetExtension(filePath).ToUpper() == ".XLSX")
            {
                source = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";Extended Properties='Excel 12.0 Xml;IMEX=1'";
            }
            else
            {
                source = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";Extended Properties='Excel 8.0;IMEX=1'";
            }
            OleDbConnection objConn = new OleDbConnection(source);
            objConn.Open();
            // Only the first row of the provider's table list is used. Its name passes through
            // FixString with two empty arguments before it is shown in lblSheetName and put inside
            // the brackets of the SELECT. A workbook with no tables makes Rows[0] throw, which the
            // caller's catch reports.
            System.Data.DataTable tbls = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            string firstsheet = FixString(tbls.Rows[0]["TABLE_NAME"].ToString(), "", "");
            lblSheetName.Text = firstsheet;
            String SQL = "SELECT * FROM [" + firstsheet + "]";
            OleDbCommand objCmd = new OleDbCommand(SQL, objConn);
            objCmd.CommandTimeout = 6000;
            OleDbDataAdapter objDataAdapter = new OleDbDataAdapter();
            objDataAdapter.SelectCommand = objCmd;
            objDataAdapter.Fill(dt);
            // grid1 is bound to the same table instance that is stored in dt and returned, so
            // later reads of dt see exactly the rows shown.
            grid1.DataSource = dt;
            return dt;
        }

        /// <summary>
        /// A hidden Excel Application is started before the dialog opens. Load errors inside
        /// excelToDataTable are shown in a message box. The outer catch swallows any other failure,
        /// such as Excel failing to start, with no message. Cancelling the dialog simply falls
        /// through to the end.
        /// </summary>
        private void selectbill()
        {
            try
            {
                _Excel.Application excelApp = new _Excel.Application();
                excelApp.Visible = false;

                System.Windows.Forms.OpenFileDialog openFileDialog1 = new OpenFileDialog();

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        filepath = openFileDialog1.FileName;

                        excelToDataTable(filepath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The caller's grid is widened to 1025 pixels before it is stored. goprocess later sets
        /// that grid's rows visible using grid1's row indexes, so it needs at least as many rows as
        /// grid1.
        /// </summary>
        public DataImport(DataGridView grid)
        {
            InitializeComponent();
            grid.Width = 1025;
            this.grid = grid;
        }

        /// <summary>
        /// colSet.Grid must be assigned before colSet.set runs, because set fills the grid it
        /// holds. grid1 needs a current cell, and grid2 needs at least two rows afterwards, since
        /// the second row is ticked before goprocess runs. Nothing here catches a failure, so any
        /// exception reaches the caller.
        /// </summary>
        private void setActiveColumn()
        {
            grid2.Columns.Clear();
            colSet.Grid = grid2;
            grid2.Columns.Add("tik", "");
            grid2.Columns.Add("name", "نام ستون");
            grid2.Columns.Add("value", "کد");
            colSet.set(grid1.Columns[grid1.CurrentCell.ColumnIndex].Name);
            sel(grid1, null);
            panelEx7.Visible = true;
            grid2.Rows[1].Cells[0].Value = true;
            goprocess();
        }

        /// <summary>
        /// fc and lc bound a half-open range of grid2 rows to test, [fc, lc). With one selected row
        /// at index 3, fc is 3 and lc is 4, so only row 3 is tried. With exactly two selected rows,
        /// lc is recomputed from that same first entry, so the range keeps one row and only
        /// Global.fastData changes.
        /// </summary>
        private void goprocess()
        {
            try
            {
                Global.fastData = false;
                string type = "";
                bool flag = false;
                int fc = grid2.SelectedRows[0].Index;
                int lc = fc + 1;
                if (grid2.SelectedRows.Count == 2)
                {
                    Global.fastData = true;
                    lc = grid2.SelectedRows[0].Index + 1;
                }

                if (grid2.SelectedRows.Count == 0 & grid2.CurrentCell != null)
                {
                    fc = grid2.CurrentCell.RowIndex;
                    lc = fc + 1;
                }

                // last holds the text of the first selected grid2 row. The operator tests below
                // look for substrings of it, in the order ">=", "<=", ">", "<", "=". That order
                // matters: a text containing ">=" also contains ">", so the longer operator has to
                // be checked first.
                string last = Conversions.ToString(grid2.Rows[grid2.SelectedRows[0].Index].Cells[1].Value);
                var loopTo = grid1.Rows.Count - 1;
                for (int i = 0; i <= loopTo; i++)
                {
                    // Only rows whose tick cell holds a boxed true are tested, and the caller's
                    // grid row with the same index is made visible. Unticked or null cells are
                    // skipped.
                    if (grid1.Rows[i].Cells[0].Value is true)
                    {
                        grid.Rows[i].Visible = true;
                        var loopTo1 = lc - 1;
                        for (int j = fc; j <= loopTo1; j++)
                        {
                            // A numeric condition is compared to the row as doubles, so "12"
                            // matches 12.0. Any other condition is compared as a string.
                            if ((grid2.Rows[j].Cells[1].Value != null) && Versioned.IsNumeric(grid2.Rows[j].Cells[1].Value))
                                flag = Conversions.ToDouble(grid2.Rows[j].Cells[1].Value) == Conversions.ToDouble(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value);
                            else
                                flag = Conversions.ToString(grid2.Rows[j].Cells[1].Value) == Conversions.ToString(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value);
                            // In the operator branch the condition value sits on the left. With
                            // ">=", a condition of 100 and a row value of 80 give 100 >= 80, so
                            // flag is true.
                            if (grid2.SelectedRows.Count == 2 & j != fc)
                            {
                                if (last.Contains(">=") & !type.Contains(">*"))
                                {
                                    if (Conversions.ToDouble(grid2.Rows[j].Cells[1].Value) >= Conversions.ToDouble(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value))
                                        flag = true;
                                    else
                                        flag = false;
                                }
                                else if (last.Contains("<=") & !type.Contains("<*"))
                                {
                                    if (Conversions.ToDouble(grid2.Rows[j].Cells[1].Value) <= Conversions.ToDouble(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value))
                                        flag = true;
                                    else
                                        flag = false;
                                }
                                else if (last.Contains(">") & !type.Contains(">*"))
                                {
                                    if (Conversions.ToDouble(grid2.Rows[j].Cells[1].Value) > Conversions.ToDouble(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value))
                                        flag = true;
                                    else
                                        flag = false;
                                }
                                else if (last.Contains("<") & !type.Contains("<*"))
                                {
                                    if (Conversions.ToDouble(grid2.Rows[j].Cells[1].Value) < Conversions.ToDouble(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value))
                                        flag = true;
                                    else
                                        flag = false;
                                }
                                else if (last.Contains("=") & !type.Contains("=") & !type.Contains("*"))
                                {
                                    if (Conversions.ToDouble(grid2.Rows[j].Cells[1].Value) == Conversions.ToDouble(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value))
                                        flag = true;
                                    else
                                        flag = false;
                                }

                                // type keeps the raw condition of this grid2 row so that later
                                // rows can test its ">*", "<*" and "=*" markers.
                                type = Conversions.ToString(grid2.Rows[j].Cells[1].Value);
                            }
                            else if (type.Contains(">*") && Conversions.ToDouble(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value) >= Conversions.ToDouble(type.Replace(">*", "")))
                                flag = true;
                            else if (type.Contains("<*") && Conversions.ToDouble(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value) <= Conversions.ToDouble(type.Replace("<*", "")))
                                flag = true;
                            else if (grid2.Rows[j].Cells[1].Value is decimal)
                            {
                                // With a stored type of ">*50", Replace leaves "50", and a row
                                // value of 60 passes because 60 >= 50. "<*" works the same way
                                // with <=. "=*" is tried only when the grid2 value is a decimal.
                                if (type.Contains("=*") & Conversions.ToDouble(grid2.Rows[j].Cells[1].Value) == Conversions.ToDouble(grid1.Rows[i].Cells[Conversions.ToInteger(grid1.Tag)].Value))
                                    flag = true;
                            }

                            // A match selects the row's tick cell, and the break makes the first
                            // matching condition win, so later conditions for that row are not
                            // tried.
                            if (flag)
                            {
                                grid1.Rows[i].Cells[0].Value = true;
                                grid1.Rows[i].Cells[0].Selected = true;
                                break;
                            }
                        }
                    }
                }

                // Each rerun starts by clearing Global.fastData and sets it again only if grid2
                // still has exactly two selected rows.
                if (Global.fastData)
                    goprocess();
                panelEx7.Visible = false;
                // Global.x_type is copied and cleared before dispatch, so a goprocess reached from
                // the called handler finds it empty. "ks" goes to toolStripButton1_Click, and any
                // other non-empty value goes to toolStripButton2_Click.
                if (Global.x_type != "")
                {
                    string tp = Conversions.ToString(Global.x_type);
                    Global.x_type = "";
                    if (tp == "ks")
                        toolStripButton1_Click(null, null);
                    else
                        toolStripButton2_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// colSet.getIndex returns -1 for an unmapped key, which skips that field. Otherwise the
        /// index is used as a row number into dt, and column 0 of that row is read.
        /// </summary>
        private void toolStripButton9_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show("برای ورود اطلاعات از اکسل", "راهنمای عملگرهای سیستم", MessageBoxButtons.OK, MessageBoxIcon.Information);
            string fname = "";
            string lname = "";
            string mellicode = "";
            string mobil = "";
            string phone = "";
            string email = "";
            string tel = "";
            string hesabfa = "";
            string code = "";
            if (colSet.getIndex("name_fa") > -1)
            {
                // Global.Person_name_type "f" puts the whole value in fname and "l" puts it in
                // lname. Any other value splits on spaces: "a b c" gives fname "a" and lname " b
                // c", with a leading space.
                if (Global.Person_name_type == "f")
                    fname = dt.Rows[colSet.getIndex("name_fa")][0].ToString();
                else if (Global.Person_name_type == "l")
                    lname = dt.Rows[colSet.getIndex("name_fa")][0].ToString();
                else
                {
                    string[] arrNames = Strings.Split(dt.Rows[colSet.getIndex("name_fa")][0].ToString(), " ");
                    for (int i = 0, loopTo = Information.UBound(arrNames); i <= loopTo; i++)
                    {
                        if (i == 0)
                            fname = arrNames[i];
                        else
                            lname = lname + " " + arrNames[i];
                    }
                }
            }

            if (colSet.getIndex("codemeli") > -1)
                mellicode = dt.Rows[colSet.getIndex("codemeli")][0].ToString();
            if (colSet.getIndex("mobile") > -1)
                mobil = dt.Rows[colSet.getIndex("mobile")][0].ToString();
            if (colSet.getIndex("email") > -1)
                email = dt.Rows[colSet.getIndex("email")][0].ToString();
            if (colSet.getIndex("telephone") > -1)
                phone = dt.Rows[colSet.getIndex("telephone")][0].ToString();
            if (colSet.getIndex("code") > -1)
                code = dt.Rows[colSet.getIndex("code")][0].ToString();
            if (colSet.getIndex("tel") > -1)
                tel = dt.Rows[colSet.getIndex("tel")][0].ToString();
            if (colSet.getIndex("hesabfa") > -1)
                hesabfa = dt.Rows[colSet.getIndex("hesabfa")][0].ToString();
            // An empty first name ends the handler before any statement is built.
            if (fname == "")
            {
                MessageBox.Show("نام را وارد نمایید");
                return;
            }

            try
            {
                // Every text value is wrapped as an N'' literal. active is fixed at 1 and
                // telephone1 at 0.
                string str = "insert into persons";
                str = str + " (fname,lname,mobile,email,active,telephone,telephone1,code,code_hesabfa)" + " values( N'" + fname + "'," + "N'" + lname + "'," + @"N'" + mobil + "'," + "N'" + email + "'," + "1" + ", N'" + phone + "'," + "0" + ",N'" + code + "'," + "N'" + hesabfa + "'" + ")";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            MessageBox.Show("اطلاعات با موفقیت ثبت گردید");
        }
    }
}
