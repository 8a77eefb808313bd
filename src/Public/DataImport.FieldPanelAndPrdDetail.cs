/*
 * Lists the fields held in t so the user can pick one, and pushes the ticked rows of grid1 to
 * UpdateProduct. The toolbar button or F5 fills grid2 from t's name, title and type columns and
 * shows panelEx7. Escape hides that panel. A double-click or Enter in grid2 passes the chosen row
 * to Grid2_Select. PrdDetail runs only when source is "productsdetail". It validates first,
 * requires a column named "code", sends every ticked row, then clears grid1.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using MainForm;
using System.Data;

namespace Public
{
    public partial class DataImport : Form
    {
        /// <summary>
        /// Nothing happens while grid1 has no rows. Otherwise grid2 is rebuilt with one row per row
        /// of t, and the panel is shown with focus on grid2. Any exception is shown as a message.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)//اطلاعات ستین
        {
            try
            {
                if (grid1.Rows.Count == 0) return;

                try
                {
                    // Errors from clearing are ignored, so the list is still rebuilt.
                    grid2.Rows.Clear();
                }
                catch
                {
                }

                // DataGridView's Rows.Add(count) rejects a count below one, so an empty t adds
                // nothing. The loop then also runs zero times.
                if (t.Rows.Count > 0) grid2.Rows.Add(t.Rows.Count);

                for (int i = 0; i < t.Rows.Count; i++)
                {
                    grid2["colName", i].Value = t.Rows[i]["name"].ToString();
                    grid2["colTitle", i].Value = t.Rows[i]["title"].ToString();
                    grid2["colType", i].Value = t.Rows[i]["type"].ToString();
                }

                panelEx7.Visible = true;
                grid2.Focus();
                grid2.Select();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DataImport_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is first passed to CallHotWideKey as its integer key code, before F5 or
            // Escape are checked.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.F5)
            {
                toolStripButton3.PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                panelEx7.Visible = false;
            }
        }

        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                panelEx7.Visible = false;
            }
        } 

        private void grid2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid2_Select();
        }
        // The row where Enter went down in grid2, kept by grid2_KeyDown.
        private int grid2EnterRow;
        private void grid2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // By KeyUp, Enter has moved the current cell down one row already, except on the
                // last row, so the row kept when the key went down is selected.
                grid2.CurrentCell = grid2["colTitle", grid2EnterRow];
                Grid2_Select();
            }
        }

        /// <summary>
        /// Returns early if validation fails or no "code" column exists. Nothing is sent in either
        /// case.
        /// </summary>
        private void PrdDetail()
        {
            Class1 ws = new Class1();

            // جزییات کالا
            if (source == "productsdetail")
            {

                // The flag is set to true before each run, so an earlier run's result cannot block
                // this one. Import stops if DataValidate leaves it false.
                dataValidateOK = true;
                DataValidate();

                if (!dataValidateOK)
                {
                    return;
                }

                bool fCode = false;
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    // Columns without a name are skipped before the compare.
                    if (grid1.Columns[j].Name == null) continue;
                    if (grid1.Columns[j].Name == "code")
                    {
                        fCode = true;
                        break;
                    }
                }

                if (fCode == false)
                {
                    MessageBox.Show("ستون کد کالا به عنوان مهمترین ستون مشخص نشده است", "توجه", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    grid1.Focus();
                    return;
                }

                progressBar1.Maximum = grid1.Rows.Count;
                progressBar1.Visible = true;

                for (int i = 0; i < grid1.Rows.Count; i++)
                {

                    progressBar1.Value = i;

                    // Convert.ToBoolean gives false for a null cell, so rows whose tick was never
                    // set are skipped.
                    if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                    {
                        // Each value is read by its column name through GetColValueProductUpdate.
                        // Codes, times and flags are converted to numbers before the call.
                        ws.UpdateProduct(Convert.ToInt64(GetColValueProductUpdate("code", i)),
                            GetColValueProductUpdate("name", i), GetColValueProductUpdate("serialNo", i),
                                 GetColValueProductUpdate("barCode", i), GetColValueProductUpdate("brand1", i),
                                            GetColValueProductUpdate("brand2", i), Convert.ToDouble(GetColValueProductUpdate("ns", i)),
                                                    GetColValueProductUpdate("description", i), Convert.ToInt64(GetColValueProductUpdate("lastForooshtime", i)),
                                                                Convert.ToDouble(GetColValueProductUpdate("forooshPercentLastKharid", i)),
                                                                             Convert.ToInt16(GetColValueProductUpdate("af", i)), Convert.ToInt64(GetColValueProductUpdate("canSaveZeroPrice", i)),
                                                                                            1, Convert.ToDouble(GetColValueProductUpdate("minForooshPrice", i)),
                                                                                                         PublicVars.fpCode);


                    }

                }

                progressBar1.Visible = false;
                // Rows are cleared only after the whole loop has sent them, so the same rows are
                // not sent again by a second run.
                grid1.Rows.Clear();
                Class1.SuccessMessage();

            }
        }

    }
}
