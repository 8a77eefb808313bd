/*
 * Handles the MizKar form's events for two areas: a contacts grid (grid1) whose rows are ticked
 * and then sent, deleted or opened in other dialogs, and a set of request, lead and card lists
 * that all share one from/to range taken from calendar1 and calendar2. Ticks live in the tik1
 * column, and row colour mirrors them: yellow for ticked, white for not. Every date preset writes
 * both calendars and then clicks buttonX2, which is the one place that pushes the range into every
 * list. The searchType field, set from the menu items, is passed to crmRequestsList1 when its
 * search text changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CRM
{
	public partial class MizKar : Form
	{
		/// <summary>
		/// Space toggles tik1 on the current row and repaints the row to match, then moves the
		/// cursor. On any row but the last it goes to column 1 of the next row; on the last row it
		/// stays put and moves to column 2. With 5 rows and the cursor on index 4, 5 - 1 == 4, so
		/// the cursor only moves sideways. Return hands off to Grid1_Select.
		/// </summary>
		private void grid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				try
				{
					// With no rows there is no current cell to read, so nothing is toggled.
					if (grid1.Rows.Count > 0)
					{
						if (!Convert.ToBoolean(grid1["tik1", grid1.CurrentCell.RowIndex].Value))
						{
							grid1["tik1", grid1.CurrentCell.RowIndex].Value = true;
							grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
						}
						else
						{
							grid1["tik1", grid1.CurrentCell.RowIndex].Value = false;
							grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
						}
						// A failure while moving the cursor is swallowed. The toggle already made
						// stays in effect and no message appears.
						try
						{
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
				catch (Exception exception)
				{
					MessageBox.Show(exception.Message);
				}
			}
			if (e.KeyCode == Keys.Return)
			{
				Grid1_Select();
			}
		}

		/// <summary>
		/// Reloads grid1 filtered by the trimmed customer search text.
		/// </summary>
		private void toolStripButton7_Click(object sender, System.EventArgs e)
		{
			Grid1_Refresh(CustomerSearchBox.Text.Trim());
		}

		/// <summary>
		/// These toolbar buttons forward to other buttons with PerformClick, so both routes run the
		/// same handler.
		/// </summary>
		private void toolStripButton12_Click(object sender, System.EventArgs e)
		{
			customerBtn.PerformClick();
		}

		private void toolStripButton10_Click(object sender, System.EventArgs e)
		{
			shenasaeeBtn.PerformClick();
		}

		private void toolStripButton8_Click(object sender, System.EventArgs e)
		{
			leadBtn.PerformClick();
		}

		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
		}

		private void searchBoxShenavarTxt_TextChanged(object sender, System.EventArgs e)
		{
			// Each keystroke reloads crmRequestsList1 with the trimmed text, the flag false, and
			// whatever searchType the menu items last set.
			crmRequestsList1.GetInfo(searchBoxShenavarTxt.Text.Trim(), false, searchType);
		}

		/// <summary>
		/// The search box turns yellow while focused and back to white on Leave.
		/// </summary>
		private void searchBoxShenavarTxt_Enter(object sender, System.EventArgs e)
		{
			searchBoxShenavarTxt.BackColor = Color.Yellow;
		}

		private void searchBoxShenavarTxt_Leave(object sender, System.EventArgs e)
		{
			searchBoxShenavarTxt.BackColor = Color.White;
		}

		/// <summary>
		/// A row that crmRequestsList1 shows in Gray is refused with a notice, and no dialog opens.
		/// Otherwise RequestAction opens modally for the row's task and contact keys. After it
		/// closes, the search box is cleared and the list reloads with an empty search type, so the
		/// action's result shows in the unfiltered list.
		/// </summary>
		private void toolStripButton14_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (crmRequestsList1.GetRowColor() == Color.Gray)
				{
					MessageBox.Show("کاربر گرامی، تاریخ شروع این وظیفه برای این سال مالی نیست و بنابراین نمی توانید عملیاتی روی آن انجام دهید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				else
				{
					(new RequestAction(crmRequestsList1.GetTaskPK(), crmRequestsList1.GetContactPK())).ShowDialog();
					searchBoxShenavarTxt.Text = string.Empty;
					crmRequestsList1.GetInfo(searchBoxShenavarTxt.Text.Trim(), false, "");
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		private void toolStripButton15_Click(object sender, System.EventArgs e)
		{
			crmRequestsList1.GetInfo(searchBoxShenavarTxt.Text.Trim(), false, "");
		}

		/// <summary>
		/// The history panel width follows the form width: above 1030 it gets 600, and at 1030 or
		/// less it gets 300. For example, Width 1031 gives 600 and Width 1030 gives 300. The size
		/// is saved only while doChangeColWidth is true.
		/// </summary>
		private void MizKar_SizeChanged(object sender, System.EventArgs e)
		{
			if (Width > 1030)
			{
				this.crmRequestsList1.SetHistoryPanelWidth(600);
			}
			else
			{
				this.crmRequestsList1.SetHistoryPanelWidth(300);
			}
			if (this.doChangeColWidth)
			{
				Public.Class1.SaveFormSize(this, Width, Height);
			}
		}

		/// <summary>
		/// The Down arrow moves focus from the search box into the request list so it can be
		/// browsed by keyboard.
		/// </summary>
		private void searchBoxShenavarTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down)
			{
				crmRequestsList1.Focus();
			}
		}

		/// <summary>
		/// Saves the size again once a drag-resize ends, under the same doChangeColWidth condition
		/// as SizeChanged.
		/// </summary>
		private void MizKar_ResizeEnd(object sender, System.EventArgs e)
		{
			if (doChangeColWidth)
			{
				Public.Class1.SaveFormSize(this, Width, Height);
			}
		}

		/// <summary>
		/// Rows whose code1 text is "0" are ignored. For any other row, ChangeContactCode opens for
		/// its pk1, and grid1 reloads afterwards so the new code shows.
		/// </summary>
		private void تغییرکدToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (grid1["code1", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
			{
				(new Public.ChangeContactCode(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value))).ShowDialog();
				Grid1_Refresh(CustomerSearchBox.Text.Trim());
			}
		}

		private void ارسالبهToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Moving the current cell to name1 commits a checkbox edit still pending in tik1
			// before the ticks are read.
			if (grid1.CurrentCell != null)
			{
				grid1.CurrentCell = grid1["name1", grid1.CurrentCell.RowIndex];
			}
			if (!Public.Class1.GridHasTik(grid1, "tik1"))
			{
				MessageBox.Show("لطفا گزینه های مورد نظر را تیک بزنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			else
			{
				// Collects pk1 of every ticked row, in grid order, for ContactSendTo. All ticks
				// are cleared once the dialog closes.
				List<long> i = new List<long>();
				for (int r = 0; r < grid1.Rows.Count; r++)
				{
					if (Convert.ToBoolean(grid1["tik1", r].Value))
					{
						i.Add(Convert.ToInt64(grid1["pk1", r].Value));
					}
				}
				(new ContactSendTo(i)).ShowDialog();
				UnTikGrid1();
			}
		}

		/// <summary>
		/// A mouse click and, through KeyUp, an Up/Down key release both call Grid1_SingleSelect.
		/// KeyUp runs after the grid has already moved to the new row.
		/// </summary>
		private void grid1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Grid1_SingleSelect();
		}

		private void grid1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				Grid1_SingleSelect();
			}
		}

		private void toolStripButton16_Click(object sender, System.EventArgs e)
		{
			Public.Class1.ExportToExcel(grid1);
		}

		private void deleteContactBtn_Click(object sender, System.EventArgs e)
		{
			// The delete permission is checked before the grid is touched, and the handler returns
			// at once without it. After that come the same name1 commit and tick check as in the
			// send handler, plus a Yes/No confirmation.
			if (!Public.Class1.HasAccessIUD("contactssimple1Del"))
			{
				MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (grid1.CurrentCell != null)
			{
				grid1.CurrentCell = grid1["name1", grid1.CurrentCell.RowIndex];
			}
			if (!Public.Class1.GridHasTik(grid1, "tik1"))
			{
				MessageBox.Show("لطفا گزینه های مورد نظر را تیک بزنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			else if (MessageBox.Show("آیا مطمئن به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				Public.Class1 aSS = new Public.Class1();
				progressBar1.Visible = true;
				// Maximum is the row count while Value runs from 0 to Count - 1. With 10 rows the
				// bar stops at 9 and is hidden after the reload.
				progressBar1.Maximum = grid1.Rows.Count;
				for (int r = 0; r < grid1.Rows.Count; r++)
				{
					progressBar1.Value = r;
					if (Convert.ToBoolean(grid1["tik1", r].Value))
					{
						// Ticked rows are deleted one at a time by pk1. The grid is not reloaded
						// until the loop ends, so row indexes stay valid throughout.
						aSS.DeleteContact(Convert.ToInt64(grid1["pk1", r].Value));
					}
				}
				// Ticks are cleared before Grid1_Refresh reloads the grid.
				UnTikGrid1();
				Grid1_Refresh(CustomerSearchBox.Text.Trim());
				progressBar1.Visible = false;
			}
		}

		/// <summary>
		/// Clears tik1 on every row and resets each row to white, keeping colour in step with the
		/// flag.
		/// </summary>
		private void UnTikGrid1()
		{
			for (int i = 0; i < grid1.Rows.Count; i++)
			{
				grid1["tik1", i].Value = false;
				grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
			}
		}

		/// <summary>
		/// Recolours the current row from its tik1 value. This gives a tick changed with the mouse
		/// the same yellow/white as one changed with Space.
		/// </summary>
		private void grid1_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (Convert.ToBoolean(grid1["tik1", grid1.CurrentCell.RowIndex].Value))
			{
				grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
			}
			else
			{
				grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
			}
		}

		/// <summary>
		/// Each range bound is the calendar's date, a space, then the calendar's Tag text. Every
		/// list first receives the range through StartGetInfo or SetNewDateTime, then reloads with
		/// GetInfo, which takes no dates. crmRequestsList1 and crmRequestsList2 differ only in the
		/// boolean flag. leadList1 takes the user key and both bounds in a single GetInfoLoad call.
		/// </summary>
		private void buttonX2_Click(object sender, System.EventArgs e)
		{
			this.crmRequestsList1.StartGetInfo(calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
			this.crmRequestsList1.GetInfo(searchBoxShenavarTxt.Text.Trim(), false, "");
			this.crmRequestsList2.StartGetInfo(calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
			this.crmRequestsList2.GetInfo(searchBoxShenavarTxt.Text.Trim(), true, "");
			this.leadList1.GetInfoLoad(Convert.ToInt64(Public.PublicVars.userPK), calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
			this.crmRequestManagement11.StartGetInfo(calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
			this.crmRequestManagement11.GetInfo(string.Empty, string.Empty);
			this.leadManagement11.StartGetInfo(calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
			this.leadManagement11.GetInfo();
			this.reqCard21.SetNewDateTime(calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
			this.reqCard21.GetInfo();
		}

		/// <summary>
		/// Opens DateTimeCP under the key "mizkar1" with calendar1's date and Tag; buttonX1 does
		/// the same for calendar2 under "mizkar2".
		/// </summary>
		private void buttonX3_Click(object sender, System.EventArgs e)
		{
			(new Public.DateTimeCP("mizkar1", calendar1.GetDate(), calendar1.Tag.ToString())).ShowDialog();
		}

		private void buttonX1_Click(object sender, System.EventArgs e)
		{
			(new Public.DateTimeCP("mizkar2", calendar2.GetDate(), calendar2.Tag.ToString())).ShowDialog();
		}

		/// <summary>
		/// Return moves calendar1 to calendar2 and calendar2 to buttonX2, so a range can be typed
		/// and applied from the keyboard.
		/// </summary>
		private void calendar2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.buttonX2.Focus();
			}
		}

		private void calendar1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.calendar2.Focus();
			}
		}

		/// <summary>
		/// Sets both ends to today, then applies the range through buttonX2.
		/// </summary>
		private void buttonX4_Click(object sender, System.EventArgs e)
		{
			calendar1.SetDate(Public.Class1.GetCurrentDate());
			calendar2.SetDate(Public.Class1.GetCurrentDate());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Presets that shift today convert the current date with ConvertShamsiDateToMiladiDate,
		/// parse it with Convert.ToDateTime, add the offset, and convert back with
		/// ConvertMiladiDatetoShamsiDate. This one runs from the fixed earliest date up to one day
		/// before today.
		/// </summary>
		private void buttonItem1_Click(object sender, System.EventArgs e)
		{
			calendar1.SetDate("1300/01/01");
			calendar2.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(-1)).ToString());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from two days before today up to today.
		/// </summary>
		private void buttonItem2_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate(Public.Class1.GetCurrentDate());
			calendar1.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(-2)).ToString());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from three days before today up to today.
		/// </summary>
		private void buttonItem3_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate(Public.Class1.GetCurrentDate());
			calendar1.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(-3)).ToString());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from seven days before today up to today.
		/// </summary>
		private void buttonItem4_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate(Public.Class1.GetCurrentDate());
			calendar1.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(-7)).ToString());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// AddMonths(-1) keeps the day unless the earlier month is shorter, in which case it
		/// clamps. A converted date on the 31st lands on the 30th of a 30-day month.
		/// </summary>
		private void buttonItem5_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate(Public.Class1.GetCurrentDate());
			calendar1.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddMonths(-1)).ToString());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from the fixed earliest date up to today.
		/// </summary>
		private void buttonItem6_Click(object sender, System.EventArgs e)
		{
			calendar1.SetDate("1300/01/01");
			calendar2.SetDate(Public.Class1.GetCurrentDate());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from today up to the fixed latest date.
		/// </summary>
		private void buttonItem12_Click(object sender, System.EventArgs e)
		{
			calendar1.SetDate(Public.Class1.GetCurrentDate());
			calendar2.SetDate("1450/01/01");
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from one day after today up to the fixed latest date.
		/// </summary>
		private void buttonItem13_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate("1450/01/01");
			calendar1.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(1)).ToString());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Both ends are set to one day after today, giving a single-day range.
		/// </summary>
		private void buttonItem7_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(1)).ToString());
			calendar1.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(1)).ToString());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from today up to two days ahead.
		/// </summary>
		private void buttonItem8_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(2)).ToString());
			calendar1.SetDate(Public.Class1.GetCurrentDate());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from today up to three days ahead.
		/// </summary>
		private void buttonItem9_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(3)).ToString());
			calendar1.SetDate(Public.Class1.GetCurrentDate());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from today up to seven days ahead.
		/// </summary>
		private void buttonItem10_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddDays(7)).ToString());
			calendar1.SetDate(Public.Class1.GetCurrentDate());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Range from today up to one month ahead, with the same day clamping as AddMonths(-1).
		/// </summary>
		private void buttonItem11_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate(Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(Public.Class1.GetCurrentDate())).AddMonths(1)).ToString());
			calendar1.SetDate(Public.Class1.GetCurrentDate());
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// Widest range: the fixed earliest date up to the fixed latest date.
		/// </summary>
		private void buttonItem14_Click(object sender, System.EventArgs e)
		{
			calendar2.SetDate("1450/01/01");
			calendar1.SetDate("1300/01/01");
			this.buttonX2.PerformClick();
		}

		/// <summary>
		/// grid1 reloads after LeadDefine closes so a newly defined lead appears.
		/// </summary>
		private void buttonItem15_Click(object sender, System.EventArgs e)
		{
			(new CRM.Lead.LeadDefine()).ShowDialog();
			Grid1_Refresh(CustomerSearchBox.Text.Trim());
		}

		/// <summary>
		/// Each keystroke reloads crmRequestsList2 with the flag true and an empty search type;
		/// toolStripButton18 does the same on demand.
		/// </summary>
		private void toolStripTextBox1_TextChanged(object sender, System.EventArgs e)
		{
			this.crmRequestsList2.GetInfo(toolStripTextBox1.Text.Trim(), true, "");
		}

		private void toolStripButton18_Click(object sender, System.EventArgs e)
		{
			this.crmRequestsList2.GetInfo(toolStripTextBox1.Text.Trim(), true, "");
		}

		/// <summary>
		/// toolStripTextBox1 turns yellow while focused and white on Leave.
		/// </summary>
		private void toolStripTextBox1_Enter(object sender, System.EventArgs e)
		{
			toolStripTextBox1.BackColor = Color.Yellow;
		}

		private void toolStripTextBox1_Leave(object sender, System.EventArgs e)
		{
			toolStripTextBox1.BackColor = Color.White;
		}

		private void CRMRequestAsnadBtn_Click(object sender, System.EventArgs e)
		{
			(new CRMShenavarContactsAsnad(Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value))).ShowDialog();
		}

		private void tabControl1_TabIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void tabControl1_Click(object sender, System.EventArgs e)
		{
		}

		private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
		{
			// Only the list on the newly selected tab reloads, matched by lower-cased tab name and
			// using the same range as buttonX2. Other tab names reload nothing.
			if (tabControl1.SelectedTab.Name.ToLower() == "shenavarlisttabitem")
			{
				this.crmRequestsList1.StartGetInfo(calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
				this.crmRequestsList1.GetInfo(searchBoxShenavarTxt.Text.Trim(), false, "");
			}
			if (tabControl1.SelectedTab.Name.ToLower() == "shenavarcardtabitem")
			{
				this.reqCard21.SetNewDateTime(calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
				this.reqCard21.GetInfo();
			}
			if (tabControl1.SelectedTab.Name.ToLower() == "shenavaretmamshodehtabitem")
			{
				this.crmRequestsList2.StartGetInfo(calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
				this.crmRequestsList2.GetInfo(searchBoxShenavarTxt.Text.Trim(), true, "");
			}
			if (tabControl1.SelectedTab.Name.ToLower() == "shenavarmanagementlisttabitem")
			{
				this.crmRequestManagement11.StartGetInfo(calendar1.GetDate() + " " + calendar1.Tag.ToString(), calendar2.GetDate() + " " + calendar2.Tag.ToString());
				this.crmRequestManagement11.GetInfo(string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// Opens ContactActionHistory for the current row's pk1 over the fixed widest range, with
		/// start-of-day and end-of-day times.
		/// </summary>
		private void soorathesabBtn_Click(object sender, System.EventArgs e)
		{
			(new Reports.ContactActionHistory(grid1["pk1", grid1.CurrentCell.RowIndex].Value.ToString(), "1300/01/01 00:00:00", "1450/01/01 23:59:59")).ShowDialog();
		}

		private void grid1_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Disables soorathesabBtn for rows whose type1 Tag is "lead". If reading the Tag
			// fails, for example when it is null, the exception is swallowed and the button keeps
			// its previous state.
			try
			{
				if (grid1["type1", e.RowIndex].Tag.ToString() == "lead")
				{
					soorathesabBtn.Enabled = false;
				}
				else
				{
					soorathesabBtn.Enabled = true;
				}
			}
			catch
			{
			}
		}

		private void دراشخاصToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// These menu items only set searchType. The new value takes effect on the next text
			// change in searchBoxShenavarTxt, not at once.
			searchType = "contacts";
		}

		private void درمحتویToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			searchType = "history";
		}

		private void دراشخاصToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			searchType = "contacts";
		}

		private void درتاریخچهToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			searchType = "history";
		}

		private void درارجاعاتToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			searchType = "erja";
		}

		protected override void Dispose(bool disposing)
		{
			// The designer's components are released only on an explicit Dispose, not from the
			// finalizer path; Form's own cleanup then runs in both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
