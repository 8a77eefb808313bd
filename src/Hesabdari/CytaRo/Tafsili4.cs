/*
 * Shows SHBody totals per tafsili4 for one fiscal period (PublicVars.fpCode), a date range and the
 * kol, moeen and tafsili1–3 keys passed to the constructor, where a key of "0" puts no filter on
 * that level. GetInfo builds the SQL from these keys, the shared static tables hesabKhas and
 * lastHesab, the caller's mainQuery and shenavarQuery and the user's forbidden codes. It then
 * fills the grid and calls GetTotalBedBes to set the footer totals. Rows the user marks with Space
 * turn yellow, are summed by GetSumOfSelectedItems and are stored in hesabActionHistory, so the
 * Shown handler can mark them again when the form is next opened. Enter or double-click opens
 * Daftar, or Tafsili3 when reportType is "makoos"; the toolbar also opens a date list, a
 * Stimulsoft printout and an Excel export. The load handler has to run before GetInfo, because it
 * builds the kol…tafsili3 filter strings that the query concatenates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Public;
using Public.DBManagement.MainDB;
using HesabActionHistory = Public.DBManagement.MainDB.HesabActionHistory;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System.Drawing;

namespace Hesabdari.CytaRo
{
    public partial class Tafsili4 : Form
    {
        /// <summary>
        /// Both date bounds are quoted into the SQL as text for an inclusive SHHeader.date range,
        /// and are also shown on labels and passed to the printout and child forms.
        /// </summary>
        private string firstDate;
        private string secondDate;
		/// <summary>
		/// Stays false until the load handler sets it. The size and column-width handlers save only
		/// while it is true, so layout changes made while the designer builds the form are not
		/// written back.
		/// </summary>
		bool doChangeColWidth = false;
        /// <summary>
        /// shenavarQuery is an extra WHERE condition from the caller: empty means none, otherwise
        /// it is joined in with " and ". mainQuery is appended right after the fpCode test with no
        /// joining word, so a non-empty value must begin with its own " and ".
        /// </summary>
        string shenavarQuery = string.Empty;
        string mainQuery = string.Empty;
        /// <summary>
        /// Either "" or "makoos". It selects the query shape, the drill-down target, the print
        /// template and the toggle state. With any other value GetInfo runs no query and the grid
        /// ends up empty.
        /// </summary>
        string reportType = string.Empty;
        /// <summary>
        /// Filter fragments built by the load handler from the PK fields. Each one stays empty when
        /// its PK is "0", so it adds nothing to the WHERE clause.
        /// </summary>
        string kolStr = string.Empty;
        string moeenStr = string.Empty;
        string tafsili1Str = string.Empty;
        string tafsili2Str = string.Empty;
        string tafsili3Str = string.Empty;

        /// <summary>
        /// Keys of the levels above tafsili4. They are kept as strings because they are
        /// concatenated into SQL and into history queries, and they are converted with
        /// Convert.ToInt64 for labels and history rows, so each must hold digits; "0" means the
        /// level is not fixed.
        /// </summary>
        private string kolPK;
        private string moeenPK;
        private string tafsili1PK;
        private string tafsili2PK;
        private string tafsili3PK;

        /// <summary>
        /// Static, so every Tafsili4 instance shares it. Each row needs kolPK…tafsili4PK columns,
        /// and each row becomes one OR'ed group of conditions in GetInfo in both report modes.
        /// </summary>
        public static System.Data.DataTable hesabKhas=new System.Data.DataTable();
        /// <summary>
        /// Static and shared like hesabKhas. In normal mode all of its rows are OR'ed into the
        /// filter; in makoos mode only its first row is read.
        /// </summary>
        public static System.Data.DataTable lastHesab = new System.Data.DataTable();
        /// <summary>
        /// Static flag checked on activation: when true, the grid is reloaded and the flag is
        /// cleared.
        /// </summary>
        public static bool refresh;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripButton4;
        private StatusStrip statusStrip1;
        private Label TBedLbl;
        private Label TBesLbl;
        private TextBox textBox4;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private ToolStripButton toolStripButton11;
        private Label label17;
        private Label label18;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton5;
        private ToolStripButton toolStripButton3;
        private Label label5;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label mandeh2Lbl;
        private Label label23;
        private Label mandeh1Lbl;
        /// <summary>
        /// Cells carry two values. For code, the Value is the tafsili4 code and the Tag is the
        /// tafsili4 PK. For bedehkar and bestankar, the Tag is the raw sum string. For mandeh, the
        /// Tag is the double balance and the Value is the formatted text. mandehInt holds the
        /// numeric balance that sorting uses.
        /// </summary>
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn bedehkar;
        private DataGridViewTextBoxColumn bestankar;
        private DataGridViewTextBoxColumn mahiat;
        private DataGridViewTextBoxColumn mandeh;
        private DataGridViewTextBoxColumn mandehInt;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwitch1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem جمعخطوطرنگیشدهToolStripMenuItem;
        private IContainer components = null;

        /// <summary>
        /// Only stores the arguments; nothing is read from the database here. The filter strings,
        /// labels and grid are filled later by the load handler and GetInfo.
        /// </summary>
        public Tafsili4(string firstDate, string secondDate, string kolPK, string moeenPK, string tafsili1PK, string tafsili2PK, string tafsili3PK, string shenavarQuery, string mainQuery,string reportType)
        {
            this.mainQuery = mainQuery;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.reportType = reportType;

            this.kolPK = kolPK;
            this.moeenPK = moeenPK;
            this.tafsili1PK = tafsili1PK;
            this.tafsili2PK = tafsili2PK;
            this.tafsili3PK = tafsili3PK;
            this.shenavarQuery = shenavarQuery;

            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid from the database. It turns lastHesab and hesabKhas into SQL
        /// fragments, adds the user's blocked codes, and runs one grouped query picked by
        /// reportType and by whether shenavarQuery is empty. It then writes each result row into
        /// the grid, refreshes the footer totals and puts the row count in the name header.
        /// </summary>
        private void GetInfo()
        {
            Public.Class1 db = new Public.Class1();

            string lastHesabQuery = string.Empty;

            // Normal mode: each lastHesab row becomes a parenthesised AND group of its non-zero
            // keys, and the groups are OR'ed together. Example: one row with kolPK 3, moeenPK 12
            // and the rest 0 yields, spacing aside, and ((shbody.kol = 3 and shbody.moeen = 12)).
            if (reportType == "")
            {
                lastHesabQuery = " and ( ";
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

                        // A key of "0" is skipped, so that level is left unconstrained. Only the
                        // kol fragment has no leading "and".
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
                        // The first group follows the opening parenthesis directly; every later
                        // group is joined with "or".
                        if (i == 0)
                        {
                            lastHesabQuery = lastHesabQuery + " ( " + kol + moeen + tafsili1 + tafsili2 + tafsili3+tafsili4+")";
                        }
                        else
                        {
                            lastHesabQuery = lastHesabQuery + " or (" + kol + moeen + tafsili1 + tafsili2 + tafsili3+tafsili4 + ")";
                        }
                    }
                }
                // If nothing was appended because lastHesab is empty, the opener is dropped and no
                // condition is added. Otherwise the outer parenthesis is closed.
                if (lastHesabQuery == " and ( ")
                {
                    lastHesabQuery = "";
                }
                else
                {
                    lastHesabQuery = lastHesabQuery + ")";
                }
            }
            // Makoos mode: only the first lastHesab row counts. GetMaliCodesLastLevel names one
            // level, and the filter then tests that single shbody column. An empty name, or a name
            // matching none of the six checks, leaves the filter empty.
            if (reportType == "makoos")
            {
                lastHesabQuery = string.Empty;
                if (lastHesab.Rows.Count > 0)
                {
                    // All six key columns of the first row go through Convert.ToInt64, so they
                    // must hold numeric values.
                    var c = Public.Class1.GetMaliCodesLastLevel(Convert.ToInt64(lastHesab.Rows[0]["kolPK"]), Convert.ToInt64(lastHesab.Rows[0]["moeenPK"]),
                        Convert.ToInt64(lastHesab.Rows[0]["tafsili1PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili2PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili3PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili4PK"]));
                    if (c !=string.Empty)
                    {
                        if (c == "kol")
                        {
                            lastHesabQuery = " and ( shbody.kol = " + lastHesab.Rows[0]["kolPK"].ToString() +")";
                        }
                        if (c == "moeen")
                        {
                            lastHesabQuery = " and ( shbody.moeen = " + lastHesab.Rows[0]["moeenPK"].ToString() +")";
                        }
                        if (c == "tafsili1")
                        {
                            lastHesabQuery = " and ( shbody.tafsili1 = " + lastHesab.Rows[0]["tafsili1PK"].ToString() + ")";
                        }
                        if (c == "tafsili2")
                        {
                            lastHesabQuery = " and ( shbody.tafsili2 = " + lastHesab.Rows[0]["tafsili2PK"].ToString() + ")";
                        }
                        if (c == "tafsili3")
                        {
                            lastHesabQuery = " and ( shbody.tafsili3 = " + lastHesab.Rows[0]["tafsili3PK"].ToString() + ")";
                        }
                        if (c == "tafsili4")
                        {
                            lastHesabQuery = " and ( shbody.tafsili4 = " + lastHesab.Rows[0]["tafsili4PK"].ToString() + ")";
                        }
                    }
                }
            }

            // Built the same way as the normal-mode lastHesab filter, but applied in both modes.
            // An empty hesabKhas adds no condition.
            string hesabKhasQuery = " and ( ";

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
                    hesabKhasQuery = hesabKhasQuery + " ( " + kol + moeen + tafsili1 + tafsili2 + tafsili3+tafsili4 + ")";
                }
                else
                {
                    hesabKhasQuery = hesabKhasQuery + " or (" + kol + moeen + tafsili1 + tafsili2 + tafsili3+tafsili4 + ")";
                }
            }
            if (hesabKhasQuery == " and ( ")
            {
                hesabKhasQuery = "";
            }
            else
            {
                hesabKhasQuery = hesabKhasQuery + ")";
            }

            // A non-empty result from ForbiddenCoding is ANDed onto the WHERE clause after the
            // date range; an empty string adds nothing.
            string blockedCodes = db.ForbiddenCoding(Convert.ToInt64(PublicVars.userPK));

            if (blockedCodes != "")
            {
                blockedCodes = " and " + blockedCodes;
            }
            // Stays an empty table when reportType matches neither branch, so the grid is cleared
            // and left empty.
            DataTable data = new DataTable();
            // Makoos queries group only by tafsili4, its code and name, and fpCode, so each
            // tafsili4 appears once. The shenavarQuery variant also excludes tafsili4 0.
            if (reportType=="makoos")
            {
                if (shenavarQuery == "")
                {
                    data = Public.DBManagement.MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili4,tafsili4.code, tafsili4.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN  tafsili4 ON tafsili4.pk = SHBody.tafsili4 WHERE shheader.fpCode = " + PublicVars.fpCode.ToString() + mainQuery + hesabKhasQuery + lastHesabQuery + kolStr + moeenStr + tafsili1Str + tafsili2Str + tafsili3Str + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + blockedCodes + " GROUP BY SHBody.tafsili4, tafsili4.code,shheader.fpCode, tafsili4.name order by tafsili4.name");
                }
                else
                {
                    data = Public.DBManagement.MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili4,tafsili4.code, tafsili4.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes  FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN  tafsili4 ON tafsili4.pk = SHBody.tafsili4 WHERE shheader.fpCode = " + PublicVars.fpCode.ToString() + mainQuery + hesabKhasQuery + lastHesabQuery + kolStr + moeenStr + tafsili1Str + tafsili2Str + tafsili3Str + " and " + shenavarQuery + " and shbody.tafsili4 <> 0 and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + blockedCodes + " GROUP BY SHBody.tafsili4, tafsili4.code,shheader.fpCode, tafsili4.name order by tafsili4.name");
                }
            }
            // Normal-mode queries also group by kol, moeen and tafsili1–3. The same tafsili4 can
            // therefore appear on several rows, one for each combination of upper-level keys it
            // was posted under.
            if (reportType == "")
            {
                if (shenavarQuery == "")
                {
                    data = Public.DBManagement.MainAction.PublicSelect("SELECT shheader.fpCode,shbody.tafsili4,shbody.tafsili3,shbody.tafsili2,tafsili4.code, tafsili4.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes, SHBody.kol,shbody.moeen FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN  tafsili4 ON tafsili4.pk = SHBody.tafsili4 WHERE shheader.fpCode = " + PublicVars.fpCode.ToString() + mainQuery + hesabKhasQuery + lastHesabQuery + kolStr + moeenStr + tafsili1Str + tafsili2Str + tafsili3Str + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + blockedCodes + " GROUP BY SHBody.tafsili4, tafsili4.code,shheader.fpCode, tafsili4.name,shbody.kol,shbody.moeen ,shbody.tafsili1,shbody.tafsili2,shbody.tafsili3,shbody.tafsili4 order by tafsili4.name");
                }
                else
                {
                    data = Public.DBManagement.MainAction.PublicSelect("SELECT shheader.fpCode,shbody.tafsili4,shbody.tafsili3,shbody.tafsili2,tafsili4.code, tafsili4.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes, SHBody.kol,shbody.moeen FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN  tafsili4 ON tafsili4.pk = SHBody.tafsili4 WHERE shheader.fpCode = " + PublicVars.fpCode.ToString() + mainQuery + hesabKhasQuery + lastHesabQuery + kolStr + moeenStr + tafsili1Str + tafsili2Str + tafsili3Str + " and " + shenavarQuery + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + blockedCodes + " GROUP BY SHBody.tafsili4, tafsili4.code,shheader.fpCode, tafsili4.name,shbody.kol,shbody.moeen ,shbody.tafsili1,shbody.tafsili2,shbody.tafsili3,shbody.tafsili4 order by tafsili4.name");
                }
            }
           
            // Cleared first so a reload replaces the old rows instead of adding to them.
            grid1.Rows.Clear();
            if (data.Rows.Count > 0)
            {
                string pv = "0";

                // All rows are added at once as blanks and then filled by index, so grid row i
                // always matches data row i.
                grid1.Rows.Add(data.Rows.Count);
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    // The tafsili4 PK goes in the Tag. DoSelect, DontSelect, the Shown handler and
                    // the drill-downs read it from there; the Value holds the display code.
                    grid1["code", i].Tag = data.Rows[i]["tafsili4"].ToString();
                    grid1["code", i].Value = Convert.ToInt64(data.Rows[i]["code"]);
                    grid1["name", i].Value = data.Rows[i]["name"].ToString();
                    // The raw sum string stays in the Tag, which every later total reads; the
                    // Value holds it as a whole number. A negative sum turns the cell red.
                    grid1["bedehkar", i].Tag = data.Rows[i]["totalBed"].ToString();
                    grid1["bedehkar", i].Value = Convert.ToInt64(grid1["bedehkar", i].Tag);
                    if (Convert.ToDouble(data.Rows[i]["totalBed"]) < 0)
                    {
                        grid1["bedehkar", i].Style.BackColor = System.Drawing.Color.Red;
                    }

                    grid1["bestankar", i].Tag = data.Rows[i]["totalBes"].ToString();
                    grid1["bestankar", i].Value = Convert.ToInt64(grid1["bestankar", i].Tag);
                    if (Convert.ToDouble(data.Rows[i]["totalBes"]) < 0)
                    {
                        grid1["bestankar", i].Style.BackColor = System.Drawing.Color.Red;
                    }

                    // The balance is bestankar minus bedehkar. Example: bestankar 500 and bedehkar
                    // 800 give -300, shown as "(300)" with the negative marker in mahiat. A
                    // balance of +300 shows as a plain 300 with the other marker. A balance of 0
                    // falls into the bracketed branch and gets an empty mahiat.
                    grid1["mandeh", i].Tag = Convert.ToDouble(grid1["bestankar", i].Tag) - Convert.ToDouble(grid1["bedehkar", i].Tag);
                    grid1["mandehInt", i].Value = grid1["mandeh", i].Tag;
                    if (Convert.ToDouble(grid1["mandeh", i].Tag) > 0)
                    {
                        grid1["mandeh", i].Value = Public.Class1.money(grid1["mandeh", i].Tag.ToString());
                    }
                    else
                    {
                        grid1["mandeh", i].Value = "(" + Public.Class1.money(Math.Abs(Convert.ToDouble(grid1["mandeh", i].Tag)).ToString()) + ")";
                    }

                    if (Convert.ToDouble(grid1["mandeh", i].Tag) > 0)
                    {
                        pv = "بس";
                    }
                    if (Convert.ToDouble(grid1["mandeh", i].Tag) < 0)
                    {
                        pv = "بد";
                    }
                    if (Convert.ToDouble(grid1["mandeh", i].Tag) == 0)
                    {
                        pv = "";
                    }
                    grid1["mahiat", i].Value = pv;
                }
            }

            // Footer totals are recomputed only after every row is filled. The header then shows
            // the grid's total row count.
            GetTotalBedBes();

            grid1.Columns["name"].HeaderText = "شرح تفصیلی 4 (" + grid1.Rows.Count.ToString() + " خط)";

            data.Dispose();
        }

        /// <summary>
        /// Sums the bedehkar and bestankar Tags of visible rows only, so the text filter also
        /// narrows the footer. Running sums are kept as strings in the labels' Tags between
        /// iterations. The balance is bestankar minus bedehkar, with the opposite bracket rule to
        /// the grid: positive is bracketed, negative is plain. Example: bedehkar 1000 and bestankar
        /// 400 give -600, shown as 600 without brackets.
        /// </summary>
        private void GetTotalBedBes()
        {
            TBedLbl.Tag = "0";
            TBesLbl.Tag = "0";

            for (int k = 0; k < grid1.Rows.Count; k++)
            {
                if (grid1.Rows[k].Visible == true)
                {
                    TBedLbl.Tag = Convert.ToString(Convert.ToDouble(TBedLbl.Tag) + Convert.ToDouble(grid1["bedehkar", k].Tag));
                    TBesLbl.Tag = Convert.ToString(Convert.ToDouble(TBesLbl.Tag) + Convert.ToDouble(grid1["bestankar", k].Tag));
                }
            }
            double j = Convert.ToDouble(TBesLbl.Tag) - Convert.ToDouble(TBedLbl.Tag);

            // The signed balance is kept in the Tag; the Text holds only the formatted magnitude.
            mandeh1Lbl.Tag = j;

            if (j > 0)
            {
                mandeh1Lbl.Text = "(" + Public.Class1.money(j.ToString()) + ")";
            }
            if (j < 0)
            {
                mandeh1Lbl.Text = Public.Class1.money(Math.Abs(j).ToString());
            }
            if (j == 0)
            {
                mandeh1Lbl.Text = "0";
            }

            TBedLbl.Text = Public.Class1.money(TBedLbl.Tag.ToString());
            TBesLbl.Text = Public.Class1.money(TBesLbl.Tag.ToString());
        }

        /// <summary>
        /// Stores one marked row in hesabActionHistory. sanadPK holds the row's tafsili4 PK, source
        /// is "cytarotafsili4", and kol…tafsili3 hold this form's filter keys, so marks are kept
        /// per user, fiscal period and filter set. The static fields are reset first, and every
        /// field written here is then set before Insert.
        /// </summary>
        private void DoSelect(int row)
        {
            HesabActionHistory.Reset();
            HesabActionHistory.HesabActionHistory_fpCode = PublicVars.fpCode;
            HesabActionHistory.HesabActionHistory_sanadPK = Convert.ToInt64(grid1["code", row].Tag);
            HesabActionHistory.HesabActionHistory_sourcePK = 0;
            HesabActionHistory.HesabActionHistory_sourceType = 0;
            HesabActionHistory.HesabActionHistory_userPK = Convert.ToInt64(PublicVars.userPK);
            HesabActionHistory.HesabActionHistory_source = "cytarotafsili4";
            HesabActionHistory.HesabActionHistory_item = "";
            HesabActionHistory.HesabActionHistory_kol = Convert.ToInt64(kolPK);
            HesabActionHistory.HesabActionHistory_moeen = Convert.ToInt64(moeenPK);
            HesabActionHistory.HesabActionHistory_tafsili1 = Convert.ToInt64(tafsili1PK);
            HesabActionHistory.HesabActionHistory_tafsili2 = Convert.ToInt64(tafsili2PK);
            HesabActionHistory.HesabActionHistory_tafsili3 = Convert.ToInt64(tafsili3PK);


            HesabActionHistory.Insert(PublicVars.publicConString);
        }

        /// <summary>
        /// Removes the history rows matching the same keys DoSelect writes, which undoes the mark
        /// for one grid row.
        /// </summary>
        private void DontSelect(int row)
        {
            Public.DBManagement.MainAction.PublicIUD("delete from hesabActionHistory where fpCode = " + PublicVars.fpCode.ToString() + " and userPK = " + PublicVars.userPK + " and sanadPK = " + grid1["code", row].Tag?.ToString() + " and source = 'cytarotafsili4' and kol = " + kolPK + " and moeen = " + moeenPK + " and tafsili1 = " + tafsili1PK + " and tafsili2 = " + tafsili2PK + " and tafsili3 = " + tafsili3PK);
        }

        /// <summary>
        /// Treats a yellow row background as the sign of a marked row. It sums the marked rows'
        /// Tags into label21 and label19 and shows bestankar minus bedehkar in mandeh2Lbl, brackets
        /// on positive as in the footer. Only the color is checked, so hidden marked rows still
        /// count.
        /// </summary>
        private void GetSumOfSelectedItems()
        {
            double bed = 0, bes = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].DefaultCellStyle.BackColor == Color.Yellow)
                {
                    bed += Convert.ToDouble(grid1["bedehkar", i].Tag);
                    bes += Convert.ToDouble(grid1["bestankar", i].Tag);
                }
            }

            label21.Text = Public.Class1.money(bed.ToString());
            label19.Text = Public.Class1.money(bes.ToString());

            double mandeh = bes - bed;
            mandeh2Lbl.Tag = mandeh;

            if (mandeh > 0)
            {
                mandeh2Lbl.Text = "(" + Public.Class1.money(mandeh.ToString()) + ")";
            }
            if (mandeh < 0)
            {
                mandeh2Lbl.Text = Public.Class1.money(Math.Abs(mandeh).ToString());
            }
            if (mandeh == 0)
            {
                mandeh2Lbl.Text = "0";
            }
        }

        /// <summary>
        /// Sums the rows that contain currently selected cells; the yellow marking is not checked
        /// here. Row indexes are de-duplicated, so a row with several selected cells counts once.
        /// The whole-number Values are summed, not the Tags. The result is shown in a TotalShow
        /// dialog, and any exception ends the method without a message.
        /// </summary>
        private void CalcTotalColoredSum()
        {
            try
            {
                double bed = 0, bes = 0;

                var indexes = new List<int>();
                foreach (DataGridViewCell selectedCell in grid1.SelectedCells)
                {
                    indexes.Add(selectedCell.RowIndex);
                }
                var Distinctindexes = indexes.Distinct().ToList();
                for (int i = 0; i < Distinctindexes.Count; i++)
                {
                    bed += Convert.ToDouble(grid1["bedehkar", Distinctindexes[i]].Value);
                    bes += Convert.ToDouble(grid1["bestankar", Distinctindexes[i]].Value);
                }
                TotalShow ts = new TotalShow(bed, bes);
                ts.ShowDialog();
                ts.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prepares the form before the first data load. It applies the grid template, adds the
        /// period and user names to the title, and builds kolStr…tafsili3Str from the non-zero PKs.
        /// It turns the toggle on and hides panelEx6 in makoos mode, restores the saved form size
        /// and fills the header labels. Only then does it call GetInfo, which needs those filter
        /// strings.
        /// </summary>
        private void Kol_Load(object sender, EventArgs e)
        {
            Public.Class1 db = new Public.Class1();
            db.GridTemplate(grid1, "public");

            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;

            if (kolPK != "0")
            {
                kolStr = " and (shbody.kol = " + kolPK + ")";
            }
            if (moeenPK != "0")
            {
                moeenStr = " and (shbody.moeen = " + moeenPK + ")";
            }
            if (tafsili1PK != "0")
            {
                tafsili1Str = " and (shbody.tafsili1 = " + tafsili1PK + ")";
            }
            if (tafsili2PK != "0")
            {
                tafsili2Str = " and (shbody.tafsili2 = " + tafsili2PK + ")";
            }
            if (tafsili3PK != "0")
            {
                tafsili3Str = " and (shbody.tafsili3 = " + tafsili3PK + ")";
            }
            if (reportType == "makoos")
            {
                radToggleSwitch1.Value = true;
                panelEx6.Visible = false;
            }

            // Set true right here, so the following check always passes; the saved size below is
            // applied with saving already enabled.
            doChangeColWidth = true;

            if (doChangeColWidth == true)
            {
                DataTable data = new DataTable();
                // Width and height come from the first formSize row for this period with source
                // "Tafsili4". Without such a row the designer size stays and the form is not
                // recentred.
                data = Public.DBManagement.MainAction.PublicSelect("select * from formSize where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'Tafsili4'");
                if (data.Rows.Count > 0)
                {
                    this.Width = Convert.ToInt16(data.Rows[0]["WIDTH"]);
                    this.Height = Convert.ToInt16(data.Rows[0]["height"]);
                    this.CenterToScreen();
                }
                data.Dispose();
            }

            label4.Text = firstDate;
            label6.Text = secondDate;

            // Each label shows the code and description of its level. Convert.ToInt64 requires
            // every PK string to be numeric, including "0".
            label7.Text = Public.Class1.GetKolCode(Convert.ToInt64(kolPK), PublicVars.fpCode) + " " + Public.Class1.GetKolDescription(Convert.ToInt64(kolPK), PublicVars.fpCode);
            label9.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(moeenPK), PublicVars.fpCode) + " " + Public.Class1.GetMoeenDescription(Convert.ToInt64(moeenPK), Convert.ToInt64(kolPK), PublicVars.fpCode);
            label11.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(tafsili1PK), PublicVars.fpCode) + " " + Public.Class1.GetTafsili1Description(Convert.ToInt64(tafsili1PK), PublicVars.fpCode);
            label13.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(tafsili2PK), PublicVars.fpCode) + " " + Public.Class1.GetTafsili2Description(Convert.ToInt64(tafsili2PK), PublicVars.fpCode);
            label15.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(tafsili3PK), PublicVars.fpCode) + " " + Public.Class1.GetTafsili3Description(Convert.ToInt64(tafsili3PK), PublicVars.fpCode);

            GetInfo();
        }

        /// <summary>
        /// Keeps the footer totals in step whenever rows are removed from the grid.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            GetTotalBedBes();
        }

        /// <summary>
        /// Filters rows by plain substring match of the trimmed text. An empty box shows all rows
        /// again and restores the full count. Otherwise every row is made visible, non-matching
        /// rows are hidden, and the footer totals and header count then cover only the matches.
        /// Text of spaces alone trims to an empty string, which every value contains, so every row
        /// matches.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (textBox4.Text == string.Empty)
            {
                for (int k = 0; k < grid1.Rows.Count; k++)
                {
                    grid1.Rows[k].Visible = true;
                }
                GetTotalBedBes();
                grid1.Columns["name"].HeaderText = "شرح تفصیلی 4 (" + grid1.Rows.Count.ToString() + " خط)";
                return;
            }
            for (int k = 0; k < grid1.Rows.Count; k++)
            {
                grid1.Rows[k].Visible = true;
            }

            int rowscount = 0;

            for (int k = 0; k < grid1.Rows.Count; k++)
            {
                // bedehkar and bestankar are matched against their plain Int64 digits. mandeh is
                // matched against its money-formatted, possibly bracketed text, and mahiat against
                // its marker.
                if (grid1["code", k].Value.ToString().Contains(textBox4.Text.Trim()) ||
                    grid1["name", k].Value.ToString().Contains(textBox4.Text.Trim()) ||
                    grid1["bedehkar", k].Value.ToString().Contains(textBox4.Text.Trim()) ||
                    grid1["bestankar", k].Value.ToString().Contains(textBox4.Text.Trim()) ||
                    grid1["mahiat", k].Value.ToString().Contains(textBox4.Text.Trim()) ||
                    grid1["mandeh", k].Value.ToString().Contains(textBox4.Text.Trim()))
                {
                    grid1.Rows[k].Visible = true;
                    rowscount = rowscount + 1;
                }
                else
                {
                    grid1.Rows[k].Visible = false;
                }
            }
            GetTotalBedBes();
            grid1.Columns["name"].HeaderText = "شرح تفصیلی 4 (" + rowscount.ToString() + " خط)";
        }

        /// <summary>
        /// The yellow background marks the search box as focused; Leave sets it back to white.
        /// </summary>
        private void textBox4_Enter(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.Yellow;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.White;
        }

        /// <summary>
        /// Down arrow moves focus from the search box to the grid. Up on the grid's first row moves
        /// it back.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Space toggles the current row's yellow mark, updates the marked sums and the stored
        /// history, then moves down one row, so repeated presses mark rows in sequence. Up on the
        /// first row, or with no current cell, returns to the search box. Enter drills down.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        // Unmarking: the row goes white and its history row is deleted.
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor == Color.Yellow)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                            // Red is set again on negative cells after the row color changes.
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

                            // On the last row the current cell stays where it is.
                            if (grid1.CurrentCell.RowIndex != grid1.Rows.Count - 1)
                            {
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                            }
                            grid1.Focus();
                        }
                        else
                        {
                            // Marking: the row goes yellow and a history row is inserted after the
                            // sums are updated.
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
            if (e.KeyCode == Keys.Up)
            {
                if (grid1.CurrentCell == null || grid1.CurrentCell.RowIndex == 0)
                {
                    textBox4.Focus();
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                NextLevel();
            }
        }

        /// <summary>
        /// Opens the next level for the current row, passing its tafsili4 PK from the code Tag.
        /// Nothing happens when there is no current cell.
        /// </summary>
        private void NextLevel()
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (reportType == "")
            {
                // Normal mode passes all five upper keys plus this row's tafsili4 PK and mainQuery
                // to Daftar.
                Daftar f = new Daftar(firstDate, secondDate,kolPK,moeenPK,tafsili1PK,tafsili2PK,tafsili3PK, grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString(),mainQuery);
                f.ShowDialog();
                f.Dispose();
            }
            if (reportType == "makoos")
            {
                // Makoos mode passes "0" for the upper levels of Tafsili3 and this row's tafsili4
                // PK as the last argument. The static tables are assigned to Tafsili3 before it is
                // shown, so both forms then reference the same DataTable objects.
                Tafsili3 tf = new Tafsili3(firstDate, secondDate, "0", "0", "0","0", shenavarQuery, mainQuery,"makoos",Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag));
                Tafsili3.hesabKhas = hesabKhas;
                Tafsili3.lastHesab = lastHesab;
                tf.ShowDialog();
                tf.Dispose();
            }
        }

        /// <summary>
        /// Forwards every key to MainForm's hot-key handler first. Escape then closes the form, F9
        /// opens the date list, Ctrl+P prints and Ctrl+E exports, each through PerformClick on its
        /// toolbar button.
        /// </summary>
        private void Tafsili4_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F9)
            {
                toolStripButton2.PerformClick();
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
        /// Column widths are reapplied on every activation. Because refresh is static, the first
        /// Tafsili4 form activated after it is set does the reload and clears the flag for all the
        /// others.
        /// </summary>
        private void Tafsili4_Activated(object sender, EventArgs e)
        {
            this.SetColsWidth();

            if (refresh == true)
            {
                GetInfo();
                refresh = false;
            }
        }

        /// <summary>
        /// Opens AsnadListDate for the current row's tafsili4 PK under this form's filter keys and
        /// reportType. With no current cell the resulting NullReferenceException is caught and its
        /// message shown.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                AsnadListDate f = new AsnadListDate("tafsili4", Convert.ToInt64(kolPK), Convert.ToInt64(moeenPK), Convert.ToInt64(tafsili1PK), Convert.ToInt64(tafsili2PK), Convert.ToInt64(tafsili3PK),Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag), reportType);
                f.ShowDialog();
                f.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Restores marks saved by DoSelect. Any history row whose sanadPK equals a grid row's code
        /// Tag turns that row yellow, and then the marked sums are recomputed. Shown comes after
        /// Load, so the grid is already filled by then.
        /// </summary>
        private void Tafsili4_Shown(object sender, EventArgs e)
        {
            DataTable data = new DataTable();
            data = Public.DBManagement.MainAction.PublicSelect("select * from HesabActionHistory where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'cytarotafsili4' and userPK = " + PublicVars.userPK + " and kol = " + kolPK + " and moeen = " + moeenPK + " and tafsili1 = " + tafsili1PK + " and tafsili2 = " + tafsili2PK + " and tafsili3 = " + tafsili3PK);
            if (data.Rows.Count > 0)
            {
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    for (int k = 0; k < grid1.Rows.Count; k++)
                    {
                        if (data.Rows[i]["sanadPK"].ToString() == grid1["code", k].Tag.ToString())
                        {
                            grid1.Rows[k].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                    }
                }
                GetSumOfSelectedItems();
            }
            data.Dispose();
            grid1.Focus();
        }

        /// <summary>
        /// After confirmation, deletes every stored mark for this user, period and filter set. It
        /// turns all rows white, keeping red on negative cells, and sets the marked-sum labels to
        /// zero directly instead of calling GetSumOfSelectedItems.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("آیا مطمئن به انجام عمل هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (result == DialogResult.Yes)
            {
                Public.DBManagement.MainAction.PublicIUD("delete from hesabActionHistory where fpCode = " + PublicVars.fpCode.ToString() + " and userPK = " + PublicVars.userPK + " and source = 'cytarotafsili4' and kol = " + kolPK + " and moeen = " + moeenPK + " and tafsili1 = " + tafsili1PK + " and tafsili2 = " + tafsili2PK + " and tafsili3 = " + tafsili3PK);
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

                label21.Tag = "0";
                label19.Tag = "0";
                mandeh2Lbl.Tag = "0";
                label21.Text = "0";
                label19.Text = "0";
                mandeh2Lbl.Text = "0";
            }
        }

        /// <summary>
        /// Double-click drills down the same way Enter does.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            NextLevel();
        }

        /// <summary>
        /// Clicking the mandeh header sorts ascending by the numeric mandehInt column, because
        /// mandeh holds formatted text that would sort as strings.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (grid1.Columns[e.ColumnIndex].Name == "mandeh")
            {
                grid1.Sort(grid1.Columns["mandehInt"], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Only changes reportType; the grid is not reloaded here. The new mode affects the next
        /// GetInfo, drill-down, date list or printout.
        /// </summary>
        private void radToggleSwitch1_ValueChanged(object sender, EventArgs e)
        {
            if (radToggleSwitch1.Value == true)
            {
                reportType = "makoos";
            }
            else
            {
                reportType = "";
            }
        }

        private void جمعخطوطرنگیشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalcTotalColoredSum();
        }

        /// <summary>
        /// Builds a table from the visible rows, taking amounts from the Tags as whole numbers, and
        /// shows it with one of two Stimulsoft templates from the print folder. The normal template
        /// also receives the five level labels; the makoos template receives only the dates.
        /// Variables are assigned after Compile.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DataTable safhe = new DataTable();

            safhe.Columns.Add("tafsili4code", typeof(string));
            safhe.Columns.Add("description", typeof(string));
            safhe.Columns.Add("mahiat", typeof(string));
            safhe.Columns.Add("bedehkar", typeof(double));
            safhe.Columns.Add("bestankar", typeof(double));
            safhe.Columns.Add("mandeh", typeof(double));

            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible == true)
                {
                    DataRow row = safhe.NewRow();
                    row["tafsili4code"] = grid1["code", i].Value.ToString();
                    row["mahiat"] = grid1["mahiat", i].Value.ToString();
                    row["description"] = grid1["name", i].Value.ToString();
                    row["bedehkar"] = Convert.ToInt64(grid1["bedehkar", i].Tag);
                    row["bestankar"] = Convert.ToInt64(grid1["bestankar", i].Tag);
                    row["mandeh"] = Convert.ToInt64(grid1["mandeh", i].Tag);

                    safhe.Rows.Add(row);
                }
            }

            try
            {
                StiReport report = new StiReport();
                report.RegData(safhe);
                StiViewerControl viewer = new StiViewerControl();
                viewer.Report = report;

                if (reportType == "")
                {
                    report.Load(Application.StartupPath + "\\print\\hesabdari\\tstafsili4.mrt");
                    report.Compile();
                    report["firstdate"] = firstDate;
                    report["seconddate"] = secondDate;
                    report["kol"] = label7.Text.Trim();
                    report["moeen"] = label9.Text.Trim();
                    report["tafsili1"] = label11.Text.Trim();
                    report["tafsili2"] = label13.Text.Trim();
                    report["tafsili3"] = label15.Text.Trim();

                }
                if (reportType == "makoos")
                {
                    report.Load(Application.StartupPath + "\\print\\hesabdari\\tsMakoostafsili4.mrt");
                    report.Compile();
                    report["firstdate"] = firstDate;
                    report["seconddate"] = secondDate;
                }
                viewer.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports the whole grid through ExportToExcel.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Saves the form size on every size change, but only once doChangeColWidth is on.
        /// </summary>
        private void Tafsili4_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth == true)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        /// <summary>
        /// Also saves the size when a user resize ends, under the same flag.
        /// </summary>
        private void Tafsili4_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth == true)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        /// <summary>
        /// Applies stored widths by matching each saved colName to a grid column name. Saved names
        /// with no matching column are ignored.
        /// </summary>
        private void SetColsWidth()
        {
            DataTable dt = new DataTable();
            dt = Public.Class1.GetColsWidth("Tafsili4", grid1.Name);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int k = 0; k < grid1.Columns.Count; k++)
                {
                    if (grid1.Columns[k].Name == dt.Rows[i]["colName"].ToString())
                    {
                        grid1.Columns[grid1.Columns[k].Name].Width = Convert.ToInt16(dt.Rows[i]["size"]);
                    }
                }
            }

            dt.Dispose();
        }

        /// <summary>
        /// Saves every column width after any width change once loading has set the flag. Widths
        /// set by SetColsWidth also raise this event.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

            if (doChangeColWidth == true)
            {
                Public.Class1.SaveColsWidth("Tafsili4", grid1);
            }
        }

        /// <summary>
        /// Disposes the designer components when disposing, then the base form.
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
