/*
 * Event handlers for a product order form, most of which support keyboard-driven data entry:
 * pressing Enter moves focus to a chosen next field, and many boxes turn yellow on Enter and white
 * on Leave. A few handlers do real work. Two products and their sum are recomputed as their factor
 * boxes change, textBox6 filters grid7 rows by name, and buttons open other forms modally and then
 * refresh a combo once the form closes. Two buttons toggle the revisionStatus field and label187's
 * visibility together, and both radDropDownList1 change handlers reload order data through
 * GetInfoOrders.
 */
using System;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Linq;

using Public;
using Stimulsoft.Report;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Docking.Collections;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Themes;
using Telerik.WinControls.Primitives;
using Telerik.WinControls;

namespace Customization.CylaNo
{
	public partial class Products : Form
	{
		/// <summary>
		/// Pressing Enter in nTextBox20 moves focus to nTextBox21, which passes it on to nTextBox22
		/// and then nTextBox23; any other key does nothing in these handlers.
		/// </summary>
		private void nTextBox20_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Return) nTextBox21.Focus();
		}

		private void nTextBox21_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Return) nTextBox22.Focus();
		}

		private void nTextBox22_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Return) nTextBox23.Focus();
		}

		/// <summary>
		/// Enter in nTextBox24 jumps back to nTextBox18 rather than to a higher-numbered field, so
		/// field order here follows the calls, not the numbers.
		/// </summary>
		private void nTextBox24_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox18.Focus();
		}

		/// <summary>
		/// Zarayeb is shown modally, and ShowDialog blocks until that form closes, so
		/// combo7_Refresh runs only after the user has finished with it.
		/// </summary>
		private void toolStripDropDownButton1_Click(object sender, EventArgs e)
		{
			Zarayeb f = new Zarayeb();
			f.ShowDialog();
			combo7_Refresh();
		}

		private void nTextBox6_Enter_1(object sender, EventArgs e)
		{
			nTextBox6.BackColor = Color.Yellow;
		}

		/// <summary>
		/// nTextBox8 has Enter and Leave handlers with empty bodies, so gaining or losing focus
		/// changes nothing about it.
		/// </summary>
		private void nTextBox8_Enter(object sender, EventArgs e)
		{
		}

		private void nTextBox8_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Enter in nTextBox11 hands focus from a text box to comboBox7, whose own Enter and Leave
		/// handlers below apply the same yellow and white highlight.
		/// </summary>
		private void nTextBox11_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) comboBox7.Focus();
		}

		private void comboBox7_Leave(object sender, EventArgs e)
		{
			comboBox7.BackColor = Color.White;
		}

		private void comboBox7_Enter(object sender, EventArgs e)
		{
			comboBox7.BackColor = Color.Yellow;
		}

		/// <summary>
		/// From here on, each Enter handler paints its own box yellow and the matching Leave
		/// handler paints it white, so the focused field is the one shown in yellow. Both colours
		/// are hard-coded in every handler, so changing the highlight means editing each pair.
		/// </summary>
		private void nTextBox26_Enter(object sender, EventArgs e)
		{
			nTextBox26.BackColor = Color.Yellow;
		}

		private void nTextBox25_Enter(object sender, EventArgs e)
		{
			nTextBox25.BackColor = Color.Yellow;
		}

		private void nTextBox27_Enter(object sender, EventArgs e)
		{
			nTextBox27.BackColor = Color.Yellow;
		}

		private void nTextBox33_Enter(object sender, EventArgs e)
		{
			nTextBox33.BackColor = Color.Yellow;
		}

		private void nTextBox77_Enter(object sender, EventArgs e)
		{
			nTextBox77.BackColor = Color.Yellow;
		}

		private void nTextBox37_Enter(object sender, EventArgs e)
		{
			nTextBox37.BackColor = Color.Yellow;
		}

		private void nTextBox38_Enter(object sender, EventArgs e)
		{
			nTextBox38.BackColor = Color.Yellow;
		}

		private void nTextBox78_Enter(object sender, EventArgs e)
		{
			nTextBox78.BackColor = Color.Yellow;
		}

		private void nTextBox44_Enter(object sender, EventArgs e)
		{
			nTextBox44.BackColor = Color.Yellow;
		}

		private void nTextBox46_Enter(object sender, EventArgs e)
		{
			nTextBox46.BackColor = Color.Yellow;
		}

		private void nTextBox47_Enter(object sender, EventArgs e)
		{
			nTextBox47.BackColor = Color.Yellow;
		}

		private void nTextBox48_Enter(object sender, EventArgs e)
		{
			nTextBox48.BackColor = Color.Yellow;
		}

		private void nTextBox49_Enter(object sender, EventArgs e)
		{
			nTextBox49.BackColor = Color.Yellow;
		}

		/// <summary>
		/// nTextBox45 has empty Enter, Leave and KeyDown handlers: it never changes colour, and
		/// Enter does not move on from it. The chain from nTextBox49 goes straight to nTextBox53,
		/// so Enter never lands on it.
		/// </summary>
		private void nTextBox45_Enter(object sender, EventArgs e)
		{
		}

		private void nTextBox53_Enter(object sender, EventArgs e)
		{
			nTextBox53.BackColor = Color.Yellow;
		}

		private void nTextBox57_Enter(object sender, EventArgs e)
		{
			nTextBox57.BackColor = Color.Yellow;
		}

		private void nTextBox59_Enter(object sender, EventArgs e)
		{
			nTextBox59.BackColor = Color.Yellow;
		}

		private void nTextBox60_Enter(object sender, EventArgs e)
		{
			nTextBox60.BackColor = Color.Yellow;
		}

		private void nTextBox61_Enter(object sender, EventArgs e)
		{
			nTextBox61.BackColor = Color.Yellow;
		}

		private void nTextBox62_Enter(object sender, EventArgs e)
		{
			nTextBox62.BackColor = Color.Yellow;
		}

		private void nTextBox63_Enter(object sender, EventArgs e)
		{
			nTextBox63.BackColor = Color.Yellow;
		}

		private void nTextBox64_Enter(object sender, EventArgs e)
		{
			nTextBox64.BackColor = Color.Yellow;
		}

		private void nTextBox65_Enter(object sender, EventArgs e)
		{
			nTextBox65.BackColor = Color.Yellow;
		}

		private void nTextBox66_Enter(object sender, EventArgs e)
		{
			nTextBox66.BackColor = Color.Yellow;
		}

		private void nTextBox67_Enter(object sender, EventArgs e)
		{
			nTextBox67.BackColor = Color.Yellow;
		}

		private void nTextBox68_Enter(object sender, EventArgs e)
		{
			nTextBox68.BackColor = Color.Yellow;
		}

		private void nTextBox69_Enter(object sender, EventArgs e)
		{
			nTextBox69.BackColor = Color.Yellow;
		}

		private void nTextBox79_Enter(object sender, EventArgs e)
		{
			nTextBox79.BackColor = Color.Yellow;
		}

		private void nTextBox80_Enter(object sender, EventArgs e)
		{
			nTextBox80.BackColor = Color.Yellow;
		}

		/// <summary>
		/// nTextBox75 is the last stop of the Enter chain, reached from nTextBox80, and its Enter
		/// and Leave handlers are empty, so it shows no highlight.
		/// </summary>
		private void nTextBox75_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Leave handlers set Color.White rather than restoring the control's earlier colour, so a
		/// box given another background ends up white after its first visit.
		/// </summary>
		private void nTextBox26_Leave(object sender, EventArgs e)
		{
			nTextBox26.BackColor = Color.White;
		}

		private void nTextBox25_Leave(object sender, EventArgs e)
		{
			nTextBox25.BackColor = Color.White;
		}

		private void nTextBox27_Leave(object sender, EventArgs e)
		{
			nTextBox27.BackColor = Color.White;
		}

		private void nTextBox33_Leave(object sender, EventArgs e)
		{
			nTextBox33.BackColor = Color.White;
		}

		private void nTextBox77_Leave(object sender, EventArgs e)
		{
			nTextBox77.BackColor = Color.White;
		}

		private void nTextBox37_Leave(object sender, EventArgs e)
		{
			nTextBox37.BackColor = Color.White;
		}

		private void nTextBox38_Leave(object sender, EventArgs e)
		{
			nTextBox38.BackColor = Color.White;
		}

		private void nTextBox78_Leave(object sender, EventArgs e)
		{
			nTextBox78.BackColor = Color.White;
		}

		private void nTextBox44_Leave(object sender, EventArgs e)
		{
			nTextBox44.BackColor = Color.White;
		}

		private void nTextBox46_Leave(object sender, EventArgs e)
		{
			nTextBox46.BackColor = Color.White;
		}

		private void nTextBox47_Leave(object sender, EventArgs e)
		{
			nTextBox47.BackColor = Color.White;
		}

		private void nTextBox48_Leave(object sender, EventArgs e)
		{
			nTextBox48.BackColor = Color.White;
		}

		private void nTextBox49_Leave(object sender, EventArgs e)
		{
			nTextBox49.BackColor = Color.White;
		}

		private void nTextBox45_Leave(object sender, EventArgs e)
		{
		}

		private void nTextBox53_Leave(object sender, EventArgs e)
		{
			nTextBox53.BackColor = Color.White;
		}

		private void nTextBox57_Leave(object sender, EventArgs e)
		{
			nTextBox57.BackColor = Color.White;
		}

		private void nTextBox59_Leave(object sender, EventArgs e)
		{
			nTextBox59.BackColor = Color.White;
		}

		private void nTextBox60_Leave(object sender, EventArgs e)
		{
			nTextBox60.BackColor = Color.White;
		}

		private void nTextBox61_Leave(object sender, EventArgs e)
		{
			nTextBox61.BackColor = Color.White;
		}

		private void nTextBox62_Leave(object sender, EventArgs e)
		{
			nTextBox62.BackColor = Color.White;
		}

		private void nTextBox63_Leave(object sender, EventArgs e)
		{
			nTextBox63.BackColor = Color.White;
		}

		private void nTextBox64_Leave(object sender, EventArgs e)
		{
			nTextBox64.BackColor = Color.White;
		}

		private void nTextBox65_Leave(object sender, EventArgs e)
		{
			nTextBox65.BackColor = Color.White;
		}

		private void nTextBox66_Leave(object sender, EventArgs e)
		{
			nTextBox66.BackColor = Color.White;
		}

		/// <summary>
		/// Both radDropDownList1_SelectedIndexChanged overloads call GetInfoOrders. One takes
		/// Telerik's PositionChangedEventArgs and the other plain EventArgs, so whichever of the
		/// two is attached, a selection change reloads the order information.
		/// </summary>
		private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			GetInfoOrders();
		}

		/// <summary>
		/// Clears revisionStatus to an empty string and hides label187, while buttonX19 does the
		/// reverse. Between them, label187 is visible exactly when one of these two handlers last
		/// set revisionStatus to "new".
		/// </summary>
		private void buttonItem3_Click(object sender, EventArgs e)
		{
			revisionStatus = string.Empty;
			label187.Visible = false;
		}

		/// <summary>
		/// label187_Click, like the later label137, label159 and label164 click handlers, has an
		/// empty body, so clicking those labels does nothing.
		/// </summary>
		private void label187_Click(object sender, EventArgs e)
		{

		}

		private void buttonX19_Click(object sender, EventArgs e)
		{
			revisionStatus = "new";
			label187.Visible = true;
		}

		private void radDropDownList1_SelectedIndexChanged(object sender, EventArgs e)
		{
			GetInfoOrders();
		}

		private void textBox6_Enter(object sender, EventArgs e)
		{
			textBox6.BackColor = Color.Yellow;
		}

		private void textBox6_Leave(object sender, EventArgs e)
		{
			textBox6.BackColor = Color.White;
		}

		/// <summary>
		/// Convert.ToBoolean turns a null cell value into false, so a grid7 row whose check cell is
		/// empty keeps its colour.
		/// </summary>
		private void grid6_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Reads the check column of grid7 at the row whose value changed. Only a ticked row is
			// painted yellow; unticking never resets the colour here.
			if (Convert.ToBoolean(grid7["tik7", e.RowIndex].Value)) grid7.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
		}

		/// <summary>
		/// Live filter over grid7. An empty box makes every row visible again; otherwise a row
		/// stays visible only when its name7 text contains the trimmed input. String.Contains is an
		/// ordinal, case-sensitive match, so "ab" hides a row named "AB".
		/// </summary>
		private void textBox6_TextChanged(object sender, EventArgs e)
		{
			if (textBox6.Text == string.Empty)
			{
				for (int i = 0; i < grid7.Rows.Count; i++)
					grid7.Rows[i].Visible = true;
			}
			else
			{
				// When the last character in the box is the first yeh form, every occurrence of it
				// in the text is replaced by the second form, not just the last one. Setting Text
				// raises TextChanged again; on that pass the last character is no longer the first
				// form, so the nesting stops after one level and the filter loop runs in both
				// passes.
				if (textBox6.Text.Substring(textBox6.Text.Length - 1, 1) == "ی")
				{
					textBox6.Text = textBox6.Text.Replace("ی", "ي");
					// Assigning Text resets the caret to the start, and selecting from Text.Length
					// puts it back at the end so typing continues after the last character.
					textBox6.Select(textBox6.Text.Length, 1);
				}
				// Trim applies only to the filter text, so "ab " matches the same rows as "ab",
				// while spaces inside a row's name are compared as they are.
				for (int i = 0; i < grid7.Rows.Count; i++)
				{
					if (grid7["name7", i].Value.ToString().Contains(textBox6.Text.Trim())) grid7.Rows[i].Visible = true;
					else grid7.Rows[i].Visible = false;
				}
			}
		}

		/// <summary>
		/// Values below 7 are raised to 7 when focus leaves the box: 5 becomes "7", while 7 and
		/// above are kept. Writing Text raises the box's TextChanged event, whose handler here
		/// recomputes nTextBox171 with the new value.
		/// </summary>
		private void nTextBox169_Leave(object sender, EventArgs e)
		{
			if (Convert.ToDouble(nTextBox169.SimpleText) < 7) nTextBox169.Text = "7";

			nTextBox169.BackColor = Color.White;
		}

		private void nTextBox170_TextChanged(object sender, EventArgs e)
		{
			try
			{
				nTextBox171.Text = Convert.ToString(Convert.ToDouble(nTextBox170.SimpleText) * Convert.ToDouble(nTextBox169.SimpleText));
			}
			catch { }
		}

		private void nTextBox169_TextChanged(object sender, EventArgs e)
		{
			try
			{
				nTextBox171.Text = Convert.ToString(Convert.ToDouble(nTextBox170.SimpleText) * Convert.ToDouble(nTextBox169.SimpleText));
			}
			catch { }
		}

		/// <summary>
		/// Same pattern for the second pair: nTextBox176 = nTextBox174 × nTextBox175, so 2 × 5
		/// gives 10. It is recomputed from either operand's TextChanged handler, and a parse
		/// failure again leaves the old value.
		/// </summary>
		private void nTextBox174_TextChanged(object sender, EventArgs e)
		{
			try
			{
				nTextBox176.Text = Convert.ToString(Convert.ToDouble(nTextBox174.SimpleText) * Convert.ToDouble(nTextBox175.SimpleText));
			}
			catch { }
		}

		private void nTextBox175_TextChanged(object sender, EventArgs e)
		{
			try
			{
				nTextBox176.Text = Convert.ToString(Convert.ToDouble(nTextBox174.SimpleText) * Convert.ToDouble(nTextBox175.SimpleText));
			}
			catch { }
		}

		/// <summary>
		/// nTextBox177 is the sum nTextBox176 + nTextBox171; with the numbers above, 10 + 21 = 31.
		/// The product handlers write those two boxes' Text, so a change to any of the four factors
		/// ripples through to nTextBox177. Convert.ToString formats the result with the current
		/// culture.
		/// </summary>
		private void nTextBox176_TextChanged(object sender, EventArgs e)
		{
			try
			{
				nTextBox177.Text = Convert.ToString(Convert.ToDouble(nTextBox176.SimpleText) + Convert.ToDouble(nTextBox171.SimpleText));
			}
			catch { }
		}

		private void nTextBox171_TextChanged(object sender, EventArgs e)
		{
			try
			{
				nTextBox177.Text = Convert.ToString(Convert.ToDouble(nTextBox176.SimpleText) + Convert.ToDouble(nTextBox171.SimpleText));
			}
			catch { }
		}

		/// <summary>
		/// Enter in nTextBox169 moves to nTextBox170, and Enter in nTextBox175 moves to
		/// nTextBox174, so each factor pair is visited in that order.
		/// </summary>
		private void nTextBox169_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox170.Focus();
		}

		private void nTextBox175_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox174.Focus();
		}

		/// <summary>
		/// Opens ProductSearch1 with the string "dibabazooproducts" and a one-element list holding
		/// 1. buttonX21 and buttonX22 do the same and differ only in the tag written to wichProduct
		/// ("haml" and "box"). The tag is assigned before ShowDialog, which blocks until the dialog
		/// closes, so it already holds "motor" while the dialog is open.
		/// </summary>
		private void buttonX20_Click(object sender, EventArgs e)
		{
			List<int> prcm = new List<int>();
			prcm.Add(1);
			Public.ProductSearch1 P = new Public.ProductSearch1("dibabazooproducts", prcm);
			wichProduct = "motor";
			P.ShowDialog();
		}

		private void buttonX21_Click(object sender, EventArgs e)
		{
			List<int> prcm = new List<int>();
			prcm.Add(1);
			Public.ProductSearch1 P = new Public.ProductSearch1("dibabazooproducts", prcm);
			wichProduct = "haml";
			P.ShowDialog();
		}

		private void buttonX22_Click(object sender, EventArgs e)
		{
			List<int> prcm = new List<int>();
			prcm.Add(1);
			Public.ProductSearch1 P = new Public.ProductSearch1("dibabazooproducts", prcm);
			wichProduct = "box";
			P.ShowDialog();
		}

		/// <summary>
		/// The two factor boxes of each product, and nTextBox172, nTextBox173 and nTextBox178,
		/// follow the same rule: yellow on Enter, white on Leave.
		/// </summary>
		private void nTextBox169_Enter(object sender, EventArgs e)
		{
			nTextBox169.BackColor = Color.Yellow;
		}

		private void nTextBox170_Enter(object sender, EventArgs e)
		{
			nTextBox170.BackColor = Color.Yellow;
		}

		private void nTextBox175_Enter(object sender, EventArgs e)
		{
			nTextBox175.BackColor = Color.Yellow;
		}

		private void nTextBox174_Enter(object sender, EventArgs e)
		{
			nTextBox174.BackColor = Color.Yellow;
		}

		private void nTextBox172_Enter(object sender, EventArgs e)
		{
			nTextBox172.BackColor = Color.Yellow;
		}

		private void nTextBox173_Enter(object sender, EventArgs e)
		{
			nTextBox173.BackColor = Color.Yellow;
		}


		private void nTextBox178_Enter(object sender, EventArgs e)
		{
			nTextBox178.BackColor = Color.Yellow;
		}

		private void nTextBox178_Leave(object sender, EventArgs e)
		{
			nTextBox178.BackColor = Color.White;
		}

		private void nTextBox173_Leave(object sender, EventArgs e)
		{
			nTextBox173.BackColor = Color.White;
		}

		private void nTextBox172_Leave(object sender, EventArgs e)
		{
			nTextBox172.BackColor = Color.White;
		}

		private void nTextBox175_Leave(object sender, EventArgs e)
		{
			nTextBox175.BackColor = Color.White;
		}

		private void nTextBox174_Leave(object sender, EventArgs e)
		{
			nTextBox174.BackColor = Color.White;
		}

		private void nTextBox170_Leave(object sender, EventArgs e)
		{
			nTextBox170.BackColor = Color.White;
		}


		private void nTextBox67_Leave(object sender, EventArgs e)
		{
			nTextBox67.BackColor = Color.White;
		}

		private void nTextBox68_Leave(object sender, EventArgs e)
		{
			nTextBox68.BackColor = Color.White;
		}

		private void nTextBox69_Leave(object sender, EventArgs e)
		{
			nTextBox69.BackColor = Color.White;
		}

		private void nTextBox79_Leave(object sender, EventArgs e)
		{
			nTextBox79.BackColor = Color.White;
		}

		private void nTextBox80_Leave(object sender, EventArgs e)
		{
			nTextBox80.BackColor = Color.White;
		}

		private void nTextBox75_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The main Enter chain starts here: nTextBox26 → 25 → 81 → 28 → 29 → 27 → 33 → 77 → 37 →
		/// 38 → 78 → 44 → 46 → 47 → 48 → 49 → 53 → 57 → 59 → 60 → 61 → 62, then on through 69, 79
		/// and 80 to nTextBox75. Inserting a field means editing the handler of the field before
		/// it.
		/// </summary>
		private void nTextBox26_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox25.Focus();
		}

		private void nTextBox25_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox81.Focus();
		}

		private void nTextBox27_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox33.Focus();
		}

		private void nTextBox33_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox77.Focus();
		}

		private void nTextBox77_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox37.Focus();
		}

		private void nTextBox37_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox38.Focus();
		}

		private void nTextBox38_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox78.Focus();
		}

		private void nTextBox78_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox44.Focus();
		}

		private void nTextBox44_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox46.Focus();
		}

		private void nTextBox46_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox47.Focus();
		}

		private void nTextBox47_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox48.Focus();
		}

		private void nTextBox48_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox49.Focus();
		}

		private void nTextBox49_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox53.Focus();
		}

		private void nTextBox45_KeyDown(object sender, KeyEventArgs e)
		{

		}

		private void nTextBox53_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox57.Focus();
		}

		private void nTextBox57_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox59.Focus();
		}

		private void nTextBox59_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox60.Focus();
		}

		private void nTextBox60_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox61.Focus();
		}

		private void nTextBox61_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox62.Focus();
		}

		private void nTextBox62_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter here moves on to nTextBox63, which continues the chain through nTextBox67
			// to nTextBox68.
			if (e.KeyCode == Keys.Return) nTextBox63.Focus();
		}

		private void nTextBox63_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox64.Focus();
		}

		private void nTextBox64_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox65.Focus();
		}

		private void nTextBox65_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox66.Focus();
		}

		private void nTextBox66_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox67.Focus();
		}

		private void nTextBox67_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox68.Focus();
		}

		private void nTextBox68_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox69.Focus();
		}

		private void nTextBox69_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox79.Focus();
		}

		private void nTextBox79_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox80.Focus();
		}

		private void nTextBox80_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox75.Focus();
		}

		/// <summary>
		/// nTextBox81 sits between nTextBox25 and nTextBox28 in the chain.
		/// </summary>
		private void nTextBox81_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox28.Focus();
		}

		private void nTextBox81_Leave(object sender, EventArgs e)
		{
			nTextBox81.BackColor = Color.White;
		}

		private void nTextBox81_Enter(object sender, EventArgs e)
		{
			nTextBox81.BackColor = Color.Yellow;
		}

		private void nTextBox28_Enter(object sender, EventArgs e)
		{
			nTextBox28.BackColor = Color.Yellow;
		}

		private void nTextBox28_Leave(object sender, EventArgs e)
		{
			nTextBox28.BackColor = Color.White;
		}

		private void nTextBox28_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox29.Focus();
		}

		private void nTextBox29_Enter(object sender, EventArgs e)
		{
			nTextBox29.BackColor = Color.Yellow;
		}

		private void nTextBox29_Leave(object sender, EventArgs e)
		{
			nTextBox29.BackColor = Color.White;
		}

		/// <summary>
		/// nTextBox29 returns to nTextBox27, which nothing else in the chain reaches. nTextBox81,
		/// nTextBox28 and nTextBox29 therefore form a detour between nTextBox25 and nTextBox27.
		/// </summary>
		private void nTextBox29_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) nTextBox27.Focus();
		}

		/// <summary>
		/// FormType is shown modally, and combo1Refresh runs only after it closes, in the same
		/// order as the Zarayeb button.
		/// </summary>
		private void buttonX18_Click(object sender, EventArgs e)
		{
			FormType a = new FormType();
			a.ShowDialog();
			combo1Refresh();
		}

		/// <summary>
		/// Enter in comboBox1 moves focus to textBox2. e.Handled stays false, so the key event is
		/// not marked as handled.
		/// </summary>
		private void comboBox1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) textBox2.Focus();
		}

		private void label137_Click(object sender, EventArgs e)
		{

		}

		private void label159_Click(object sender, EventArgs e)
		{

		}

		private void label164_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// nTextBox148 through nTextBox154 turn yellow when they gain focus, like the other boxes
		/// above.
		/// </summary>
		private void nTextBox148_Enter(object sender, EventArgs e)
		{
			nTextBox148.BackColor = Color.Yellow;
		}

		private void nTextBox149_Enter(object sender, EventArgs e)
		{
			nTextBox149.BackColor = Color.Yellow;
		}

		private void nTextBox150_Enter(object sender, EventArgs e)
		{
			nTextBox150.BackColor = Color.Yellow;
		}

		private void nTextBox151_Enter(object sender, EventArgs e)
		{
			nTextBox151.BackColor = Color.Yellow;
		}

		private void nTextBox152_Enter(object sender, EventArgs e)
		{
			nTextBox152.BackColor = Color.Yellow;
		}

		private void nTextBox153_Enter(object sender, EventArgs e)
		{
			nTextBox153.BackColor = Color.Yellow;
		}

		private void nTextBox154_Enter(object sender, EventArgs e)
		{
			nTextBox154.BackColor = Color.Yellow;
		}
	}
}
