/*
 * Keeps a statement grid and its totals in step with which rows are visible, and exports those
 * visible rows as a report. The search box and the tick/hide toggle only change row visibility.
 * TotalBedBes and PrintA4 read only visible rows, so the totals, the export and the labels follow
 * whatever filter was last applied. Each row keeps its raw number in the cell Tag and its shown
 * text in Value. Totals and the report use the Tag, and the search uses the Value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Public;
using DevComponents.AdvTree;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Excel = Microsoft.Office.Interop.Excel;

namespace WindowsFormsControlLibrary1
{
    public partial class SoorathesabAshkhas : UserControl
    {
        /// <summary>
        /// Resets the three total labels to "0" and label1 to empty, then adds the Tags of bedehkar
        /// and bestankar over the visible rows. The balance is bestankar minus bedehkar. For
        /// example, with bedehkar 500 and bestankar 800, the balance Tag is 300, the text is the
        /// money-formatted 300 in parentheses, and label1 gets the positive-balance word. With no
        /// rows, everything stays "0" and label1 stays empty.
        /// </summary>
        void TotalBedBes()
        {
            totalBedLBL.Text = "0";
            totalBedLBL.Tag = "0";
            totalBesLBL.Tag = "0";
            totalBesLBL.Text = "0";
            totalMandehLBL.Tag = "0";
            totalMandehLBL.Text = "0";
            label1.Text = string.Empty;
            if (grid1.Rows.Count > 0)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1.Rows[i].Visible)
                    {
                        totalBedLBL.Tag = Convert.ToDouble(totalBedLBL.Tag) + Convert.ToDouble(grid1["bedehkar", i].Tag);
                        totalBesLBL.Tag=Convert.ToDouble(totalBesLBL.Tag) +Convert.ToDouble(grid1["bestankar", i].Tag);
                    }
                }
                totalBedLBL.Text = Class1.money(totalBedLBL.Tag.ToString());
                totalBesLBL.Text = Class1.money(totalBesLBL.Tag.ToString());
                // The sign of this Tag picks the status word below, and PrintA4 reads this Tag for
                // the report.
                totalMandehLBL.Tag = Convert.ToDouble(totalBesLBL.Tag) - Convert.ToDouble(totalBedLBL.Tag);
                // The text shows the absolute value, so the sign is carried only by label1 and by
                // the parentheses added for a positive balance.
                totalMandehLBL.Text = Class1.money(Math.Abs(Convert.ToDouble(totalMandehLBL.Tag)).ToString());
                if(Convert.ToDouble(totalMandehLBL.Tag) > 0)
                {
                    label1.Text = "بستانکار";
                    totalMandehLBL.Text = "(" + totalMandehLBL.Text +")";
                }
                if (Convert.ToDouble(totalMandehLBL.Tag) < 0)
                {
                    label1.Text = "بدهکار";
                }
                if (Convert.ToDouble(totalMandehLBL.Tag) == 0)
                {
                    label1.Text = "تسویه";
                }
            }
        }

        /// <summary>
        /// Numbers every row from 1, hidden rows included, so the numbers follow grid order and not
        /// the current filter.
        /// </summary>
        void SetRowNo()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["radif", i].Value = i + 1;
            }
        }


        /// <summary>
        /// Switches viewMode to 2 and calls StartGetInfo again with the stored contact, date range
        /// and hfName.
        /// </summary>
        private void کلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            viewMode = 2;
            StartGetInfo(contactPK, firstDate, secondDate , hfName);
        }

        /// <summary>
        /// Copies the visible rows into a DataTable and fills the ContactActionHistory template
        /// from print\reports under the startup folder. It applies the watermark and font settings,
        /// sets the header variables, and hands the report to Class1.ReportType with the caller's
        /// type, path and fileType. Any exception is shown in a message box and not rethrown, so
        /// callers cannot tell from the call itself whether it failed.
        /// </summary>
        private void PrintA4(string type, string path, string fileType)
        {
            try
            {
                Class1 cls = new Class1();
                DataTable dt = new DataTable();
                dt.Columns.Add("sanadNo", typeof(string));
                dt.Columns.Add("baseCode", typeof(string));
                dt.Columns.Add("date", typeof(string));
                dt.Columns.Add("description", typeof(string));
                dt.Columns.Add("uniqPrice", typeof(double));
                dt.Columns.Add("bedehkar", typeof(double));
                dt.Columns.Add("bestankar", typeof(double));
                dt.Columns.Add("mandeh",typeof(double));
                
                
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1.Rows[i].Visible)
                    {
                        DataRow dr = dt.NewRow();
                        dr["sanadNo"] = grid1["code", i].Value.ToString();
                        dr["baseCode"] = grid1["baseCode", i].Value.ToString();
                        dr["date"] = grid1["date", i].Value.ToString();
                        dr["description"] = grid1["description", i].Value.ToString();
                        if (grid1["uniqPrice", i].Tag.ToString() == string.Empty)
                        {
                            dr["uniqPrice"] =(double) 0;
                        }
                        else
                        {
                            dr["uniqPrice"] = Convert.ToDouble(grid1["uniqPrice", i].Tag);
                        }
                        dr["bedehkar"] = Convert.ToDouble(grid1["bedehkar", i].Tag);
                        dr["bestankar"] = Convert.ToDouble(grid1["bestankar", i].Tag);
                        dr["mandeh"] = Convert.ToDouble(grid1["mandeh", i].Tag);
                        dt.Rows.Add(dr);
                    }
                }
                StiReport Report;
                Report = new StiReport();
                Report.RegData(dt);
                Stimulsoft.Report.Viewer.StiViewerControl stimulsoftReportViewer1;
                // The viewer is created only to be passed to Class1.ReportType along with the
                // report.
                stimulsoftReportViewer1 = new Stimulsoft.Report.Viewer.StiViewerControl();
                stimulsoftReportViewer1.Report = Report;
                Report.Load(Application.StartupPath + @"\print\reports\ContactActionHistory.mrt");
                Class1.SetWMPic("ContactActionHistory", "a4portrate", Report);
                Class1.SetWMText("ContactActionHistory", "a4portrate", Report);
                // Watermark picture and text are set before Compile. The font and the variables
                // below are set after it.
                Report.Compile();
                Class1.SetPrintFont("ContactActionHistory", "a4portrate", Report, false);

                DataTable dtLogo = new DataTable();
                // Only the first settings row for the current fpCode is used. With no row, the
                // report gets no logo.
                dtLogo = Public.DBManagement.MainAction.PublicSelect("select * from settingPublic1 where fpcode = " + PublicVars.fpCode);
                if (dtLogo.Rows.Count < 1)
                {
                }
                else
                {
                    // A null or unreadable printLogo is ignored, so the report is still produced
                    // without a logo.
                    try
                    {
                        Byte[] imageBack = (Byte[])dtLogo.Rows[0]["printLogo"];

                        MemoryStream msBack = new MemoryStream(imageBack);

                        Report["logo"] = Image.FromStream(msBack);
                    }
                    catch { }
                }
                Report["date1"] = Class1.GetCurrentDate();
                // These values come from the labels that TotalBedBes fills, so they are only
                // current if totals were recalculated after the last visibility change.
                Report["priceBedBes"] = Class1.money(Convert.ToString(Math.Abs(Convert.ToDouble(totalMandehLBL.Tag))));
                Report["bedBesStatus"] = label1.Text.Trim();
                Report["customerName"] = cls.GetCustomerName(Convert.ToInt64(contactPK), PublicVars.publicConString);
                Class1.ReportType(Report, stimulsoftReportViewer1, type, path, fileType, "");
                dt.Dispose();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // The chosen path is passed on unchecked, and PrintA4 exports an Excel file there.
            string path = Class1.SaveFileDialog("" );
            PrintA4("output", path, "excel");
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            string path = Class1.SaveFileDialog("");
            // Same as the Excel export, but for a Word file.
            PrintA4("output", path, "word");
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // The statement is first written to report.xls in the startup folder, and the
            // email form opens only when that file was written.
            string reportPath = Application.StartupPath + @"\report.xls";
            // Deleting first makes the File.Exists check below reflect this run and not a file
            // left from an earlier one.
            try { File.Delete(reportPath); }
            catch (Exception x) { MessageBox.Show(x.Message); return; }
            PrintA4("report", reportPath, "excel");
            // PrintA4 reports its own errors only through a message box, so the file's presence is
            // the only sign that the export worked.
            if (!File.Exists(reportPath)) return;
            Email.EmailReport r = new Email.EmailReport(true);
            r.Show();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Enter moves focus from the search box into the grid, but only when the grid
            // has rows.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                if (grid1.Rows.Count > 0)
                {
                    grid1.Focus();
                }
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Clearing the search shows every row, including rows that hide mode had hidden.
            if (textBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // Normalises one form of the letter ye to the other before matching. Rewriting
                // Text resets the caret, so the next line moves it back to the end.
                textBox1.Text = textBox1.Text.Replace("ی", "ي");
                textBox1.Select(textBox1.Text.Length, 1);
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // A row stays visible if any listed column contains the trimmed search text.
                    // The text columns are compared lower-cased; the numeric columns are compared
                    // as their displayed Value strings.
                    if (
                        grid1["basecode", i].Value.ToString().ToLower().Contains(textBox1.Text.Trim().ToLower()) ||
                        grid1["code", i].Value.ToString().ToLower().Contains(textBox1.Text.Trim().ToLower()) ||
                        grid1["date", i].Value.ToString().ToLower().Contains(textBox1.Text.Trim().ToLower()) ||
                        grid1["description", i].Value.ToString().ToLower().Contains(textBox1.Text.Trim().ToLower()) ||
                        grid1["uniqPrice", i].Value.ToString().Contains(textBox1.Text.Trim()) ||
                        grid1["bedehkar", i].Value.ToString().Contains(textBox1.Text.Trim()) ||
                        grid1["bestankar", i].Value.ToString().Contains(textBox1.Text.Trim()) ||
                        grid1["mandeh", i].Value.ToString().Contains(textBox1.Text.Trim()) 
                        )
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
            // Totals are recalculated after every filter change so they match the rows left
            // visible.
            CalcTotal();
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // The button text doubles as the mode flag: its current text picks the mode to switch
            // to, and it is then replaced with the other text.
            if (toolStripButton11.Text == "مخفی کردن")
            {
                showMode = "hide";
                toolStripButton11.Text = "تیک زدن";
            }
            else
            {
                showMode = "tik";
                toolStripButton11.Text = "مخفی کردن";
            }
            SetShowMode();
            // Totals are recalculated because the mode change alters which rows are visible.
            TotalBedBes();
        }

        /// <summary>
        /// "tik" shows every row. "hide" hides ticked rows and leaves the other rows as they are,
        /// so rows already hidden by the search stay hidden. Any other showMode changes nothing.
        /// </summary>
        private void SetShowMode()
        {
            if (showMode == "tik")
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            if (showMode == "hide")
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // An unset tick cell has a null Value, which Convert.ToBoolean treats as
                    // false, so such a row is left visible.
                    if (Convert.ToBoolean( grid1["tik", i].Value) == true)
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }
    }
}
