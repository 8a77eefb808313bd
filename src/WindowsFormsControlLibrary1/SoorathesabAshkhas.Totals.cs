/*
 * Computes running balances and ticked-row totals for the grid, reading amounts from cell Tag
 * values rather than displayed text. CalcTotal walks visible rows in order, keeps the raw balance
 * in the mandeh Tag and a formatted copy in its Value, then calls TotalBedBes. CalcSelectedItems
 * sums checked rows into three labels.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
	public partial class SoorathesabAshkhas : UserControl
	{
		private void CalcTotal()
		{
			double runningMandeh = 0.0;
			ProgressBar1.Maximum = ((DataGridView)grid1).Rows.Count;
			// Hidden rows are skipped and keep their old mandeh, so the balance carries across
			// them.
			for (int i = 0; i < ((DataGridView)grid1).Rows.Count; i++)
			{
				if (!((DataGridView)grid1).Rows[i].Visible)
				{
					continue;
				}
				ProgressBar1.Value = i;
				// Both branches prefer the debit (nonzero by absolute value here, positive below)
				// and otherwise add the credit, so a row never counts on both sides.
				if (Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDateHMS(firstDate)) > Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDateHMS("1300/01/01 00:00:00")))
				{
					if (Math.Abs(Convert.ToDouble(((DataGridView)grid1)["bedehkar", i].Tag)) > 0.0)
					{
						runningMandeh -= Math.Abs(Convert.ToDouble(((DataGridView)grid1)["bedehkar", i].Tag));
					}
					else
					{
						runningMandeh += Convert.ToDouble(((DataGridView)grid1)["bestankar", i].Tag);
					}
				}
				else if (Convert.ToDouble(((DataGridView)grid1)["bedehkar", i].Tag) > 0.0)
				{
					runningMandeh -= Convert.ToDouble(((DataGridView)grid1)["bedehkar", i].Tag);
				}
				else
				{
					runningMandeh += Convert.ToDouble(((DataGridView)grid1)["bestankar", i].Tag);
				}
				((DataGridView)grid1)["mandeh", i].Tag = runningMandeh.ToString();
				// Zero or negative balances show as a plain magnitude and positive ones in
				// parentheses; debits 100 then credit 40 give -100 and -60, shown as 100 and 60.
				if (runningMandeh < 0.0 || runningMandeh == 0.0)
				{
					((DataGridView)grid1)["mandeh", i].Value = Public.Class1.money(Math.Abs(runningMandeh).ToString());
				}
				else
				{
					((DataGridView)grid1)["mandeh", i].Value = "(" + Public.Class1.money(runningMandeh.ToString()) + ")";
				}
			}
			ProgressBar1.Visible = false;
			TotalBedBes();
		}

		private void CalcSelectedItems()
		{
			double totalBedehkar = 0.0;
			double totalBestankar = 0.0;
			for (int i = 0; i < ((DataGridView)grid1).Rows.Count; i++)
			{
				if (Convert.ToBoolean(((DataGridView)grid1)["tik", i].Value))
				{
					totalBedehkar += Convert.ToDouble(((DataGridView)grid1)["bedehkar", i].Tag);
					totalBestankar += Convert.ToDouble(((DataGridView)grid1)["bestankar", i].Tag);
				}
			}
			label10.Tag = totalBedehkar;
			label10.Text = Public.Class1.money(totalBedehkar.ToString());
			label11.Tag = totalBestankar;
			label11.Text = Public.Class1.money(totalBestankar.ToString());
			// Credit minus debit: negatives get parentheses here, and zero is shown unformatted.
			label12.Tag = totalBestankar - totalBedehkar;
			if (Convert.ToDouble(label12.Tag) < 0.0)
			{
				label12.Text = "(" + Public.Class1.money(Math.Abs(Convert.ToDouble(label12.Tag)).ToString()) + ")";
			}
			if (Convert.ToDouble(label12.Tag) > 0.0)
			{
				label12.Text = Public.Class1.money(label12.Tag.ToString());
			}
			if (Convert.ToDouble(label12.Tag) == 0.0)
			{
				label12.Text = label12.Tag.ToString();
			}
		}
	}
}
