/*
 * Event handlers on the product form drive several grids. Ticked rows of grid7 become one combined
 * row in grid8, carrying a currency and two prices, and grid7 allows at most one ticked row per
 * group. Typed or product-derived barcodes are collected in grid5. The auto-barcode setting is
 * stored per fpCode in SettingPublic1. Products in grid1 can be highlighted as duplicates by name
 * or serial, or marked by whether their pk appears in GardeshProducts. The rest covers bulk
 * ticking, removing a similar-product link, Enter-key focus chains, brand combo filtering and
 * reloading grid2 from priceType.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NumericTextBox;
using Public;
using Public.DBManagement;
using Telerik.WinControls.UI;

namespace Dossiers.Product
{
	public partial class Products : Form
	{

		/// <summary>
		/// Builds one grid8 row from the features ticked in grid7, plus the typed prices and the
		/// selected currency. Only the missing-tick case shows a message; the empty grid and
		/// empty-price cases return silently.
		/// </summary>
		private void buttonX7_Click(object sender, EventArgs e)
		{
			try
			{
				if (!Public.Class1.GridHasTik(grid7, "tik7"))
				{
					MessageBox.Show("ویژگی انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}
				if (grid7.Rows.Count == 0)
				{
					return;
				}
				// Only one of the two prices needs a value. The row is rejected only when both
				// boxes are empty or both read "0", so nTextBox16 = "0" with nTextBox17 = "250"
				// still passes.
				if (nTextBox16.Text == string.Empty && nTextBox17.Text == string.Empty)
				{
					return;
				}
				if (nTextBox16.SimpleText == "0" && nTextBox17.SimpleText == "0")
				{
					return;
				}
				int num = 0;
				string featureNames = string.Empty;
				string featureKeys = string.Empty;
				for (num = 0; num < grid7.Rows.Count; num++)
				{
					if (Convert.ToBoolean(grid7["tik7", num].Value))
					{
						// The separator is prepended before each ticked feature, and Trim only
						// strips whitespace, so both strings start with a dash. Ticking features
						// "A" and "B" gives "-A-B" here and "-pkA-pkB" in featureKeys, in the same row
						// order.
						featureNames = (featureNames + "-" + grid7["feature7", num].Value.ToString()).Trim();
						// featureKeys holds the feature keys in the same order as the names in featureNames, so
						// the two strings line up position by position.
						featureKeys = (featureKeys + "-" + grid7["pk7", num].Value.ToString()).Trim();
					}
				}
				// The new row is always last, so each assignment below reaches it through
				// Rows.Count - 1; active8 starts true.
				grid8.Rows.Add();
				grid8["active8", grid8.Rows.Count - 1].Value = true;
				// The name cell keeps the joined keys in Tag and the joined names in Value, so
				// each grid8 row carries both for the same features.
				grid8["name8", grid8.Rows.Count - 1].Tag = featureKeys;
				grid8["name8", grid8.Rows.Count - 1].Value = featureNames;
				// Each price cell keeps SimpleText in Tag and the trimmed display Text in Value,
				// the same split used for arzPrice8 below.
				grid8["price8", grid8.Rows.Count - 1].Tag = nTextBox16.SimpleText;
				grid8["price8", grid8.Rows.Count - 1].Value = nTextBox16.Text.Trim();
				// With no currency selected, the arz8 cell is left with no Tag or Value.
				if (radDropDownList3.SelectedIndex != -1)
				{
					grid8["arz8", grid8.Rows.Count - 1].Tag = radDropDownList3.SelectedItem.Tag;
					grid8["arz8", grid8.Rows.Count - 1].Value = radDropDownList3.SelectedItem.Text;
				}
				grid8["arzPrice8", grid8.Rows.Count - 1].Tag = nTextBox17.SimpleText;
				grid8["arzPrice8", grid8.Rows.Count - 1].Value = nTextBox17.Text.Trim();
				// Unticks grid7 and sets both price boxes back to "0", so the next combination
				// starts fresh.
				UnTikGrid7();
				nTextBox16.Text = "0";
				nTextBox17.Text = "0";
				Public.Class1.SuccessMessage();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void buttonX8_Click(object sender, EventArgs e)
		{
			Public.Class1.ExportToExcel(grid7);
		}

		/// <summary>
		/// After confirmation, removes only the grid8 row holding the current cell; nothing is
		/// removed when no cell is current, and no database call is made.
		/// </summary>
		private void toolStripButton21_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				if (grid8.CurrentCell != null)
				{
					grid8.Rows.RemoveAt(grid8.CurrentCell.RowIndex);
				}
			}
		}

		/// <summary>
		/// ShowDialog blocks until the features dialog closes, so Grid7_Refresh runs afterwards and
		/// picks up any changes made there.
		/// </summary>
		private void toolStripDropDownButton2_Click(object sender, EventArgs e)
		{
			Dossiers.Products.Features features = new Dossiers.Products.Features();
			features.ShowDialog();
			Grid7_Refresh();
		}

		/// <summary>
		/// Filters grid7 rows by the search text, matching it against the group and feature
		/// columns.
		/// </summary>
		private void textBox10_TextChanged(object sender, EventArgs e)
		{
			// This early return keeps the Substring below from running on an empty string, where a
			// start index of Length - 1 = -1 would throw.
			if (textBox10.Text == string.Empty)
			{
				for (int i = 0; i < grid7.Rows.Count; i++)
				{
					grid7.Rows[i].Visible = true;
				}
				return;
			}
			// When the last typed character is the first form shown, every occurrence is replaced
			// with the second form and the caret moves to the end. Setting Text raises TextChanged
			// again; on that pass the last character no longer matches, so the filter simply runs.
			if (textBox10.Text.Substring(textBox10.Text.Length - 1, 1) == "ی")
			{
				textBox10.Text = textBox10.Text.Replace("ی", "ي");
				textBox10.Select(textBox10.Text.Length, 1);
			}
			for (int j = 0; j < grid7.Rows.Count; j++)
			{
				// Case-insensitive substring match on either column; the search text is trimmed
				// but the cell values are not.
				if (grid7["group7", j].Value.ToString().ToLower().Contains(textBox10.Text.ToLower().Trim()) || grid7["feature7", j].Value.ToString().ToLower().Contains(textBox10.Text.ToLower().Trim()))
				{
					grid7.Rows[j].Visible = true;
				}
				else
				{
					grid7.Rows[j].Visible = false;
				}
			}
		}

		/// <summary>
		/// Space toggles the tick on the current grid7 row. Ticking first goes through
		/// ClearUniqFeature, so any other ticked row in the same group is cleared. Afterwards the
		/// cursor moves to column 1 of the next row, or to column 2 of the same row when it is the
		/// last row.
		/// </summary>
		private void grid7_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Space)
			{
				return;
			}
			try
			{
				if (grid7.Rows.Count <= 0)
				{
					return;
				}
				if (!Convert.ToBoolean(grid7["tik7", grid7.CurrentCell.RowIndex].Value))
				{
					ClearUniqFeature();
					grid7["tik7", grid7.CurrentCell.RowIndex].Value = true;
					grid7.Rows[grid7.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
				}
				else
				{
					grid7["tik7", grid7.CurrentCell.RowIndex].Value = false;
					grid7.Rows[grid7.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.White;
				}
				// Any exception from moving the current cell is ignored, so the tick already made
				// stands.
				try
				{
					if (grid7.Rows.Count - 1 == grid7.CurrentCell.RowIndex)
					{
						grid7.CurrentCell = grid7[2, grid7.CurrentCell.RowIndex];
					}
					else
					{
						grid7.CurrentCell = grid7[1, grid7.CurrentCell.RowIndex + 1];
					}
				}
				catch
				{
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Unticks every grid7 row whose group7 Tag, read as Int64, equals the current row's,
		/// colors those rows white, then re-ticks the current row. For example, with rows 0 and 1
		/// in group 5, row 2 in group 7 and the cursor on row 1, rows 0 and 1 are cleared and row 1
		/// is ticked again while row 2 is untouched. Convert.ToInt64 turns a null Tag into 0, so
		/// rows with null Tags are grouped together. The current row is not colored here; callers
		/// set the yellow.
		/// </summary>
		private void ClearUniqFeature()
		{
			int currentRowIndex = grid7.CurrentCell.RowIndex;
			long currentGroup = Convert.ToInt64(grid7["group7", grid7.CurrentCell.RowIndex].Tag);
			for (int i = 0; i < grid7.Rows.Count; i++)
			{
				if (currentGroup == Convert.ToInt64(grid7["group7", i].Tag))
				{
					grid7.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
					grid7["tik7", i].Value = false;
				}
			}
			grid7["tik7", currentRowIndex].Value = true;
		}

		/// <summary>
		/// Re-applies the row color from tik7 after a cell is validated. ClearUniqFeature works on
		/// the row of CurrentCell, not on e.RowIndex.
		/// </summary>
		private void grid7_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (Convert.ToBoolean(grid7["tik7", e.RowIndex].Value))
			{
				ClearUniqFeature();
				grid7.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
			}
			else
			{
				grid7.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.White;
			}
		}

		/// <summary>
		/// Enter moves focus along nTextBox16, radDropDownList3, nTextBox17 and then buttonX7, so a
		/// feature row can be entered from the keyboard.
		/// </summary>
		private void nTextBox16_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				radDropDownList3.Focus();
			}
		}

		private void radDropDownList3_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				nTextBox17.Focus();
			}
		}

		private void nTextBox17_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				buttonX7.Focus();
			}
		}

		private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Stores createBarcodeAutoforProducts as 1 when checked and 0 when unchecked for the
		/// current fpCode. When no SettingPublic1 row exists yet, one is inserted through the
		/// shared SettingPublic1 object after Reset; otherwise only that column is updated.
		/// </summary>
		private void checkBox4_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox4.Checked)
			{
				DataTable publicSettings = new DataTable();
				publicSettings = MainAction.PublicSelect("select * from SettingPublic1 where fpCode = " + PublicVars.fpCode.ToString());
				if (publicSettings.Rows.Count < 1)
				{
					Public.DBManagement.MainDB.SettingPublic1.Reset();
					Public.DBManagement.MainDB.SettingPublic1.SettingPublic1_fpCode = PublicVars.fpCode;
					Public.DBManagement.MainDB.SettingPublic1.SettingPublic1_createBarcodeAutoforProducts = 1L;
					Public.DBManagement.MainDB.SettingPublic1.Insert(PublicVars.publicConString);
				}
				else
				{
					MainAction.PublicIUD("update SettingPublic1 set createBarcodeAutoforProducts = 1 where fpCode = " + PublicVars.fpCode.ToString());
				}
			}
			else
			{
				DataTable publicSettings = new DataTable();
				publicSettings = MainAction.PublicSelect("select * from SettingPublic1 where fpCode = " + PublicVars.fpCode.ToString());
				if (publicSettings.Rows.Count < 1)
				{
					Public.DBManagement.MainDB.SettingPublic1.Reset();
					Public.DBManagement.MainDB.SettingPublic1.SettingPublic1_fpCode = PublicVars.fpCode;
					Public.DBManagement.MainDB.SettingPublic1.SettingPublic1_createBarcodeAutoforProducts = 0L;
					Public.DBManagement.MainDB.SettingPublic1.Insert(PublicVars.publicConString);
				}
				else
				{
					MainAction.PublicIUD("update SettingPublic1 set createBarcodeAutoforProducts = 0 where fpCode = " + PublicVars.fpCode.ToString());
				}
			}
		}

		/// <summary>
		/// Adds the trimmed barcode typed in textBox3 to grid5 unless an equal value is already
		/// there. The comparison is exact and case-sensitive. The box is cleared either way, so a
		/// duplicate is dropped without notice.
		/// </summary>
		private void buttonX10_Click(object sender, EventArgs e)
		{
			if (textBox3.Text != string.Empty)
			{
				bool isNewBarcode = true;
				for (int i = 0; i < grid5.Rows.Count; i++)
				{
					if (grid5["barcode5", i].Value.ToString() == textBox3.Text.Trim())
					{
						isNewBarcode = false;
						break;
					}
				}
				if (isNewBarcode && textBox3.Text != string.Empty)
				{
					grid5.Rows.Add();
					grid5["barcode5", grid5.Rows.Count - 1].Value = textBox3.Text.Trim();
				}
				textBox3.Text = string.Empty;
			}
		}

		/// <summary>
		/// Only in "edit" status, uses the pk of the current grid1 product as a barcode and adds it
		/// to grid5 if absent. In any other status a message is shown instead.
		/// </summary>
		private void buttonX9_Click(object sender, EventArgs e)
		{
			if (status == "edit")
			{
				bool isNewBarcode = true;
				for (int i = 0; i < grid5.Rows.Count; i++)
				{
					if (grid5["barcode5", i].Value.ToString() == grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString().Trim())
					{
						isNewBarcode = false;
						break;
					}
				}
				if (isNewBarcode)
				{
					grid5.Rows.Add();
					grid5["barcode5", grid5.Rows.Count - 1].Value = grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString().Trim();
				}
			}
			else
			{
				MessageBox.Show("فقط هنگام ویرایش کالاهایی که قبلا ساخته اید، می توانید از این گزینه استفاده کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
		}

		/// <summary>
		/// Issues an update setting type = 3 for each grid1 row that is ticked and whose type cell
		/// reads "1", then reloads grid1 with grid1_Refresh(""). Rows of other types are skipped
		/// even if ticked.
		/// </summary>
		private void تبدیلکالاهایاصلیانتخابشدهبهکالاهایمتفرقهToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (grid1.Rows.Count <= 0)
				{
					return;
				}
				if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
				{
					return;
				}
				Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					// The null check on tik1 comes first; Convert.ToBoolean then decides whether
					// the row is ticked.
					if (grid1.Rows[i].Cells["tik1"].Value != null && grid1.Rows[i].Cells["type"].Value.ToString() == "1" && Convert.ToBoolean(grid1.Rows[i].Cells["tik1"].Value))
					{
						mainAction.PublicIUDThread("update products set type = 3 where pk = " + grid1.Rows[i].Cells["pk"].Value?.ToString(), PublicVars.publicConString);
					}
				}
				grid1_Refresh("");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Sorting by name places equal names next to each other, so comparing each row with the
		/// next finds every duplicate. Names A, A, A color rows 0 to 2 LightGreen. Highlights from
		/// earlier runs are not cleared here.
		/// </summary>
		private void براساسنامکالاToolStripMenuItem_Click(object sender, EventArgs e)
		{
			grid1.Sort(grid1.Columns["name"], ListSortDirection.Ascending);
			// The progress value runs from 0 to Count - 1, so it stays below Maximum.
			progressBar1.Maximum = grid1.Rows.Count;
			progressBar1.Visible = true;
			for (int i = 0; i < grid1.Rows.Count; i++)
			{
				progressBar1.Value = i;
				if (i != grid1.Rows.Count - 1 && grid1["name", i].Value.ToString() == grid1["name", i + 1].Value.ToString())
				{
					grid1["name", i].Style.BackColor = System.Drawing.Color.LightGreen;
					grid1["name", i + 1].Style.BackColor = System.Drawing.Color.LightGreen;
				}
			}
			progressBar1.Visible = false;
		}

		/// <summary>
		/// Same adjacent-pair duplicate check as the name version, applied to the serial column.
		/// </summary>
		private void براساسشمارهفنیToolStripMenuItem_Click(object sender, EventArgs e)
		{
			grid1.Sort(grid1.Columns["serial"], ListSortDirection.Ascending);
			progressBar1.Maximum = grid1.Rows.Count;
			progressBar1.Visible = true;
			for (int i = 0; i < grid1.Rows.Count; i++)
			{
				progressBar1.Value = i;
				if (i != grid1.Rows.Count - 1 && grid1["serial", i].Value.ToString() == grid1["serial", i + 1].Value.ToString())
				{
					grid1["serial", i].Style.BackColor = System.Drawing.Color.LightGreen;
					grid1["serial", i + 1].Style.BackColor = System.Drawing.Color.LightGreen;
				}
			}
			progressBar1.Visible = false;
		}

		/// <summary>
		/// Shows the gardesh column, resets it to white on every row, then colors LightGreen the
		/// cell of each row whose pk appears in the pk column returned by GardeshProducts. The
		/// inner break stops at the first match.
		/// </summary>
		private void درستونجداگانهقرمزکندToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Public.Class1 @class = new Public.Class1();
				grid1.Columns["gardesh"].Visible = true;
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					grid1["gardesh", i].Style.BackColor = System.Drawing.Color.White;
				}
				DataTable dataTable = new DataTable();
				dataTable = @class.GardeshProducts();
				if (dataTable.Rows.Count <= 0)
				{
					return;
				}
				for (int j = 0; j < grid1.Rows.Count; j++)
				{
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						if (dataTable.Rows[i]["pk"].ToString() == grid1.Rows[j].Cells["pk"].Value.ToString())
						{
							grid1.Rows[j].Cells["gardesh"].Style.BackColor = System.Drawing.Color.LightGreen;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Ticks and colors yellow each grid1 row whose pk appears in GardeshProducts. Rows without
		/// a match keep their current tick.
		/// </summary>
		private void تیکبزندToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				grid1.Columns["gardesh"].Visible = true;
				Public.Class1 @class = new Public.Class1();
				DataTable dataTable = new DataTable();
				dataTable = @class.GardeshProducts();
				if (dataTable.Rows.Count <= 0)
				{
					return;
				}
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					for (int j = 0; j < dataTable.Rows.Count; j++)
					{
						if (dataTable.Rows[j]["pk"].ToString() == grid1.Rows[i].Cells["pk"].Value.ToString())
						{
							grid1.Rows[i].Cells["tik1"].Value = true;
							SetRowColorOnClick(i, System.Drawing.Color.Yellow);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Colors LightBlue the gardesh cell of rows whose pk is absent from GardeshProducts. When
		/// that table is empty, the early return leaves every row uncolored even though none match.
		/// </summary>
		private void درستونجداگانهآبیکندToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				grid1.Columns["gardesh"].Visible = true;
				Public.Class1 @class = new Public.Class1();
				DataTable dataTable = new DataTable();
				dataTable = @class.GardeshProducts();
				if (dataTable.Rows.Count <= 0)
				{
					return;
				}
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					bool hasGardesh = false;
					for (int j = 0; j < dataTable.Rows.Count; j++)
					{
						if (dataTable.Rows[j]["pk"].ToString() == grid1.Rows[i].Cells["pk"].Value.ToString())
						{
							hasGardesh = true;
							break;
						}
					}
					if (!hasGardesh)
					{
						grid1.Rows[i].Cells["gardesh"].Style.BackColor = System.Drawing.Color.LightBlue;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Ticks and colors yellow the rows whose pk is absent from GardeshProducts. As above, an
		/// empty table returns before any row is ticked.
		/// </summary>
		private void تیکبزندToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				grid1.Columns["gardesh"].Visible = true;
				Public.Class1 @class = new Public.Class1();
				DataTable dataTable = new DataTable();
				dataTable = @class.GardeshProducts();
				if (dataTable.Rows.Count <= 0)
				{
					return;
				}
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					bool hasGardesh = false;
					for (int j = 0; j < dataTable.Rows.Count; j++)
					{
						if (dataTable.Rows[j]["pk"].ToString() == grid1.Rows[i].Cells["pk"].Value.ToString())
						{
							hasGardesh = true;
							break;
						}
					}
					if (!hasGardesh)
					{
						grid1.Rows[i].Cells["tik1"].Value = true;
						SetRowColorOnClick(i, System.Drawing.Color.Yellow);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Ticks every grid1 row, hidden or not, and colors it yellow.
		/// </summary>
		private void buttonX11_Click(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					grid1["tik1", i].Value = true;
					SetRowColorOnClick(i, System.Drawing.Color.Yellow);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Unticks every grid1 row and colors it white.
		/// </summary>
		private void buttonX12_Click(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < grid1.Rows.Count; i++)
				{
					grid1["tik1", i].Value = false;
					SetRowColorOnClick(i, System.Drawing.Color.White);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Deletes the ProductsMoshabeh link between the current grid1 product and the current
		/// grid6 row, whose name6 Tag holds the similar product's pk. The grid6 row is then removed
		/// and a success message is shown.
		/// </summary>
		private void buttonX3_Click(object sender, EventArgs e)
		{
			if (grid6.Rows.Count <= 0)
			{
				return;
			}
			if (MessageBox.Show("آیا مطمئن به حذف کالای مشابه هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				try
				{
					Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
					mainAction.PublicIUDThread("delete from ProductsMoshabeh where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value?.ToString() + " and productMoshabehPK = " + grid6["name6", grid6.CurrentCell.RowIndex].Tag?.ToString(), PublicVars.publicConString);
					grid6.Rows.RemoveAt(grid6.CurrentCell.RowIndex);
					Public.Class1.SuccessMessage();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Enter moves focus from nTextBox6 to textBox8.
		/// </summary>
		private void nTextBox6_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				textBox8.Focus();
			}
		}

		private void checkBox1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				checkBox2.Focus();
			}
		}

		private void comboBox3_KeyDown_1(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				comboBox6.Focus();
			}
		}

		/// <summary>
		/// Highlights the brand combo while it has focus and hides radGridView3; Leave restores
		/// white.
		/// </summary>
		private void comboBox3_Enter(object sender, EventArgs e)
		{
			comboBox3.BackColor = System.Drawing.Color.Yellow;
			radGridView3.Visible = false;
		}

		private void comboBox3_Leave(object sender, EventArgs e)
		{
			comboBox3.BackColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// After the modal brand dialog closes, the combo is reloaded with all brands of the
		/// current fpCode so new or edited brands appear.
		/// </summary>
		private void buttonX15_Click(object sender, EventArgs e)
		{
			Brand brand = new Brand();
			brand.ShowDialog();
			combo3Refresh("select * from brand where fpCode = " + PublicVars.fpCode.ToString() + " order by name");
		}

		/// <summary>
		/// Refilters the brand list with a LIKE on Name only while no item is selected. Single
		/// quotes are doubled so typed text stays inside the SQL literal. The caret is then set to
		/// the end so typing can continue.
		/// </summary>
		private void comboBox3_TextChanged(object sender, EventArgs e)
		{
			if (comboBox3.SelectedIndex == -1)
			{
				combo3Refresh("select pk,code,Name from brand where (Name like '%" + comboBox3.Text.Replace("'", "''") + "%') and fpCode = " + PublicVars.fpCode.ToString() + " order by  name ");
				comboBox3.Select(comboBox3.Text.Length, 0);
			}
		}

		/// <summary>
		/// Rebuilds grid2 from priceType rows with type = 1 for the current fpCode, sorted by name.
		/// All rows are added at once, then type2 and code2 are filled by index; an empty result
		/// leaves grid2 empty.
		/// </summary>
		private void Grid2_Refresh()
		{
			grid2.Rows.Clear();
			DataTable dataTable = new DataTable();
			dataTable = MainAction.PublicSelect("select * from priceType where type = 1 and fpCode = " + PublicVars.fpCode.ToString() + " order by name");
			if (dataTable.Rows.Count >= 1)
			{
				grid2.Rows.Add(dataTable.Rows.Count);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					grid2["type2", i].Value = dataTable.Rows[i]["name"].ToString();
					grid2["code2", i].Value = dataTable.Rows[i]["code"].ToString();
				}
			}
		}

		private void buttonX16_Click(object sender, EventArgs e)
		{
		}
	}
}
