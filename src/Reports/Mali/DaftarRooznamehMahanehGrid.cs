/*
 * Builds a monthly journal summary for the months and year passed to the constructor. When the
 * form is shown, GetInfo runs one query per month for the distinct kol codes with entries, then
 * one sum query per kol, leaving out any code combination listed in forbiddenCoding for the
 * current user and fpCode. The rows are collected in a DataTable, a separator row is added after
 * each month, and the table is sorted and copied into grid1 with totals. Each amount cell keeps
 * its raw number in Tag and the formatted text in Value, and printing and Excel export both read
 * from the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;
using MainForm;
using Public.DBManagement;
using Public;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;

namespace Reports.Mali
{
    public partial class DaftarRooznamehMahanehGrid : Form
    {
        /// <summary>
        /// Month strings used directly inside the date literals of the queries, for example "07"
        /// gives the range '1402/07/01' to '1402/07/31'.
        /// </summary>
        private List<string> months = new List<string>();
        private string year = string.Empty;
        /// <summary>
        /// Fields are set before InitializeComponent, so they are ready before the Load and Shown
        /// handlers call GetInfo.
        /// </summary>
        public DaftarRooznamehMahanehGrid(List<string> months, string year)
        {
            this.months = months;
            this.year = year;
            InitializeComponent();
        }

        void GetInfo()
        {
            // Grand totals for the footer labels, summed from every row placed in the grid,
            // separator rows included.
            double bedehkarTotal = 0;
            double bestankarTotal = 0;
            try
            {
                // The results are discarded; these conversions only check that year and every
                // month are numeric. A bad value throws, and the catch shows the message before
                // any query runs.
                Convert.ToInt32(year);
                foreach (string month in months)
                {
                    Convert.ToInt16(month);
                }

                DataTable dt = new DataTable();
                dt.Columns.Add("dateInt", typeof(int));
                dt.Columns.Add("date", typeof(string));
                dt.Columns.Add("kolDescription", typeof(string));
                dt.Columns.Add("bedehkar", typeof(string));
                dt.Columns.Add("bestankar", typeof(string));
                string a = string.Empty;
                DataTable dte = new DataTable();
                // Each forbiddenCoding row names one kol/moeen/tafsili1-4 combination to hide from
                // this user in this fpCode.
                dte = MainAction.PublicSelect("select * from forbiddenCoding where userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode + "");
                if (dte.Rows.Count < 1)
                {

                }
                else
                {
                    if (dte.Rows.Count == 0)
                    {
                        a = " and (kol <> " + dte.Rows[0]["kolPK"] + " or moeen <> " + dte.Rows[0]["moeenPK"] + " or tafsili1 <> " + dte.Rows[0]["tafsili1PK"] +
                        " or tafsili2 <> " + dte.Rows[0]["tafsili2PK"] + " or tafsili3 <> " + dte.Rows[0]["tafsili3PK"] + " or tafsili4 <> " + dte.Rows[0]["tafsili4PK"] + ")";

                    }
                    else
                    {


                        for (int z = 0; z < dte.Rows.Count; z++)
                        {
                            if (z == 0)
                            {
                                a = " and ((kol <> " + dte.Rows[z]["kolPK"] + " or moeen <> " + dte.Rows[z]["moeenPK"] + " or tafsili1 <> " + dte.Rows[z]["tafsili1PK"] +
                                " or tafsili2 <> " + dte.Rows[z]["tafsili2PK"] + " or tafsili3 <> " + dte.Rows[z]["tafsili3PK"] + " or tafsili4 <> " + dte.Rows[z]["tafsili4PK"] + ")";
                            }
                            else
                            {
                                a += " and (kol <> " + dte.Rows[z]["kolPK"] + " or moeen <> " + dte.Rows[z]["moeenPK"] + " or tafsili1 <> " + dte.Rows[z]["tafsili1PK"] +
                                " or tafsili2 <> " + dte.Rows[z]["tafsili2PK"] + " or tafsili3 <> " + dte.Rows[z]["tafsili3PK"] + " or tafsili4 <> " + dte.Rows[z]["tafsili4PK"] + ")";
                            }
                        }

                        a += ")";
                    }
                }


                progressBar1.Visible = true;
                double bedehkarColumn = 0;
                double bestankarColumn = 0;
                // Index of the last month that returned any kol rows, so a separator is added only
                // between months that have data.
                int prevMonth = -1;
                for (int i = 0; i < months.Count; i++)
                {
                    DataTable dtt = new DataTable();
                    dtt = MainAction.PublicSelect("select Distinct shbody.kol,kol.name as kolName from shheader inner join shbody on shheader.pk = shbody.headerPK inner join kol on kol.pk = shbody.kol where shheader.date >= '" + year + "/" + months[i] + "/01"
                              + "' and shheader.date <='" + year + "/" + months[i] + "/31' and shheader.fpCode = " + PublicVars.fpCode + " " + a + " order by shbody.kol");


                    if (dtt.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        if (prevMonth >= 0)
                        {
                            // Month values are compared as numbers, so "7" and "07" count as the
                            // same month and get no separator between them.
                            if (Convert.ToInt64(months[i]) != Convert.ToInt64(months[prevMonth]))
                            {
                                DataRow drs = dt.NewRow();
                                drs["dateInt"] = Convert.ToInt16(months[prevMonth]);
                                drs["kolDescription"] = "به شرح سند";
                                drs["bedehkar"] = 0;
                                drs["bestankar"] = 0;
                                dt.Rows.Add(drs);
                                bedehkarColumn = 0;
                                bestankarColumn = 0;
                            }
                        }






                        prevMonth = i;
                        // The bar restarts for each month and counts that month's kol rows.
                        progressBar1.Maximum = dtt.Rows.Count;
                        for (int j = 0; j < dtt.Rows.Count; j++)
                        {
                            progressBar1.Value = j;
                            DataTable dts = new DataTable();
                            dts = MainAction.PublicSelect("select sum(bedehkar) as bedehkar,sum(bestankar) as bestankar  from shbody inner join shheader on shheader.pk = shbody.headerpk " +
                          " where shheader.date >= '" + year + "/" + months[i] + "/01"
                          + "' and shheader.date <='" + year + "/" + months[i] + "/31' and shbody.kol = " + dtt.Rows[j]["kol"] + " and shbody.fpCode = " + PublicVars.fpCode + " " + a);

                            if (dts.Rows.Count < 1)
                            {

                            }
                            else
                            {
                                // One kol can add two rows: a debit row, and a credit row whose
                                // description is indented with seven spaces. A sum that is zero
                                // adds no row.
                                if (Convert.ToInt64(dts.Rows[0]["bedehkar"]) > 0)
                                {
                                    DataRow drName = dt.NewRow();
                                    drName["dateInt"] = Convert.ToInt16(months[i]);
                                    drName["date"] = Class1.GetMonthName(Convert.ToInt16(months[i]));
                                    drName["kolDescription"] = dtt.Rows[j]["kolname"].ToString();
                                    drName["bedehkar"] = Convert.ToDouble(dts.Rows[0]["bedehkar"]);
                                    bedehkarColumn = bedehkarColumn + Convert.ToDouble(dts.Rows[0]["bedehkar"]);
                                    drName["bestankar"] = 0;
                                    dt.Rows.Add(drName);
                                }

                                if (Convert.ToInt64(dts.Rows[0]["bestankar"]) > 0)
                                {
                                    DataRow dr = dt.NewRow();
                                    dr["dateInt"] = Convert.ToInt16(months[i]);
                                    dr["date"] = Class1.GetMonthName(Convert.ToInt16(months[i]));
                                    dr["kolDescription"] = "       " + dtt.Rows[j]["kolname"].ToString();
                                    dr["bedehkar"] = 0;
                                    dr["bestankar"] = Convert.ToDouble(dts.Rows[0]["bestankar"]);
                                    bestankarColumn = bestankarColumn + Convert.ToDouble(dts.Rows[0]["bestankar"]);
                                    dt.Rows.Add(dr);
                                }

                            }
                        }

                    }
                }

                // Closing separator for the last month. If months is empty, indexing here throws
                // and the catch shows the error.
                DataRow drs1 = dt.NewRow();
                drs1["dateInt"] = Convert.ToInt16(months[months.Count - 1]);
                drs1["kolDescription"] = "به شرح سند";
                drs1["bedehkar"] = 0;
                drs1["bestankar"] = 0;
                dt.Rows.Add(drs1);
                bedehkarColumn = 0;
                bestankarColumn = 0;
                // dateInt groups the rows by month. Within a month, "date desc" places the
                // separator row, which has no date, after the dated rows. bestankar is a string
                // column, so the rows are ordered by text, which places debit rows (bestankar "0")
                // before credit rows.
                dt.DefaultView.Sort = "dateInt, date desc,bestankar,bedehkar";
                // ToTable keeps the sorted order, so the loop below reads the rows as sorted.
                dt = dt.DefaultView.ToTable(false);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid1.Rows.Add();
                    grid1["date", grid1.Rows.Count - 1].Value = dt.Rows[i]["date"].ToString();
                    grid1["description", grid1.Rows.Count - 1].Value = dt.Rows[i]["kolDescription"].ToString();
                    // Tag holds the unformatted number, which the print handler converts back to
                    // double. Value holds the text formatted by Class1.money.
                    grid1["bedehkar", grid1.Rows.Count - 1].Tag = dt.Rows[i]["bedehkar"].ToString();
                    bedehkarTotal += Convert.ToDouble(dt.Rows[i]["bedehkar"]);
                    grid1["bedehkar", grid1.Rows.Count - 1].Value = Class1.money(dt.Rows[i]["bedehkar"].ToString());
                    grid1["bestankar", grid1.Rows.Count - 1].Tag = dt.Rows[i]["bestankar"].ToString();
                    bestankarTotal += Convert.ToDouble(dt.Rows[i]["bestankar"]);
                    grid1["bestankar", grid1.Rows.Count - 1].Value = Class1.money(dt.Rows[i]["bestankar"].ToString());

                    // A separator row's missing date becomes an empty string through ToString, and
                    // together with its fixed description this picks out only separator rows.
                    if (grid1["description", grid1.Rows.Count - 1].Value.ToString() == "به شرح سند" && grid1["date", grid1.Rows.Count - 1].Value.ToString() == string.Empty)
                    {
                        grid1.Rows[grid1.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightGreen;
                    }

                }

                label1.Text = Class1.money(bedehkarTotal.ToString());
                label3.Text = Class1.money(bestankarTotal.ToString());

                SetRadif();

                progressBar1.Visible = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Numbers the grid rows 1 to n in display order, so it must run after all rows are added.
        /// </summary>
        void SetRadif()
        {
            progressBar1.Maximum = grid1.Rows.Count;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                progressBar1.Value = i;
                grid1["radif", i].Value = i + 1;
            }
        }

        private void DaftarRooznamehGrid_Load(object sender, EventArgs e)
        {
            Class1 cls = new Class1();

            // The template is applied on Load, before GetInfo fills the grid on Shown.
            cls.GridTemplate(grid1, "public");

            // Adds the current fiscal period name and user name to the window title.
            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        private void DaftarRooznamehGrid_Shown(object sender, EventArgs e)
        {
            // Queries run after the form is visible, so the progress bar in the status strip can
            // be seen while they run.
            GetInfo();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {


        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }

        private void DaftarRooznamehGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key goes to the main form's hotkey handler first. KeyPreview on the form lets
            // these keys arrive even when grid1 has focus.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("month", typeof(string));
                dt.Columns.Add("description", typeof(string));
                dt.Columns.Add("bedehkar", typeof(double));
                dt.Columns.Add("bestankar", typeof(double));
                // Copies the grid, not the sorted DataTable, so the report shows the same rows and
                // order. Amounts come from Tag as numbers, not from the formatted Value.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["month"] = grid1["date", i].Value.ToString();
                    dr["description"] = grid1["description", i].Value.ToString();
                    dr["bedehkar"] = Convert.ToDouble(grid1["bedehkar", i].Tag);
                    dr["bestankar"] = Convert.ToDouble(grid1["bestankar", i].Tag);
                    dt.Rows.Add(dr);
                }

                var report = new StiReport();
                report.RegData(dt);
                var vr = new StiViewerControl();
                vr.Report = report;
                // The template file is read from the print\hesabdari folder under the
                // application's startup path. A missing file throws and is reported by the catch.
                report.Load(Application.StartupPath + "\\print\\hesabdari\\daftarRooznamehMahaneh.mrt");
                report.Compile();
                // The report variables are set after Compile, on the compiled report.
                report["date"] = Class1.GetCurrentDate();
                // An empty box falls back to 25 rows. Non-numeric text makes ToInt16 throw, and
                // the catch shows the message.
                if (nRowsBtn.Text == string.Empty)
                {
                    nRowsBtn.Text = "25";
                }
                report["nRows"] = Convert.ToInt16(nRowsBtn.Text);

                vr.Report.Show();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
    }
}
