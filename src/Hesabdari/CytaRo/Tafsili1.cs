/*
 * Shows one row per tafsili1 account with summed bedehkar and bestankar and their remainder, read
 * from SHBody joined to SHHeader for the current fpCode and date range. In mode "" rows are
 * narrowed by kol and moeen; in mode "makoos" they are narrowed by tafsili2 to tafsili4. Both
 * modes also apply the shared static tables hesabKhas and lastHesab. Kol_Load builds kolStr and
 * moeenStr and then calls GetInfo, which rebuilds grid1 and then totals the visible rows through
 * GetTotalBedBes. Space marks rows yellow and stores each mark in HesabActionHistory, and
 * Tafsili1_Shown restores the marks. Return opens the next level, passing the static tables on.
 */
using Public;
using Public.DBManagement;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MainForm;

namespace Hesabdari.CytaRo
{
    public partial class Tafsili1 : Form
    {
        /// <summary>
        /// Date bounds, compared as strings against SHHeader.date in every query and shown as they
        /// are in label4 and label6.
        /// </summary>
        string firstDate;
        string secondDate;
        /// <summary>
        /// The string "0" means no kol filter. Several methods pass this value to Convert.ToInt64
        /// or paste it into SQL, so it must be numeric text. The same holds for moeenPK.
        /// </summary>
        string kolPK;
        string moeenPK;
        /// <summary>
        /// Shared by every instance. Tafsili1_Activated reloads the grid once when this is true and
        /// then sets it back to false.
        /// </summary>
        public static bool refresh;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label TBedLbl;
        private System.Windows.Forms.Label TBesLbl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripTextBox toolStripButton5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label mandeh2Lbl;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label mandeh1Lbl;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedehkar;
        private System.Windows.Forms.DataGridViewTextBoxColumn bestankar;
        private System.Windows.Forms.DataGridViewTextBoxColumn mahiat;
        private System.Windows.Forms.DataGridViewTextBoxColumn mandeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn deletePK;
        private System.Windows.Forms.DataGridViewTextBoxColumn mandehInt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwitch1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem جمعخطوطرنگیشدهToolStripMenuItem;

        /// <summary>
        /// Shared across all instances. GetInfo turns each row into one OR group of equality tests
        /// on its nonzero kolPK..tafsili4PK columns. NextLevel passes the same table object to the
        /// next form.
        /// </summary>
        public static System.Data.DataTable hesabKhas = new System.Data.DataTable();
        /// <summary>
        /// Shared like hesabKhas. In mode "" every row becomes an OR group. In mode "makoos" only
        /// the first row is read.
        /// </summary>
        public static System.Data.DataTable lastHesab = new System.Data.DataTable();
        /// <summary>
        /// Stays false until Kol_Load runs, so size and width events raised while the form is being
        /// built do not overwrite the saved layout.
        /// </summary>
        bool doChangeColWidth = false;
        /// <summary>
        /// When it is not empty it is inserted after " and ", so it must be a complete boolean SQL
        /// condition.
        /// </summary>
        string shenavarQuery = string.Empty;
        /// <summary>
        /// Concatenated straight after the fpCode test, so it must be empty or start with its own "
        /// and".
        /// </summary>
        string mainQuery = string.Empty;
        /// <summary>
        /// Either "" or "makoos". GetInfo, NextLevel and printing each branch on this value, and
        /// radToggleSwitch1 can change it at run time.
        /// </summary>
        string reportType = string.Empty;
        /// <summary>
        /// A value of 0 means that level is not filtered. These three values feed tafsiliQuery and
        /// the labels shown in mode "makoos".
        /// </summary>
        long tafsili2PK = 0;
        long tafsili3PK = 0;
        long tafsili4PK = 0;
        /// <summary>
        /// Built in Kol_Load as " and (shbody.kol = N)", or left empty when kolPK is "0". moeenStr
        /// follows the same pattern.
        /// </summary>
        string kolStr = string.Empty;
        string moeenStr = string.Empty;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only stores its arguments and builds the controls. No query runs until Kol_Load.
        /// </summary>
        public Tafsili1(string firstDate, string secondDate,string kolPK,string moeenPK,string shenavarQuery,string mainQuery,string reportType, long tafsili2PK,long tafsili3PK, long tafsili4PK)
        {
            this.tafsili2PK = tafsili2PK;
            this.tafsili3PK = tafsili3PK;
            this.tafsili4PK = tafsili4PK;
            this.reportType = reportType;
            this.mainQuery = mainQuery;

            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.kolPK = kolPK;
            this.moeenPK = moeenPK;
            this.shenavarQuery = shenavarQuery;
            InitializeComponent();
        }

        /// <summary>
        /// Builds several WHERE fragments, runs one aggregate query chosen by reportType and
        /// shenavarQuery, and refills grid1. Each fragment is either empty or begins with " and",
        /// so they can be concatenated in any combination. Any reportType other than "" or "makoos"
        /// leaves dt empty, and the grid is cleared.
        /// </summary>
        void GetInfo()
        {
            Class1 cls = new Class1();

            string hesabKhasQuery = string.Empty;

            // In mode "" each lastHesab row becomes a parenthesized AND of its nonzero keys, and
            // the rows are joined with OR. For example, rows (kol 5) and (kol 5, moeen 12) give "
            // and (  (  shbody.kol = 5) or ( shbody.kol = 5 and shbody.moeen = 12))".
            if (reportType == "")
            {
                hesabKhasQuery += " and ( ";
                if (lastHesab.Rows.Count > 0)
                {
                    for (int i = 0; i < lastHesab.Rows.Count; i++)
                    {
                        string kol = string.Empty;
                        string moeen = string.Empty;
                        string tafsili1 = string.Empty;
                        string tafsili2 = string.Empty;
                        string tafsili3 = string.Empty;
                        string tafsili4 = string.Empty;

                        if (lastHesab.Rows[i]["kolPK"].ToString() != "0")
                        {
                            kol = " shbody.kol = " + lastHesab.Rows[i]["kolPK"].ToString();
                        }
                        if (lastHesab.Rows[i]["moeenPK"].ToString() != "0")
                        {
                            moeen = " and shbody.moeen = " + lastHesab.Rows[i]["moeenPK"].ToString();
                        }
                        if (lastHesab.Rows[i]["tafsili1PK"].ToString() != "0")
                        {
                            tafsili1 = " and shbody.tafsili1 = " + lastHesab.Rows[i]["tafsili1PK"].ToString();
                        }
                        if (lastHesab.Rows[i]["tafsili2PK"].ToString() != "0")
                        {
                            tafsili2 = " and shbody.tafsili2 = " + lastHesab.Rows[i]["tafsili2PK"].ToString();
                        }
                        if (lastHesab.Rows[i]["tafsili3PK"].ToString() != "0")
                        {
                            tafsili3 = " and shbody.tafsili3 = " + lastHesab.Rows[i]["tafsili3PK"].ToString();
                        }
                        if (lastHesab.Rows[i]["tafsili4PK"].ToString() != "0")
                        {
                            tafsili4 = " and shbody.tafsili4 = " + lastHesab.Rows[i]["tafsili4PK"].ToString();
                        }

                        if (i == 0)
                        {
                            hesabKhasQuery += " ( " + kol + moeen + tafsili1 + tafsili2 + tafsili3 + tafsili4 + ")";
                        }
                        else
                        {
                            hesabKhasQuery += " or (" + kol + moeen + tafsili1 + tafsili2 + tafsili3 + tafsili4 + ")";
                        }
                    }
                }
                // If there were no rows, only the opener " and ( " was written. It is dropped here
                // so no unbalanced parenthesis reaches the SQL.
                if (hesabKhasQuery == " and ( ")
                {
                    hesabKhasQuery = "";
                }
                else
                {
                    hesabKhasQuery += ")";
                }
            }

            // In mode "makoos" only the first lastHesab row is used. GetMaliCodesLastLevel returns
            // a level name, and a single equality on that level's column is built. An empty
            // result, or a name not listed here, leaves the fragment empty.
            if (reportType == "makoos")
            {
                hesabKhasQuery = string.Empty;

                if (lastHesab.Rows.Count > 0)
                {
                    // Every key column goes through Convert.ToInt64, so a DBNull in the first row
                    // would throw here.
                    string count = Class1.GetMaliCodesLastLevel(Convert.ToInt64(lastHesab.Rows[0]["kolPK"]), Convert.ToInt64(lastHesab.Rows[0]["moeenPK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili1PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili2PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili3PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili4PK"]));

                    if (count != string.Empty)
                    {
                        if (count == "kol")
                        {
                            hesabKhasQuery = " and ( shbody.kol = " + lastHesab.Rows[0]["kolPK"].ToString() + ")";
                        }
                        if (count == "moeen")
                        {
                            hesabKhasQuery = " and ( shbody.moeen = " + lastHesab.Rows[0]["moeenPK"].ToString() + ")";
                        }
                        if (count == "tafsili1")
                        {
                            hesabKhasQuery = " and ( shbody.tafsili1 = " + lastHesab.Rows[0]["tafsili1PK"].ToString() + ")";
                        }
                        if (count == "tafsili2")
                        {
                            hesabKhasQuery = " and ( shbody.tafsili2 = " + lastHesab.Rows[0]["tafsili2PK"].ToString() + ")";
                        }
                        if (count == "tafsili3")
                        {
                            hesabKhasQuery = " and ( shbody.tafsili3 = " + lastHesab.Rows[0]["tafsili3PK"].ToString() + ")";
                        }
                        if (count == "tafsili4")
                        {
                            hesabKhasQuery = " and ( shbody.tafsili4 = " + lastHesab.Rows[0]["tafsili4PK"].ToString() + ")";
                        }
                    }
                }
            }      

            // Built from hesabKhas in both modes, with the same OR-of-AND-groups shape as the mode
            // "" lastHesab filter above. An empty table yields an empty string.
            string lastHesabQuery = string.Empty;
            lastHesabQuery += " and ( ";
            for (int i = 0; i < hesabKhas.Rows.Count; i++)
            {
                string kol = string.Empty;
                string moeen = string.Empty;
                string tafsili1 = string.Empty;
                string tafsili2 = string.Empty;
                string tafsili3 = string.Empty;
                string tafsili4 = string.Empty;

                if (hesabKhas.Rows[i]["kolPK"].ToString() != "0")
                {
                    kol = " shbody.kol = " + hesabKhas.Rows[i]["kolPK"].ToString();
                }
                if (hesabKhas.Rows[i]["moeenPK"].ToString() != "0")
                {
                    moeen = " and shbody.moeen = " + hesabKhas.Rows[i]["moeenPK"].ToString();
                }
                if (hesabKhas.Rows[i]["tafsili1PK"].ToString() != "0")
                {
                    tafsili1 = " and shbody.tafsili1 = " + hesabKhas.Rows[i]["tafsili1PK"].ToString();
                }
                if (hesabKhas.Rows[i]["tafsili2PK"].ToString() != "0")
                {
                    tafsili2 = " and shbody.tafsili2 = " + hesabKhas.Rows[i]["tafsili2PK"].ToString();
                }
                if (hesabKhas.Rows[i]["tafsili3PK"].ToString() != "0")
                {
                    tafsili3 = " and shbody.tafsili3 = " + hesabKhas.Rows[i]["tafsili3PK"].ToString();
                }
                if (hesabKhas.Rows[i]["tafsili4PK"].ToString() != "0")
                {
                    tafsili4 = " and shbody.tafsili4 = " + hesabKhas.Rows[i]["tafsili4PK"].ToString();
                }
                if (i == 0)
                {
                    lastHesabQuery += " ( " + kol + moeen + tafsili1 + tafsili2 + tafsili3 + tafsili4 + ")";
                }
                else
                {
                    lastHesabQuery += " or (" + kol + moeen + tafsili1 + tafsili2 + tafsili3 + tafsili4 + ")";
                }
            }
            if (lastHesabQuery == " and ( ")
            {
                lastHesabQuery = "";
            }
            else
            {
                lastHesabQuery += ")";
            }

            // ForbiddenCoding returns an extra condition for the current user. It is prefixed with
            // " and " only when it is not empty.
            string forbbid = cls.ForbiddenCoding(Convert.ToInt64(PublicVars.userPK));
            if (forbbid != "")
            {
                forbbid = " and " + forbbid;
            }


            // Joins the nonzero tafsili2PK..tafsili4PK values with AND inside one pair of
            // parentheses. For example, 7, 0 and 9 give " and (shbody.tafsili2 = 7 and
            // shbody.tafsili4 = 9) ". Only the mode "makoos" queries use this fragment.
            string tafsiliQuery = " and (";
            if (tafsili2PK != 0)
            {
                if (tafsiliQuery == " and (")
                {
                    tafsiliQuery = " and (shbody.tafsili2 = " + tafsili2PK.ToString();
                }
                else
                {
                    tafsiliQuery += " and shbody.tafsili2 = " + tafsili2PK.ToString();
                }
            }
            if (tafsili3PK != 0)
            {
                if (tafsiliQuery == " and (")
                {
                    tafsiliQuery = " and (shbody.tafsili3 = " + tafsili3PK.ToString();
                }
                else
                {
                    tafsiliQuery += " and shbody.tafsili3 = " + tafsili3PK.ToString();
                }
            }
            if (tafsili4PK != 0)
            {
                if (tafsiliQuery == " and (")
                {
                    tafsiliQuery = " and (shbody.tafsili4 = " + tafsili4PK.ToString();
                }
                else
                {
                    tafsiliQuery += " and shbody.tafsili4 = " + tafsili4PK.ToString();
                }
            }

            if (tafsiliQuery == " and (")
            {
                tafsiliQuery = string.Empty;
            }
            else
            {
                tafsiliQuery += ") ";
            }

            // A null date becomes empty, and each single quote is doubled so the value stays
            // inside the quoted SQL literal.
            string safeFirstDate = (firstDate ?? string.Empty).Replace("'", "''");
            string safeSecondDate = (secondDate ?? string.Empty).Replace("'", "''");

            System.Data.DataTable dt = new System.Data.DataTable();

            // Mode "makoos" groups by tafsili1 alone, so each tafsili1 gets one row summed across
            // all kol and moeen values. Rows with tafsili1 = 0 are excluded.
            if (reportType == "makoos")
            {

                if (shenavarQuery == "")
                {
                    dt = MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili1,shbody.tafsili1 as tafsili1PK,tafsili1.code, tafsili1.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes  FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk left JOIN  tafsili1 ON tafsili1.pk = SHBody.tafsili1 WHERE shheader.fpCode = " + PublicVars.fpCode.ToString() + mainQuery + tafsiliQuery + lastHesabQuery + hesabKhasQuery + kolStr + moeenStr + " and shbody.tafsili1 <> 0 and (SHHeader.date >= '" + safeFirstDate + "') AND (SHHeader.date <= '" + safeSecondDate + "') " + forbbid + " GROUP BY SHBody.tafsili1, tafsili1.code,shheader.fpCode, tafsili1.name order by tafsili1.name");
                }
                else
                {
                    dt = MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili1,shbody.tafsili1 as tafsili1PK,tafsili1.code, tafsili1.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes  FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk left JOIN  tafsili1 ON tafsili1.pk = SHBody.tafsili1 WHERE shheader.fpCode = " + PublicVars.fpCode.ToString() + mainQuery + tafsiliQuery + lastHesabQuery + hesabKhasQuery + kolStr + moeenStr + " and " + shenavarQuery + " and shbody.tafsili1 <> 0 and (SHHeader.date >= '" + safeFirstDate + "') AND (SHHeader.date <= '" + safeSecondDate + "') " + forbbid + " GROUP BY SHBody.tafsili1, tafsili1.code,shheader.fpCode, tafsili1.name order by tafsili1.name");
                }
            }

            // Mode "" also groups by kol and moeen. The same tafsili1 can therefore appear on
            // several grid rows when kolStr and moeenStr do not narrow the query, and tafsili1 = 0
            // rows are kept.
            if (reportType == "")
            {

                if (shenavarQuery == "")
                {
                    dt = MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili1,shbody.tafsili1 as tafsili1PK,tafsili1.code, tafsili1.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes, SHBody.kol,shbody.moeen FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk left JOIN  tafsili1 ON tafsili1.pk = SHBody.tafsili1 WHERE shheader.fpCode = " + PublicVars.fpCode.ToString() + mainQuery + lastHesabQuery + hesabKhasQuery + kolStr + moeenStr + " and (SHHeader.date >= '" + safeFirstDate + "') AND (SHHeader.date <= '" + safeSecondDate + "') " + forbbid + " GROUP BY SHBody.tafsili1, tafsili1.code,shheader.fpCode, tafsili1.name,shbody.kol,shbody.moeen order by tafsili1.name");
                }
                else
                {
                    dt = MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili1,shbody.tafsili1 as tafsili1PK,tafsili1.code, tafsili1.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes, SHBody.kol,shbody.moeen FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk left JOIN  tafsili1 ON tafsili1.pk = SHBody.tafsili1 WHERE shheader.fpCode = " + PublicVars.fpCode.ToString() + mainQuery + lastHesabQuery + hesabKhasQuery + kolStr + moeenStr + " and " + shenavarQuery + " and (SHHeader.date >= '" + safeFirstDate + "') AND (SHHeader.date <= '" + safeSecondDate + "') " + forbbid + " GROUP BY SHBody.tafsili1, tafsili1.code,shheader.fpCode, tafsili1.name,shbody.kol,shbody.moeen order by tafsili1.name");
                }

            }

            // Clears the grid, then adds all rows in one call so they can be filled by index i,
            // which matches the row index in dt.
            grid1.Rows.Clear();
            if (dt.Rows.Count > 0)
            {
                string tafsili = "0";
                grid1.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // An id of 0, or a null id, gets code 0 and a fixed placeholder name. The Tag
                    // still keeps the raw id text, and DBNull becomes an empty string.
                    if (dt.Rows[i]["tafsili1"].ToString() == "0" || dt.Rows[i]["tafsili1"] == System.DBNull.Value)
                    {
                        // The code cell's Tag holds the tafsili1 id as text. Selection history,
                        // NextLevel, AsnadListDate and the Delete key all read it from here
                        // instead of from the displayed code.
                        grid1["code", i].Tag = dt.Rows[i]["tafsili1"].ToString();
                        grid1["code", i].Value = 0;
                        grid1["name", i].Value = "بدون حساب (ممکن است حساب تفصیلی حذف شده باشد)";
                    }
                    else
                    {
                        grid1["code", i].Tag = dt.Rows[i]["tafsili1"].ToString();
                        // The left join found no tafsili1 record for this id. The id is copied to
                        // deletePK so the Delete key can remove these SHBody rows later.
                        if (dt.Rows[i]["code"] == System.DBNull.Value)
                        {
                            grid1["code", i].Value = 0;
                            grid1["name", i].Value = "تفصیلی وجود ندارد | tafsili1PK : " + dt.Rows[i]["tafsili1PK"].ToString();
                            grid1["deletePK", i].Value = dt.Rows[i]["tafsili1PK"];
                        }
                        else
                        {
                            grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["code"]);
                            grid1["name", i].Value = dt.Rows[i]["name"].ToString();
                        }
                    }

                    // The Tag keeps the rounded absolute sum, and every total and remainder is
                    // computed from it. A negative raw sum only turns the cell red. For example, a
                    // totalBed of -1234.6 becomes Tag 1235 in a red cell.
                    grid1["bedehkar", i].Tag = Math.Round(Math.Abs(Convert.ToDouble(dt.Rows[i]["totalBed"])));
                    grid1["bedehkar", i].Value = Convert.ToDouble(grid1["bedehkar", i].Tag);
                    if (Convert.ToDouble(dt.Rows[i]["totalBed"]) < 0)
                    {
                        grid1["bedehkar", i].Style.BackColor = Color.Red;
                    }

                    grid1["bestankar", i].Tag = Math.Round(Math.Abs(Convert.ToDouble(dt.Rows[i]["totalBes"])));
                    grid1["bestankar", i].Value = Convert.ToDouble(grid1["bestankar", i].Tag);
                    if (Convert.ToDouble(dt.Rows[i]["totalBes"]) < 0)
                    {
                        grid1["bestankar", i].Style.BackColor = Color.Red;
                    }

                    // The remainder is the bestankar Tag minus the bedehkar Tag. For example,
                    // bedehkar 1000 and bestankar 400 give -600, shown as "(600)" with the label
                    // for a negative remainder. mandehInt keeps the raw number so the column can
                    // be sorted numerically.
                    grid1["mandeh", i].Tag = Convert.ToDouble(grid1["bestankar", i].Tag) - Convert.ToDouble(grid1["bedehkar", i].Tag);
                    grid1["mandehInt", i].Value = grid1["mandeh", i].Tag;
                    if (Convert.ToDouble(grid1["mandeh", i].Tag) >= 0)
                    {
                        grid1["mandeh", i].Value = Class1.money(grid1["mandeh", i].Tag.ToString());
                    }
                    else
                    {
                        grid1["mandeh", i].Value = "(" + Class1.money(Math.Abs(Convert.ToDouble(grid1["mandeh", i].Tag)).ToString()) + ")";
                    }
                    // Exactly one of the three tests matches, so the label from the previous row
                    // never carries over.
                    if (Convert.ToDouble(grid1["mandeh", i].Tag) > 0)
                    {
                        tafsili = "بس";
                    }
                    if (Convert.ToDouble(grid1["mandeh", i].Tag) < 0)
                    {
                        tafsili = "بد";
                    }
                    if (Convert.ToDouble(grid1["mandeh", i].Tag) == 0)
                    {
                        tafsili = "";
                    }
                    grid1["mahiat", i].Value = tafsili;
                }
            }

            // Runs after the grid is refilled, so the footer totals match the new rows.
            GetTotalBedBes();

            // The header count includes every row, whether or not the search box has text.
            grid1.Columns["name"].HeaderText = "شرح تفصیلی 1 (" + grid1.Rows.Count.ToString() + " خط)";

            dt.Dispose();
        }

        /// <summary>
        /// Sums the absolute bedehkar and bestankar Tags of visible rows only, so the footer
        /// follows the search filter. The running totals are kept as strings in the labels' Tag
        /// properties.
        /// </summary>
        void GetTotalBedBes()
        {
            TBedLbl.Tag = "0";
            TBesLbl.Tag = "0";
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible == true)
                {
                    TBedLbl.Tag = Convert.ToString(Math.Abs(Convert.ToDouble(TBedLbl.Tag)) + Math.Abs(Convert.ToDouble(grid1["bedehkar", i].Tag)));
                    TBesLbl.Tag = Convert.ToString(Math.Abs(Convert.ToDouble(TBesLbl.Tag)) + Math.Abs(Convert.ToDouble(grid1["bestankar", i].Tag)));
                }
            }

            // Here a positive remainder (bestankar above bedehkar) is shown in parentheses and a
            // negative one without. The grid's mandeh column uses the opposite convention.
            double mandeh = Convert.ToDouble(TBesLbl.Tag) - Convert.ToDouble(TBedLbl.Tag);
            mandeh1Lbl.Tag = mandeh;
            if (mandeh > 0)
            {
                mandeh1Lbl.Text = "(" + Class1.money(mandeh.ToString()) + ")";
            }
            if (mandeh < 0)
            {
                mandeh1Lbl.Text = Class1.money(Math.Abs(mandeh).ToString());
            }
            if (mandeh == 0)
            {
                mandeh1Lbl.Text = "0";
            }

            TBedLbl.Text = Class1.money(TBedLbl.Tag.ToString());
            TBesLbl.Text = Class1.money(TBesLbl.Tag.ToString());
        }

        /// <summary>
        /// Applies the saved widths for key "Tafsili1" and grid1 to columns whose Name matches.
        /// Saved names with no matching column are ignored. Sizes go through Convert.ToInt16, so a
        /// value above 32767 throws.
        /// </summary>
        void SetColsWidth()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Class1.GetColsWidth("Tafsili1", grid1.Name);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Columns[j].Name == dt.Rows[i]["colName"].ToString())
                    {
                        grid1.Columns[grid1.Columns[j].Name].Width = Convert.ToInt16(dt.Rows[i]["size"]);
                    }
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// Records a mark for one row. MainDB.HesabActionHistory is a shared object, so Reset runs
        /// first to clear fields left over from earlier use. sanadPK holds the row's tafsili1 id,
        /// and source, kol and moeen form the key that DontSelect and Tafsili1_Shown query on.
        /// </summary>
        void DoSelect(int row)
        {
            MainDB.HesabActionHistory.Reset();
            MainDB.HesabActionHistory.HesabActionHistory_fpCode = PublicVars.fpCode;
            MainDB.HesabActionHistory.HesabActionHistory_sanadPK = Convert.ToInt64(grid1["code", row].Tag);
            MainDB.HesabActionHistory.HesabActionHistory_sourcePK = 0;
            MainDB.HesabActionHistory.HesabActionHistory_sourceType = 0;
            MainDB.HesabActionHistory.HesabActionHistory_userPK = Convert.ToInt64(PublicVars.userPK);
            MainDB.HesabActionHistory.HesabActionHistory_source = "cytarotafsili1";
            MainDB.HesabActionHistory.HesabActionHistory_item = "";
            MainDB.HesabActionHistory.HesabActionHistory_kol = Convert.ToInt64(kolPK);
            MainDB.HesabActionHistory.HesabActionHistory_moeen = Convert.ToInt64(moeenPK);
            MainDB.HesabActionHistory.Insert(PublicVars.publicConString);
        }

        /// <summary>
        /// Deletes every history record with the same fpCode, user, id, source, kol and moeen, so
        /// duplicate inserts are removed together.
        /// </summary>
        void DontSelect(int row)
        {
            MainAction.PublicIUD("delete from hesabActionHistory where fpCode = " + PublicVars.fpCode.ToString() + " and userPK = " + PublicVars.userPK + " and sanadPK = " + grid1["code", row].Tag + " and source = 'cytarotafsili1' and kol = " + kolPK + " and moeen = " + moeenPK);
        }

        /// <summary>
        /// Totals the yellow-marked rows from their rounded Tag values. Hidden rows are included,
        /// since only the color is checked. The remainder is shown with the same parentheses
        /// convention as GetTotalBedBes.
        /// </summary>
        void GetSumOfSelectedItems()
        {
            double bedehkar = 0; double bestankar = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].DefaultCellStyle.BackColor == Color.Yellow)
                {
                    bedehkar += Convert.ToDouble(grid1["bedehkar", i].Tag);
                    bestankar += Convert.ToDouble(grid1["bestankar", i].Tag);
                }
            }

            label14.Text = Class1.money(bedehkar.ToString());
            label12.Text = Class1.money(bestankar.ToString());

            double mandeh = bestankar - bedehkar;
            mandeh2Lbl.Tag = mandeh;
            if (mandeh > 0)
            {
                mandeh2Lbl.Text = "(" + Class1.money(mandeh.ToString()) + ")";
            }
            if (mandeh < 0)
            {
                mandeh2Lbl.Text = Class1.money(Math.Abs(mandeh).ToString());
            }
            if (mandeh == 0)
            {
                mandeh2Lbl.Text = "0";
            }

        }

        /// <summary>
        /// Sums the rows holding any selected cell, not the yellow-marked rows. Distinct stops a
        /// row with several selected cells from being counted twice. The cell Values are used, then
        /// TotalShow shows the result. Any exception is ignored with no message.
        /// </summary>
        void CalcTotalColoredSum()
        {
            try
            {
                double bedehkar = 0; double bestankar = 0;
                List<int> rowsIndexForCalc = new List<int>();
                List<int> rowsIndexForCalc2 = new List<int>();
                foreach (DataGridViewCell cell in grid1.SelectedCells)
                {
                    rowsIndexForCalc.Add(cell.RowIndex);
                }
                rowsIndexForCalc2 = rowsIndexForCalc.Distinct().ToList();

                for (int i = 0; i < rowsIndexForCalc2.Count; i++)
                {
                    bedehkar += Convert.ToDouble(grid1["bedehkar", rowsIndexForCalc2[i]].Value);
                    bestankar += Convert.ToDouble(grid1["bestankar", rowsIndexForCalc2[i]].Value);
                }

                TotalShow total = new TotalShow(bedehkar, bestankar);
                total.ShowDialog();
                total.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Order matters. kolStr and moeenStr are built before GetInfo runs at the end, and
        /// doChangeColWidth is set before the stored size is applied. Grid styling comes first so
        /// GetInfo fills a grid that is already templated.
        /// </summary>
        private void Kol_Load(object sender, EventArgs e)
        {

            Class1 cls = new Class1();
            cls.GridTemplate(grid1, "public");

            if (kolPK != "0")
            {
                kolStr = " and (shbody.kol = " + kolPK + ")";
            }
            if (moeenPK != "0")
            {
                moeenStr = " and (shbody.moeen = " + moeenPK + ")";
            }

            // Setting the toggle raises radToggleSwitch1_ValueChanged, which sets reportType back
            // to "makoos", so the mode does not change.
            if (reportType == "makoos")
            {
                radToggleSwitch1.Value = true;
                label8.Text = "حساب تفصیلی 2";
                label10.Text = "حساب تفصیلی 3";
                label17.Visible = true;
                label18.Visible = true;

                // With no tafsili2 level chosen, the tafsili header labels are hidden and the
                // panel is shrunk to 45 pixels.
                if (tafsili2PK == 0)
                {
                    label7.Visible = false;
                    label8.Visible = false;
                    label9.Visible = false;
                    label10.Visible = false;
                    label17.Visible = false;
                    label18.Visible = false;
                    panel2.Height = 45;
                }
            }


            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // Because the flag is set just above, this block always runs. Applying the stored
            // Width and Height raises the size events, which save the same size back.
            doChangeColWidth = true;

            if (doChangeColWidth)
            {
                System.Data.DataTable dtWidth = new System.Data.DataTable();
                // The saved form size is keyed by fpCode and the source 'Tafsili1'. If there is no
                // row, the designer size is kept.
                dtWidth = MainAction.PublicSelect("select * from formSize where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'Tafsili1'");
                if (dtWidth.Rows.Count > 0)
                {
                    Width = Convert.ToInt16(dtWidth.Rows[0]["WIDTH"]);
                    Height = Convert.ToInt16(dtWidth.Rows[0]["height"]);
                    CenterToScreen();
                }
                dtWidth.Dispose();
            }
            label4.Text = firstDate;
            label6.Text = secondDate;


            // The header shows the kol and moeen names in mode "". In mode "makoos" it shows the
            // tafsili2 to tafsili4 names instead.
            if (reportType == "")
            {
                label7.Text = Class1.GetKolCode(Convert.ToInt64(kolPK), PublicVars.fpCode) + " " + Class1.GetKolDescription(Convert.ToInt64(kolPK), PublicVars.fpCode);
                label9.Text = Class1.GetMoeenCode(Convert.ToInt64(moeenPK), PublicVars.fpCode) + " " + Class1.GetMoeenDescription(Convert.ToInt64(moeenPK), Convert.ToInt64(kolPK), PublicVars.fpCode);
            }
            else if (reportType == "makoos")
            {
                label7.Text = Class1.GetTafsili2Code(Convert.ToInt64(tafsili2PK), PublicVars.fpCode) + " " + Class1.GetTafsili2Description(Convert.ToInt64(tafsili2PK), PublicVars.fpCode);
                label9.Text = Class1.GetTafsili3Code(Convert.ToInt64(tafsili3PK), PublicVars.fpCode) + " " + Class1.GetTafsili3Description(Convert.ToInt64(tafsili3PK), PublicVars.fpCode);
                label18.Text = Class1.GetTafsili4Code(Convert.ToInt64(tafsili4PK), PublicVars.fpCode) + " " + Class1.GetTafsili4Description(Convert.ToInt64(tafsili4PK), PublicVars.fpCode);
            }


            // Loads the grid after all filters and labels are ready. Tafsili1_Shown then overlays
            // the saved marks on these rows.
            GetInfo();
        }

        /// <summary>
        /// Recomputes the footer totals whenever rows leave the grid.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            GetTotalBedBes();
        }

        /// <summary>
        /// Space toggles the current row's yellow mark. Each toggle updates the selected-row
        /// totals, adds or deletes the matching history record, and moves the current cell down one
        /// row unless it is already on the last row. Any exception is shown in a message box.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor == Color.Yellow)
                        {
                            // Marks are kept as the row's default back color.
                            // GetSumOfSelectedItems and Tafsili1_Shown both test that color.
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;

                            if (Convert.ToDouble(grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag) < 0)
                            {
                                grid1["bedehkar", grid1.CurrentCell.RowIndex].Style.BackColor = Color.Red;
                            }
                            if (Convert.ToDouble(grid1["bestankar", grid1.CurrentCell.RowIndex].Tag) < 0)
                            {
                                grid1["bestankar", grid1.CurrentCell.RowIndex].Style.BackColor = Color.Red;
                            }
                            GetSumOfSelectedItems();
                            DontSelect(grid1.CurrentCell.RowIndex);
                            if (grid1.CurrentCell.RowIndex != grid1.Rows.Count - 1)
                            {
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                            }
                            grid1.Focus();
                        }
                        else
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;

                            if (Convert.ToDouble(grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag) < 0)
                            {
                                grid1["bedehkar", grid1.CurrentCell.RowIndex].Style.BackColor = Color.Red;
                            }
                            if (Convert.ToDouble(grid1["bestankar", grid1.CurrentCell.RowIndex].Tag) < 0)
                            {
                                grid1["bestankar", grid1.CurrentCell.RowIndex].Style.BackColor = Color.Red;
                            }

                            GetSumOfSelectedItems();
                            DoSelect(grid1.CurrentCell.RowIndex);
                            if (grid1.CurrentCell.RowIndex != grid1.Rows.Count - 1)
                            {
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                            }
                            grid1.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // Enter drills down into the current row, the same as a double-click.
            if (e.KeyCode == Keys.Return)
            {
                NextLevel();
            }

            // Up on the first row, or with no current cell, moves focus to the search box.
            // toolStripButton5_KeyDown moves it back on Down.
            if (e.KeyCode == Keys.Up)
            {
                if (grid1.CurrentCell == null || grid1.CurrentCell.RowIndex == 0)
                {
                    toolStripButton5.Focus();
                }
            }


            // Delete only acts on rows whose deletePK was set by GetInfo, meaning ids with no
            // tafsili1 record. After the user confirms, it deletes the SHBody rows with that id
            // under the current kol and moeen filters, limited to headers of the current fpCode,
            // and then reloads the grid.
            if (e.KeyCode == Keys.Delete)
            {
                if (grid1.CurrentCell != null && grid1["deletePK", grid1.CurrentCell.RowIndex].Value != null)
                {
                    if (grid1["deletePK", grid1.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                    {
                        if (Convert.ToInt64(grid1["deletePK", grid1.CurrentCell.RowIndex].Value) > 0 && MessageBox.Show("آیا مطمئن به انجام عمل هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            MainAction.PublicIUD("delete from shbody where tafsili1 = " + grid1["deletePK", grid1.CurrentCell.RowIndex].Value.ToString() + kolStr + moeenStr + " and shbody.headerPK in (select pk from shheader where fpCode = " + PublicVars.fpCode.ToString() + ")");
                            GetInfo();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the level below the current row. Nothing happens when no cell is current.
        /// </summary>
        void NextLevel()
        {
            if (grid1.CurrentCell == null) return;

            // In mode "" it first checks for SHBody rows in the date range with this tafsili1 and
            // a tafsili2 above 0. If there are none it opens Daftar with "-1" for the remaining
            // levels; otherwise it opens Tafsili2.
            if (reportType == "")
            {
                System.Data.DataTable dt33 = new System.Data.DataTable();
                dt33 = MainAction.PublicSelect("select * from shbody inner join shheader on shbody.headerPK = shheader.pk where shheader.fpCode = " + PublicVars.fpCode.ToString() + kolStr + moeenStr + " and shbody.tafsili1 = " + grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString() + " and shbody.tafsili2 > 0 and shheader.date >='" + (firstDate ?? string.Empty).Replace("'", "''") + "' and shheader.date <='" + (secondDate ?? string.Empty).Replace("'", "''") + "'");
                if (dt33.Rows.Count < 1)
                {

                    Daftar daftar = new Daftar(firstDate, secondDate, kolPK, moeenPK, grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString(), "-1", "-1", "-1", mainQuery);
                    daftar.ShowDialog();
                    daftar.Dispose();
                }
                else
                {
                    Tafsili2 tafsili2 = new Tafsili2(firstDate, secondDate, kolPK, moeenPK, grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString(), shenavarQuery, mainQuery, "", 0, 0);
                    // The child form's static tables are assigned before ShowDialog so its own
                    // load can read them.
                    Tafsili2.hesabKhas = hesabKhas;
                    Tafsili2.lastHesab = lastHesab;
                    tafsili2.ShowDialog();
                    tafsili2.Dispose();
                }
                dt33.Dispose();
            }


            // In mode "makoos" it opens Moeen with kol "0", the row's tafsili1 id, and this form's
            // tafsili2 to tafsili4 ids.
            if (reportType == "makoos")
            {
                Moeen moeen1 = new Moeen(firstDate, secondDate, "0", shenavarQuery, mainQuery, "makoos", Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag), tafsili2PK, tafsili3PK, tafsili4PK);
                Moeen.hesabKhas = hesabKhas;
                Moeen.lastHesab = lastHesab;
                moeen1.ShowDialog();
                moeen1.Dispose();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            NextLevel();
        }

        /// <summary>
        /// Every key is forwarded to CallHotWideKey first. Then Escape closes the form, F9 opens
        /// the documents list, Ctrl+P prints, and Ctrl+E exports to Excel.
        /// </summary>
        private void Tafsili1_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode == Keys.F9)
            {
                toolStripButton6.PerformClick();
            }
            if (e.KeyCode == Keys.P && e.Control)
            {
                toolStripButton1.PerformClick();
            }
            if (e.KeyCode == Keys.E && e.Control)
            {
                toolStripButton11.PerformClick();
            }
        }

        /// <summary>
        /// Widths are reapplied on every activation. When another form has set the static refresh
        /// flag, the grid reloads once and the flag is cleared.
        /// </summary>
        private void Tafsili1_Activated(object sender, EventArgs e)
        {
            SetColsWidth();
            if (refresh == true)
            {
                GetInfo();
                refresh = false;
            }
        }

        /// <summary>
        /// Builds a DataTable from the visible rows only, with numbers taken from the rounded Tags,
        /// and registers it with a Stimulsoft report. The template depends on reportType.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("tafsili1code", typeof(string));
            table.Columns.Add("description", typeof(string));
            table.Columns.Add("mahiat", typeof(string));
            table.Columns.Add("bedehkar", typeof(double));
            table.Columns.Add("bestankar", typeof(double));
            table.Columns.Add("mandeh", typeof(double));

            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible == true)
                {
                    System.Data.DataRow r = table.NewRow();
                    r["tafsili1code"] = grid1["code", i].Value.ToString();
                    r["mahiat"] = grid1["mahiat", i].Value.ToString();
                    r["description"] = grid1["name", i].Value.ToString();
                    r["bedehkar"] = Convert.ToInt64(grid1["bedehkar", i].Tag);
                    r["bestankar"] = Convert.ToInt64(grid1["bestankar", i].Tag);
                    r["mandeh"] = Convert.ToInt64(grid1["mandeh", i].Tag);
                    table.Rows.Add(r);
                }
            }
            try
            {

                Stimulsoft.Report.StiReport report = new StiReport();
                report.RegData(table);
                StiViewerControl viewer = new StiViewerControl();
                viewer.Report = report;

                if (reportType == "")
                {
                    report.Load(Application.StartupPath + @"\print\hesabdari\tstafsili1.mrt");
                    // The report is compiled before its variables are set, since the indexer
                    // assigns values on the compiled report.
                    report.Compile();
                    report["firstdate"] = firstDate;
                    report["seconddate"] = secondDate;
                    report["kol"] = label7.Text.Trim();
                    report["moeen"] = label9.Text.Trim();
                }

                if (reportType == "makoos")
                {
                    report.Load(Application.StartupPath + @"\print\hesabdari\tsMakoostafsili1.mrt");
                    report.Compile();
                    report["firstdate"] = firstDate;
                    report["seconddate"] = secondDate;
                    report["tafsili2"] = label7.Text.Trim();
                    report["tafsili3"] = label9.Text.Trim();
                    report["tafsili4"] = label18.Text.Trim();
                }

                // The viewer control only holds the report. Report.Show opens the preview with
                // this form as owner.
                viewer.Report.Show(this);
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Filters rows by the search text. Empty text shows every row and restores the full count
        /// in the header.
        /// </summary>
        private void toolStripButton5_TextChanged(object sender, EventArgs e)
        {
            if (toolStripButton5.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
                GetTotalBedBes();

                grid1.Columns["name"].HeaderText = "شرح تفصیلی 1 (" + grid1.Rows.Count.ToString() + " خط)";
            }
            else
            {
                // When the last typed character is ی, every ی in the text is replaced with ي and
                // the caret moves to the end. Setting Text raises this handler again, and that
                // nested call filters with the replaced text.
                if (toolStripButton5.Text.Substring(toolStripButton5.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton5.Text = toolStripButton5.Text.Replace("ی", "ي");
                    toolStripButton5.Select(toolStripButton5.Text.Length, 1);
                }

                // A row stays visible if the trimmed text occurs in the displayed string of any of
                // six columns. For example, "12" matches code 1205 and also a bestankar of 3120.
                // count feeds the header, while the footer totals come from GetTotalBedBes.
                int count = 0;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["code", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["name", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["bedehkar", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["bestankar", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["mahiat", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["mandeh", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true)
                    {
                        grid1.Rows[i].Visible = true;
                        count++;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
                GetTotalBedBes();

                grid1.Columns["name"].HeaderText = "شرح تفصیلی 1 (" + count.ToString() + " خط)";
            }
        }

        /// <summary>
        /// The search box turns yellow while it has focus and back to white when focus leaves.
        /// </summary>
        private void toolStripButton5_Enter(object sender, EventArgs e)
        {
            toolStripButton5.BackColor = Color.Yellow;
        }

        private void toolStripButton5_Leave(object sender, EventArgs e)
        {
            toolStripButton5.BackColor = Color.White;
        }

        /// <summary>
        /// After Kol_Load has run, every size change writes the current size through SaveFormSize.
        /// </summary>
        private void Tafsili1_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        /// <summary>
        /// Opens the documents list for the current row's tafsili1 id under this form's kol, moeen
        /// and report mode. A missing current cell raises an exception, which is shown to the user.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                AsnadListDate asnadList = new AsnadListDate("tafsili1", Convert.ToInt64(kolPK), Convert.ToInt64(moeenPK), Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag), 0, 0, 0, reportType);
                asnadList.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs after Kol_Load has filled the grid. It reads this user's history records for the
        /// same fpCode, source, kol and moeen, and turns yellow each row whose code Tag equals a
        /// record's sanadPK. Then it totals them.
        /// </summary>
        private void Tafsili1_Shown(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = MainAction.PublicSelect("select * from HesabActionHistory where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'cytarotafsili1' and userPK = " + PublicVars.userPK + " and kol = " + kolPK + " and moeen = " + moeenPK);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < grid1.Rows.Count; j++)
                    {
                        if (dt.Rows[i]["sanadPK"].ToString() == grid1["code", j].Tag.ToString())
                        {
                            grid1.Rows[j].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                    }
                }

                GetSumOfSelectedItems();
            }
            dt.Dispose();
            grid1.Focus();
        }

        /// <summary>
        /// After confirmation, deletes every mark for this fpCode, user, source, kol and moeen,
        /// returns all rows to white, and zeroes the selected-row footer.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن به انجام عمل هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                MainAction.PublicIUD("delete from hesabActionHistory where fpCode = " + PublicVars.fpCode.ToString() + " and userPK = " + PublicVars.userPK + " and source = 'cytarotafsili1' and kol = " + kolPK + " and moeen = " + moeenPK);
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;

                    if (Convert.ToDouble(grid1["bedehkar", i].Tag) < 0)
                    {
                        grid1["bedehkar", i].Style.BackColor = Color.Red;
                    }
                    if (Convert.ToDouble(grid1["bestankar", i].Tag) < 0)
                    {
                        grid1["bestankar", i].Style.BackColor = Color.Red;
                    }
                }

                label14.Tag = "0";
                label12.Tag = "0";
                mandeh2Lbl.Tag = "0";
                label14.Text = "0";
                label12.Text = "0";
                mandeh2Lbl.Text = "0";
            }
        }

        /// <summary>
        /// The mandeh column holds formatted text, so clicking its header sorts ascending by the
        /// hidden numeric mandehInt column instead.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (grid1.Columns[e.ColumnIndex].Name == "mandeh")
            {
                grid1.Sort(grid1.Columns["mandehInt"], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Only changes the mode. The grid and labels stay as they are until GetInfo, NextLevel or
        /// printing next reads reportType.
        /// </summary>
        private void radToggleSwitch1_ValueChanged(object sender, EventArgs e)
        {
            if (radToggleSwitch1.Value)
            {
                reportType = "makoos";
            }
            else
            {
                reportType = "";
            }
        }

        /// <summary>
        /// Shows the sums of the rows that hold selected cells.
        /// </summary>
        private void جمعخطوطرنگیشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalcTotalColoredSum();
        }

        /// <summary>
        /// Saves the final size once a user resize ends, guarded by the same flag as SizeChanged.
        /// </summary>
        private void Tafsili1_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        /// <summary>
        /// Saves all column widths under the form's Name. SetColsWidth reads the key "Tafsili1", so
        /// the two match only when Name is Tafsili1. Widths applied in SetColsWidth also raise this
        /// event.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            if (doChangeColWidth)
            {
                Class1.SaveColsWidth(this.Name, grid1);
            }
        }

        /// <summary>
        /// Down leaves the search box for the grid.
        /// </summary>
        private void toolStripButton5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
