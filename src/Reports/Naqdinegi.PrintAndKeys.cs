/*
 * Lets the user tick rows in two checkbox grids (grid5 and grid6), keeps a running total of the
 * ticked prices, and prints the ticked rows through Stimulsoft report templates. Ticking a row, by
 * Space, mouse or the select/clear buttons, raises CellValueChanged. That handler adds or
 * subtracts the row's price Tag to or from a label's Tag, then reformats the label's text. The
 * label's TextChanged handler then runs CalcTotalSum. Each print button copies the ticked rows
 * into a DataTable, loads and compiles a template, fills its date variables from calendar1 and
 * calendar2, and shows the preview.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using WindowsFormsControlLibrary1;
using System.Resources;
using DevComponents.DotNetBar.Controls;
using Public;

namespace Reports
{
    public partial class Naqdinegi : Form
    {
        #region
        /// <summary>
        /// Prints the ticked grid5 rows with the NaqdinegiBedehkaran template; the printed price
        /// comes from the price5 cell's Value, while the on-screen total uses that cell's Tag.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable galabuz = new DataTable();
                galabuz.Columns.Add("code", typeof(string));
                galabuz.Columns.Add("price", typeof(double));
                galabuz.Columns.Add("name", typeof(string));
                for (int i = 0; i < grid5.Rows.Count; i++)
                {
                    // Convert.ToBoolean returns false for a null value, so a checkbox that was
                    // never set counts as unticked and the row is skipped.
                    if (Convert.ToBoolean(grid5["tik5", i].Value))
                    {
                        DataRow newrow = galabuz.NewRow();
                      
                        newrow["price"] = Convert.ToDouble(grid5["price5", i].Value);

                        // A null name or code cell makes ToString throw; the catch below shows the
                        // message and no report opens.
                        newrow["name"] = grid5["name5", i].Value.ToString();
                        newrow["code"] = grid5["code5", i].Value.ToString();
                        galabuz.Rows.Add(newrow);
                    }

                }

                StiReport report = new StiReport();

                // The viewer is given this same report object, so the Show call below displays the
                // report that was loaded and compiled here.
                report.RegData(galabuz);
                StiViewerControl viewer1 = new StiViewerControl();
                viewer1.Report = report;
                report.Load(Application.StartupPath + "\\print\\reports\\NaqdinegiBedehkaran.mrt");
                report.Compile();



                // Variables are assigned after Compile so they land on the compiled report; date
                // is today's date, date1 and date2 are the range picked in the two calendars.
                report["date"] = Class1.GetCurrentDate();
                report["date1"] = calendar1.GetDate();
                report["date2"] = calendar2.GetDate();
                viewer1.Report.Show(this);


            }
            catch (Exception ex)
            {

                // Any failure here, such as a missing template file or a non-numeric price, only
                // produces a message box.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as toolStripButton5_Click, but reads grid6 (tik6, price6, name6, code6) and uses
        /// the NaqdinegiBestankaran template.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable galabuz = new DataTable();
                galabuz.Columns.Add("code", typeof(string));
                galabuz.Columns.Add("price", typeof(double));
                galabuz.Columns.Add("name", typeof(string));
                for (int i = 0; i < grid6.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid6["tik6", i].Value))
                    {
                        DataRow newrow = galabuz.NewRow();

                        newrow["price"] = Convert.ToDouble(grid6["price6", i].Value);

                        newrow["name"] = grid6["name6", i].Value.ToString();
                        newrow["code"] = grid6["code6", i].Value.ToString();
                        galabuz.Rows.Add(newrow);
                    }

                }

                StiReport report = new StiReport();

                report.RegData(galabuz);
                StiViewerControl viewer1 = new StiViewerControl();
                viewer1.Report = report;
                report.Load(Application.StartupPath + "\\print\\reports\\NaqdinegiBestankaran.mrt");
                report.Compile();


                report["date"] = Class1.GetCurrentDate();
                report["date1"] = calendar1.GetDate();
                report["date2"] = calendar2.GetDate();
                viewer1.Report.Show(this);


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Space flips the current row's checkbox and then moves focus so the user can keep
        /// pressing Space down the list.
        /// </summary>
        private void grid5_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid5.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(grid5["tik5", grid5.CurrentCell.RowIndex].Value))
                        {
                            // Writing Value raises grid5_CellValueChanged, which updates the
                            // label22 total.
                            grid5["tik5", grid5.CurrentCell.RowIndex].Value = true;
                        }
                        else
                        {
                            grid5["tik5", grid5.CurrentCell.RowIndex].Value = false;
                        }
                        try
                        {
                            // On the last row, focus moves to column 2 of the same row; otherwise
                            // it moves to column 1 of the next row. For example, with 3 rows, row
                            // 0 goes to cell [1,1] and row 2 goes to [2,2]. Errors while moving
                            // focus are ignored by the empty catch.
                            if ((grid5.Rows.Count - 1) == grid5.CurrentCell.RowIndex)
                            {
                                grid5.CurrentCell = grid5[2, grid5.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid5.CurrentCell = grid5[1, grid5.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch { }

                    }
                }

                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Mirror of grid5_KeyDown for grid6; the toggle feeds the label25 total through
        /// grid6_CellValueChanged.
        /// </summary>
        private void grid6_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid6.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(grid6["tik6", grid6.CurrentCell.RowIndex].Value))
                        {
                            grid6["tik6", grid6.CurrentCell.RowIndex].Value = true;
                        }
                        else
                        {
                            grid6["tik6", grid6.CurrentCell.RowIndex].Value = false;
                        }
                        try
                        {
                            if ((grid6.Rows.Count - 1) == grid6.CurrentCell.RowIndex)
                            {
                                grid6.CurrentCell = grid6[2, grid6.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid6.CurrentCell = grid6[1, grid6.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch { }

                    }
                }

                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void grid5_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// label22.Tag holds the running total as a number, and each row's amount is read from the
        /// price5 cell's Tag, not its shown Value. The two conditions are opposites, so each change
        /// either adds or subtracts. For example, a total of 1000 with a row Tag of 250 becomes
        /// 1250 when the row is ticked and 1000 again when it is unticked.
        /// </summary>
        private void grid5_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header, which has no checkbox or price.
            if (e.RowIndex != -1)
            {


                if (!Convert.ToBoolean(grid5["tik5", e.RowIndex].Value))
                {
                    label22.Tag = Convert.ToDouble(label22.Tag) - Convert.ToDouble(grid5["price5", e.RowIndex].Tag);
                    // Changing the text raises label22_TextChanged, which recomputes the overall
                    // sum.
                    label22.Text = Class1.money(label22.Tag.ToString());
                }
                if (Convert.ToBoolean(grid5["tik5", e.RowIndex].Value))
                {
                    label22.Tag = Convert.ToDouble(label22.Tag) + Convert.ToDouble(grid5["price5", e.RowIndex].Tag);
                    label22.Text = Class1.money(label22.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Ticks every grid5 row; the label22 total changes through grid5_CellValueChanged.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid5.Rows.Count; i++)
            {
                grid5["tik5", i].Value = true;
            }
        }

        /// <summary>
        /// Only rows that are currently ticked are cleared, so each cleared row's price is
        /// subtracted once through grid5_CellValueChanged.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid5.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid5["tik5", i].Value))
                    grid5["tik5", i].Value = false;
            }
        }

        /// <summary>
        /// Ticks every grid6 row; the label25 total changes through grid6_CellValueChanged.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid6.Rows.Count; i++)
            {
                grid6["tik6", i].Value = true;
            }
        }

        /// <summary>
        /// Clears only ticked grid6 rows, so each cleared row subtracts its price once from
        /// label25.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid6.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid6["tik6", i].Value))
                    grid6["tik6", i].Value = false;
            }
        }

        /// <summary>
        /// Same running-total logic as grid5_CellValueChanged, using tik6, the price6 cell's Tag
        /// and label25.Tag.
        /// </summary>
        private void grid6_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {


                if (!Convert.ToBoolean(grid6["tik6", e.RowIndex].Value))
                {
                    label25.Tag = Convert.ToDouble(label25.Tag) - Convert.ToDouble(grid6["price6", e.RowIndex].Tag);
                    label25.Text = Class1.money(label25.Tag.ToString());
                }
                if (Convert.ToBoolean(grid6["tik6", e.RowIndex].Value))
                {
                    label25.Tag = Convert.ToDouble(label25.Tag) + Convert.ToDouble(grid6["price6", e.RowIndex].Tag);
                    label25.Text = Class1.money(label25.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// label25, label4, label22, label5 and label11 all rerun CalcTotalSum whenever their text
        /// changes, so the overall sum follows any of these partial amounts.
        /// </summary>
        private void label25_TextChanged(object sender, EventArgs e)
        {
            CalcTotalSum();
        }

        private void label4_TextChanged(object sender, EventArgs e)
        {
            CalcTotalSum();
        }

        private void label22_TextChanged(object sender, EventArgs e)
        {
            CalcTotalSum();
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label5_TextChanged(object sender, EventArgs e)
        {
            CalcTotalSum();
        }

        private void label11_TextChanged(object sender, EventArgs e)
        {
            CalcTotalSum();

        }

        /// <summary>
        /// Sends the pressed key's numeric code to MainForm.MainForm.CallHotWideKey.
        /// </summary>
        private void Naqdinegi_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }
        /// <summary>
        /// Disposes the form's components container only when disposing is true and the container
        /// exists, then lets the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
       
             }
    #endregion
    }
}
