/*
 * Handles focus and keyboard events for a run of text boxes on the Products form. Each box turns
 * yellow when it gains focus and white when it loses it. Pressing Return moves focus to the next
 * box in a fixed order, so fields can be filled in from the keyboard alone. Two boxes rerun
 * CalcWithLenghtWidth whenever their text changes, and a toolbar button calls rtlOrder and then
 * GetControlImageJPEG. The handlers keep no state of their own and act only on the controls and
 * methods of the partial Products class.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Stimulsoft.Report;
using Telerik.WinControls.UI;
using Newtonsoft.Json;
using Telerik.WinControls;

namespace Customization.CylaNo
{
    public partial class Products : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each Enter handler sets yellow on its named box rather than on sender, so a handler
		/// gives the right result only when it is wired to its own control.
		/// </summary>
		private void nTextBox155_Enter(object sender, System.EventArgs e)
		{
			nTextBox155.BackColor = System.Drawing.Color.Yellow;
		}

		private void nTextBox156_Enter(object sender, System.EventArgs e)
		{
			nTextBox156.BackColor = System.Drawing.Color.Yellow;
		}

		private void nTextBox157_Enter(object sender, System.EventArgs e)
		{
			nTextBox157.BackColor = System.Drawing.Color.Yellow;
		}

		private void nTextBox158_Enter(object sender, System.EventArgs e)
		{
			nTextBox158.BackColor = System.Drawing.Color.Yellow;
		}

		private void nTextBox159_Enter(object sender, System.EventArgs e)
		{
			nTextBox159.BackColor = System.Drawing.Color.Yellow;
		}

		private void nTextBox161_Enter(object sender, System.EventArgs e)
		{
			nTextBox161.BackColor = System.Drawing.Color.Yellow;
		}

		/// <summary>
		/// Leave always writes plain white, so any other background set in the designer is lost
		/// after the box has been visited once.
		/// </summary>
		private void nTextBox161_Leave(object sender, System.EventArgs e)
		{
			nTextBox161.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox159_Leave(object sender, System.EventArgs e)
		{
			nTextBox159.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox158_Leave(object sender, System.EventArgs e)
		{
			nTextBox158.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox157_Leave(object sender, System.EventArgs e)
		{
			nTextBox157.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox156_Leave(object sender, System.EventArgs e)
		{
			nTextBox156.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox155_Leave(object sender, System.EventArgs e)
		{
			nTextBox155.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox154_Leave(object sender, System.EventArgs e)
		{
			nTextBox154.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox153_Leave(object sender, System.EventArgs e)
		{
			nTextBox153.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox152_Leave(object sender, System.EventArgs e)
		{
			nTextBox152.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox151_Leave(object sender, System.EventArgs e)
		{
			nTextBox151.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox150_Leave(object sender, System.EventArgs e)
		{
			nTextBox150.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox149_Leave(object sender, System.EventArgs e)
		{
			nTextBox149.BackColor = System.Drawing.Color.White;
		}

		private void nTextBox148_Leave(object sender, System.EventArgs e)
		{
			nTextBox148.BackColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Only Return moves focus, and every other key is ignored here. Neither e.Handled nor
		/// e.SuppressKeyPress is set, so the key still reaches the box after focus has moved.
		/// </summary>
		private void nTextBox148_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox149.Focus();
			}
		}

		private void nTextBox149_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox150.Focus();
			}
		}

		private void nTextBox150_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox151.Focus();
			}
		}

		private void nTextBox151_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox152.Focus();
			}
		}

		private void nTextBox152_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox153.Focus();
			}
		}

		private void nTextBox153_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox154.Focus();
			}
		}

		private void nTextBox154_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox155.Focus();
			}
		}

		private void nTextBox155_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox156.Focus();
			}
		}

		private void nTextBox156_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox157.Focus();
			}
		}

		private void nTextBox157_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox158.Focus();
			}
		}

		private void nTextBox158_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox159.Focus();
			}
		}

		/// <summary>
		/// From nTextBox159 the chain passes straight to nTextBox161.
		/// </summary>
		private void nTextBox159_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((System.Windows.Forms.Keys.Return == e.KeyCode))
			{
				nTextBox161.Focus();
			}
		}

		private void toolStripButton17_Click(object sender, EventArgs e)
		{
			// rtlOrder runs first, so its changes to the form are already in place when the form
			// is passed to GetControlImageJPEG with two empty strings.
			rtlOrder();

			Public.Class1.GetControlImageJPEG(this, "", "");
		}

		/// <summary>
		/// TextChanged fires on every keystroke and on every programmatic assignment, so
		/// CalcWithLenghtWidth also sees partly typed values. Both nTextBox25 and nTextBox26 call
		/// it, so editing either one refreshes the result.
		/// </summary>
		private void nTextBox26_TextChanged(object sender, EventArgs e)
		{
			CalcWithLenghtWidth();
		}

		private void nTextBox25_TextChanged(object sender, EventArgs e)
		{
			CalcWithLenghtWidth();
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, meaning a call from Dispose()
			// and not from a finalizer. It may be null when the form has no designer components.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// base.Dispose runs in both cases, so the Form still releases its own resources.
			base.Dispose(disposing);
		}
	}
}
