/*
 * Event handlers for an import grid (grid1) and a secondary grid (grid2). Rows in grid1 are marked
 * through a "tik" column, and marked rows are shown in yellow. The toolbar buttons remove empty
 * columns, open a help dialog chosen by the import source, or open a depot or product picker. Each
 * picker's result comes back through form fields that are set to null before the dialog opens and
 * read after it closes; the result is then written into the current cell.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Public
{
    public partial class DataImport : Form
    {
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The row colour follows the "tik" value of the current cell's row, not of e.RowIndex.
            // A null value converts to false, so the row turns white.
            if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value))
            {
                grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
            }
            else
            {
                grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }

      

        /// <summary>
        /// Grid1_Select runs after every key press, not only after Space.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value))
                        {
                            // Space flips the mark: an unmarked or null "tik" becomes true, and
                            // true becomes false.
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                        }
                        else
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                        }
                        try
                        {
                            // After toggling, focus moves to column 1 of the next row, so pressing
                            // Space repeatedly marks rows one after another. On the last row,
                            // focus moves to column 2 of the same row instead.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            {
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                            }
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
            Grid1_Select();
        }

        private void grid2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter only records which grid2 row was chosen; this handler does not use it.
                grid2EnterRow = grid2.CurrentCell.RowIndex;
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape hides the panel that holds grid2.
                panelEx7.Visible = false;
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                // Null cells are first set to an empty string, so the Value.ToString() call in the
                // next pass cannot hit null.
                for (int j = 0; j < grid1.Columns.Count; j++)
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (grid1[j, i].Value == null)
                        {
                            grid1[j, i].Value = "";
                        }
                    }
                bool thereIsOrNoone;
                thereIsOrNoone = true;

                // Starting at index 1, each column whose every cell is empty is removed, so column
                // 0 always stays. When the grid has no rows, every column from index 1 on counts
                // as empty and is removed.
                for (int jo = 1; jo < grid1.Columns.Count; jo++)
                {
                    thereIsOrNoone = true;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {

                        if (grid1[jo, i].Value.ToString() == string.Empty)
                        {
                        }
                        else
                        {
                            thereIsOrNoone = false;
                        }
                    }
                    if (thereIsOrNoone)
                    {
                        grid1.Columns.RemoveAt(jo);
                        // jo is stepped back so that the column shifted into the removed index is
                        // checked next. For example, with columns A, B, C and B empty, B is
                        // removed at 1, jo drops to 0, and the loop's ++ then checks C at 1.
                        jo--;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // For any other source value, no help dialog is shown.
            if (source == "contacts")
            {
                Help.DataImportHelpContacts td = new Help.DataImportHelpContacts();
                td.ShowDialog();
            }
            if (source == "anbartoanbar2")
            {
                Help.DataImportHelpAnbartoAnbar2 tde = new Help.DataImportHelpAnbartoAnbar2();
                tde.ShowDialog();
            }
        }

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // The picker is chosen by the current column's name, compared in lower case. Columns
            // other than depot, code, name or serial do nothing.
            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "deposource" || grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depodestination")
            {
                // The product id for the depot picker is 0 when there is no "product" column or
                // its cell is null or empty. A non-numeric value makes Convert.ToInt64 throw, and
                // this method does not catch it.
                Int64 proFirm = 0;
                if (grid1.Columns.Contains("product"))
                {
                    if (grid1["product", grid1.CurrentCell.RowIndex].Value != null)
                    {
                        if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                        {
                            proFirm = Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Value);
                        }
                    }
                }
                DepoSearch1 depoSearch1 = new DepoSearch1("dataimport", proFirm);
                // depoPk is cleared first so that a key left over from an earlier pick cannot pass
                // the null check below as a new choice.
                depoPk = null;
                depoSearch1.ShowDialog();
                depoSearch1.Dispose();
                // depoName and depoPk are read once the dialog closes; the picker sets them only
                // when a depot is chosen, else the cell stays as it was. Value gets the display
                // text and Tag gets the key.
                if (depoPk == null) return;
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "deposource")
                {
                    grid1["depoSource", grid1.CurrentCell.RowIndex].Value = depoName;
                    grid1["depoSource", grid1.CurrentCell.RowIndex].Tag = depoPk;
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depodestination")
                {
                    grid1["depoDestination", grid1.CurrentCell.RowIndex].Value = depoName;
                    grid1["depoDestination", grid1.CurrentCell.RowIndex].Tag = depoPk;
                }
            }
            else if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "code" || grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "name" || grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "serial")
            {
                var cah = new List<int>();
                // The picker is given the list {1, 4}.
                cah.Add(1);
                cah.Add(4);
                ProductSearch1 productSearch1 = new ProductSearch1("dataimport", cah);
                // The static factorDate is set to today's date before the dialog opens, so the
                // picker has it when it shows.
                ProductSearch1.factorDate = Class1.GetCurrentDate();
                // productPk is cleared for the same reason as depoPk above.
                productPk = null;
                productSearch1.ShowDialog();
                productSearch1.Dispose();
                // Only the cell in the current column is filled, and productPk always goes to its
                // Tag; the picker sets it only when a product is chosen, else the cell stays as it was.
                if (productPk == null) return;
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "code")
                {
                    grid1["code", grid1.CurrentCell.RowIndex].Value = productCode;
                    grid1["code", grid1.CurrentCell.RowIndex].Tag = productPk;
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "name")
                {
                    grid1["name", grid1.CurrentCell.RowIndex].Value = productName;
                    grid1["name", grid1.CurrentCell.RowIndex].Tag = productPk;
                }
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "serial")
                {
                    grid1["serial", grid1.CurrentCell.RowIndex].Value = productSerial;
                    grid1["serial", grid1.CurrentCell.RowIndex].Tag = productPk;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose (disposing true), not from the
            // finalizer path. The base Form then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
