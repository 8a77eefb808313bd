/*
 * Handles keyboard and toolbar input for the line grid grid1, where each row carries an amount in
 * the bedehkar or bestankar column and an account chain of kol, moeen and tafsili1 to tafsili4
 * codes. Key handling reads and writes form fields that other code shares: wichCol chooses the
 * target column for F9, wichFocus records which column a picker dialog was opened for, and
 * nextIndex/nextRow hold a pending cell jump for Enter. After the HesabList dialog closes, the
 * kolPK1…tafsili4Code1 fields are read as its result. Row events keep lastRow and the selection in
 * step, and the toolbar can insert rows or reset the form for a new entry.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using NumericTextBox;
using Public;


namespace Hesabdari
{
	public partial class SanadHesabdari : Form
	{
        /// <summary>
        /// Checks each key in turn against the current cell; the outer catch swallows any failure,
        /// for example when there is no current cell.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Space works only in the tik or radif column. It flips tik and moves to column 1
				// of the next row.
				if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "tik" || grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "radif")
				{
					if (e.KeyCode == Keys.Space)
					{
						if (grid1.Rows.Count <= 0)
						{
							return;
						}
						// Convert.ToBoolean(null) returns false, so a tik cell that was never set
						// becomes true.
						if (!Convert.ToBoolean(this.grid1["tik", grid1.CurrentCell.RowIndex].Value))
						{
							this.grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
						}
						else
						{
							this.grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
						}
						try
						{
							// On the last row the cursor goes to column 1 of the same row, because
							// there is no row after it.
							if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
							{
								grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex];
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
				if (e.KeyCode == Keys.F9 && grid1.CurrentCell.RowIndex != 0)
				{
					if (Convert.ToDouble(grid1["bedehkar", grid1.CurrentCell.RowIndex - 1].Tag) > 0.0)
					{
						if (wichCol == "bedehkar")
						{
							grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag = grid1["bedehkar", grid1.CurrentCell.RowIndex - 1].Tag;
							grid1["bedehkar", grid1.CurrentCell.RowIndex].Value = grid1["bedehkar", grid1.CurrentCell.RowIndex - 1].Value;
						}
						if (wichCol == "bestankar")
						{
							grid1["bestankar", grid1.CurrentCell.RowIndex].Tag = grid1["bedehkar", grid1.CurrentCell.RowIndex - 1].Tag;
							grid1["bestankar", grid1.CurrentCell.RowIndex].Value = grid1["bedehkar", grid1.CurrentCell.RowIndex - 1].Value;
						}
					}
					if (Convert.ToDouble(grid1["bestankar", grid1.CurrentCell.RowIndex - 1].Tag) > 0.0)
					{
						if (wichCol == "bedehkar")
						{
							grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag = grid1["bestankar", grid1.CurrentCell.RowIndex - 1].Tag;
							grid1["bedehkar", grid1.CurrentCell.RowIndex].Value = grid1["bestankar", grid1.CurrentCell.RowIndex - 1].Value;
						}
						if (wichCol == "bestankar")
						{
							grid1["bestankar", grid1.CurrentCell.RowIndex].Tag = grid1["bestankar", grid1.CurrentCell.RowIndex - 1].Tag;
							grid1["bestankar", grid1.CurrentCell.RowIndex].Value = grid1["bestankar", grid1.CurrentCell.RowIndex - 1].Value;
						}
					}
				}
				// The dialog is modal, and the fields are read only after it closes. A nonzero
				// kolPK1 is taken to mean an account was chosen.
				if (e.KeyCode == Keys.F5 && this.hesabListStatus == "list")
				{
					DataTable bookTable = new DataTable();
					HesabList hesabList = new HesabList("sanadhesabdari", 0.0, bookTable, true);
					hesabList.ShowDialog();
					hesabList.Dispose();
					if (kolPK1 != 0L)
					{
						this.grid1["kol", grid1.CurrentCell.RowIndex].Tag = kolPK1;
						this.grid1["kol", grid1.CurrentCell.RowIndex].Value = kolCode1;
						this.grid1["moeen", grid1.CurrentCell.RowIndex].Tag = moeenPK1;
						this.grid1["moeen", grid1.CurrentCell.RowIndex].Value = moeenCode1;
						this.grid1["tafsili1", grid1.CurrentCell.RowIndex].Tag = tafsili1PK1;
						this.grid1["tafsili1", grid1.CurrentCell.RowIndex].Value = tafsili1Code1;
						this.grid1["tafsili2", grid1.CurrentCell.RowIndex].Tag = tafsili2PK1;
						this.grid1["tafsili2", grid1.CurrentCell.RowIndex].Value = tafsili2Code1;
						this.grid1["tafsili3", grid1.CurrentCell.RowIndex].Tag = tafsili3PK1;
						this.grid1["tafsili3", grid1.CurrentCell.RowIndex].Value = tafsili3Code1;
						this.grid1["tafsili4", grid1.CurrentCell.RowIndex].Tag = tafsili4PK1;
						this.grid1["tafsili4", grid1.CurrentCell.RowIndex].Value = tafsili4Code1;
                        // All twelve fields are set back to zero so a later F5 that ends with no
                        // choice does not reuse the old account.
                        kolPK1 = 0L;
						kolCode1 = 0L;
						moeenPK1 = 0L;
						moeenCode1 = 0L;
						tafsili1PK1 = 0L;
						tafsili1Code1 = 0L;
						tafsili2PK1 = 0L;
						tafsili2Code1 = 0L;
						tafsili3PK1 = 0L;
						tafsili3Code1 = 0L;
						tafsili4PK1 = 0L;
						tafsili4Code1 = 0L;
					}
				}
				// In "taki" mode F5 opens the picker that matches the current column. Each level
				// opens only when the level above it in the same row has a Tag other than null or
				// "0", and that parent Tag is passed on as a long.
				if (e.KeyCode == Keys.F5 && this.hesabListStatus == "taki")
				{
					if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "kol")
					{
						try
						{
							wichFocus = "kol";
							KolSelect kolSelect = new KolSelect("SanadHesabdari", "crud");
							kolSelect.ShowDialog();
							kolSelect.Dispose();
						}
						catch
						{
						}
					}
					if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "moeen")
					{
						try
						{
							if (grid1["kol", grid1.CurrentCell.RowIndex].Tag != null && grid1["kol", grid1.CurrentCell.RowIndex].Tag.ToString() != "0")
							{
								wichFocus = "moeen";
								MoeenSelect moeenSelect = new MoeenSelect("SanadHesabdari", Convert.ToInt64(grid1["kol", grid1.CurrentCell.RowIndex].Tag), "crud");
								moeenSelect.ShowDialog();
								moeenSelect.Dispose();
							}
						}
						catch
						{
						}
					}
					// Unlike the kol and moeen branches, the tafsili branches have no inner try,
					// so a failed conversion goes to the outer catch.
					if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "tafsili1" && grid1["moeen", grid1.CurrentCell.RowIndex].Tag != null && grid1["moeen", grid1.CurrentCell.RowIndex].Tag.ToString() != "0")
					{
						wichFocus = "tafsili1";
						Tafsili1Select tafsili1Select = new Tafsili1Select("SanadHesabdari", Convert.ToInt64(grid1["moeen", grid1.CurrentCell.RowIndex].Tag), "crud");
						tafsili1Select.ShowDialog();
						tafsili1Select.Dispose();
					}
					if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "tafsili2" && grid1["tafsili1", grid1.CurrentCell.RowIndex].Tag != null && grid1["tafsili1", grid1.CurrentCell.RowIndex].Tag.ToString() != "0")
					{
						wichFocus = "tafsili2";
						Tafsili2Select tafsili2Select = new Tafsili2Select("SanadHesabdari", Convert.ToInt64(grid1["tafsili1", grid1.CurrentCell.RowIndex].Tag), "crud");
						tafsili2Select.ShowDialog();
						tafsili2Select.Dispose();
					}
					if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "tafsili3" && grid1["tafsili2", grid1.CurrentCell.RowIndex].Tag != null && grid1["tafsili2", grid1.CurrentCell.RowIndex].Tag.ToString() != "0")
					{
						wichFocus = "tafsili3";
						Tafsili3Select tafsili3Select = new Tafsili3Select("SanadHesabdari", Convert.ToInt64(grid1["tafsili2", grid1.CurrentCell.RowIndex].Tag), "crud");
						tafsili3Select.ShowDialog();
						tafsili3Select.Dispose();
					}
					if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "tafsili4" && grid1["tafsili3", grid1.CurrentCell.RowIndex].Tag != null && grid1["tafsili3", grid1.CurrentCell.RowIndex].Tag.ToString() != "0")
					{
						wichFocus = "tafsili4";
						Tafsili4Select tafsili4Select = new Tafsili4Select("SanadHesabdari", Convert.ToInt64(grid1["tafsili3", grid1.CurrentCell.RowIndex].Tag), "crud");
						tafsili4Select.ShowDialog();
						tafsili4Select.Dispose();
					}
				}
				// KeyData must equal Return exactly, so Enter with a modifier key does not match
				// here.
				if (e.KeyData == Keys.Return)
				{
					try
					{
						// From column 11 the cursor moves to column 1 of the next row. On the last
						// row the index is out of range and the catch leaves the cursor in place.
						if (grid1.CurrentCell.ColumnIndex == 11)
						{
							grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
						}
						else if (nextIndex == -1)
						{
							// Setting CurrentCell can run other handlers. If nextIndex changed
							// while the cell moved, a jump was requested, and the cursor goes to
							// that column on nextRow, or on the current row when nextRow is -1.
							int savedNextIndex = nextIndex;
							grid1.CurrentCell = grid1[getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex), grid1.CurrentCell.RowIndex];
							if (savedNextIndex != nextIndex)
							{
								if (nextRow == -1)
								{
									nextRow = grid1.CurrentCell.RowIndex;
								}
								grid1.CurrentCell = grid1[nextIndex, nextRow];
								nextIndex = -1;
								nextRow = -1;
							}
						}
						else
						{
							// A jump that was pending before this key press is dropped without
							// moving.
							nextIndex = -1;
							nextRow = -1;
						}
						// Marking the key handled stops the grid's own Enter move, so the cursor
						// does not move twice.
						e.Handled = true;
					}
					catch
					{
					}
				}
				// F2 clicks buttonX1 only while it is visible.
				if (e.KeyCode == Keys.F2 && buttonX1.Visible)
				{
					buttonX1.PerformClick();
				}
			}
			catch
			{
			}
		}

		private void grid1_RowLeave(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Records the row being left and updates the SetShenavarElementsRow data for it
				// before the next row is entered.
				lastRow = e.RowIndex;
				SetShenavarElementsRow(e.RowIndex);
			}
			catch
			{
			}
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			try
			{
				if (grid1.CurrentCell.RowIndex == 0)
				{
					// Both branches insert one empty row at the current index, which pushes the
					// current row down.
					grid1.Rows.Insert(0, 1);
				}
				else
				{
					grid1.Rows.Insert(grid1.CurrentCell.RowIndex, 1);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each row entered is passed to Grid1_Select.
		/// </summary>
		private void grid1_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			Grid1_Select(e.RowIndex);
		}

		private void toolStripButton6_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Resets the form for a new entry. It clears imageTbl, shenavarTbl and deletedRows,
		/// enables editing, sets status to "new", and clears the lines and totals.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			imageTbl.Rows.Clear();
			shenavarTbl.Rows.Clear();
			toolStripButton3.Enabled = true;
			buttonX1.Enabled = true;
			nTextBox1.ReadOnly = false;
			textBox1.ReadOnly = false;
			calendar2.Enabled = true;
			grid1.ReadOnly = false;
			buttonX1.Visible = true;
			deletedRows.Clear();
			status = "new";
			grid2.Enabled = false;
			// buttonX2 is clicked while grid2 is disabled and before grid1 is cleared.
			buttonX2.PerformClick();
			buttonX3.Visible = true;
			grid1.Rows.Clear();
			textBox1.Text = string.Empty;
			TotalBedLbl.Text = string.Empty;
			TotalBesLbl.Text = string.Empty;
			DifBedLbl.Text = string.Empty;
			DifBesLbl.Text = string.Empty;
			calendar2.ClearDate();
			// Index 1 requires comboBox1 to hold at least two items.
			comboBox1.SelectedIndex = 1;
			nTextBox1.Focus();
			totalBodyCountLbl.Text = string.Empty;
			// The selected totals are reset to "0", not left empty like the other labels.
			selectedBedLbl.Text = "0";
			selectedBesLbl.Text = "0";
		}
    }
}
